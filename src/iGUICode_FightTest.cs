/*
 * Keeps the layout root, and getInstance returns the last awakened instance or null.
 */
using UnityEngine;
using iGUI;

public class iGUICode_FightTest : MonoBehaviour
{
  [HideInInspector] public iGUIRoot root1;
  static iGUICode_FightTest instance;
  void Awake()
  {
    instance = this;
  }

  public static iGUICode_FightTest getInstance()
  {
    return instance;
  }
}
