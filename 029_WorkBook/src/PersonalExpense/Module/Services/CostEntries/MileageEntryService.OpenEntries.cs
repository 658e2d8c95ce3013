/*
 * Returns mileage data filtered by who the session user is. A single mileage entry is returned
 * only when the user owns it, manages its employee (as manager or traffic manager), is a live
 * approver on it, or passes the finance check for its company. Two rate queries split a company's
 * mileage rates by whether they belong to a rate group: they read the group's rate ids first, then
 * filter the rates. A visualization query joins mileage history to its related records, filters
 * rows with correlated count subqueries, and builds display objects. All reads go through the
 * shared Db connection and UserSession.
 */
using ServiceStack;
using ServiceStack.OrmLite;
using System.Collections.Generic;
using System.Data;
using System.Linq;
using System.Linq.Expressions;
using System.Reflection;
using System.Threading.Tasks;
using WorkBook.PersonalExpense.BusinessModel;
using WorkBook.RestEngine;
// using WorkBook.Shared.Constants.Access; (namespace held by no part)
using WorkBook.Shared.DataAccess.Extensions;
using WorkBook.Shared.ServiceModel.DTO.PersonalExpense.CostEntries.MileageEntry;
using WorkBook.Shared.ServiceModel.Requests.PersonalExpense.CostEntries.MileageEntry;
// using WorkBook.Shared.ServiceModel.Responses.PersonalExpense.CostEntries.MileageEntry; (namespace held by no part)
using Employee = WorkBook.Shared.ServiceModel.DTO.Core.Employee;

namespace WorkBook.PersonalExpense.Module.Services.CostEntries
{
    public partial class MileageEntryService: WorkBookService
    {
        #region Mileage Entry

        /// <summary>
        /// The checks run from cheapest to costliest, and the first match returns. Ownership is a
        /// plain comparison on the loaded row, so an owner costs only one query.
        /// </summary>
        public async Task<MileageDTO> GetMileageEntry(MileageRequest request)
        {
            var mileage = await Db.SingleAsync<MileageDTO>(x => x.Id == request.Id);

            // When no row has this id, the null is returned unchanged. A denied caller also gets
            // null at the end, so callers cannot tell a missing entry from a hidden one.
            if(mileage == null)                
            {
                return mileage;
            }

            //Employee check
            if(mileage.EmployeeId == UserSession.UserId)
            {
                return mileage;
            }

            //Manager of Employee
            if(await Db.ExistsAsync<Employee>(x =>
                x.Id == mileage.EmployeeId 
                && (x.ManagerResourceId == (int?) UserSession.UserId || x.TrafficManagerResourceId == (int?) UserSession.UserId)))
            {
                // Reached when the entry's employee has the session user as manager or traffic
                // manager. The int? casts let the user id compare against these nullable columns.
                return mileage;
            }

            //Approver check
            if(await Db.ExistsAsync<MileageApprover>(x => 
                x.Deleted == false && x.ResourceId == UserSession.UserId 
                && x.MileageId == mileage.Id)) 
            {
                // The approver row must be undeleted and tied to this exact mileage entry.
                return mileage;
            }

            //Finance Administrator check
            if(await CheckAccessToFinance(mileage.CompanyId))
            {
                // The finance check comes last and is keyed by the entry's company, not by its
                // employee.
                return mileage;
            }

            // No rule matched, so the caller gets the same null as for a missing entry.
            return null;
        }

        #endregion


        #region Nested Data Queries

