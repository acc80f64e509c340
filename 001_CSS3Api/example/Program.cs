// The start of the program: builds the scene, runs the frames (in real time) and takes the user's input from the console.
using System;
using System.Collections.Concurrent;
using System.Diagnostics;
using System.Globalization;
using System.Threading;
using UnityEngine;

public static class Program
{
	/// <summary>
	/// Printed once at start, for an unknown command and after a parse error; each word here has a
	/// case in the switch in Run.
	/// </summary>
	const string Help = "commands: list | click N|TEXT | type TEXT | down KEY | up KEY | press KEY | move X Y | mouse [BUTTON] | slide N VALUE | scroll AMOUNT | wait SECONDS | quit";

	public static void Main()
	{
		Engine.LogWriter = new LogLines();
		Engine.LoadScene = Scene.Build;
		int level = Array.IndexOf(Environment.GetCommandLineArgs(), "-level"); // -level NAME: start on that level (a chemistry screen or a terms tool, Scene.cs)
		// Array.IndexOf gives -1 when "-level" is absent, and index 0 is the program path, so
		// level > 0 means the flag was given; if no name follows it, Scene.Build runs instead.
		if (level > 0 && level + 1 < Environment.GetCommandLineArgs().Length) Application.LoadLevel(Environment.GetCommandLineArgs()[level + 1]);
		else Scene.Build();
		Console.WriteLine(Help);

		BlockingCollection<string> lines = new BlockingCollection<string>();
		// ReadLine blocks, so the console is read on its own thread and the frame loop keeps
		// running; CompleteAdding at end of input makes IsCompleted true and ends the loop, and
		// IsBackground keeps this thread from holding the process open.
		new Thread(() => { string l; while ((l = Console.ReadLine()) != null) lines.Add(l); lines.CompleteAdding(); }) { IsBackground = true }.Start();

		Stopwatch clock = Stopwatch.StartNew();
		double next = 0;
		while (!Engine.QuitRequested)
		{
			string line;
			// One queued line is taken per pass, before any frame check, so piped commands all run
			// before the next frame is due.
			if (lines.TryTake(out line))
			{
				if (!Run(line.Trim()))
					break;
			}
			else if (lines.IsCompleted)
				break;
			else if (clock.Elapsed.TotalSeconds >= next)
			{
				Engine.Frame();
				// The next frame is timed from the end of this one, so a slow frame pushes the
				// next back rather than causing catch-up frames: with FrameTime 0.02 and a frame
				// ending at 1.00 s, the next starts at 1.02 s.
				next = clock.Elapsed.TotalSeconds + Engine.FrameTime;
			}
			else
				Thread.Sleep(5);
		}
	}

	// one command; false to quit
	static bool Run(string line)
	{
		// At most two parts, so "type hello world" passes "hello world" whole; a blank line gives
		// no parts.
		string[] w = line.Split(new char[] { ' ' }, 2, StringSplitOptions.RemoveEmptyEntries);
		if (w.Length == 0)
			return true;
		string arg = w.Length > 1 ? w[1] : "";
		// With no argument a is {""}, so "move" fails in Num with a FormatException and "move 3"
		// fails on a[1] with an IndexOutOfRangeException, both caught below.
		string[] a = arg.Split(' ');
		try
		{
			switch (w[0])
			{
				case "list": foreach (GUIControl c in Engine.Controls) Console.WriteLine(c); break;
				case "click":
					int i;
					// A number clicks by index ("click 2"); anything else clicks by text ("click
					// OK").
					if (int.TryParse(arg, out i)) Engine.Click(i);
					else if (!Engine.Click(arg)) Console.WriteLine("no control \"" + arg + "\"");
					break;
				case "type": Engine.Type(arg); break;
				case "down": Engine.KeyDown(Key(arg)); break;
				case "up": Engine.KeyUp(Key(arg)); break;
				case "press": Engine.Press(Key(arg)); break;
				case "move": Engine.MouseMove(Num(a[0]), Num(a[1])); break;
				case "mouse": Engine.MouseClick(arg.Length > 0 ? int.Parse(arg) : 0); break;
				case "slide": Engine.Slide(int.Parse(a[0]), Num(a[1])); break;
				case "scroll": Engine.Scroll(Num(arg)); break;
				case "wait": Engine.Wait(Num(arg)); break;
				case "quit": return false;
				default: Console.WriteLine(Help); break;
			}
		}
		catch (Exception e) when (e is FormatException || e is ArgumentException || e is IndexOutOfRangeException)
		{
			Console.WriteLine(e.Message + "\n" + Help);
		}
		// A command can set Engine.QuitRequested, which also ends the loop in Main.
		return !Engine.QuitRequested;
	}

	// Debug.Log lines go to the console, but not the blank skins' missing styles (the art is a placeholder)
	class LogLines : System.IO.StringWriter
	{
		public override void WriteLine(string line) { if (!line.StartsWith("Warning: Unable to find style")) Console.WriteLine(line); }
	}

	/// <summary>
	/// Case is ignored, so "press space" and "press Space" give the same key; an unknown name
	/// throws an ArgumentException, which Run reports.
	/// </summary>
	static KeyCode Key(string name) { return (KeyCode)Enum.Parse(typeof(KeyCode), name, true); }

	/// <summary>
	/// The invariant culture makes "0.5" parse the same under any system locale.
	/// </summary>
	static float Num(string s) { return float.Parse(s, CultureInfo.InvariantCulture); }
}
