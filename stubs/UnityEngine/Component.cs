// Stand-ins for the engine's components, written from their callers here. The engine itself, its
// physics and its particle effects are not rebuilt: these keep the values the project sets.
using System;

namespace UnityEngine
{
    public class Component : EngineObject
    {
        public GameObject gameObject { get; internal set; }

        public Transform transform
        {
            get { return gameObject.transform; }
        }

        internal Component Copy()
        {
            return (Component)MemberwiseClone();
        }
    }

    public class MonoBehaviour : Component
    {
    }

    [Flags]
    public enum RigidbodyConstraints
    {
        None = 0,
        FreezeRotationX = 1,
        FreezeRotationZ = 2
    }

    public class Rigidbody : Component
    {
        public bool isKinematic;

        public bool useGravity = true;

        public RigidbodyConstraints constraints;
    }

    public class Collider : Component
    {
        public bool isTrigger;
    }

    public class MeshCollider : Collider
    {
        public bool convex;
    }

    public class CapsuleCollider : Collider
    {
        public Vector3 center;

        public float height;

        public float radius;
    }

    public class ParticleSystem : Component
    {
        private float startSize = 1;

        public MainModule main
        {
            get { return new MainModule(this); }
        }

        /// <summary>
        /// Nothing plays in this stand-in, so there is nothing to stop.
        /// </summary>
        public void Stop()
        {
        }

        /// <summary>
        /// A view on its particle system: what is set through a copy reaches the system.
        /// </summary>
        public struct MainModule
        {
            private readonly ParticleSystem system;

            internal MainModule(ParticleSystem system)
            {
                this.system = system;
            }

            public float startSize
            {
                get { return system.startSize; }
                set { system.startSize = value; }
            }
        }
    }
}
