using System.Collections.Generic;
using UnityEngine;

/// <summary>
/// The save-game state, kept in memory: story flags (finished missions among them), quests, items
/// and money, the party and its favourability, achievements, eggs, the played character, and where
/// every role stands, the player's map and position among them.
/// </summary>
public class GameDataSystem
{
	/// <summary>Party characters have ids from GetMinID to GetMaxID; 1 is the protagonist.</summary>
	const int MinRoleID = 1;
	const int MaxRoleID = 5;

	public int m_PlayerID = 1;
	public int m_Money;
	public int m_EggNumber;
	/// <summary>Play-throughs so far; the first game is the first.</summary>
	public int m_PlayGameCount = 1;
	public int m_MapID { get { return m_RoleStates[GameTalk.PLAYER].m_MapID; } }
	public Vector3 m_PlayerPos { get { return m_RoleStates[GameTalk.PLAYER].m_Pos; } }
	public float m_PlayerDir { get { return m_RoleStates[GameTalk.PLAYER].m_Dir; } }

	readonly HashSet<int> m_Flags = new HashSet<int>();
	readonly Dictionary<int, Enum_QuestState> m_Quests = new Dictionary<int, Enum_QuestState>();
	readonly Dictionary<int, int> m_Items = new Dictionary<int, int>();
	readonly Dictionary<int, C_RoleDataEx> m_Roles = new Dictionary<int, C_RoleDataEx>();
	readonly List<int> m_Party = new List<int>();
	readonly Dictionary<KeyValuePair<int, int>, int> m_Favorability = new Dictionary<KeyValuePair<int, int>, int>();
	readonly HashSet<int> m_Achievements = new HashSet<int>();
	readonly Dictionary<int, C_RoleState> m_RoleStates = new Dictionary<int, C_RoleState>();

	public GameDataSystem()
	{
		for (int id = MinRoleID; id <= MaxRoleID; id++)
			m_Roles[id] = new C_RoleDataEx();
		m_Party.Add(MinRoleID);
		// The player is on map 0 until the first map change.
		m_RoleStates[GameTalk.PLAYER] = new C_RoleState { m_MapID = 0 };
	}

	// Story flags.

	public bool GetFlag(int flag)
	{
		return m_Flags.Contains(flag);
	}

	public void FlagON(int flag)
	{
		m_Flags.Add(flag);
	}

	public void FlagOFF(int flag)
	{
		m_Flags.Remove(flag);
	}

	public void FlagSet(int flag, bool val)
	{
		if (val)
			FlagON(flag);
		else
			FlagOFF(flag);
	}

	// Quests.

	public void SetQuestState(int questId, Enum_QuestState state)
	{
		m_Quests[questId] = state;
	}

	/// <summary>The quest's state, or null where it was never added.</summary>
	public Enum_QuestState? GetQuestState(int questId)
	{
		Enum_QuestState state;
		return m_Quests.TryGetValue(questId, out state) ? state : (Enum_QuestState?)null;
	}

	// Items and money.

	public int GetItemCount(int itemId)
	{
		int count;
		return m_Items.TryGetValue(itemId, out count) ? count : 0;
	}

	/// <summary>Adds (or with a negative count takes away) items; a count never goes below 0.</summary>
	public void ChangeItem(int itemId, int count)
	{
		int left = System.Math.Max(0, GetItemCount(itemId) + count);
		if (left == 0)
			m_Items.Remove(itemId);
		else
			m_Items[itemId] = left;
	}

	/// <summary>Money never goes below 0.</summary>
	public void ChangeMoney(int amount)
	{
		m_Money = System.Math.Max(0, m_Money + amount);
	}

	// The party.

	public int GetMinID()
	{
		return MinRoleID;
	}

	public int GetMaxID()
	{
		return MaxRoleID;
	}

	public C_RoleDataEx GetRoleData(int roleID)
	{
		C_RoleDataEx data;
		return m_Roles.TryGetValue(roleID, out data) ? data : null;
	}

	public List<int> GetParty()
	{
		return m_Party;
	}

	/// <summary>Flags 2 to 5 tell whether partner 2 to 5 is in the party, so they follow it.</summary>
	public void SetInParty(int roleID, bool inParty)
	{
		m_Party.Remove(roleID);
		if (inParty)
			m_Party.Add(roleID);
		FlagSet(roleID, inParty);
	}

	public int GetFavorability(int fromId, int toId)
	{
		int value;
		return m_Favorability.TryGetValue(new KeyValuePair<int, int>(fromId, toId), out value) ? value : 0;
	}

	public void ChangeFavorability(int fromId, int toId, int amount)
	{
		m_Favorability[new KeyValuePair<int, int>(fromId, toId)] = GetFavorability(fromId, toId) + amount;
	}

	// Achievements and facilities.

	public void AddAchievement(int id)
	{
		m_Achievements.Add(id);
	}

	public bool CheckAchievement(int id)
	{
		return m_Achievements.Contains(id);
	}

	/// <summary>No script upgrades a pot-realm facility, so every facility is at level 1.</summary>
	public int GetFacilityLevel(string facility)
	{
		return 1;
	}

	// Roles in the world.

	/// <summary>The role's state, made on first use; -1 is the player.</summary>
	public C_RoleState GetRoleState(int roleId)
	{
		C_RoleState state;
		if (!m_RoleStates.TryGetValue(roleId, out state))
		{
			state = new C_RoleState();
			m_RoleStates[roleId] = state;
		}
		return state;
	}

	/// <summary>Places a role; placing the player (-1) moves the player.</summary>
	public void PlaceRole(int roleId, int mapId, Vector3 pos, float dir)
	{
		C_RoleState state = GetRoleState(roleId);
		state.m_MapID = mapId;
		state.m_Pos = pos;
		state.m_Dir = dir;
	}

	public IEnumerable<KeyValuePair<int, C_RoleState>> GetRoleStates()
	{
		return m_RoleStates;
	}
}
