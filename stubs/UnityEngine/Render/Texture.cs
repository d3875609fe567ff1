// Stand-in for the Unity engine (Texture): not the engine; a texture holds its size.
namespace UnityEngine
{
    public class Texture : Object
    {
        public virtual int width { get; set; }
        public virtual int height { get; set; }
    }
}
