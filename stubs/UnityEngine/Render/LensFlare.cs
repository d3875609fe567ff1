// Stand-in for the Unity engine (LensFlare): not the engine; a flare holds its settings.
namespace UnityEngine
{
    public class LensFlare : Behaviour
    {
        public float brightness { get; set; } = 1f;
        public Color color { get; set; } = Color.white;
    }
}
