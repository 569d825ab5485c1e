using System;
using System.Collections;
using System.Collections.Generic;
using UnityEngine;

/// <summary>
/// The talk API of the field scripts, written like its battle-time sibling FightTalk: state goes
/// through Swd6Application.instance.m_GameDataSystem, lines and menus through UI_TalkDialog, texts
/// through GameDataDB.TransStringByLanguageType, and every Wait helper polls once a frame and yields
/// one more frame when its condition holds. Screens that are not rebuilt (shops, the save screen,
/// the workshop menus) print what opens.
/// </summary>
public static class GameTalk
{
	/// <summary>The speaker id of the player's own lines.</summary>
	public const int PLAYER = -1;

	/// <summary>A motion, a walk or a story's unknown length lasts this long (clip data is not in the first commit).</summary>
	const float MotionTime = 1f;

	static bool s_QuestAccepted;
	/// <summary>The quest whose menu is open, 0 when none is.</summary>
	static int s_QuestMenu;
	static GameObject s_Story;

	static GameDataSystem Data
	{
		get { return Swd6Application.instance.m_GameDataSystem; }
	}

	static ExploreSystem Explore
	{
		get { return Swd6Application.instance.m_ExploreSystem; }
	}

	static void Show(string line)
	{
		Console.Out.WriteLine(line);
	}

	/// <summary>Waits a frame at a time until the condition holds, then one frame more.</summary>
	static IEnumerator WaitUntil(Func<bool> condition)
	{
		while (!condition())
			yield return null;
		yield return null;
	}

	// Talk mode and dialogue.

	/// <summary>true freezes the field and the player for the talk; false gives them back and closes the window.</summary>
	public static void StartTalk(bool bStart = true)
	{
		Explore.IsTalking = bStart;
		Explore.LockPlayer = bStart;
		if (!bStart)
			UI_TalkDialog.Instance.Close();
	}

	/// <summary>A party character (or -1, the one played) is named by its name, anyone else by the NPC table.</summary>
	internal static string GetRoleName(int roleId)
	{
		int id = roleId == PLAYER ? Data.m_PlayerID : roleId;
		if (id >= Data.GetMinID() && id <= Data.GetMaxID())
		{
			C_RoleDataEx charData = Data.GetRoleData(id);
			return charData.BaseRoleData.FamilyName + charData.BaseRoleData.Name;
		}
		S_NpcData npc = GameDataDB.NpcDB.GetData(roleId);
		return npc != null ? npc.Name : string.Empty;
	}

	static void OpenTalk(int roleId, string msg)
	{
		UI_TalkDialog.Instance.SetName(GetRoleName(roleId) + "(" + roleId + ")");
		UI_TalkDialog.Instance.SetContent(GameDataDB.TransStringByLanguageType(msg));
		UI_TalkDialog.Instance.Open();
	}

	/// <summary>A numbered text is shown as its id: the text table is not in the first commit.</summary>
	internal static string TextID(int msgId)
	{
		return "#" + msgId;
	}

	/// <summary>Shows the line and waits until it is read; the window stays open.</summary>
	public static IEnumerator WaitTalkMsg(int roleId, string msg)
	{
		OpenTalk(roleId, msg);
		return WaitUntil(UI_TalkDialog.Instance.IsPressButton);
	}

	public static IEnumerator WaitTalkMsg(int roleId, int msgId)
	{
		return WaitTalkMsg(roleId, TextID(msgId));
	}

	/// <summary>Shows the line without waiting; WaitAnyKey waits for it.</summary>
	public static void TalkMsg(int roleId, int msgId)
	{
		OpenTalk(roleId, TextID(msgId));
	}

	/// <summary>The talking NPC's own default talk.</summary>
	public static IEnumerator TalkMsg()
	{
		return WaitTalkMsg(GetNpcID(), "(default talk)");
	}

	public static IEnumerator WaitAnyKey()
	{
		return WaitUntil(UI_TalkDialog.Instance.IsPressButton);
	}

	public static void CloseTalkMsg()
	{
		UI_TalkDialog.Instance.Close();
	}

	public static IEnumerator ShowSystemMsg(int msgId, bool wait = true)
	{
		return ShowSystemMsg(TextID(msgId), wait);
	}

	public static IEnumerator ShowSystemMsg(string msg, bool wait = true)
	{
		Show("system: " + GameDataDB.TransStringByLanguageType(msg));
		yield return null;
	}

