using ServiceStack;
using System.Collections.Generic;
using System.Linq;
using System;
using ServiceStack.OrmLite;
using WorkBook.Shared.ServiceModel.DTO;
using WorkBook.Shared.ServiceModel.Attributes;
using WorkBook.Shared.ServiceModel.DTO.FinanceAdministration.GeneralLedger;
using WorkBook.Shared.ServiceModel.Requests.FinanceAdministration.GeneralLedger;
using WorkBook.Shared.ServiceModel.DTO.FinanceAdministration.FixedAssets;


namespace WorkBook.Shared.ServiceModel.Requests.FinanceAdministration.GeneralLedger
{
    /// <summary>
    /// Add a new journal type.
    /// </summary>
    [OpenApiExport]
    [Route("/finance/journal/headers/", "PUT", Summary = @"Add a new journal type.")]
    public class FinanceJournalHeaderPutRequest: IReturn<FinanceJournalHeader>
    {
        /// <summary>
        /// Name of the journal
        /// </summary>
        [ApiMember(Name="JournalName", Description="Name of the journal", ParameterType="query", DataType="string", IsRequired=true)]
        public string JournalName { get; set; }

        /// <summary>
        /// Company id for the new journal.
        /// </summary>
        [ApiMember(Name="CompanyId", Description="Company id for the new journal.", ParameterType="query", DataType="integer", Format="int32", IsRequired=true)]
        public int CompanyId { get; set; }
    }

    /// <summary>
    /// Delete a journal type.
    /// </summary>
    [Route("/finance/journal/headers/", "DELETE", Summary = @"Delete a journal type.")]
    public class FinanceJournalHeaderDeleteRequest: IReturn<bool>
    {
        /// <summary>
        /// Id of the journal type to be deleted.
        /// </summary>
        [ApiMember(Name="Id", Description="Id of the journal type to be deleted.", ParameterType="query", DataType="integer", Format="int32", IsRequired=true)]
        public int Id { get; set; }

        /// <summary>
        /// Company id where the deleted journal belongs.
        /// </summary>
        [ApiMember(Name="CompanyId", Description="Company id where the deleted journal belongs.", ParameterType="query", DataType="integer", Format="int32", IsRequired=true)]
        public int CompanyId { get; set; }
    }

    /// <summary>
    /// Get a single Journal type header
    /// </summary>
    [Route("/finance/journal/headers/{Id}", Verbs="GET", Summary = @"Get a single Journal type header")]
    public class FinanceJournalHeaderSingleRequest: IReturn<FinanceJournalHeader>
    {
        /// <summary>
        /// Id of the journal to get.
        /// </summary>
        [ApiMember(Name="Id", Description="Id of the journal to get.", ParameterType="path", DataType="integer", Format="int32", IsRequired=true)]
        public int Id { get; set; }
    }

    /// <summary>
    /// Check if a Journal is blocked
    /// </summary>
    [Route("/finance/journal/blocked", Verbs="GET", Summary = @"Check if a Journal is blocked")]
    public class FinanceJournalIsBlockedRequest: IReturn<bool>
    {
        /// <summary>
        /// Id of the journal to get.
        /// </summary>
        [ApiMember(Name="JournalNumber", Description="Id of the journal to get.", ParameterType="path", DataType="integer", Format="int32", IsRequired=true)]
        public int JournalNumber { get; set; }
    }

    /// <summary>
    /// Approve Financial Year Closure
    /// </summary>
    [Route("/finance/journal/closure", Verbs="POST", Summary = @"Approve Financial Year Closure")]
    public class FinanceJournalClosureRequest: IReturn<bool>
    {
        /// <summary>
        /// Id of the journal to get.
        /// </summary>
        [ApiMember(Name="JournalNumber", Description="Id of the journal to get.", ParameterType="path", DataType="integer", Format="int32", IsRequired=true)]
        public int JournalNumber { get; set; }

        /// <summary>
        /// Company id where the deleted journal belongs.
        /// </summary>
        [ApiMember(Name="CompanyId", Description="Company id where the deleted journal belongs.", ParameterType="query", DataType="integer", Format="int32", IsRequired=true)]
        public int CompanyId { get; set; }
    }
}

namespace WorkBook.Shared.ServiceModel.Requests.FinanceAdministration.FixedAssets
{
    // Fixed Assets Groups CRUD

