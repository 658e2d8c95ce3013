/*
 * Maps the Act activity table twice, along with two satellite tables. Activity is the request
 * shape for PUT /core/activity. ActivityVisualization reads the same table but splits the text
 * into the stored original and a translation filled in code, exposes whichever applies as
 * ActivityText, and adds a derived job section. ActivityLanguage holds an activity's text per
 * language, and ActivityDepartmentExternalReferenceCode holds external codes per activity,
 * optionally per department. Many column names differ from the member names through Alias, so
 * hand-written queries must use the aliased names.
 */
using ServiceStack.DataAnnotations;
using WorkBook.Shared.ServiceModel.Attributes;
using WorkBook.Shared.ServiceModel.ShouldSerialize;
using System;
using System.ComponentModel.DataAnnotations;
using System.Runtime.Serialization;
using ServiceStack;
using WorkBook.Shared.ServiceModel.DTO.Core.Helpers;
using WorkBook.Shared.ServiceModel.DTO.Resources;
// using WorkBook.Shared.ServiceModel.DTO.ProjectAdministration.Company; (namespace held by no part)
using WorkBook.Shared.ServiceModel.DTO.ExpenseJustificationTemplate;

namespace WorkBook.Shared.ServiceModel.DTO.Core.Activities
{
    [Route("/core/activity", Verbs = "PUT")]
    [Alias("Act")]
    [UpdateResourceAndDate("LastUpdatedResourceId", "UpdateDate")]
    public class Activity : ShouldSerializeFields
    {
        /// <summary>
        /// No AutoIncrement, so an insert stores whatever Id the object carries.
        /// </summary>
        [PrimaryKey]
        [Alias("AID")]
        [ApiMember(Name = "Id", DataType = "integer", Format = "int32", IsRequired = true, Description = "The identifier of the activity.")]
        public int Id { get; set; }

        /// <summary>
        /// Column ActTxt, the same column that ActivityVisualization reads as OriginalActivityText.
        /// </summary>
        [Alias( "ActTxt")]
        [ApiMember(Name = "ActivityText", DataType = "string", IsRequired = false, Description = "The text description of the activity. Will default to NEW ACTIVITY if no name provided.")]
        public string ActivityText { get; set; }
        
        [Alias("AShortname")]
        [ApiMember(Name = "ActivityShortName", DataType = "string", IsRequired = false, Description = "The short name of the activity. Maximum 50 characters.")]
        public string ActivityShortName { get; set; }
        
        /// <summary>
        /// Column PID, which points to the ActPhase row whose Id (also aliased PID) matches.
        /// </summary>
        [Alias("PID")]
        [ForeignKeyInformation(typeof(ActivityPhase), "Id", "", 0)]
        [ApiMember(Name = "PhaseId", DataType = "integer", Format = "int32", IsRequired = true, Description = "The identifier of the associated phase.")]
        public int PhaseId { get; set; }
        
        /// <summary>
        /// Nullable, so an activity can carry no material sale value, unlike the bool flags below,
        /// which always hold true or false.
        /// </summary>
        [Alias("MatSale")]
        [ApiMember(Name = "MaterialSale", DataType = "number", Format = "decimal", IsRequired = false, Description = "The associated material sale.")]
        public decimal? MaterialSale { get; set; }

        /// <summary>
        /// No Alias, so the column is named VAT exactly.
        /// </summary>
        [ApiMember(Name = "VAT", DataType = "boolean", Format = "boolean", IsRequired = true, Description = "The flag that indicates whether or not VAT is enabled. If true, the VAT for the activity is enabled. Otherwise, it is not.")]
        public bool VAT { get; set; }
        
        [Alias("AllowTimeReg")]
        [ApiMember(Name = "AllowTimeRegistration", DataType = "boolean", Format = "boolean", IsRequired = true, Description = "The flag that indicates whether or not it allows time registration. If true, the activity allows time registration. Otherwise, it does not.")]
        public bool AllowTimeRegistration { get; set; }
        
