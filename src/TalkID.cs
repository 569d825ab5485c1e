/// <summary>
/// Speaker ids that are not a role's own number. The values are not in the code: Main is the
/// protagonist, role 1; Random has no role of its own and is shown as 0.
/// </summary>
public static class TalkID
{
	public const int Main = 1;
	public const int Random = 0;
}
