using System.Linq;
using ServiceStack;

using WorkBook.RestEngine;
using WorkBook.Resources.DataAccess;
using WorkBook.Resources.Logic;
using WorkBook.Resources.BusinessModel;
// using WorkBook.Resources.Module.RestEngine; (namespace held by no part)


using WorkBook.RestEngine.Patching;
using WorkBook.RestEngine.Shared.Authentication;

using WorkBook.Shared.DataAccess;
using WorkBook.Shared.Constants;
using WorkBook.Shared.ServiceModel;
using WorkBook.Shared.ServiceModel.DTO.Resources;
using WorkBook.Shared.ServiceModel.DTO.Core;
// using WorkBook.Shared.ServiceModel.DTO.Pipelines; (namespace held by no part)
using WorkBook.Shared.ServiceModel.Responses;
using WorkBook.Shared.ServiceModel.Requests.Core;
using WorkBook.Shared.ServiceModel.Requests.Resources.Employee;
using WorkBook.Shared.ServiceModel.Exceptions;
using WorkBook.Shared.DataAccess.Extensions;

namespace WorkBook.Resources.Module.Services
{
    public partial class EmployeeService : WorkBookService
    {
        /// <summary>
        /// The batch form that Get(EmployeeRequest) runs with one request: the employees of the requested ids (unknown
        /// ids give no entry), as Get(EmployeePositionRequest[]) reads its positions.
        /// </summary>
        public async System.Threading.Tasks.Task<System.Collections.Generic.List<Employee>> Get(EmployeeRequest[] requests)
        {
            var ids = requests.Select(x => x.Id);
            var responseModels = Db.From<Employee>()
                                    .WBIn(x => x.Id, ids);

            return await Db.WBSelectAsync(responseModels);
        }

        /// <summary>
        /// Refuses a value that the given wbEnum header does not define, with the given message; no value (null) is not
        /// checked.
        /// </summary>
        private System.Threading.Tasks.Task enumCheck(WBEnumsEnum id, int? value, MessageEnum message)
        {
            if (value.HasValue && !EnumValueCheck(id, value.Value))
                throw new WorkBookMessageException(GetMessage(message), message);

            return System.Threading.Tasks.Task.CompletedTask;
        }

        /// <summary>
        /// A resource the employee refers to (manager, approver, substitute, ...) must exist with an account type up to
        /// the given one; no id (null) is not checked.
        /// </summary>
        private async System.Threading.Tasks.Task checkExistingResource(int? resourceId, MessageEnum message, UserAccountType accountType)
        {
            if (resourceId == null)
                return;

            var highest = (int)accountType;
            if (!await Db.ExistsAsync(Db.From<Resource>().Where(x => x.Id == resourceId.Value && x.UserAccountType <= highest)))
                throw new WorkBookMessageException(GetMessage(message), message);
        }

        /// <summary>
        /// Tells the user who set the employee's expiry date which of the employee's bookings after it were removed
        /// (channel "EmployeeExpiredBookingsRemoved", a name of its own).
        /// </summary>
        private System.Threading.Tasks.Task SendMessageRegardingExpiredResource(System.Collections.Generic.List<int> bookingIds, int resourceId, System.DateTime expiryDate)
        {
            SendToUser(UserSession.UserId, "EmployeeExpiredBookingsRemoved", new { ResourceId = resourceId, ExpiryDate = expiryDate, BookingIds = bookingIds });
            return System.Threading.Tasks.Task.CompletedTask;
        }
    }
}