    /// <summary>
    /// Get a list of all fixed assets groups
    /// </summary>
    [Route("/finance/fixedassets/groups", Verbs = "GET", Summary = "Get a list of all fixed assets groups")]
    public class FixedAssetsGroupsRequest : IReturn<List<FixedAssetsGroup>>
    {
        /// <summary>
        /// Filter on Company Id
        /// </summary>
        [ApiMember(Name = "CompanyId", Description = "Filter on Company Id", ParameterType = "query", DataType = "integer", Format = "int32", IsRequired = true)]
        public int CompanyId { get; set; }
    }

    /// <summary>
    /// Delete a single fixed assets group
    /// </summary>
    [Route("/finance/fixedassets/groups/{Id}", Verbs = "DELETE", Summary = "Delete a single fixed assets group")]
    public class FixedAssetsGroupDeleteRequest : IReturnVoid
    {
        /// <summary>
        /// The id of the asset type
        /// </summary>
        [ApiMember(DataType = "integer", Format = "int32", Description = "The id of the asset type", IsRequired = true, Name = "Id", ParameterType = "path")]
        public int Id { get; set; }
    }

    /// <summary>
    /// Update a fixed assets group
    /// </summary>
    [Route("/finance/fixedassets/group", Verbs = "PATCH", Summary = "Update a fixed assets group")]
    public class FixedAssetsGroupPatchRequest : IReturn<FixedAssetsGroup>
    {
        /// <summary>
        /// The patch object
        /// </summary>
        [ApiMember(DataType = "object", Description = "The patch object", IsRequired = true, Name = "Patch", ParameterType = "body")]
        public Dictionary<string, string> Patch { get; set; }
    }

    /// <summary>
    /// Create a new fixed assets group.
    /// </summary>
    [Api("Create a new fixed assets group.")]
    [Route("/finance/fixedassets/group", Verbs = "PUT", Summary = "Create a new fixed assets group.")]
    public class InsertFixedAssetsGroupRequest : IReturn<FixedAssetsGroup>
    {
        /// <summary>
        /// The owning company ID.
        /// </summary>
        [ApiMember(Name = "CompanyId", DataType = "integer", Format = "int32", IsRequired = true, Description = "The owning company ID.", ParameterType = "body")]
        public int CompanyId { get; set; }

        /// <summary>
        /// Name of the asset group.
        /// </summary>
        [ApiMember(Name = "Name", DataType = "string", IsRequired = true, Description = "Name of the asset group.", ParameterType = "body")]
        public string Name { get; set; }

        /// <summary>
        /// Description of the asset group.
        /// </summary>
        [ApiMember(Name = "Description", DataType = "string", IsRequired = false, Description = "Description of the asset group.", ParameterType = "body")]
        public string Description { get; set; }

        /// <summary>
        /// Depreciation method
        /// </summary>
        [ApiMember(Name = "DepreciationMethod", DataType = "integer", Format = "int32", IsRequired = true, Description = "Depreciation method", ParameterType = "body")]
        public int DepreciationMethod { get; set; }

        /// <summary>
        /// Depreciation percentage. Required for some depreciation methods.
        /// </summary>
        [ApiMember(Name = "DepreciationPercentage", DataType = "decimal", IsRequired = false, Description = "Depreciation percentage. Required for some depreciation methods.", ParameterType = "body")]
        public decimal? DepreciationPercentage { get; set; }

        /// <summary>
        /// Asset useful life in months. Required for some depreciation methods.
        /// </summary>
        [ApiMember(Name = "UsefulLifeMonths", DataType = "integer", Format = "int32", IsRequired = false, Description = "Asset useful life in months. Required for some depreciation methods.", ParameterType = "body")]
        public int? UsefulLifeMonths { get; set; }

        /// <summary>
        /// Linked asset GL account ID.
        /// </summary>
        [ApiMember(Name = "AssetAccountId", DataType = "integer", Format = "int32", IsRequired = false, Description = "Linked asset GL account ID.", ParameterType = "body")]
        public int? AssetAccountId { get; set; }

        /// <summary>
        /// Linked accumulated depreciation GL account ID.
        /// </summary>
        [ApiMember(Name = "AccumulatedDepreciationAccountId", DataType = "integer", Format = "int32", IsRequired = false, Description = "Linked accumulated depreciation GL account ID.", ParameterType = "body")]
        public int? AccumulatedDepreciationAccountId { get; set; }

