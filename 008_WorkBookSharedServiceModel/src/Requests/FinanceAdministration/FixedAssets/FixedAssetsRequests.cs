/*
 * Declares the ServiceStack request messages for fixed assets, grouped into regions: depreciation
 * (listing and counting eligible assets, running depreciation, and checking one asset), an
 * in-process check for existing transactions, the financial and operation logs, undoing
 * capitalization, listing locations, and revaluation. The depreciation requests are POSTs whose
 * ApiMember attributes place every parameter in the body, which lets a structured FilterCriteria
 * object travel with them. Requests declared with IReturnVoid send back no response body, and the
 * others declare their response type through IReturn<T>. The revaluation lookups are GETs, so
 * their AssetIds lists are bound from the query string.
 */
using ServiceStack;
using System;
using System.Collections.Generic;
using WorkBook.Shared.ServiceModel.DTO.FinanceAdministration.FixedAssets;

namespace WorkBook.Shared.ServiceModel.Requests.FinanceAdministration.FixedAssets
{
    #region Depreciation

    /// <summary>
    /// A POST that only reads data, which puts the filter object in the request body instead of the
    /// query string.
    /// </summary>
    [Api("Get a list of fixed assets eligible for depreciation")]
    [Route("/finance/fixedassets/depreciation/eligibleassets",
        Verbs = "POST",
        Summary = "Get a list of fixed assets eligible for depreciation"
    )]
    public class FixedAssetsForDepreciationRequest : IReturn<List<FixedAssetVisualization>>
    {
        /// <summary>
        /// A non-nullable int sent in the body. It is 0 if the body omits it.
        /// </summary>
        [ApiMember(DataType = "integer",
            Format = "int32",
            Name = "CompanyId",
            Description = "Company Id that the requested fixed assets must belong to.",
            IsRequired = true,
            ParameterType = "body"
        )]
        public int CompanyId { get; set; }

        /// <summary>
        /// Format date, so only the calendar day is documented.
        /// </summary>
        [ApiMember(DataType = "string",
            Format = "date",
            Name = "DepreciationDate",
            Description = "The date for which to calculate depreciation",
            IsRequired = true,
            ParameterType = "body"
        )]
        public DateTime DepreciationDate { get; set; }

        /// <summary>
        /// Null when the body omits it, which is the unfiltered case.
        /// </summary>
        [ApiMember(Name = "FilterCriteria",
            Description = "Optional filter criteria",
            IsRequired = false,
            ParameterType = "body"
        )]
        public FixedAssetsFilterCriteria FilterCriteria { get; set; }
    }

    /// <summary>
    /// Carries the same three fields as FixedAssetsForDepreciationRequest, so the same values can
    /// be sent to count what that request lists.
    /// </summary>
    [Api("Get count of fixed assets eligible for depreciation")]
    [Route("/finance/fixedassets/depreciation/eligibleassets/count",
        Verbs = "POST",
        Summary = "Get count of fixed assets eligible for depreciation"
    )]
    public class FixedAssetsForDepreciationCountRequest : IReturn<FixedAssetsForDepreciationCountResponse>
    {
        /// <summary>
        /// Same meaning as CompanyId on the list request.
        /// </summary>
        [ApiMember(DataType = "integer",
            Format = "int32",
            Name = "CompanyId",
            Description = "Company Id that the requested fixed assets must belong to.",
            IsRequired = true,
            ParameterType = "body"
        )]
        public int CompanyId { get; set; }

        /// <summary>
        /// Same date as on the list request.
        /// </summary>
        [ApiMember(DataType = "string",
            Format = "date",
            Name = "DepreciationDate",
            Description = "The date for which to calculate depreciation",
            IsRequired = true,
            ParameterType = "body"
        )]
        public DateTime DepreciationDate { get; set; }

        /// <summary>
        /// Null when omitted, just as on the list request.
        /// </summary>
        [ApiMember(Name = "FilterCriteria",
            Description = "Optional filter criteria",
            IsRequired = false,
            ParameterType = "body"
        )]
        public FixedAssetsFilterCriteria FilterCriteria { get; set; }
    }

    /// <summary>
    /// Runs depreciation for the listed assets. IReturnVoid means no response body comes back.
    /// </summary>
    [Api("Depreciate fixed assets")]
    [Route("/finance/fixedassets/depreciation",
        Verbs = "POST",
        Summary = "Depreciate one or more fixed assets to the given date"
    )]
    public class DepreciateFixedAssetsRequest : IReturnVoid
    {
        /// <summary>
        /// Company the listed assets belong to.
        /// </summary>
        [ApiMember(DataType = "integer",
            Format = "int32",
            Name = "CompanyId",
            Description = "Company Id",
            IsRequired = true,
            ParameterType = "body"
        )]
        public int CompanyId { get; set; }

