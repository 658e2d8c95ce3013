using ServiceStack.OrmLite;
using WorkBook.RestEngine;
using WorkBook.Shared.DataAccess.Extensions;
using WorkBook.Shared.ServiceModel.DTO.Core;
using WorkBook.Shared.ServiceModel.DTO.PersonalExpense.FollowUp;
using WorkBook.Shared.ServiceModel.Requests.FollowUp;

namespace WorkBook.FollowUp.Module.Services;

public partial class FollowUpService : WorkBookService
{
    /// <summary>
    /// The approvers of time registrations (TimeRegApprover rows not deleted), narrowed to the request's ResourceIds
    /// when it gives any. Written from its caller, Get(FollowUpTimeRegistrationsApproversRequests) of 9.cs, which joins
    /// the employee on ResourceId: one row per approver employee (an approver stands on many time registrations).
    /// </summary>
    private SqlExpression<TimeRegistrationApprover> TimeRegistrationApproversExpression(FollowUpTimeRegistrationsApproversRequests request)
    {
        var q = Db.From<TimeRegistrationApprover>();
        q.Where(x => x.Deleted == false);
        if (request.ResourceIds != null && request.ResourceIds.Length > 0)
        {
            q.WBIn(x => x.ResourceId, request.ResourceIds);
        }
        q.SelectDistinct<Employee>(y => y);
        return q;
    }
}
