/*
 * Plays a sprite-sheet animation by showing one tile of an X by Y grid at a time through the main
 * texture's scale and offset. Start sizes the tiles and shows tile 0. Update then advances the
 * index by m_Increase every m_DelaySecond seconds, either stopping at the last tile, looping, or
 * bouncing in ping-pong mode. The script is disabled while off-screen.
 */
using UnityEngine;

public class M_GIFfast : MonoBehaviour {
	public int m_UVAnimationTileX = 4;
	public int m_UVAnimationTileY = 4;
	public bool m_Loop;
	public bool m_Pingpong;
	public bool m_Stop;
	public float m_DelaySecond;
	private int m_TextureCount;
	private int m_TexureIndex;
	private float m_DeltaTime;
	private Vector2 m_TextureSize;
	
	private int m_Increase = 1;

	// Use this for initialization
	void Start () {
	
		m_TextureSize = new Vector2(1.0f/m_UVAnimationTileX, 1.0f/m_UVAnimationTileY);
		m_TextureCount = m_UVAnimationTileX * m_UVAnimationTileY;
		
		renderer.material.SetTextureScale("_MainTex", m_TextureSize);
		
		setTextureUV();
	}
	
	// Update is called once per frame
	void Update () {

		if(m_Stop){
			return;
		}
	
		if(m_Pingpong && m_Loop){
			Debug.LogError("Pingpong & Loop can't be True at the same time");
			return;
		}
		
		m_DeltaTime += Time.deltaTime;
		
		if(m_DeltaTime < m_DelaySecond){
			return;
		}


		if(m_Pingpong){
			PingpongProgress();
		} else if(m_TexureIndex == m_TextureCount - 1 && !m_Loop){
			m_Stop = true;
			return;
		}
		
		LoopProgress();
		
		// In loop mode this wraps past the last tile back to tile 0.
		m_TexureIndex = m_TexureIndex % m_TextureCount;
		
		setTextureUV();
	}
	
	private void PingpongProgress(){
		// The direction flips only at the two end tiles.
		if(m_TexureIndex == m_TextureCount - 1){
			m_Increase = -1;
		} else if(m_TexureIndex == 0) {
			m_Increase = 1;
		}
	}
	
	private void LoopProgress () {
		m_TexureIndex += m_Increase;
		m_DeltaTime = 0;
	}

	private void setTextureUV(){

		int x = m_TexureIndex % m_UVAnimationTileX;
		int y = m_TexureIndex / m_UVAnimationTileX;
		// Tiles count row by row from the top. In a 4x4 grid, index 5 gives offset (0.25, 0.5).
		Vector2 textureIndex = new Vector2( x * m_TextureSize.x, 1-m_TextureSize.y - y*m_TextureSize.y );
		renderer.material.SetTextureOffset("_MainTex", textureIndex );
	}

	void OnBecameVisible()
	{
		this.enabled = true;	
	}

	void OnBecameInvisible()
	{
		this.enabled = false;	
	}
}