        /// <summary>
        /// Null if the body leaves it out, and it may also arrive as an empty list.
        /// </summary>
        [ApiMember(DataType = "array",
            Name = "AssetIds",
            Description = "Ids of the assets for depreciation",
            IsRequired = true,
            ParameterType = "body"
        )]
        public List<int> AssetIds { get; set; }

        /// <summary>
        /// Non-nullable, so an omitted value binds as DateTime.MinValue.
        /// </summary>
        [ApiMember(DataType = "string",
            Format = "date",
            Name = "DepreciationDate",
            Description = "Date of depreciation, defaults to current date if not specified",
            IsRequired = true,
            ParameterType = "body"
        )]
        public DateTime DepreciationDate { get; set; }
    }

    /// <summary>
    /// Checks a single asset rather than a list. The result type is
    /// FixedAssetDepreciationEligibilityResponse.
    /// </summary>
    [Api("Check if a fixed asset can be depreciated to a given date")]
    [Route("/finance/fixedassets/depreciation/eligibility",
        Verbs="POST",
        Summary = "Check if a fixed asset can be depreciated to a given date"
    )]
    public class FixedAssetDepreciationEligibilityRequest : IReturn<FixedAssetDepreciationEligibilityResponse>
    {
        /// <summary>
        /// Sent in the body with AssetId and DepreciationDate.
        /// </summary>
        [ApiMember(DataType = "integer",
            Format = "int32",
            Name = "CompanyId",
            Description = "Company Id",
            IsRequired = true,
            ParameterType = "body"
        )]
        public int CompanyId { get; set; }

        /// <summary>
        /// One asset id, in contrast to the AssetIds list on DepreciateFixedAssetsRequest.
        /// </summary>
        [ApiMember(DataType = "integer",
            Format = "int32",
            Name = "AssetId",
            Description = "Id of the asset to check",
            IsRequired = true,
            ParameterType = "body"
        )]
        public int AssetId { get; set; }

        /// <summary>
        /// The same kind of date as DepreciateFixedAssetsRequest uses, so a check can precede a run
        /// for that date.
        /// </summary>
        [ApiMember(DataType = "string",
            Format = "date",
            Name = "DepreciationDate",
            Description = "The date for which to check depreciation eligibility",
            IsRequired = true,
            ParameterType = "body"
        )]
        public DateTime DepreciationDate { get; set; }
    }
    #endregion

    #region Company null checks

    /// <summary>
    /// Restrict limits calls to in-process callers and hides the operation from the metadata pages.
    /// There is no Route attribute, so no HTTP path is declared for it.
    /// </summary>
    [Restrict(AccessTo = RequestAttributes.InProcess, VisibilityTo = RequestAttributes.None)]
    public class FixedAssetsTransactionsExistRequest : IReturn<bool>
    {
        /// <summary>
        /// The only input. The bool result is about this company.
        /// </summary>
        public int CompanyId { get; set; }
    }

    #endregion

    #region Financial log

    /// <summary>
    /// Returns the financial log entries of one asset, chosen by path id.
    /// </summary>
    [Api("Get a financial log of a specific fixed asset")]
    [Route("/finance/fixedassets/log/{Id}",
        Verbs = "GET",
        Summary = "Get a financial log of a specific fixed asset"
    )]
    public class FixedAssetFinancialLogRequest : IReturn<List<FixedAssetFinancialLogEntry>>
    {
        /// <summary>
        /// Fills the {Id} path segment.
        /// </summary>
        [ApiMember(DataType = "integer",
            Format = "int32",
            Name = "Id",
            Description = "Id of the asset",
            IsRequired = true,
            ParameterType = "path"
        )]
        public int Id { get; set; }
    }

    #endregion

    #region Operations log

    /// <summary>
    /// Returns the operation log entries of one asset, in the same path-id form as the financial
    /// log request.
    /// </summary>
    [Api("Get operation log of a specific fixed asset")]
    [Route("/finance/fixedassets/operations/{Id}",
        Verbs = "GET",
        Summary = "Get operation log of a specific fixed asset"
    )]
    public class FixedAssetOperationsRequest : IReturn<List<FixedAssetOperationEntry>>
    {
        /// <summary>
        /// Fills the {Id} path segment.
        /// </summary>
        [ApiMember(DataType = "integer",
            Format = "int32",
            Name = "Id",
            Description = "Id of the asset",
            IsRequired = true,
            ParameterType = "path"
        )]
        public int Id { get; set; }
    }

    #endregion

    #region Undo capitalization

