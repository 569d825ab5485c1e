/*
 * Static scripted routines. Test shows and closes a placeholder message. RestorePartyhotel is a
 * coroutine that restores the party between two fade calls, with a sound and a system message.
 * EggKing grants an achievement once a long list of flags is all set. EggKing is synchronous and
 * keeps its once-only state in flag 7601 rather than in any field of this class.
 */
using System.Collections;
using UnityEngine;
using iGUI;

public class LorreRel : MonoBehaviour
{
	/// <summary>
	/// This is a separate field from JalvizoByQUARETRA.m_IsTrapDie, and the two do not share state.
	/// Nothing in this class sets it.
	/// </summary>
	public static bool m_IsTrapDie = false;
	
	/// <summary>
	/// Yields on a talk message built from -1 and "Test", closes it, then waits one frame.
	/// </summary>
	public static IEnumerator Test()
	{
		yield return Swd6Application.instance.StartCoroutine( GameTalk.WaitTalkMsg( -1, "Test" ) );
		GameTalk.CloseTalkMsg();
		yield return null;
	}
	
	/// <summary>
	/// Steps run in order: fade with 1f, sound 4030, party restore, system message, fade with 0f.
	/// The restore and the message sit between the two fade calls.
	/// </summary>
	public static IEnumerator RestorePartyhotel()
	{
		yield return Swd6Application.instance.StartCoroutine( GameTalk.WaitFadeTime( 1f, 0.5f ) );
		GameTalk.PlaySound( 4030, 1 );
		GameTalk.RestorePartyHealth( 99999, 99999, 99999 );
		// The fade back starts only after this system message coroutine has finished.
		yield return Swd6Application.instance.StartCoroutine(GameTalk.ShowSystemMsg("休息過後精神飽滿", true));
		yield return Swd6Application.instance.StartCoroutine( GameTalk.WaitFadeTime( 0f, 0.5f ) );
	}
	