	/// <summary>A party member's remark, not waited for.</summary>
	public static void PartnerTalkMsg(int partnerTalkId, float time)
	{
		Show("partner remark: " + TextID(partnerTalkId));
	}

	// The choice menu.

	public static void SetTalkSelectText(int index, string text)
	{
		UI_TalkDialog.Instance.SetTalkSelectItemText(index, GameDataDB.TransStringByLanguageType(text));
	}

	public static IEnumerator ShowTalkSelectMenu(string prompt)
	{
		return FightTalk.ShowTalkSelectMenu(prompt);
	}

	public static int GetTalkSelectID()
	{
		return UI_TalkDialog.Instance.GetTalkSelectItem();
	}

	// Story flags.

	public static bool GetFlag(int flag)
	{
		return Data.GetFlag(flag);
	}

	public static void FlagON(int flag)
	{
		Data.FlagON(flag);
	}

	public static void FlagOFF(int flag)
	{
		Data.FlagOFF(flag);
	}

	// Quests.

	/// <summary>
	/// Offers the quest without waiting: the menu stays open while the caller's next line (the
	/// question itself) is read, and IsGetQuest takes the player's answer. The quest is not added here.
	/// </summary>
	public static void ShowQuestMenu(int questId)
	{
		s_QuestMenu = questId;
	}

	public static bool IsGetQuest()
	{
		if (s_QuestMenu != 0)
			s_QuestAccepted = UI_TalkDialog.Instance.AskYesNo("quest " + s_QuestMenu + ": accept?");
		s_QuestMenu = 0;
		return s_QuestAccepted;
	}

	public static void AddQuest(int questId)
	{
		Data.SetQuestState(questId, Enum_QuestState.Active);
		Show("quest added: " + questId);
	}

	public static void FinishQuest(int questId)
	{
		Data.SetQuestState(questId, Enum_QuestState.Finished);
		Show("quest finished: " + questId);
	}

	public static void FailQuest(int questId)
	{
		Data.SetQuestState(questId, Enum_QuestState.Failed);
		Show("quest failed: " + questId);
	}

	/// <summary>True while the quest is added and neither finished nor failed.</summary>
	public static bool HasQuest(int questId)
	{
		return Data.GetQuestState(questId) == Enum_QuestState.Active;
	}

	// Missions: a mission's id is also the flag that tells it was finished; showing it leaves the flag off.

	public static void ShowMissionMsg(int missionId)
	{
		Show("mission: " + missionId);
	}

	public static void FinishMission(int missionId)
	{
		Data.FlagON(missionId);
		Show("mission done: " + missionId);
	}

	// Items and money.

	public static void AddItem(int itemId, int count, bool showMsg = true)
	{
		Data.ChangeItem(itemId, count);
		if (showMsg)
			Show("item: got " + itemId + " x" + count);
	}

	public static void CostItem(int itemId, int count)
	{
		Data.ChangeItem(itemId, -count);
	}

	/// <summary>True when the player holds at least count of the item.</summary>
	public static bool CheckItem(int itemId, int count)
	{
		return Data.GetItemCount(itemId) >= count;
	}

	/// <summary>The item is given at once; the returned routine waits for the message to be read.</summary>
	public static IEnumerator ShowGetItemMsg(int itemId, int count, bool wait)
	{
		AddItem(itemId, count, true);
		return WaitUntil(() => true);
	}

	/// <summary>The item is taken at once, so a caller that does not wait still loses it.</summary>
	public static IEnumerator ShowDeleteItemMsg(int itemId, int count, bool wait)
	{
		Data.ChangeItem(itemId, -count);
		Show("item: lost " + itemId + " x" + count);
		return WaitUntil(() => true);
	}

	public static bool CheckEquipItem(int partnerId, int itemId)
	{
		C_RoleDataEx role = Data.GetRoleData(partnerId);
		return role != null && role.m_Equips.Contains(itemId);
	}

	public static bool CheckPartyEquipItem(int itemId)
	{
		foreach (int id in Data.GetParty())
		{
			if (CheckEquipItem(id, itemId))
				return true;
		}
		return false;
	}

	public static void AddMoney(int amount, bool showMsg = true)
	{
		Data.ChangeMoney(amount);
		if (showMsg)
			Show("money: +" + amount);
	}

