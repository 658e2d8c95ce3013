/*
 * Exposes company setup data to authenticated clients in the "Employee" role through a LINQ to SQL
 * data context, as a domain service whose operations clients can call. Query methods either return
 * a deferred IQueryable, which the client's filters and paging extend before it runs, or run a
 * query at once and copy rows into DTO lists wrapped with AsQueryable. Update methods either
 * attach the client entity together with its original from the ChangeSet, or load the stored row,
 * copy fields onto it and call SubmitChanges. Invoke-style methods call stored procedures with
 * CurrentUser.UserID, and several turn a nonzero result code into a call to
 * ThrowExceptionFromErrorID. Some queries replace DataContext.LoadOptions, which is state shared
 * by every query on the context.
 */
#pragma warning disable 1591
using System;
using System.Collections.Generic;
using System.Data.Linq;
using System.Linq;
using System.ServiceModel.DomainServices.Hosting;
using System.ServiceModel.DomainServices.Server;

namespace WorkBook.Server.Services.Setup.CompanySettings
{
    // Implements application logic using the CompanySettingsDataClassesDataContext context.
    [RequiresRole("Employee")]
    [RequiresAuthentication]
    [EnableClientAccess()]
    public class CompanySettingsDomainService : WorkBookDomainService<CompanySettingsDataClassesDataContext>
    {
        public IQueryable<Comp> GetCompany(int compId)
        {
            // Deferred query: client-side filters are added to this SQL before it executes; an
            // unknown id yields an empty set rather than null.
            return DataContext.Comps.Where(x => x.CompID == compId);
        }

        public void UpdateCompany(Comp comp)
        {
            // Attaching with the original copy lets LINQ to SQL compare the two and write only the
            // changed columns. Unlike the other update methods here, this one does not call
            // SubmitChanges itself.
            this.DataContext.Comps.Attach(comp, this.ChangeSet.GetOriginal(comp));
        }

        public IQueryable<ArpAccountTemp> GetDebtorList(int selectedCompanyId)
        {
            // Type 0 rows are the debtor counterpart of the type 1 rows in GetCreditorList. The
            // query is sorted by the plain name before the number is added to it.
            var debtorList = from x in DataContext.ArpAccounts
                             where x.CompId == selectedCompanyId
                             && x.ArpAccType == 0
                             orderby x.ArpAccName
                             select x;

            // Combine Name and Number information for GetDebtorList
            List<ArpAccountTemp> debtorListWithAnonymous = new List<ArpAccountTemp>();
            // Enumerating runs the SQL once. Each row becomes a two-field DTO, so an account named
            // "Acme" with number 1001 is shown as "Acme (1001)". A null number leaves empty
            // brackets, "Acme ()", because string concatenation treats null as empty.
            foreach (ArpAccount account in debtorList)
            {
                var departmentDropDownItem = new ArpAccountTemp()
                {
                    ArpAccId = account.ArpAccId,
                    ArpAccName = account.ArpAccName + " (" + account.ArpAccNo + ")"
                };
                debtorListWithAnonymous.Add(departmentDropDownItem);
            }

            // The list is already in memory, so any query the client composes on it runs as LINQ
            // to Objects and not in SQL.
            return debtorListWithAnonymous.AsQueryable();
        }

        public IQueryable<ArpAccountTemp> GetCreditorList(int selectedCompanyId)
        {
            // Same shape as GetDebtorList but limited to type 1 accounts. Blocked accounts stay in
            // the list, unlike in GetArpAccounts.
            var creditorList = from x in DataContext.ArpAccounts
                               where x.CompId == selectedCompanyId
                               && x.ArpAccType == 1
                               orderby x.ArpAccName
                               select x;

            // Combine Name and Number information for GetCreditorList
            List<ArpAccountTemp> creditorListWithAnonymous = new List<ArpAccountTemp>();
            foreach (ArpAccount account in creditorList)
            {
                var departmentDropDownItem = new ArpAccountTemp()
                {
                    ArpAccId = account.ArpAccId,
                    ArpAccName = account.ArpAccName + " (" + account.ArpAccNo + ")"
                };
                creditorListWithAnonymous.Add(departmentDropDownItem);
            }

            return creditorListWithAnonymous.AsQueryable();
        }

        public IQueryable<Country> GetCountry()
        {
            return DataContext.Countries;
        }

