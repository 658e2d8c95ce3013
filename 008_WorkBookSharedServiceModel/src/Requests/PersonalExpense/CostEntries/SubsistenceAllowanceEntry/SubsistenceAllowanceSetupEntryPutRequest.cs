/*
 * Declares the PUT that creates a subsistence allowance setup and replies with a
 * SubsistenceAllowance. It shares /settings/subsistenceallowances with the list GET and the patch,
 * split by verb. The route has no placeholders, so every field binds from the query string or
 * body.
 */
using ServiceStack;
using WorkBook.Shared.ServiceModel.DTO.PersonalExpense.CostEntries.SubsistenceAllowanceEntry;

namespace WorkBook.Shared.ServiceModel.Requests.PersonalExpense.CostEntries.SubsistenceAllowanceEntry
{
    [Route("/settings/subsistenceallowances", Verbs = "PUT")]
    public class SubsistenceAllowanceSetupEntryPutRequest : IReturn<SubsistenceAllowance>
    {
        /// <summary>
        /// The plain ints in this message read 0 when left out, including the required CompanyId
        /// and CurrencyId.
        /// </summary>
        [ApiMember(Name = "CompanyId", IsRequired = true, ParameterType = "path", DataType = "integer", Format = "int32")]
        public int CompanyId { get; set; }

        [ApiMember(Name = "SubsistenceName", Description = "the name of the new subsistence", IsRequired = true, ParameterType = "path", DataType = "String")]
        public string SubsistenceName { get; set; }

        [ApiMember(Name = "CalculatorUnit", Description = "Calculation type. 1 = Hours, 2 = Days.", IsRequired = true, ParameterType = "query", DataType = "integer", Format = "int32")]
        public int CalculatorUnit { get; set; }

        /// <summary>
        /// Nullable, so "no rate" is null, which differs from a rate of 0.
        /// </summary>
        [ApiMember(Name = "UnitRate", Description = "The unit rate", IsRequired = false, ParameterType = "query", DataType = "Decimal?")]
        public decimal? UnitRate { get; set; }

        [ApiMember(Name = "CurrencyId", Description = "The currency", IsRequired = true, ParameterType = "query", DataType = "integer", Format = "int32")]
        public int CurrencyId { get; set; }

        [ApiMember(Name = "ActivityId", IsRequired = false, ParameterType = "query", DataType = "integer", Format = "int32")]
        public int? ActivityId { get; set; }
    }
}
