// Stands in for the highlighter component; draws nothing.
using UnityEngine;

namespace HighlightingSystem {
    public class Highlighter : MonoBehaviour {
        public (Color, Color, float) flashing;

        public void FlashingOn(Color from, Color to, float frequency) => this.flashing = (from, to, frequency);
    }
}
