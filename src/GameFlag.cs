/// <summary>
/// Named story flags: BSnnnn is flag nnnn. The BS2532_* flags have no number in their name and
/// none in the code, so they follow the last numbered one.
/// </summary>
public enum GameFlag
{
	BS1002 = 1002,
	BS1003 = 1003,
	BS1004 = 1004,
	BS1010 = 1010,
	BS1204 = 1204,
	BS1205 = 1205,
	BS1207 = 1207,
	BS1208 = 1208,
	BS1354 = 1354,
	BS3011 = 3011,
	BS4049 = 4049,
	BS4141 = 4141,
	BS4869 = 4869,
	BS5015 = 5015,
	BS5659 = 5659,
	BS18520 = 18520,
	BS18521 = 18521,
	BS2532_1,
	BS2532_2,
	BS2532_3,
	BS2532_s2,
	BS2532_getreward,
}
