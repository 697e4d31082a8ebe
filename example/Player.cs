// The player example: it plays Unity's part for the game's scripts and no more. It builds the scenes in code
// (Scenes.cs), runs their lifecycle and clock, and turns typed input into presses, control changes, map taps
// and gestures.
using System;
using System.Collections.Generic;
using System.Globalization;
using System.Linq;
using System.Reflection;
using UnityEngine;
using UnityEngine.Purchasing;
using UnityEngine.SceneManagement;
using UnityEngine.UI;

public class Player
{
	const BindingFlags Any = BindingFlags.Instance | BindingFlags.Public | BindingFlags.NonPublic;

	class Button
	{
		public GameObject go;
		public Action<string> press;
	}

	readonly Dictionary<string, Button> buttons = new Dictionary<string, Button>();
	public string Scene { get; private set; }

	public Player(string persistentDataPath, string dataPath)
	{
		Application.persistentDataPath = persistentDataPath;
		Application.dataPath = dataPath;
		System.IO.Directory.CreateDirectory(persistentDataPath);
		foreach (string name in new[] { "Start", "Main", "Editor" })
		{
			string scene = name;
			SceneManager.loaders[scene] = () => Load(scene);
		}
	}

	/// <summary>Opens the build's first scene, "Start" (it copies and upgrades the database), then the scene named.</summary>
	public void Start(string sceneName)
	{
		SceneManager.LoadScene("Start");
		if (sceneName != "Start") SceneManager.LoadScene(sceneName);
	}

	void Load(string name)
	{
		foreach (GameObject root in GameObject.roots.ToArray()) UnityEngine.Object.Destroy(root);
		Time.Reset();
		buttons.Clear();
		Resources.assets.Clear();
		Input.touches = new Touch[0];
		Event.current = new Event();
		Scene = name;
		if (name == "Start") Scenes.BuildStart(this);
		else Scenes.BuildMain(this, name == "Editor");
		// Start runs once the scene is built, IniMain's first.
		List<Component> all = Live().SelectMany(g => g.GetComponents<Component>()).Where(c => c is MonoBehaviour).ToList();
		foreach (Component c in all.Where(c => c is IniMain).Concat(all.Where(c => !(c is IniMain))))
			if (c.gameObject.activeInHierarchy && Scene == name) Call(c, "Start");
	}

	/// <summary>Every live object, depth first.</summary>
	public static IEnumerable<GameObject> Live()
	{
		return GameObject.roots.ToArray().SelectMany(r => r.transform.Tree()).Select(t => t.gameObject);
	}

	/// <summary>The first live component of the type.</summary>
	public static T Find<T>() where T : Component
	{
		return Live().Select(g => g.GetComponent<T>()).FirstOrDefault(c => c != null);
	}

	static void Call(object target, string method, params object[] args)
	{
		MethodInfo m = target.GetType().GetMethods(Any).FirstOrDefault(x => x.Name == method && x.GetParameters().Length == args.Length);
		if (m == null) return;
		try { m.Invoke(target, args); }
		catch (TargetInvocationException e) { System.Runtime.ExceptionServices.ExceptionDispatchInfo.Capture(e.InnerException).Throw(); }
	}

	/// <summary>Wires the button that calls the handler "Type.Method"; it can be pressed while go is shown.</summary>
	public void Wire(string handler, GameObject go, Action<string> press)
	{
		buttons[handler] = new Button { go = go, press = press };
	}

	/// <summary>Carries out one line of typed input.</summary>
	public void Do(string line)
	{
		string[] p = line.Trim().Split(new[] { ' ' }, StringSplitOptions.RemoveEmptyEntries);
		if (p.Length == 0) return;
		string rest = p.Length > 1 ? line.Trim().Substring(line.Trim().IndexOf(' ') + 1) : null;
		switch (p[0])
		{
			case "set": Set(p[1], rest.Substring(p[1].Length).Trim()); break;
			case "tap": Tap(p[1], p.Length > 2 ? p[2] : null); break;
			case "dblclick":
				Input.mousePosition = new Vector3(F(p[1]), F(p[2]), 0);
				Event.current = new Event { isMouse = true, clickCount = 2 };
				foreach (Component c in Live().Where(g => g.activeInHierarchy).SelectMany(g => g.GetComponents<Component>()).ToList()) Call(c, "OnGUI");
				Event.current = new Event();
				break;
			case "drag":
				EvenMapUnit surface = Find<EvenMapUnit>();
				Input.mousePosition = new Vector3(F(p[1]), F(p[2]), 0);
				surface.OnMouseDown();
				Input.mousePosition = new Vector3(F(p[3]), F(p[4]), 0);
				surface.OnMouseDrag();
				break;
			case "pinch":
				Pinch(F(p[1]), F(p[2]));
				break;
			case "buy":
				IAPButton b = Live().Select(g => g.GetComponent<IAPButton>()).FirstOrDefault(x => x != null && x.productId == rest && x.gameObject.activeInHierarchy);
				if (b == null) throw new InvalidOperationException("no purchase button for " + rest);
				b.PurchaseProduct();
				break;
			case "wait": Time.Advance(F(p[1])); break;
			case "screen": Console.Write(ScreenText()); break;
			default:
				Button button;
				if (!buttons.TryGetValue(p[0], out button)) throw new InvalidOperationException("no button calls " + p[0]);
				if (!button.go.activeInHierarchy) throw new InvalidOperationException("the button for " + p[0] + " is not shown");
				button.press(rest);
				break;
		}
	}

