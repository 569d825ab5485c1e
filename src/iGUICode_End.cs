/*
 * Exposes the layout root and the last awakened instance through getInstance.
 */
using UnityEngine;
using iGUI;

public class iGUICode_End : MonoBehaviour
{
  [HideInInspector] public iGUIRoot root1;
  static iGUICode_End instance;
  void Awake()
  {
    instance = this;
  }

  public static iGUICode_End getInstance()
  {
    return instance;
  }
}
