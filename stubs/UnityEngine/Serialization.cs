// Stand-in for the engine's managed serialization, written from its callers here: the host sets
// Instance to a writer or a reader on a stream. The engine itself is not rebuilt.
using System.IO;

namespace UnityEngine
{
    public interface IUnitySerializable
    {
        void Unity_Serialize(int depth, bool cloningObject);

        void Unity_Deserialize(int depth, bool cloningObject);

        void Unity_RemapPPtrs(int depth, bool cloningObject);
    }
}

namespace UnityEngine.Serialization
{
    /// <summary>
    /// Writes each value to the stream in call order.
    /// </summary>
    public class SerializedStateWriter
    {
        public static SerializedStateWriter Instance;

        private readonly BinaryWriter writer;

        public SerializedStateWriter(Stream stream)
        {
            writer = new BinaryWriter(stream);
        }

        public void WriteSingle(float value)
        {
            writer.Write(value);
        }
    }

    /// <summary>
    /// Reads the values back from the stream in the order they were written.
    /// </summary>
    public class SerializedStateReader
    {
        public static SerializedStateReader Instance;

        private readonly BinaryReader reader;

        public SerializedStateReader(Stream stream)
        {
            reader = new BinaryReader(stream);
        }

        public float ReadSingle()
        {
            return reader.ReadSingle();
        }
    }
}
