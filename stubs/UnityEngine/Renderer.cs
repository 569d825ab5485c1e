// Stand-in for the Unity engine's Renderer: draws nothing; keeps whether it shows, its shadow flags
// and its materials. Reading material gives the renderer its own copy of its first material, as in
// the engine, so changing it leaves others that share the material alone.
namespace UnityEngine
{
	public class Renderer : Component
	{
		Material[] m_Materials = new Material[0];
		bool m_OwnMaterial;

		public bool enabled { get; set; } = true;

		public bool castShadows { get; set; }

		public bool receiveShadows { get; set; }

		/// <summary>A renderer with no material gets a blank one: the art is not in the first commit.</summary>
		public Material material
		{
			get
			{
				if (!m_OwnMaterial)
					material = m_Materials.Length > 0 && m_Materials[0] != null ? new Material(m_Materials[0]) : new Material((Shader)null);
				return m_Materials[0];
			}
			set
			{
				if (m_Materials.Length == 0)
					m_Materials = new Material[1];
				m_Materials[0] = value;
				m_OwnMaterial = true;
			}
		}

		public Material[] sharedMaterials
		{
			get { return (Material[])m_Materials.Clone(); }
			set
			{
				m_Materials = (Material[])value.Clone();
				m_OwnMaterial = false;
			}
		}

		internal override Object Duplicate()
		{
			Renderer copy = (Renderer)base.Duplicate();
			copy.m_Materials = (Material[])m_Materials.Clone();
			copy.m_OwnMaterial = false;
			return copy;
		}
	}
}
