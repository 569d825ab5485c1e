/// <summary>
/// The player's sound settings, created by the application beside its other systems; its callers
/// play at a fixed volume while there is none.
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
