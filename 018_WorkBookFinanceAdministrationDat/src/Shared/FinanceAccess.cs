using ServiceStack;
using ServiceStack.OrmLite;
using WorkBook.RestEngine.ServiceTools;
using WorkBook.Shared.DataAccess;
using WorkBook.Shared.ServiceModel.DTO.Core;
using WorkBook.Shared.ServiceModel.DTO.Core.Visualization;
using WorkBook.Shared.ServiceModel.Requests.Settings.Resource;

namespace WorkBook.FinanceAdministration.DataAccess.Shared;

public class FinanceAccess : IFinanceAccess
{
    private readonly IDbConnector _dbConnector;
    private readonly PelreTiaResolver _workbookResolver;

    public FinanceAccess(IDbConnector dbConnector, PelreTiaResolver workbookResolver)
    {
        _dbConnector = dbConnector;
        _workbookResolver = workbookResolver;
    }

    /// <summary>
    ///     Revoke an employee's access to financial data for a company.
    /// </summary>
    /// <param name="companyId">The ID of the company.</param>
    /// <param name="employeeId">The ID of the employee.</param>
    public async Task RevokeAccessToFinancesAsync(int companyId, int employeeId)
    {
        // Call the common method to set access to finances.
        await SetAccessToFinancesAsync(companyId, employeeId, false);
    }

    /// <summary>
    ///     Grant an employee access to financial data for a company.
    /// </summary>
    /// <param name="companyId">The ID of the company.</param>
    /// <param name="employeeId">The ID of the employee.</param>
    public Task<bool> GrantAccessToFinancesAsync(int companyId, int employeeId)
    {
        // Call the common method to set access to finances.
        return SetAccessToFinancesAsync(companyId, employeeId, true);
    }

    /// <summary>
    ///     Set or revoke an employee's access to financial data for a company.
    /// </summary>
    /// <param name="companyId">The ID of the company.</param>
    /// <param name="employeeId">The ID of the employee.</param>
    /// <param name="value">True to grant access, false to revoke access.</param>
    private async Task<bool> SetAccessToFinancesAsync(int companyId, int employeeId, bool value)
    {
        // Find the company employee record for the specified company and employee.
        var employeeCompany = await FindEmployeeCompany(companyId, employeeId);

        // A missing employee-company link is an error rather than a silent no-op, so callers never
        // think access changed when no row exists.
        if (employeeCompany == null)
        {
            // Throw an exception if the company employee record is not found.
            throw new InvalidOperationException("Count not find company employee record");
        }

        // Id, CompanyId and EmployeeId are sent with AllowFinance so the patch targets the
        // existing row; every value travels as a string, so AllowFinance becomes "True" or
        // "False".
        var dbRequest = new EmployeeCrossCompanyAccessPatchRequest
        {
            // Set the patch values for updating the company employee record.
            Patch = new Dictionary<string, string>
            {
                { "Id", employeeCompany.Id.ToString() },
                { "CompanyId", employeeCompany.CompanyId.ToString() },
                { "EmployeeId", employeeCompany.EmployeeId.ToString() },
                { "AllowFinance", value.ToString() }
            }
        };

        // The change goes through the resolver as a PATCH request instead of a direct table
        // update, so it follows the same request path as other employee-company edits.
        await _workbookResolver.ResolveAsync<EmployeeCompanyVisualization>(dbRequest, "PATCH", null);

        // Returns the AllowFinance value read before the patch, not the new one: granting to
        // someone who already had access returns true, and to someone who had none returns false.
        return employeeCompany.AllowFinance;
    }

    /// <summary>
    ///     Find the employee-company record for the specified company and employee.
    /// </summary>
    /// <param name="companyId">The ID of the company.</param>
    /// <param name="employeeId">The ID of the employee.</param>
    /// <returns>The employee-company record or null if not found.</returns>
    private async Task<EmployeeCompany> FindEmployeeCompany(int companyId, int employeeId)
    {
        // Build the SQL expression to query the EmployeeCompany table.
        var sqlExpression = _dbConnector.Db.From<EmployeeCompany>()
            .Where(x => x.CompanyId == companyId && x.EmployeeId == employeeId);

        // Query the database to find the company employee record.
        return await _dbConnector.Db.SingleAsync(sqlExpression);
    }
}