	public static void CostMoney(int amount, bool showMsg = true)
	{
		Data.ChangeMoney(-amount);
		if (showMsg)
			Show("money: -" + amount);
	}

	/// <summary>True when the player has at least the amount.</summary>
	public static bool CheckMoney(int amount)
	{
		return Data.m_Money >= amount;
	}

	// The party.

	public static void AddPartner(int partnerId, bool showMsg)
	{
		Data.SetInParty(partnerId, true);
		if (showMsg)
			Show("party: " + partnerId + " joins");
	}

	public static void RemovePartner(int partnerId, bool showMsg)
	{
		Data.SetInParty(partnerId, false);
		if (showMsg)
			Show("party: " + partnerId + " leaves");
	}

	/// <summary>The same as RemovePartner; the leaving member's own line is the caller's.</summary>
	public static void RemovePartner2(int partnerId, bool b)
	{
		RemovePartner(partnerId, b);
	}

	public static void AddFavorability(int fromId, int toId, int amount)
	{
		Data.ChangeFavorability(fromId, toId, amount);
	}

	public static void DelFavorability(int fromId, int toId, int amount)
	{
		Data.ChangeFavorability(fromId, toId, -amount);
	}

	static void ChangePartyHealth(int hp, int mp, int ap, bool ratio)
	{
		foreach (int id in Data.GetParty())
		{
			C_RoleDataEx role = Data.GetRoleData(id);
			if (ratio)
				role.ChangeHealth(role.m_MaxHP * hp / 100, role.m_MaxMP * mp / 100, role.m_MaxAP * ap / 100);
			else
				role.ChangeHealth(hp, mp, ap);
		}
		ShowPartyHealth();
	}

	/// <summary>One line of each party member's HP, MP and AP.</summary>
	static void ShowPartyHealth()
	{
		List<string> members = new List<string>();
		foreach (int id in Data.GetParty())
		{
			C_RoleDataEx role = Data.GetRoleData(id);
			members.Add(id + " HP " + role.m_HP + "/" + role.m_MaxHP + " MP " + role.m_MP + "/" + role.m_MaxMP + " AP " + role.m_AP + "/" + role.m_MaxAP);
		}
		Show("party health: " + string.Join(", ", members));
	}

	public static void RestorePartyHealth(int hp, int mp, int ap)
	{
		ChangePartyHealth(hp, mp, ap, false);
	}

	/// <summary>Heals each party member by the given percentages of its maximums.</summary>
	public static void RestorePartyHealthRatio1(int hpRatio, int mpRatio, int apRatio)
	{
		ChangePartyHealth(hpRatio, mpRatio, apRatio, true);
	}

	public static void CostPartyHealthRatio(int hpRatio, int mpRatio, int apRatio)
	{
		ChangePartyHealth(-hpRatio, -mpRatio, -apRatio, true);
	}

	/// <summary>Heals one character; -1 is the one played.</summary>
	public static void RestoreHealth(int roleId, int hp, int mp, int ap)
	{
		C_RoleDataEx role = Data.GetRoleData(roleId == PLAYER ? Data.m_PlayerID : roleId);
		if (role != null)
			role.ChangeHealth(hp, mp, ap);
		ShowPartyHealth();
	}

	public static int GetPlayerLevel(int partnerId)
	{
		C_RoleDataEx role = Data.GetRoleData(partnerId);
		return role != null ? role.m_Level : 0;
	}

	public static void UpgradePartnerLevel(int partnerId)
	{
		C_RoleDataEx role = Data.GetRoleData(partnerId);
		if (role != null)
			role.m_Level++;
	}

	public static void LearnSkill(int partnerId, int skillId, bool showMsg)
	{
		C_RoleDataEx role = Data.GetRoleData(partnerId);
		if (role != null && !role.m_Skills.Contains(skillId))
			role.m_Skills.Add(skillId);
		if (showMsg)
			Show("skill: " + partnerId + " learns " + skillId);
	}

	/// <summary>The naming screen: the next input line is the name, an empty line keeps the one there.</summary>
	public static IEnumerator OpenMakeName(int partnerId)
	{
		S_RoleData role = Data.GetRoleData(partnerId).BaseRoleData;
		Show("name character " + partnerId + " (" + role.FamilyName + role.Name + "):");
		string name = Program.ReadAnswer();
		if (!string.IsNullOrEmpty(name))
		{
			role.FamilyName = string.Empty;
			role.Name = name;
		}
		yield return null;
	}

