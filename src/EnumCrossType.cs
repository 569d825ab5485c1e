/// <summary>How one music track gives way to the next. No code shows the value; the plainest is taken.</summary>
public enum EnumCrossType
{
	BACKTOBACK = 0,
}
