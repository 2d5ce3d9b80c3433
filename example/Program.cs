// Plays the engine's part: builds the scene, then runs one frame an argument, in seconds.
using UnityEngine;
using UnityEngine.UI;

// Wires a TimerOn and an FPStimer to canvases and texts, sends Start once, then Update per frame,
// printing the texts and canvas states; TimerOn always receives each message before FPStimer, as
// it was added first.
var scene = new GameObject ("Scene");
var timerOn = scene.AddComponent<TimerOn> ();
var fpsTimer = scene.AddComponent<FPStimer> ();
timerOn.timer1 = 1;
GameObject canvas = new ("Canvas"), canvas2 = new ("Canvas2"), canvas3 = new ("Canvas3");
// Only the first canvas starts active.
canvas2.SetActive (false);
canvas3.SetActive (false);
timerOn.canvas = canvas.transform;
timerOn.canvas2 = canvas2.transform;
timerOn.canvas3 = canvas3.transform;
var fpsAmount = NewText ("FPSAMOUNT");
fpsTimer.MinimumFPS = NewText ("MinimumFPS");
fpsTimer.MaximalFPS = NewText ("MaximalFPS");
fpsTimer.AverageFPS = NewText ("AverageFPS");

scene.SendMessage ("Start");
foreach (var frame in args) {
	// Both clocks get the same value, parsed in the current culture.
	Time.deltaTime = Time.smoothDeltaTime = float.Parse (frame);
	scene.SendMessage ("Update");
	System.Console.WriteLine ($"fps {fpsAmount.text} min {fpsTimer.MinimumFPS.text} max {fpsTimer.MaximalFPS.text} average {fpsTimer.AverageFPS.text} canvases {canvas.activeSelf} {canvas2.activeSelf} {canvas3.activeSelf}");
}

Text NewText (string name) => new GameObject (name).AddComponent<Text> ();
