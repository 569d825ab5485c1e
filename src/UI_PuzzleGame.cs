using System.Collections;
using UnityEngine;

/// <summary>
/// Stand-in for the lock and memory puzzle screens, which are not in the first commit and whose
/// rules can't be known. It prints which puzzle opens, takes the player's typed result (1 solved,
/// 2 not) and keeps it, one result for the lock puzzles and one for the memory puzzles, as
/// GameTalk.GetUnLockGameResult and GetMemoryGameResult answer them.
/// </summary>
public class UI_PuzzleGame : MonoBehaviour
{
	static UI_PuzzleGame s_Instance;

	// 1 = solved, 0 = failed. No code shows the result before any puzzle was played: 0, the plainest.
	int m_UnLockGameResult;
	int m_MemoryGameResult;

	/// <summary>The puzzle screen of the running game, put beside the application's systems when first wanted.</summary>
	public static UI_PuzzleGame Instance
	{
		get
		{
			if (s_Instance == null)
				s_Instance = Swd6Application.instance.gameObject.AddComponent<UI_PuzzleGame>();
			return s_Instance;
		}
	}

	public IEnumerator OpenUnLockGame(int puzzleId)
	{
		m_UnLockGameResult = Play("lock puzzle " + puzzleId);
		yield return null;
	}

	public IEnumerator OpenMemoryGame(int puzzleId)
	{
		m_MemoryGameResult = Play("memory puzzle " + puzzleId);
		yield return null;
	}

	public int GetUnLockGameResult()
	{
		return m_UnLockGameResult;
	}

	public int GetMemoryGameResult()
	{
		return m_MemoryGameResult;
	}

	static int Play(string puzzle)
	{
		return UI_TalkDialog.Instance.AskYesNo(puzzle + " opens: solved?") ? 1 : 0;
	}
}
