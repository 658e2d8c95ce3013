/*
 * Wraps a CqrsRequestBus that knows a single handler. Callers ask for companies' voucher file
 * archive settings for a set of invoice ids and get back the unwrapped dictionary instead of the
 * result object.
 */
using System;
using System.Collections.Generic;
using System.Threading.Tasks;
using WorkBook.FinanceAdministration.DataAccess.Handlers;
using WorkBook.FinanceAdministration.DataAccess.Queries;
using WorkBook.Shared.DataAccess.Utility.Scaffolding;
using WorkBook.Shared.DataAccess;
using WorkBook.FinanceAdministration.BusinessModel;

#nullable enable

namespace WorkBook.FinanceAdministration.Logic.Cqrs.CreditorInvoiceCqrs;

public class CompanyCqrsBus : ICompanyCqrsBus
{
    #region Fields

    private readonly ICqrsRequestBus _bus;

    #endregion Fields

    #region Constructors

    public CompanyCqrsBus(IDbConnector dbConnector)
    {
        // Keys are the IRequest result type. A request type missing here makes the resolver's
        // dictionary indexer throw KeyNotFoundException.
        var queriesExecutors = new Dictionary<Type, Handler>
        {
            {
                typeof(IRequest<GetCompaniesWithFileArchiveSettingsResult>),
                new GetCompaniesWithFileArchiveSettingsHandler(dbConnector)
            },
        };
        _bus = new CqrsRequestBus(x => queriesExecutors[x]);
    }

    #endregion Constructors

    #region Methods

    public async Task<Dictionary<int, CompanyVoucherFileArchive>> GetCompaniesWithVoucherFileSettings(
        IReadOnlyCollection<int> invoiceIds)
    {
        // Only the CompaniesWithFileArchive property of the result is returned.
        return (await _bus.Send(new GetCompaniesWithFileArchiveSettingsQuery(invoiceIds))).CompaniesWithFileArchive;
    }

    #endregion Methods
}
