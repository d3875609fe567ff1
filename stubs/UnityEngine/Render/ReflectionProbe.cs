// Stand-in for the Unity engine (ReflectionProbe): not the engine; a render request finishes at once.
namespace UnityEngine
{
    public class ReflectionProbe : Behaviour
    {
        private int m_LastRenderId;

        public int RenderProbe() { return RenderProbe(null); }
        public int RenderProbe(RenderTexture targetTexture)
        {
            m_LastRenderId++;
            return m_LastRenderId;
        }
    }
}
