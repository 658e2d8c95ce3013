#nullable enable

using WorkBook.FinanceAdministration.DataAccess.Models;
using WorkBook.Shared.DataAccess;
using WorkBook.Shared.DataAccess.Utility;
using WorkBook.Shared.ServiceModel.DTO.Core;
using WorkBook.Shared.ServiceModel.DTO.Document;
using WorkBook.Shared.ServiceModel.DTO.Lookups;
using WorkBook.Shared.ServiceModel.DTO.Task;
using WorkBook.Shared.ServiceModel.DTO.Workflow;
using WorkBook.Shared.ServiceModel.ViewModels.Tasks;

namespace WorkBook.FinanceAdministration.DataAccess.Shared
{
    /// <summary>
    /// Access checks for supplier invoice models of type T; only the database connector is held
    /// here, so each check opens its own queries through it.
    /// </summary>
    public class CreditorInvoiceHasAccess<T> : ICreditorInvoiceHasAccess<T>
        where T : ICreditorInvoiceModel
    {
        private readonly IDbConnector _dbConnector;
        /// <summary>
        /// Conversation type used to link an object reference conversation; kept as a fixed value,
        /// so it must match the type stored in the data.
        /// </summary>
        private const int OBJECT_REFERENCE_CONVERSATION_TYPE = 17;

        public CreditorInvoiceHasAccess(IDbConnector dbConnector)
        {
            _dbConnector = dbConnector;
        }
    }
}
