// Stands in for CSLA's object cloning: a deep copy of a serializable object graph.
using System.IO;
using System.Runtime.Serialization.Formatters.Binary;

namespace Csla
{
    internal static class ObjectCloner
    {
        public static object Clone(object obj)
        {
            using (MemoryStream buffer = new MemoryStream())
            {
                BinaryFormatter formatter = new BinaryFormatter();
                formatter.Serialize(buffer, obj);
                buffer.Position = 0;
                return formatter.Deserialize(buffer);
            }
        }
    }
}
