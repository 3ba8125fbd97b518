/// <summary>
/// Makes a Light flicker. A coroutine picks a random fraction of the light's starting intensity at
/// random intervals, and Update writes the latest value to the Light each frame.
/// </summary>
[System.Serializable]
public class LightFlicker : UnityEngine.MonoBehaviour {
    private float originalIntensity;
    private float newIntensity;
    public float minFlickerTime;
    public float maxFlickerTime;
    public float minIntensity;
    public float maxIntensity;

    public LightFlicker() {
        minFlickerTime = 0.1f;
        maxFlickerTime = 0.06f;
        minIntensity = 0.4f;
        maxIntensity = 1f;
    }

    public virtual void Start() {
        // Read only once, so each new value scales the starting intensity and never a previous
        // random one.
        this.originalIntensity = ((UnityEngine.Light) base.GetComponent(typeof(UnityEngine.Light))).intensity;
        base.StartCoroutine(this.Main());
    }

    public virtual void Update() {
        base.GetComponent<UnityEngine.Light>().intensity = this.newIntensity;
    }

    public virtual System.Collections.IEnumerator Main() {
        while (true) {
            // With defaults and a starting intensity of 2, the result lies between 0.8 and 2.
            this.newIntensity = this.originalIntensity * UnityEngine.Random.Range(this.minIntensity, this.maxIntensity);
            yield return new UnityEngine.WaitForSeconds(UnityEngine.Random.Range(this.minFlickerTime, this.maxFlickerTime));
        }
    }
}