        /// <summary>
        /// Returns the company's rates that are absent from the given group. For example, if the
        /// group holds rates 3 and 5 and the company has rates 1, 3, 5 and 7, this returns 1 and 7.
        /// </summary>
        public async Task<List<MileageRate>> GetMileageRateNotOnList(MileageRateNotOnListRequest request)
        { 

            var query1 = Db.From<MileageRate>(); 
            var query2 = Db.From<MileageRateGroupData>(); 
            query2.Where(
                    x => x.MileageRateGroupId == request.MileageRateGroupId)

                .Select(x => x.MileageRateId);
            // The group's rate ids are fetched into memory in a separate round trip before the
            // rate query is finished.
            var listId = await Db.ColumnAsync<int>(query2);

            // The company filter keeps rates of other companies out of the result, even when their
            // ids are not in the group.
            query1
                .Where(x => x.CompanyId == request.CompanyId)
                .WBNotIn(x => x.Id, listId);
        
            var detailList = await Db.SelectAsync(query1);

            return detailList;
        
        }


        /// <summary>
        /// Mirror of GetMileageRateNotOnList using WBIn. With the same example, it returns rates 3
        /// and 5.
        /// </summary>
        public async Task<List<MileageRate>> GetMileageRateOnList(MileageRateOnListRequest request)
        { 
            var query1 = Db.From<MileageRate>(); 
            var query2 = Db.From<MileageRateGroupData>(); 
            query2.Where(
                    x => x.MileageRateGroupId == request.MileageRateGroupId)
                .Select(x => x.MileageRateId);
            var listId = await Db.ColumnAsync<int>(query2);
            query1
                .Where(x => x.CompanyId == request.CompanyId)
                .WBIn(x => x.Id, listId);
        
            var detailList = await Db.SelectAsync(query1);

            return detailList;
        }

