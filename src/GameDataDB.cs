/// <summary>
/// The game's static data: its tables by id and its texts. No table data and no translation table
/// are in the first commit: the tables start empty, and a text is shown as it is written.
/// </summary>
public static class GameDataDB
{
	public static DBFTable<S_NpcData> NpcDB = new DBFTable<S_NpcData>();

	public static string TransStringByLanguageType(string text)
	{
		return text;
	}
}
