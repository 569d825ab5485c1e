/*
 * Sets motions on a block of roles when talked to: motion 2009 for roles 4027 to 4034 and motion
 * 601 for roles 4035 to 4107, leaving out 4052, 4072 and 4080. No call waits for any motion to
 * finish. Roles 4045 and 4054, which Trap4015 and Trap4013 set to motion 2007 with 2009 queued,
 * are among those given 601 here.
 */
using UnityEngine;
using System.Collections;


public class Restart: MonoBehaviour {
  public void OnTalk() {
    StartCoroutine(DoTalk());
  }

  /// <summary>
  /// Nothing yields before the last line, so StartTalk(true), every motion call and
  /// StartTalk(false) all run in the frame OnTalk is called.
  /// </summary>
  public IEnumerator DoTalk() {
    GameTalk.StartTalk(true);


    // Eight roles in a row, 4027 to 4034, get motion 2009.
    GameTalk.SetRoleMotion(4027, 2009);
    GameTalk.SetRoleMotion(4028, 2009);
    GameTalk.SetRoleMotion(4029, 2009);
    GameTalk.SetRoleMotion(4030, 2009);
    GameTalk.SetRoleMotion(4031, 2009);
    GameTalk.SetRoleMotion(4032, 2009);
    GameTalk.SetRoleMotion(4033, 2009);
    GameTalk.SetRoleMotion(4034, 2009);

    // Motion 601 is set in four runs, 4035–4051, 4053–4071, 4073–4079 and 4081–4107, which makes
    // 70 roles in all.
    GameTalk.SetRoleMotion(4035, 601);
    GameTalk.SetRoleMotion(4036, 601);
    GameTalk.SetRoleMotion(4037, 601);
    GameTalk.SetRoleMotion(4038, 601);
    GameTalk.SetRoleMotion(4039, 601);
    GameTalk.SetRoleMotion(4040, 601);
    GameTalk.SetRoleMotion(4041, 601);
    GameTalk.SetRoleMotion(4042, 601);
    GameTalk.SetRoleMotion(4043, 601);
    GameTalk.SetRoleMotion(4044, 601);
    GameTalk.SetRoleMotion(4045, 601);
    GameTalk.SetRoleMotion(4046, 601);
    GameTalk.SetRoleMotion(4047, 601);
    GameTalk.SetRoleMotion(4048, 601);
    GameTalk.SetRoleMotion(4049, 601);
    GameTalk.SetRoleMotion(4050, 601);
    GameTalk.SetRoleMotion(4051, 601);

    // 4052 is not in the list, so this method does not change that role's motion; the same holds
    // for 4072 and 4080.
    GameTalk.SetRoleMotion(4053, 601);
    GameTalk.SetRoleMotion(4054, 601);
    GameTalk.SetRoleMotion(4055, 601);
    GameTalk.SetRoleMotion(4056, 601);
    GameTalk.SetRoleMotion(4057, 601);
    GameTalk.SetRoleMotion(4058, 601);
    GameTalk.SetRoleMotion(4059, 601);
    GameTalk.SetRoleMotion(4060, 601);
    GameTalk.SetRoleMotion(4061, 601);
    GameTalk.SetRoleMotion(4062, 601);
    GameTalk.SetRoleMotion(4063, 601);
    GameTalk.SetRoleMotion(4064, 601);
    GameTalk.SetRoleMotion(4065, 601);
    GameTalk.SetRoleMotion(4066, 601);
    GameTalk.SetRoleMotion(4067, 601);
    GameTalk.SetRoleMotion(4068, 601);
    GameTalk.SetRoleMotion(4069, 601);
    GameTalk.SetRoleMotion(4070, 601);
    GameTalk.SetRoleMotion(4071, 601);

    GameTalk.SetRoleMotion(4073, 601);
    GameTalk.SetRoleMotion(4074, 601);
    GameTalk.SetRoleMotion(4075, 601);
    GameTalk.SetRoleMotion(4076, 601);
    GameTalk.SetRoleMotion(4077, 601);
    GameTalk.SetRoleMotion(4078, 601);
    GameTalk.SetRoleMotion(4079, 601);

    GameTalk.SetRoleMotion(4081, 601);
    GameTalk.SetRoleMotion(4082, 601);
    GameTalk.SetRoleMotion(4083, 601);
    GameTalk.SetRoleMotion(4084, 601);
    GameTalk.SetRoleMotion(4085, 601);
    GameTalk.SetRoleMotion(4086, 601);
    GameTalk.SetRoleMotion(4087, 601);
    GameTalk.SetRoleMotion(4088, 601);
    GameTalk.SetRoleMotion(4089, 601);
    GameTalk.SetRoleMotion(4090, 601);
    GameTalk.SetRoleMotion(4091, 601);
    GameTalk.SetRoleMotion(4092, 601);
    GameTalk.SetRoleMotion(4093, 601);
    GameTalk.SetRoleMotion(4094, 601);
    GameTalk.SetRoleMotion(4095, 601);
    GameTalk.SetRoleMotion(4096, 601);
    GameTalk.SetRoleMotion(4097, 601);
    GameTalk.SetRoleMotion(4098, 601);
    GameTalk.SetRoleMotion(4099, 601);
    GameTalk.SetRoleMotion(4100, 601);
    GameTalk.SetRoleMotion(4101, 601);
    GameTalk.SetRoleMotion(4102, 601);
    GameTalk.SetRoleMotion(4103, 601);
    GameTalk.SetRoleMotion(4104, 601);
    GameTalk.SetRoleMotion(4105, 601);
    GameTalk.SetRoleMotion(4106, 601);
    GameTalk.SetRoleMotion(4107, 601);


    // Talk mode ends at once, because no motion is waited on.
    GameTalk.StartTalk(false);
    yield return null;
  }
}
