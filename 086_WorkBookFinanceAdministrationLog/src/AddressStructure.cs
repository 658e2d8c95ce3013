#pragma warning disable 1591

namespace WorkBook.FinanceAdministration.Logic {
    
    /// <summary>
    /// The SAF-T address (urn:StandardAuditFile-Taxation-Financial:DK) that the asset transaction's supplier
    /// (AuditFileSourceDocumentsAssetTransactionsAssetTransactionSupplier.PostalAddress) carries; the members are
    /// those that Saft/SaftExportLogic's CreateAddressStructure fills, each a text of the schema's length type.
    /// </summary>
    [System.SerializableAttribute()]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="urn:StandardAuditFile-Taxation-Financial:DK")]
    public class AddressStructure {
        
        public string StreetName { get; set; }
        
        public string Number { get; set; }
        
        public string AdditionalAddressDetail { get; set; }
        
        public string City { get; set; }
        
        public string PostalCode { get; set; }
        
        public string Country { get; set; }
    }
}