        [Alias("AllowExpReg")]
        [ApiMember(Name = "AllowExpenseRegistration", DataType = "boolean", Format = "boolean", IsRequired = true, Description = "The flag that indicates whether or not it allows vendor costs. If true, the activity allows vendor cost registration. Otherwise, it does not.")]
        public bool AllowExpenseRegistration { get; set; }
        
        [ApiMember(Name = "AllowPersonalExpenseRegistration", DataType = "boolean", Format = "boolean", IsRequired = true, Description = "The flag that indicates whether or not it allows personal expense registration. If true, the activity allows personal expense registration. Otherwise, it does not.")]
        public bool AllowPersonalExpenseRegistration { get; set; }
        
        [Alias("AllowMatReg")]
        [ApiMember(Name = "AllowMaterialRegistration", DataType = "boolean", Format = "boolean", IsRequired = true, Description = "The flag that indicates whether or not it allows material registration. If true, the activity allows material registration. Otherwise, it does not.")]
        public bool AllowMaterialRegistration { get; set;}
        
        [Alias("AllowMileage")]
        [ApiMember(Name = "AllowMileageRegistration", DataType = "boolean", Format = "boolean", IsRequired = true, Description = "The flag that indicates whether or not it allows mileage registration. If true, the activity allows mileage registration. Otherwise, it does not.")]
        public bool AllowMileageRegistration { get; set; }

        // The flags 061's activity batch patch reads (ActivityService.14: a change of the first two refreshes the company
        // activity lists; turning the third off deletes the module control values of the activity's assembled materials).
        // No SQL of the tree shows their columns: named after the members.
        public bool AllowExpenseJustification { get; set; }

        /// <summary>
        /// ActivityVisualization does not map this flag or the two around it, so reads through that
        /// class never see them.
        /// </summary>
        public bool AllowDimension { get; set; }

        public bool AllowAssembledMaterialRegistration { get; set; }
        
        /// <summary>
        /// Column IsActive; CompanyActivity has a nullable column of the same name for its own
        /// value.
        /// </summary>
        [Alias("IsActive")]
        [ApiMember(Name = "Active", DataType = "boolean", Format = "boolean", IsRequired = true, Description = "The flag that indicates whether or not it is active. If true, the activity is active. Otherwise, it is not.")]
        public bool Active { get; set; }
        
        [Alias("UpdateResId")]
        [ForeignKeyInformation(typeof(Resource), "Id")]
        [ApiMember(Name = "LastUpdatedResourceId", DataType = "integer", Format = "int32", IsRequired = false, Description = "The identifier of the associated WorkBook resource who made the last modification.")]
        public int? LastUpdatedResourceId { get; set; }

        /// <summary>
        /// No Alias, so the value is stored in a column named UpdateDate.
        /// </summary>
        [ApiMember(Name = "UpdateDate", DataType = "string", Format = "datetime", IsRequired = false, Description = "The date and time stamp for the last modification made.")]
        public DateTime? UpdateDate { get; set; }

        /// <summary>
        /// Looked up through wbEnum with LookupTypeId 291, the same lookup
        /// ActivityVisualization.UpdateType uses.
        /// </summary>
        [ForeignKeyInformation(typeof(wbEnum), "HeaderId", "", LookupTypeId: 291)]
        [ApiMember(Name = "UpdateType", DataType = "integer", Format = "int32", IsRequired = false, Description = "The type of the last modification made.")]
        public int? UpdateType { get; set; }

        /// <summary>
        /// Column InvoiceOnAccountEnabled, which is also the unaliased member name in
        /// CompanyActivity.
        /// </summary>
        [Alias("InvoiceOnAccountEnabled")]
        [ApiMember(Name = "AllowInvoiceOnAccount", DataType = "boolean", Format = "boolean", IsRequired = true, Description = "The flag that indicates whether or not it allows invoice on account. If true, the activity allows invoice on account. Otherwise, it does not.")]
        public bool AllowInvoiceOnAccount { get; set; }

        [Alias("TimeRegCostMethod")]
        [ApiMember(Name = "TimeRegistrationCostMethod", DataType = "integer", Format = "int32", IsRequired = false, Description = "The cost method used for time registration.")]
        public int? TimeRegistrationCostMethod { get; set; }

