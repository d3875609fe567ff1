// Stand-in for the third-party flight kit (DestructionTrigger): not the kit.
using UnityEngine;

/// <summary>
/// A trigger volume on a part of the airplane (body, wing or wheel). When it enters a solid collider that is not part
/// of the same airplane (ground, buildings ...), it hands its type to the airplane's destruction system, which decides
/// whether that contact is a crash.
/// </summary>
public class DestructionTrigger : AircraftAttachment
{
    public enum Type
    {
        NONE,
        BODY,
        WING,
        WHEEL
    }

    // --------------------------------- FIELDS

    [SerializeField] private Type type = Type.BODY;

    // --------------------------------- PROPERTIES

    private Type CurrentType { get { return type; } }

    // --------------------------------- UNITY

    protected virtual void OnTriggerEnter(Collider other)
    {
        // Other triggers (checkpoints, zones) and the airplane's own colliders are no contact
        if (other.isTrigger || Parent == null || other.GetComponentInParent<AirplaneController>() == Parent)
        {
            return;
        }

        if (Parent.CurrentDestructionSystem != null)
        {
            Parent.CurrentDestructionSystem.CheckCollisionWithTrigger(CurrentType, other.gameObject);
        }
    }
}
