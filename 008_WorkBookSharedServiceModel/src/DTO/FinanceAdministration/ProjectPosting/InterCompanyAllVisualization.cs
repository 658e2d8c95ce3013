/*
 * Carries one intercompany settlement line for a job in a project-posting suggestion. It holds the
 * owner and vendor journal and voucher numbers, the hours on each side, and the company share with
 * its maximum, minimum, material, calculation, settle and post amounts. No property has an Alias
 * and none is marked PrimaryKey, so every column name must equal its property name.
 */
namespace WorkBook.Shared.ServiceModel.DTO.FinanceAdministration.ProjectPosting
{
    using System;
    using WorkBook.Shared.ServiceModel.Attributes;
    using WorkBook.Shared.Constants;
    using ServiceStack.DataAnnotations;
    using WorkBook.Shared.ServiceModel.DTO.Job;
    using WorkBook.Shared.ServiceModel.DTO.Core.Activities;
    using WorkBook.Shared.ServiceModel.DTO.Core;
    using WorkBook.Shared.ServiceModel.DTO.Resources;

    /// <summary>
    /// The class passes false to DatabaseTable and names no table, unlike the other suggestion
    /// rows, which each carry a table Alias.
    /// </summary>
    [DatabaseTable(false)]
    public class InterCompanyAllVisualization
    {
        [ForeignKeyInformation(typeof(Company), "Id", "")]
        public int CompanyId { get; set; }

        [ForeignKeyInformation(typeof(Job), "Id", "")]
        public int JobId { get; set; }
        
        public DateTime? PostDate { get; set; }

        public string OwnerVoucherNumber { get; set; }

        public int OwnerJournalNumber { get; set; }
        
        public int VendorJournalNumber { get; set; }

        public string VendorVoucherNumber { get; set; }

        public decimal? ShareAmount { get; set; }

        public decimal? OwnerHours { get; set; }

        public decimal? VendorHours { get; set; }

        public decimal? CompanyShare { get; set; }

        public decimal? CompanyMaximumAmount { get; set; }

        public decimal? CompanyMinimumAmount { get; set; }

        public decimal? CompanyMaterialAmount { get; set; }

        public decimal? CompanyCalculationAmount { get; set; }

        public decimal? CompanySettleAmount { get; set; }

        public decimal? CompanyPostAmount { get; set; }

        public bool JobHasPostedICSettlements { get; set; }

        public decimal? ExceededCost { get; set; }
    }
}
