// Stand-in for the Unity engine's UI (UnityEngine.UI.ColorBlock): not the engine.
using System;

namespace UnityEngine.UI
{
    /// <summary>The tints of a Selectable in each of its states.</summary>
    [Serializable]
    public struct ColorBlock : IEquatable<ColorBlock>
    {
        public Color normalColor { get; set; }
        public Color highlightedColor { get; set; }
        public Color pressedColor { get; set; }
        public Color disabledColor { get; set; }
        public float colorMultiplier { get; set; }
        public float fadeDuration { get; set; }

        // Unity's defaults: white, 245, 200 and 200 with half alpha (of 255), multiplier 1, 0.1 s.
        public static ColorBlock defaultColorBlock
        {
            get
            {
                return new ColorBlock
                {
                    normalColor = new Color(1f, 1f, 1f, 1f),
                    highlightedColor = new Color(245f / 255f, 245f / 255f, 245f / 255f, 1f),
                    pressedColor = new Color(200f / 255f, 200f / 255f, 200f / 255f, 1f),
                    disabledColor = new Color(200f / 255f, 200f / 255f, 200f / 255f, 128f / 255f),
                    colorMultiplier = 1f,
                    fadeDuration = 0.1f
                };
            }
        }

        public bool Equals(ColorBlock other)
        {
            return normalColor == other.normalColor && highlightedColor == other.highlightedColor
                && pressedColor == other.pressedColor && disabledColor == other.disabledColor
                && colorMultiplier == other.colorMultiplier && fadeDuration == other.fadeDuration;
        }

        public override bool Equals(object obj)
        {
            return obj is ColorBlock other && Equals(other);
        }

        /// <summary>
        /// Unlike Unity, which uses the struct's default hash, this stub hashes only the normal and
        /// pressed colors, so equal blocks still hash alike.
        /// </summary>
        public override int GetHashCode()
        {
            return normalColor.GetHashCode() ^ pressedColor.GetHashCode();
        }
    }
}
