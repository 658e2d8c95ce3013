namespace WorkBook.PersonalExpense.DataAccess
{
    using ServiceStack.OrmLite;
    using System.Collections.Generic;
    using System.Threading.Tasks;
    using WorkBook.Shared.DataAccess.Extensions;
    using WorkBook.PersonalExpense.DataAccess.Models;
    using WorkBook.Shared.DataAccess;
    using WorkBook.Shared.ServiceModel.DTO.PersonalExpense.TimeEntry;
    // using WorkBook.Shared.ServiceModel.Extensions; (namespace held by no part)

    /// <summary>
    /// Validates time entries by id and writes confirmation logs in bulk.
    /// </summary>
    public partial interface IConfirmationLogDbContext
    {
    }
}
