namespace WorkBook.Settings.DataAccess.WhereAbout.Models;

/// <summary>
/// Marks the models whose queries the where-about access filter (WhereAboutAccess.GetAccessQuery) may narrow;
/// such a query is joined over EmpComp and Emp.
/// </summary>
public interface IWhereAboutAccessibility
{
}
