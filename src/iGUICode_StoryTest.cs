/*
 * Holds this layout's container, image, slide show and root. A static getter returns the last
 * instance whose Awake ran.
 */
using UnityEngine;
using iGUI;

public class iGUICode_StoryTest : MonoBehaviour
{
  [HideInInspector] public iGUIContainer container1;
  [HideInInspector] public iGUIImage image1;
  [HideInInspector] public iGUISlideShow slideShow1;
  [HideInInspector] public iGUIRoot root1;
  static iGUICode_StoryTest instance;
  void Awake()
  {
    instance = this;
  }

  public static iGUICode_StoryTest getInstance()
  {
    return instance;
  }
}
