/*
 * Exposes the shared country DTO as a data model by mapping the IIdentifier id onto the DTO's own
 * Id.
 */
using WorkBook.Shared.DataAccess.Repository;
using WorkBook.Shared.ServiceModel.DTO.Core;

namespace WorkBook.FinanceAdministration.DataAccess.Models.Country;

public class CountryModel : CountryDTO, IIdentifier
{
    int IIdentifier.Id => Id;
}
