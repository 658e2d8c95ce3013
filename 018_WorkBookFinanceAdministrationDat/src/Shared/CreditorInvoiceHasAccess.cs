#nullable enable

using ServiceStack.OrmLite;
using WorkBook.FinanceAdministration.DataAccess.Models;
using WorkBook.Shared.DataAccess;
using WorkBook.Shared.DataAccess.Extensions;
using WorkBook.Shared.DataAccess.Utility;
using WorkBook.Shared.ServiceModel.DTO.Conversation;
using WorkBook.Shared.ServiceModel.DTO.Core;
// using WorkBook.Shared.ServiceModel.DTO.Document; (namespace held by no part)
// using WorkBook.Shared.ServiceModel.DTO.Lookups; (namespace held by no part)
using WorkBook.Shared.ServiceModel.DTO.Task;
// using WorkBook.Shared.ServiceModel.DTO.Workflow; (namespace held by no part)
// using WorkBook.Shared.ServiceModel.ViewModels.Tasks; (namespace held by no part)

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

        /// <summary>
        /// The invoices (rows of T) that the resource may see: those of a company where it has finance
        /// access, those it is an approver of (an approver row that is not deleted), and those whose
        /// object reference conversation it takes part in. Without a resource id no invoice passes.
        /// </summary>
        public SqlExpression<T> GetCreditorInvoiceSqlExpression(int? resourceId = null, bool updatelock = false)
        {
            var db = _dbConnector.Db;
            var sqlExpression = updatelock ? db.WBFrom<T>(WBSqlServerTableHint.UpdateLock) : db.WBFrom<T>();

            var financeCompanyIds = db.From<EmployeeCompany>()
                .Where(x => x.EmployeeId == resourceId && x.AllowFinance)
                .Select(x => x.CompanyId);

            var approverInvoiceIds = db.From<CreditorInvoiceModel>()
                .Join<CreditorInvoiceApproverBasicModel>((ci, a) => ci.CompanyId == a.CompanyId && ci.VoucherNumber == a.VoucherNumber)
                .Where<CreditorInvoiceApproverBasicModel>(a => a.ResourceId == resourceId && a.Deleted == false)
                .Select(ci => ci.Id);

            var conversationInvoiceIds = db.From<ConversationDTO>()
                .Join<ConversationsResource>((c, r) => c.Id == r.ConversationId)
                .Where<ConversationDTO>(c => c.ReferenceType == OBJECT_REFERENCE_CONVERSATION_TYPE)
                .And<ConversationsResource>(r => r.ResourceId == resourceId)
                .Select(c => c.ReferenceId);

            return sqlExpression.Where(x => Sql.In(x.CompanyId, financeCompanyIds)
                                            || Sql.In(x.Id, approverInvoiceIds)
                                            || Sql.In(x.Id, conversationInvoiceIds));
        }
    }
}
