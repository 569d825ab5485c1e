using UnityEngine;

/// <summary>
/// Part of the battle system's stand-in (the battle system is not rebuilt): the battle screen,
/// the way to the battle that runs, its scene (FightSceneManager) and its state (FightState). The
/// last battle's scene stays after its end, with its outcome.
/// </summary>
public class UI_Fight : MonoBehaviour
{
	public static UI_Fight Instance;

	public FightSceneManager m_FightSceneManager;
	public FightState m_FightState;

	void Awake()
	{
		Instance = this;
	}

	public void StartFight(int fightId)
	{
		m_FightState = new FightState();
		m_FightSceneManager = new FightSceneManager(fightId);
		StartCoroutine(m_FightSceneManager.Run(m_FightState));
	}

	public bool IsFighting()
	{
		return m_FightSceneManager != null && !m_FightSceneManager.m_Over;
	}
}