	public static int GetPlayerID()
	{
		return Data.m_PlayerID;
	}

	public static bool CheckPlayerID(int id)
	{
		return GetPlayerID() == id;
	}

	// Achievements and eggs.

	public static void AddAchievement(int achievementId)
	{
		if (!Data.CheckAchievement(achievementId))
			Show("achievement: " + achievementId);
		Data.AddAchievement(achievementId);
	}

	public static bool CheckAchievement(int achievementId)
	{
		return Data.CheckAchievement(achievementId);
	}

	public static void AddEggNumber(int n)
	{
		Data.m_EggNumber += n;
	}

	public static int GetEggNumber()
	{
		return Data.m_EggNumber;
	}

	// Mini-games.

	public static IEnumerator OpenUnLockGame(int puzzleId)
	{
		return UI_PuzzleGame.Instance.OpenUnLockGame(puzzleId);
	}

	public static IEnumerator OpenMemoryGame(int puzzleId)
	{
		return UI_PuzzleGame.Instance.OpenMemoryGame(puzzleId);
	}

	/// <summary>The last lock puzzle's result: 1 solved, 0 failed.</summary>
	public static int GetUnLockGameResult()
	{
		return UI_PuzzleGame.Instance.GetUnLockGameResult();
	}

	/// <summary>The last memory puzzle's result: 1 solved, 0 failed.</summary>
	public static int GetMemoryGameResult()
	{
		return UI_PuzzleGame.Instance.GetMemoryGameResult();
	}

	public static int GetPlayGameCount()
	{
		return Data.m_PlayGameCount;
	}

	// Roles: -1 is the player.

	static C_RoleState Role(int roleId)
	{
		return Data.GetRoleState(roleId);
	}

	public static int GetNpcID()
	{
		return Explore.m_TalkNpcID;
	}

	public static void SetRoleMotion(int roleId, int motionId)
	{
		C_RoleState role = Role(roleId);
		role.m_Motion = motionId;
		role.m_QueuedMotion = 0;
		role.m_MotionEnd = Time.time + MotionTime;
	}

	/// <summary>Plays after the current motion; with none playing, at once.</summary>
	public static void SetRoleQueuedMotion(int roleId, int motionId)
	{
		C_RoleState role = Role(roleId);
		if (Time.time >= role.m_MotionEnd)
			SetRoleMotion(roleId, motionId);
		else
			role.m_QueuedMotion = motionId;
	}

	/// <summary>Waits until the role is no longer playing the motion (a queued one then starts).</summary>
	public static IEnumerator WaitMotionFinished(int roleId, int motionId)
	{
		C_RoleState role = Role(roleId);
		return WaitUntil(() =>
		{
			if (role.m_Motion != motionId || Time.time < role.m_MotionEnd)
				return role.m_Motion != motionId;
			if (role.m_QueuedMotion != 0)
				SetRoleMotion(roleId, role.m_QueuedMotion);
			return true;
		});
	}

	public static void ChangeRoleMap(int roleId, int mapId, float x, float y, float z, float dir = 0f)
	{
		Data.PlaceRole(roleId, mapId, new Vector3(x, y, z), dir);
		if (roleId == PLAYER)
			Show("map: " + mapId + " at " + new Vector3(x, y, z) + " facing " + dir);
		else
			Show("role " + roleId + " moves to map " + mapId);
	}

	public static void ChangeRoleMap(int roleId, int mapId)
	{
		C_RoleState role = Role(roleId);
		ChangeRoleMap(roleId, mapId, role.m_Pos.x, role.m_Pos.y, role.m_Pos.z, role.m_Dir);
	}

	/// <summary>Moves the role on its map; the player is seen to arrive there.</summary>
	public static void SetRolePos(int roleId, float x, float y, float z)
	{
		C_RoleState role = Role(roleId);
		Data.PlaceRole(roleId, role.m_MapID, new Vector3(x, y, z), role.m_Dir);
		if (roleId == PLAYER)
			Show("map: " + role.m_MapID + " at " + new Vector3(x, y, z));
	}

	public static void GetRolePos(int roleId, out float x, out float y, out float z)
	{
		Vector3 pos = Role(roleId).m_Pos;
		x = pos.x;
		y = pos.y;
		z = pos.z;
	}

