/*
 * Besides the usual static instance getter, this layout script reacts when the mouse is over the
 * HoverAnimation image. It restarts that image's texture animation named HoverAnimation, and at
 * each completed cycle it logs the name of the image's hover texture.
 */
using UnityEngine;
using iGUI;

public class iGUICode_GUI : MonoBehaviour
{
  [HideInInspector] public iGUIButton button1;
  [HideInInspector] public iGUIIntHorizontalSlider intHorizontalSlider1;
  [HideInInspector] public iGUILabel label2;
  [HideInInspector] public iGUICheckboxGroup checkboxGroup2;
  [HideInInspector] public iGUILabel label1;
  [HideInInspector] public iGUIDropDownList dropDownList1;
  [HideInInspector] public iGUIListBox listBox1;
  [HideInInspector] public iGUICheckboxGroup checkboxGroup1;
  [HideInInspector] public iGUIContainer container1;
  [HideInInspector] public iGUIImage HoverAnimation;
  [HideInInspector] public iGUIImage ActiveAnimation;
  [HideInInspector] public iGUIImage TextImage;
  [HideInInspector] public iGUIPanel ButtonPanel;
  [HideInInspector] public iGUIPanel CommandPanel;
  [HideInInspector] public iGUIRoot root1;
  static iGUICode_GUI instance;
  void Awake()
  {
    instance = this;
  }

  public static iGUICode_GUI getInstance()
  {
    return instance;
  }

	void Update () {
	
	}
	
	void CycleCompleteCallback(iGUI.iGUITextureAnimation caller) {
		Debug.Log(HoverAnimation.hoverImage.name);
	}
	
	public void HoverAnimation_MouseOver(iGUI.iGUIImage caller) {
		var anim = HoverAnimation.getTextureAnimation("HoverAnimation");
		// When the lookup returns null, the hover does nothing.
		if (anim != null) {
			// Assigning with = replaces any callback set by an earlier hover instead of adding
			// another one.
			anim.cycleCompleteCallback = new iGUIAnimationEventCallback(this.CycleCompleteCallback);
			anim.playFromStart();
		}
	}
	
	public void checkboxGroup1_ValueChange(iGUI.iGUICheckboxGroup caller) {
	}
}
