/// <summary>Named quest ids. The values are not in the code, so they follow the enum's own numbering.</summary>
public enum Quest
{
	ME21_03,
	ME21_04,
	ME21_05,
	ME21_06,
	ME21_12,
	ME21_13,
	ME21_14,
	ME21_16,
}
