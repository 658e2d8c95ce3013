/*
 * Exposes VAT setup data to clients through a domain service over
 * VATSettingDataClassesDataContext: ActVat and ArpVat codes, dated VatRate rows, VAT combinations
 * built from VatHdr, finance accounts and VAT return codes. Most Insert, Update and Delete methods
 * only queue work on the data context, so nothing reaches the database until the framework submits
 * the change set. UpdateVatCombination instead calls SubmitChanges itself. The methods that wrap
 * stored procedures treat a zero result as success and turn any other value into an exception
 * through ThrowExceptionFromErrorID.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.ServiceModel.DomainServices.Hosting;
using System.ServiceModel.DomainServices.Server;
using System.Web.ApplicationServices;
using System.Web.Security;

namespace WorkBook.Server.Services.Setup.Finance
{
    /// <summary>
    /// Every operation requires an authenticated caller in the Employee role.
    /// </summary>
    [EnableClientAccess()]
    [RequiresRole("Employee")]
    [RequiresAuthentication]
    public class VATSettingDomainService : WorkBookDomainService<VATSettingDataClassesDataContext>
    {
        #region ActVat

        /// <summary>
        /// The whole table is returned as a deferred query, so any filter or paging the client adds
        /// is composed into the SQL.
        /// </summary>
        public IQueryable<ActVat> GetActVats()
        {
            return DataContext.ActVats.AsQueryable<ActVat>();
        }

        public IQueryable<ActVat> GetActVatByCompanyId(int compId)
        {
            return DataContext.ActVats.Where(c => c.CompId == compId);
        }

        public void InsertActVat(ActVat actVat)
        {
            DataContext.ActVats.InsertOnSubmit(actVat);
        }

        public void UpdateActVat(ActVat actVat)
        {
            // The client's copy is attached as modified, with the ChangeSet original as the
            // baseline for change detection; the write happens on the framework's submit.
            DataContext.ActVats.Attach(actVat, ChangeSet.GetOriginal(actVat));
        }

        public void DeleteActVat(ActVat actVat)
        {
            DataContext.ActVats.DeleteOnSubmit(actVat);
        }

        #endregion

        #region ArpVat
        public IQueryable<ArpVat> GetArpVats()
        {
            return DataContext.ArpVats.AsQueryable<ArpVat>();
        }
        public IQueryable<ArpVat> GetArpVatByCompanyId(int compId)
        {
            return DataContext.ArpVats.Where(a => a.CompId == compId).AsQueryable<ArpVat>();
        }


        public void InsertArpVat(ArpVat arpVat)
        {
            DataContext.ArpVats.InsertOnSubmit(arpVat);
        }

        public void UpdateArpVat(ArpVat arpVat)
        {
            DataContext.ArpVats.Attach(arpVat, ChangeSet.GetOriginal(arpVat));
        }

        public void DeleteArpVat(ArpVat arpVat)
        {
            DataContext.ArpVats.DeleteOnSubmit(arpVat);
        }
        #endregion

        #region VatRate

        public IQueryable<VatRate> GetVatRates()
        {
            // Rates come oldest StartDate first.
            return DataContext.VatRates.OrderBy(v => v.StartDate).AsQueryable<VatRate>();
        }

        public IQueryable<VatRate> GetVatRatesByHdrId(int vatHdrId)
        {
            // Only the rates of one VatHdr, oldest StartDate first.
            return DataContext.VatRates.Where(v => v.VatHdrId == vatHdrId).OrderBy(v => v.StartDate).AsQueryable<VatRate>();
        }

        public void InsertVatRate(VatRate vatRate)
        {
            DataContext.VatRates.InsertOnSubmit(vatRate);
        }

        public void UpdateVatRate(VatRate vatRate)
        {
            DataContext.VatRates.Attach(vatRate, ChangeSet.GetOriginal(vatRate));
        }

        public void DeleteVatRate(VatRate vatRate)
        {
            // The stored row is loaded by RecId so the context tracks it before deletion. If no
            // row matches, nothing is deleted and no error is raised. If several rows match,
            // SingleOrDefault throws.
            VatRate rate = (from r in DataContext.VatRates where r.RecId == vatRate.RecId select r).SingleOrDefault();
            if (rate != null)
            {
                DataContext.VatRates.DeleteOnSubmit(rate);
            }
        }

        #endregion

        #region VatComb

        /// <summary>
        /// Copies the client's combination onto the stored VatHdr and saves at once; if no VatHdr
        /// has that VatHdrId, nothing is written.
        /// </summary>
        /// <summary>
        /// The company's VAT combinations: its dbo.VatHdr rows with their sales and purchase VAT codes (VatCombination
        /// maps no table of its own; UpdateVatCombination writes back to VatHdr).
        /// </summary>
        public IQueryable<VatCombination> GetVatCombinationByCompanyId(int compId)
        {
            // These are inner joins, so a VatHdr whose ActVatId or ArpVatId has no matching row is
            // left out of the result.
            var query = from h in DataContext.VatHdrs
                        join act in DataContext.ActVats on h.ActVatId equals act.ActVatId
                        join arp in DataContext.ArpVats on h.ArpVatId equals arp.ArpVatId
                        where h.CompId == compId
                        select new { h, act.ActVatCd, arp.ArpVatCd };

            // AsEnumerable moves the VatCombination construction into memory after the SQL join.
            // ToList then reads every row at once, so client query operators run against this
            // fixed list rather than in SQL.
            return query.AsEnumerable().Select(x => new VatCombination
            {
                VatHdrId = x.h.VatHdrId,
                CompId = x.h.CompId,
                ArpVatId = x.h.ArpVatId,
                ActVatId = x.h.ActVatId,
                VatAccId = x.h.VatAccId,
                DebitAccId = x.h.DebitAccId,
                CreditAccId = x.h.CreditAccId,
                IsExport = x.h.IsExport,
                IsAmountIncl = x.h.IsAmountIncl,
                TmpId = x.h.TmpId,
                ReverseCharge = x.h.ReverseCharge,
                GoodsOrServicesRequired = x.h.GoodsOrServicesRequired,
                ActVatCd = x.ActVatCd,
                ArpVatCd = x.ArpVatCd
            }).ToList().AsQueryable();
        }

        public void UpdateVatCombination(VatCombination vatCombination)
        {
            // If no VatHdr has this id, the method ends without writing anything.
            VatHdr VatHdr = this.DataContext.VatHdrs.Where(v => v.VatHdrId == vatCombination.VatHdrId).FirstOrDefault();
            if (VatHdr != null)
            {
                VatHdr.ActVatId = vatCombination.ActVatId;
                VatHdr.ArpVatId = vatCombination.ArpVatId;
                VatHdr.CompId = vatCombination.CompId;
                // A changed credit account clears the incoming VatAccId. For example, stored
                // CreditAccId 10, incoming 12 and VatAccId 5 leads to CreditAccId 12 and VatAccId
                // null at the else branch below.
                if ((VatHdr.CreditAccId != vatCombination.CreditAccId))
                {
                    VatHdr.CreditAccId = vatCombination.CreditAccId;
                    vatCombination.VatAccId = null;
                }
                // A changed debit account clears the incoming VatAccId in the same way as the
                // credit check above.
                if ((VatHdr.DebitAccId != vatCombination.DebitAccId))
                {
                    VatHdr.DebitAccId = vatCombination.DebitAccId;
                    vatCombination.VatAccId = null;
                }
                VatHdr.GoodsOrServicesRequired = vatCombination.GoodsOrServicesRequired;
                VatHdr.IsAmountIncl = vatCombination.IsAmountIncl;
                VatHdr.IsExport = vatCombination.IsExport;
                VatHdr.ReverseCharge = vatCombination.ReverseCharge;
                VatHdr.TmpId = vatCombination.TmpId;
                VatHdr.VatHdrId = vatCombination.VatHdrId;
                // This branch runs only when the stored row had no VAT account, the incoming one
                // has one, and no debit or credit change cleared it. The VAT account then replaces
                // the debit and credit accounts on both the stored row and the incoming object.
                if (VatHdr.VatAccId == null && vatCombination.VatAccId != null)
                {
                    VatHdr.VatAccId = vatCombination.VatAccId;
                    VatHdr.DebitAccId = null;
                    VatHdr.CreditAccId=null;
                    vatCombination.CreditAccId = null;
                    vatCombination.DebitAccId = null;
                }
                else
                {
                    // Otherwise the incoming VatAccId is copied as it stands, which may be null.
                    VatHdr.VatAccId = vatCombination.VatAccId;
                }
                // The row is written here rather than on the framework's submit.
                DataContext.SubmitChanges();
            }
        }

        #endregion

        #region DataObject

        public IQueryable<FinAccount> GetFinAccountByCompanyId(int compId, List<int> accTypes)
        {
            // Contains becomes a SQL IN list, so an empty accTypes list matches no account.
            // Results are ordered by AccNo.
            return DataContext.FinAccounts.Where(f => f.CompId == compId && accTypes.Contains(f.AccType)).OrderBy(f => f.AccNo).AsQueryable<FinAccount>();
        }
        #endregion

        /// <summary>
        /// The procedure's integer result is returned unchanged.
        /// </summary>
        [Invoke]
        public int VatCheckDelete(bool? vatType, int? deleteVatid)
        {
            return DataContext.VatCheckDelete(vatType, deleteVatid);
        }

        public void VatReplace(bool vatType, int? deleteVatid, int? replacementVatId)
        {
            // Zero means success; any other value is passed to ThrowExceptionFromErrorID.
            int recs = this.DataContext.VatReplace(vatType, deleteVatid, replacementVatId);
            if (recs != 0)
            {
                this.ThrowExceptionFromErrorID(recs);
            }
        }


        [Invoke]
        public int VatImplementStandardInitialCheck(int compId)
        {
           // Counts the company's job invoices that have an InvoiceNumber and a JournalNumber of
           // 0.
           return (from i in DataContext.JobInvoices
            		join j in DataContext.Jobs on i.JobId equals j.JobId
            		where j.CompanyId == compId && i.JournalNumber == 0 && i.InvoiceNumber != null	
            		select i).Count();
        }

        public void VatImplementStandard(int? compId, int? purchaseVatAccId, int? salesVatAccId, int? vatDebitAccId, int? vatCreditAccId, int? foreignVATDebitAccID, int? foreignVATCreditAccID)
        {
            // The account ids go to the procedure in this order. A nonzero result becomes an
            // exception.
            int recs = this.DataContext.VatImplementStandard(compId, purchaseVatAccId, salesVatAccId, vatDebitAccId, vatCreditAccId, foreignVATDebitAccID, foreignVATCreditAccID);
            if (recs != 0)
            {
                this.ThrowExceptionFromErrorID(recs);
            }
        }
        public void VatImplementStandardPart2(int? compId)
        {
            // This uses the same zero-is-success handling as VatImplementStandard.
            int recs = this.DataContext.VatImplementStandardPart2(compId);
            if (recs != 0)
            {
                this.ThrowExceptionFromErrorID(recs);
            }
        }

        /// <summary>
        /// The VAT return codes, by code.
        /// </summary>
        public IQueryable<VATReturnCode> GetVATReturnCodes()
        {
            return DataContext.GetTable<VATReturnCode>().OrderBy(x => x.Code);
        }

        public void InsertVATReturnCode(VATReturnCode code)
        {
            DataContext.GetTable<VATReturnCode>().InsertOnSubmit(code);
        }

        public void UpdateVATReturnCode(VATReturnCode code)
        {
            // The client's copy is attached against its ChangeSet original, so the changed members
            // are written on submit.
            DataContext.GetTable<VATReturnCode>().Attach(code, this.ChangeSet.GetOriginal(code));
        }

        public void DeleteVATReturnCode(VATReturnCode code)
        {
            // The client's copy is attached first so this context tracks it, which DeleteOnSubmit
            // needs.
            DataContext.GetTable<VATReturnCode>().Attach(code);
            DataContext.GetTable<VATReturnCode>().DeleteOnSubmit(code);
        }
    }
}
