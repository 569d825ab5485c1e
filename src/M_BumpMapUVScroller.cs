using UnityEngine;

public class M_BumpMapUVScroller : MonoBehaviour {

	//Just an approach to scroll the bump map in _BumpMap_ST.zw parameter of the bump map's texture uv. You can use for scroll animating the water or something like that.

	public float m_VerticalSpeed = 0.1f;
	public float m_HorizontalSpeed = 0.1f;
	
	private Material m_Material;


	// Use this for initialization
	void Start () {
		if( !this.renderer ) 
			return;

		// Reading renderer.material gives this object its own copy, so other objects with the same
		// material do not scroll.
		m_Material = this.renderer.material;
	}
	
	// Update is called once per frame
	void Update () {
		if( m_Material == null )
			return;

		// Offset comes from total elapsed time, not per-frame sums: speed 0.1 at 5 s gives 0.5.
		float offsetVertical	= Time.time * m_VerticalSpeed;
		float offsetHolizontal	= Time.time * m_HorizontalSpeed;

		m_Material.SetTextureOffset("_BumpMap", new Vector2(offsetHolizontal,offsetVertical));
	}
}
