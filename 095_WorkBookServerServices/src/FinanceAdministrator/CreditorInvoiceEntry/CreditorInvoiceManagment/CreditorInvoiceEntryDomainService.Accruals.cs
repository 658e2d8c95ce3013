using System;
using System.Linq;
using System.ServiceModel.DomainServices.Server;

namespace WorkBook.Server.Services.FinanceAdministrator.CreditorInvoiceEntry.CreditorInvoiceManagment
{
    /// <summary>
    /// The accrual dialog's operations (the client's AccrualDlg through CreditorInvoiceEntryDomainContext):
    /// an accrued line's monthly rows (refType 0 = a creditor invoice line, refId its record id), the
    /// suggestion, check and reset of the procedures of their names, the line's accrual account and the creditor's
    /// defaults (README).
    /// </summary>
    public partial class CreditorInvoiceEntryDomainService
    {
        /// <summary>
        /// The stored rows of the line; their number is the month count the dialog shows (accrualMonths is the dialog's
        /// current count, which the stored rows replace).
        /// </summary>
        public IQueryable<AccrualDetail> GetAccrualDetail(int refType, int refId, int? accrualMonths)
        {
            return DataContext.AccrualDetails.Where(x => x.RefType == refType && x.RefId == refId).OrderBy(x => x.PostDate);
        }

        public IQueryable<AccrualDetail> GetAccrualSuggestion(int refType, int refId, int accrualMonths, DateTime? firstPeriodDate)
        {
            return DataContext.GetAccrualSuggestion(CurrentUser.UserID, refType, refId, accrualMonths, firstPeriodDate).AsQueryable();
        }

        public void UpdateAccrualDetail(AccrualDetail accrualDetail)
        {
            DataContext.AccrualDetails.Attach(accrualDetail, ChangeSet.GetOriginal(accrualDetail));
        }

        public IQueryable<FinAccount> GetFinAccountForACB(int compId)
        {
            return DataContext.FinAccounts.Where(item => item.AccType < 2 && item.IsBlocked == false && item.CompId == compId).OrderBy(item => item.AccNo).ThenBy(item => item.AccDesc);
        }

        public IQueryable<Currency> GetCurrencies()
        {
            return DataContext.Currencies.Where(x => x.IsBlocked == false);
        }

        [Invoke]
        public int GetDefaultAccrualMonths(int? vendId)
        {
            return DataContext.ArpAccounts.Where(x => x.ArpAccId == vendId).Select(x => x.AccrualMonthsDefault).FirstOrDefault().GetValueOrDefault();
        }

        [Invoke]
        public int? GetDefaultAccrualAccountId(int compId, int? vendId)
        {
            return DataContext.ArpAccounts.Where(x => x.CompId == compId && x.ArpAccId == vendId).Select(x => x.DefaultAccrualAccountId).FirstOrDefault();
        }

        [Invoke]
        public int? GetAccrualAccId(int vendInvDtlId)
        {
            return DataContext.VendInvDtls.Where(x => x.RecId == vendInvDtlId).Select(x => x.AccrualAccId).FirstOrDefault();
        }

        [Invoke]
        public void SaveAccrualAccId(int accId, int vendInvDtlId)
        {
            var line = DataContext.VendInvDtls.Single(x => x.RecId == vendInvDtlId);
            line.AccrualAccId = accId;
            DataContext.SubmitChanges();
        }

        /// <summary>
        /// The first accrual period starts at the invoice date of the line's voucher.
        /// </summary>
        [Invoke]
        public DateTime? GetAccrualFirstPeriodDate(int vendInvDtlId)
        {
            return (from dtl in DataContext.VendInvDtls
                    join inv in DataContext.VendInvs on new { dtl.CompId, dtl.VouchNo } equals new { inv.CompId, inv.VouchNo }
                    where dtl.RecId == vendInvDtlId
                    select inv.InvDate).FirstOrDefault();
        }

        [Invoke]
        public void AccrualCheck(int refType, int refId, int accId, int accrualMonths)
        {
            int rtn = DataContext.AccrualCheck(CurrentUser.UserID, refType, refId, accId, accrualMonths);

            if (rtn != 0)
            {
                ThrowExceptionFromErrorID(rtn);
            }
        }

        [Invoke]
        public void AccrualReset(int refType, int refId)
        {
            int rtn = DataContext.AccrualReset(CurrentUser.UserID, refType, refId);

            if (rtn != 0)
            {
                ThrowExceptionFromErrorID(rtn);
            }
        }
    }
}
