/// <summary>The map each cutscene plays on, as the other scripts that start these cutscenes pass it.</summary>
public enum StoryMap
{
	ME11003 = 1001,
	ME15006 = 4002,
	ME15009 = 7001,
	ME21007 = 5001,
}
