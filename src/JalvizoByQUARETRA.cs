/*
 * Static scripted routines for one area. Test shows and closes a placeholder message.
 * RestartOnTrapDie is a coroutine that plays a death sequence and puts the player back at a fixed
 * spot on map 21001. Restart resets a large set of roles and flags in a single synchronous call.
 * The coroutines start their nested waits on Swd6Application.instance rather than on a component
 * of this class, which is why they can be static; that instance must exist when they run. The only
 * state held here is m_IsTrapDie, which only RestartOnTrapDie writes.
 */
using System.Collections;
using UnityEngine;
using iGUI;

public class JalvizoByQUARETRA : MonoBehaviour
{
	/// <summary>
	/// True from the first step of RestartOnTrapDie until just after the map change and camera
	/// setup, and false otherwise as far as this class is concerned; the fade back and the player
	/// unlock still run after it turns false.
	/// </summary>
	public static bool m_IsTrapDie = false;
	
	/// <summary>
	/// Yields on a talk message built from -1 and "Test", closes it, then waits one more frame
	/// before ending.
	/// </summary>
	public static IEnumerator Test()
	{
		yield return Swd6Application.instance.StartCoroutine( GameTalk.WaitTalkMsg( -1, "Test" ) );
		GameTalk.CloseTalkMsg();
		yield return null;
	}
	
	/// <summary>
	/// Must be started as a coroutine. Each wait is a nested coroutine on the application instance,
	/// so the steps below run strictly in order across frames.
	/// </summary>
	public static IEnumerator RestartOnTrapDie()
	{
		m_IsTrapDie = true;
		// The 0.3 second pause comes before the player is locked, so the player keeps control for
		// that short time after the flag is raised.
		yield return Swd6Application.instance.StartCoroutine( GameTalk.WaitTime( 0.3f ) );
		GameTalk.LockPlayer( true );
		GameTalk.PlayDieSound();
		// The health restore and map change run only after this fade call completes. The matching
		// fade with 0f below runs only after them, so the reposition falls between the two fade
		// calls.
		yield return Swd6Application.instance.StartCoroutine( GameTalk.WaitFadeTime( 1f, 0.5f ) );
		GameTalk.RestoreHealth( -1, 99999, 0, 0 );
		// The position and angle on map 21001 are fixed values. The angle 266.6 is passed again to
		// SetCameraData, so both calls receive the same angle value.
		GameTalk.ChangeMap( 21001, 43.863f, -3.336f, -8.226f, 266.6f );
		GameTalk.SetCameraData( 5.5f, 266.6f, 21.399f );
		// The flag is cleared before the 1.5 second wait and the fade back, so code reading it
		// sees false while the player is still locked.
		m_IsTrapDie = false;
		yield return Swd6Application.instance.StartCoroutine( GameTalk.WaitTime( 1.5f ) );
		yield return Swd6Application.instance.StartCoroutine( GameTalk.WaitFadeTime( 0f, 0.5f ) );
		// Unlocking is the last step, so the player gets control back only after the fade back has
		// finished.
		GameTalk.LockPlayer( false );
	}
	
