/*
 * Holds references for a sound test layout: model and clip drop-down lists, a loop switch, several
 * play buttons, number fields, a float slider, a time label and effect buttons. This class itself
 * never reads them. getInstance returns the last instance whose Awake ran, or null before any has.
 */
using UnityEngine;
using iGUI;

public class iGUICode_Sound_UnitTest : MonoBehaviour
{
  [HideInInspector] public iGUIButton PlayButtonExpression_Up;
  [HideInInspector] public iGUIButton PlayButtonExpression_Down;
  [HideInInspector] public iGUINumberField Expression_Up;
  [HideInInspector] public iGUINumberField Expression_Down;
  [HideInInspector] public iGUINumberField numberField1;
  [HideInInspector] public iGUILabel TimeLabel;
  [HideInInspector] public iGUIButton SimulateEffectButton;
  [HideInInspector] public iGUIButton playEffectButton;
  [HideInInspector] public iGUIFloatHorizontalSlider floatHorizontalSlider1;
  [HideInInspector] public iGUIButton PlayButtonNumber;
  [HideInInspector] public iGUIButton PlayButton;
  [HideInInspector] public iGUISwitch LoopSwitch;
  [HideInInspector] public iGUIDropDownList ClipNameList;
  [HideInInspector] public iGUIDropDownList ModelNameList;
  [HideInInspector] public iGUIRoot root1;
  static iGUICode_Sound_UnitTest instance;
  void Awake()
  {
    instance = this;
  }

  public static iGUICode_Sound_UnitTest getInstance()
  {
    return instance;
  }
}
