// Stand-in for the engine's host loop: the scene it holds and the end of a frame. The engine itself
// is not rebuilt; a program that plays the host calls these.
using System.Collections.Generic;

namespace UnityEngine
{
    public static class Host
    {
        internal static readonly List<GameObject> scene = new List<GameObject>();

        internal static readonly List<GameObject> pending = new List<GameObject>();

        /// <summary>
        /// Carries out the Destroy calls made during the frame.
        /// </summary>
        public static void EndFrame()
        {
            foreach (GameObject obj in pending) obj.RemoveFromScene();
            pending.Clear();
        }

        public static void NewScene()
        {
            scene.Clear();
            pending.Clear();
        }
    }
}
