/*
 * Carries the filters for a whereabout-type lookup: whether to take active entries, an optional
 * time-required flag and an optional company. The single-argument constructor leaves the company
 * and time-required filters null.
 */
using WorkBook.Settings.DataAccess.WhereAbout.Handlers;
using WorkBook.Shared.DataAccess.Utility.Scaffolding;

namespace WorkBook.Settings.DataAccess.Queries;

public class GetWhereAboutsQuery : IRequest<GetWhereAboutsQueryResult>
{
    public GetWhereAboutsQuery(bool isActive)
        : this(null, isActive, null) { }

    public GetWhereAboutsQuery(int? companyId, bool isActive, bool? isTimeRequired)
    {
        IsActive = isActive;
        IsTimeRequired = isTimeRequired;
        CompanyId = companyId;
    }

    public bool IsActive { get; }

    public bool? IsTimeRequired { get; }

    public int? CompanyId { get; }

    /// <summary>
    /// True only when a company id was given. For example, the one-argument constructor leaves
    /// CompanyId null, so this is false.
    /// </summary>
    public bool FilterByCompanyId => CompanyId.HasValue;
}
