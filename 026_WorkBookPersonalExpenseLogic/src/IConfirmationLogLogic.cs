/*
 * Declares one asynchronous call that takes time registration ids and yields a list of
 * confirmation log records.
 */
using System.Collections.Generic;
using System.Threading.Tasks;
using WorkBook.Shared.ServiceModel.DTO.PersonalExpense.TimeEntry;

namespace WorkBook.PersonalExpense.Logic
{
    public interface IConfirmationLogLogic
    {
        Task<List<ConfirmationLog>> LogResourceConfirmation(IEnumerable<int> timeRegIds);
    }
}