        /// <summary>
        /// Linked depreciation expense GL account ID.
        /// </summary>
        [ApiMember(Name = "DepreciationExpenseAccountId", DataType = "integer", Format = "int32", IsRequired = false, Description = "Linked depreciation expense GL account ID.", ParameterType = "body")]
        public int? DepreciationExpenseAccountId { get; set; }

        /// <summary>
        /// Linked gain/loss on revaluation GL account ID.
        /// </summary>
        [ApiMember(Name = "RevaluationAccountId", DataType = "integer", Format = "int32", IsRequired = false, Description = "Linked gain/loss on revaluation GL account ID.", ParameterType = "body")]
        public int? RevaluationAccountId { get; set; }

        /// <summary>
        /// Linked profit/loss on disposal GL account ID.
        /// </summary>
        [ApiMember(Name = "DisposalAccountId", DataType = "integer", Format = "int32", IsRequired = false, Description = "Linked profit/loss on disposal GL account ID.", ParameterType = "body")]
        public int? DisposalAccountId { get; set; }
    }

    /// <summary>
    /// Dispose one or more fixed assets.
    /// </summary>
    [Api("Dispose one or more fixed assets.")]
    [Route("/finance/fixedassets/disposal", Verbs = "POST", Summary = "Dispose one or more fixed assets.")]
    public class FixedAssetsDisposalRequest : IReturnVoid
    {
        /// <summary>
        /// Ids of the assets for disposal
        /// </summary>
        [ApiMember(Name = "FixedAssetIds", IsRequired = true, ParameterType = "body", DataType = "array", Description = "Ids of the assets for disposal")]
        public List<int> FixedAssetIds { get; set; }

        /// <summary>
        /// Optional description of the reason for disposing assets.
        /// </summary>
        [ApiMember(Name = "Description", DataType = "String", Description = "Optional description of the reason for disposing assets.", IsRequired = false, ParameterType = "body")]
        public string Description { get; set; }

        /// <summary>
        /// Disposal date
        /// </summary>
        [ApiMember(Name = "DisposalDate", ParameterType = "body", DataType = "string", Format = "date-time", IsRequired = true, Description = "Disposal date")]
        public DateTime DisposalDate { get; set; }
    }

    /// <summary>
    /// Get a list of fixed assets eligible for disposal.
    /// </summary>
    [Api("Get a list of fixed assets eligible for disposal")]
    [Route("/finance/fixedassets/disposal/eligibleassets", Verbs = "GET", Summary = "Get a list of fixed assets eligible for disposal.")]
    public class FixedAssetsForDisposalRequest : IReturn<List<FixedAssetVisualization>>
    {
        /// <summary>
        /// Filter on Company Id
        /// </summary>
        [ApiMember(Name = "CompanyId", Description = "Filter on Company Id", ParameterType = "query", DataType = "integer", Format = "int32", IsRequired = true)]
        public int CompanyId { get; set; }

        /// <summary>
        /// Filter on Asset Ids
        /// </summary>
        [ApiMember(Name = "CompanyId", Description = "Filter on Asset Ids", ParameterType = "query", DataType = "integer", Format = "int32", IsRequired = true)]
        public List<int> AssetIds { get; set; }
    }

    /// <summary>
    /// Get a sales invoice for fixed asset disposal.
    /// </summary>
    [Api("Get a sales invoice for fixed asset disposal.")]
    [Route("/finance/fixedassets/disposal/salesinvoice", Verbs = "GET", Summary = "Get a sales invoice for fixed asset disposal.")]
    public class SaleInvoiceForFixedAssetDisposalRequest : IReturn<FixedAssetsDisposalSalesInvoice>
    {
        /// <summary>
        /// Identifier of the company
        /// </summary>
        [ApiMember(Description = "Identifier of the company", ParameterType = "query", DataType = "integer", Format = "int32", Name = "CompanyId", IsRequired = true)]
        public int CompanyId { get; set; }

        /// <summary>
        /// The invoice number of the sales invoice.
        /// </summary>
        [ApiMember(Name = "InvoiceNumber", DataType = "String", Description = "The invoice number of the sales invoice.", IsRequired = true, ParameterType = "query")]
        public string InvoiceNumber { get; set; }
    }

