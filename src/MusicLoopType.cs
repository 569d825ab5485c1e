/// <summary>How story music loops. No code shows the value; the plainest is taken.</summary>
public enum MusicLoopType
{
	Single = 0,
}
