// Stand-in for the Unity engine (Physics): not the engine; ray casts and overlaps against colliders' bounds.
// Simulate is the fixed step the frame loop runs: wheels, rigidbodies, then trigger messages.
using System;
using System.Collections.Generic;

namespace UnityEngine
{
    public static class Physics
    {
        public const int IgnoreRaycastLayer = 4;
        public const int DefaultRaycastLayers = -5;
        public const int AllLayers = -1;

        private static readonly int[] s_LayerIgnores = new int[32];
        private static readonly HashSet<long> s_IgnoredPairs = new HashSet<long>();
        private static Dictionary<long, Collider[]> s_Touching = new Dictionary<long, Collider[]>();

        public static Vector3 gravity { get; set; } = new Vector3(0f, -9.81f, 0f);
        public static bool queriesHitTriggers { get; set; } = true;

        // ---------------------------------------------------------------- collision filters
        public static void IgnoreLayerCollision(int layer1, int layer2) { IgnoreLayerCollision(layer1, layer2, true); }
        public static void IgnoreLayerCollision(int layer1, int layer2, bool ignore)
        {
            if (layer1 < 0 || layer1 >= 32 || layer2 < 0 || layer2 >= 32) throw new ArgumentException("layer numbers must be between 0 and 31");
            if (ignore)
            {
                s_LayerIgnores[layer1] |= 1 << layer2;
                s_LayerIgnores[layer2] |= 1 << layer1;
            }
            else
            {
                s_LayerIgnores[layer1] &= ~(1 << layer2);
                s_LayerIgnores[layer2] &= ~(1 << layer1);
            }
        }
        public static bool GetIgnoreLayerCollision(int layer1, int layer2)
        {
            if (layer1 < 0 || layer1 >= 32 || layer2 < 0 || layer2 >= 32) return false;
            return (s_LayerIgnores[layer1] & (1 << layer2)) != 0;
        }

        public static void IgnoreCollision(Collider collider1, Collider collider2) { IgnoreCollision(collider1, collider2, true); }
        public static void IgnoreCollision(Collider collider1, Collider collider2, bool ignore)
        {
            long key = PairKey(collider1, collider2);
            if (ignore) s_IgnoredPairs.Add(key);
            else s_IgnoredPairs.Remove(key);
        }
        public static bool GetIgnoreCollision(Collider collider1, Collider collider2) { return s_IgnoredPairs.Contains(PairKey(collider1, collider2)); }

        private static long PairKey(Collider a, Collider b)
        {
            long x = a.GetInstanceID(), y = b.GetInstanceID();
            if (x > y) { long t = x; x = y; y = t; }
            return (x << 32) ^ (y & 0xFFFFFFFFL);
        }

        // Enabled colliders on active objects.
        internal static List<Collider> ActiveColliders()
        {
            List<Collider> list = new List<Collider>();
            foreach (Collider c in Object.FindObjectsOfType<Collider>())
            {
                if (c.enabled && c.gameObject.activeInHierarchy) list.Add(c);
            }
            return list;
        }

        private static bool Queryable(Collider c, int layerMask)
        {
            if (c is WheelCollider) return false;
            if (c.isTrigger && !queriesHitTriggers) return false;
            return (layerMask & (1 << c.gameObject.layer)) != 0;
        }

