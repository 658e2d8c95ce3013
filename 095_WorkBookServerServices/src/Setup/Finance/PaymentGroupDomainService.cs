/*
 * Exposes payment groups and debtor interest groups to authenticated clients in the Employee role,
 * as a WCF RIA domain service over a LINQ to SQL context. The query methods return their tables
 * ordered by Title. The update and delete methods only attach entities to the context, so the SQL
 * runs when the framework submits the change set. The delete methods first look up ArpAccounts and
 * call ThrowExceptionFromErrorID with DELETEERRORCODE when a matching row exists. The two Invoke
 * methods create a group through the FinBasicAddSetting stored procedure and differ only in the
 * setting-type string they pass.
 */
using System;
using System.ServiceModel.DomainServices.Hosting;
using System.ServiceModel.DomainServices.Server;
using System.Linq;

namespace WorkBook.Server.Services.Setup.Finance
{
    //\\ Finance Payment Service
    [EnableClientAccess()]
    [RequiresAuthentication]
    [RequiresRole("Employee")]
    public partial class PaymentGroupDomainService : WorkBookDomainService<PaymentGroupDataClassesDataContext>
    {
        /// <summary>
        /// Error ID that both delete methods pass to ThrowExceptionFromErrorID when a group is
        /// still referenced by an account.
        /// </summary>
        private const Int32 DELETEERRORCODE = 62527;

        public IOrderedQueryable<PaymentGroup> GetPaymentGroups()
        {
            return DataContext.PaymentGroups.OrderBy(p => p.Title);
        }

        public void UpdatePaymentGroup(PaymentGroup paymentGroup)
        {
            // Attaching with the original copy from the change set lets LINQ to SQL compare old
            // and new values and issue an UPDATE on submit.
            DataContext.PaymentGroups.Attach(paymentGroup, this.ChangeSet.GetOriginal(paymentGroup));
        }

        public void DeletePaymentGroup(PaymentGroup paymentGroup)
        {
            var payGroups = DataContext.ArpAccounts.Where(a => a.PayGroupId == paymentGroup.PayGroupId).FirstOrDefault();
            if (payGroups != null)
            {
                ThrowExceptionFromErrorID(PaymentGroupDomainService.DELETEERRORCODE);
                // Returning here keeps the entity from being attached and queued for deletion if
                // the error call does not throw.
                return;
            }
            DataContext.PaymentGroups.Attach(paymentGroup);
            DataContext.PaymentGroups.DeleteOnSubmit(paymentGroup);
        }

        public IOrderedQueryable<FinDebtorInterestGroup> GetFinDebtorInterestGroups()
        {
            return DataContext.FinDebtorInterestGroups.OrderBy(x => x.Title);
        }

        public void UpdateFinDebtorInterestGroup(FinDebtorInterestGroup debtorGroup)
        {
            DataContext.FinDebtorInterestGroups.Attach(debtorGroup, this.ChangeSet.GetOriginal(debtorGroup));
        }

        public void DeleteFinDebtorInterestGroup(FinDebtorInterestGroup debtorGroup)
        {
            // Matches ArpAccounts.PayGroupId against this group's InterestGroupId.
            var payGroups = DataContext.ArpAccounts.Where(a => a.PayGroupId == debtorGroup.InterestGroupId).FirstOrDefault();
            if (payGroups != null)
            {
                ThrowExceptionFromErrorID(PaymentGroupDomainService.DELETEERRORCODE);
                return;
            }
            DataContext.FinDebtorInterestGroups.Attach(debtorGroup);
            DataContext.FinDebtorInterestGroups.DeleteOnSubmit(debtorGroup);
        }

        [Invoke]
        public Int32[] AddBasicFinanceSetting(Int32? companyId, String title)
        {
            Int32[] returnValue = null;
            Int32 uid = CurrentUser.UserID;
            Int32? outValue1 = null;

            var result = DataContext.FinBasicAddSetting(uid, companyId, "PayGroup", null, title, ref outValue1);
            if (result != 0) //means checkvar is > 0, and hence there's an error
            {
                ThrowExceptionFromErrorID(result);
            }
            else
            {
                returnValue = new Int32[2];
                returnValue[0] = 0;
                // On success the result is {0, new id}, with -1 in the second slot when the
                // procedure left the output null; for example, an output of 42 gives {0, 42}.
                returnValue[1] = outValue1.HasValue ? outValue1.Value : -1;
            }
            return returnValue;
        }

        [Invoke]
        public Int32[] AddDebtorInterestGroup(Int32? companyId, String title)
        {
            Int32[] returnValue = null;
            Int32 uid = CurrentUser.UserID;
            Int32? outValue1 = null;

            var result = DataContext.FinBasicAddSetting(uid, companyId, "DebtorInterestGroup", null, title, ref outValue1);
            if (result != 0) //means checkvar is > 0, and hence there's an error
            {
                ThrowExceptionFromErrorID(result);
            }
            else
            {
                returnValue = new Int32[2];
                returnValue[0] = 0;
                returnValue[1] = outValue1.HasValue ? outValue1.Value : -1;
            }
            return returnValue;
        }
    }
}
