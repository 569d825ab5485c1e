using System.IO;
using GameScriptPlugin;

/// <summary>
/// The game's static data: its tables by id and its texts. No table data and no translation table
/// are in the first commit: the tables start empty, and a text is shown as it is written.
/// </summary>
public static class GameDataDB
{
	public static DBFTable<S_NpcData> NpcDB = new DBFTable<S_NpcData>();
	public static DBFTable<S_AnimationData> AnimationDB = new DBFTable<S_AnimationData>();

	static SwdJsonCovertor s_Convert;
	static string s_AssetDBPath;

	/// <summary>The converter the tables' files are read through.</summary>
	public static void SetConevrt(SwdJsonCovertor convert)
	{
		s_Convert = convert;
	}

	/// <summary>
	/// Takes the folders the tables are read from. Which table lies in which of the three is not in
	/// the code; the one table read here, the animation clips, is taken from the asset folder.
	/// </summary>
	public static void Initialize(string assetDBPath, string gameDBPath, string gameDBNewPath)
	{
		s_AssetDBPath = assetDBPath;
	}

	/// <summary>Loads the tables from their files (one a table, named after it) through the converter.</summary>
	public static void LoadDBFEditor()
	{
		AnimationDB = new DBFTable<S_AnimationData>();
		foreach (S_AnimationData row in s_Convert.Convert<S_AnimationData>(File.ReadAllText(Path.Combine(s_AssetDBPath, "AnimationDB.json"))))
			AnimationDB.SetData(row.ID, row);
	}

	public static string TransStringByLanguageType(string text)
	{
		return text;
	}
}
