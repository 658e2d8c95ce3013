/*
 * An empty base shared by the buy order line and creditor invoice line types; it adds no fields.
 */
using ServiceStack.DataAnnotations;

namespace WorkBook.Shared.ServiceModel.DTO.Integration.CallaNo
{
    [DatabaseTable(false)]
    public class CallaNoImportLineBaseClass
    {
        
    }
}
