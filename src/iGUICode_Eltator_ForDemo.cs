/*
 * Keeps this layout's root reference and exposes the last instance whose Awake ran through a
 * static getter.
 */
using UnityEngine;
using iGUI;

public class iGUICode_Eltator_ForDemo : MonoBehaviour
{
  [HideInInspector] public iGUIRoot root1;
  static iGUICode_Eltator_ForDemo instance;
  void Awake()
  {
    instance = this;
  }

  public static iGUICode_Eltator_ForDemo getInstance()
  {
    return instance;
  }
}
