/*
 * Loops a 3D warning clip while the parent aircraft's warning system reports a stall, and stops it
 * once it no longer does. Start creates the source only when a clip is assigned, so Update checks
 * it for null.
 */
using UnityEngine;

[AddComponentMenu("UnityFS/External/Stall Warner")]
public class StallWarner : AircraftAttachment
{
    public AudioClip StallWarnerClip;
        
    private AudioSource StallWarnerSource { get; set; }
    
    protected override void Start()
    {
        base.Start();
        if (StallWarnerClip != null)
        {
            StallWarnerSource = gameObject.AddComponent<AudioSource>();
            StallWarnerSource.spatialBlend = 1;
            StallWarnerSource.clip = StallWarnerClip;
            StallWarnerSource.volume = 1;
            StallWarnerSource.loop = true;
            // With Doppler off, the tone's pitch stays steady as the aircraft moves.
            StallWarnerSource.dopplerLevel = 0;
        }
    }

    protected override void Update()
    {
        base.Update();
        if (Parent.CurrentWarningSystem.IsPlaneInStall)
        {
            if (StallWarnerSource != null && !StallWarnerSource.isPlaying)
                StallWarnerSource.Play();
        }
        else
        {
            if (StallWarnerSource != null && StallWarnerSource.isPlaying)
                StallWarnerSource.Stop();
        }
    }
}