    /// <summary>
    /// Dispose one or more fixed assets via sales invoice.
    /// </summary>
    [Api("Dispose one or more fixed assets via sales invoice.")]
    [Route("/finance/fixedassets/disposalviasalesinvoice", Verbs = "POST", Summary = "Dispose one or more fixed assets via sales invoice.")]
    public class FixedAssetsDisposalViaSalesInvoiceRequest : IReturnVoid
    {
        /// <summary>
        /// Proceeds from the sale distributed among assets.
        /// </summary>
        [ApiMember(Name = "Proceeds", IsRequired = true, ParameterType = "body", DataType = "array", Description = "Proceeds from the sale distributed among assets.")]
        public List<FixedAssetDisposalProceeds> Proceeds { get; set; }

        /// <summary>
        /// The invoice number of the sales invoice.
        /// </summary>
        [ApiMember(Name = "InvoiceNumber", DataType = "String", Description = "The invoice number of the sales invoice.", IsRequired = true, ParameterType = "body")]
        public string InvoiceNumber { get; set; }

        /// <summary>
        /// Optional description of the reason for disposing assets.
        /// </summary>
        [ApiMember(Name = "Description", DataType = "String", Description = "Optional description of the reason for disposing assets.", IsRequired = false, ParameterType = "body")]
        public string Description { get; set; }

        /// <summary>
        /// Disposal date
        /// </summary>
        [ApiMember(Name = "DisposalDate", ParameterType = "body", DataType = "string", Format = "date-time", IsRequired = true, Description = "Disposal date")]
        public DateTime DisposalDate { get; set; }
    }

    /// <summary>
    /// Get a date range for disposal.
    /// </summary>
    [Api("Get a date range for disposal")]
    [Route("/finance/fixedassets/disposal/dates", Verbs = "GET", Summary = "Get a date range for disposal.")]
    public class DatesForDisposalRequest : IReturn<DatesForFixedAssetOperationResponse>
    {
        /// <summary>
        /// Filter on Company Id
        /// </summary>
        [ApiMember(Name = "CompanyId", Description = "Filter on Company Id", ParameterType = "query", DataType = "integer", Format = "int32", IsRequired = true)]
        public int CompanyId { get; set; }

        /// <summary>
        /// Filter on Asset Ids
        /// </summary>
        [ApiMember(Name = "CompanyId", Description = "Filter on Asset Ids", ParameterType = "query", DataType = "integer", Format = "int32", IsRequired = true)]
        public List<int> AssetIds { get; set; }
    }

    // FIXED ASSETS IMPORT REQUESTS

    /// <summary>
    /// Upload Excel or CSV file with fixed assets data
    /// </summary>
    [Api("Upload Excel or CSV file with fixed assets data")]
    [Route("/finance/fixedassets/import/upload", Verbs = "POST", Summary = "Parse uploaded Excel or CSV file and return list of fixed assets")]
    [AcceptsFormData]
    public class UploadFixedAssetsImportFileRequest : IReturn<List<FixedAssetImportItem>>
    {
        /// <summary>
        /// The company ID to import assets into
        /// </summary>
        [ApiMember(Name = "CompanyId", DataType = "integer", Format = "int32", IsRequired = true, Description = "The company ID to import assets into", ParameterType = "query")]
        public int CompanyId { get; set; }
    }

    /// <summary>
    /// Download template file for fixed assets import
    /// </summary>
    [Api("Download template file for fixed assets import")]
    [Route("/finance/fixedassets/import/template", Verbs = "GET", Summary = "Download Excel template for fixed assets import")]
	public class DownloadFixedAssetsImportTemplateRequest : IReturn<HttpResult>
    {
        /// <summary>
        /// Indicates whether the template should contain example data
        /// </summary>
        [ApiMember(Name = "IncludeExampleData", DataType = "boolean", IsRequired = false, Description = "Indicates whether the template should contain example data", ParameterType="query")]
        public bool? IncludeExampleData { get; set; }
    }

    /// <summary>
    /// Preview import of fixed assets without committing changes
    /// </summary>
    [Api("Preview import of fixed assets without committing changes")]
    [Route("/finance/fixedassets/import/preview", Verbs = "POST", Summary = "Validate fixed assets import data without saving")]
    public class PreviewFixedAssetsImportRequest : IReturn<FixedAssetsImportPreviewResponse>
    {
        /// <summary>
        /// The company ID to import assets into
        /// </summary>
        [ApiMember(Name = "CompanyId", DataType = "integer", Format = "int32", IsRequired = true, Description = "The company ID to import assets into", ParameterType = "body")]
        public int CompanyId { get; set; }

