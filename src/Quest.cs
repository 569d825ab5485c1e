/// <summary>
/// Named quest ids. CME21016 (and CME22002) do what Tp10016 does with these names, with the ids
/// written out: quests 4003 to 4006 of role 1905 and 4012 to 4016 of role 1908.
/// </summary>
public enum Quest
{
	ME21_03 = 4003,
	ME21_04 = 4004,
	ME21_05 = 4005,
	ME21_06 = 4006,
	ME21_12 = 4012,
	ME21_13 = 4013,
	ME21_14 = 4014,
	ME21_16 = 4016,
}
