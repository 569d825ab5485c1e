/// <summary>
/// The first id of the scene's temporary flags. The value is not in the code: it is put past the
/// highest story flag the scripts use (18535), so the two ranges never meet.
/// </summary>
public static class SceneWideVariable
{
	public const int TempFlagBegin = 20000;
}