	static float F(string s) { return float.Parse(s, CultureInfo.InvariantCulture); }

	/// <summary>Two fingers: the second lands D0 apart, both move to D1 apart, the second lifts.</summary>
	static void Pinch(float d0, float d1)
	{
		EvenMapUnit surface = Find<EvenMapUnit>();
		Input.touches = new[] { T(-d0 / 2, TouchPhase.Stationary), T(d0 / 2, TouchPhase.Began) };
		surface.OnMouseDrag();
		Input.touches = new[] { T(-d1 / 2, TouchPhase.Moved), T(d1 / 2, TouchPhase.Moved) };
		surface.OnMouseDrag();
		Input.touches = new[] { T(-d1 / 2, TouchPhase.Stationary), T(d1 / 2, TouchPhase.Ended) };
		surface.OnMouseDrag();
		Input.touches = new Touch[0];
	}

	static Touch T(float x, TouchPhase phase) { return new Touch { position = new Vector2(x, 0), phase = phase }; }

	/// <summary>tap city ID, tap army ID, tap land: mouse up on that shown map object's own tap handler.</summary>
	static void Tap(string kind, string id)
	{
		Type handler = kind == "city" ? typeof(EvenBuild) : kind == "army" ? typeof(EvenArmy) : kind == "land" ? typeof(EvenMapLand) : null;
		if (handler == null) throw new InvalidOperationException("tap city ID, tap army ID or tap land");
		Component part = Live().Where(g => g.activeInHierarchy).SelectMany(g => g.GetComponents<Component>())
			.FirstOrDefault(c => handler.IsInstanceOfType(c) && (id == null || c.transform.parent.name == id));
		if (part == null) throw new InvalidOperationException("no " + kind + " " + id + " to tap");
		Call(part, "OnMouseUp");
	}

	/// <summary>set Type.field[index] value: changes a shown control without pressing anything.</summary>
	static void Set(string target, string value)
	{
		int dot = target.IndexOf('.'), bracket = target.IndexOf('[');
		string type = target.Substring(0, dot);
		string field = bracket < 0 ? target.Substring(dot + 1) : target.Substring(dot + 1, bracket - dot - 1);
		Component owner = Live().SelectMany(g => g.GetComponents<Component>()).FirstOrDefault(c => c.GetType().Name == type);
		if (owner == null) throw new InvalidOperationException("no " + type + " in the scene");
		object control = owner.GetType().GetField(field).GetValue(owner);
		if (bracket >= 0) control = ((Array)control).GetValue(int.Parse(target.Substring(bracket + 1).TrimEnd(']')));
		if (!((Component)control).gameObject.activeInHierarchy) throw new InvalidOperationException(target + " is not shown");
		if (control is Dropdown) ((Dropdown)control).value = int.Parse(value);
		else if (control is Slider) ((Slider)control).value = F(value);
		else if (control is Toggle) ((Toggle)control).isOn = value == "on" || value == "true" || value == "1";
		else if (control is InputField) ((InputField)control).text = value;
		else throw new InvalidOperationException(target + " is not a control");
	}

	/// <summary>The open panels, then every non-empty shown Text and TextMesh with its object's name.</summary>
	public static string ScreenText()
	{
		List<GameObject> shown = Live().Where(g => g.activeInHierarchy).ToList();
		System.Text.StringBuilder sb = new System.Text.StringBuilder();
		sb.AppendLine("panels: " + string.Join(" ", shown.Where(g => g.name.StartsWith("ui_")).Select(g => g.name)));
		foreach (GameObject g in shown)
		{
			string text = g.GetComponent<Text>()?.text ?? g.GetComponent<TextMesh>()?.text;
			if (!string.IsNullOrEmpty(text)) sb.AppendLine(g.name + ": " + text.Replace("\n", " | "));
		}
		return sb.ToString();
	}
}
