// Stand-in for the Unity engine (ParticleSystem): not the engine; a system keeps its settings and a list of particles, nothing is drawn.
using System;
using System.Collections.Generic;

namespace UnityEngine
{
    public enum ParticleSystemStopBehavior
    {
        StopEmittingAndClear = 0,
        StopEmitting = 1
    }

    public class ParticleSystem : Component
    {
        private readonly List<Particle> m_Particles = new List<Particle>();
        /// <summary>
        /// m_PlayOnAwake is never read, so a new system counts as playing even when playOnAwake is
        /// false, whereas Unity leaves such a system stopped until Play is called.
        /// </summary>
        private bool m_Playing = true;  // plays on awake by default
        private bool m_Paused;

        // ---------------------------------------------------------------- settings (kept here, the modules read and write them)
        internal bool m_EmissionEnabled = true;
        internal float m_RateOverTime = 10f;
        internal float m_Duration = 5f;
        internal bool m_Loop = true;
        internal float m_StartLifetime = 5f;
        internal float m_StartSpeed = 5f;
        internal float m_StartSize = 1f;
        internal Color m_StartColor = Color.white;
        internal float m_SimulationSpeed = 1f;
        internal int m_MaxParticles = 1000;
        internal bool m_PlayOnAwake = true;

        public struct Particle
        {
            public Vector3 position { get; set; }
            public Vector3 velocity { get; set; }
            public float remainingLifetime { get; set; }
            public float startLifetime { get; set; }
            public float startSize { get; set; }
            public Color32 startColor { get; set; }
            public float rotation { get; set; }
            public float lifetime { get { return remainingLifetime; } set { remainingLifetime = value; } }
        }

        public struct EmissionModule
        {
            private readonly ParticleSystem m_System;
            internal EmissionModule(ParticleSystem system) { m_System = system; }

            public bool enabled { get { return m_System.m_EmissionEnabled; } set { m_System.m_EmissionEnabled = value; } }
            public float rateOverTimeMultiplier { get { return m_System.m_RateOverTime; } set { m_System.m_RateOverTime = value; } }
        }

        public struct MainModule
        {
            private readonly ParticleSystem m_System;
            internal MainModule(ParticleSystem system) { m_System = system; }

            public float duration { get { return m_System.m_Duration; } set { m_System.m_Duration = value; } }
            public bool loop { get { return m_System.m_Loop; } set { m_System.m_Loop = value; } }
            public float startLifetimeMultiplier { get { return m_System.m_StartLifetime; } set { m_System.m_StartLifetime = value; } }
            public float startSpeedMultiplier { get { return m_System.m_StartSpeed; } set { m_System.m_StartSpeed = value; } }
            public float startSizeMultiplier { get { return m_System.m_StartSize; } set { m_System.m_StartSize = value; } }
            public float simulationSpeed { get { return m_System.m_SimulationSpeed; } set { m_System.m_SimulationSpeed = value; } }
            public int maxParticles { get { return m_System.m_MaxParticles; } set { m_System.m_MaxParticles = value; } }
            public bool playOnAwake { get { return m_System.m_PlayOnAwake; } set { m_System.m_PlayOnAwake = value; } }
        }

        public EmissionModule emission { get { return new EmissionModule(this); } }
        public MainModule main { get { return new MainModule(this); } }

        // The older direct settings (same values as the modules).
        public float emissionRate { get { return m_RateOverTime; } set { m_RateOverTime = value; } }
        public bool enableEmission { get { return m_EmissionEnabled; } set { m_EmissionEnabled = value; } }
        public float startLifetime { get { return m_StartLifetime; } set { m_StartLifetime = value; } }
        public float startSpeed { get { return m_StartSpeed; } set { m_StartSpeed = value; } }
        public float startSize { get { return m_StartSize; } set { m_StartSize = value; } }
        public Color startColor { get { return m_StartColor; } set { m_StartColor = value; } }
        public float playbackSpeed { get { return m_SimulationSpeed; } set { m_SimulationSpeed = value; } }
        public int maxParticles { get { return m_MaxParticles; } set { m_MaxParticles = value; } }
        public bool loop { get { return m_Loop; } set { m_Loop = value; } }
        public float duration { get { return m_Duration; } }
        public float time { get; set; }

        public bool isPlaying { get { return m_Playing && !m_Paused; } }
        public bool isPaused { get { return m_Paused; } }
        public bool isStopped { get { return !m_Playing && !m_Paused && m_Particles.Count == 0; } }
        public bool isEmitting { get { return m_Playing && !m_Paused && m_EmissionEnabled; } }
        public int particleCount { get { return m_Particles.Count; } }

        private IEnumerable<ParticleSystem> Systems(bool withChildren)
        {
            if (!withChildren) return new[] { this };
            return gameObject.GetComponentsInChildren<ParticleSystem>(true);
        }

