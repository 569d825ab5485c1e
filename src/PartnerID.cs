/// <summary>
/// Party member ids. The values are not in the code; partners are 2 to 5, and these take the
/// first two in order.
/// </summary>
public enum PartnerID
{
	Chu = 2,
	julang = 3,
}
