/*
 * Reads a customer project's access details and builds the approve/fill access entries for the
 * project's resources from stored procedures. GetInitialResourceAccessForCustomerProject returns
 * stored access rows unless forced. Otherwise it derives clerk, supervisor and backup sets from
 * the resource hierarchy and assembles entries in a fixed order: stored rows without an id, caller
 * requests, backup employees, employees in missingResources, then pending employees. Requested
 * employees are skipped in the backup, missing and pending stages. All queries go through
 * base.AdoDapperConnection; only the details lookup passes a parameter.
 */
using Microsoft.Data.SqlClient;
using ServiceStack;
using ServiceStack.OrmLite;
using System;
using System.Collections.Generic;
using System.Data;
using System.Linq;
using System.Runtime.CompilerServices;
using System.Threading.Tasks;
// using WorkBook.Pipelines.Module.Attributes; (namespace held by no part)
using WorkBook.RestEngine;
// using WorkBook.Shared.DataAccess.Utilities; (namespace held by no part)
// using WorkBook.Shared.ServiceModel.DataObject.Resources; (namespace held by no part)
using WorkBook.Shared.ServiceModel.DTO.Core;
using WorkBook.Shared.ServiceModel.DTO.Job;
using WorkBook.Shared.ServiceModel.DTO.Resources;
using WorkBook.Shared.ServiceModel.Requests.Resources;
// using WorkBook.Shared.ServiceModel.Responses.Resources; (namespace held by no part)

namespace WorkBook.Resources.Module.Services
{
  [Authenticate()]
  public partial class CustomerService : WorkBookService
  {
    //Customer Project Access
    public async Task<CustomerProject> GetCustomerProjectAccessDetails(int customerProjectId)
    {
      // Yields the first row the procedure returns, or the type's default when it returns none.
      return await base.AdoDapperConnection.QueryFirstOrDefaultAsync<CustomerProject>("GetCustomerProjectAccessDetails",
                                      param: new { CustomerProjectId = customerProjectId },
                                      commandType: CommandType.StoredProcedure);
    }

