/// <summary>A move's motion: the stories' comments name 5 the walk and 6 the run.</summary>
public enum MoveType
{
	Walk = 5,
	Run = 6,
}