        /// <summary>
        /// Collection of assets to import
        /// </summary>
        [ApiMember(Name = "Assets", DataType = "array", IsRequired = true, Description = "Collection of assets to import", ParameterType = "body")]
        public List<FixedAssetImportItem> Assets { get; set; }
    }

    /// <summary>
    /// Import fixed assets into the system
    /// </summary>
    [Api("Import fixed assets into the system")]
    [Route("/finance/fixedassets/import", Verbs = "POST", Summary = "Import fixed assets with full validation and transactional integrity")]
    public class ImportFixedAssetsRequest : IReturn<FixedAssetsImportResponse>
    {
        /// <summary>
        /// The company ID to import assets into
        /// </summary>
        [ApiMember(Name = "CompanyId", DataType = "integer", Format = "int32", IsRequired = true, Description = "The company ID to import assets into", ParameterType = "body")]
        public int CompanyId { get; set; }

        /// <summary>
        /// Collection of assets to import
        /// </summary>
        [ApiMember(Name = "Assets", DataType = "array", IsRequired = true, Description = "Collection of assets to import", ParameterType = "body")]
        public List<FixedAssetImportItem> Assets { get; set; }

        /// <summary>
        /// Date to use for import transactions and operations
        /// </summary>
        [ApiMember(Name = "ImportDate", DataType = "string", Format = "date-time", IsRequired = true, Description = "Date to use for import transactions and operations", ParameterType = "body")]
        public DateTime ImportDate { get; set; }
    }

    /// <summary>
    /// Get a list of fixed assets of a specified company
    /// </summary>
    [Api("Get a list of fixed assets of a specified company")]
    [Route("/finance/fixedassets", Verbs = "POST", Summary = "Get a list of fixed assets of a specified company")]
    public class FixedAssetsByCompanyRequest : IReturn<List<FixedAssetVisualization>>
    {
        /// <summary>
        /// Company Id that the requested fixed assets must belong to
        /// </summary>
        [ApiMember(Name = "CompanyId", Description = "Company Id that the requested fixed assets must belong to", ParameterType = "body", DataType = "integer", Format="int32", IsRequired = true)]
        public int CompanyId { get; set; }

        /// <summary>
        /// Point in time to calculate assets details.
        /// </summary>
        [ApiMember(Name = "ReportingDate", DataType = "string", Format = "date-time", IsRequired = false, Description = "Point in time to calculate assets details.", ParameterType = "body")]
        public DateTime? ReportingDate { get; set; }

        /// <summary>
        /// Optional filter criteria
        /// </summary>
        [ApiMember(Name = "FilterCriteria", Description = "Optional filter criteria", ParameterType = "body", IsRequired = false)]
        public FixedAssetsFilterCriteria FilterCriteria { get; set; }
    }

    /// <summary>
    /// Get a specific fixed asset by ID
    /// </summary>
    [Api("Get a specific fixed asset by ID")]
    [Route("/finance/fixedassets/{Id}", Verbs = "GET", Summary = "Get a specific fixed asset by ID")]
    public class FixedAssetRequest : IReturn<FixedAssetVisualization>
    {
        /// <summary>
        /// Id of the asset
        /// </summary>
        [ApiMember(Description = "Id of the asset", ParameterType = "path", DataType = "integer", Format = "int32", Name = "Id", IsRequired = true)]
        public int Id { get; set; }
    }

    /// <summary>
    /// Get fixed assets by their IDs
    /// </summary>
    [Api("Get fixed assets by their IDs")]
    [Route("/finance/fixedassets/byids", Verbs = "POST", Summary = "Get fixed assets by their IDs")]
    public class FixedAssetsByIdsRequest : IReturn<List<FixedAssetVisualization>>
    {
        /// <summary>
        /// Company Id that the requested fixed assets must belong to
        /// </summary>
        [ApiMember(Name = "CompanyId", Description = "Company Id that the requested fixed assets must belong to", ParameterType = "query", DataType = "integer", Format = "int32", IsRequired = true)]
        public int CompanyId { get; set; }

        /// <summary>
        /// Ids of the assets
        /// </summary>
        [ApiMember(Name = "Ids", Description = "Ids of the assets", ParameterType = "body", DataType = "integer", Format = "int32", IsRequired = true)]
        public List<int> Ids { get; set; }
    }

