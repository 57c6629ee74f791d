// The engine's part: builds the scenes, then plays a frame a line of input.
using System;
using System.Linq;
using UnityEngine;

// Starts on TitleScene, whose scene holds only a StartScript, so until a level change the frame
// loops touch that one script.
var scene = Load("TitleScene");
while (Console.ReadLine() is { } line)
{
	Input.down = line.Split(' ');
	var level = Application.loadedLevelName;
	// The first script's position is taken before and after the Update and LateUpdate passes. A
	// trigger fires OnTriggerEnter when the new position equals its own and the old did not, and
	// OnTriggerExit for the reverse. For example, moving from (0,0,-2) to (0,0,-3) enters
	// ConvTrigger.
	var was = scene[0].transform.position;
	foreach (var script in scene)
		script.SendMessage("Update");
	foreach (var script in scene)
		script.SendMessage("LateUpdate");
	var now = scene[0].transform.position;
	// Skip(2) leaves out the player and camera, because MainScene lists its triggers from the
	// third entry on. In TitleScene this is empty.
	foreach (var trigger in scene.Skip(2))
	{
		var at = trigger.transform.position;
		if ((now == at) != (was == at))
			trigger.SendMessage(now == at ? "OnTriggerEnter" : "OnTriggerExit", new Collider());
	}
	// A level change asked for during this frame rebuilds the scene only after the frame, so the
	// new scripts get Start before their first Update.
	if (Application.loadedLevelName != level)
		scene = Load(Application.loadedLevelName);
	Console.WriteLine(string.Join(" ", scene.Take(2).Select(script => script.transform.position)));
}

MonoBehaviour[] Load(string name)
{
	Application.LoadLevel(name);
	// Any name but MainScene gives a scene with only a StartScript.
	MonoBehaviour[] loaded = [new StartScript()];
	if (name == "MainScene")
	{
		var player = new NavMeshController();
		loaded = [player,
			new CameraFollow { target = player.transform, transform = { position = new(-10, 10, 0) } },
			new ConvTrigger { text1 = new("text1"), text2 = new("text2"), transform = { position = new(0, 0, -3) } },
			new PianoTrigger { ps1 = new("ps1"), ps2 = new("ps2"), transform = { position = new(3, 0, 0) } }];
	}
	foreach (var script in loaded)
		script.SendMessage("Start");
	return loaded;
}
