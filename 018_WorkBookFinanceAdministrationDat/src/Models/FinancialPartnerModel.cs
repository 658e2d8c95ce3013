/*
 * Reuses the FinancialPartner DTO as an OrmLite row type, adding only the IIdentifier interface.
 */
using WorkBook.Shared.DataAccess.Repository;
using WorkBook.Shared.ServiceModel.DTO.FinanceAdministration;

namespace WorkBook.FinanceAdministration.DataAccess.Models
{
    public class FinancialPartnerModel : FinancialPartner, IIdentifier
    {
    }
}
