/*
 * Request DTOs for mileage rates: list by optional company, insert a new rate with its costs,
 * accounts and tax settings, patch a rate through a field-to-value map, and delete one by Id. All
 * four share the /mileage/rate path and differ only by verb. The insert request keeps optional
 * values as nullable types so that "not given" survives as null, while the non-nullable fields
 * take their type default when a client leaves them out.
 */
using System;
using System.Collections.Generic;
using ServiceStack;
using WorkBook.Shared.ServiceModel.DTO.PersonalExpense.CostEntries.MileageEntry;

namespace WorkBook.Shared.ServiceModel.Requests.PersonalExpense.CostEntries.MileageEntry
{
    /// <summary>
    /// CompanyId is nullable, so an omitted value stays null rather than asking for company 0.
    /// </summary>
    [Route("/mileage/rate", "GET")]
    public class MileageRateRequest : IReturn<List<DTO.PersonalExpense.CostEntries.MileageEntry.MileageRate>>
    {
        [ApiMember(Name = "CompanyId", Description = "Filter on Company id", IsRequired = false, DataType = "integer", Format = "int32", ParameterType = "query")]
        public int? CompanyId { get; set; }
    }

    /// <summary>
    /// PUT creates a rate and returns the stored rate DTO.
    /// </summary>
    [Route("/mileage/rate", "PUT", Summary = "Add a new mileage rate.")]
    public class MileageRateInsertRequest : IReturn<DTO.PersonalExpense.CostEntries.MileageEntry.MileageRate>
    {
        [ApiMember(Name = "CompanyId", IsRequired = true, DataType = "integer", Format = "int32", ParameterType = "Query", Description = "Company id.")]
        public int CompanyId { get; set; }

        /// <summary>
        /// Carried as a raw int; no enum type is referenced here, so the value is passed through
        /// unchecked by this class.
        /// </summary>
        [ApiMember(Name = "DistanceUnitType", IsRequired = true, DataType = "integer", Format = "int32", ParameterType = "Query", Description = "The distance unit type. Enum 636")]
        public int DistanceUnitType { get; set; }

        /// <summary>
        /// The four unit prices are nullable decimals, so an unset price (null) is distinct from a
        /// price of 0.
        /// </summary>
        [ApiMember(Name = "EmployeeCarUnitCost", IsRequired = false, DataType = "Decimal?", ParameterType = "Query", Description = "The employee car unit cost.")]
        public decimal? EmployeeCarUnitCost { get; set; }

        [ApiMember(Name = "CompanyCarUnitCost", IsRequired = false, DataType = "Decimal?", ParameterType = "Query", Description = "The company car unit cost.")]
        public decimal? CompanyCarUnitCost { get; set; }

        [ApiMember(Name = "PassengerUnitCost", IsRequired = false, DataType = "Decimal?", ParameterType = "Query", Description = "The passenger unit cost.")]
        public decimal? PassengerUnitCost { get; set; }

        [ApiMember(Name = "CustomerUnitSale", IsRequired = false, DataType = "Decimal?", ParameterType = "Query", Description = "The customer unit sale.")]
        public decimal? CustomerUnitSale { get; set; }

        /// <summary>
        /// The activity, account, currency and tax ids that follow are all optional and stay null
        /// when omitted.
        /// </summary>
        [ApiMember(Name = "ActivityId", IsRequired = false, DataType = "integer", Format = "int32", ParameterType = "Query", Description = "The activity id.")]
        public int? ActivityId { get; set; }

        [ApiMember(Name = "Comment", IsRequired = true, DataType = "string", ParameterType = "Query", Description = "The description of the mileage rate.")]
        public string Comment { get; set; }

        [ApiMember(Name = "ExpenditureAccountID", IsRequired = false, DataType = "integer", Format = "int32", ParameterType = "Query", Description = "Expenditures account used when mileage voucher is created.")]
        public int? ExpenditureAccountID { get; set; }

        [ApiMember(Name = "EqualisationAccountID", IsRequired = false, DataType = "integer", Format = "int32", ParameterType = "Query", Description = "Equalisation account used when mileage voucher is created.")]
        public int? EqualisationAccountID { get; set; }

        /// <summary>
        /// A plain bool, so a request that leaves Active out carries false.
        /// </summary>
        [ApiMember(Name = "Active", IsRequired = true, DataType = "integer", Format = "int32", ParameterType = "Query", Description = "Activate/deactivate mileage rate.")]
        public bool Active { get; set; }

        [ApiMember(Name = "CurrencyId", IsRequired = false, DataType = "integer", Format = "int32", ParameterType = "Query", Description = "Currency id.")]
        public int? CurrencyId { get; set; }

        [ApiMember(Name = "SalesTaxCodeId", IsRequired = false, DataType = "integer", Format = "int32", ParameterType = "Query", Description = "Sales tax code id.")]
        public int? SalesTaxCodeId { get; set; }

        [ApiMember(Name = "AccountReceiveableOrPayableVATId", IsRequired = false, DataType = "integer", Format = "int32", ParameterType = "Query", Description = "VAT code.")]
        public int? AccountReceiveableOrPayableVATId { get; set; }
    }

    /// <summary>
    /// The whole change travels as field name to string value pairs; the class has no separate Id
    /// property.
    /// </summary>
    [Route("/mileage/rate", "Patch")]
    public class MileageRatePatchRequest : IReturn<DTO.PersonalExpense.CostEntries.MileageEntry.MileageRate>
    {
        public Dictionary<string, string> Patch { get; set; }
    }

    /// <summary>
    /// Delete takes the rate's Id from the query string and answers with a bool.
    /// </summary>
    [Route("/mileage/rate", "DELETE")]
    public class MileageRateDeleteRequest : IReturn<bool>
    {
        [ApiMember(Name = "Id", Description = "The id of the item you want to delete.", IsRequired = true, DataType = "integer", Format = "int32", ParameterType = "query")]
        public int Id { get; set; }
    }
}