        // ---------------------------------------------------------------- ray casts
        public static bool Raycast(Vector3 origin, Vector3 direction)
        {
            RaycastHit hit;
            return Raycast(origin, direction, out hit, Mathf.Infinity, DefaultRaycastLayers);
        }
        public static bool Raycast(Vector3 origin, Vector3 direction, float maxDistance)
        {
            RaycastHit hit;
            return Raycast(origin, direction, out hit, maxDistance, DefaultRaycastLayers);
        }
        public static bool Raycast(Vector3 origin, Vector3 direction, float maxDistance, int layerMask)
        {
            RaycastHit hit;
            return Raycast(origin, direction, out hit, maxDistance, layerMask);
        }
        public static bool Raycast(Vector3 origin, Vector3 direction, out RaycastHit hitInfo)
        {
            return Raycast(origin, direction, out hitInfo, Mathf.Infinity, DefaultRaycastLayers);
        }
        public static bool Raycast(Vector3 origin, Vector3 direction, out RaycastHit hitInfo, float maxDistance)
        {
            return Raycast(origin, direction, out hitInfo, maxDistance, DefaultRaycastLayers);
        }
        // The nearest hit.
        public static bool Raycast(Vector3 origin, Vector3 direction, out RaycastHit hitInfo, float maxDistance, int layerMask)
        {
            hitInfo = new RaycastHit();
            bool found = false;
            foreach (RaycastHit hit in RaycastAll(origin, direction, maxDistance, layerMask))
            {
                if (!found || hit.distance < hitInfo.distance)
                {
                    hitInfo = hit;
                    found = true;
                }
            }
            return found;
        }
        public static bool Raycast(Ray ray) { return Raycast(ray.origin, ray.direction); }
        public static bool Raycast(Ray ray, float maxDistance) { return Raycast(ray.origin, ray.direction, maxDistance); }
        public static bool Raycast(Ray ray, float maxDistance, int layerMask) { return Raycast(ray.origin, ray.direction, maxDistance, layerMask); }
        public static bool Raycast(Ray ray, out RaycastHit hitInfo) { return Raycast(ray.origin, ray.direction, out hitInfo); }
        public static bool Raycast(Ray ray, out RaycastHit hitInfo, float maxDistance) { return Raycast(ray.origin, ray.direction, out hitInfo, maxDistance); }
        public static bool Raycast(Ray ray, out RaycastHit hitInfo, float maxDistance, int layerMask) { return Raycast(ray.origin, ray.direction, out hitInfo, maxDistance, layerMask); }

        public static RaycastHit[] RaycastAll(Ray ray) { return RaycastAll(ray.origin, ray.direction, Mathf.Infinity, DefaultRaycastLayers); }
        public static RaycastHit[] RaycastAll(Ray ray, float maxDistance) { return RaycastAll(ray.origin, ray.direction, maxDistance, DefaultRaycastLayers); }
        public static RaycastHit[] RaycastAll(Ray ray, float maxDistance, int layerMask) { return RaycastAll(ray.origin, ray.direction, maxDistance, layerMask); }
        public static RaycastHit[] RaycastAll(Vector3 origin, Vector3 direction) { return RaycastAll(origin, direction, Mathf.Infinity, DefaultRaycastLayers); }
        public static RaycastHit[] RaycastAll(Vector3 origin, Vector3 direction, float maxDistance) { return RaycastAll(origin, direction, maxDistance, DefaultRaycastLayers); }
        // Every collider the ray enters from outside within maxDistance.
        public static RaycastHit[] RaycastAll(Vector3 origin, Vector3 direction, float maxDistance, int layerMask)
        {
            List<RaycastHit> hits = new List<RaycastHit>();
            if (direction.sqrMagnitude == 0f) return hits.ToArray();
            Ray ray = new Ray(origin, direction);
            foreach (Collider c in ActiveColliders())
            {
                if (!Queryable(c, layerMask)) continue;
                RaycastHit hit;
                if (c.Raycast(ray, out hit, maxDistance)) hits.Add(hit);
            }
            return hits.ToArray();
        }

        // ---------------------------------------------------------------- overlaps
        public static Collider[] OverlapSphere(Vector3 position, float radius) { return OverlapSphere(position, radius, AllLayers); }
        // Colliders whose bounds come within radius of the position.
        public static Collider[] OverlapSphere(Vector3 position, float radius, int layerMask)
        {
            List<Collider> list = new List<Collider>();
            foreach (Collider c in ActiveColliders())
            {
                if (!Queryable(c, layerMask)) continue;
                // Unity tests the collider's real shape, but this stub tests the distance to its
                // axis-aligned bounds, so a point inside a sphere collider's bounding box but
                // outside the sphere still counts as overlapping.
                if (c.bounds.SqrDistance(position) <= radius * radius) list.Add(c);
            }
            return list.ToArray();
        }

