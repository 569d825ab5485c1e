/// <summary>Choice-menu slots, numbered from 1 as GetTalkSelectID answers.</summary>
public enum SelectID
{
	select_1 = 1,
	select_2 = 2,
}
