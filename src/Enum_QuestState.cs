/// <summary>Where a quest stands in the quest log.</summary>
public enum Enum_QuestState
{
	Active,
	Finished,
	Failed,
}