        [Alias("IsTravelTime")]
        [ApiMember(Name = "TravelTime", DataType = "boolean", Format = "boolean", IsRequired = true, Description = "The flag that indicates whether or not it includes travel time. If true, the activity includes travel time. Otherwise, it does not.")]
        public bool TravelTime { get; set; }

        /// <summary>
        /// No Alias, so the value is stored in ExternalReference; codes that differ per department
        /// live in ActivityDepartmentExternalReferenceCode rows instead.
        /// </summary>
        [ApiMember(Name = "ExternalReference", DataType = "string", IsRequired = true, Description = "The flag that indicates whether or not it includes travel time. If true, the activity includes travel time. Otherwise, it does not.")]
        public string ExternalReference { get; set; }

        /// <summary>
        /// Column TimeRegIsBillable, whereas CompanyActivity maps its counterpart to a column named
        /// TimeRegistrationBillable.
        /// </summary>
        [Alias("TimeRegIsBillable")]
        [ApiMember(Name = "TimeRegistrationIsBillable", DataType = "boolean", Format = "boolean", IsRequired = true, Description = "The flag that indicates whether or not its time registration is billable. If true, the time registration for the activity is billable. Otherwise, it is not.")]
        public bool TimeRegistrationIsBillable { get; set; }

        /// <summary>
        /// Nullable link to an expense justification template; CompanyActivity has a column of the
        /// same name for a per-company value.
        /// </summary>
        [ForeignKeyInformation(typeof(ExpenseEntryJustificationTemplate), "Id")]
        [ApiMember(Name = "ExpenseJustificationTemplateId", DataType = "integer", Format = "int32", IsRequired = false, Description = "The identifier of the expense justification template.")]
        public int? ExpenseJustificationTemplateId { get; set; }
    }

    /// <summary>
    /// Has no Route, so it is not itself a request DTO, and among its members only PhaseId carries
    /// ApiMember metadata.
    /// </summary>
    [Alias("Act")]
    public class ActivityVisualization : ShouldSerializeFields
    {
        [PrimaryKey]
        [Alias("AID")]
        public int Id { get; set; }

        /// <summary>
        /// Holds the stored ActTxt value; IgnoreDataMember keeps it out of serialized output, where
        /// the text appears through ActivityText instead.
        /// </summary>
        [Alias("ActTxt")]
        [IgnoreDataMember]
        public string OriginalActivityText { get; set; }

        /// <summary>
        /// Neither a column nor serialized, so it is empty after a load until code sets it, and it
        /// never travels in a request or response.
        /// </summary>
        [Ignore]
        [IgnoreDataMember]
        public string TranslatedActivityText { get; set; }

        /// <summary>
        /// Ignore stops OrmLite from looking for an ActivityText column, because ActTxt is already
        /// mapped to OriginalActivityText; the property itself still serializes.
        /// </summary>
        [Ignore]
        public string ActivityText
        {
            // With a translation of Design and an original of Designing, this returns Design; when
            // the translation is null or empty, it falls back to Designing.
            get => !string.IsNullOrEmpty(TranslatedActivityText) ? TranslatedActivityText : OriginalActivityText;
            // Writing sets only the original, so a non-empty translation that is already present
            // still wins on the next read.
            set => OriginalActivityText = value;
        }

        [Alias("AShortname")]
        public string ActivityShortName { get; set; }

        [Alias("PID")]
        [ForeignKeyInformation(typeof(ActivityPhase), "Id", "", 0)]
        [ApiMember(Name = "PhaseId", DataType = "integer", Format = "int32", IsRequired = true, Description = "The identifier of the associated phase.")]
        public int PhaseId { get; set; }

        [Alias("MatSale")]
        public decimal? MaterialSale { get; set; }

        public bool VAT { get; set; }

        [Alias("AllowTimeReg")]
        public bool AllowTimeRegistration { get; set; }

        [Alias("AllowExpReg")]
        public bool AllowExpenseRegistration { get; set; }

