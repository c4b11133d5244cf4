// Stand-ins for outside types that the WinRT interop bridge names only as dictionary type
// arguments: the engine's networking, UI and XR types, TextMeshPro's, Vuforia's, GLTF's,
// HoloToolkit's test messages, and two types that Newtonsoft.Json keeps internal. Nothing is called
// on them.
namespace UnityEngine.Networking
{
    public class NetworkConnection
    {
        public class PacketStat
        {
        }
    }

    public delegate void NetworkMessageDelegate();

    public class NetworkMigrationManager
    {
        public struct ConnectionPendingPlayers
        {
        }
    }

    public struct NetworkBroadcastResult
    {
    }

    public struct NetworkHash128
    {
    }
}

namespace UnityEngine.Experimental.UIElements
{
    public class VisualElementAsset
    {
    }
}

namespace UnityEngine.XR.WSA
{
    public class SpatialMappingBase
    {
        public class Surface
        {
        }
    }
}

namespace TMPro
{
    public class KerningPair
    {
    }

    public class TMP_Glyph
    {
    }
}

namespace Vuforia
{
    public class Image
    {
        public enum PIXEL_FORMAT
        {
        }
    }
}

namespace GLTF
{
    public class Buffer
    {
    }

    public struct AccessorId
    {
    }

    public class Extension
    {
    }
}

namespace HoloToolkit.Sharing.Tests
{
    public class CustomMessages
    {
        public enum TestMessageID
        {
        }

        public delegate void MessageCallback();
    }
}

namespace Newtonsoft.Json.Serialization
{
    public class JsonSerializerInternalReader
    {
        public enum PropertyPresence
        {
        }
    }
}

namespace Newtonsoft.Json.Schema
{
    public class JsonSchemaNode
    {
    }
}
