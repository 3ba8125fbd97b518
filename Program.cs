// The example: does the engine's part.
using System;
using UnityEngine;

// Builds a lamp with intensity from the first argument, runs its flicker five frames printing
// intensity and coroutine state, then prints a highlighter controller's flashing settings.
var lamp = new GameObject();
var light = (Light) lamp.AddComponent(typeof(Light));
light.intensity = float.Parse(args[0]);
var flicker = (LightFlicker) lamp.AddComponent(typeof(LightFlicker));
flicker.Start();
for (int frame = 0; frame < 5; frame++) {
    flicker.Update();
    Console.WriteLine($"intensity {light.intensity}, {flicker.coroutine.Current}");
    // Steps the coroutine by hand, since the stubbed engine never resumes it.
    flicker.coroutine.MoveNext();
}

var controller = (JSHighlighterController) new GameObject().AddComponent(typeof(JSHighlighterController));
controller.Awake();
controller.Start();
Console.WriteLine($"flashing {controller.GetComponent<HighlightingSystem.Highlighter>().flashing}");
