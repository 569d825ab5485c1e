/*
 * Holds this layout's countdown, loading indicator, slide show and root references. The static
 * getter returns the last instance whose Awake ran, or null before any has.
 */
using UnityEngine;
using iGUI;

public class iGUICode_Eltator_ShaderTest : MonoBehaviour
{
  [HideInInspector] public iGUICountdown countdown1;
  [HideInInspector] public iGUILoadingIndicator loadingIndicator1;
  [HideInInspector] public iGUISlideShow slideShow1;
  [HideInInspector] public iGUIRoot root1;
  static iGUICode_Eltator_ShaderTest instance;
  void Awake()
  {
    instance = this;
  }

  public static iGUICode_Eltator_ShaderTest getInstance()
  {
    return instance;
  }
}
