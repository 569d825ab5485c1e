using System;
using System.Collections;
using System.Collections.Generic;
using UnityEngine;

/// <summary>
/// Part of the battle system's stand-in: turn-based combat, skills, monsters' AI and rendering are
/// not rebuilt. It holds a battle's fighters (the party from the game state, the rest as numbered
/// placeholders), runs its rounds and its script (FS and the battle's id in three digits), and
/// ends it. A round's fighting is not played: at its end the player says how the fight went (won,
/// lost, or on to the next round). While the script holds the battle (StorySuspend) nothing
/// passes and nothing ends but by the script. The battle ends when the script decides it (Win,
/// Lose, or Dead and Escape leaving a side with no one standing) or on the player's answer, save
/// where the script has taken over that end (Enum_FightStoryMode): then the beaten side lies
/// beaten until the script decides. Each round, the player's turn and the outcome print one line.
/// </summary>
public class FightSceneManager
{
	/// <summary>
	/// The battle data (which monsters a battle has, and their values) is not in the first commit.
	/// Every battle gets monsters 0 to 6, as far as the scripts reach (FS338 reaches 6), with HP
	/// above every mark a script waits for (FS169 waits for 250000) and the party's 100 MP and AP.
	/// The party's fighters likewise reach slot 1 (FS001, FS169, FS494, FS554 and FS672 read it,
	/// their comments name a guest ally): a slot the game's party leaves empty gets a placeholder.
	/// </summary>
	const int MonsterCount = 7;
	const int PartyCount = 2;
	const int MonsterHP = 1000000;

	/// <summary>
	/// Seconds a round takes before the player's turn. No code shows the length: this is longer
	/// than the second the scripts give a battle's opening before they watch it.
	/// </summary>
	const float RoundTime = 2f;

	public int m_FightID;
	public List<M_Character> m_PartyRoles = new List<M_Character>();
	public List<M_Monster> m_Monsters = new List<M_Monster>();
	public Enum_FightStoryMode fightStoryMode = Enum_FightStoryMode.NONE;
	public bool m_Win;
	public bool m_Over;

	int m_Round = 1;
	M_Character.Enum_CharacterStatus m_MonsterStatus = M_Character.Enum_CharacterStatus.REWARD_DEAD;
	readonly List<GameObject> m_Objects = new List<GameObject>();
	Component m_Script;

	static void Show(string line)
	{
		Console.Out.WriteLine(line);
	}

	public FightSceneManager(int fightId)
	{
		m_FightID = fightId;
		GameDataSystem data = Swd6Application.instance.m_GameDataSystem;
		foreach (int roleId in data.GetParty())
		{
			C_RoleDataEx role = data.GetRoleData(roleId);
			M_Character fighter = (M_Character)Add(typeof(M_Character), "role " + roleId);
			fighter.SetHP(role.m_HP);
			fighter.SetMP(role.m_MP);
			fighter.SetAP(role.m_AP);
			m_PartyRoles.Add(fighter);
		}
		for (int i = m_PartyRoles.Count; i < PartyCount; i++)
			m_PartyRoles.Add(Placeholder<M_Character>("party fighter " + i));
		for (int i = 0; i < MonsterCount; i++)
		{
			M_Monster monster = Placeholder<M_Monster>("monster " + i);
			monster.m_Model = monster.gameObject;
			m_Monsters.Add(monster);
		}
	}

	/// <summary>A numbered placeholder fighter, with the values every monster has.</summary>
	T Placeholder<T>(string name) where T : M_Character
	{
		T fighter = (T)Add(typeof(T), name);
		fighter.SetHP(MonsterHP);
		fighter.SetMP(C_RoleDataEx.StartMaxValue);
		fighter.SetAP(C_RoleDataEx.StartMaxValue);
		return fighter;
	}

	Component Add(Type type, string name)
	{
		GameObject go = new GameObject(name);
		m_Objects.Add(go);
		return go.AddComponent(type);
	}

	public int GetCurrentRound()
	{
		return m_Round;
	}

	/// <summary>How the monsters fall when the script wins the battle: with their reward or without.</summary>
	public void SetMonsterStatus(M_Character.Enum_CharacterStatus status)
	{
		m_MonsterStatus = status;
	}

	static bool NoneStanding<T>(List<T> fighters) where T : M_Character
	{
		foreach (T fighter in fighters)
		{
			if (!fighter.isDead() && !fighter.m_Escaped)
				return false;
		}
		return true;
	}

	/// <summary>The battle, from its start to its outcome; the battle screen runs it.</summary>
	public IEnumerator Run(FightState state)
	{
		string party = string.Join(", ", Swd6Application.instance.m_GameDataSystem.GetParty());
		Show("battle: " + m_FightID + " (party " + party + "; monsters 0 to " + (MonsterCount - 1) + ")");
		Show("battle " + m_FightID + ": round 1");
		Type script = Program.FindScript("FS" + m_FightID.ToString("000"));
		if (script != null)
		{
			m_Script = Add(script, script.Name);
			FrameLoop.Call(m_Script, "DoTalk");
		}
		float roundTime = 0f;
		while (true)
		{
			yield return null;
			if (state.m_SubState == FightState.SubState.Gameover)
				break;
			if (state.m_SubState == FightState.SubState.WaitMonsterDeath)
			{
				foreach (M_Monster monster in m_Monsters)
					monster.SetHP(0);
				break;
			}
			if (state.m_SubState == FightState.SubState.StorySuspend)
				continue;
			bool monstersBeaten = NoneStanding(m_Monsters);
			bool partyBeaten = NoneStanding(m_PartyRoles);
			if (monstersBeaten && fightStoryMode == Enum_FightStoryMode.NONE)
			{
				m_Win = true;
				break;
			}
			if (partyBeaten && fightStoryMode != Enum_FightStoryMode.FORCE_LOSE)
				break;
			if (monstersBeaten || partyBeaten)
				continue;
			roundTime += Time.deltaTime;
			if (roundTime + 0.0001f >= RoundTime)
			{
				roundTime = 0f;
				PlayersTurn();
			}
		}
		End();
	}

	/// <summary>The player says how the round's fighting went; without an answer (input ended) it goes on.</summary>
	void PlayersTurn()
	{
		Show("battle " + m_FightID + ", round " + m_Round + ": 1. won 2. lost 3. next round");
		int answer = UI_TalkDialog.Ask(new List<int> { 1, 2, 3 });
		if (answer == 1)
		{
			foreach (M_Monster monster in m_Monsters)
				monster.SetHP(0);
		}
		else if (answer == 2)
		{
			foreach (M_Character role in m_PartyRoles)
				role.SetHP(0);
		}
		else
		{
			m_Round++;
			Show("battle " + m_FightID + ": round " + m_Round);
		}
	}

	void End()
	{
		if (m_Script != null)
			FrameLoop.Call(m_Script, "Stop");
		foreach (GameObject go in m_Objects)
			UnityEngine.Object.Destroy(go);
		m_Over = true;
		string rewards = m_MonsterStatus == M_Character.Enum_CharacterStatus.NO_REWARD_DEAD ? " without rewards" : string.Empty;
		Show("battle " + m_FightID + ": " + (m_Win ? "won" + rewards : "lost"));
	}
}
