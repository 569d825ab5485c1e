// Stand-in for the Unity engine's GameObject: a named holder of components, kept in the scene's
// list of live objects, found by name or tag. Its transform ties it into the hierarchy of parents
// and children; switching it on or off is an event the player sees, and prints one line.
using System;
using System.Collections.Generic;
using System.Reflection;

namespace UnityEngine
{
	public sealed class GameObject : Object
	{
		internal readonly List<Component> m_Components = new List<Component>();
		internal bool m_Active = true;
		readonly Transform m_Transform;
		/// <summary>What a blank placeholder stands for ("effect"); its copies print that they play.</summary>
		internal string m_PlaysAs;
		readonly bool m_InScene;

		public string tag = "Untagged";
		public int layer;

		public GameObject() : this("New Game Object")
		{
		}

		public GameObject(string name) : this(name, true)
		{
		}

		/// <summary>An asset (a prefab loaded from Resources) is outside the scene: not found, not stepped.</summary>
		internal GameObject(string name, bool inScene)
		{
			this.name = name;
			m_Transform = new Transform();
			Attach(m_Transform);
			m_InScene = inScene;
			if (inScene)
				FrameLoop.Register(this);
		}

		public Transform transform
		{
			get { return m_Transform; }
		}

		public Renderer renderer
		{
			get { return GetComponent<Renderer>(); }
		}

		public Camera camera
		{
			get { return GetComponent<Camera>(); }
		}

		public Animation animation
		{
			get { return GetComponent<Animation>(); }
		}

		/// <summary>Switches this object alone on or off (the engine's older form of SetActive).</summary>
		public bool active
		{
			get { return m_Active; }
			set
			{
				if (m_Active == value)
					return;
				SetActive(value);
				Console.Out.WriteLine("scene: " + name + (value ? " enabled" : " disabled"));
			}
		}

		/// <summary>Switches this object and every object under it on or off.</summary>
		public void SetActiveRecursively(bool state)
		{
			bool changed = false;
			foreach (Transform t in Hierarchy(true))
			{
				if (t.gameObject.m_Active != state)
				{
					t.gameObject.SetActive(state);
					changed = true;
				}
			}
			if (changed)
				Console.Out.WriteLine("scene: " + name + (state ? " enabled" : " disabled"));
		}

		void SetActive(bool value)
		{
			m_Active = value;
			FrameLoop.ActiveChanged(this);
		}

		public T AddComponent<T>() where T : Component
		{
			return (T)AddComponent(typeof(T));
		}

		/// <summary>Components the type requires (RequireComponent) are added first, as in the engine.</summary>
		public Component AddComponent(Type componentType)
		{
			foreach (RequireComponent required in componentType.GetCustomAttributes(typeof(RequireComponent), true))
			{
				if (GetComponent(required.m_Type0) == null)
					AddComponent(required.m_Type0);
			}
			Component component = (Component)Activator.CreateInstance(componentType, true);
			SetSerializedDefaults(component);
			Attach(component);
			if (m_InScene)
				FrameLoop.Added(component);
			return component;
		}

		/// <summary>
		/// A script's public fields the engine keeps (strings, arrays, lists) are never null, as the
		/// engine's serializer makes a new component: empty where nothing set them.
		/// </summary>
		static void SetSerializedDefaults(Component component)
		{
			if (!(component is MonoBehaviour))
				return;
			foreach (FieldInfo field in component.GetType().GetFields(BindingFlags.Instance | BindingFlags.Public))
			{
				if (field.IsInitOnly || field.GetValue(component) != null)
					continue;
				Type type = field.FieldType;
				if (type == typeof(string))
					field.SetValue(component, string.Empty);
				else if (type.IsArray && type.GetArrayRank() == 1)
					field.SetValue(component, Array.CreateInstance(type.GetElementType(), 0));
				else if (type.IsGenericType && type.GetGenericTypeDefinition() == typeof(List<>))
					field.SetValue(component, Activator.CreateInstance(type));
			}
		}

