// Stand-in for the Unity engine (Random): not the engine; a System.Random underneath.
using System;

namespace UnityEngine
{
    public static class Random
    {
        private static int s_Seed = Environment.TickCount;
        private static System.Random s_Random = new System.Random(s_Seed);

        public static int seed
        {
            get { return s_Seed; }
            set { InitState(value); }
        }
        public static void InitState(int seed)
        {
            s_Seed = seed;
            s_Random = new System.Random(seed);
        }

        /// <summary>
        /// NextDouble stays below 1, so this never returns 1, while Unity's Random.value includes
        /// 1.
        /// </summary>
        public static float value { get { return (float)s_Random.NextDouble(); } }

        // Both ends included.
        public static float Range(float min, float max)
        {
            // The same bound applies here: max itself is never returned, while Unity's float Range
            // can return max.
            return min + (float)s_Random.NextDouble() * (max - min);
        }
        // max excluded; min when the range is empty.
        public static int Range(int min, int max)
        {
            if (min == max) return min;
            if (min < max) return s_Random.Next(min, max);
            return s_Random.Next(max + 1, min + 1);
        }

        public static Vector3 onUnitSphere
        {
            get
            {
                float z = Range(-1f, 1f);
                float angle = Range(0f, 2f * Mathf.PI);
                float r = Mathf.Sqrt(Math.Max(0f, 1f - z * z));
                return new Vector3(r * Mathf.Cos(angle), r * Mathf.Sin(angle), z);
            }
        }
        public static Vector3 insideUnitSphere
        {
            get { return onUnitSphere * Mathf.Pow(value, 1f / 3f); }
        }
        public static Vector2 insideUnitCircle
        {
            get
            {
                float angle = Range(0f, 2f * Mathf.PI);
                float r = Mathf.Sqrt(value);
                return new Vector2(r * Mathf.Cos(angle), r * Mathf.Sin(angle));
            }
        }
        public static Quaternion rotation
        {
            get
            {
                // Uniform random rotation (Shoemake).
                float u1 = value, u2 = Range(0f, 2f * Mathf.PI), u3 = Range(0f, 2f * Mathf.PI);
                float a = Mathf.Sqrt(1f - u1), b = Mathf.Sqrt(u1);
                return new Quaternion(a * Mathf.Sin(u2), a * Mathf.Cos(u2), b * Mathf.Sin(u3), b * Mathf.Cos(u3));
            }
        }
        public static Quaternion rotationUniform { get { return rotation; } }
    }
}
