#pragma warning disable 1591

namespace WorkBook.FinanceAdministration.Logic {
    using System.Xml.Serialization;
    
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("xsd", "4.8.9037.0")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(AnonymousType=true, Namespace="urn:StandardAuditFile-Taxation-Financial:DK")]
    public class AuditFileSourceDocumentsAssetTransactions {
        
        private string numberOfAssetTransactionsField;
        
        private AuditFileSourceDocumentsAssetTransactionsAssetTransaction[] assetTransactionField;
        
        [System.Xml.Serialization.XmlElementAttribute(DataType="nonNegativeInteger")]
        public string NumberOfAssetTransactions {
            get {
                return this.numberOfAssetTransactionsField;
            }
            set {
                this.numberOfAssetTransactionsField = value;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute("AssetTransaction")]
        public AuditFileSourceDocumentsAssetTransactionsAssetTransaction[] AssetTransaction {
            get {
                return this.assetTransactionField;
            }
            set {
                this.assetTransactionField = value;
            }
        }
    }
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("xsd", "4.8.9037.0")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(AnonymousType=true, Namespace="urn:StandardAuditFile-Taxation-Financial:DK")]
    public class AuditFileSourceDocumentsAssetTransactionsAssetTransaction {
        
        private string assetTransactionIDField;
        
        private string assetIDField;
        
        private string assetTransactionTypeField;
        
        private string descriptionField;
        
        private System.DateTime assetTransactionDateField;
        
        private AuditFileSourceDocumentsAssetTransactionsAssetTransactionSupplier supplierField;
        
        private string transactionIDField;
        
        private AuditFileSourceDocumentsAssetTransactionsAssetTransactionAssetTransactionValuation[] assetTransactionValuationsField;
        
        public string AssetTransactionID {
            get {
                return this.assetTransactionIDField;
            }
            set {
                this.assetTransactionIDField = value;
            }
        }
        
        public string AssetID {
            get {
                return this.assetIDField;
            }
            set {
                this.assetIDField = value;
            }
        }
        
        public string AssetTransactionType {
            get {
                return this.assetTransactionTypeField;
            }
            set {
                this.assetTransactionTypeField = value;
            }
        }
        
        public string Description {
            get {
                return this.descriptionField;
            }
            set {
                this.descriptionField = value;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(DataType="date")]
        public System.DateTime AssetTransactionDate {
            get {
                return this.assetTransactionDateField;
            }
            set {
                this.assetTransactionDateField = value;
            }
        }
        
        public AuditFileSourceDocumentsAssetTransactionsAssetTransactionSupplier Supplier {
            get {
                return this.supplierField;
            }
            set {
                this.supplierField = value;
            }
        }
        
        public string TransactionID {
            get {
                return this.transactionIDField;
            }
            set {
                this.transactionIDField = value;
            }
        }
        
        [System.Xml.Serialization.XmlArrayItemAttribute("AssetTransactionValuation", IsNullable=false)]
        public AuditFileSourceDocumentsAssetTransactionsAssetTransactionAssetTransactionValuation[] AssetTransactionValuations {
            get {
                return this.assetTransactionValuationsField;
            }
            set {
                this.assetTransactionValuationsField = value;
            }
        }
    }
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("xsd", "4.8.9037.0")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(AnonymousType=true, Namespace="urn:StandardAuditFile-Taxation-Financial:DK")]
    public class AuditFileSourceDocumentsAssetTransactionsAssetTransactionSupplier {
        
        private string supplierNameField;
        
        private string supplierIDField;
        
        private AddressStructure postalAddressField;
        
        public string SupplierName {
            get {
                return this.supplierNameField;
            }
            set {
                this.supplierNameField = value;
            }
        }
        
        public string SupplierID {
            get {
                return this.supplierIDField;
            }
            set {
                this.supplierIDField = value;
            }
        }
        
        public AddressStructure PostalAddress {
            get {
                return this.postalAddressField;
            }
            set {
                this.postalAddressField = value;
            }
        }
    }
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("xsd", "4.8.9037.0")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(AnonymousType=true, Namespace="urn:StandardAuditFile-Taxation-Financial:DK")]
    public class AuditFileSourceDocumentsAssetTransactionsAssetTransactionAssetTransactionValuation {
        
        private string assetValuationTypeField;
        
        private decimal acquisitionAndProductionCostsOnTransactionField;
        
        private decimal bookValueOnTransactionField;
        
        private decimal assetTransactionAmountField;
        
        public string AssetValuationType {
            get {
                return this.assetValuationTypeField;
            }
            set {
                this.assetValuationTypeField = value;
            }
        }
        
        public decimal AcquisitionAndProductionCostsOnTransaction {
            get {
                return this.acquisitionAndProductionCostsOnTransactionField;
            }
            set {
                this.acquisitionAndProductionCostsOnTransactionField = value;
            }
        }
        
        public decimal BookValueOnTransaction {
            get {
                return this.bookValueOnTransactionField;
            }
            set {
                this.bookValueOnTransactionField = value;
            }
        }
        
        public decimal AssetTransactionAmount {
            get {
                return this.assetTransactionAmountField;
            }
            set {
                this.assetTransactionAmountField = value;
            }
        }
    }
}

#pragma warning restore 1591
