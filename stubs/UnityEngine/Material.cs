// Stand-in for the Unity engine's Material: keeps the shader properties scripts set and read back.
using System.Collections.Generic;

namespace UnityEngine
{
	public class Material : Object
	{
		Dictionary<string, float> m_Floats = new Dictionary<string, float>();
		Dictionary<string, Color> m_Colors = new Dictionary<string, Color>();
		Dictionary<string, Vector2> m_Offsets = new Dictionary<string, Vector2>();
		Dictionary<string, Vector2> m_Scales = new Dictionary<string, Vector2>();

		/// <summary>
		/// The shader argument is ignored in this stub, unlike Unity, where the new material uses
		/// that shader; every property starts unset, so each getter returns its default.
		/// </summary>
		public Material(Shader shader)
		{
		}

		/// <summary>A copy with the source's name and properties.</summary>
		public Material(Material source)
		{
			name = source.name;
			m_Floats = new Dictionary<string, float>(source.m_Floats);
			m_Colors = new Dictionary<string, Color>(source.m_Colors);
			m_Offsets = new Dictionary<string, Vector2>(source.m_Offsets);
			m_Scales = new Dictionary<string, Vector2>(source.m_Scales);
		}

		/// <summary>A property never set reads as the engine's default for it.</summary>
		static T Get<T>(Dictionary<string, T> values, string propertyName, T unset)
		{
			T value;
			return values.TryGetValue(propertyName, out value) ? value : unset;
		}

		public void SetFloat(string propertyName, float value)
		{
			m_Floats[propertyName] = value;
		}

		public float GetFloat(string propertyName)
		{
			return Get(m_Floats, propertyName, 0f);
		}

		public void SetColor(string propertyName, Color color)
		{
			m_Colors[propertyName] = color;
		}

		public Color GetColor(string propertyName)
		{
			return Get(m_Colors, propertyName, new Color(0f, 0f, 0f, 0f));
		}

		public void SetTextureOffset(string propertyName, Vector2 offset)
		{
			m_Offsets[propertyName] = offset;
		}

		public Vector2 GetTextureOffset(string propertyName)
		{
			return Get(m_Offsets, propertyName, new Vector2(0f, 0f));
		}

		public void SetTextureScale(string propertyName, Vector2 scale)
		{
			m_Scales[propertyName] = scale;
		}

		public Vector2 GetTextureScale(string propertyName)
		{
			return Get(m_Scales, propertyName, new Vector2(1f, 1f));
		}
	}
}
