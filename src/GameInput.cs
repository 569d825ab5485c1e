using UnityEngine;

/// <summary>
/// The game's input: actions rather than keys. Which key each action is bound to is not in the
/// first commit, so an action is read as the engine's virtual button of the same name.
/// </summary>
public static class GameInput
{
	/// <summary>True during the frame the action's key went down.</summary>
	public static bool GetKeyActionDown(KEY_ACTION action)
	{
		return Input.GetButtonDown(action.ToString());
	}
}
