// Stand-in for the Unity engine's Object (the engine itself is not rebuilt here): a destroyed
// object compares equal to null and converts to false, as in the engine.
using System;

namespace UnityEngine
{
	public class Object
	{
		internal bool m_Destroyed;
		string m_Name = string.Empty;

		public virtual string name
		{
			get { return m_Name; }
			set { m_Name = value; }
		}

		static bool IsNull(Object o)
		{
			return ReferenceEquals(o, null) || o.m_Destroyed;
		}

		public static bool operator ==(Object x, Object y)
		{
			bool xNull = IsNull(x), yNull = IsNull(y);
			if (xNull || yNull)
				return xNull && yNull;
			return ReferenceEquals(x, y);
		}

		public static bool operator !=(Object x, Object y)
		{
			return !(x == y);
		}

		public static implicit operator bool(Object exists)
		{
			return !IsNull(exists);
		}

		public override bool Equals(object other)
		{
			return this == (other as Object);
		}

		public override int GetHashCode()
		{
			return base.GetHashCode();
		}

		/// <summary>The engine destroys at the end of the frame; so does the stand-in's loop.</summary>
		public static void Destroy(Object obj)
		{
			Destroy(obj, 0f);
		}

		public static void Destroy(Object obj, float t)
		{
			if (!IsNull(obj))
				FrameLoop.ScheduleDestroy(obj, t);
		}

		/// <summary>A copy: a GameObject is copied into the scene with its components and children.</summary>
		public static Object Instantiate(Object original)
		{
			GameObject go = original as GameObject;
			if (go == null)
				return original.Duplicate();
			GameObject copy = go.Copy(null);
			if (go.m_PlaysAs != null)
				Console.Out.WriteLine(go.m_PlaysAs + ": " + go.name);
			return copy;
		}

		/// <summary>A field-by-field copy; kinds that own other objects copy those too.</summary>
		internal virtual Object Duplicate()
		{
			Object copy = (Object)MemberwiseClone();
			copy.m_Destroyed = false;
			return copy;
		}

		/// <summary>What destroying does to this kind of object; the loop calls it.</summary>
		internal virtual void DestroyNow()
		{
			m_Destroyed = true;
		}

		public override string ToString()
		{
			return name;
		}
	}
}
