using System;
using System.Collections;
using System.Collections.Generic;
using System.Globalization;
using System.IO;
using System.Reflection;
using System.Text.RegularExpressions;
using UnityEngine;
using iGUI;

/// <summary>
/// The program's start. It builds the start scene (the application object, the menu camera and
/// its listener), runs the new game's talk, then reads the player's actions, one a line, standing
/// in for the 3D world the player walks in:
///     &lt;ClassName&gt; [EntryMethod] [npcId]
/// puts the script of that class on an object of the scene (once; an object of that name that holds
/// it already, set up as a scene would be, is taken) and starts its entry, as the
/// game does when the player talks to an NPC, steps on an event or picks up a quest. With no entry
/// named it takes OnTalk where the class declares one, else DoTalk; a cutscene is played with
/// GameTalk.PlayStory; any other component just runs its Awake, Start and Update. npcId is what
/// GameTalk.GetNpcID answers during that talk; without it, the number the class name ends with.
/// A newly placed script's Start runs before its entry, as the engine sends nothing before Start.
/// An entry that takes a Collider (OnTriggerEnter, OnTriggerExit) gets the player's: the player
/// walking into or out of the trigger. A static entry (JalvizoByQUARETRA RestartOnTrapDie, the
/// player dying in a trap) is called as the engine calls it. An entry that takes one string, int or
/// float (M_PlaySound PlaySound bell, an animation event's handler) gets the rest of the line as that
/// value. press &lt;key&gt; (a KeyCode or KEY_ACTION name: press Space, press KA_SENDSKILL) presses
/// that key for the coming frame and runs the frames as any action does. travel &lt;mapId&gt; takes
/// the player to that map at its origin, facing 0 (GameTalk.ChangeMap), and runs the frames.
/// While a menu, a question or the naming screen is open, the next line answers it.
/// A screen of the GUI add-on (a script holding iGUI elements) gets its elements when placed, as
/// the GUI editor links them; then &lt;Screen&gt; &lt;element&gt; clicks that element and
/// &lt;Screen&gt; &lt;element&gt; &lt;value&gt; enters the value (an option's index in a list, a number);
/// an entry taking one element (e.g. HoverAnimation_MouseOver) gets the element its name begins with.
/// For a script that draws its own buttons (OnGUI), &lt;ClassName&gt; &lt;button text&gt; clicks the button.
/// </summary>
public static class Program
{
	/// <summary>Frames an action may run before the program stops waiting for it (20 simulated minutes).</summary>
	const int MaxFrames = 36000;

	static TextReader s_Input;
	static bool s_Echo;
	static bool s_InputEnded;
	static readonly Dictionary<string, Component> s_Placed = new Dictionary<string, Component>();
	static Collider s_PlayerCollider;
	static readonly Dictionary<string, Type> s_Scripts = new Dictionary<string, Type>();

	public static int Main(string[] args)
	{
		CultureInfo.DefaultThreadCurrentCulture = CultureInfo.InvariantCulture;
		CultureInfo.CurrentCulture = CultureInfo.InvariantCulture;
		Console.OutputEncoding = System.Text.Encoding.UTF8;
		Run(Console.In, Console.IsInputRedirected);
		return 0;
	}

	/// <summary>Runs the game on these actions; echo repeats each line read, for a reader of the output.</summary>
	public static void Run(TextReader input, bool echo)
	{
		s_Input = input;
		s_Echo = echo;
		s_InputEnded = false;
		s_Placed.Clear();
		StartScene();
		Act("NewGame");
		string line;
		while ((line = ReadAnswer()) != null)
			Act(line);
	}

	static void StartScene()
	{
		FrameLoop.Reset();
		new GameObject("Swd6Application").AddComponent<Swd6Application>();
		new GameObject("Menu Listener").AddComponent<AudioListener>();
		new GameObject("Camera").AddComponent<Camera>();
		GameObject player = new GameObject("Player");
		player.tag = "Player";
		s_PlayerCollider = player.AddComponent<Collider>();
	}

	/// <summary>The next input line, or null once input has ended.</summary>
	public static string ReadAnswer()
	{
		if (s_InputEnded)
			return null;
		string line = s_Input.ReadLine();
		if (line == null)
			s_InputEnded = true;
		else if (s_Echo)
			Console.Out.WriteLine("> " + line);
		return line;
	}

	/// <summary>A script class of the game by its name, or null.</summary>
	public static Type FindScript(string className)
	{
		Type type;
		if (!s_Scripts.TryGetValue(className, out type))
		{
			type = typeof(Program).Assembly.GetType(className);
			if (type != null && (!typeof(MonoBehaviour).IsAssignableFrom(type) || type.IsAbstract))
				type = null;
			s_Scripts[className] = type;
		}
		return type;
	}

	static bool IsStory(Type type)
	{
		for (; type != null; type = type.BaseType)
		{
			if (type.Name == "M_StoryBase")
				return true;
		}
		return false;
	}

