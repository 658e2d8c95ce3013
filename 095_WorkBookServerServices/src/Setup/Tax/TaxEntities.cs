/*
 * Declares plain sales tax entity classes for the federal, province, state and county levels, each
 * with an integer primary key marked by the DataAnnotations Key attribute. They mirror the columns
 * of the query result classes in this namespace but use auto-properties with no backing fields or
 * mapping storage. SalesTaxCountryID, TaxCodeAccountId and CompId are non-nullable ints here, and
 * TotalTaxType is a non-nullable bool, whereas the result classes allow null for all of them. None
 * of these classes carries DebtorAccNo or CreditorAccNo.
 */
using System;
using System.ComponentModel.DataAnnotations;

namespace WorkBook.Server.Services.Setup.Tax
{
     public class FederalSalesTax
    {
        /// <summary>
        /// Key marks FederalTaxCodeId as the entity's primary key for frameworks that read
        /// DataAnnotations.
        /// </summary>
        [Key]
        public int FederalTaxCodeId {get;set;}
        /// <summary>
        /// SalesTaxCountryID is a plain int here, but it is nullable in the result class. A null
        /// value from a result must be turned into some int, for example 0 through
        /// GetValueOrDefault(), before it can be stored here.
        /// </summary>
        public int SalesTaxCountryID {get;set;}
        public string TaxCode {get;set;}
        public string TaxCodeDescription {get;set;}
        public string TaxName {get;set;}
        public int LevelNumber {get;set;}
        public System.Nullable<int> ParentTaxCodeId {get;set;}
        public System.Nullable<int> JurisdictionId {get;set;}
        public bool TaxOnTax {get;set;}
        public bool IsActive {get;set;}
        /// <summary>
        /// TaxCodeAccountId and CompId also cannot be null here, unlike in the result classes.
        /// Copying a result row with null in either forces the same choice as for
        /// SalesTaxCountryID.
        /// </summary>
        public int TaxCodeAccountId {get;set;}
        public int CompId {get;set;}
        public System.Nullable<int> DebtorAccId {get;set;}
        public System.Nullable<int> CreditorAccId {get;set;}
        public string DebtorAccDesc {get;set;}
        public string CreditorAccDesc {get;set;}
        public string JurisdictionCode {get;set;}
        public string JurisdictionName {get;set;}
        public string JurisdictionDisplayText {get;set;}
    }

     public class ProvinceSalesTax
     {
         /// <summary>
         /// ProvinceTaxCodeId is the key for the province entity.
         /// </summary>
         [Key]
         public int ProvinceTaxCodeId { get; set; }
         public int SalesTaxCountryID { get; set; }
         public string TaxCode { get; set; }
         public string TaxCodeDescription { get; set; }
         public string TaxName { get; set; }
         public int LevelNumber { get; set; }
         public System.Nullable<int> ParentTaxCodeId { get; set; }
         public System.Nullable<int> JurisdictionId { get; set; }
         public bool TaxOnTax { get; set; }
         public bool IsActive { get; set; }
         public int TaxCodeAccountId { get; set; }
         public int CompId { get; set; }
         public System.Nullable<int> DebtorAccId { get; set; }
         public System.Nullable<int> CreditorAccId { get; set; }
         public string DebtorAccDesc { get; set; }
         public string CreditorAccDesc { get; set; }
         public string JurisdictionCode { get; set; }
         public string JurisdictionName { get; set; }
         public string JurisdictionDisplayText { get; set; }
         /// <summary>
         /// TotalTaxType is a plain bool, so the null state of the province result's bool? cannot
         /// be represented. A null must become true or false when copied.
         /// </summary>
         public bool TotalTaxType { get; set; }
     }

     /// <summary>
     /// The state entity has the same members as the federal and county entities, keyed by
     /// StateTaxCodeId, and has no TotalTaxType.
     /// </summary>
     public class StateSalesTax
     {
         [Key]
         public int StateTaxCodeId { get; set; }
         public int SalesTaxCountryID { get; set; }
         public string TaxCode { get; set; }
         public string TaxCodeDescription { get; set; }
         public string TaxName { get; set; }
         public int LevelNumber { get; set; }
         public System.Nullable<int> ParentTaxCodeId { get; set; }
         public System.Nullable<int> JurisdictionId { get; set; }
         public bool TaxOnTax { get; set; }
         public bool IsActive { get; set; }
         public int TaxCodeAccountId { get; set; }
         public int CompId { get; set; }
         public System.Nullable<int> DebtorAccId { get; set; }
         public System.Nullable<int> CreditorAccId { get; set; }
         public string DebtorAccDesc { get; set; }
         public string CreditorAccDesc { get; set; }
         public string JurisdictionCode { get; set; }
         public string JurisdictionName { get; set; }
         public string JurisdictionDisplayText { get; set; }
     }

     /// <summary>
     /// The county entity is keyed by CountyTaxCodeId. Like the other entities, it keeps
     /// ParentTaxCodeId, JurisdictionId and the debit and credit account ids nullable.
     /// </summary>
     public class CountySalesTax
     {
         [Key]
         public int CountyTaxCodeId { get; set; }
         public int SalesTaxCountryID { get; set; }
         public string TaxCode { get; set; }
         public string TaxCodeDescription { get; set; }
         public string TaxName { get; set; }
         public int LevelNumber { get; set; }
         public System.Nullable<int> ParentTaxCodeId { get; set; }
         public System.Nullable<int> JurisdictionId { get; set; }
         public bool TaxOnTax { get; set; }
         public bool IsActive { get; set; }
         public int TaxCodeAccountId { get; set; }
         public int CompId { get; set; }
         public System.Nullable<int> DebtorAccId { get; set; }
         public System.Nullable<int> CreditorAccId { get; set; }
         public string DebtorAccDesc { get; set; }
         public string CreditorAccDesc { get; set; }
         public string JurisdictionCode { get; set; }
         public string JurisdictionName { get; set; }
         public string JurisdictionDisplayText { get; set; }
     }
}
