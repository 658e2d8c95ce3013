/*
 * Gives callers the status of each job in a set through a CqrsRequestBus holding one handler. That
 * handler is built on the IDbConnector passed to the constructor.
 */
using System;
using System.Collections.Generic;
using System.Threading.Tasks;
using WorkBook.FinanceAdministration.DataAccess.Handlers;
using WorkBook.FinanceAdministration.DataAccess.Queries;
using WorkBook.Shared.DataAccess.Utility.Scaffolding;
using WorkBook.Shared.DataAccess;

#nullable enable

namespace WorkBook.FinanceAdministration.Logic.Cqrs.CreditorInvoiceCqrs;

public class JobCqrsBus : IJobCqrsBus
{
    #region Fields

    private readonly ICqrsRequestBus _bus;

    #endregion Fields

    #region Constructors

    public JobCqrsBus(IDbConnector dbConnector)
    {
        // Only GetJobStatusPerJobResult requests resolve, and any other type makes the dictionary
        // indexer throw KeyNotFoundException.
        var queriesExecutors = new Dictionary<Type, Handler>
        {
            {
                typeof(IRequest<GetJobStatusPerJobResult>), new GetJobStatusPerJobHandler(dbConnector)
            },
        };
        _bus = new CqrsRequestBus(x => queriesExecutors[x]);
    }

    #endregion Constructors

    #region Methods

    /// <summary>
    /// A HashSet is taken, so each job id is sent once, and only JobStatuses is returned.
    /// </summary>
    public async Task<IReadOnlyDictionary<int, int>> GetJobStatusPerJobQuery(HashSet<int> jobIds)
    {
        return (await _bus.Send(new GetJobStatusPerJobQuery(jobIds))).JobStatuses;
    }

    #endregion Methods
}
