/*
 * Holds references to a battle layout's window, containers, buttons, labels, images, list boxes,
 * text field, progress bar and root. It publishes itself through a static field set in Awake.
 */
using UnityEngine;
using iGUI;

public class iGUICode_Fighting_1 : MonoBehaviour
{
  /// <summary>
  /// These fields are public so other code can assign them, while HideInInspector keeps them out of
  /// the Inspector view.
  /// </summary>
  [HideInInspector] public iGUILabel label6;
  [HideInInspector] public iGUITextfield textfield1;
  [HideInInspector] public iGUIButton button1;
  [HideInInspector] public iGUIContainer container2;
  [HideInInspector] public iGUIContainer container1;
  [HideInInspector] public iGUIButton button7;
  [HideInInspector] public iGUIImage image7;
  [HideInInspector] public iGUIContainer container10;
  [HideInInspector] public iGUIContainer container9;
  [HideInInspector] public iGUIImage image6;
  [HideInInspector] public iGUILabel label5;
  [HideInInspector] public iGUIImage image4;
  [HideInInspector] public iGUIListBox listBox3;
  [HideInInspector] public iGUIContainer container8;
  [HideInInspector] public iGUILabel label4;
  [HideInInspector] public iGUIButton button6;
  [HideInInspector] public iGUIListBox listBox2;
  [HideInInspector] public iGUIContainer container7;
  [HideInInspector] public iGUILabel label3;
  [HideInInspector] public iGUIImage image3;
  [HideInInspector] public iGUIContainer container6;
  [HideInInspector] public iGUIButton button5;
  [HideInInspector] public iGUIContainer container5;
  [HideInInspector] public iGUIButton button4;
  [HideInInspector] public iGUILabel label2;
  [HideInInspector] public iGUIImage image2;
  [HideInInspector] public iGUIProgressBar progressBar1;
  [HideInInspector] public iGUIContainer container4;
  [HideInInspector] public iGUILabel label1;
  [HideInInspector] public iGUIButton button3;
  [HideInInspector] public iGUIImage image1;
  [HideInInspector] public iGUIButton button2;
  [HideInInspector] public iGUIContainer container3;
  [HideInInspector] public iGUIWindow window1;
  [HideInInspector] public iGUIRoot root1;
  /// <summary>
  /// This field is shared by all copies, and each Awake overwrites it, so with several instances
  /// only the last one to wake is returned.
  /// </summary>
  static iGUICode_Fighting_1 instance;
  void Awake()
  {
    instance = this;
  }

  /// <summary>
  /// Returns null if called before any instance has run Awake, for example from another script's
  /// Awake that Unity runs first.
  /// </summary>
  public static iGUICode_Fighting_1 getInstance()
  {
    return instance;
  }
}
