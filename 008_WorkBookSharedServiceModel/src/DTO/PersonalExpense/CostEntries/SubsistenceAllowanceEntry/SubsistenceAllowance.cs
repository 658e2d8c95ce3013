/*
 * Defines a company's subsistence allowance type. Each definition has a name and currency, a
 * calculator unit from enum header 682, an optional unit rate, cost, sale and activity, help text,
 * and an active flag. The class has no Alias, so OrmLite names its table after the class. Each
 * JobSubsistenceAllowance refers to one of these rows through its SubsistenceId.
 */
using ServiceStack;
using ServiceStack.DataAnnotations;
using WorkBook.Shared.ServiceModel.Attributes;
using WorkBook.Shared.ServiceModel.DTO.Core;
using WorkBook.Shared.ServiceModel.DTO.Core.Activities;
using WorkBook.Shared.ServiceModel.DTO.Core.Helpers;

namespace WorkBook.Shared.ServiceModel.DTO.PersonalExpense.CostEntries.SubsistenceAllowanceEntry
{
    public class SubsistenceAllowance
    {
        /// <summary>
        /// The database assigns this key on insert from column SubsistenceId. This is the value
        /// that JobSubsistenceAllowance.SubsistenceId stores.
        /// </summary>
        [PrimaryKey]
        [AutoIncrement]
        [Alias("SubsistenceId")]
        [ApiMember(Name = "Id", DataType = "integer", Format = "int32", IsRequired = true, Description = "The Id of the Subsistence Allowance.")]
        public int Id { get; set; }

        /// <summary>
        /// Unlike the nullable CompanyId on JobSubsistenceAllowance, this value is required and
        /// non-nullable. It is stored in column CompId.
        /// </summary>
        [Alias("CompId")]
        [ForeignKeyInformation(typeof(Company), nameof(Company.Id), "", 0)]
        [ApiMember(Name = "CompanyId", DataType = "integer", Format = "int32", IsRequired = true, Description = "The Id of the Company for Subsistence Allowance.")]
        public int CompanyId { get; set; }

        [ApiMember(Name = "SubsistenceName", DataType = "string", Format = "string", IsRequired = true, Description = "The Subsistence Name of the Subsistence Allowance.")]
        public string SubsistenceName { get; set; }

        [ForeignKeyInformation(typeof(CurrencyDTO), nameof(CurrencyDTO.Id), "", 0)]
        [ApiMember(Name = "CurrencyId", DataType = "integer", Format = "int32", IsRequired = true, Description = "The Id of the Currency for Subsistence Allowance.")]
        public int CurrencyId { get; set; }
        
        /// <summary>
        /// The value comes from enum header 682 and is a non-nullable int, so an omitted value
        /// becomes 0.
        /// </summary>
        [ForeignKeyInformation(typeof(wbEnum), nameof(wbEnum.HeaderId), "", 682)]
        [ApiMember(Name = "CalculatorUnit", DataType = "integer", Format = "int32", IsRequired = true, Description = "The Calculator Unit of the Subsistence Allowance.")]
        public int CalculatorUnit { get; set; }

        /// <summary>
        /// The rate is optional, so a definition can exist without a preset unit rate.
        /// </summary>
        [ApiMember(Name = "UnitRate", DataType = "decimal", Format = "float", IsRequired = false, Description = "The Unit Rate of the Subsistence Allowance.")]
        public decimal? UnitRate { get; set; }

        [ApiMember(Name = "HelpText", DataType = "string", Format = "string", IsRequired = false, Description = "The Help Text of the Subsistence Allowance.")]
        public string HelpText { get; set; }

        /// <summary>
        /// Optionally ties the allowance to an Activity.
        /// </summary>
        [ForeignKeyInformation(typeof(Activity), nameof(Activity.Id), "", 0)]
        [ApiMember(Name = "ActivityId", DataType = "integer", Format = "int32", IsRequired = false, Description = "The Id of the Activity for Subsistence Allowance.")]
        public int? ActivityId { get; set; }

        [ApiMember(Name = "Cost", DataType = "decimal", Format = "float", IsRequired = false, Description = "The Cost of the Subsistence Allowance.")]
        public decimal? Cost { get; set; }

        [ApiMember(Name = "Sale", DataType = "decimal", Format = "float", IsRequired = false, Description = "The Sale of the Subsistence Allowance.")]
        public decimal? Sale { get; set; }

        /// <summary>
        /// A plain bool, so a definition sent without this field deserializes as inactive (false).
        /// </summary>
        [ApiMember(Name = "Active", DataType = "boolean", Format = "boolean", IsRequired = true, Description = "It describes if Subsistence Allowance is active or not.")]
        public bool Active { get; set; }
    }
}
