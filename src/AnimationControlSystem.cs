using UnityEngine;

/// <summary>
/// Plays a character's clips: its body's motions, and the expressions of the upper and the lower face,
/// which play over the body's motion. The game's layer numbers are not in the code: the body plays
/// on layer 0, the upper face on 1 and the lower face on 2, so each stops only its own kind.
/// </summary>
public static class AnimationControlSystem
{
	public static void PlayAnimation(GameObject model, string clipName)
	{
		Play(model, clipName, 0);
	}

	public static void PlayExpression_Up(GameObject model, string clipName)
	{
		Play(model, clipName, 1);
	}

	public static void PlayExpression_Down(GameObject model, string clipName)
	{
		Play(model, clipName, 2);
	}

	static void Play(GameObject model, string clipName, int layer)
	{
		model.animation[clipName].layer = layer;
		model.animation.Play(clipName);
	}
}