        public void Play() { Play(true); }
        public void Play(bool withChildren)
        {
            foreach (ParticleSystem ps in Systems(withChildren))
            {
                if (!ps.m_Playing) ps.time = 0f;
                ps.m_Playing = true;
                ps.m_Paused = false;
            }
        }

        public void Stop() { Stop(true); }
        public void Stop(bool withChildren) { Stop(withChildren, ParticleSystemStopBehavior.StopEmitting); }
        public void Stop(bool withChildren, ParticleSystemStopBehavior stopBehavior)
        {
            foreach (ParticleSystem ps in Systems(withChildren))
            {
                ps.m_Playing = false;
                ps.m_Paused = false;
                if (stopBehavior == ParticleSystemStopBehavior.StopEmittingAndClear) ps.m_Particles.Clear();
            }
        }

        public void Pause() { Pause(true); }
        public void Pause(bool withChildren)
        {
            foreach (ParticleSystem ps in Systems(withChildren))
            {
                if (ps.m_Playing) ps.m_Paused = true;
            }
        }

        public void Clear() { Clear(true); }
        public void Clear(bool withChildren)
        {
            foreach (ParticleSystem ps in Systems(withChildren)) ps.m_Particles.Clear();
        }

        public bool IsAlive() { return IsAlive(true); }
        public bool IsAlive(bool withChildren)
        {
            foreach (ParticleSystem ps in Systems(withChildren))
            {
                if (ps.m_Playing || ps.m_Particles.Count > 0) return true;
            }
            return false;
        }

        // New particles at the system's position, moving along its forward at the start speed.
        public void Emit(int count)
        {
            // Every particle gets the same position and velocity, whereas Unity spreads emitted
            // particles through its shape module and randomised start values.
            for (int i = 0; i < count && m_Particles.Count < m_MaxParticles; i++)
            {
                Particle p = new Particle();
                p.position = transform.position;
                p.velocity = transform.rotation * Vector3.forward * m_StartSpeed;
                p.startLifetime = m_StartLifetime;
                p.remainingLifetime = m_StartLifetime;
                p.startSize = m_StartSize;
                p.startColor = m_StartColor;
                m_Particles.Add(p);
            }
        }

        public void Simulate(float t) { Simulate(t, true, true); }
        public void Simulate(float t, bool withChildren) { Simulate(t, withChildren, true); }
        public void Simulate(float t, bool withChildren, bool restart) { Simulate(t, withChildren, restart, true); }
        // Advances time (from the start when restart), moves and ages the particles, and leaves the system paused, as Unity does.
        public void Simulate(float t, bool withChildren, bool restart, bool fixedTimeStep)
        {
            // fixedTimeStep is ignored and t is applied in one step, whereas Unity with a fixed
            // time step advances in increments of the fixed delta time.
            foreach (ParticleSystem ps in Systems(withChildren))
            {
                if (restart)
                {
                    ps.m_Particles.Clear();
                    ps.time = 0f;
                }
                ps.Advance(t);
                ps.m_Playing = true;
                ps.m_Paused = true;
            }
        }

        /// <summary>
        /// Only Simulate calls this, so a playing system never moves on its own, whereas Unity
        /// updates a playing system every frame.
        /// </summary>
        private void Advance(float t)
        {
            float step = t * m_SimulationSpeed;
            for (int i = m_Particles.Count - 1; i >= 0; i--)
            {
                Particle p = m_Particles[i];
                p.position += p.velocity * step;
                p.remainingLifetime -= step;
                if (p.remainingLifetime <= 0f) m_Particles.RemoveAt(i);
                else m_Particles[i] = p;
            }
            if (m_EmissionEnabled && step > 0f)
            {
                int before = (int)(time * m_RateOverTime);
                int after = (int)((time + step) * m_RateOverTime);
                Emit(after - before);
            }
            time += step;
            if (time > m_Duration)
            {
                if (m_Loop) time = m_Duration > 0f ? time % m_Duration : 0f;
                else
                {
                    time = m_Duration;
                    m_Playing = false;
                }
            }
        }

        public int GetParticles(Particle[] particles)
        {
            int n = Math.Min(particles.Length, m_Particles.Count);
            for (int i = 0; i < n; i++) particles[i] = m_Particles[i];
            return n;
        }

        // Particles with no lifetime left are dropped, as Unity does.
        public void SetParticles(Particle[] particles, int size)
        {
            m_Particles.Clear();
            int n = Math.Min(size, particles.Length);
            for (int i = 0; i < n && m_Particles.Count < m_MaxParticles; i++)
            {
                if (particles[i].remainingLifetime > 0f) m_Particles.Add(particles[i]);
            }
        }
    }
}
