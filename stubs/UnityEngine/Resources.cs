// Stand-in for the engine's Resources and TextAsset, written from their callers here. The engine
// itself is not rebuilt. Assets are files under Resources/ beside the program: a .prefab file is a
// GameObject, any other file a TextAsset.
using System;
using System.IO;

namespace UnityEngine
{
    public class TextAsset : EngineObject
    {
        public string text;
    }

    public static class Resources
    {
        /// <summary>
        /// Returns null when no file stands at the path, as the engine does.
        /// </summary>
        public static EngineObject Load(string path)
        {
            string folder = Path.Combine(AppContext.BaseDirectory, "Resources", Path.GetDirectoryName(path));
            string name = Path.GetFileName(path);
            string[] files = Directory.Exists(folder) ? Directory.GetFiles(folder, name + ".*") : new string[0];
            if (files.Length == 0) return null;
            if (Path.GetExtension(files[0]) != ".prefab") return new TextAsset { name = name, text = File.ReadAllText(files[0]) };
            return ReadPrefab(name, File.ReadAllLines(files[0]));
        }

        public static T Load<T>(string path) where T : EngineObject
        {
            return Load(path) as T;
        }

        /// <summary>
        /// Each line of a prefab names components of the root ("Collider"), or a child and its
        /// components ("straight_buttom_text: TextMeshPro"). The object stays out of the scene.
        /// </summary>
        private static GameObject ReadPrefab(string name, string[] lines)
        {
            GameObject root = new GameObject(name, false);
            foreach (string line in lines)
            {
                if (line.Trim().Length == 0) continue;
                GameObject obj = root;
                string[] parts = line.Split(':');
                if (parts.Length == 2)
                {
                    obj = new GameObject(parts[0].Trim(), false);
                    obj.transform.Attach(root.transform);
                }
                foreach (string typeName in parts[parts.Length - 1].Split(' ', StringSplitOptions.RemoveEmptyEntries))
                {
                    Type type = Array.Find(typeof(Component).Assembly.GetTypes(), t => t.Name == typeName);
                    obj.Attach((Component)Activator.CreateInstance(type));
                }
            }
            return root;
        }
    }
}