	/// <summary>Carries out one action line, then lets what it started run.</summary>
	public static void Act(string line)
	{
		string[] parts = line.Split((char[])null, StringSplitOptions.RemoveEmptyEntries);
		if (parts.Length == 0)
			return;
		string className = parts[0];
		if (className == "press" && parts.Length == 2)
		{
			Input.Press(parts[1]);
			RunFrames();
			return;
		}
		int mapId;
		if (className == "travel" && parts.Length == 2 && int.TryParse(parts[1], out mapId))
		{
			GameTalk.ChangeMap(mapId, 0f, 0f, 0f, 0f);
			RunFrames();
			return;
		}
		Type type = FindScript(className);
		if (type == null)
		{
			Console.Out.WriteLine("there is no script " + className);
			return;
		}
		int npcId;
		string entry = null;
		if (parts.Length > 1 && !int.TryParse(parts[1], out npcId))
			entry = parts[1];
		string value = parts.Length > 2 ? string.Join(" ", parts, 2, parts.Length - 2) : null;
		object typed = TypedValue(type, entry, value);
		if (typed != null || !int.TryParse(parts[parts.Length - 1], out npcId))
		{
			Match number = Regex.Match(className, "[0-9]+$");
			npcId = number.Success ? int.Parse(number.Value) : 0;
		}
		Swd6Application.instance.m_ExploreSystem.m_TalkNpcID = npcId;
		if (GameTalk.IsNpcGone(npcId))
			return;

		if (IsStory(type) && entry == null)
			GameTalk.PlayStory(Swd6Application.instance.m_GameDataSystem.m_MapID, className);
		else
			Start(className, type, entry, value, typed);
		RunFrames();
	}

	/// <summary>The typed value as the entry's one string, int or float parameter takes it, else null.</summary>
	static object TypedValue(Type type, string entry, string value)
	{
		MethodInfo method = entry == null || value == null ? null : FrameLoop.FindMethod(type, entry, 1);
		Type parameter = method == null ? null : method.GetParameters()[0].ParameterType;
		int whole;
		float number;
		if (parameter == typeof(string))
			return value;
		if (parameter == typeof(int) && int.TryParse(value, out whole))
			return whole;
		if (parameter == typeof(float) && float.TryParse(value, out number))
			return number;
		return null;
	}

	static void Start(string className, Type type, string entry, string value, object typed)
	{
		Component script;
		if (!s_Placed.TryGetValue(className, out script) || script == null)
		{
			GameObject placed = GameObject.Find(className);
			script = placed == null ? null : placed.GetComponent(type);
			if (script == null)
			{
				script = new GameObject(className).AddComponent(type);
				SetUpElements(script);
			}
			s_Placed[className] = script;
		}
		FrameLoop.StartPending();
		if (entry == null)
		{
			if (FrameLoop.FindMethod(type, "OnTalk", 0) != null)
				entry = "OnTalk";
			else if (FrameLoop.FindMethod(type, "DoTalk", 0) != null)
				entry = "DoTalk";
			else
				return;
		}
		MethodInfo oneArgument = FrameLoop.FindMethod(type, entry, 1);
		Type argumentType = oneArgument == null ? null : oneArgument.GetParameters()[0].ParameterType;
		MethodInfo shared = type.GetMethod(entry, BindingFlags.Public | BindingFlags.Static, null, Type.EmptyTypes, null);
		iGUIElement element = Element(script, entry);
		if (FrameLoop.FindMethod(type, entry, 0) != null)
			FrameLoop.Call(script, entry);
		else if (argumentType == typeof(Collider))
			FrameLoop.Call(script, entry, s_PlayerCollider);
		else if (typed != null)
			FrameLoop.Call(script, entry, typed);
		else if (shared != null)
			StartShared(shared);
		else if (argumentType != null && typeof(iGUIElement).IsAssignableFrom(argumentType))
			FrameLoop.Call(script, entry, Element(script, entry.Split('_')[0]));
		else if (element != null)
			UseElement(element, value);
		else if (FrameLoop.FindMethod(type, "OnGUI", 0) != null)
			GUI.Click(value == null ? entry : entry + " " + value);
		else
			Console.Out.WriteLine(className + " has no entry " + entry);
	}

	/// <summary>
	/// A static entry (a trap death, a puzzle reset) is called as the engine calls it: a routine
	/// runs on the application object, as the scripts run such routines, so it needs no instance.
	/// </summary>
	static void StartShared(MethodInfo entry)
	{
		IEnumerator routine = entry.Invoke(null, null) as IEnumerator;
		if (routine != null)
			Swd6Application.instance.StartCoroutine(routine);
	}

	/// <summary>Gives each iGUI element field of a screen an element named after it, as the GUI editor links them.</summary>
	static void SetUpElements(Component script)
	{
		foreach (FieldInfo field in script.GetType().GetFields(BindingFlags.Instance | BindingFlags.Public))
		{
			if (typeof(iGUIElement).IsAssignableFrom(field.FieldType) && field.GetValue(script) == null)
				field.SetValue(script, new GameObject(field.Name).AddComponent(field.FieldType));
		}
	}

	/// <summary>The script's iGUI element of that field name, or null.</summary>
	static iGUIElement Element(Component script, string name)
	{
		FieldInfo field = script.GetType().GetField(name, BindingFlags.Instance | BindingFlags.Public);
		return field == null ? null : field.GetValue(script) as iGUIElement;
	}

	/// <summary>The player clicks the element, or enters the value into it.</summary>
	static void UseElement(iGUIElement element, string value)
	{
		if (value == null ? !element.Click() : !element.Enter(value))
			Console.Out.WriteLine(element.name + (value == null ? " takes no click" : " takes no entry " + value));
	}

	/// <summary>
	/// Runs at least one frame, then frames while something runs, until input is needed and has
	/// ended. What still runs after MaxFrames waits for what never comes (a battle script typed
	/// with no battle): it is stopped, so the next action starts on a scene at rest.
	/// </summary>
	static void RunFrames()
	{
		int frames = 0;
		do
		{
			FrameLoop.Step();
			frames++;
		}
		while (FrameLoop.Busy && !s_InputEnded && frames < MaxFrames);
		if (frames >= MaxFrames)
		{
			Console.Out.WriteLine("(still running after " + MaxFrames * FrameLoop.DeltaTime + " s: stopped)");
			FrameLoop.StopAllCoroutines();
		}
	}
}