        public IQueryable<PayModeCrNewResult> GetPayModeCrNewResultByCompId(int compId)
        {
            // Inner join: a pay mode type appears only if the company has a link row for it, and
            // it carries that link's company-specific settings.
            var query = from m in this.DataContext.PayModeCrTypes
                        join c in this.DataContext.PayModeCrComps on m.PayModeTypeId equals c.PayModeTypeId
                        where c.CompId == compId
                        orderby m.PayModeName
                        select new PayModeCrNewResult
                        {
                            PayModeTypeId = m.PayModeTypeId,
                            PayModeNo = m.PayModeNo,
                            PayModeName = m.PayModeName,
                            PayFileProcedure = m.PayFileProcedure != null ? m.PayFileProcedure.Substring(10) : null,
                            DefinitionFileCreate = m.DefinitionFileCreate,
                            DefaultFilePath = m.DefaultFilePath,
                            DefaultEntryFileName = m.DefaultEntryFileName,
                            DefaultDefinitionFileName = m.DefaultDefinitionFileName,
                            CompId = c.CompId,
                            DefaultPayMethodId = c.DefaultPayMethodId,
                            AllowCombinedPayment = c.AllowCombinedPayment,
                            IsActive = c.IsActive,
                            IsDefault = c.IsDefault,
                            BankId = c.BankId,
                            FilePath = c.FilePath,
                            EntryFileName = c.EntryFileName,
                            DefinitionFileName = c.DefinitionFileName
                        };
            // Returned unexecuted, so ordering, filtering and paging from the client become part
            // of the SQL.
            return query;
        }

        public IQueryable<PayModeCrType> GetPayModeCrsByCompId(int compId)
        {
            // The anonymous projection takes PayModeId and PayModeName from the company link row
            // and only PayModeNo from the type row.
            var query = from m in this.DataContext.PayModeCrTypes
                        join c in this.DataContext.PayModeCrComps on m.PayModeTypeId equals c.PayModeTypeId
                        where c.CompId == compId
                        orderby m.PayModeName
                        select new 
                        {
                            PayModeId = c.PayModeId,
                            PayModeName = c.PayModeName,
                            PayModeNo = m.PayModeNo
                        };
            // The objects built here are new instances and are not attached to the context, so
            // changing them does not track any database row.
            List<PayModeCrType> payModeCrTypes = new List<PayModeCrType>();
            PayModeCrType payModeCr = null;
            foreach (var result in query)
            {
                payModeCr = new PayModeCrType();
                // The PayModeTypeId field of each returned object carries the company link's
                // PayModeId value.
                payModeCr.PayModeTypeId = result.PayModeId;
                payModeCr.PayModeNo = result.PayModeNo;
                payModeCr.PayModeName = result.PayModeName;
                payModeCrTypes.Add(payModeCr);
            }

            return payModeCrTypes.AsQueryable();
        }

        public void UpdatePayModeCrNewResult(PayModeCrNewResult currentPayModeCrNewResult)
        {
            try
            {
                // Looks up the type row through its link to the given company, so a type id that
                // the company has not linked matches nothing.
                var query = from m in this.DataContext.PayModeCrTypes
                            join c in this.DataContext.PayModeCrComps on m.PayModeTypeId equals c.PayModeTypeId
                            where c.CompId == currentPayModeCrNewResult.CompId && m.PayModeTypeId == currentPayModeCrNewResult.PayModeTypeId
                            select m;

                PayModeCrType PayModeCrType = query.FirstOrDefault();
                // When no type row is found, the type fields are skipped, but the company link row
                // below is still looked up and saved.
                if (PayModeCrType != null)
                {
                    PayModeCrType.PayModeNo = currentPayModeCrNewResult.PayModeNo;
                    PayModeCrType.PayModeName = currentPayModeCrNewResult.PayModeName;
                    // Keeps up to 10 leading characters of the stored value and appends the edited
                    // remainder. For example, stored "ABCDEFGHIJold" with client "new" becomes
                    // "ABCDEFGHIJnew", and a stored "ABC" becomes "ABC" plus the client text. When
                    // nothing is stored, the client value is used as is.
                    PayModeCrType.PayFileProcedure = PayModeCrType.PayFileProcedure == null
                        ? currentPayModeCrNewResult.PayFileProcedure
                        : PayModeCrType.PayFileProcedure.Substring(0, Math.Min(10, PayModeCrType.PayFileProcedure.Length)) + currentPayModeCrNewResult.PayFileProcedure;
                    PayModeCrType.DefinitionFileCreate = currentPayModeCrNewResult.DefinitionFileCreate;
                    PayModeCrType.DefaultFilePath = currentPayModeCrNewResult.DefaultFilePath;
                    PayModeCrType.DefaultEntryFileName = currentPayModeCrNewResult.DefaultEntryFileName;
                    PayModeCrType.DefaultDefinitionFileName = currentPayModeCrNewResult.DefaultDefinitionFileName;
                }

                // The link row is found by the same company and type pair; each field below
                // overwrites the stored value, including with nulls sent by the client.
                var comp = this.DataContext.PayModeCrComps.Where(c => c.PayModeTypeId == currentPayModeCrNewResult.PayModeTypeId && c.CompId == currentPayModeCrNewResult.CompId).FirstOrDefault();
                if (comp != null)
                {
                    comp.DefaultPayMethodId = currentPayModeCrNewResult.DefaultPayMethodId;
                    comp.AllowCombinedPayment = currentPayModeCrNewResult.AllowCombinedPayment;
                    comp.IsActive = currentPayModeCrNewResult.IsActive;
                    comp.IsDefault = currentPayModeCrNewResult.IsDefault;
                    comp.BankId = currentPayModeCrNewResult.BankId;
                    comp.FilePath = currentPayModeCrNewResult.FilePath;
                    comp.EntryFileName = currentPayModeCrNewResult.EntryFileName;
                    comp.DefinitionFileName = currentPayModeCrNewResult.DefinitionFileName;
                }

                // A single SubmitChanges writes the type row and the link row together.
                this.DataContext.SubmitChanges();
            }
            catch (Exception e)
            {
                // The caller gets a plain Exception carrying only the message of the original
                // error; its type and inner details are not passed on.
                throw new Exception(e.Message);
            }
        }

