using ServiceStack.DataAnnotations;
using System.Collections.Generic;

namespace WorkBook.FinanceAdministration.DataAccess.DTO;

public class CreditorInvoiceActivityVATLookup : CreditorInvoiceActivityVATLookupSimple
{
    public int? LineType { get; set; }

    public int? BasedOnField { get; set; }

    public int? AV1 { get; set; }

    public int? AV2 { get; set; }

    /// <summary>
    /// AV goes first only when BasedOnField is set and is not 7, 8 or 9. Example: BasedOnField 3,
    /// AV 5, FAV 6 gives 5, while BasedOnField 7 gives 6.
    /// </summary>
    [Ignore]
    public int? ActivityVatId
    {
        get
        {
            var useActivityVatFirst = BasedOnField.HasValue && !new List<int> { 7, 8, 9 }.Contains(BasedOnField.Value);

            return (useActivityVatFirst ? AV : null)
                ?? FAV ?? CAV
                ?? (useActivityVatFirst ? null : AV)
                ?? (LineType != 1 ? AV2 : AV1);
        }
    }
}
