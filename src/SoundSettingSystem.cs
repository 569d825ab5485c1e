/// <summary>
/// The player's sound settings. Nothing in the first commit creates it, and its callers play at a
/// fixed volume while there is none, so Instance stays null until something sets it.
/// </summary>
public class SoundSettingSystem
{
	public static SoundSettingSystem Instance;

	/// <summary>Full volume: no setting shows in the code.</summary>
	public float m_EffectVolume = 1f;

	public float GetEffectVolume()
	{
		return m_EffectVolume;
	}
}
