using System;

// using WorkBook.Utility.Extensions; (namespace held by no part)
using System.ComponentModel.DataAnnotations;
using WorkBook.Shared.ServiceModel.DTO.Core;
using WorkBook.Shared.ServiceModel.DTO.Core.Helpers;
using WorkBook.Shared.ServiceModel.DTO.FinanceAdministration.PaymentTerm;
// using WorkBook.Shared.ServiceModel.DTO.FinanceAdministration.Period; (namespace held by no part)
using WorkBook.Shared.ServiceModel.DTO.FinanceAdministration.ReceivablePayable;
// using WorkBook.Shared.ServiceModel.DTO.Product; (namespace held by no part)
using WorkBook.Shared.ServiceModel.Attributes;
// using WorkBook.Shared.ServiceModel.DTO.FinanceAdministration.AccountingCapsule; (namespace held by no part)
// using WorkBook.Shared.ServiceModel.DTO.Job.StandardJobConfig; (namespace held by no part)
// using WorkBook.Shared.ServiceModel.DTO.Job.StandardJobNumberConfig; (namespace held by no part)
using ServiceStack;
using EnOrgCountryCode = WorkBook.Shared.ServiceModel.DTO.Core.Helpers.wbEnum;
using EnTransCode = WorkBook.Shared.ServiceModel.DTO.Core.Helpers.wbEnum;
using EnVoucherPrefix = WorkBook.Shared.ServiceModel.DTO.Core.Helpers.wbEnum;
using EnArcPrefix = WorkBook.Shared.ServiceModel.DTO.Core.Helpers.wbEnum;
using EnJournalPrefix = WorkBook.Shared.ServiceModel.DTO.Core.Helpers.wbEnum;
using EnAvoirPrefix = WorkBook.Shared.ServiceModel.DTO.Core.Helpers.wbEnum;
using EnIntVouchPrefix = WorkBook.Shared.ServiceModel.DTO.Core.Helpers.wbEnum;
using EnIntAvoirPrefix = WorkBook.Shared.ServiceModel.DTO.Core.Helpers.wbEnum;
using System.ComponentModel.DataAnnotations.Schema;

namespace WorkBook.Shared.ServiceModel.DTO.FinanceAdministration.Saft
{
    /// <summary>
    /// The object used to communicate saft data from the frontend user interface to the 
    /// backend service
    /// 
    /// This object is much the same as the CompanyWriteData object, but may include new
    /// properties specific to SAF-T import, and may also exclude those properties that 
    /// are not part of a SAF-T file
    /// </summary>
    [DatabaseTable(false)]
    public class SaftCompanyData
    {

        /// <summary>
        /// Initials of the company
        /// </summary>
        public string Initials { get; set; }
        
        /// <summary>
        /// Name of the company
        /// </summary>
        public string Name { get; set; }
        
        /// <summary>
        /// The base currency of the company
        /// </summary>
        public int CurrencyId { get; set; }
        
        /// <summary>
        /// The country of the primary orginisation of the company
        /// </summary>
        public int CountryId { get; set; }

        /// <summary>
        /// Kept apart from CurrencyId, which holds the base currency itself.
        /// </summary>
        public int CurrencyTableId { get; set; }

        /// <summary>
        /// The address of the primary orginisation of the company
        /// </summary>
        public SaftAddress Address { get; set; }
        
        /// <summary>
        /// The contact information of the primary orginisation of the company
        /// </summary>
        public SaftContactInformation Contact { get; set; }
        
        /// <summary>
        /// When imported, then we save this to the vat registration no
        /// </summary>
        public string PublicRegNo { get; set; }
        
        /// <summary>
        /// This object represents the primary orginisations bank accounts
        /// </summary>
        public SaftBankAccount[] BankAccounts { get; set; }
        
        /// <summary>
        /// The fiscal year start date
        /// </summary>
        public DateTime? FiscalYearStart { get; set; }

        /// <summary>
        /// The fiscal year end date
        /// </summary>
        public DateTime? FiscalYearEnd { get; set; }
        
        // job number managment properties:
        
        public int? JobNumberStart { get; set; }
        /// <summary>
        /// Together with JobNumberStart, gives the job number range for the new company.
        /// </summary>
        public int? JobNumberEnd { get; set; }
        public int? DefaultJobCreationPermissionId { get; set; }
        public int? DefaultJobNumberMethodId { get; set; }
        
        // copy from company properties
        public int? CopyCompanyId { get; set; }
        /// <summary>
        /// Copies periods from the company given in CopyCompanyId.
        /// </summary>
        public bool CopyPeriods{ get; set; }

    }

    /// <summary>
    /// Bank account of the primary organisation; FinanceAccountNumber is the ledger account number,
    /// not the bank number.
    /// </summary>
    [DatabaseTable(false)]
    public class SaftBankAccount
    {
        public string IBAN { get; set; }
        
        public string AccountNumber { get; set; }
        
        public string RegistrationNumber { get; set; }
        
        public int? CurrencyId { get; set; }

        public string BIC { get; set; }

        public string FinanceAccountNumber { get; set; }

    }

    [DatabaseTable(false)]
    public class SaftAddress
    {
        public string Address1 { get; set; }
        
        public string Address2 { get; set; }

        public string City { get; set; }
        
        public string PostalCode { get; set; }
        
        public int? CountryId { get; set; }
    }
    
    [DatabaseTable(false)]
    public class SaftContactInformation
    {
        public string Title { get; set; }

        public string Name { get; set; }
        
        public string Initials { get; set; }

        public string Phone { get; set; }

        public string Fax { get; set; }

        public string Email { get; set; }

        public string WebAddress { get; set; }

        public string CellPhone { get; set; }
    }
    
    /// <summary>
    /// Returns the id of the company created by the import.
    /// </summary>
    [DatabaseTable(false)]
    public class SaftImportCompanyResult
    {
        public int CompanyId { get; set; }
    }
}
