/*
 * Carries a nullable from/to date pair for fixed-asset operations; either end may be absent as
 * null.
 */
using ServiceStack;
using System;

namespace WorkBook.Shared.ServiceModel.DTO.FinanceAdministration.FixedAssets
{
    [DatabaseTable(false)]
    
    
        public class DatesForFixedAssetOperationResponse
        {
            public DateTime? DateFrom { get; set; }
            public DateTime? DateTo { get; set; }
        }
}