        public IQueryable<Bank> GetBanksByCompId(int compId)
        {
            // Deferred filter on the bank's company; banks of other companies are never included.
            return DataContext.Banks.Where(b => b.CompId == compId);
        }

        public IQueryable<PayMethodNewResult> GetDefaultPayMethod()
        {
            // Inner joins: a method row is returned only when it has both a PayMethods entry and a
            // matching EnumVal in DataContext.EnumTable(305), which supplies the description.
            var query = from p in this.DataContext.PayModeCrMethods
                        join m in
                            this.DataContext.PayMethods on p.PayMethodId equals m.PayMethodId
                        join e in this.DataContext.EnumTable(305) on m.PayMethodId equals e.EnumVal
                        select new PayMethodNewResult
                        {
                            PayMethodId = p.PayMethodId,
                            MethodDescr = e.EnumDescr,
                            PayModeTypeId = p.PayModeTypeId
                        };
            return query;
        }

        public IQueryable<PayModeCrType> GetPayMethods(int compId)
        {
            // Keeps types that have a pay file procedure or a CheckType of 1, sorted by name; the
            // filter does not involve compId.
            IQueryable<PayModeCrType> payModeCrComps = this.DataContext.PayModeCrTypes.Where(p => p.PayFileProcedure != null || p.CheckType == 1).OrderBy(p => p.PayModeName);
            return payModeCrComps;
        }

        [Invoke]
        public int PayModeCrCompAdd(int compId, int payModeId)
        {
            try
            {
                // The stored procedure's integer result goes back to the client unchanged; any
                // database error comes back as a plain Exception holding its message.
                return DataContext.PayModeCrCompAdd(CurrentUser.UserID, compId, payModeId);
            }
            catch (Exception e)
            {
                throw new Exception(e.Message);
            }
        }

        [Invoke]
        public int PayModeCrCompDel(int compId, int payModeId)
        {
            try
            {
                // Same pattern as PayModeCrCompAdd, calling the delete procedure with the current
                // user's id.
                return DataContext.PayModeCrCompDel(CurrentUser.UserID, compId, payModeId);
            }
            catch (Exception e)
            {
                throw new Exception(e.Message);
            }
        }

#pragma warning disable 3002

        public int PayModeChangeBank(int compId, int? fromBank, int? toBank, bool? moveRed, bool? moveVendInv)
#pragma warning restore 3002

        {
            try
            {
                // The nullable arguments are passed to the procedure as given, so a null reaches
                // it as a database null.
                return DataContext.PayModeChangeBank(CurrentUser.UserID, compId, fromBank, toBank, moveRed, moveVendInv);
            }
            catch (Exception e)
            {
                throw new Exception(e.Message);
            }
        }

        public IQueryable<JobNumberTable> GetJobNumberSetup(int compId)
        {
            // Only active customers that have a link row for this company appear, sorted by
            // customer name; values from both tables are merged into one row.
            var query = from c in this.DataContext.Custs
                        join p in this.DataContext.CustComps on c.CustId equals p.CustId
                        where c.IsActive == true && p.CompId == compId
                        orderby
                        c.CustName
                        select new
                        {
                            p.CompId,
                            c.CustId,
                            c.CustName,
                            p.CompRespEmpId,
                            p.NewJobPermission,
                            p.NewJobMethod,
                            p.NewJobStart,
                            p.NewJobEnd,
                            p.ExpDefaultAccId
                        };

            // Running the query here and copying the rows gives the client a flat JobNumberTable
            // list detached from the context.
            List<JobNumberTable> jobNumberTable = new List<JobNumberTable>();

            foreach (var result in query)
            {
                jobNumberTable.Add(
                    new JobNumberTable
                    {
                        CompId = result.CompId,
                        CustId = result.CustId,
                        CustName = result.CustName,
                        CompRespEmpId = result.CompRespEmpId,
                        NewJobPermission = result.NewJobPermission,
                        NewJobMethod = result.NewJobMethod,
                        NewJobStart = result.NewJobStart,
                        NewJobEnd = result.NewJobEnd,
                        ExpDefaultAccId = result.ExpDefaultAccId
                    });
            }

            return jobNumberTable.AsQueryable();
        }

