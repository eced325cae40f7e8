// The example: plays the engine's part for the game's scripts. It starts at scene 0, runs frames
// at a fixed step and takes the device's and the physics engine's part from commands, one a line.
using System;
using System.Collections.Generic;
using System.Globalization;
using System.IO;
using System.Text;
using UnityEngine;

public static class Commands
{
	static readonly Dictionary<string, int> heldTouches = new Dictionary<string, int>();

	/// <summary>Registers the scenes and loads scene 0.</summary>
	public static void Boot()
	{
		Scenes.Register();
		heldTouches.Clear();
		Host.LoadLevel(0);
	}

	public static void Execute(string line)
	{
		string[] words = line.Split((char[])null, StringSplitOptions.RemoveEmptyEntries);
		if (words.Length == 0)
			return;
		GameObject a, b;
		float[] n;
		switch (words[0] + "/" + (words.Length - 1))
		{
			case "wait/1":
				if (Numbers(words, 1, 1, out n))
				{
					Host.Run(n[0]);
					return;
				}
				break;
			case "tap/1":
			case "down/1":
				if ((a = Named(words[1])) == null)
					return;
				GUITexture button = a.GetComponent<GUITexture>();
				if (button == null)
				{
					Console.WriteLine(words[1] + " has no GUITexture");
					return;
				}
				Rect r = button.GetScreenRect();
				int finger = Host.TouchDown(new Vector2(r.x + r.width / 2, r.y + r.height / 2));
				Host.Frame();
				if (words[0] == "down")
					heldTouches[words[1]] = finger;
				else
				{
					Host.TouchUp(finger);
					Host.Frame();
				}
				return;
			case "up/1":
				if (heldTouches.TryGetValue(words[1], out int held))
				{
					heldTouches.Remove(words[1]);
					Host.TouchUp(held);
					Host.Frame();
				}
				else
					Console.WriteLine(words[1] + " is not held");
				return;
			case "click/1":
				if ((a = Named(words[1])) == null)
					return;
				Host.Send(a, "OnMouseUp", null);
				Host.Frame();
				return;
			case "press/1":
			case "release/1":
				if (!Enum.TryParse(words[1], false, out KeyCode key))
				{
					Console.WriteLine("no key named " + words[1]);
					return;
				}
				if (words[0] == "press")
					Host.KeyDown(key);
				else
					Host.KeyUp(key);
				Host.Frame();
				return;
			case "tilt/1":
				if (Numbers(words, 1, 1, out n))
				{
					Host.Tilt(n[0]);
					return;
				}
				break;
			case "enter/2":
			case "exit/2":
			case "hit/2":
				if ((a = Named(words[1])) == null || (b = Named(words[2])) == null)
					return;
				if (words[0] == "hit")
				{
					Vector3 contact = (a.transform.position + b.transform.position) / 2;
					Host.Send(a, "OnCollisionEnter", Collision(b, contact));
					Host.Send(b, "OnCollisionEnter", Collision(a, contact));
				}
				else
				{
					string message = words[0] == "enter" ? "OnTriggerEnter" : "OnTriggerExit";
					Host.Send(a, message, b.GetComponent<Collider>());
					Host.Send(b, message, a.GetComponent<Collider>());
				}
				Host.Frame();
				return;
			case "move/4":
				if (Numbers(words, 2, 3, out n))
				{
					if ((a = Named(words[1])) != null)
						a.transform.position = new Vector3(n[0], n[1], n[2]);
					return;
				}
				break;
			case "speed/2":
				if (Numbers(words, 2, 1, out n))
				{
					if ((a = Named(words[1])) != null)
						SetSpeed(a, n[0]);
					return;
				}
				break;
			case "show/0":
				Show();
				return;
		}
		Console.WriteLine("not a command: " + line.Trim());
	}

	static GameObject Named(string name)
	{
		GameObject g = Host.Find(name);
		if (g == null)
			Console.WriteLine("no object named " + name);
		return g;
	}

	static bool Numbers(string[] words, int from, int count, out float[] values)
	{
		values = new float[count];
		for (int i = 0; i < count; i++)
			if (!float.TryParse(words[from + i], NumberStyles.Float, CultureInfo.InvariantCulture, out values[i]))
				return false;
		return true;
	}

	static Collision Collision(GameObject other, Vector3 contact)
	{
		return new Collision { gameObject = other, rigidbody = other.GetComponent<Rigidbody>(), contacts = new[] { new ContactPoint { point = contact } } };
	}

	/// <summary>
	/// The physics engine's part for a car: its body moves at speed along its forward, and its
	/// wheels roll with it.
	/// </summary>
	static void SetSpeed(GameObject car, float speed)
	{
		Rigidbody body = car.GetComponent<Rigidbody>();
		if (body != null)
			body.velocity = car.transform.forward * speed;
		foreach (Transform part in car.transform)
		{
			WheelCollider wheel = part.gameObject.GetComponent<WheelCollider>();
			if (wheel != null)
				wheel.rpm = speed * 60 / (2 * (float)Math.PI * wheel.radius);
		}
	}

	/// <summary>What a player would see: each active object's text, screen image and model.</summary>
	static void Show()
	{
		Console.WriteLine("scene " + Application.loadedLevel);
		foreach (GameObject g in Host.Objects())
		{
			StringBuilder seen = new StringBuilder();
			GUIText text = g.GetComponent<GUIText>();
			if (text != null && text.enabled)
				seen.Append(" text \"" + text.text.Replace("\n", "\\n") + "\"");
			GUITexture image = g.GetComponent<GUITexture>();
			if (image != null && image.enabled)
				seen.Append(" image " + (image.texture == null ? "none" : image.texture.name));
			Renderer model = g.GetComponent<Renderer>();
			if (model != null && model.enabled && model.sharedMaterial != null)
				seen.Append(" model " + model.sharedMaterial.name + (model.sharedMaterial.mainTexture == null ? "" : " texture " + model.sharedMaterial.mainTexture.name));
			if (seen.Length > 0)
				Console.WriteLine("  " + g.name + ":" + seen);
		}
	}
}

public static class Program
{
	public static void Main(string[] args)
	{
		Host.PrefsPath = Environment.GetEnvironmentVariable("PLAYERPREFS") ?? "playerprefs.txt";
		TextReader input = args.Length > 0 ? File.OpenText(args[0]) : Console.In;
		Commands.Boot();
		for (string line = input.ReadLine(); line != null; line = input.ReadLine())
		{
			Console.WriteLine("> " + line);
			Commands.Execute(line);
		}
	}
}
