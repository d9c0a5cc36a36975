using System;
using System.IO;
using System.Linq;
using System.Text;
using UnityEngine;
using UnityEngine.EventSystems;
using UnityEngine.StandIn;
using UnityEngine.UI;

namespace Host
{
	/// <summary>
	/// Does Unity's part for the game's scripts: registers what each prefab and scene holds,
	/// starts the engine stand-in on the Boot scene and reads the user's taps, one a line:
	/// tap NAME, type NAME TEXT (or a dropdown's option), touch [X Y [N]] (the screen, the finger held N frames), back (the device's back key), wait N (frames), screen.
	/// At the end of the input the player closes the application.
	/// </summary>
	public static class Program
	{
		const int FramesAfterInput = 120;
		const int FramesAtStart = 600;

		public static int Main(string[] args)
		{
			Console.OutputEncoding = Encoding.UTF8;
			Scenes.Register();
			Player.Start("Boot");
			Player.Step(FramesAtStart);
			bool printed = false;
			string line;
			while ((line = Console.ReadLine()) != null)
			{
				line = line.Trim();
				if (line.Length == 0 || line.StartsWith("#"))
				{
					continue;
				}
				printed = Run(line, Console.Out);
			}
			if (!printed)
			{
				PrintScreen(Console.Out);
			}
			Application.Quit();
			return 0;
		}

		/// <summary>Runs one input line; answers whether it printed the screen.</summary>
		static bool Run(string line, TextWriter output)
		{
			string[] words = line.Split(new[] { ' ' }, 3, StringSplitOptions.RemoveEmptyEntries);
			switch (words[0])
			{
				case "tap":
					output.WriteLine("> tap " + words[1]);
					if (!Tap(string.Join(" ", words.Skip(1))))
					{
						output.WriteLine("no active object to tap: " + string.Join(" ", words.Skip(1)));
					}
					Player.Step(FramesAfterInput);
					return false;
				case "type":
					output.WriteLine("> type " + words[1]);
					string typed = words.Length > 2 ? words[2] : string.Empty;
					var typedInto = Find(words[1]);
					var field = typedInto?.GetComponents<InputField>().FirstOrDefault();
					var dropdown = typedInto?.GetComponents<Dropdown>().FirstOrDefault();
					if (field != null)
					{
						field.text = typed;
						field.onEndEdit.Invoke(field.text);
					}
					else if (dropdown != null && dropdown.options.Any(o => o.text.StartsWith(typed)))
					{
						dropdown.value = dropdown.options.FindIndex(o => o.text.StartsWith(typed));
					}
					else
					{
						output.WriteLine("no active input field or dropdown option: " + line.Substring(5));
					}
					Player.Step(FramesAfterInput);
					return false;
				case "touch":
					output.WriteLine("> touch");
					string[] place = line.Split(new[] { ' ' }, StringSplitOptions.RemoveEmptyEntries);
					var point = place.Length > 2 ? new Vector2(float.Parse(place[1]), float.Parse(place[2])) : new Vector2(Screen.width / 2f, Screen.height / 2f);
					int held = place.Length > 3 ? int.Parse(place[3]) : 1;
					Lean.Touch.LeanTouch.SimulateTap(point);
					Player.Touch(point, held);
					Player.Step(Math.Max(FramesAfterInput, held + 1));
					return false;
				case "back":
					output.WriteLine("> back");
					Player.Press(KeyCode.Escape);
					Player.Step(FramesAfterInput);
					return false;
				case "wait":
					Player.Step(int.Parse(words[1]));
					return false;
				case "screen":
					PrintScreen(output);
					return true;
				default:
					output.WriteLine("unknown command: " + line);
					return false;
			}
		}

		static GameObject Find(string name)
		{
			return Player.AllObjects().LastOrDefault(go => go.activeInHierarchy && Named(go.transform, name));
		}

		/// <summary>Whether the object has that name, or a path ending so ("Parent/Name").</summary>
		static bool Named(Transform t, string path)
		{
			string[] parts = path.Split('/');
			for (int i = parts.Length - 1; i >= 0; i--, t = t.parent)
			{
				if (t == null || t.name != parts[i])
				{
					return false;
				}
			}
			return true;
		}

		/// <summary>Taps the active object of that name: its click handlers (Button, Toggle, the project's own).</summary>
		static bool Tap(string name)
		{
			var go = Find(name);
			if (go == null)
			{
				return false;
			}
			if (EventSystem.current == null)
			{
				Console.WriteLine("the screen takes no input now (the event system is off)");
				return true;
			}
			var data = new PointerEventData(EventSystem.current);
			foreach (var handler in go.GetComponents<IPointerClickHandler>())
			{
				handler.OnPointerClick(data);
			}
			return true;
		}

		/// <summary>The renderer's plain stand-in: prints the active objects' texts and buttons.</summary>
		public static void PrintScreen(TextWriter output)
		{
			output.WriteLine("---- screen (frame " + Player.frame + ", scene " + UnityEngine.SceneManagement.SceneManager.GetActiveScene().name + ")");
			foreach (var go in Player.AllObjects().Where(o => o.activeInHierarchy))
			{
				var text = go.GetComponents<Text>().FirstOrDefault();
				if (text != null && text.enabled && !string.IsNullOrEmpty(text.text))
				{
					output.WriteLine("  " + go.name + ": " + text.text.Replace("\n", " / "));
				}
				var button = go.GetComponents<Button>().FirstOrDefault();
				if (button != null)
				{
					output.WriteLine("  [" + go.name + (button.interactable ? "" : " (off)") + "]");
				}
				var toggle = go.GetComponents<Toggle>().FirstOrDefault();
				if (toggle != null)
				{
					output.WriteLine("  [" + go.name + (toggle.isOn ? " on" : " off") + "]");
				}
				var field = go.GetComponents<InputField>().FirstOrDefault();
				if (field != null)
				{
					output.WriteLine("  {" + go.name + ": " + field.text + "}");
				}
				var dropdown = go.GetComponents<Dropdown>().FirstOrDefault();
				if (dropdown != null && dropdown.options.Count > 0)
				{
					output.WriteLine("  <" + go.transform.parent.parent.name + "/" + go.transform.parent.name + "/" + go.name + ": " + dropdown.options[dropdown.value].text + ">");
				}
			}
			output.WriteLine("----");
		}
	}
}