        public void UpdateJobNumberTable(JobNumberTable currentJobNumberTable)
        {
            try
            {
                // SingleOrDefault returns null when no customer matches and throws when more than
                // one does. On null the name is left unchanged.
                var cust = this.DataContext.Custs.SingleOrDefault(c => c.CustId == currentJobNumberTable.CustId);
                if (cust != null)
                {
                    cust.CustName = currentJobNumberTable.CustName;
                }

                // The company-specific job settings live on the customer-company link row, found
                // by the customer and company pair.
                var custcomp = this.DataContext.CustComps.SingleOrDefault(c => c.CustId == currentJobNumberTable.CustId && c.CompId == currentJobNumberTable.CompId);
                if (custcomp != null)
                {
                    custcomp.CompRespEmpId = currentJobNumberTable.CompRespEmpId;
                    custcomp.NewJobPermission = currentJobNumberTable.NewJobPermission;
                    custcomp.NewJobMethod = currentJobNumberTable.NewJobMethod;
                    custcomp.NewJobStart = currentJobNumberTable.NewJobStart;
                    custcomp.NewJobEnd = currentJobNumberTable.NewJobEnd;
                    custcomp.ExpDefaultAccId = currentJobNumberTable.ExpDefaultAccId;
                }

                // The customer name and the link row settings are saved in one submit; a failure
                // is rethrown with its message only.
                this.DataContext.SubmitChanges();
            }
            catch (Exception e)
            {
                throw new Exception(e.Message);
            }
        }

        public IQueryable<FinAccount> GetExpDefaultAccount(int compId)
        {
            // Only type 0 accounts that are neither blocked nor automatic are offered, in chart
            // order by LineNum.
            var query = from f in this.DataContext.FinAccounts
                        where f.AccType == 0
                        && f.IsBlocked == false
                        && f.Automatic == false
                        && f.CompId == compId
                        orderby f.LineNum
                        select f;
            return query;
        }

#pragma warning disable 3002

        [Invoke]
        public void SetNewJobNumber(int? compId, int? start, int? end)
        {
            // The procedure reports success with 0; any other code is passed to
            // ThrowExceptionFromErrorID.
            int result = DataContext.JobManSetTblJobNew(CurrentUser.UserID, compId, start, end);

            if (result != 0)
            {
                this.ThrowExceptionFromErrorID(result);
            }
        }
#pragma warning restore 3002
        public IQueryable<Company> GetCompanies()
        {
            return this.DataContext.Companies;
        }

        public IQueryable<CompActive> GetCompActives()
        {
            // Only rows flagged active are returned.
            return DataContext.CompActives.Where(x => x.IsActive == true);
        }

        [Invoke]
        public Company GetCompanyInfo(int compId)
        {
            // Returns null when no company has the id and throws when several do.
            return this.DataContext.Companies.SingleOrDefault(c => c.CompID == compId);
        }

        public IQueryable<Company> GetCompanyById(int compId)
        {
            var query = from c in this.DataContext.Companies
                        where c.CompID == compId
                        select c;
            return query;
        }

        public void UpdateCompany(Company currentCompany)
        {
            try
            {
                // The client entity and its original are attached so only changed columns are
                // written, with conflict checks on submit.
                this.DataContext.Companies.Attach(currentCompany, this.ChangeSet.GetOriginal(currentCompany));
                this.DataContext.SubmitChanges();
            }
            catch (ChangeConflictException)
            {
                // On a concurrency conflict, KeepChanges keeps this request's edited values and
                // reloads the other columns from the database. The submit is then retried once; a
                // second conflict propagates to the caller.
                this.DataContext.ChangeConflicts.ResolveAll(RefreshMode.KeepChanges);
                this.DataContext.SubmitChanges();
            }
        }

        public IQueryable<Ress> GetResponsibleList()
        {
            // Active resources whose account type is 1 or 2, sorted by name.
            var responsibleList = from x in DataContext.Resses
                                  where x.RessAktiv == true
                                  && (x.UserAcountType == 1 || x.UserAcountType == 2)
                                  orderby x.RessNavn
                                  select x;

            return responsibleList;
        }

        public IQueryable<ArpAccount> GetArpAccounts(int selectedCompanyId)
        {
            // Creditor (type 1) accounts of one company, returned as entities. Unlike
            // GetCreditorList, blocked accounts are excluded and the name is not combined with the
            // number.
            var query = from x in DataContext.ArpAccounts
                        where x.CompId == selectedCompanyId
                        && x.ArpAccType == 1
                        && x.IsBlocked == false
                        orderby x.ArpAccName
                        select x;

            return query;
        }

