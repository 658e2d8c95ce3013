// Stand-in for Microsoft Graph's JSON serializer (3.x request-builder API; see the csproj).
using System.IO;
using System.Net.Http;
using System.Text;
using Newtonsoft.Json;
using Newtonsoft.Json.Converters;
using Newtonsoft.Json.Serialization;

namespace Microsoft.Graph
{
    public interface ISerializer
    {
        string SerializeObject(object serializeableObject);
        T DeserializeObject<T>(string inputString);
        T DeserializeObject<T>(Stream stream);
    }

    /// <summary>Graph's JSON: camelCase names, enums as camelCase strings, nulls left out.</summary>
    public class Serializer : ISerializer
    {
        private readonly JsonSerializerSettings settings = new JsonSerializerSettings
        {
            ContractResolver = new CamelCasePropertyNamesContractResolver(),
            NullValueHandling = NullValueHandling.Ignore,
            Converters = { new StringEnumConverter { NamingStrategy = new CamelCaseNamingStrategy() } },
        };

        /// <summary>
        /// Null gives the text "null" here; Graph's serializer returns null.
        /// </summary>
        public string SerializeObject(object serializeableObject) =>
            serializeableObject as string ?? JsonConvert.SerializeObject(serializeableObject, settings);

        public T DeserializeObject<T>(string inputString) =>
            string.IsNullOrEmpty(inputString) ? default : JsonConvert.DeserializeObject<T>(inputString, settings);

        /// <summary>
        /// A null stream throws here; Graph's serializer returns default.
        /// </summary>
        public T DeserializeObject<T>(Stream stream)
        {
            using (var reader = new StreamReader(stream))
                return DeserializeObject<T>(reader.ReadToEnd());
        }

        /// <summary>The object as a JSON request body.</summary>
        public HttpContent SerializeAsJsonContent(object source) =>
            new StringContent(SerializeObject(source), Encoding.UTF8, "application/json");
    }
}