	static void SetDir(int roleId, float dir)
	{
		C_RoleState role = Role(roleId);
		Data.PlaceRole(roleId, role.m_MapID, role.m_Pos, (dir % 360f + 360f) % 360f);
	}

	public static void SetRoleDirSpeed(float speed)
	{
		// Turns are not shown, so neither is their speed.
	}

	/// <summary>Turns the role to the heading; the two motions play with the turn.</summary>
	public static void SetRoleDir(int roleId, float dir, int motionA = 0, int motionB = 0)
	{
		SetDir(roleId, dir);
		if (motionA != 0)
			SetRoleMotion(roleId, motionA);
		if (motionB != 0)
			SetRoleQueuedMotion(roleId, motionB);
	}

	public static float GetRoleDir(int roleId)
	{
		return Role(roleId).m_Dir;
	}

	/// <summary>Turns the role towards another (-1 the player), not waited for.</summary>
	public static void FaceRoleDir(int roleId, int targetRoleId, float speed = 300f, int motionA = 0, int motionB = 0)
	{
		Vector3 from = Role(roleId).m_Pos, to = Role(targetRoleId).m_Pos;
		float dir = (float)(Math.Atan2(to.x - from.x, to.z - from.z) * 180.0 / Math.PI);
		SetRoleDir(roleId, dir, motionA, motionB);
	}

	/// <summary>Turns by an angle: right adds to the heading, left takes from it.</summary>
	public static void TurnRoleDir(int roleId, float angle, float speed, bool right)
	{
		SetDir(roleId, GetRoleDir(roleId) + (right ? angle : -angle));
	}

	/// <summary>The role walks to the point and arrives after MotionTime; WaitMoveRole waits for it.</summary>
	public static void SetMoveRole(int roleId, float x, float y, float z, float speed)
	{
		SetRolePos(roleId, x, y, z);
		Role(roleId).m_MoveEnd = Time.time + MotionTime;
	}

	public static IEnumerator WaitMoveRole(int roleId)
	{
		C_RoleState role = Role(roleId);
		return WaitUntil(() => Time.time >= role.m_MoveEnd);
	}

	public static void HideRole(int roleId, bool bHide = true)
	{
		Role(roleId).m_Hide = bHide;
		if (roleId != PLAYER)
			Show("role " + roleId + (bHide ? " hidden" : " shown"));
	}

	public static void SetNoCollider(int roleId, bool bNoCollider = true)
	{
		Role(roleId).m_NoCollider = bNoCollider;
	}

	public static void DisableRole(int roleId, bool bDisable)
	{
		Role(roleId).m_Disable = bDisable;
		if (roleId != PLAYER)
			Show("role " + roleId + (bDisable ? " disabled" : " enabled"));
	}

	public static bool IsDisableRole(int roleId)
	{
		return Role(roleId).m_Disable;
	}

	/// <summary>
	/// Whether the NPC the player acts on has left the field: hidden, disabled, without its collider,
	/// or placed on another map than the player's (a role never placed is where the player meets it).
	/// Says so when it has.
	/// </summary>
	public static bool IsNpcGone(int roleId)
	{
		if (roleId == PLAYER)
			return false;
		C_RoleState role = Role(roleId);
		if (!role.m_Hide && !role.m_Disable && !role.m_NoCollider && (role.m_MapID == C_RoleState.NoMap || role.m_MapID == Data.m_MapID))
			return false;
		Show("role " + roleId + " is not there");
		return true;
	}

	/// <summary>Hides every role placed on the map, the player aside.</summary>
	public static void HideAllNpc(int mapId)
	{
		SetAllNpcHidden(mapId, true);
	}

	public static void ShowAllNpc(int mapId)
	{
		SetAllNpcHidden(mapId, false);
	}

	static void SetAllNpcHidden(int mapId, bool hide)
	{
		foreach (KeyValuePair<int, C_RoleState> role in Data.GetRoleStates())
		{
			if (role.Key != PLAYER && role.Value.m_MapID == mapId)
				role.Value.m_Hide = hide;
		}
	}

	/// <summary>Nothing is drawn, so the hair light shows nothing.</summary>
	public static void SetRoleHairLight(int roleId, bool on)
	{
	}

