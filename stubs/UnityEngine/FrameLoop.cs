// The engine stand-in's frame loop (the engine itself is not rebuilt here). Each frame it calls
// Start on new behaviours, Update on live ones, steps the coroutines whose wait is over, destroys
// what was destroyed, then advances the simulated time by a fixed step.
using System;
using System.Collections;
using System.Collections.Generic;
using System.Reflection;

namespace UnityEngine
{
	public static class FrameLoop
	{
		/// <summary>Simulated seconds a frame lasts.</summary>
		public const float DeltaTime = 1f / 30f;

		internal static float s_Time;
		internal static int s_Frame;

		static readonly List<GameObject> s_Objects = new List<GameObject>();
		static readonly List<Component> s_Components = new List<Component>();
		static readonly HashSet<Component> s_Started = new HashSet<Component>();
		static readonly List<Coroutine> s_Coroutines = new List<Coroutine>();
		static readonly List<KeyValuePair<Object, float>> s_Destroys = new List<KeyValuePair<Object, float>>();
		/// <summary>Components whose Awake has run: one added to an inactive object wakes when the object is switched on.</summary>
		static readonly HashSet<Component> s_Awoken = new HashSet<Component>();
		static readonly List<Invocation> s_Invokes = new List<Invocation>();

		/// <summary>A method a behaviour asked to be called by name after a delay (MonoBehaviour.Invoke).</summary>
		sealed class Invocation
		{
			internal MonoBehaviour m_Owner;
			internal string m_Method;
			internal float m_Time;
		}

		/// <summary>Exceptions thrown by scripts; the engine logs them and goes on, and so does the loop.</summary>
		public static readonly List<Exception> Errors = new List<Exception>();

		internal static IEnumerable<GameObject> Objects
		{
			get { return s_Objects.ToArray(); }
		}

		/// <summary>True while any coroutine is running.</summary>
		public static bool Busy
		{
			get { return s_Coroutines.Count > 0; }
		}

		/// <summary>Empties the scene and sets the clock back, for a new start.</summary>
		public static void Reset()
		{
			foreach (GameObject go in s_Objects.ToArray())
				go.DestroyNow();
			s_Objects.Clear();
			s_Components.Clear();
			s_Started.Clear();
			s_Coroutines.Clear();
			s_Destroys.Clear();
			s_Awoken.Clear();
			s_Invokes.Clear();
			Input.s_Pressed.Clear();
			Errors.Clear();
			s_Time = 0f;
			s_Frame = 0;
		}

		internal static void Register(GameObject go)
		{
			s_Objects.Add(go);
		}

		internal static void Unregister(GameObject go)
		{
			s_Objects.Remove(go);
		}

		internal static void Added(Component c)
		{
			s_Components.Add(c);
			if (c.m_GameObject.m_Active)
				Wake(c);
		}

		static void Wake(Component c)
		{
			s_Awoken.Add(c);
			Call(c, "Awake");
			if (IsLive(c))
				Call(c, "OnEnable");
		}

		/// <summary>An object switched on wakes what has not woken and enables the rest; switched off, it disables them.</summary>
		internal static void ActiveChanged(GameObject go)
		{
			foreach (Component c in go.m_Components.ToArray())
			{
				if (!s_Components.Contains(c))
					continue;
				if (!go.m_Active)
				{
					Behaviour b = c as Behaviour;
					if (s_Awoken.Contains(c) && (b == null || b.enabled))
						Call(c, "OnDisable");
				}
				else if (!s_Awoken.Contains(c))
					Wake(c);
				else if (IsLive(c))
					Call(c, "OnEnable");
			}
		}

		internal static void Invoke(MonoBehaviour owner, string method, float time)
		{
			s_Invokes.Add(new Invocation { m_Owner = owner, m_Method = method, m_Time = s_Time + time });
		}

		internal static void CancelInvoke(MonoBehaviour owner)
		{
			s_Invokes.RemoveAll(i => ReferenceEquals(i.m_Owner, owner));
		}

		internal static void Removed(Component c)
		{
			if (IsLive(c))
				Call(c, "OnDisable");
			if (s_Awoken.Remove(c))
				Call(c, "OnDestroy");
			s_Components.Remove(c);
			MonoBehaviour mb = c as MonoBehaviour;
			if (mb != null)
			{
				CancelInvoke(mb);
				StopCoroutines(mb);
			}
		}

		internal static void EnabledChanged(Behaviour b)
		{
			if (b.m_GameObject != null && b.m_GameObject.m_Active && s_Components.Contains(b))
				Call(b, b.enabled ? "OnEnable" : "OnDisable");
		}

		internal static void ScheduleDestroy(Object obj, float delay)
		{
			s_Destroys.Add(new KeyValuePair<Object, float>(obj, s_Time + delay));
		}

		static bool IsLive(Component c)
		{
			if (c.m_Destroyed || c.m_GameObject == null || !c.m_GameObject.m_Active)
				return false;
			Behaviour b = c as Behaviour;
			return b == null || b.enabled;
		}

		/// <summary>Calls a message method the script declares (public or not), as the engine does.</summary>
		public static object Call(Component c, string message, params object[] args)
		{
			MethodInfo m = FindMethod(c.GetType(), message, args.Length);
			if (m == null)
				return null;
			try
			{
				object result = m.Invoke(c, args);
				IEnumerator routine = result as IEnumerator;
				if (routine != null && c is MonoBehaviour)
					return StartCoroutine((MonoBehaviour)c, routine);
				return result;
			}
			catch (TargetInvocationException e)
			{
				Report(e.InnerException);
				return null;
			}
		}

