/*
 * Stores the layout root and makes the last awakened instance reachable through a static getter.
 */
using UnityEngine;
using iGUI;

public class iGUICode_Maroon_CameraPathTest : MonoBehaviour
{
  [HideInInspector] public iGUIRoot root1;
  static iGUICode_Maroon_CameraPathTest instance;
  void Awake()
  {
    instance = this;
  }

  public static iGUICode_Maroon_CameraPathTest getInstance()
  {
    return instance;
  }
}
