// Stand-in for the Unity engine's GameObject: a named holder of components, kept in the scene's
// list of live objects, found by name or tag.
using System;
using System.Collections.Generic;

namespace UnityEngine
{
	public sealed class GameObject : Object
	{
		internal readonly List<Component> m_Components = new List<Component>();
		internal bool m_Active = true;
		readonly Transform m_Transform;

		public string tag = "Untagged";

		public GameObject() : this("New Game Object")
		{
		}

		public GameObject(string name)
		{
			this.name = name;
			m_Transform = new Transform();
			Attach(m_Transform);
			FrameLoop.Register(this);
		}

		public Transform transform
		{
			get { return m_Transform; }
		}

		public T AddComponent<T>() where T : Component
		{
			return (T)AddComponent(typeof(T));
		}

		public Component AddComponent(Type componentType)
		{
			Component component = (Component)Activator.CreateInstance(componentType, true);
			Attach(component);
			FrameLoop.Added(component);
			return component;
		}

		void Attach(Component component)
		{
			component.m_GameObject = this;
			m_Components.Add(component);
		}

		public T GetComponent<T>() where T : Component
		{
			return (T)GetComponent(typeof(T));
		}

		public Component GetComponent(Type type)
		{
			foreach (Component c in m_Components)
			{
				if (!c.m_Destroyed && type.IsInstanceOfType(c))
					return c;
			}
			return null;
		}

		/// <summary>Only objects that are active are found, as in the engine.</summary>
		public static GameObject Find(string name)
		{
			foreach (GameObject go in FrameLoop.Objects)
			{
				if (go.m_Active && go.name == name)
					return go;
			}
			return null;
		}

		public static GameObject FindWithTag(string tag)
		{
			foreach (GameObject go in FrameLoop.Objects)
			{
				if (go.m_Active && go.tag == tag)
					return go;
			}
			return null;
		}

		internal override void DestroyNow()
		{
			foreach (Component c in m_Components.ToArray())
				c.DestroyNow();
			base.DestroyNow();
			FrameLoop.Unregister(this);
		}
	}
}
