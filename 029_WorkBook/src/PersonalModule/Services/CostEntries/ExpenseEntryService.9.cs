using ServiceStack;
using System.Collections.Generic;
using System;
using System.Linq;
using WorkBook.Shared.DataAccess.Extensions;
using ServiceStack.OrmLite;
using System.Threading.Tasks;
using WorkBook.Shared.ServiceModel.DTO.PersonalExpense.CostEntries.ExpenseEntry;
using WorkBook.Shared.ServiceModel.Requests.PersonalExpense.CostEntries.ExpenseEntry;
using WorkBook.RestEngine;
using WorkBook.Shared.ServiceModel.DTO.Core;
using WorkBook.Shared.Constants;
using WorkBook.Shared.ServiceModel.DTO.Resources;
using WorkBook.Shared.ServiceModel.DTO.PersonalExpense;
using WorkBook.Shared.ServiceModel.DTO.Job.PurchaseOrders;
// using WorkBook.Shared.ServiceModel.DTO.Finance; (namespace held by no part)

namespace WorkBook.PersonalModule.Services.CostEntries;

public partial class ExpenseEntryService : WorkBookService
{
    public async Task<bool> Get(ExpenseEntryAllowedCheckResourceRequest request)
    {
        var query = getExpenseEntryAllowedEmployeesListSqlExpression(request.Id, UserSession.UserAccountType == 1 ? null : true);

        var exists = await Db.ExistsAsync(query);
        if (!exists)
        {
            var companyQuery = Db.From<Company>();
            companyQuery.Join<Company, Employee>((c, e) => c.Id == e.CompanyId);
            companyQuery.Where<Employee>(e => e.Id == request.Id);
            companyQuery.Select<Company>(x => x.Name);

            var employeeCompany = await Db.ScalarAsync<string>(companyQuery);
            throw this.MessageException(MessageEnum.OnlyEmployeesFromCompanyAreAllowedForUser, employeeCompany);
        }

        return true;
    }
    
    private SqlExpression<Employee> getExpenseEntryAllowedEmployeesListSqlExpression(int? resourceId, bool? active)
    {
        var allowedEmployees = Db.From<Employee>();

        allowedEmployees.Join<Employee, Resource>((e, r) => e.Id == r.Id);
        allowedEmployees.Join<Employee, EmployeeCompany>((e, ec) => ec.EmployeeId == UserSession.UserId && e.CompanyId == ec.CompanyId);
        if (active != null)
            allowedEmployees.Where(e => e.Active == active);

        allowedEmployees.Where<Employee, EmployeeCompany>(
            (e, ec) => ec.AllowFinance == true
                       ||
                       ec.AllowExpense == true &&
                       (e.Id == UserSession.UserId || e.ManagerResourceId == UserSession.UserId || e.TrafficManagerResourceId == UserSession.UserId));
        allowedEmployees.Where<Resource>(r => r.UserAccountType < 5);

        if (resourceId != null)
            allowedEmployees.Where<Employee>(x => x.Id == resourceId);

        allowedEmployees.Select(x => x.Id);
        return allowedEmployees;
    }

    public async Task<ExpenseEntry> Post(ExpenseEntryFillEntryPurchaseOrder request)
    {
        PurchaseOrder purchaseOrder;
        if (request.PurchaseOrderId is { } po)
        {
            purchaseOrder = await Db.SingleByIdAsync<PurchaseOrder>(po);
        }
        else if (request.JobId is { } jobId)
        {
            purchaseOrder = await Db.SingleAsync<PurchaseOrder>(x =>
                x.EmployeeId == request.EmployeeId
                && x.JobId == jobId
                && (new List<int>() { 1, 2, 3, 4 }.Contains(x.Status)));
            if (purchaseOrder == null)
                throw MessageException(MessageEnum.EmployeeHasntTheRightPo);
        }
        else
            throw MessageException(MessageEnum.EmptyJobAndPurchaseOrder);
        
        var ee = new ExpenseEntry();
        
        ee.EmployeeId = request.EmployeeId;
        ee.Type = 2;
        ee.JobId = purchaseOrder.JobId;
        ee.JobDivisionPhaseId = purchaseOrder.JobDivisionPhaseId;
        ee.Exchange = 1;
        ee.Finalized = purchaseOrder.TotalAmount == 0;
        ee.OriginalAmount = 0;
        ee.Status = ((UserSession.UserAccountType == 2 || UserSession.UserAccountType == 3) && ee.Finalized) ? 1 : 0;
        ee.Date = DateTime.Now;
        ee.CurrencyId = purchaseOrder.CurrencyId;
        ee.Bill = new Bill
        {
            Date = DateTime.Now,
            IssueDate = DateTime.Now,
            CreditorId = purchaseOrder.CurrentCreditorId,
            Currency = purchaseOrder.CurrencyId,
        };
        
        var manualApprovers = new List<ExpenseEntryApprover>();
        if (!ee.Finalized)
        {
            manualApprovers.Add(new ExpenseEntryApprover { Id = 0, ResourceId = UserSession.UserId, RejectComment = "", Read = false });
            manualApprovers.Add(new ExpenseEntryApprover { Id = 0, ResourceId = purchaseOrder.ApproverResourceId, RejectComment = "", Read = false });
            
            var consumedTotalAmount = await Db.ScalarAsync<decimal>(Db.From<ExpenseEntry>()
                .Where(x => x.PurchaseOrderId == purchaseOrder.Id 
                            && x.Status != 4
                            && x.Status != 9
                            )
                .Select(x => Sql.Sum(x.Bill.Amount))
            );
            
            var purchaseOrderApprovers = Db.From<PurchaseOrderApprover>()
                .Where(x => x.PurchaseOrderId == purchaseOrder.Id
                            && (consumedTotalAmount * x.CurrencyExchange >= x.AmountFrom)
                            && (consumedTotalAmount * x.CurrencyExchange <= x.AmountUntil || x.AmountUntil == 0)
                )
                .Select(x => x.ResourceId);
            
            var purchaseOrderApproverIds = await Db.ColumnAsync<int>(purchaseOrderApprovers);
            if (purchaseOrderApproverIds.Count == 0)
                throw this.MessageException(MessageEnum.ExpenseEntryFillEntryNoPurchaseOrderApproverFound);
            
            foreach(var resourceId in purchaseOrderApproverIds)
                manualApprovers.Add(new ExpenseEntryApprover { Id = 0, ResourceId = resourceId, RejectComment = "", Read = false });
        }
        
        using (var dbTrans = Db.OpenTransaction())
        {
            try
            {
                await Db.InsertAsync(ee);

                await processApprover(manualApprovers);

                dbTrans.Commit();
            }
            catch
            {
                dbTrans.Rollback();
                throw;
            }
        }

        return await getExpenseEntry(ee.Id);

        async Task processApprover(List<ExpenseEntryApprover> manualApprovers)
        {
            foreach (var approver in manualApprovers)
                await Put(new ExpenseEntryApproverInsertInternalRequest
                {
                    EntryId = ee.Id,
                    ResourceId = approver.ResourceId,
                    RejectComment = approver.RejectComment,
                });
        }
    }
}
