/*
 * Keeps the layout root and returns the last instance that ran Awake from a static getter.
 */
using UnityEngine;
using iGUI;

public class iGUICode_Test_Galrenor : MonoBehaviour
{
  [HideInInspector] public iGUIRoot root1;
  static iGUICode_Test_Galrenor instance;
  void Awake()
  {
    instance = this;
  }

  public static iGUICode_Test_Galrenor getInstance()
  {
    return instance;
  }
}
