/// <summary>Character motions: 1 is the standing idle the stories' comments name.</summary>
public enum AnimationIndex
{
	Idle = 1,
}