    /// <summary>
    /// Undoes only the latest capitalization on each listed asset and returns no body.
    /// </summary>
    [Api("Undo last capitalization on the selected fixed assets")]
    [Route("/finance/fixedassets/undocapitalization",
        Verbs = "POST",
        Summary = "Undo last capitalization on the selected fixed assets"
    )]
    public class UndoCapitalizeFixedAssetsRequest : IReturnVoid
    {
        /// <summary>
        /// Null when the body omits it.
        /// </summary>
        [ApiMember(DataType = "array",
            Name = "AssetIds",
            Description = "Ids of the assets on which last capitalization will be undone.",
            IsRequired = true,
            ParameterType = "body"
        )]
        public List<int> AssetIds { get; set; }
    }

    #endregion

    #region FixedAssetLocations

    /// <summary>
    /// Returns location names as plain strings. There is no Api attribute on this class.
    /// </summary>
    [Route("/finance/fixedassets/locations",
        Verbs = "GET",
        Summary = "Get a list of all fixed assets locations"
    )]
    public class FixedAssetsLocationsRequest : IReturn<List<string>>
    {
        /// <summary>
        /// The route has no placeholder, so this comes from the query string.
        /// </summary>
        [ApiMember(DataType = "integer",
            Format = "int32",
            Name = "CompanyId",
            Description = "Filter on Company Id",
            ParameterType = "query",
            IsRequired = true
        )]
        public int CompanyId { get; set; }
    }

    #endregion

    #region Revaluation

    /// <summary>
    /// Posts new values for several assets at once, all under one RevaluationDate, and returns no
    /// body.
    /// </summary>
    [Api("Revalue one or more fixed assets.")]
    [Route("/finance/fixedassets/revaluation",
        Verbs = "POST",
        Summary = "Revalue one or more fixed assets."
    )]
    public class FixedAssetsRevalueRequest : IReturnVoid
    {
        /// <summary>
        /// Each element pairs an asset with its revalued value.
        /// </summary>
        [ApiMember(Name = "RevalueAssets",
            ParameterType = "body",
            DataType = "object",
            IsRequired = true,
            Description = "A collection of assets with their revalued value."
        )]
        public List<RevalueFixedAsset> RevalueAssets { get; set; }

        /// <summary>
        /// Format date-time here, while the depreciation dates are documented as date.
        /// </summary>
        [ApiMember(Name = "RevaluationDate",
            ParameterType = "body",
            DataType = "string",
            Format = "date-time",
            IsRequired = true,
            Description = "Revaluation date")]
        public DateTime RevaluationDate { get; set; }
    }
    
    /// <summary>
    /// A GET whose asset list travels in the query string. ServiceStack can bind a list from a
    /// value such as AssetIds=1,2,3.
    /// </summary>
    [Api("Get a list of fixed assets eligible for revaluation")]
    [Route("/finance/fixedassets/revaluation/eligibleassets",
        Verbs = "GET",
        Summary = "Get a list of fixed assets eligible for revaluation."
    )]
    public class FixedAssetsForRevaluationRequest : IReturn<FixedAssetsForRevaluationResponse>
    {
        /// <summary>
        /// Bound from the query string.
        /// </summary>
        [ApiMember(DataType = "integer",
            Format = "int32",
            Name = "CompanyId",
            Description = "Filter on Company Id",
            ParameterType = "query",
            IsRequired = true
        )]
        public int CompanyId { get; set; }

        /// <summary>
        /// A List&lt;int&gt; bound from the query string. It is null when absent.
        /// </summary>
        [ApiMember(DataType = "integer",
            Format = "int32",
            Name = "AssetIds",
            Description = "Filter on Asset Ids",
            ParameterType = "query",
            IsRequired = true
        )]
        public List<int> AssetIds { get; set; }
    }
    
    /// <summary>
    /// Takes the same company and asset list as FixedAssetsForRevaluationRequest and returns a
    /// DatesForFixedAssetOperationResponse.
    /// </summary>
    [Api("Get a date range for revaluation")]
    [Route("/finance/fixedassets/revaluation/dates",
        Verbs = "GET",
        Summary = "Get a date range for revaluation.")]
    public class DatesForRevaluationRequest : IReturn<DatesForFixedAssetOperationResponse>
    {
        /// <summary>
        /// Bound from the query string.
        /// </summary>
        [ApiMember(DataType = "integer",
            Format = "int32",
            Name = "CompanyId",
            Description = "Filter on Company Id",
            ParameterType = "query",
            IsRequired = true
        )]
        public int CompanyId { get; set; }
        
        /// <summary>
        /// A list in the query string, bound in the same way as on
        /// FixedAssetsForRevaluationRequest.
        /// </summary>
        [ApiMember(DataType = "integer",
            Format = "int32",
            Name = "AssetIds",
            Description = "Filter on Asset Ids",
            ParameterType = "query",
            IsRequired = true
        )]
        public List<int> AssetIds { get; set; }
    }
    
    #endregion

}
