/*
 * Holds this layout's root, a logo panel with its movie image, a container and two more images.
 * The static getter returns the last instance whose Awake ran.
 */
using UnityEngine;
using iGUI;

public class iGUICode_Main : MonoBehaviour
{
  [HideInInspector] public iGUIImage image1;
  [HideInInspector] public iGUIPanel LogoPanel;
  [HideInInspector] public iGUIImage LogoMovieImage;
  [HideInInspector] public iGUIContainer container1;
  [HideInInspector] public iGUIImage Movie;
  [HideInInspector] public iGUIRoot root1;
  static iGUICode_Main instance;
  void Awake()
  {
    instance = this;
  }

  public static iGUICode_Main getInstance()
  {
    return instance;
  }
}
