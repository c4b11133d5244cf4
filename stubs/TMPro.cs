// Stand-in for TextMeshPro's 3D text, written from its caller here: it keeps its text.
using UnityEngine;

namespace TMPro
{
    public class TextMeshPro : Component
    {
        public string text;
    }
}
