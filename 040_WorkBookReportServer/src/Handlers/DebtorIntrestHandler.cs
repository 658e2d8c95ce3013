/*
 * Repairs the ids in the report parameters before the report loads, but only when Combo1 yields 0.
 * For report 396 it settles the debtor account, and for report 433 the accrual detail row. In both
 * cases a missing id is inferred when the data leaves exactly one candidate, and otherwise message
 * 64948 is thrown in the request's language. Report 433 also takes its language and layout from
 * the detail row.
 */
using System;
using System.Data.Linq;
using System.Linq;
using System.Threading.Tasks;
using System.Web;

namespace WorkBook.Report.Server.Handlers
{
    public sealed class DebtorIntrestHandler : ReportHandler
    {
        public override async Task BeforeLoad(RepParmData reportParameterData, ReportDataClassesDataContext dataContext, HttpContext httpContext)
        {
            int printFromInvGroup = 1;

            // TryParse writes 0 when Combo1 is null or not a number, so those inputs also take the
            // branch below and the initial 1 never survives.
            Int32.TryParse(reportParameterData.Combo1, out printFromInvGroup);

            if (printFromInvGroup == 0)
            {
                if (reportParameterData.RepId == 396)
                {
                    // SingleOrDefault throws if more than one account has this id.
                    ArpAccount arpAccount = dataContext.ArpAccounts.SingleOrDefault(x => x.ArpAccId == reportParameterData.FormCtlValueId1);

                    if (arpAccount == null)
                    {
                        // GroupBy gives the distinct accounts on accrual FormCtlValueId3. For
                        // example, three detail rows all on account 7 form one group and select 7,
                        // while rows on accounts 7 and 9 form two groups and lead to the
                        // exception.
                        var arpAccIds = dataContext.JobInvoiceAccrualDetails.Where(x => x.JobInvoiceAccrualId == reportParameterData.FormCtlValueId3).Select(x => x.ArpAccId).GroupBy(x => x);

                        if (arpAccIds.Count() == 1)
                        {
                            int arpAccId = arpAccIds.Single().Key;

                            arpAccount = dataContext.ArpAccounts.SingleOrDefault(x => x.ArpAccId == arpAccId);
                            if (arpAccount != null)
                            {
                                // The resolved id is written back so that later loading uses this
                                // account.
                                reportParameterData.FormCtlValueId1 = arpAccount.ArpAccId;
                            }
                        }

                        if (arpAccount == null)
                        {
                            throw new Exception(dataContext.GetMsgTxt(64948, reportParameterData.LCID));
                        }
                    }
                }

                if (reportParameterData.RepId == 433)
                {
                    JobInvoiceAccrualDetail jobInvoiceAccrualDetail = dataContext.JobInvoiceAccrualDetails.SingleOrDefault(x => x.JobInvoiceAccrualDetailId == reportParameterData.FormCtlValueId2);
                    if (jobInvoiceAccrualDetail == null)
                    {
                        // Here the rows themselves are counted, not distinct accounts, so the
                        // accrual must have exactly one detail row.
                        var jobInvoiceAccrualDetails = dataContext.JobInvoiceAccrualDetails.Where(x => x.JobInvoiceAccrualId == reportParameterData.FormCtlValueId1);

                        if (jobInvoiceAccrualDetails.Count() == 1)
                        {
                            jobInvoiceAccrualDetail = jobInvoiceAccrualDetails.Single();
                            reportParameterData.FormCtlValueId2 = jobInvoiceAccrualDetail.JobInvoiceAccrualDetailId;
                        }

                        if (jobInvoiceAccrualDetail == null)
                        {
                            throw new Exception(dataContext.GetMsgTxt(64948, reportParameterData.LCID));
                        }
                    }

                    if (jobInvoiceAccrualDetail != null)
                    {
                        // The language switches to the detail's account, replacing the LCID used
                        // for the error messages above. The layout is replaced only when the
                        // detail names one.
                        reportParameterData.LCID = jobInvoiceAccrualDetail.ArpAccount.LCID;
                        if (jobInvoiceAccrualDetail.ReportLayoutId is not null)
                        {
                            reportParameterData.LayoutId = jobInvoiceAccrualDetail.ReportLayoutId;
                        }
                    }
                }
            }
        }
    }
}
