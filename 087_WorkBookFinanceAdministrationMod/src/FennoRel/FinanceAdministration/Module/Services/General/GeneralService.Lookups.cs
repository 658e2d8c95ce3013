/*
 * Provides partial-class lookups for the finance service. It maps dimension numbers to dimension
 * detail ids for an employee or a finance account, and gives the next checklist number for a
 * period and company. It replaces registration numbers with partner names from Pagero search
 * results, and sums an employee's tax percentage over a date range. Each method runs on its own
 * and shares only the service's Db connection and helpers.
 */
using ServiceStack;
using FennoRel.FinanceAdministration.Logic.Services.FinanceBooking.Charters;
using FennoRel.FinanceAdministration.Logic.Services.FinanceDimensions;
using FennoRel.Shared.ServiceModel.DTO.Dimension;
using FennoRel.Shared.ServiceModel.DTO.Core;
using ServiceStack.OrmLite;
using FennoRel.RestEngine;
using Request = ServiceStack.Request;
using FennoRel.Shared.Constants;
using FennoRel.Integration.Skat.Logic.Core.Logic;
using FennoRel.Shared.ServiceModel.DTO.FinanceAdministration.Account;
using FennoRel.Integration.Pagero.Logic.Core.Logic;
using ServiceStack.Logging;
using System.Net.Http;
using System.Web;
using System.Security.Cryptography.X509Certificates;
using System.Net.Security;
using System.Security.Cryptography;
using Newtonsoft.Json;
using System.Data.Common;
using FennoRel.Shared.ServiceModel.DTO.FinanceAdministration.FinanceYears;
using FennoRel.Shared.ServiceModel.DTO.Report;
using System.Collections.Concurrent;
using FennoRel.FinanceAdministration.Logic.Services.FinanceBooking.VectronHandler;

namespace FennoRel.FinanceAdministration.Module.Services.General
{
    public partial class GeneralService : FennoRelService
    {
        /// <summary>
        /// Returns an empty dictionary when the APP_52_JAF_SETTINGS system variable is false.
        /// Otherwise it keys each dimension number to the employee's detail id valid today, and key
        /// 13 is filled separately.
        /// </summary>
        public async Task<Dictionary<int, int>> GetDimensionAndDimensionDetailIdForEmployee(int employeeId)
        {
            var employeeVocationalPlaceManagers = new Dictionary<int, int>();

            if (GetSystemVariable<bool>(SystemVariableEnum.APP_52_JAF_SETTINGS))
            {
                var cmd = Db.From<DimensionEmployeePeriodVisualization>();
                // The current date must fall inside ValidFrom..ValidTo inclusive, and rows without
                // a detail id are dropped so that .Value below cannot fail.
                cmd.Join<Dimension.Dimension>((depv, d) => depv.DimensionNumber == d.Id).Where(x => x.EmployeeId == employeeId && DateTime.Now.Date <= x.ValidTo && x.ValidFrom <= DateTime.Now.Date && x.DimensionDetailId != null);
                // Dimension 13 is left out here because it is filled from the employee's
                // DepartmentId further down.
                cmd.Where(x => x.DimensionNumber != 13);
                cmd.Where<Dimension.Dimension>(x => x.Active == true && x.EmployeeReportingEnable == true && x.LedgerEnable == true);

                var queryResult = await Db.SelectAsync(cmd);

                foreach (var q in queryResult)
                {
                    // Add throws if two rows valid today share a dimension number.
                    employeeVocationalPlaceManagers.Add(q.DimensionNumber, q.DimensionDetailId.Value);
                }

                var querys = Db.From<Employee>();
                querys.Where(x => x.Id == employeeId);
                querys.Select(x => x.DepartmentId);

                var queryResult1 = await Db.ScalarAsync<int?>(querys);

                // An employee without a DepartmentId, or with no matching row, gets no key 13.
                if (queryResult1 != null)
                    employeeVocationalPlaceManagers.Add(13, queryResult1.Value);
            }

            return employeeVocationalPlaceManagers;
        }

        /// <summary>
        /// Keys each active, ledger-enabled dimension on the finance account to its default detail
        /// id. Rows without a default are skipped, and a repeated dimension number makes Add throw.
        /// </summary>
        public async Task<Dictionary<int, int>> GetDimensionAndDimensionDetailIdForFinanceAccount(int financeAccountId)
        {
            var financeAccountDimensionManagers = new Dictionary<int, int>();

            var financeAccountDimensions = Db.From<FinanceAccountDimension>();
            financeAccountDimensions.Join<FinanceAccount>((fad, fa) => fad.FinanceAccountId == fa.Id);
            financeAccountDimensions.Join<Dimension.Dimension>((fad, d) => fad.DimensionNumber == d.Id);
            financeAccountDimensions.Where(x => x.DefaultDimensionDetailId != null);
            financeAccountDimensions.Where<FinanceAccount>(x => x.Id == financeAccountId);
            financeAccountDimensions.Where<Dimension.Dimension>(x => x.Active == true && x.LedgerEnable == true);

            var queryResult = await Db.SelectAsync(financeAccountDimensions);

            foreach (var q in queryResult)
            {
                financeAccountDimensionManagers.Add(q.DimensionNumber, q.DefaultDimensionDetailId.Value);
            }

            return financeAccountDimensionManagers;
        }