		static readonly Dictionary<(Type, string, int), MethodInfo> s_Methods = new Dictionary<(Type, string, int), MethodInfo>();

		public static MethodInfo FindMethod(Type type, string name, int argCount)
		{
			(Type, string, int) key = (type, name, argCount);
			MethodInfo found;
			if (!s_Methods.TryGetValue(key, out found))
				s_Methods[key] = found = LookUp(type, name, argCount);
			return found;
		}

		static MethodInfo LookUp(Type t, string name, int argCount)
		{
			for (; t != null && t != typeof(MonoBehaviour); t = t.BaseType)
			{
				foreach (MethodInfo m in t.GetMethods(BindingFlags.Instance | BindingFlags.Public | BindingFlags.NonPublic | BindingFlags.DeclaredOnly))
				{
					if (m.Name == name && m.GetParameters().Length == argCount)
						return m;
				}
			}
			return null;
		}

		static void Report(Exception e)
		{
			Errors.Add(e);
			Console.Error.WriteLine("error: " + e);
		}

		internal static Coroutine StartCoroutine(MonoBehaviour owner, IEnumerator routine)
		{
			Coroutine c = new Coroutine(owner, routine);
			s_Coroutines.Add(c);
			Resume(c);
			return c;
		}

		internal static void StopCoroutines(MonoBehaviour owner)
		{
			foreach (Coroutine c in s_Coroutines.ToArray())
			{
				if (ReferenceEquals(c.m_Owner, owner))
					Finish(c);
			}
		}

		/// <summary>Ends every coroutine at once, none of them going on for another.</summary>
		public static void StopAllCoroutines()
		{
			foreach (Coroutine c in s_Coroutines)
				c.m_Done = true;
			s_Coroutines.Clear();
		}

		/// <summary>Runs the routine to its next yield and sets what it waits for.</summary>
		static void Resume(Coroutine c)
		{
			if (c.m_Done)
				return;
			bool more;
			try
			{
				more = c.m_Routine.MoveNext();
			}
			catch (Exception e)
			{
				Report(e);
				more = false;
			}
			if (!more)
			{
				Finish(c);
				return;
			}
			object yielded = c.m_Routine.Current;
			c.m_WaitFrame = s_Frame;
			c.m_WaitUntil = -1f;
			c.m_WaitingOn = null;
			WaitForSeconds seconds = yielded as WaitForSeconds;
			Coroutine other = yielded as Coroutine;
			IEnumerator nested = yielded as IEnumerator;
			if (seconds != null)
				c.m_WaitUntil = s_Time + seconds.m_Seconds;
			else if (nested != null)
				other = StartCoroutine(c.m_Owner, nested);
			if (other != null && !other.m_Done)
			{
				c.m_WaitingOn = other;
				other.m_Waiters.Add(c);
			}
		}

		/// <summary>A routine that ends lets the routines that wait on it go on at once.</summary>
		static void Finish(Coroutine c)
		{
			if (c.m_Done)
				return;
			c.m_Done = true;
			s_Coroutines.Remove(c);
			foreach (Coroutine waiter in c.m_Waiters)
			{
				if (ReferenceEquals(waiter.m_WaitingOn, c))
				{
					waiter.m_WaitingOn = null;
					Resume(waiter);
				}
			}
		}

		static bool Ready(Coroutine c)
		{
			if (c.m_Done || c.m_WaitingOn != null)
				return false;
			if (c.m_WaitUntil >= 0f)
				return Due(c.m_WaitUntil);
			return s_Frame > c.m_WaitFrame;
		}

		/// <summary>Whether a moment has come, allowing for the rounding of the simulated clock.</summary>
		static bool Due(float time)
		{
			return time <= s_Time + 0.0001f;
		}

		/// <summary>Sends the message to every live component that has started.</summary>
		static void SendToStarted(string message)
		{
			foreach (Component c in s_Components.ToArray())
			{
				if (IsLive(c) && s_Started.Contains(c))
					Call(c, message);
			}
		}

		/// <summary>Calls Start on live components that have not started; the engine sends no other message before it.</summary>
		public static void StartPending()
		{
			foreach (Component c in s_Components.ToArray())
			{
				if (IsLive(c) && !s_Started.Contains(c))
				{
					s_Started.Add(c);
					Call(c, "Start");
				}
			}
		}

		/// <summary>One frame.</summary>
		public static void Step()
		{
			StartPending();
			SendToStarted("Update");
			foreach (Coroutine c in s_Coroutines.ToArray())
			{
				if (c.m_Owner == null || !c.m_Owner.gameObject.m_Active)
					Finish(c);
				else if (Ready(c))
					Resume(c);
			}
			foreach (Invocation i in s_Invokes.ToArray())
			{
				if (Due(i.m_Time) && s_Invokes.Remove(i))
					Call(i.m_Owner, i.m_Method);
			}
			SendToStarted("LateUpdate");
			SendToStarted("OnGUI");
			GUI.EndFrame();
			foreach (KeyValuePair<Object, float> d in s_Destroys.ToArray())
			{
				if (Due(d.Value))
				{
					s_Destroys.Remove(d);
					d.Key.DestroyNow();
				}
			}
			s_Frame++;
			s_Time = s_Frame * DeltaTime;
		}

		/// <summary>Steps frames while a coroutine runs, at most maxFrames; returns the frames run.</summary>
		public static int RunWhileBusy(int maxFrames)
		{
			int frames = 0;
			while ((Busy || s_Destroys.Count > 0) && frames < maxFrames)
			{
				Step();
				frames++;
			}
			return frames;
		}
	}
}
