// Stand-in for the engine's object base, written from its callers here: the base that GameObject
// and components share. The engine itself is not rebuilt.
using System;

namespace UnityEngine
{
    public class EngineObject
    {
        public string name;

        internal bool destroyed;

        /// <summary>
        /// Copies the original with its children and components into the scene, named
        /// original.name + "(Clone)".
        /// </summary>
        public static GameObject Instantiate(GameObject original)
        {
            GameObject copy = original.Copy();
            copy.name = original.name + "(Clone)";
            copy.AddToScene();
            return copy;
        }

        public static GameObject Instantiate(GameObject original, Vector3 position, Quaternion rotation)
        {
            GameObject copy = Instantiate(original);
            copy.transform.position = position;
            copy.transform.rotation = rotation;
            return copy;
        }

        /// <summary>
        /// Takes effect when the host ends the frame; until then the object can still be found.
        /// </summary>
        public static void Destroy(GameObject obj)
        {
            if (obj != null) Host.pending.Add(obj);
        }

        public static void DestroyImmediate(GameObject obj)
        {
            obj.RemoveFromScene();
        }

        public static implicit operator bool(EngineObject obj)
        {
            return obj != null && !obj.destroyed;
        }
    }
}
