using System.IO;
using System.Runtime.Serialization.Json;
using System.Text;

namespace WorkBook.Client.Helper
{
    public class SerializationHelper
    {
        /// <summary>
        /// Serializes the given object using DataContractJsonSerializer.
        /// </summary>
        /// <param name="graph">Object to serialize.</param>
        /// <returns>A serialized JSON string representing the given object.</returns>
        public static string SerializeToJsonString(object graph)
        {
            // This string is returned, so the method gives back JSON text in all cases.
            string result = string.Empty;
            // graph.GetType() throws on a null graph. The runtime type is used, so a derived
            // object serializes with its own members.
            var type = graph.GetType();
            using (MemoryStream memoryStream = new MemoryStream())
            {
                DataContractJsonSerializer serializer = new DataContractJsonSerializer(type);
                serializer.WriteObject(memoryStream, graph);

                // Rewind after writing, or ReadToEnd starts at the end and returns an empty
                // string.
                memoryStream.Position = 0;
                using (StreamReader reader = new StreamReader(memoryStream))
                {
                    result = reader.ReadToEnd();
                }
            }

            return result;
        }

        /// <summary>
        /// Deserializes an object serialized with this formatter.
        /// </summary>
        /// <param name="json">The JSON string representing a serialized object.</param>
        /// <returns>A deserialized instance of the given type.</returns>
        public static T Deserialize<T>(string json)
        {
            // This instance is replaced by ReadObject below, but CreateObject still runs and must
            // be able to build T.
            T deserializedObject = (T)ReflectionHelper.CreateObject(typeof(T), null);
            // The string is encoded as UTF-16 (Encoding.Unicode), and the serializer reads that
            // encoding from the byte order.
            using (var ms = new MemoryStream(Encoding.Unicode.GetBytes(json)))
            {
                DataContractJsonSerializer serializer = new DataContractJsonSerializer(typeof(T));
                deserializedObject = (T)serializer.ReadObject(ms);
                ms.Close();
            }

            return deserializedObject;
        }
    }
}
