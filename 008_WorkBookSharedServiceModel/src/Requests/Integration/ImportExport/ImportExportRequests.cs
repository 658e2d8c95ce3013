/*
 * Declares ServiceStack request DTOs for importing files; listing sheets, encodings and cultures;
 * managing Gravity form entries and their validation rules; and exporting or importing
 * translations, access roles and settings. Both import requests inherit every option from
 * ImportBaseRequest and differ only in route. AdHocImportListSheetsRequest takes the same
 * StorageProviderId and FileName pair, so a caller can read a workbook's sheet names before
 * choosing SheetName. Gravity requests share /Import/Gravity paths and are told apart by HTTP
 * verb. Each export request is paired with an import request that takes a string key.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using ServiceStack;

// using WorkBook.Shared.Constants.ImportExport; (namespace held by no part)
using WorkBook.Shared.ServiceModel.DTO.Core;
using WorkBook.Shared.ServiceModel.DTO.Integration.ImportExport;
// using WorkBook.Shared.ServiceModel.Models.Integration.ImportExport; (namespace held by no part)

namespace WorkBook.Shared.ServiceModel.Requests.Integration.ImportExport
{
    /// <summary>
    /// Holds the shared import options and implements IImportOptions, so code handling imports can
    /// read them through that interface. Its response type is object, which leaves the reply shape
    /// to the service. Nullable options such as HasHeaders, Seperator, RawMode and GoogleBingImport
    /// tell "not sent" (null) apart from an explicit value, and Parameters holds free-form
    /// name/value pairs.
    /// </summary>
    public class ImportBaseRequest : IImportOptions, IReturn<object>
    {
        public string Name { get; set; }
        public int StorageProviderId { get; set; }
        public string FileName { get; set; }
        public string SheetName { get; set; }
        public int? PrefixType { get; set; }
        public Dictionary<string, string> Parameters { get; set; }
        public bool? HasHeaders { get; set; }
        /// <summary>
        /// Seperator is a single nullable char, so a multi-character delimiter cannot be expressed.
        /// </summary>
        public char? Seperator { get; set; }
        public bool? RawMode { get; set; }
        public string Culture { get; set; }
        public string Encoding { get; set; }
        public bool? GoogleBingImport { get; set; }
    }

    /// <summary>
    /// Has no members of its own; the route alone separates it from DoJournalImportRequest. For
    /// example, POST /Import/AdHoc and POST /Import/GeneralLedger can carry identical bodies.
    /// </summary>
    [Route("/Import/AdHoc", "POST", Summary = "Imports a document to WorkBook")]
    public class DoAdHocImportRequest : ImportBaseRequest
    { }

    [Route("/Import/GeneralLedger", "POST", Summary = "Imports a document to WorkBook")]
    public class DoJournalImportRequest : ImportBaseRequest
    { }

    [Route("/Import/AdHoc/ListSheets", "POST", Summary = "Lists the sheets inside a file used for AdHocImport, the file should be an xlsx or xls.")]
    public class AdHocImportListSheetsRequest : IReturn<List<string>>
    {
        public int StorageProviderId { get; set; }
        public string FileName { get; set; }
    }

    /// <summary>
    /// PrefixType is nullable, so the list can be requested without one.
    /// </summary>
    [Route("/Import/AdHocs", "GET")]
    public class AdHocImportsRequest : IReturn<List<AdHocImport>>
    {
        public int? PrefixType { get; set; }
    }

    /// <summary>
    /// Name is filled from the {Name} path segment, while PrefixType comes from the query string.
    /// </summary>
    [Route("/Import/AdHoc/{Name}", "GET")]
    public class AdHocImportRequest : IReturn<AdHocImport>
    {
        public string Name { get; set; }

        public int? PrefixType { get; set; }
    }

    /// <summary>
    /// The Encoding and Culture routes name no verb, which in ServiceStack lets any verb reach
    /// them. Each returns a list of strings, the same type as the string Encoding and Culture
    /// options on ImportBaseRequest.
    /// </summary>
    [Route("/Import/Encoding")]
    public class AdHocImportEncodingRequest : IReturn<List<string>>
    { }

    [Route("/Import/Culture")]
    public class AdHocImportCultureRequest : IReturn<List<string>>
    { }

    /// <summary>
    /// One DTO serves both POST and PUT on /Import/Gravity. PATCH on the same path maps to
    /// GravityImportPatchRequest, whose only input is a dictionary of string fields.
    /// </summary>
    [Route("/Import/Gravity", "POST,PUT", Summary = "Imports Gravity Form to WorkBook")]
    public class GravityImportUpdateRequest : IReturn<bool>
    {
        public string Name { get; set; }
        public string Email { get; set; }
        public string Company { get; set; }
        public string CompanyCountry { get; set; }

        public int Units { get; set; }

        public Dictionary<string, string> SupplementaryData { get; set; }

        public int ReferenceId { get; set; }
    }

    [Route("/Import/Gravity", "Patch", Summary = "Update Gravity Form")]
    public class GravityImportPatchRequest : IReturn<GravityImport>
    {
        public Dictionary<string, string> Patch { get; set; }
    }

    [Route("/Import/Gravities", "GET", Summary = "Get all gravity form entries")]
    public class GravityImportsRequest : IReturn<List<GravityImport>>
    { }

    /// <summary>
    /// GET and DELETE on /Import/Gravity/{Id} bind to separate DTOs; the verb picks which one, and
    /// in both cases Id comes from the path.
    /// </summary>
    [Route("/Import/Gravity/{Id}", "GET", Summary = "Get a gravity form entry")]
    public class GravityImportRequest : IReturn<GravityImport>
    {
        public int Id { get; set; }
    }

    [Route("/Import/Gravity/{Id}", "Delete", Summary = "Delete a Gravity form entry")]
    public class GravityImportDeleteRequest : IReturn<bool>
    {
        public int Id { get; set; }
    }

    /// <summary>
    /// ReferenceId here has the same int type as the ReferenceId sent in
    /// GravityImportUpdateRequest, giving a second way to find an entry.
    /// </summary>
    [Route("/Import/Gravity/Reference/{ReferenceId}", "GET", Summary = "Get a gravity form entry by Reference Id")]
    public class GravityImportByReferenceIdRequest : IReturn<GravityImport>
    {
        public int ReferenceId { get; set; }
    }

    [Route("/Import/Gravity/{Id}/Extra", "GET", Summary = "Get a gravity form entry extra data")]
    public class GravityImportExtraDataRequest : IReturn<List<GravityImportExtraData>>
    {
        public int Id { get; set; }
    }

    [Route("/Import/Gravity/Rule/{Id}", "GET", Summary = "Get a Gravity Import Rule")]
    public class GravityImportValidationRuleRequest : IReturn<GravityImportValidationRule>
    {
        public int Id { get; set; }
    }
    /// <summary>
    /// Id is not in this route's path, so it can only arrive as a query or body value.
    /// </summary>
    [Route("/Import/Gravity/Rules", "GET", Summary = "Get all Gravity Import Rule")]
    public class GravityImportValidationRulesRequest : IReturn<List<GravityImportValidationRule>>
    {
        public int Id { get; set; }
    }

    /// <summary>
    /// The export answers with a GenericStringResponse, while the matching import takes its key as
    /// a string Id described as a GUID. LCID picks the language to export.
    /// </summary>
    [Route("/integration/workbook/translations/export", "POST", Summary = "Upload custom translations and receive a GUID others can use to import them.")]
    public class ExporzentaTecCustomTranslationRequest : IReturn<GenericStringResponse>
    {
        [ApiMember(IsRequired = true, Description = "Id of the language to export", DataType = "integer", Format = "int32")]
        public int LCID { get; set; }
    }

    [Route("/integration/workbook/translations/import", "POST", Summary = "Download custom translations based on a GUID.")]
    public class ImporzentaTecCustomTranslationRequest : IReturn<bool>
    {
        [ApiMember(IsRequired = true, Description = "Unique ID of the translation to import", DataType = "Guid")]
        public string Id { get; set; }
    }

    /// <summary>
    /// Export user access roles.
    /// </summary>
    [Route("/integration/workbook/accessroles/export", "POST", Summary = "Upload custom access roles.")]
    public class ExporzentaTecUserAccessRolesRequest : IReturn<GenericStringResponse>
    {
        /// <summary>
        /// Gets or sets the access role Id.
        /// </summary>
        [ApiMember(IsRequired = true, Description = "Id of the access role to export", DataType = "integer", Format = "int32")]
        public int AccessRoleId { get; set; }
    }

    /// <summary>
    /// Import custom user access roles.
    /// </summary>
    [Route("/integration/workbook/accessroles/import", "POST", Summary = "Upload custom access roles.")]
    public class ImporzentaTecUserAccessRolesRequest : IReturn<bool>
    {
        /// <summary>
        /// Gets or sets the remote server Guid to fetch data from.
        /// </summary>
        [ApiMember(IsRequired = true, Description = "Remote server Guid to fetch data", DataType = "Guid")]
        public string Id { get; set; }

        /// <summary>
        /// Gets or sets the Access Role Id.
        /// </summary>
        [ApiMember(IsRequired = false, Description = "If defined, access role to overwrite with the imported access role", DataType = "integer", Format = "int32")]
        public int? ReplaceAccessRoleId { get; set; }
    }

    /// <summary>
    /// Unlike the translation and access-role exports, this one answers with a bool.
    /// IncludeSystemVariables is false when omitted, and a null or empty IncludeCompanyVariables
    /// list names no companies.
    /// </summary>
    [Route("/integration/workbook/settings/export", "POST", Summary = "Upload settings and generate a GUID so others can use to import them.")]
    public class ExporzentaTecSettingsRequest : IReturn<bool>
    {
        /// <summary>
        /// Gets or sets the name of the export.
        /// </summary>
        [ApiMember(IsRequired = true, Description = "Name of the export", DataType = "string")]
        public string Name { get; set; }

        /// <summary>
        /// Gets or sets the comment of the export.
        /// </summary>
        [ApiMember(IsRequired = false, Description = "Comment of the export", DataType = "string")]
        public string Comment { get; set; }

        /// <summary>
        /// Gets or sets a value to include the system variables.
        /// </summary>
        [ApiMember(IsRequired = false, Description = "Whether to include the system variables in the export", DataType = "boolean")]
        public bool IncludeSystemVariables { get; set; }

        /// <summary>
        /// Gets or sets the list of company ids for which to include the
        /// company settings.
        /// </summary>
        [ApiMember(IsRequired = false, Description = "The list of company ids for which to include the company settings in the export", DataType = "array")]
        public List<int> IncludeCompanyVariables { get; set; }
    }

    /// <summary>
    /// Request to import settings based on a GUID.
    /// </summary>
    [Route("/integration/workbook/settings/import", "POST", Summary = "Download settings based on a GUID.")]
    public class ImporzentaTecSettingsRequest : IReturn<ExportSettingsObject>
    {
        /// <summary>
        /// Gets or sets the key for importing.
        /// </summary>
        [ApiMember(IsRequired = true, Description = "Remote server GUID to fetch data", DataType = "string")]
        public string Key { get; set; }
    }
}
