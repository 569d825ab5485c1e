/// <summary>How a turn is played, passed where the turn's motion goes. No code shows the value; the plainest is taken.</summary>
public enum LocateType
{
	SmallCurve = 0,
}
