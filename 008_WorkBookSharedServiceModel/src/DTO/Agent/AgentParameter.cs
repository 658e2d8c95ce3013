/*
 * Holds one numbered parameter value that belongs to an Agent through AgentId, with a description,
 * an optional data type and two row-source strings. AgentParameterVisualization adds a list of
 * integer/string pairs used to present choices.
 */
using System.Collections.Generic;
using ServiceStack.DataAnnotations;
using WorkBook.Shared.ServiceModel.Attributes;
using WorkBook.Shared.ServiceModel.DTO.Core.Helpers;

namespace WorkBook.Shared.ServiceModel.DTO.Agent
{
    public class AgentParameter
    {
        [PrimaryKey]
        [AutoIncrement]
        public int Id { get; set; }

        //Referenct to Agent
        [ForeignKeyInformation(typeof(Agent))]
        public int AgentId { get; set; }

        public int ParameterNo { get; set; }

        public string ParameterValue { get; set; }

        public string ParameterDescription { get; set; }

        [ForeignKeyInformation(typeof(wbEnum), "HeaderId", "", 697)]
        public int? DataType { get; set; }

        public string RowSource1 { get; set; }

        public string RowSource2 { get; set; }

        /// <summary>
        /// Maps to the ParOutputCompleated column, so the property name and the stored column
        /// spelling differ and both must stay as they are.
        /// </summary>
        [Alias("ParOutputCompleated")]
        public bool ParameterOutputCompleted { get; set; }
    }

    public class AgentParameterVisualization : AgentParameter
    {
        public List<KeyValuePair<int, string>> Options { get; set; }
    }
}