	/// <summary>
	/// Checks a fixed set of flags. On success it turns on flag 7601 and adds achievement 1905; it
	/// returns nothing and has no other effect.
	/// </summary>
	public static void EggKing()
	{
		// Requires 178 flags to be on: 7801–7919, 7925–7959, 7961, 7963, 7965–7967, 7970–7984,
		// 7986–7988 and 8000. Flags 7920–7924, 7960, 7962, 7964, 7968, 7969, 7985 and 7989–7999
		// are not checked. The && chain stops at the first flag that is off. Because
		// !GetFlag(7601) is checked last, a repeat call after success still reads all 178 flags
		// before failing.
		if (GameTalk.GetFlag(7801) && GameTalk.GetFlag(7802) && GameTalk.GetFlag(7803) && GameTalk.GetFlag(7804) && GameTalk.GetFlag(7805) && GameTalk.GetFlag(7806) && GameTalk.GetFlag(7807) && GameTalk.GetFlag(7808) && GameTalk.GetFlag(7809) && GameTalk.GetFlag(7810) && GameTalk.GetFlag(7811) && GameTalk.GetFlag(7812) && GameTalk.GetFlag(7813) && GameTalk.GetFlag(7814) && GameTalk.GetFlag(7815) && GameTalk.GetFlag(7816) && GameTalk.GetFlag(7817) && GameTalk.GetFlag(7818) && GameTalk.GetFlag(7819) && GameTalk.GetFlag(7820) && GameTalk.GetFlag(7821) && GameTalk.GetFlag(7822) && GameTalk.GetFlag(7823) && GameTalk.GetFlag(7824) && GameTalk.GetFlag(7825) && GameTalk.GetFlag(7826) && GameTalk.GetFlag(7827) && GameTalk.GetFlag(7828) && GameTalk.GetFlag(7829) && GameTalk.GetFlag(7830) && GameTalk.GetFlag(7831) && GameTalk.GetFlag(7832) && GameTalk.GetFlag(7833) && GameTalk.GetFlag(7834) && GameTalk.GetFlag(7835) && GameTalk.GetFlag(7836) && GameTalk.GetFlag(7837) && GameTalk.GetFlag(7838) && GameTalk.GetFlag(7839) && GameTalk.GetFlag(7840) && GameTalk.GetFlag(7841) && GameTalk.GetFlag(7842) && GameTalk.GetFlag(7843) && GameTalk.GetFlag(7844) && GameTalk.GetFlag(7845) && GameTalk.GetFlag(7846) && GameTalk.GetFlag(7847) && GameTalk.GetFlag(7848) && GameTalk.GetFlag(7849) && GameTalk.GetFlag(7850) && GameTalk.GetFlag(7851) && GameTalk.GetFlag(7852) && GameTalk.GetFlag(7853) && GameTalk.GetFlag(7854) && GameTalk.GetFlag(7855) && GameTalk.GetFlag(7856) && GameTalk.GetFlag(7857) && GameTalk.GetFlag(7858) && GameTalk.GetFlag(7859) && GameTalk.GetFlag(7860) && GameTalk.GetFlag(7861) && GameTalk.GetFlag(7862) && GameTalk.GetFlag(7863) && GameTalk.GetFlag(7864) && GameTalk.GetFlag(7865) && GameTalk.GetFlag(7866) && GameTalk.GetFlag(7867) && GameTalk.GetFlag(7868) && GameTalk.GetFlag(7869) && GameTalk.GetFlag(7870) && GameTalk.GetFlag(7871) && GameTalk.GetFlag(7872) && GameTalk.GetFlag(7873) && GameTalk.GetFlag(7874) && GameTalk.GetFlag(7875) && GameTalk.GetFlag(7876) && GameTalk.GetFlag(7877) && GameTalk.GetFlag(7878) && GameTalk.GetFlag(7879) && GameTalk.GetFlag(7880) && GameTalk.GetFlag(7881) && GameTalk.GetFlag(7882) && GameTalk.GetFlag(7883) && GameTalk.GetFlag(7884) && GameTalk.GetFlag(7885) && GameTalk.GetFlag(7886) && GameTalk.GetFlag(7887) && GameTalk.GetFlag(7888) && GameTalk.GetFlag(7889) && GameTalk.GetFlag(7890) && GameTalk.GetFlag(7891) && GameTalk.GetFlag(7892) && GameTalk.GetFlag(7893) && GameTalk.GetFlag(7894) && GameTalk.GetFlag(7895) && GameTalk.GetFlag(7896) && GameTalk.GetFlag(7897) && GameTalk.GetFlag(7898) && GameTalk.GetFlag(7899) && GameTalk.GetFlag(7900) && GameTalk.GetFlag(7901) && GameTalk.GetFlag(7902) && GameTalk.GetFlag(7903) && GameTalk.GetFlag(7904) && GameTalk.GetFlag(7905) && GameTalk.GetFlag(7906) && GameTalk.GetFlag(7907) && GameTalk.GetFlag(7908) && GameTalk.GetFlag(7909) && GameTalk.GetFlag(7910) && GameTalk.GetFlag(7911) && GameTalk.GetFlag(7912) && GameTalk.GetFlag(7913) && GameTalk.GetFlag(7914) && GameTalk.GetFlag(7915) && GameTalk.GetFlag(7916) && GameTalk.GetFlag(7917) && GameTalk.GetFlag(7918) && GameTalk.GetFlag(7919) && GameTalk.GetFlag(7925) && GameTalk.GetFlag(7926) && GameTalk.GetFlag(7927) && GameTalk.GetFlag(7928) && GameTalk.GetFlag(7929) && GameTalk.GetFlag(7930) && GameTalk.GetFlag(7931) && GameTalk.GetFlag(7932) && GameTalk.GetFlag(7933) && GameTalk.GetFlag(7934) && GameTalk.GetFlag(7935) && GameTalk.GetFlag(7936) && GameTalk.GetFlag(7937) && GameTalk.GetFlag(7938) && GameTalk.GetFlag(7939) && GameTalk.GetFlag(7940) && GameTalk.GetFlag(7941) && GameTalk.GetFlag(7942) && GameTalk.GetFlag(7943) && GameTalk.GetFlag(7944) && GameTalk.GetFlag(7945) && GameTalk.GetFlag(7946) && GameTalk.GetFlag(7947) && GameTalk.GetFlag(7948) && GameTalk.GetFlag(7949) && GameTalk.GetFlag(7950) && GameTalk.GetFlag(7951) && GameTalk.GetFlag(7952) && GameTalk.GetFlag(7953) && GameTalk.GetFlag(7954) && GameTalk.GetFlag(7955) && GameTalk.GetFlag(7956) && GameTalk.GetFlag(7957) && GameTalk.GetFlag(7958) && GameTalk.GetFlag(7959) && GameTalk.GetFlag(7961) && GameTalk.GetFlag(7963) && GameTalk.GetFlag(7965) && GameTalk.GetFlag(7966) && GameTalk.GetFlag(7967) && GameTalk.GetFlag(7970) && GameTalk.GetFlag(7971) && GameTalk.GetFlag(7972) && GameTalk.GetFlag(7973) && GameTalk.GetFlag(7974) && GameTalk.GetFlag(7975) && GameTalk.GetFlag(7976) && GameTalk.GetFlag(7977) && GameTalk.GetFlag(7978) && GameTalk.GetFlag(7979) && GameTalk.GetFlag(7980) && GameTalk.GetFlag(7981) && GameTalk.GetFlag(7982) && GameTalk.GetFlag(7983) && GameTalk.GetFlag(7984) && GameTalk.GetFlag(7986) && GameTalk.GetFlag(7987) && GameTalk.GetFlag(7988) && GameTalk.GetFlag(8000) && !GameTalk.GetFlag(7601))
		{
          // 7601 is set before the achievement is added. While it stays on, later calls skip this
          // block, so 1905 is not added again through this method.
          GameTalk.FlagON(7601);
          GameTalk.AddAchievement(1905);
        }
	}
}