        public IQueryable<EmpArpAccountView> GetEmpArpAccountViews()
        {
            // Eager-loads each view row's EmpArpAccount with the row. The assignment replaces any
            // LoadOptions already set, and LINQ to SQL rejects a change to LoadOptions after the
            // context has returned query results, so it must come before any other query in the
            // request.
            var options = new DataLoadOptions();
            options.LoadWith<EmpArpAccountView>(x => x.EmpArpAccount);
            DataContext.LoadOptions = options;

            var query = from x in DataContext.EmpArpAccountViews
                        orderby x.SortIndex, x.EmpName, x.CompInitial, x.ArpAccName
                        select x;

            return query;
        }

#pragma warning disable 3002

        [Invoke]
        public IEnumerable<GetCreditorListResult> GetCreditorList2(int companyId, bool showBlocked)
        {
            // Delegates to the context method of the same name and returns its result to the
            // caller.
            return DataContext.GetCreditorList(companyId, showBlocked);
        }

        /// <summary>The employees of a company with their creditor accounts for reimbursements and mileage (dbo.EmpComp).</summary>
        public IEnumerable<EmpCreditorAccountTemp> GetEmployeeCreditorAccounts(int compId)
        {
            // Employees linked to the company through EmpComp, sorted by name, with the two
            // creditor account ids held on the link row.
            var rows = from ec in DataContext.EmpComps
                       join e in DataContext.Emps on ec.EmpId equals e.EmpId
                       where ec.CompId == compId
                       orderby e.EmpName
                       select new { ec.EmpId, ec.CompId, e.EmpName, ec.ReimbursementArpAccId, ec.DriveRegArpAccID };

            // AsEnumerable moves the DTO construction into memory, and ToList runs the query at
            // once. Note the column name DriveRegArpAccID is mapped to the DTO's DriveRegArpAccId.
            return rows.AsEnumerable().Select(x => new EmpCreditorAccountTemp
            {
                EmpId = x.EmpId,
                CompId = x.CompId,
                EmpName = x.EmpName,
                ReimbursementArpAccId = x.ReimbursementArpAccId,
                DriveRegArpAccId = x.DriveRegArpAccID
            }).ToList();
        }

        public void UpdateEmpCreditorAccountTemp(EmpCreditorAccountTemp entity)
        {
            // When no link row exists for the employee and company pair, the method returns
            // without saving anything.
            EmpComp empComp = DataContext.EmpComps.Where(x => x.EmpId == entity.EmpId && x.CompId == entity.CompId).FirstOrDefault();

            if (empComp == null)
            {
                return;
            }

            // Only the two account ids are copied; the DTO's name fields are never written back.
            empComp.ReimbursementArpAccId = entity.ReimbursementArpAccId;
            empComp.DriveRegArpAccID = entity.DriveRegArpAccId;
            DataContext.SubmitChanges();
        }

        public IQueryable<Emp> GetEmployeeList(int selectedCompanyId)
        {
            // No IsActive filter, so inactive employees of the company are included.
            var employeeList = from x in DataContext.Emps
                                where x.CompId == selectedCompanyId
                                orderby x.EmpName
                                select x;

            return employeeList;
        }

        public IQueryable<Emp> GetEmployees()
        {
            var options = new DataLoadOptions();
            // Ress is loaded together with each employee, subject to the same LoadOptions ordering
            // rule as in GetEmpArpAccountViews.
            options.LoadWith<Emp>(x => x.Ress);
            DataContext.LoadOptions = options;

            var employees = from x in DataContext.Emps
                            where x.IsActive == true
                            orderby x.EmpName
                            select x;
            return employees;
        }

        public IQueryable<Emp> GetEmployeeListForCreditorMapping()
        {
            var options = new DataLoadOptions();
            options.LoadWith<Emp>(x => x.Ress);
            DataContext.LoadOptions = options;

            // Active employees whose resource has RessTypeID 2 and UserAcountType below 4; the
            // condition on Ress becomes a join in the SQL.
            var employees = from x in DataContext.Emps
                            where x.IsActive == true
                            && x.Ress.RessTypeID == 2
                            && x.Ress.UserAcountType < 4
                            orderby x.EmpName
                            select x;
            return employees;
        }

        public IQueryable<Cust> GetCustomerList()
        {
            // Every customer, with no active or company filter, sorted by name.
            var customerList = from x in DataContext.Custs
                               orderby x.CustName
                               select x;

            return customerList;
        }

        public IQueryable<JobFolderSetup> GetJobFolderSetup()
        {
            return DataContext.JobFolderSetups.Where(item => item.IsActive == true);
        }

