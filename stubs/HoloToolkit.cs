// Stand-in for HoloToolkit's Singleton, written from its caller here (StageManager's base).
using UnityEngine;

namespace HoloToolkit.Unity
{
    public class Singleton<T> : MonoBehaviour where T : Singleton<T>
    {
    }
}