	/// <summary>Shows a role taking an item in hand; nothing is drawn or kept.</summary>
	public static void RoleShowItem(int roleId, int itemId, int slot)
	{
		Show("role " + roleId + " holds item " + itemId);
	}

	/// <summary>Shows a role putting an item away; nothing is drawn or kept.</summary>
	public static void RoleHideItem(int roleId, int itemId, int slot)
	{
		Show("role " + roleId + " puts away item " + itemId);
	}

	// The player and maps.

	public static void HidePlayer(bool bHide = true)
	{
		Explore.HidePlayer = bHide;
		Role(PLAYER).m_Hide = bHide;
	}

	public static void LockPlayer(bool bLock = true)
	{
		Explore.LockPlayer = bLock;
	}

	/// <summary>Loads the map with the player at the point; the map load fades back in.</summary>
	public static void ChangeMap(int mapId, float x, float y, float z, float dir)
	{
		Explore.PlayerChangePos = new Vector3(x, y, z);
		ChangeRoleMap(PLAYER, mapId, x, y, z, dir);
		CameraControlSystem.FadeTo(0f, 0f);
	}

	/// <summary>The pot realm's map id is not in the code; it is taken as 0, apart from every real map.</summary>
	const int PotRealmMap = 0;
	static int s_PotRealmReturnMap;
	static Vector3 s_PotRealmReturnPos;

	/// <summary>To the pot realm, and from it back to where the player came from.</summary>
	public static void PotRealmChangeMap()
	{
		if (Data.m_MapID != PotRealmMap)
		{
			s_PotRealmReturnMap = Data.m_MapID;
			s_PotRealmReturnPos = Data.m_PlayerPos;
			ChangeMap(PotRealmMap, 0f, 0f, 0f, 0f);
		}
		else
			ChangeMap(s_PotRealmReturnMap, s_PotRealmReturnPos.x, s_PotRealmReturnPos.y, s_PotRealmReturnPos.z, 0f);
	}

	/// <summary>Leaves the game for the title screen at once, so a caller that does not wait still leaves.</summary>
	public static IEnumerator ReturnToStartMenu()
	{
		StartTalk(false);
		Show("title screen");
		return WaitUntil(() => true);
	}

	// Camera and fades.

	/// <summary>Fades to alpha (1 black, 0 clear) and waits as long; the default length is not in the code, 1 s is taken.</summary>
	public static IEnumerator WaitFadeTime(float alpha, float time = 1f)
	{
		return FightTalk.WaitFadeTime(alpha, time);
	}

	public static void SetCameraLookAt(string cameraObject, string targetObject)
	{
		Show("camera: " + cameraObject + " looks at " + targetObject);
	}

	public static void SetCameraDOFEffect(bool on)
	{
		CameraControlSystem.SetDOFEffect(on);
	}

	public static void SetCameraNormalMode()
	{
		Show("camera: normal");
	}

	public static void SetCameraData(float distance, float yaw, float pitch)
	{
		CameraControlSystem.SetCameraData(distance, yaw, pitch);
	}

	// Cutscenes: a story is a class named by the caller, put on its own object.

	/// <summary>Starts the cutscene class of that name, not waited for; an unknown name plays nothing.</summary>
	public static void PlayStory(int mapId, string storyName)
	{
		Type type = Program.FindScript(storyName);
		if (type == null)
		{
			s_Story = null;
			Show("story " + storyName + ": there is no such story");
			return;
		}
		Show("story: " + storyName + " on map " + mapId);
		M_StoryBase.s_StageMapID = mapId;
		GameObject story = new GameObject(storyName);
		s_Story = story;
		story.AddComponent(type);
	}

	/// <summary>Waits until the last story started (and those it chains to) has ended and its object is gone.</summary>
	public static IEnumerator IsPlayStoryEnd()
	{
		return WaitUntil(() => s_Story == null);
	}

	// Battles.

	/// <summary>Starts battle fightId on the battle screen (UI_Fight) and returns once it is entered.</summary>
	public static IEnumerator CallFight(int fightId)
	{
		UI_Fight.Instance.StartFight(fightId);
		yield return null;
	}

	/// <summary>Waits until the battle has ended; returns at once when no battle runs.</summary>
	public static IEnumerator WaitFightOver()
	{
		return WaitUntil(() => !UI_Fight.Instance.IsFighting());
	}

