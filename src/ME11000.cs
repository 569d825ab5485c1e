/// <summary>
/// Overrides InitStories with one call sequence: setup, movies 300 to 302 each followed by
/// WaitMovieStop, then PlayStory of ME11001.
/// </summary>
public class ME11000 : M_StoryBase {
	protected override void InitStories() {
		Story_Music_Off(0);
		Map_Music_Off(0);
		ChangeAmbientLight (48,63,85);
		CameraFadeTo(1,0);
		CameraEnable("Camera_1");
		Story_Music(49,49,2,0,0,1);
		
		PLay_Movie(300);
		WaitMovieStop();
		PLay_Movie(301);
		WaitMovieStop();
		PLay_Movie(302);
		WaitMovieStop();
		Stop_Movie();
		
		Story_Music_Off(0,3);
		
		PlayStory(1003,"ME11001");
	}
}