	/// <summary>
	/// Runs entirely in one call with no waits, so it is invoked directly rather than through
	/// StartCoroutine; every change below takes effect in the order written.
	/// </summary>
	public static void Restart()
	{
		GameTalk.PlaySound( 5024, 1 );
		// Roles 4027 to 4034 get motion 2009, except 4031, which gets 2007.
		GameTalk.SetRoleMotion( 4027, 2009 );
		GameTalk.SetRoleMotion( 4028, 2009 );
		GameTalk.SetRoleMotion( 4029, 2009 );
		GameTalk.SetRoleMotion( 4030, 2009 );
		GameTalk.SetRoleMotion( 4031, 2007 );
		GameTalk.SetRoleMotion( 4032, 2009 );
		GameTalk.SetRoleMotion( 4033, 2009 );
		GameTalk.SetRoleMotion( 4034, 2009 );
		// Roles 4035 to 4107 get motion 601, which is 70 calls. Roles 4052, 4072 and 4080 have no
		// call here and keep whatever motion they already had.
		GameTalk.SetRoleMotion( 4035, 601 );
		GameTalk.SetRoleMotion( 4036, 601 );
		GameTalk.SetRoleMotion( 4037, 601 );
		GameTalk.SetRoleMotion( 4038, 601 );
		GameTalk.SetRoleMotion( 4039, 601 );
		GameTalk.SetRoleMotion( 4040, 601 );
		GameTalk.SetRoleMotion( 4041, 601 );
		GameTalk.SetRoleMotion( 4042, 601 );
		GameTalk.SetRoleMotion( 4043, 601 );
		GameTalk.SetRoleMotion( 4044, 601 );
		GameTalk.SetRoleMotion( 4045, 601 );
		GameTalk.SetRoleMotion( 4046, 601 );
		GameTalk.SetRoleMotion( 4047, 601 );
		GameTalk.SetRoleMotion( 4048, 601 );
		GameTalk.SetRoleMotion( 4049, 601 );
		GameTalk.SetRoleMotion( 4050, 601 );
		GameTalk.SetRoleMotion( 4051, 601 );
		GameTalk.SetRoleMotion( 4053, 601 );
		GameTalk.SetRoleMotion( 4054, 601 );
		GameTalk.SetRoleMotion( 4055, 601 );
		GameTalk.SetRoleMotion( 4056, 601 );
		GameTalk.SetRoleMotion( 4057, 601 );
		GameTalk.SetRoleMotion( 4058, 601 );
		GameTalk.SetRoleMotion( 4059, 601 );
		GameTalk.SetRoleMotion( 4060, 601 );
		GameTalk.SetRoleMotion( 4061, 601 );
		GameTalk.SetRoleMotion( 4062, 601 );
		GameTalk.SetRoleMotion( 4063, 601 );
		GameTalk.SetRoleMotion( 4064, 601 );
		GameTalk.SetRoleMotion( 4065, 601 );
		GameTalk.SetRoleMotion( 4066, 601 );
		GameTalk.SetRoleMotion( 4067, 601 );
		GameTalk.SetRoleMotion( 4068, 601 );
		GameTalk.SetRoleMotion( 4069, 601 );
		GameTalk.SetRoleMotion( 4070, 601 );
		GameTalk.SetRoleMotion( 4071, 601 );
		GameTalk.SetRoleMotion( 4073, 601 );
		GameTalk.SetRoleMotion( 4074, 601 );
		GameTalk.SetRoleMotion( 4075, 601 );
		GameTalk.SetRoleMotion( 4076, 601 );
		GameTalk.SetRoleMotion( 4077, 601 );
		GameTalk.SetRoleMotion( 4078, 601 );
		GameTalk.SetRoleMotion( 4079, 601 );
		GameTalk.SetRoleMotion( 4081, 601 );
		GameTalk.SetRoleMotion( 4082, 601 );
		GameTalk.SetRoleMotion( 4083, 601 );
		GameTalk.SetRoleMotion( 4084, 601 );
		GameTalk.SetRoleMotion( 4085, 601 );
		GameTalk.SetRoleMotion( 4086, 601 );
		GameTalk.SetRoleMotion( 4087, 601 );
		GameTalk.SetRoleMotion( 4088, 601 );
		GameTalk.SetRoleMotion( 4089, 601 );
		GameTalk.SetRoleMotion( 4090, 601 );
		GameTalk.SetRoleMotion( 4091, 601 );
		GameTalk.SetRoleMotion( 4092, 601 );
		GameTalk.SetRoleMotion( 4093, 601 );
		GameTalk.SetRoleMotion( 4094, 601 );
		GameTalk.SetRoleMotion( 4095, 601 );
		GameTalk.SetRoleMotion( 4096, 601 );
		GameTalk.SetRoleMotion( 4097, 601 );
		GameTalk.SetRoleMotion( 4098, 601 );
		GameTalk.SetRoleMotion( 4099, 601 );
		GameTalk.SetRoleMotion( 4100, 601 );
		GameTalk.SetRoleMotion( 4101, 601 );
		GameTalk.SetRoleMotion( 4102, 601 );
		GameTalk.SetRoleMotion( 4103, 601 );
		GameTalk.SetRoleMotion( 4104, 601 );
		GameTalk.SetRoleMotion( 4105, 601 );
		GameTalk.SetRoleMotion( 4106, 601 );
		GameTalk.SetRoleMotion( 4107, 601 );
		// Clears the 80 consecutive flags 7227 through 7306.
		GameTalk.FlagOFF( 7227 );
		GameTalk.FlagOFF( 7228 );
		GameTalk.FlagOFF( 7229 );
		GameTalk.FlagOFF( 7230 );
		GameTalk.FlagOFF( 7231 );
		GameTalk.FlagOFF( 7232 );
		GameTalk.FlagOFF( 7233 );
		GameTalk.FlagOFF( 7234 );
		GameTalk.FlagOFF( 7235 );
		GameTalk.FlagOFF( 7236 );
		GameTalk.FlagOFF( 7237 );
		GameTalk.FlagOFF( 7238 );
		GameTalk.FlagOFF( 7239 );
		GameTalk.FlagOFF( 7240 );
		GameTalk.FlagOFF( 7241 );
		GameTalk.FlagOFF( 7242 );
		GameTalk.FlagOFF( 7243 );
		GameTalk.FlagOFF( 7244 );
		GameTalk.FlagOFF( 7245 );
		GameTalk.FlagOFF( 7246 );
		GameTalk.FlagOFF( 7247 );
		GameTalk.FlagOFF( 7248 );
		GameTalk.FlagOFF( 7249 );
		GameTalk.FlagOFF( 7250 );
		GameTalk.FlagOFF( 7251 );
		GameTalk.FlagOFF( 7252 );
		GameTalk.FlagOFF( 7253 );
		GameTalk.FlagOFF( 7254 );
		GameTalk.FlagOFF( 7255 );
		GameTalk.FlagOFF( 7256 );
		GameTalk.FlagOFF( 7257 );
		GameTalk.FlagOFF( 7258 );
		GameTalk.FlagOFF( 7259 );
		GameTalk.FlagOFF( 7260 );
		GameTalk.FlagOFF( 7261 );
		GameTalk.FlagOFF( 7262 );
		GameTalk.FlagOFF( 7263 );
		GameTalk.FlagOFF( 7264 );
		GameTalk.FlagOFF( 7265 );
		GameTalk.FlagOFF( 7266 );
		GameTalk.FlagOFF( 7267 );
		GameTalk.FlagOFF( 7268 );
		GameTalk.FlagOFF( 7269 );
		GameTalk.FlagOFF( 7270 );
		GameTalk.FlagOFF( 7271 );
		GameTalk.FlagOFF( 7272 );
		GameTalk.FlagOFF( 7273 );
		GameTalk.FlagOFF( 7274 );
		GameTalk.FlagOFF( 7275 );
		GameTalk.FlagOFF( 7276 );
		GameTalk.FlagOFF( 7277 );
		GameTalk.FlagOFF( 7278 );
		GameTalk.FlagOFF( 7279 );
		GameTalk.FlagOFF( 7280 );
		GameTalk.FlagOFF( 7281 );
		GameTalk.FlagOFF( 7282 );
		GameTalk.FlagOFF( 7283 );
		GameTalk.FlagOFF( 7284 );
		GameTalk.FlagOFF( 7285 );
		GameTalk.FlagOFF( 7286 );
		GameTalk.FlagOFF( 7287 );
		GameTalk.FlagOFF( 7288 );
		GameTalk.FlagOFF( 7289 );
		GameTalk.FlagOFF( 7290 );
		GameTalk.FlagOFF( 7291 );
		GameTalk.FlagOFF( 7292 );
		GameTalk.FlagOFF( 7293 );
		GameTalk.FlagOFF( 7294 );
		GameTalk.FlagOFF( 7295 );
		GameTalk.FlagOFF( 7296 );
		GameTalk.FlagOFF( 7297 );
		GameTalk.FlagOFF( 7298 );
		GameTalk.FlagOFF( 7299 );
		GameTalk.FlagOFF( 7300 );
		GameTalk.FlagOFF( 7301 );
		GameTalk.FlagOFF( 7302 );
		GameTalk.FlagOFF( 7303 );
		GameTalk.FlagOFF( 7304 );
		GameTalk.FlagOFF( 7305 );
		GameTalk.FlagOFF( 7306 );
		// For each of roles 4007 to 4026 except 4012, DisableRole and HideRole are called with
		// false and then motion 601 is set, in that order. That covers 19 roles; this method
		// leaves 4012 untouched.
		GameTalk.DisableRole( 4007, false );
		GameTalk.HideRole( 4007, false );
		GameTalk.SetRoleMotion( 4007, 601 );
		GameTalk.DisableRole( 4008, false );
		GameTalk.HideRole( 4008, false );
		GameTalk.SetRoleMotion( 4008, 601 );
		GameTalk.DisableRole( 4009, false );
		GameTalk.HideRole( 4009, false );
		GameTalk.SetRoleMotion( 4009, 601 );
		GameTalk.DisableRole( 4010, false );
		GameTalk.HideRole( 4010, false );
		GameTalk.SetRoleMotion( 4010, 601 );
		GameTalk.DisableRole( 4011, false );
		GameTalk.HideRole( 4011, false );
		GameTalk.SetRoleMotion( 4011, 601 );
		GameTalk.DisableRole( 4013, false );
		GameTalk.HideRole( 4013, false );
		GameTalk.SetRoleMotion( 4013, 601 );
		GameTalk.DisableRole( 4014, false );
		GameTalk.HideRole( 4014, false );
		GameTalk.SetRoleMotion( 4014, 601 );
		GameTalk.DisableRole( 4015, false );
		GameTalk.HideRole( 4015, false );
		GameTalk.SetRoleMotion( 4015, 601 );
		GameTalk.DisableRole( 4016, false );
		GameTalk.HideRole( 4016, false );
		GameTalk.SetRoleMotion( 4016, 601 );
		GameTalk.DisableRole( 4017, false );
		GameTalk.HideRole( 4017, false );
		GameTalk.SetRoleMotion( 4017, 601 );
		GameTalk.DisableRole( 4018, false );
		GameTalk.HideRole( 4018, false );
		GameTalk.SetRoleMotion( 4018, 601 );
		GameTalk.DisableRole( 4019, false );
		GameTalk.HideRole( 4019, false );
		GameTalk.SetRoleMotion( 4019, 601 );
		GameTalk.DisableRole( 4020, false );
		GameTalk.HideRole( 4020, false );
		GameTalk.SetRoleMotion( 4020, 601 );
		GameTalk.DisableRole( 4021, false );
		GameTalk.HideRole( 4021, false );
		GameTalk.SetRoleMotion( 4021, 601 );
		GameTalk.DisableRole( 4022, false );
		GameTalk.HideRole( 4022, false );
		GameTalk.SetRoleMotion( 4022, 601 );
		GameTalk.DisableRole( 4023, false );
		GameTalk.HideRole( 4023, false );
		GameTalk.SetRoleMotion( 4023, 601 );
		GameTalk.DisableRole( 4024, false );
		GameTalk.HideRole( 4024, false );
		GameTalk.SetRoleMotion( 4024, 601 );
		GameTalk.DisableRole( 4025, false );
		GameTalk.HideRole( 4025, false );
		GameTalk.SetRoleMotion( 4025, 601 );
		GameTalk.DisableRole( 4026, false );
		GameTalk.HideRole( 4026, false );
		GameTalk.SetRoleMotion( 4026, 601 );
		// Clears the 21 consecutive flags 7007 through 7027. This is the last step, after all role
		// updates.
		GameTalk.FlagOFF( 7007 );
		GameTalk.FlagOFF( 7008 );
		GameTalk.FlagOFF( 7009 );
		GameTalk.FlagOFF( 7010 );
		GameTalk.FlagOFF( 7011 );
		GameTalk.FlagOFF( 7012 );
		GameTalk.FlagOFF( 7013 );
		GameTalk.FlagOFF( 7014 );
		GameTalk.FlagOFF( 7015 );
		GameTalk.FlagOFF( 7016 );
		GameTalk.FlagOFF( 7017 );
		GameTalk.FlagOFF( 7018 );
		GameTalk.FlagOFF( 7019 );
		GameTalk.FlagOFF( 7020 );
		GameTalk.FlagOFF( 7021 );
		GameTalk.FlagOFF( 7022 );
		GameTalk.FlagOFF( 7023 );
		GameTalk.FlagOFF( 7024 );
		GameTalk.FlagOFF( 7025 );
		GameTalk.FlagOFF( 7026 );
		GameTalk.FlagOFF( 7027 );
	}
}