		/// <summary>By class name: an engine class first, else a script class of any loaded assembly.</summary>
		public Component AddComponent(string className)
		{
			Type type = typeof(GameObject).Assembly.GetType("UnityEngine." + className);
			if (type == null)
			{
				foreach (Assembly assembly in AppDomain.CurrentDomain.GetAssemblies())
				{
					type = assembly.GetType(className);
					if (type != null)
						break;
				}
			}
			return type == null || !typeof(Component).IsAssignableFrom(type) ? null : AddComponent(type);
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

		internal Component GetComponent(string type)
		{
			foreach (Component c in m_Components)
			{
				if (!c.m_Destroyed && c.GetType().Name == type)
					return c;
			}
			return null;
		}

		public T[] GetComponentsInChildren<T>() where T : Component
		{
			return GetComponentsInChildren<T>(false);
		}

		public T[] GetComponentsInChildren<T>(bool includeInactive) where T : Component
		{
			List<T> found = new List<T>();
			foreach (Component c in GetComponentsInChildren(typeof(T), includeInactive))
				found.Add((T)c);
			return found.ToArray();
		}

		/// <summary>This object's components, then its children's, depth first.</summary>
		internal List<Component> GetComponentsInChildren(Type type, bool includeInactive)
		{
			List<Component> found = new List<Component>();
			foreach (Transform t in Hierarchy(includeInactive))
			{
				foreach (Component c in t.gameObject.m_Components)
				{
					if (!c.m_Destroyed && type.IsInstanceOfType(c))
						found.Add(c);
				}
			}
			return found;
		}

		/// <summary>This object's transform and those under it, depth first; an inactive object hides its children.</summary>
		List<Transform> Hierarchy(bool includeInactive)
		{
			List<Transform> all = new List<Transform>();
			Collect(m_Transform, includeInactive, all);
			return all;
		}

		static void Collect(Transform t, bool includeInactive, List<Transform> all)
		{
			if (t.m_Destroyed || (!includeInactive && !t.gameObject.m_Active))
				return;
			all.Add(t);
			foreach (Transform child in t.m_Children.ToArray())
				Collect(child, includeInactive, all);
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

		public static GameObject FindGameObjectWithTag(string tag)
		{
			return FindWithTag(tag);
		}

		public static GameObject[] FindGameObjectsWithTag(string tag)
		{
			List<GameObject> found = new List<GameObject>();
			foreach (GameObject go in FrameLoop.Objects)
			{
				if (go.m_Active && go.tag == tag)
					found.Add(go);
			}
			return found.ToArray();
		}

		/// <summary>A copy in the scene, with copies of the components and of the children; the copies wake as the engine wakes them.</summary>
		internal GameObject Copy(Transform parent)
		{
			GameObject copy = new GameObject(parent == null ? name + "(Clone)" : name);
			copy.tag = tag;
			copy.layer = layer;
			copy.m_Active = m_Active;
			if (parent != null)
				copy.m_Transform.parent = parent;
			copy.m_Transform.localPosition = m_Transform.localPosition;
			copy.m_Transform.localRotation = m_Transform.localRotation;
			copy.m_Transform.localScale = m_Transform.localScale;
			List<Component> copied = new List<Component>();
			foreach (Component c in m_Components)
			{
				if (c is Transform || c.m_Destroyed)
					continue;
				Component cc = (Component)c.Duplicate();
				copy.Attach(cc);
				copied.Add(cc);
			}
			foreach (Transform child in m_Transform.m_Children.ToArray())
				child.gameObject.Copy(copy.m_Transform);
			foreach (Component c in copied)
				FrameLoop.Added(c);
			return copy;
		}

		internal override void DestroyNow()
		{
			if (m_Destroyed)
				return;
			foreach (Transform child in m_Transform.m_Children.ToArray())
				child.gameObject.DestroyNow();
			if (m_Transform.parent != null)
				m_Transform.parent.m_Children.Remove(m_Transform);
			foreach (Component c in m_Components.ToArray())
				c.DestroyNow();
			base.DestroyNow();
			FrameLoop.Unregister(this);
		}
	}
}
