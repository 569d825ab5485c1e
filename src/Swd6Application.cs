using UnityEngine;

/// <summary>
/// The application object of the start scene: it creates the game's systems, says when they are
/// ready, and hosts coroutines that must outlive the script that starts them.
/// </summary>
public class Swd6Application : MonoBehaviour
{
	public static Swd6Application instance;

	public bool m_InitializeOK;
	public GameDataSystem m_GameDataSystem;
	public ExploreSystem m_ExploreSystem;
	public GameStateService gameStateService;

	void Awake()
	{
		instance = this;
		m_GameDataSystem = new GameDataSystem();
		m_ExploreSystem = new ExploreSystem();
		gameStateService = new GameStateService();
		SoundSettingSystem.Instance = new SoundSettingSystem();
		gameObject.AddComponent<UI_TalkDialog>();
		gameObject.AddComponent<UI_UserGuide>();
		gameObject.AddComponent<UI_Fight>();
		gameObject.AddComponent<UI_BubbleDialog>();
		m_InitializeOK = true;
	}
}
