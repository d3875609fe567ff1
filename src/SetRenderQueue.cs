/*
 * Sets render queue values on this object's renderer materials each time the component is enabled,
 * which controls whether they draw before or after other objects. Each value is a layer's base
 * queue plus an offset. The first material gets its value from the single layer fields, and then
 * each material gets one from queueOffsets, matched by index. dontAffectOriginalMaterial chooses
 * whether per-renderer material copies or the shared materials are changed.
 */
using UnityEngine;
using System;

[AddComponentMenu("Effects/SetRenderQueue")]
[RequireComponent(typeof(Renderer))]
public class SetRenderQueue : PropertiesCache {

    /// <summary>
    /// The offsets from the queue list. For each materials used on object with this script you need to add separate RenderQueueSettings class with proper Layer. You can also offset it with LayerOffset.
    /// </summary>
    [Tooltip("Dla kazdego materialu na obiekcie nalezy dodac nowa wartosc w Queues")]
    [SerializeField]
    private RenderQueueSettings[] queueOffsets = null;
    
    /// <summary>
    /// The layer, where you want to render your object. For example TRANSPARENT.
    /// </summary>
    [SerializeField]
    private RenderLayer queueLayer = RenderLayer.GEOMETRY;
    
    /// <summary>
    /// The offset, that will be add to your layer.
    /// </summary>
    [SerializeField]
    private int queueOffset = 1;
    
    /// <summary>
    /// If set, the script will instantiate material and will not modify shared asset material.
    /// </summary>
    [Tooltip("Jesli wlaczone, to utworzy instancje materialu i nie zmodyfikuje pierwotnego materialu")]
    [SerializeField]
    private bool dontAffectOriginalMaterial = true;

    #region Proerties
    private RenderLayer QueueLayer
    {
        get
        {
            return queueLayer;
        }
    }

    private int QueueOffset
    {
        get
        {
            return queueOffset;
        }  
    }

    private RenderQueueSettings[] QueueOffsets
    {
        get
        {
            return queueOffsets;
        }
    }

    private bool DontAffectOriginalMaterial
    {
        get
        {
            return dontAffectOriginalMaterial;
        }
    }
    #endregion

    protected void OnEnable()
    {
        // Requires a renderer with a material and a non-null settings array. A null array also
        // skips the single-layer setting below.
        if (!CachedRenderer || !CachedRenderer.sharedMaterial || QueueOffsets == null)
        {
            return;
        }

        if(dontAffectOriginalMaterial)
        {
            // renderer.material gives this renderer its own copy, so other objects using the asset
            // keep their queue. For example, TRANSPARENT with an offset of 1 gives 3001.
            CachedRenderer.material.renderQueue = (int)QueueLayer + QueueOffset;
        }
        else
        {
            // The shared material is changed in place, so every renderer that uses it gets this
            // queue.
            CachedRenderer.sharedMaterial.renderQueue = (int)QueueLayer + QueueOffset;
        }

        // Entry i goes to material i, and the loop stops at the shorter of the two arrays. Extra
        // entries are ignored, and materials without an entry keep their queue. Entry 0, when
        // present, replaces the value just set on the first material.
        for (int i = 0; i < QueueOffsets.Length && i < CachedRenderer.sharedMaterials.Length; i++)
        {
            if(dontAffectOriginalMaterial)
            {
                CachedRenderer.materials[i].renderQueue = (int)QueueOffsets[i].Layer + QueueOffsets[i].LayerOffset;
            }
            else
            {
                CachedRenderer.sharedMaterials[i].renderQueue = (int)QueueOffsets[i].Layer + QueueOffsets[i].LayerOffset;
            }
        }
    }

    /// <summary>
    /// The values match Unity's built-in render queue bases, and lower queues draw first.
    /// </summary>
    public enum RenderLayer 
    {
        BACKGROUND = 1000,
        GEOMETRY = 2000,
        ALPHA_TEST = 2450,
        TRANSPARENT = 3000,
        OVERLAY = 4000
    }

    [Serializable]
    public class RenderQueueSettings 
    {
        [SerializeField]
        private int layerOffset = 0;

        [SerializeField]
        private RenderLayer layer = RenderLayer.GEOMETRY;

        public RenderLayer Layer
        {
            get
            {
                return layer;
            }
        }

        public int LayerOffset
        {
            get
            {
                return layerOffset;
            }
        }
    }
}
