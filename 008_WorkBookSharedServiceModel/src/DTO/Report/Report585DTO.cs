using ServiceStack;
using ServiceStack.DataAnnotations;
using System.Xml.Serialization;
using WorkBook.Shared.ServiceModel.Attributes;
using WorkBook.Shared.ServiceModel.DTO.Core;
// using WorkBook.Shared.ServiceModel.DTO.Settings.Department; (namespace held by no part)

namespace WorkBook.Shared.ServiceModel.DTO.Report
{
    /// <summary>
    /// WorkBook report 585 - 'Summary and detailed balance sheet'.
    /// </summary>
    [DatabaseTable(useValidationByDefault: false)]
    public class Report585DTO : TrialBalanceAccountsSimple
    {
    }
}
