/*
 * Error code and message from a Graph response, mapped by Newtonsoft.Json attributes.
 */
using Newtonsoft.Json;

namespace WorkBook.StorageProvider.MicrosoftGraph
{
    public class GraphErrorObject
    {
        [JsonProperty("code")]
        public string Code { get; set; }
        
        [JsonProperty("message")]
        public string Message { get; set; }        
    }    
}
