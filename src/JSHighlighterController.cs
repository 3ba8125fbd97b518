/// <summary>
/// Makes sure this object has a Highlighter, adding one if needed, then sets it flashing between
/// transparent and opaque yellow.
/// </summary>
[System.Serializable]
public class JSHighlighterController : UnityEngine.MonoBehaviour {
    protected HighlightingSystem.Highlighter h;

    public JSHighlighterController() {
    }

    public virtual void Awake() {
        this.h = (HighlightingSystem.Highlighter) base.GetComponent(typeof(HighlightingSystem.Highlighter));
        // Awake runs before Start, so h is always set when Start calls FlashingOn.
        if (this.h == null)
            this.h = (HighlightingSystem.Highlighter) base.gameObject.AddComponent(typeof(HighlightingSystem.Highlighter));
    }

    /// <summary>
    /// The final argument, 2, is the flashing frequency.
    /// </summary>
    public virtual void Start() =>
        this.h.FlashingOn(new UnityEngine.Color(1f, 1f, 0f, 0f), new UnityEngine.Color(1f, 1f, 0f, 1f), 2f);
}
