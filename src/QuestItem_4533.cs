/*
 * Handles talking to one of five roles, 6532 to 6536, while quest 4533 is held. Each ID has its
 * own flag, 7157 to 7161, so each role gives two of item 1600 only once. The flag is set right
 * after the item is given. The role is disabled after talk mode ends, and only when it gave an
 * item during this talk.
 */
using UnityEngine;
using System.Collections;
using HutongGames.PlayMaker;

public class QuestItem_4533 : MonoBehaviour
{
	public IEnumerator DoTalk()
	{
		// Stays false for any other ID, when the quest is not held, or when the flag is already
		// set, so in those cases the role stays.
		bool del = false;
		
		// The ID is read before any branch, because the same value is needed at the end for
		// DisableRole.
		int ID = GameTalk.GetNpcID();
		GameTalk.StartTalk(true);
		
		if( GameTalk.HasQuest(4533) )//天空抹布
		{
			if( ID == 6532 )
			{
				if( GameTalk.GetFlag(7157) == false )
				{
					GameTalk.AddItem( 1600, 2, true );  //鯤魚的骨頭
					GameTalk.FlagON(7157);
					
					del = true;
				}
			}
			else if( ID == 6533 )
			{
				if( GameTalk.GetFlag(7158) == false )
				{
					GameTalk.AddItem( 1600, 2, true );  //鯤魚的骨頭
					GameTalk.FlagON(7158);
					
					del = true;
				}
			}
			else if( ID == 6534 )
			{
				if( GameTalk.GetFlag(7159) == false )
				{
					GameTalk.AddItem( 1600, 2, true );  //鯤魚的骨頭
					GameTalk.FlagON(7159);
					
					del = true;
				}
			}
			else if( ID == 6535 )
			{
				if( GameTalk.GetFlag(7160) == false )
				{
					GameTalk.AddItem( 1600, 2, true );  //鯤魚的骨頭
					GameTalk.FlagON(7160);
					
					del = true;
				}
			}
			else if( ID == 6536 )
			{
				if( GameTalk.GetFlag(7161) == false )
				{
					GameTalk.AddItem( 1600, 2, true );  //鯤魚的骨頭
					GameTalk.FlagON(7161);
					
					del = true;
				}
			}
		}
		
		GameTalk.StartTalk(false);
		
		if( del )
		{
			GameTalk.DisableRole( ID, true );
		}
		
		yield return null;
	}
}