    /// <summary>
    /// With force true the stored-rows shortcut is skipped and the entries are always rebuilt;
    /// requests may be null, leaving only the derived defaults.
    /// </summary>
    public async Task<List<ResourceAccessDTO>> GetInitialResourceAccessForCustomerProject(CustomerAccessUpdateRequest[] requests, bool force = false)
    {
      //if force = false (For first time opening project), get existing data from db and use that
      if (!force)
      {
        List<ResourceAccessDTO> dbResults = await base.AdoDapperConnection.QueryAsync<ResourceAccessDTO>("GetCustomerProjectResourceAccess", commandType: CommandType.StoredProcedure);
        // Any stored row ends the method here, so requests are ignored unless force is set.
        if (dbResults.Count != 0)
          return dbResults;
      }

      // Request flags stay nullable here and become bools later, where null counts as false.
      List<(int employeeId, bool? canApprove, bool? canFill)> initialData = new();

      // Lets the backup, missing and pending stages skip employees the caller already set.
      HashSet<int> employeeIdsRequested = [];
      if (requests != null)
      {
        foreach (CustomerAccessUpdateRequest request in requests)
        {
          employeeIdsRequested.Add(request.EmployeeId);
          initialData.Add((request.EmployeeId, request.CanApprove, request.CanFill));
        }
      }

      //For each resource level, apply default access if not already exists
      List<ResourceAccessDTO> listOfResourceAccessDTO = await base.AdoDapperConnection.QueryAsync<ResourceAccessDTO>("GetCustomerProjectResourceAccess", commandType: CommandType.StoredProcedure);
      // Hierarchy rows pair an employee Id with its SupervisorId, where 0 marks no supervisor.
      List<(int Id, int SupervisorId)> hierarchyList = await AdoDapperConnection.QueryAsync<(int, int)>("GetResourcesHierarchy", commandType: CommandType.StoredProcedure);
      List<Employee> customerResources = await base.AdoDapperConnection.QueryAsync<Employee>("GetCustomerProjectResources", commandType: CommandType.StoredProcedure);

      // missingResources holds each matched employee's supervisor, or the employee itself when it
      // has none; clerkResources ends up holding every customer resource found in the hierarchy;
      // supervisors holds those with direct reports; backupResources holds their reports, or a
      // leaf's supervisor.
      HashSet<int> missingResources = [];
      HashSet<int> backupResources = [];
      HashSet<int> clerkResources = [];
      HashSet<int> allResourcesList = [];
      HashSet<int> supervisors = [];

      foreach (var customerResource in customerResources)
        allResourcesList.Add(customerResource.EmployeeId);

      List<int> pendingResources = await base.AdoDapperConnection.QueryAsync<int>($"GetCustomerProjectPendingResources", commandType: CommandType.StoredProcedure);

      //Fetch resource hierarchy records 
      foreach (var (Id, SupervisorId) in hierarchyList)
      {
        // Example: rows (5,0),(7,5),(8,5) with customer resources {5,7} give missing {5},
        // supervisors {5}, clerk {5,7}, backup {7,8,5}; row (8,5) is skipped because 8 is not a
        // customer resource.
        if (allResourcesList.Contains(Id))
        {
          missingResources.Add(SupervisorId == 0 ? Id : SupervisorId);

          // Find employees who have this supervisor in their supervisor chain
          var directReports = hierarchyList.Where(r => r.SupervisorId == Id).ToList();

          // A leaf backs up to its supervisor, or to itself when SupervisorId is 0.
          if (!directReports.Any())
          {
            backupResources.Add(SupervisorId == 0 ? Id : SupervisorId);
            clerkResources.Add(Id);
          }
          else
          {
            // Direct reports are taken from the whole hierarchy, so a report that is not a
            // customer resource still enters backupResources.
            supervisors.Add(Id);
            foreach (var directReport in directReports)
            {
              backupResources.Add(directReport.Id);
              clerkResources.Add(Id);
            }
          }
        }
      }

      List<ResourceAccessDTO> responseData = [];

      //Approve-Fill Access - Set for resourceaccess records if not present
      foreach (var resource in listOfResourceAccessDTO)
      {
        allResourcesList.Remove(resource.EmployeeId);
        if (resource.CanFill == null)
        {
          // Comparing FirstOrDefault with 0 works as a Contains test, except that EmployeeId 0
          // always gives false.
          resource.CanFill = clerkResources.FirstOrDefault(x => x == resource.EmployeeId) != 0;

        }

        if (resource.CanApprove == null)
        {
          resource.CanApprove = supervisors.FirstOrDefault(x => x == resource.EmployeeId) != 0;
        }

        //Add to db if not exists
        if (resource.ResourceAccessId == 0 && (resource.CanApprove == true || resource.CanFill == true))
        {
          // Only rows with no stored id that gained at least one true flag are returned.
          responseData.Add(resource);
        }
      }

      // Rows are grouped by id and name but keyed by id alone, so one EmployeeId with two
      // different Fullnames makes ToDictionary throw.
      Dictionary<int, List<ResourceAccessDTO>> employeeResources = customerResources
    .GroupBy(r => new { r.EmployeeId, r.Fullname })
    .ToDictionary(
        g => g.Key.EmployeeId,
        g => g.Select(r => (ResourceAccessDTO)r).ToList()
    );

      //Applying initial data
      foreach (var initial in initialData)
      {
        // A null request flag counts as false.
        var canApprove = initial.canApprove == true;
        var canFill = initial.canFill == true;

        // If neither is true, we'll delete the record
        var shouldDelete = !canApprove && !canFill;

        // If we have resources for this employee, find the matching resource access record or create a new one
        if (employeeResources.TryGetValue(initial.employeeId, out var resources))
        {
          // Entries with both flags null stand for removal, one per resource row of that employee.
          if (shouldDelete)
          {
            // Create delete entries for each resource
            foreach (var resource in resources)
            {
              responseData.Add(new ResourceAccessDTO
              {
                EmployeeId = resource.EmployeeId,
                LevelNumber = resource.LevelNumber,
                CanApprove = null,
                CanFill = null,
              });
              // WeekNo and Fullname are copied only when the row carries a WeekNo.
              if (resource.WeekNo != null)
              {
                responseData.Last().WeekNo = resource.WeekNo;
                responseData.Last().Fullname = resource.Fullname;
              }
            }
          }
          else
          {
            // Update access flags for existing resources
            foreach (var resource in resources)
            {
              responseData.Add(new ResourceAccessDTO
              {
                EmployeeId = resource.EmployeeId,
                LevelNumber = resource.LevelNumber,
                CanApprove = canApprove,
                CanFill = canFill,
              });
              if (resource.WeekNo != null)
              {
                responseData.Last().WeekNo = resource.WeekNo;
                responseData.Last().Fullname = resource.Fullname;
              }
            }
          }
        }
        else
        {
          // If no resources found (which shouldn't happen), create a default entry
          responseData.Add(new ResourceAccessDTO
          {
            EmployeeId = initial.employeeId,
            CanApprove = canApprove,
            CanFill = canFill
          });
        }
      }

      // Only backup employees that are also clerks or supervisors get an entry; e.g. in the
      // earlier example 5 gets approve and fill, 7 gets fill only, 8 gets none.
      foreach (var emp in backupResources)
      {
        if (employeeIdsRequested.Contains(emp))
          continue;
        //If not exists, set clerk and spv
        if (clerkResources.Contains(emp) || supervisors.Contains(emp))
        {
          responseData.Add(new ResourceAccessDTO
          {
            EmployeeId = emp,
            CanApprove = supervisors.Contains(emp),
            CanFill = clerkResources.Contains(emp)
          });
        }
      }

      // One entry is added per matching customerResources row, carrying the name from that row.
      foreach (var emp in customerResources)
      {
        if (employeeIdsRequested.Contains(emp.EmployeeId))
          continue;

        //Add the resources with supervisor = 0 that is, those who have no supervisor
        if (missingResources.Contains(emp.EmployeeId))
        {
          var canApprove = supervisors.Contains(emp.EmployeeId);
          var canFill = clerkResources.Contains(emp.EmployeeId);
          responseData.Add(new ResourceAccessDTO
          {
            EmployeeId = emp.EmployeeId,
            Fullname = emp.Fullname,
            CanApprove = canApprove,
            CanFill = canFill,
          });
        }
      }

      // Pending employees must also be customer resources; the inner scan checks that.
      foreach (var pendingResource in pendingResources)
      {
        if (employeeIdsRequested.Contains(pendingResource))
          continue;

        bool flag = false;
        foreach (var item in customerResources)
        {
          if (item.EmployeeId == (pendingResource))
          {
            flag = true;
            break;
          }
        }
        if (!flag)
          continue;

        //If not exists, set clerk, spv & backup
        var existing = responseData.FirstOrDefault(r => r.EmployeeId == pendingResource);
        // Only the first entry for the employee is flagged pending; a new entry is added only when
        // none exists yet.
        if (existing != null)
        {
          existing.IsPending = true;
        }
        else
        {
          var canApprove = supervisors.Contains(pendingResource);
          var canFill = clerkResources.Contains(pendingResource);
          responseData.Add(new ResourceAccessDTO
          {
            EmployeeId = pendingResource,
            CanApprove = canApprove,
            CanFill = canFill,
            IsPending = true
          });
        }
      }

      // The same employee can appear in several entries, since the stages do not merge their
      // output.
      return responseData;
    }
  }
}
