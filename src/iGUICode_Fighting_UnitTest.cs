/*
 * Keeps the root reference and a static getter that returns the last instance that ran Awake.
 */
using UnityEngine;
using iGUI;

public class iGUICode_Fighting_UnitTest : MonoBehaviour
{
  [HideInInspector] public iGUIRoot root1;
  static iGUICode_Fighting_UnitTest instance;
  void Awake()
  {
    instance = this;
  }

  public static iGUICode_Fighting_UnitTest getInstance()
  {
    return instance;
  }
}