        /// <summary>
        /// Builds the list of open mileage history rows the session user may see, for one company.
        /// </summary>
        public async Task<List<OpenMileageEntriesVisualization>> GetOpenMileageEntriesVisualization(OpenMileageEntriesVisualizationRequest request)
        {
            // Inner joins drop any history row that lacks an employee, person, status, merchant,
            // project, allocation code or currency. The left joins keep rows whose employee has no
            // manager. Beyond the unlocked and company filters, a row is rejected if its master
            // entry is deleted. Otherwise it is kept when its live master entry belongs to the
            // user, or when its status is Open. The extra branch also accepts these cases when the
            // user manages the employee or approves the entry. The last branch keeps history rows
            // that have no live master entry at all.
            var query = Db.From<MileageHistory>()
                .Join<MileageHistory, Employee>((x, g) => x.EmployeeId == g.Id)
                .Join<Employee, Person>((e, p) => e.PersonId == p.Id)
                .Join<MileageHistory, PickList>((x, s) => x.StatusId == s.Id)
                .Join<MileageHistory, Merchant>((x, m) => x.MerchantId == m.Id)
                .Join<MileageHistory, Project>((x, p) => x.ProjectId == p.Id)
                .Join<MileageHistory, AllocationCode>((x, ac) => x.AllocationCodeId == ac.Id)
                .Join<MileageHistory, Currency>((x, c) => x.CurrencyId == c.Id)              
                .LeftJoin<Employee, Resource>((e, r) => e.ManagerResourceId == r.Id)
                .LeftJoin<Resource, Person>((r, p1) => r.PersonId == p1.Id)
                .Where(x => !x.Locked && x.CompanyId == request.CompanyId &&
                        (Db.From<MileageEntry>().Count(y => y.Deleted == true && y.Id == x.MasterDocumentId) == 0) &&
                        (
                            (Db.From<MileageEntry>().Count(y => y.Deleted == false && y.Id == x.MasterDocumentId 
                                && ((y.EmployeeId == UserSession.UserId) || (y.EmployeeId != UserSession.UserId && x.StatusName == StatusConstants.Open))) > 0) ||
                            (Db.From<MileageEntry>().Count(y => y.Deleted == false && y.Id == x.MasterDocumentId
                                    && (y.EmployeeId == UserSession.UserId || y.EmployeeId != UserSession.UserId && x.StatusName == StatusConstants.Open)) > 0
                                && (Db.From<Employee>().Count(h => h.Id == x.EmployeeId &&
                                        (UserSession.UserId == (h.ManagerResourceId) || UserSession.UserId == (h.TrafficManagerResourceId))) > 0 ||
                                    Db.From<MileageApprover>().Count(h => h.Deleted == false && h.ResourceId == UserSession.UserId &&
                                        h.MileageId == x.MasterDocumentId) > 0)) ||
                            Db.From<MileageEntry>().Count(y => y.Deleted == false && y.Id == x.MasterDocumentId) == 0));

            // The whole filtered query runs as one statement.
            var mileageHistories = await Db.SelectAsync(query);
            // Every MileageApprover row is read with no filter, and the same list is passed to
            // each visualization object's constructor.
            var mileageApprovers = await Db.SelectAsync(Db.From<MileageApprover>());

            // EmployeeManagerDisplay joins the manager and traffic manager names. With no manager
            // and traffic manager Ann Lee, it becomes "No Manager, " followed by her built name.
            // With neither, it is just "No Manager". ActivityId reuses the history Id.
            var openMileageEntriesDTO = mileageHistories.Select(mh => new OpenMileageEntriesVisualization(mileageApprovers)
                {
                     AllocationCodeCode = mh.AllocationCode.Code,
                     CompanyId = mh.CompanyId,
                     CurrencyCode = mh.Currency.Code,
                     CurrencyExponent = mh.Currency.Exponent,             
                     DateRequired = mh.DateRequired,
                     Description = mh.Description,
                     EmployeeManagerDisplay = (mh.Employee.ManagerResource!=null?DataFlexUtility.BuildName(mh.Employee.ManagerResource.Person.FirstName, 
                                                                                                                null, 
                                                                                                                mh.Employee.ManagerResource.Person.LastName):"No Manager") + 
                                                (mh.Employee.TrafficManagerResource != null ? ", " + DataFlexUtility.BuildName(mh.Employee.TrafficManagerResource.Person.FirstName, 
                                                                                                                                null, mh.Employee.TrafficManagerResource.Person.LastName): ""),     
                     EmployeeName = DataFlexUtility.BuildName(mh.Employee.Person.FirstName, null, mh.Employee.Person.LastName),
                     EmployeeCode = mh.Employee.Code,
                     EmployeeId = mh.EmployeeId,
                     EmployeeManagerResourceId = mh.Employee.ManagerResourceId,
                     EmployeeTrafficManagerResourceId = mh.Employee.TrafficManagerResourceId,
                     EmployeeIsManager = mh.Employee.IsManager,
                     ExchangeRate = mh.ExchangeRate,
                     Id = mh.Id,
                     MasterDocumentId = mh.MasterDocumentId,
                     ActivityId = mh.Id,                   
                     MerchantCode = mh.Merchant.Code,
                     MerchantCompanyName = mh.Merchant.CompanyName,
                     MerchantDescription = mh.MerchantDescription,
                     MerchantId = mh.MerchantId,
                     ProjectCode = mh.Project.Code,
                     StatusId = mh.StatusId,
                     StatusOrderSequenceNumber = mh.StatusOrderSequenceNumber,
                     TaskTaskName = mh.TaskTaskName,
                     StatusName = mh.StatusName,
                     TaskId = mh.TaskId,
                     Locked = mh.Locked,
                     MileageOutBoundJourney = mh.MileageOutBoundJourney,
                     MileageReturnJourney = mh.MileageReturnJourney,
                     MileageTotalDistance = mh.MileageTotalDistance,
                     MileageFromLocation = mh.MileageFromLocation,
                     MileageToLocation = mh.MileageToLocation,
                     MileageRateId = mh.MileageRateId,
                     MileageRateCode = mh.MileageRate.Code
                }).ToList();

            // Rows keep the query's order, and the list is empty when nothing passes the filter.
            return openMileageEntriesDTO;         
        }

        #endregion
    }
}
