/*
 * POST request that revalues one or more fixed assets in a single call. Each item pairs an asset
 * id with its new value, and the request returns no body.
 */
using System;
using System.Collections.Generic;
using ServiceStack;
using WorkBook.Shared.ServiceModel.DTO.FinanceAdministration.FixedAssets;

namespace WorkBook.Shared.ServiceModel.Requests.FinanceAdministration.FixedAssets
{
    [Route("/finance/fixedassets/revaluation", Verbs = "POST", Summary = "Revaluate one or more fixed assets."), Api("Revaluate one or more fixed assets.")]
    public class FixedAssetsRevaluateRequest : IReturnVoid
    {
        /// <summary>
        /// Required. For example, the item {FixedAssetId: 7, Value: 1200} asks for asset 7 to be
        /// revalued to 1200.
        /// </summary>
        [ApiMember(Name = "RevaluateAssets", ParameterType = "body", DataType = "object", IsRequired = true, Description = "A collection of assets with their revalued value.")]
        public List<RevaluateFixedAsset> RevaluateAssets { get; set; }

        /// <summary>
        /// Null when the body leaves it out, which lets a handler tell an absent date from one that
        /// was given.
        /// </summary>
        [ApiMember(Name = "RevaluationDate", ParameterType = "body", DataType = "string", Format = "date-time", IsRequired = false, Description = "Revaluation date, defaults to current date if not specified")]
        public DateTime? RevaluationDate { get; set; }
    }
}
