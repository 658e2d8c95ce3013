/*
 * Status of a long-running Graph operation read with Newtonsoft.Json: operation type, completion
 * percentage, status string, resulting resource id, and any reported error.
 */
using Newtonsoft.Json;

namespace WorkBook.StorageProvider.MicrosoftGraph
{
    public class GraphOperationStatus
    {
        [JsonProperty("operation")]
        public string Operation { get; set; }

        [JsonProperty("percentageComplete")]
        public decimal PercentageComplete { get; set; }

        [JsonProperty("status")]
        public string Status { get; set; }

        [JsonProperty("resourceId")]
        public string ResourceId { get; set; }
        
        [JsonProperty("error")]
        public GraphErrorObject Error { get; set; }
    }
}