	/// <summary>Shows the guard the player gets; no script asks for the mob guards, so none is kept.</summary>
	public static void AddMobGuard(int mobId)
	{
		Show("mob guard: got " + mobId);
	}

	// Audio.

	public static void PlaySound(int soundId, int count)
	{
		Show("sound: " + soundId + " x" + count);
	}

	public static void PlayMusic(int musicId1, int musicId2, int mode)
	{
		Show("music: " + musicId1 + "/" + musicId2);
	}

	public static void PlayDieSound()
	{
		Show("sound: die");
	}

	// Systems and menus: the screens are not rebuilt, they print what opens.

	static IEnumerator OpenScreen(string screen)
	{
		Show(screen + " opens");
		yield return null;
	}

	public static IEnumerator OpenShop(int shopId)
	{
		return OpenScreen("shop " + shopId);
	}

	public static IEnumerator StartUserGuide(int guideId)
	{
		return FightTalk.StartUserGuide(guideId);
	}

	public static IEnumerator OpenSaveLoad()
	{
		return OpenScreen("save/load screen");
	}

	public static IEnumerator OpenCompleteSave()
	{
		return OpenScreen("game-clear save screen");
	}

	static void OpenMenu(string menu)
	{
		Show(menu + " opens");
	}

	public static void OpenWOPCenterMenu()
	{
		OpenMenu("pot-realm centre menu");
	}

	public static void OpenWOPMonsterCompositeMenu()
	{
		OpenMenu("monster composite menu");
	}

	public static void OpenWOPManufactureMenu()
	{
		OpenMenu("manufacture menu");
	}

	public static void OpenWOPSpellTransferMenu()
	{
		OpenMenu("spell transfer menu");
	}

	public static void OpenWOPUpgradeMenu()
	{
		OpenMenu("upgrade menu");
	}

	public static void OpenWOPSevenRingMenu()
	{
		OpenMenu("seven-ring menu");
	}

	public static void OpenWOPRefineMenu()
	{
		OpenMenu("refine menu");
	}

	public static void OpenWOPArenaMenu()
	{
		OpenMenu("arena menu");
	}

	static void OpenSystem(string system)
	{
		Show("system opened: " + system);
	}

	public static void OpenRoleActionSkill(int id)
	{
		OpenSystem("action skill " + id);
	}

	public static void OpenSuperSkillSystem()
	{
		OpenSystem("super skill");
	}

	public static void OpenSevenRingmSystem()
	{
		OpenSystem("seven ring");
	}

	/// <summary>Flag 28 is what the pot-realm scripts test (MW_Talking, MW_LevUP, Egg_MegicEgg) and no script sets.</summary>
	const int PotRealmOpenFlag = 28;

	public static void OpenPotRealmSystem()
	{
		OpenSystem("pot realm");
		Data.FlagON(PotRealmOpenFlag);
	}

	public static void OpenWeaponBookSystem()
	{
		OpenSystem("weapon book");
	}

	/// <summary>The book fills from battles, which are not rebuilt; no script fills it, so it is never complete.</summary>
	public static bool CheckWeaponBookComplete()
	{
		return false;
	}

	public static void AddRidePet()
	{
		OpenSystem("ride pet 1");
	}

	public static void AddRidePet2()
	{
		OpenSystem("ride pet 2");
	}

	public static void AddFlyPet1()
	{
		OpenSystem("fly pet 1");
	}

	public static void AddFlyPet2()
	{
		OpenSystem("fly pet 2");
	}

	public static int GetMonsterCompositeSystemLevel()
	{
		return Data.GetFacilityLevel("monster composite");
	}

	public static int GetManufactureSystemLevel()
	{
		return Data.GetFacilityLevel("manufacture");
	}

	public static int GetRefineSystemLevel()
	{
		return Data.GetFacilityLevel("refine");
	}

	public static int GetSpellTransferSystemLevel()
	{
		return Data.GetFacilityLevel("spell transfer");
	}

	// Misc.

	/// <summary>What Rand draws from: the engine's random numbers, unless a test sets a source that draws what it needs.</summary>
	public static Func<int, int, int> s_RandSource = UnityEngine.Random.Range;

	/// <summary>min included, max excluded.</summary>
	public static int Rand(int min, int max)
	{
		return s_RandSource(min, max);
	}

	public static IEnumerator WaitTime(float seconds)
	{
		return FightTalk.WaitTime(seconds);
	}
}
