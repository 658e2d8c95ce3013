using System.Collections.Generic;
using WorkBook.Shared.DataAccess.Utility.Scaffolding;

namespace WorkBook.FinanceAdministration.DataAccess.Queries;

/// <summary>
/// Asks whether the company with the given id exists.
/// </summary>
public class CompanyExistQuery(int id) : IRequest<CompanyExistResult>
{
    public int Id { get; } = id;
}

public class CompanyExistResult(bool exist)
{
    public bool Exist { get; } = exist;
}