        /// <summary>
        /// Sorting by CheckNumber descending makes the single fetched row the highest number. For
        /// example, if the highest is 7, the result is 8, and with no checklist for that period and
        /// company it is 1.
        /// </summary>
        public async Task<int> GetNextVoucherCheckListNumber(int periodId, int companyId)
        {
            var voucherCheckLists = Db.From<FinancePeriodCheckList>();
            voucherCheckLists.Where(x => x.FinancePeriodId == periodId && x.CompanyId == companyId);
            voucherCheckLists.OrderByDescending(x => x.CheckNumber);
            var voucherCheckList = await Db.SingleAsync(voucherCheckLists);

            var nextCheckListNumber = 1;

            if (voucherCheckList != null)
                nextCheckListNumber = voucherCheckList.CheckNumber + 1;

            return nextCheckListNumber;
        }

        public async Task<Dictionary<int, HashSet<string>>> GetAccountInformationEInvoice(Dictionary<int, HashSet<string>> accountNumbers, int type)
        {
            //type 
            //0: faktura
            //1: kreditnota
            //2: equly
            Dictionary<int, HashSet<string>> backup = new Dictionary<int, HashSet<string>>();
            // The backup shares the same HashSet instances as the input, so every key except 0
            // comes back unchanged.
            foreach (var item in accountNumbers)
            {
                backup.TryAdd(item.Key, item.Value);
            }


            foreach (var item in accountNumbers)
            {
                // Only key 0 is looked up; its set is rebuilt and replaces the shared one in the
                // result.
                if (item.Key == 0)
                {
                    var entity = new HashSet<string>();

                    foreach (var val in item.Value)
                    {
                        var name = "";
                        // Types 0 and 2 search with the "SE:" global id prefix, and any other type
                        // uses "SE-O:".
                        var status = await CallPagero(type == 0 || type == 2 ? "/api/Input/Search?retrievalMode=2&globalid=SE:" + val + "&id=" + val + "&company=0" : "/api/Input/Search?retrievalMode=2&globalid=SE-O:" + val + "&id=" + val + "&company=0");

                        // An empty or null response keeps the original value, so a failed lookup
                        // never drops an entry.
                        if (string.IsNullOrEmpty(status))
                        {
                            //add old value
                            entity.Add(val);
                            continue;
                        }
                           

                        var jsonObject = JsonConvert.DeserializeObject<PageroBusinessPartnerCheckResult>(status);

                        if (jsonObject.SearchResults.Count != 0)
                        {
                            bool bFound = false;
                            foreach (var search in jsonObject.SearchResults)
                            {
                                if (search.Name != null)
                                {
                                    name = search.Name;
                                }
                                else
                                {
                                    // Falls back to the company information name when the result
                                    // has no Name of its own.
                                    name = search.CompanyInformation.Name;
                                }

                                foreach (var companyType in search.OrglistTypeList)
                                {
                                    // Type 1 needs org-list type 1, and any other type needs 0.
                                    // For example, type 1 with a list of [0, 1] adds the name at
                                    // the second element.
                                    if (companyType == (type == 1 ? 1 : 0))
                                    {
                                        entity.Add(name);
                                        bFound = true;
                                        if (bFound)
                                        {
                                            break;
                                        }
                                    }
                                }
                                if (bFound)
                                {
                                    break;
                                }
                            }
                            // When no search result has the required org-list type, the original
                            // value is kept instead of a name.
                            if (!bFound)
                            {
                                entity.Add(val);
                            }
                        }
                        else
                        {
                            entity.Add(val);
                        }
                    }

                    backup[item.Key] = entity;
                    
                    continue;
                }
                
            }



            return backup;
        }

        /// <summary>
        /// Sums TaxPercentage over the employee's deduction rows that CustomDateBetween matches
        /// against the date-only bounds, then flips the sign. For example, rows of -30 and -5 give
        /// 35. When no row matches, SQL SUM yields null, so the result is null.
        /// </summary>
        public async Task<decimal?> GetAverageTaxInPriorMonth(DateTime startdate, DateTime enddate, int employeeId)
        {
            var result =
            ((decimal?)await Db.ScalarAsync<decimal?>(Db.Table(t => t.EmployeePayGrossDeduction)
                                 .Where(t => t.EmployeeId == employeeId && CustomDateBetween(t.ValidFrom.Value.Date, t.ValidTo.Value.Date, startdate.Date, enddate.Date))
                                 .Select(o => Sql.Sum(o.TaxPercentage)))) * -1;
            return result;
        }
    }
}