        // ---------------------------------------------------------------- the fixed step
        // Called by the frame loop after FixedUpdate in each fixed step.
        public static void Simulate(float step)
        {
            // Wheels first (they add forces), sharing each body among its grounded wheels.
            List<WheelCollider> wheels = new List<WheelCollider>();
            Dictionary<Rigidbody, int> grounded = new Dictionary<Rigidbody, int>();
            foreach (WheelCollider w in Object.FindObjectsOfType<WheelCollider>())
            {
                if (!w.gameObject.activeInHierarchy) continue;
                wheels.Add(w);
                RaycastHit ground;
                Rigidbody body = w.attachedRigidbody;
                if (body != null && w.enabled && w.CastGround(out ground))
                {
                    int n;
                    grounded.TryGetValue(body, out n);
                    grounded[body] = n + 1;
                }
            }
            foreach (WheelCollider w in wheels)
            {
                Rigidbody body = w.attachedRigidbody;
                int n = 0;
                if (body != null) grounded.TryGetValue(body, out n);
                w.Step(step, n);
            }

            foreach (Rigidbody body in Object.FindObjectsOfType<Rigidbody>())
            {
                if (body.gameObject.activeInHierarchy) body.Step(step);
            }

            // Unlike Unity's step, this one resolves no contacts between solid colliders and sends
            // no OnCollision messages: bodies move through each other, and only trigger messages
            // follow.
            UpdateTriggers();
        }

        // Trigger pairs: a trigger and another collider overlapping by bounds, with a Rigidbody on at least one side.
        private static void UpdateTriggers()
        {
            List<Collider> colliders = ActiveColliders();
            int count = colliders.Count;
            Bounds[] bounds = new Bounds[count];
            Rigidbody[] bodies = new Rigidbody[count];
            for (int i = 0; i < count; i++)
            {
                bounds[i] = colliders[i].bounds;
                bodies[i] = colliders[i].attachedRigidbody;
            }
            Dictionary<long, Collider[]> touching = new Dictionary<long, Collider[]>();
            for (int i = 0; i < count; i++)
            {
                Collider a = colliders[i];
                for (int j = i + 1; j < count; j++)
                {
                    Collider b = colliders[j];
                    if (!a.isTrigger && !b.isTrigger) continue;
                    Rigidbody ra = bodies[i], rb = bodies[j];
                    if ((object)ra == null && (object)rb == null) continue;
                    if ((object)ra != null && ReferenceEquals(ra, rb)) continue;
                    // Overlap is judged by axis-aligned bounds rather than by collider shape as in
                    // Unity, so rotated or round colliders enter a trigger earlier and leave it
                    // later than they would in Unity.
                    if (!bounds[i].Intersects(bounds[j])) continue;
                    if (GetIgnoreLayerCollision(a.gameObject.layer, b.gameObject.layer)) continue;
                    long key = PairKey(a, b);
                    if (s_IgnoredPairs.Contains(key)) continue;
                    touching[key] = new[] { a, b };
                }
            }

            Dictionary<long, Collider[]> previous = s_Touching;
            s_Touching = touching;
            foreach (KeyValuePair<long, Collider[]> pair in touching)
            {
                string message = previous.ContainsKey(pair.Key) ? "OnTriggerStay" : "OnTriggerEnter";
                Send(pair.Value[0], pair.Value[1], message);
            }
            foreach (KeyValuePair<long, Collider[]> pair in previous)
            {
                if (touching.ContainsKey(pair.Key)) continue;
                Collider a = pair.Value[0], b = pair.Value[1];
                // Pairs that ended because a side was destroyed, disabled or deactivated get no exit.
                if (a == null || b == null || !a.enabled || !b.enabled || !a.gameObject.activeInHierarchy || !b.gameObject.activeInHierarchy) continue;
                Send(a, b, "OnTriggerExit");
            }
        }

        // To each collider's object (and its Rigidbody's object when that is another one), with the other collider.
        private static void Send(Collider a, Collider b, string message)
        {
            SendTo(a, b, message);
            if (a != null && b != null) SendTo(b, a, message);
        }

        private static void SendTo(Collider self, Collider other, string message)
        {
            if (self == null || other == null) return;
            GameObject target = self.gameObject;
            target.SendMessage(message, other, SendMessageOptions.DontRequireReceiver);
            Rigidbody body = self.attachedRigidbody;
            if (body != null && body.gameObject != target && self != null && other != null)
            {
                body.gameObject.SendMessage(message, other, SendMessageOptions.DontRequireReceiver);
            }
        }
    }
}
