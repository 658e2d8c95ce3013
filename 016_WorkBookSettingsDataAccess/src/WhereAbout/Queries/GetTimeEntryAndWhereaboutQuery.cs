/*
 * Asks for per-company time-entry and whereabout hours from a lookup start date onward. A
 * CompanyVariable74 value, stored as RequireType, is carried along with the request. The result is
 * a read-only collection.
 */
using System;
using System.Collections.Generic;
using WorkBook.Settings.BusinessModel;
using WorkBook.Shared.Constants;
using WorkBook.Shared.DataAccess.Utility.Scaffolding;

namespace WorkBook.Settings.DataAccess.WhereAbout.Queries;

public class GetTimeEntryAndWhereaboutQuery : IRequest<IReadOnlyCollection<TimeEntryAndWhereaboutHours>>
{
    public GetTimeEntryAndWhereaboutQuery(int companyId, DateTime lookUpStartDate, CompanyVariable74 requireType)
    {
        CompanyId = companyId;
        LookUpStartDate = lookUpStartDate;
        RequireType = requireType;
    }

    public int CompanyId { get; }

    public DateTime LookUpStartDate { get; }

    public CompanyVariable74 RequireType { get; }
}