        public bool AllowPersonalExpenseRegistration { get; set; }

        [Alias("AllowMatReg")]
        public bool AllowMaterialRegistration { get; set; }

        [Alias("AllowMileage")]
        public bool AllowMileageRegistration { get; set; }

        [Alias("IsActive")]
        public bool Active { get; set; }

        [Alias("UpdateResId")]
        [ForeignKeyInformation(typeof(Resource), "Id")]
        public int? LastUpdatedResourceId { get; set; }

        public DateTime? UpdateDate { get; set; }

        [ForeignKeyInformation(typeof(wbEnum), "HeaderId", "", LookupTypeId: 291)]
        public int? UpdateType { get; set; }

        [Alias("InvoiceOnAccountEnabled")]
        public bool AllowInvoiceOnAccount { get; set; }

        [Alias("TimeRegCostMethod")]
        public int? TimeRegistrationCostMethod { get; set; }

        [Alias("IsTravelTime")]
        public bool TravelTime { get; set; }

        /// <summary>
        /// Not a column and never set in this class, so it stays null unless other code fills it.
        /// </summary>
        [Ignore]
        public bool? AllowAllExpense { get; set; }

        public string ExternalReference { get; set; }

        [Alias("TimeRegIsBillable")]
        public bool TimeRegistrationIsBillable { get; set; }

        [ForeignKeyInformation(typeof(ExpenseEntryJustificationTemplate), "Id")]
        public int? ExpenseJustificationTemplateId { get; set; }

        /// <summary>
        /// Not a column: the job section the activity serves, read from its registration flags (expense registration is the
        /// purchase side, as 074's purchase order status change reads it; with time registration as well, both). Null when
        /// the activity takes no purchases.
        /// </summary>
        [Ignore]
        public int? JobSectionId => AllowExpenseRegistration
            ? (AllowTimeRegistration ? WorkBook.Shared.Constants.JobActivitySectionEnum._Both : WorkBook.Shared.Constants.JobActivitySectionEnum._Purchase)
            : null;
    }

    /// <summary>
    /// Rows of the ActLang table, each holding one activity's text in one language.
    /// </summary>
    [Alias("ActLang")]
    public class ActivityLanguage
    {
        /// <summary>
        /// ActivityId, LanguageId and Id all carry PrimaryKey; the activity and language pair says
        /// which translation a row holds, and Id is the database-assigned RecId.
        /// </summary>
        [PrimaryKey]
        [Alias("Aid")]
        [ForeignKeyInformation(typeof(Activity), "Id")]
        public int ActivityId { get; set; }

        [PrimaryKey]
        [Alias("LCID")]
        [ForeignKeyInformation(typeof(LanguageDTO), "Id")]
        public int LanguageId { get; set; }

        /// <summary>
        /// Column ActTxt, the same column name the Act table uses for the untranslated text.
        /// </summary>
        [Alias("ActTxt")]
        public string Description { get; set; }

        /// <summary>
        /// Copied with the text when a language is activated; IsTranslated stays false until the
        /// copy is edited.
        /// </summary>
        public int ActivityType { get; set; }

        public bool IsTranslated { get; set; }

        [PrimaryKey]
        [AutoIncrement]
        [Alias("RecId")]
        public int Id { get; set; }
    }

    /// <summary>
    /// No class Alias, so the table takes the class name; each row holds one external code of a
    /// given reference type for an activity.
    /// </summary>
    public class ActivityDepartmentExternalReferenceCode
    {
        [PrimaryKey]
        [AutoIncrement]
        [Alias("ID")]
        public int Id { get; set; }
        
        [Alias("RefType")]
        public int ReferenceType { get; set; }
        
        [Alias("AID")]
        [ForeignKeyInformation(typeof(Activity), "Id")]
        public int ActivityId { get; set; }
        
        /// <summary>
        /// Nullable, so a code can belong to the activity without naming a department.
        /// </summary>
        [ForeignKeyInformation(typeof(Department), "Id")]
        public int? DepartmentId { get; set; }
        public string ExternalReference { get; set; }
    }
}