        public IQueryable<ConsolidationCompany> GetConsolidationOperationCompanies(int compId)
        {
            // Inner join to Comps supplies the operating company's name; links whose company row
            // is missing drop out of the result.
            var query = from cons in this.DataContext.ConsolidationOperatingComps
                        join comp in this.DataContext.Comps on cons.OperatingCompId equals comp.CompID
                        where cons.CompId == compId
                        orderby comp.CompName
                        select new
                        {
                            cons.RecordId,
                            cons.OperatingCompId,
                            comp.CompName
                        };

            List<ConsolidationCompany> consolidationCompanies = new List<ConsolidationCompany>();
            foreach (var result in query)
            {
                // CompId comes from the argument, which equals cons.CompId because of the where
                // clause.
                var consolidationCompany = new ConsolidationCompany()
                {
                    RecordId = result.RecordId,
                    CompId = compId,
                    OperatingCompId = result.OperatingCompId,
                    CompanyName = result.CompName
                };
                consolidationCompanies.Add(consolidationCompany);
            }
            return consolidationCompanies.AsQueryable<ConsolidationCompany>();
        }

        public void DeleteConsolidationCompany(ConsolidationCompany consolidationCompany)
        {
            // A delete from the client is carried out by the stored procedure, not by removing an
            // entity from the context.
            ConsolidationRemoveOperatingComp(consolidationCompany.CompId, consolidationCompany.OperatingCompId);
        }

        public int ConsolidationRemoveOperatingCompCheck(int userId, int consolidationCompanyId, int operatingCompanyId)
        {
            // Counts the consolidation accounts of this pair in which both the operating account
            // and the consolidation account are set. A nonzero count tells the caller that
            // mappings exist for the operating company.
            var query = this.DataContext.ConsolidationAccounts.Where(c =>
                                                            c.CompId == consolidationCompanyId &&
                                                            c.OperatingCompId == operatingCompanyId &&
                                                            c.OperatingAccId != null &&
                                                            c.AccId != null).Count();
            return query;
        }

#pragma warning disable 3002

        public int ConsolidationRemoveOperatingComp(int? consolidationCompanyId, int? operatingCompanyId)
#pragma warning restore 3002

        {
            // A nonzero procedure result goes to ThrowExceptionFromErrorID; otherwise the method
            // returns 0.
            int result = DataContext.ConsolidationRemoveOperatingComp(CurrentUser.UserID, consolidationCompanyId, operatingCompanyId);

            if (result != 0)
            {

#pragma warning disable 3002

                this.ThrowExceptionFromErrorID(result);
#pragma warning restore 3002

            }

            return 0;
        }

        public int AddConsolidationCompany(int? activeCompanyId, int? operatingCompanyId)
        {
            int? recordId = null;
            // The procedure fills recordId through the ref argument; its result code is checked
            // before anything else happens.
            int result = DataContext.ConsolidationAddOperatingComp(CurrentUser.UserID, activeCompanyId, operatingCompanyId, ref recordId);

            if (result != 0)
            {
                this.ThrowExceptionFromErrorID(result);
            }

            // Runs only after the operating company was added without error, letting the procedure
            // build the accounts for the consolidation company; its return value is not examined.
            DataContext.ConsolidationAddOperatingAccounts(CurrentUser.UserID, activeCompanyId);

            return 0;
        }

        public IQueryable<Comp> GetOperatingCompanies()
        {
            // Active companies of type 1; GetConsolidationCompanies returns type 2 in the same
            // way.
            return DataContext.Comps.Where(c => c.CompanyType == 1 && c.IsActive);
        }

        public IQueryable<Comp> GetConsolidationCompanies()
        {
            return DataContext.Comps.Where(c => c.CompanyType == 2 && c.IsActive);
        }

        public void UpdateConsolidationAccountCompany(ConsolidationAccountCompany consolidationAccountCompany)
        {
            // A client update of a mapping row is turned into a call of the mapping procedure with
            // the row's four ids.
            ConsolidationMapOperatingAccount(consolidationAccountCompany.CompId, consolidationAccountCompany.OperatingCompId, consolidationAccountCompany.ConsolidationCompanyAccountId, consolidationAccountCompany.OperatingAccId);
        }

#pragma warning disable 3002

        public int ConsolidationMapOperatingAccount(int? consolidationCompanyId, int? operatingCompanyId, int? consolidationCompanyAccountId, int? operatingCompanyAccountId)
        {
#pragma warning restore 3002

            // Same result-code handling as ConsolidationRemoveOperatingComp: 0 passes, anything
            // else goes to ThrowExceptionFromErrorID.
            int result = DataContext.ConsolidationMapOperatingAccount(CurrentUser.UserID, consolidationCompanyId, operatingCompanyId, consolidationCompanyAccountId, operatingCompanyAccountId);

            if (result != 0)
            {
                this.ThrowExceptionFromErrorID(result);
            }

            return 0;
        }

        [Invoke]
        public int? EmpArpAccountCreate(int? employeeId, int? arpAccId, bool? useExpenseEntry, bool? useMileage, bool? useSubsistenceAllowance, bool? displayInPersonalOutlays)
        {
            int? empArpAccountId = null;
            // The new id is returned through the ref argument and is still null if the procedure
            // does not set it.
            DataContext.EmpArpAccountCreate(CurrentUser.UserID, employeeId, arpAccId, useExpenseEntry, useMileage, useSubsistenceAllowance, displayInPersonalOutlays, ref empArpAccountId);

            return empArpAccountId;
        }

