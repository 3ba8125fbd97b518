/*
 * Xunit tests drive the components by hand, calling start-up methods and stepping coroutines
 * manually, then check the light's intensity and the highlighter's flashing settings.
 */
using UnityEngine;
using Xunit;

public class ScriptsTests {
    [Fact]
    public void LightFlickersAroundCapturedIntensity() {
        var lamp = new GameObject();
        var light = (Light) lamp.AddComponent(typeof(Light));
        light.intensity = 2f;
        var flicker = (LightFlicker) lamp.AddComponent(typeof(LightFlicker));
        flicker.Start();
        for (int i = 0; i < 20; i++) {
            flicker.Update();
            // The upper bound 2 is the intensity set before Start.
            Assert.InRange(light.intensity, 0.8f, 2f);
            flicker.coroutine.MoveNext();
        }
    }

    [Fact]
    public void HighlighterFlashesYellow() {
        var controller = (JSHighlighterController) new GameObject().AddComponent(typeof(JSHighlighterController));
        controller.Awake();
        // Awake runs twice, so the check also covers a repeated Awake.
        controller.Awake();
        controller.Start();
        Assert.Equal((new Color(1, 1, 0, 0), new Color(1, 1, 0, 1), 2f), controller.GetComponent<HighlightingSystem.Highlighter>().flashing);
    }
}
