using Xunit;

public class TalkTests
{
	[Fact]
	public void Talk514ShowsTheLinesOfItsStage()
	{
		string output = GameRun.Play("", "Talk514");
		Assert.Contains("(514): 翠翠，那個子先生要的十罈黃酒，可送去了沒有？", output);
	}
}