        /// <summary>
        /// Create Creditor and map it to the given employee.
        /// </summary>
        /// <param name="employeeId">employee id of employee to be mapped to creditor.</param>
        /// <param name="creditorCompId">Creditor id of company which newly created creditor will belong to</param>
        /// <param name="useExpenseEntry">whether use expense entry or not. (yes==>true, no=>false)</param>
        /// <param name="useMileage">whether use mileage or not. (yes==>true, no=>false)</param>
        /// <param name="useSubsistenceAllowance">whether use subsistence allowance or not. (yes==>true, no=>false)</param>
        /// <param name="displayInPersonalOutlays">whether display in personal outlays or not. (yes==>true, no=>false)</param>
        /// <returns>new Emparpaccountid</returns>
        [Invoke]
        public int? EmployeeCreateCreditor(int? employeeId, int? creditorCompId, bool? useExpenseEntry, bool? useMileage, bool? useSubsistenceAllowance, bool? displayInPersonalOutlays)
        {
            int? empArpAccountId = null;
            // Here the ref argument comes before the four flags, unlike the order used by
            // EmpArpAccountCreate.
            DataContext.EmployeeMakeCreditor(CurrentUser.UserID, employeeId, creditorCompId, ref empArpAccountId, useExpenseEntry, useMileage, useSubsistenceAllowance, displayInPersonalOutlays);

            return empArpAccountId;
        }

        [Invoke]
        public void EmpArpAccountDelete(int? empArpAccountId)
        {
            // The third argument false is the only difference from EmpArpAccountDeleteForce, which
            // passes true.
            DataContext.EmpArpAccountDelete(CurrentUser.UserID, empArpAccountId, false);
        }

        [Invoke]
        public void EmpArpAccountDeleteForce(int? empArpAccountId)
        {
            DataContext.EmpArpAccountDelete(CurrentUser.UserID, empArpAccountId, true);
        }

        public void UpdateEmpArpAccount(EmpArpAccount entity)
        {
            // When no stored row has the id, nothing is saved. Only the four usage flags below are
            // copied, so the employee and account of a mapping are not changed here.
            EmpArpAccount empArpAccount = DataContext.EmpArpAccounts.Where(x => x.EmpArpAccountId == entity.EmpArpAccountId).FirstOrDefault();

            if (empArpAccount == null)
            {
                return;
            }

            empArpAccount.UseExpenseEntry = entity.UseExpenseEntry;
            empArpAccount.UseMileage = entity.UseMileage;
            empArpAccount.UseSubsistenceAllowance = entity.UseSubsistenceAllowance;
            empArpAccount.DisplayInPersonalOutlays = entity.DisplayInPersonalOutlays;
            DataContext.SubmitChanges();
        }

        public IQueryable<ICMain> GetInterCompany(int vendorCompany, int ownerCompany)
        {
            // Deferred query for the ICMain rows of one owner and vendor company pair.
            return from c in this.DataContext.ICMains
                   where c.OwnerCompID == ownerCompany
                && c.VendorCompID == vendorCompany
                   select c;
        }

        public void UpdateICMain(ICMain iCMain)
        {
            // Attach with the original and submit at once. Unlike UpdateCompany(Company), a
            // concurrency conflict is not retried.
            this.DataContext.ICMains.Attach(iCMain, this.ChangeSet.GetOriginal(iCMain));
            this.DataContext.SubmitChanges();
        }

        public IQueryable<ICMain> GetICMain(int ownerCompany)
        {
            var dataLoadOptions2 = new DataLoadOptions();
            // Eager-loads icMainInfo, replacing the context's LoadOptions under the same ordering
            // rule as the other LoadWith calls.
            dataLoadOptions2.LoadWith<ICMain>(x => x.icMainInfo);
            this.DataContext.LoadOptions = dataLoadOptions2;

            var query = from x in this.DataContext.ICMains
                        where x.OwnerCompID == ownerCompany
                        select x;

            return query;
        }

        public IQueryable<FinAccount> GetFinAcount(int ownerCompanyID, int vendorCompanyID)
        {
            // ToList runs the query at once. It returns unblocked type 0 or type 1 accounts of
            // both companies, sorted by LineNum and then AccNo.
            List<FinAccount> finAccount = this.DataContext.FinAccounts
                .Where(c => (c.CompId == ownerCompanyID || c.CompId == vendorCompanyID) && (c.AccType == 0 || c.AccType == 1) && c.IsBlocked == false)
                .OrderBy(c => c.LineNum).ThenBy(c => c.AccNo).ToList();
            return finAccount.AsQueryable();
        }

        public IQueryable<FinAcc> GetFinAcc()
        {
            // Unblocked, non-automatic accounts of every company, unsorted.
            var query = from x in this.DataContext.FinAccs
                        where x.IsBlocked == false && x.Automatic == false
                        select x;

            return query;
        }

