/// <summary>Which resources the effects are taken from; the test scenes take the test resources.</summary>
public enum ENUM_ResourceType
{
	TestRes,
}
