/*
 * Holds two lookup tables that pair integer field identifiers with property names, one for debtors
 * and one for creditors. Each class exposes a forward int-to-name dictionary and a name-to-int
 * view built from it. Both tables hold the same fifteen pairs. Keys run from 1 to 17, and 3 and 13
 * are not used.
 */
using System.Collections.Generic;
using System.Linq;

namespace WorkBook.Shared.ServiceModel.DTO.FinanceAdministration
{
    [DatabaseTable(false)]
    public static class DebtorChangedFieldMapping
    {
        /// <summary>
        /// This view is rebuilt from Mapping on every read, so later edits to the public Mapping
        /// field show up here. ToDictionary throws if two keys share a name. For example,
        /// ReverseMapping["IBANNumber"] yields 5.
        /// </summary>
        public static Dictionary<string, int> ReverseMapping => Mapping.ToDictionary(x => x.Value, x => x.Key);
        
        public static Dictionary<int, string> Mapping = new Dictionary<int, string>()
        {
            {1, "Name"},
            {2, "AccountNumber"},
            {4, "SwiftNumber"},
            {5, "IBANNumber"},
            {6, "Blocked"},
            {7, "ContactName"},
            {8, "ReportingGroupId"},            
            {10, "BankAccountNumber"},
            {9, "BankRegistrationNumber"},
            {11, "PublicRegistrationNumber"},
            {12, "EAN"},
            {14, "CreditorPaymentMethodId"},
            {15, "BankId"},
            {16, "CurrencyID"},
            {17, "SalesTaxCodeId"},
        };
    }

    [DatabaseTable(false)]
    public static class CreditorChangedFieldMapping
    {
        /// <summary>
        /// Built the same way as the debtor version. The names are unique here too, so the
        /// inversion succeeds.
        /// </summary>
        public static Dictionary<string, int> ReverseMapping => Mapping.ToDictionary(x => x.Value, x => x.Key);
        
        public static Dictionary<int, string> Mapping = new Dictionary<int, string>()
        {
            {1, "Name"},
            {2, "AccountNumber"},
            {4, "SwiftNumber"},
            {5, "IBANNumber"},
            {6, "Blocked"},
            {7, "ContactName"},
            {8, "ReportingGroupId"},
            {9, "BankRegistrationNumber"},
            {10, "BankAccountNumber"},
            {11, "PublicRegistrationNumber"},
            {12, "EAN"},
            {14, "CreditorPaymentMethodId"},
            {15, "BankId"},
            {16, "CurrencyID"},
            {17, "SalesTaxCodeId"},
        };        
    }
}
