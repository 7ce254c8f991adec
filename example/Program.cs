using System;
using System.Globalization;
using UnityEngine;

// The project's start: builds the scene's objects and runs their frames as the engine would.
//   splash [fadeTime] [nextscene]   runs the splash screen and prints its alpha as it goes
//   limit x y                       turns the head to (x, y, 0), runs one frame and prints the angles
CultureInfo.CurrentCulture = CultureInfo.InvariantCulture;
FrameLoop loop = new FrameLoop();
if (args.Length > 0 && args[0] == "splash")
{
	splashscreen splash = new splashscreen { guiObject = new GUITexture() };
	if (args.Length > 1)
		splash.fadeTime = float.Parse(args[1]);
	if (args.Length > 2)
		splash.nextscene = int.Parse(args[2]);
	loop.Add(splash);
	Console.WriteLine($"{loop.time:0.00} s  alpha {splash.guiObject.color.a:0.000}");
	while (loop.Frame())
		if (loop.time % 0.25f == 0)
			Console.WriteLine($"{loop.time:0.00} s  alpha {splash.guiObject.color.a:0.000}");
	Console.WriteLine($"LoadLevel({Application.loadedLevel}) at {loop.time:0.00} s");
}
else if (args.Length == 3 && args[0] == "limit")
{
	LimitAngle1 head = new LimitAngle1 { maxAngleX1 = 40, maxAngleX2 = 20, maxAngleY = 60, minAngleY = 300, neck1 = new GameObject() };
	head.transform.localEulerAngles = new Vector3(float.Parse(args[1]), float.Parse(args[2]), 0);
	loop.Add(head);
	loop.Frame();
	Vector3 h = head.transform.localEulerAngles, n = head.neck1.transform.localEulerAngles;
	Console.WriteLine($"head ({h.x:0.##}, {h.y:0.##}, {h.z:0.##})  neck ({n.x:0.##}, {n.y:0.##}, {n.z:0.##})");
}
else
{
	Console.WriteLine("usage: splash [fadeTime] [nextscene] | limit x y");
	return 1;
}
return 0;
