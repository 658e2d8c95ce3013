/*
 * Collects key figures for one job and one currency. Each Update method sums one kind of source
 * list into its properties. The external purchase, material and time updates also recompute
 * TotalExpenseSale and TotalExpenseCost from whatever the other groups hold at that moment. Call
 * order therefore matters: a total reflects only the groups set so far.
 * ProjectRetainerOriginalAmount must be assigned before UpdateJobInvoice to get a remaining
 * figure.
 */
using System;
using System.Collections.Generic;
using System.Linq;

namespace WorkBook.Jobs.BusinessModel.DirtyJobsContext
{

    public class JobKeyFiguresCurrency
    {
        public int CurrencyId { get; }
        public int JobId { get; }

        /// <summary>
        /// The int parameters named dirtyJob and currency are stored as JobId and CurrencyId.
        /// </summary>
        public JobKeyFiguresCurrency(int dirtyJob, int currency)
        {
            JobId = dirtyJob;
            CurrencyId = currency;
        }

        public Decimal? VendorCost { get; set; }
        public Decimal? VendorSale { get; set; }
        public Decimal? TotalExpenseSale { get; set; }
        public Decimal? TotalExpenseCost { get; set; }
        public Decimal? TimeHours { get; set; }
        public Decimal? TimeSale { get; set; }
        public Decimal? TimeCost { get; set; }
        public Decimal? MaterialNumber { get; set; }
        public Decimal? MaterialSale { get; set; }
        public Decimal? MaterialCost { get; set; }
        public Decimal? PurchaseOrderSaleRemaining { get; set; }
        public Decimal? PurchaseOrderCostRemaining { get; set; }
        public Decimal? PartInvoiceAmount { get; set; }
        public Decimal? ProjectRetainerOriginalAmount { get; set; }
        public Decimal? ProjectRetainerInvoiceRemaining { get; set; }
        public Decimal? ProjectRetainerInvoicedExternal { get; set; }
        public Decimal? ProjectRetainerInvoicedInternal { get; set; }
        public Decimal? InvoiceApprovedSale { get; set; }
        public Decimal? InvoiceApprovedHours { get; set; }
        public Decimal? InvoiceDraftSale { get; set; }
        public Decimal? InvoiceDraftHours { get; set; }
        public Decimal? InvoiceClosedSale { get; set; }
        public Decimal? InvoiceClosedHours { get; set; }
        public Decimal? AdjustmentTime { get; set; }
        public Decimal? AdjustmentMat { get; set; }
        public Decimal? AdjustmentExternalMat { get; set; }

        public void UpdateExternalPurchases(IReadOnlyList<VendorInvoice> vendorInvoices)
        {
            // Sum over nullable decimals skips nulls and gives 0 for an empty list, so after this
            // call VendorCost and VendorSale are never null.
            this.VendorCost = vendorInvoices.Sum(x => x.Cost);
            this.VendorSale = vendorInvoices.Sum(x => x.Sale);
            UpdateTotalNumbers();
        }

        public void UpdateMaterialCost(IReadOnlyList<Material> materials)
        {
            this.MaterialNumber = materials.Sum(x => x.Quantity);
            this.MaterialSale = materials.Sum(x => x.TotalSale);
            this.MaterialCost = materials.Sum(x => x.TotalCost);
            UpdateTotalNumbers();
        }

        /// <summary>
        /// A null part counts as 0. For example, TimeSale 100, MaterialSale null, VendorSale 40 and
        /// PurchaseOrderSaleRemaining null give TotalExpenseSale 140.
        /// </summary>
        private void UpdateTotalNumbers()
        {
            this.TotalExpenseSale = (this.TimeSale ?? 0) + (this.MaterialSale ?? 0) + (this.VendorSale ?? 0) +
                                    (this.PurchaseOrderSaleRemaining ?? 0);
            this.TotalExpenseCost = (this.TimeCost ?? 0) + (this.MaterialCost ?? 0) + (this.VendorCost ?? 0) +
                                    (this.PurchaseOrderCostRemaining ?? 0);
        }

        public void UpdateTimeRegistrations(IReadOnlyList<TimeRegistration> timeRegistration)
        {
            // The ?? 0 gives the same sums as letting Sum skip nulls, so an empty or all-null list
            // yields 0.
            this.TimeHours = timeRegistration.Sum(x => x.RegHrs ?? 0);
            this.TimeSale = timeRegistration.Sum(x => x.Sale ?? 0);
            this.TimeCost = timeRegistration.Sum(x => x.Cost ?? 0);
            // This repeats the formula in UpdateTotalNumbers inline, so a change to one must be
            // made to the other.
            this.TotalExpenseSale = (this.TimeSale ?? 0) + (this.MaterialSale ?? 0) + (this.VendorSale ?? 0) +
                                    (this.PurchaseOrderSaleRemaining ?? 0);
            this.TotalExpenseCost = (this.TimeCost ?? 0) + (this.MaterialCost ?? 0) + (this.VendorCost ?? 0) +
                                    (this.PurchaseOrderCostRemaining ?? 0);
        }

        public void UpdateJobPartInvoice(IReadOnlyList<JobPartInvoice> jobPartInvoice)
        {
            // Unlike the expense updates, this leaves the expense totals untouched.
            this.PartInvoiceAmount = jobPartInvoice.Sum(x =>x.PartInvoiceAmount);
        }

        public void UpdateJobInvoice(IReadOnlyList<JobInvoice> jobInvoices)
        {
            this.InvoiceClosedHours = jobInvoices.Sum(x => x.InvoiceClosedHours);
            this.InvoiceClosedSale = jobInvoices.Sum(x => x.InvoiceClosedSale);
            this.InvoiceDraftHours = jobInvoices.Sum(x => x.InvoiceDraftHours);
            this.InvoiceDraftSale = jobInvoices.Sum(x => x.InvoiceDraftSale);
            this.InvoiceApprovedHours = jobInvoices.Sum(x => x.InvoiceApprovedHours);
            this.InvoiceApprovedSale = jobInvoices.Sum(x => x.InvoiceApprovedSale);
            // A zero sum, which includes an empty list or all-null values, is stored as null
            // rather than 0.
            this.ProjectRetainerInvoicedInternal = jobInvoices.Sum(x => x.InvInternal) == 0
                ? null
                : jobInvoices.Sum(x => x.InvInternal);
            // The same zero-to-null rule applies below to the remaining amount. For example, an
            // original of 1000 with 300 invoiced externally gives 700, while 1000 with 1000 gives
            // null.
            this.ProjectRetainerInvoicedExternal = jobInvoices.Sum(x => x.InvExternal) == 0
                ? null
                : jobInvoices.Sum(x => x.InvExternal);
            // ProjectRetainerOriginalAmount is read as it stands when this runs. While it is null
            // the difference is null, so the result is null.
            this.ProjectRetainerInvoiceRemaining = ProjectRetainerOriginalAmount - jobInvoices.Sum(x => x.InvExternal) == 0
                ? null
                : ProjectRetainerOriginalAmount - jobInvoices.Sum(x => x.InvExternal);
        }

        public void UpdateJobReservations(IReadOnlyCollection<JobReservation> reservation)
        {
            // The reservation adjustments are not part of TotalExpenseSale or TotalExpenseCost.
            this.AdjustmentTime = reservation.Sum(x => x.AdjustmentTime);
            this.AdjustmentMat = reservation.Sum(x => x.AdjustmentMaterial);
            this.AdjustmentExternalMat = reservation.Sum(x => x.AdjustmentExternalExpenses);
        }
    }
}