        /// <summary>
        /// Fetches all records from SalesTaxCode
        /// </summary>
        public IQueryable<SalesTaxCode> GetSalesTaxCodes()
        {
            // Deferred, so client filters and paging run in SQL.
            return DataContext.SalesTaxCodes;
        }

        /// <summary>
        /// Fetches all records from CountryState table
        /// </summary>
        public IQueryable<CountryState> GetSalesCountyState()
        {
            return DataContext.CountryStates;
        }

        public IQueryable<Comp> GetComp(int compId)
        {
            // Type 1 companies not yet linked as operating companies of the given consolidation
            // company. The Contains on the subquery is translated into the SQL, and inactive
            // companies are not filtered out.
            IQueryable<Comp> compList = this.DataContext.Comps
            .Where(comp => comp.CompanyType == 1 && !this.DataContext.ConsolidationOperatingComps.Where(c => c.CompId == compId)
            .Select(c => c.OperatingCompId).Contains(comp.CompID));
            return compList;
        }

        public IQueryable<CompVariable> GetCompVariables(int compId)
        {
            // Deferred filter on the lowercase compid column; one company may have several rows.
            var query = from x in this.DataContext.CompVariables
                        where x.compid == compId
                        select x;

            return query;
        }

        public void UpdateCompVariables(CompVariable var)
        {
            // Same attach-with-original pattern as UpdateICMain, submitted at once.
            this.DataContext.CompVariables.Attach(var, this.ChangeSet.GetOriginal(var));
            this.DataContext.SubmitChanges();
        }

        /// <summary>
        /// The creditor accounts of every company that an employee may be mapped to (as GetArpAccounts for one company).
        /// </summary>
        public IQueryable<ArpAccount> GetArpAccountForCreditorMapping()
        {
            // Sorting by company first keeps each company's creditors together for the client.
            return from x in DataContext.ArpAccounts
                   where x.ArpAccType == 1 && x.IsBlocked == false
                   orderby x.CompId, x.ArpAccName
                   select x;
        }

        public IQueryable<ConsolidationAccountCompany> GetConsolidationAccount(int compId)
        {
            // Deferred filter on the consolidation company id.
            return DataContext.ConsolidationAccountCompanies.Where(x => x.CompId == compId);
        }

        public IQueryable<ConsolidationFinAccount> GetConsolidationFinAccounts(int compId)
        {
            // Sorted by LineNum, so the accounts appear in chart order.
            return DataContext.ConsolidationFinAccounts.Where(x => x.CompId == compId).OrderBy(x => x.LineNum);
        }

        /// <summary>
        /// The expense default accounts of every company (as GetExpDefaultAccount for one company).
        /// </summary>
        public IQueryable<FinAccount> GetExpDefaultAccountOnAllComp()
        {
            // Same account filter as GetExpDefaultAccount, sorted by company and then by LineNum.
            return from f in this.DataContext.FinAccounts
                   where f.AccType == 0 && f.IsBlocked == false && f.Automatic == false
                   orderby f.CompId, f.LineNum
                   select f;
        }

        public IQueryable<HolidayCalendarHeader> GetHolidayCalendars()
        {
            // Every holiday calendar, sorted by name.
            return DataContext.HolidayCalendarHeaders.OrderBy(h => h.CalendarName);
        }

        /// <summary>
        /// The job number setup of one customer in each of its companies (as GetJobNumberSetup lists a company's customers).
        /// </summary>
        public IQueryable<JobNumberTable> GetJobNumberSetupOnSpecificCust(int custId)
        {
            // The join to Comps lets the rows be sorted by company name; a link row whose company
            // is missing drops out.
            var query = from c in this.DataContext.Custs
                        join p in this.DataContext.CustComps on c.CustId equals p.CustId
                        join co in this.DataContext.Comps on p.CompId equals co.CompID
                        where c.CustId == custId
                        orderby co.CompName
                        select new
                        {
                            p.CompId,
                            co.CompName,
                            c.CustId,
                            c.CustName,
                            p.CompRespEmpId,
                            p.NewJobPermission,
                            p.NewJobMethod,
                            p.NewJobStart,
                            p.NewJobEnd,
                            p.ExpDefaultAccId
                        };

            // AsEnumerable and ToList run the SQL at once and build JobNumberTable rows in memory;
            // AsQueryable then only wraps the finished list.
            return query.AsEnumerable().Select(result => new JobNumberTable
            {
                CompId = result.CompId,
                CustId = result.CustId,
                CustName = result.CustName,
                CompRespEmpId = result.CompRespEmpId,
                NewJobPermission = result.NewJobPermission,
                NewJobMethod = result.NewJobMethod,
                NewJobStart = result.NewJobStart,
                NewJobEnd = result.NewJobEnd,
                ExpDefaultAccId = result.ExpDefaultAccId
            }).ToList().AsQueryable();
        }
    }
}
