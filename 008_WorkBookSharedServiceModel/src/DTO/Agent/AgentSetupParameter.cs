/*
 * Default parameter rows for an AgentSetup, with the same value, description and row-source fields
 * as AgentParameter.
 */
using ServiceStack.DataAnnotations;
using WorkBook.Shared.ServiceModel.Attributes;

namespace WorkBook.Shared.ServiceModel.DTO.Agent
{
    public class AgentSetupParameter
    {
        /// <summary>
        /// AgentSetupId and ParameterNo both carry PrimaryKey, and the type has no separate Id
        /// field.
        /// </summary>
        [PrimaryKey]
        [ForeignKeyInformation(typeof(AgentSetup))]
        public int AgentSetupId { get; set; }

        [PrimaryKey]
        public int ParameterNo { get; set; }

        public string ParameterValue { get; set; }

        public string ParameterDescription { get; set; }
        public int? DataType { get; set; }
        public string RowSource1 { get; set; }
        public string RowSource2 { get; set; }

        [Alias("ParOutputCompleated")]
        public bool PararameterOutputCompleted { get; set; }
    }
}
