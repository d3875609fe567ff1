// Stand-in for the Unity engine (Renderer, MeshRenderer): not the engine; a renderer holds its materials, nothing is drawn.
namespace UnityEngine
{
    public class Renderer : Component
    {
        private Material[] m_SharedMaterials = new Material[0];
        private bool m_InstancedMaterials;

        public bool enabled { get; set; } = true;
        public bool receiveShadows { get; set; } = true;
        public int sortingOrder { get; set; }

        // Visible while it would be drawn: enabled on an active object.
        public bool isVisible { get { return enabled && gameObject != null && gameObject.activeInHierarchy; } }

        // A point box at the object's position (no meshes here).
        public Bounds bounds
        {
            get { return new Bounds(transform.position, Vector3.zero); }
        }

        public Material sharedMaterial
        {
            get { return m_SharedMaterials.Length > 0 ? m_SharedMaterials[0] : null; }
            set
            {
                if (m_SharedMaterials.Length == 0) m_SharedMaterials = new Material[1];
                m_SharedMaterials[0] = value;
                m_InstancedMaterials = false;
            }
        }
        public Material[] sharedMaterials
        {
            get { return (Material[])m_SharedMaterials.Clone(); }
            set
            {
                m_SharedMaterials = value == null ? new Material[0] : (Material[])value.Clone();
                m_InstancedMaterials = false;
            }
        }

        // The first read makes copies of the shared materials, owned by this renderer, as Unity does.
        public Material material
        {
            get
            {
                InstantiateMaterials();
                return m_SharedMaterials.Length > 0 ? m_SharedMaterials[0] : null;
            }
            set
            {
                sharedMaterial = value;
                m_InstancedMaterials = true;
            }
        }
        public Material[] materials
        {
            get
            {
                InstantiateMaterials();
                return (Material[])m_SharedMaterials.Clone();
            }
            set
            {
                sharedMaterials = value;
                m_InstancedMaterials = true;
            }
        }

        private void InstantiateMaterials()
        {
            if (m_InstancedMaterials) return;
            for (int i = 0; i < m_SharedMaterials.Length; i++)
            {
                if (m_SharedMaterials[i] == null) continue;
                Material copy = new Material(m_SharedMaterials[i]);
                copy.name = m_SharedMaterials[i].name + " (Instance)";
                m_SharedMaterials[i] = copy;
            }
            m_InstancedMaterials = true;
        }
    }

    public class MeshRenderer : Renderer
    {
    }
}