    /// <summary>
    /// Create one or more new fixed assets
    /// </summary>
    [Api("Create one or more new fixed assets")]
    [Route("/finance/fixedassets", Verbs = "PUT", Summary = "Create one or more new fixed assets.")]
    public class InsertFixedAssetRequest : IReturn<InsertFixedAssetResponse>
    {
        /// <summary>
        /// The owning company ID.
        /// </summary>
        [ApiMember(Name = "CompanyId", DataType = "integer", Format = "int32", IsRequired = true, Description = "The owning company ID.", ParameterType = "body")]
        public int CompanyId { get; set; }

        /// <summary>
        /// Name of the asset.
        /// </summary>
        [ApiMember(Name = "Name", DataType = "string", IsRequired = true, Description = "Name of the asset.", ParameterType = "body")]
        public string Name { get; set; }

        /// <summary>
        /// Description of the asset.
        /// </summary>
        [ApiMember(Name = "Description", DataType = "string", IsRequired = false, Description = "Description of the asset.", ParameterType = "body")]
        public string Description { get; set; }

        /// <summary>
        /// ID of the fixed assets group.
        /// </summary>
        [ApiMember(Name = "AssetGroupId", DataType = "integer", Format = "int32", IsRequired = true, Description = "ID of the fixed assets group.", ParameterType = "body")]
        public int AssetGroupId { get; set; }

        /// <summary>
        /// Company-assigned identifier used to track this asset internally. Cannot be specified when creating more than one asset
        /// </summary>
        [ApiMember(Name = "AssetTag", DataType = "string", IsRequired = false, Description = "Company-assigned identifier used to track this asset internally. Cannot be specified when creating more than one asset", ParameterType = "body")]
        public string AssetTag { get; set; }

        /// <summary>
        /// Date the asset was purchased.
        /// </summary>
        [ApiMember(Name = "PurchaseDate", DataType = "string", Format = "date-time", IsRequired = false, Description = "Date the asset was purchased.", ParameterType = "body")]
        public DateTime? PurchaseDate { get; set; }

        /// <summary>
        /// Number of assets to create, 1 if not specified
        /// </summary>
        [ApiMember(Name = "AssetCount", DataType = "integer", Format = "int32", IsRequired = false, Description = "Number of assets to create, 1 if not specified", ParameterType = "body")]
        public int? AssetCount { get; set; }

        /// <summary>
        /// Serial number of the asset. Cannot be specified when creating more than one asset
        /// </summary>
        [ApiMember(Name = "SerialNumber", DataType = "string", IsRequired = false, Description = "Serial number of the asset. Cannot be specified when creating more than one asset", ParameterType = "body")]
        public string SerialNumber { get; set; }

        /// <summary>
        /// Location of the asset.
        /// </summary>
        [ApiMember(Name = "Location", DataType = "string", IsRequired = false, Description = "Location of the asset.", ParameterType = "body")]
        public string Location { get; set; }
    }

    /// <summary>
    /// Delete a fixed asset
    /// </summary>
    [Api("Delete a fixed asset")]
    [Route("/finance/fixedassets/{Id}", Verbs = "DELETE", Summary = "Delete a fixed asset")]
    public class FixedAssetDeleteRequest : IReturnVoid
    {
        /// <summary>
        /// The id of the asset
        /// </summary>
        [ApiMember(DataType = "integer", Format = "int32", Description = "The id of the asset", IsRequired = true, Name = "Id", ParameterType = "path")]
        public int Id { get; set; }
    }

    /// <summary>
    /// Update a fixed asset
    /// </summary>
    [Api("Update a fixed asset")]
    [Route("/finance/fixedassets", Verbs = "PATCH", Summary = "Update a fixed asset")]
    public class FixedAssetPatchRequest : IReturn<FixedAsset>
    {
        /// <summary>
        /// The patch object
        /// </summary>
        [ApiMember(DataType = "object", Description = "The patch object", IsRequired = true, Name = "Patch", ParameterType = "body")]
        public Dictionary<string, string> Patch { get; set; }
    }

    /// <summary>
    /// Get a list of fixed assets eligible for capitalization
    /// </summary>
    [Api("Get a list of fixed assets eligible for capitalization")]
    [Route("/finance/fixedassets/capitalization/eligibleassets", Verbs = "POST", Summary = "Get a list of fixed assets eligible for capitalization")]
    public class FixedAssetsForCapitalizationRequest : IReturn<FixedAssetsForCapitalizationResponse>
    {
        /// <summary>
        /// Company Id that the requested fixed assets must belong to
        /// </summary>
        [ApiMember(Name = "CompanyId", Description = "Company Id that the requested fixed assets must belong to", ParameterType = "body", DataType = "integer", Format="int32", IsRequired = true)]
        public int CompanyId { get; set; }

        /// <summary>
        /// List of asset IDs to check for capitalization eligibility
        /// </summary>
        [ApiMember(Name = "AssetIds", Description = "List of asset IDs to check for capitalization eligibility", ParameterType = "body", DataType = "array", IsRequired = true)]
        public List<int> AssetIds { get; set; }
    }

    /// <summary>
    /// Get a list of transactions eligible for asset capitalization
    /// </summary>
    [Api("Get a list of transactions eligible for asset capitalization")]
    [Route("/finance/fixedassets/capitalization/eligibletransactions", Verbs = "GET", Summary = "Get a list of transactions eligible for asset capitalization")]
    public class TransactionsForFixedAssetsCapitalizationRequest : IReturn<List<TransactionForFixedAssetCapitalization>>
    {
        /// <summary>
        /// Company Id that the requested fixed assets must belong to
        /// </summary>
        [ApiMember(Name = "CompanyId", Description = "Company Id that the requested fixed assets must belong to", ParameterType = "query", DataType = "integer", Format="int32", IsRequired = true)]
        public int CompanyId { get; set; }
    }

    // Base class for shared properties
    public abstract class BaseCapitalizeFixedAssetsRequest
    {
        /// <summary>
        /// Company Id that provided fixed assets belong to
        /// </summary>
        [ApiMember(Name = "CompanyId", Description = "Company Id that provided fixed assets belong to", ParameterType = "body", DataType = "integer", Format="int32", IsRequired = true)]
        public int CompanyId { get; set; }

        /// <summary>
        /// Ids of the assets to capitalize
        /// </summary>
        [ApiMember(Name = "AssetIds", Description = "Ids of the assets to capitalize", ParameterType = "body", DataType = "array", IsRequired = true)]
        public List<int> AssetIds { get; set; }

        /// <summary>
        /// Transaction entries with amounts to use for capitalization
        /// </summary>
        [ApiMember(Name = "TransactionCapitalizationEntries", Description = "Transaction entries with amounts to use for capitalization", ParameterType = "body", DataType = "array", IsRequired = true)]
        public List<TransactionCapitalizationEntry> TransactionCapitalizationEntries { get; set; }

        /// <summary>
        /// Optional description for the capitalization
        /// </summary>
        [ApiMember(Name = "Description", DataType = "string", IsRequired = false, Description = "Optional description for the capitalization", ParameterType = "body")]
        public string Description { get; set; }
    }

    /// <summary>
    /// Capitalize fixed assets from eligible transactions
    /// </summary>
    [Api("Capitalize fixed assets from eligible transactions")]
    [Route("/finance/fixedassets/capitalization", Verbs = "POST", Summary = "Capitalize one or more fixed assets from eligible transactions")]
    public class CapitalizeFixedAssetsRequest : BaseCapitalizeFixedAssetsRequest, IReturn<FixedAssetCapitalization>
    {
        /// <summary>
        /// Date of capitalization, defaults to current date if not specified
        /// </summary>
        [ApiMember(Name = "CapitalizationDate", DataType = "string", Format = "date", IsRequired = true, Description = "Date of capitalization, defaults to current date if not specified", ParameterType = "body")]
        public DateTime CapitalizationDate { get; set; }

        /// <summary>
        /// Month of first capitalization
        /// </summary>
        [ApiMember(Name = "FirstDepreciationMonth", DataType = "string", Format = "date", IsRequired = true, Description = "Month of first capitalization", ParameterType = "body")]
        public DateTime FirstDepreciationMonth { get; set; }
    }

    /// <summary>
    /// Preview capitalization of fixed assets
    /// </summary>
    [Api("Preview capitalization of fixed assets")]
    [Route("/finance/fixedassets/capitalization/preview", Verbs = "POST", Summary = "Preview capitalization of fixed assets without performing the action")]
    public class PreviewCapitalizeFixedAssetsRequest : BaseCapitalizeFixedAssetsRequest, IReturn<FixedAssetCapitalizationPreview>
    {
    }
}
