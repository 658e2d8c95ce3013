#pragma warning disable 1591

namespace WorkBook.FinanceAdministration.Logic {
    using System.Xml.Serialization;
    
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("xsd", "4.8.9037.0")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(AnonymousType=true, Namespace="urn:StandardAuditFile-Taxation-Financial:DK")]
    public class AuditFileSourceDocumentsMovementOfGoods {
        
        private string numberOfMovementLinesField;
        
        private decimal totalQuantityReceivedField;
        
        private decimal totalQuantityIssuedField;
        
        private AuditFileSourceDocumentsMovementOfGoodsStockMovement[] stockMovementField;
        
        [System.Xml.Serialization.XmlElementAttribute(DataType="nonNegativeInteger")]
        public string NumberOfMovementLines {
            get {
                return this.numberOfMovementLinesField;
            }
            set {
                this.numberOfMovementLinesField = value;
            }
        }
        
        public decimal TotalQuantityReceived {
            get {
                return this.totalQuantityReceivedField;
            }
            set {
                this.totalQuantityReceivedField = value;
            }
        }
        
        public decimal TotalQuantityIssued {
            get {
                return this.totalQuantityIssuedField;
            }
            set {
                this.totalQuantityIssuedField = value;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute("StockMovement")]
        public AuditFileSourceDocumentsMovementOfGoodsStockMovement[] StockMovement {
            get {
                return this.stockMovementField;
            }
            set {
                this.stockMovementField = value;
            }
        }
    }
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("xsd", "4.8.9037.0")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(AnonymousType=true, Namespace="urn:StandardAuditFile-Taxation-Financial:DK")]
    public class AuditFileSourceDocumentsMovementOfGoodsStockMovement {
        
        private string movementReferenceField;
        
        private System.DateTime movementDateField;
        
        private System.DateTime movementPostingDateField;
        
        private bool movementPostingDateFieldSpecified;
        
        private System.DateTime movementPostingTimeField;
        
        private bool movementPostingTimeFieldSpecified;
        
        private System.DateTime taxPointDateField;
        
        private bool taxPointDateFieldSpecified;
        
        private string movementTypeField;
        
        private string sourceIDField;
        
        private string systemIDField;
        
        private AuditFileSourceDocumentsMovementOfGoodsStockMovementDocumentReference documentReferenceField;
        
        private AuditFileSourceDocumentsMovementOfGoodsStockMovementLine[] lineField;
        
        public string MovementReference {
            get {
                return this.movementReferenceField;
            }
            set {
                this.movementReferenceField = value;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(DataType="date")]
        public System.DateTime MovementDate {
            get {
                return this.movementDateField;
            }
            set {
                this.movementDateField = value;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(DataType="date")]
        public System.DateTime MovementPostingDate {
            get {
                return this.movementPostingDateField;
            }
            set {
                this.movementPostingDateField = value;
            }
        }
        
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool MovementPostingDateSpecified {
            get {
                return this.movementPostingDateFieldSpecified;
            }
            set {
                this.movementPostingDateFieldSpecified = value;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(DataType="time")]
        public System.DateTime MovementPostingTime {
            get {
                return this.movementPostingTimeField;
            }
            set {
                this.movementPostingTimeField = value;
            }
        }
        
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool MovementPostingTimeSpecified {
            get {
                return this.movementPostingTimeFieldSpecified;
            }
            set {
                this.movementPostingTimeFieldSpecified = value;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(DataType="date")]
        public System.DateTime TaxPointDate {
            get {
                return this.taxPointDateField;
            }
            set {
                this.taxPointDateField = value;
            }
        }
        
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool TaxPointDateSpecified {
            get {
                return this.taxPointDateFieldSpecified;
            }
            set {
                this.taxPointDateFieldSpecified = value;
            }
        }
        
        public string MovementType {
            get {
                return this.movementTypeField;
            }
            set {
                this.movementTypeField = value;
            }
        }
        
        public string SourceID {
            get {
                return this.sourceIDField;
            }
            set {
                this.sourceIDField = value;
            }
        }
        
        public string SystemID {
            get {
                return this.systemIDField;
            }
            set {
                this.systemIDField = value;
            }
        }
        
        public AuditFileSourceDocumentsMovementOfGoodsStockMovementDocumentReference DocumentReference {
            get {
                return this.documentReferenceField;
            }
            set {
                this.documentReferenceField = value;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute("Line")]
        public AuditFileSourceDocumentsMovementOfGoodsStockMovementLine[] Line {
            get {
                return this.lineField;
            }
            set {
                this.lineField = value;
            }
        }
    }
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("xsd", "4.8.9037.0")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(AnonymousType=true, Namespace="urn:StandardAuditFile-Taxation-Financial:DK")]
    public class AuditFileSourceDocumentsMovementOfGoodsStockMovementDocumentReference {
        
        private string documentTypeField;
        
        private string documentNumberField;
        
        private string documentLineField;
        
        public string DocumentType {
            get {
                return this.documentTypeField;
            }
            set {
                this.documentTypeField = value;
            }
        }
        
        public string DocumentNumber {
            get {
                return this.documentNumberField;
            }
            set {
                this.documentNumberField = value;
            }
        }
        
        public string DocumentLine {
            get {
                return this.documentLineField;
            }
            set {
                this.documentLineField = value;
            }
        }
    }
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("xsd", "4.8.9037.0")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(AnonymousType=true, Namespace="urn:StandardAuditFile-Taxation-Financial:DK")]
    public class AuditFileSourceDocumentsMovementOfGoodsStockMovementLine {
        
        private string lineNumberField;
        
        private string accountIDField;
        
        private string transactionIDField;
        
        private string customerIDField;
        
        private string supplierIDField;
        
        private ShippingPointStructure shipToField;
        
        private ShippingPointStructure shipFromField;
        
        private string productCodeField;
        
        private string stockAccountNoField;
        
        private decimal quantityField;
        
        private string unitOfMeasureField;
        
        private decimal uOMToUOMPhysicalStockConversionFactorField;
        
        private decimal bookValueField;
        
        private bool bookValueFieldSpecified;
        
        private string movementSubTypeField;
        
        private string movementCommentsField;
        
        private TaxInformationStructure[] taxInformationField;
        
        public string LineNumber {
            get {
                return this.lineNumberField;
            }
            set {
                this.lineNumberField = value;
            }
        }
        
        public string AccountID {
            get {
                return this.accountIDField;
            }
            set {
                this.accountIDField = value;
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
        
        public string CustomerID {
            get {
                return this.customerIDField;
            }
            set {
                this.customerIDField = value;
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
        
        public ShippingPointStructure ShipTo {
            get {
                return this.shipToField;
            }
            set {
                this.shipToField = value;
            }
        }
        
        public ShippingPointStructure ShipFrom {
            get {
                return this.shipFromField;
            }
            set {
                this.shipFromField = value;
            }
        }
        
        public string ProductCode {
            get {
                return this.productCodeField;
            }
            set {
                this.productCodeField = value;
            }
        }
        
        public string StockAccountNo {
            get {
                return this.stockAccountNoField;
            }
            set {
                this.stockAccountNoField = value;
            }
        }
        
        public decimal Quantity {
            get {
                return this.quantityField;
            }
            set {
                this.quantityField = value;
            }
        }
        
        public string UnitOfMeasure {
            get {
                return this.unitOfMeasureField;
            }
            set {
                this.unitOfMeasureField = value;
            }
        }
        
        public decimal UOMToUOMPhysicalStockConversionFactor {
            get {
                return this.uOMToUOMPhysicalStockConversionFactorField;
            }
            set {
                this.uOMToUOMPhysicalStockConversionFactorField = value;
            }
        }
        
        public decimal BookValue {
            get {
                return this.bookValueField;
            }
            set {
                this.bookValueField = value;
            }
        }
        
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool BookValueSpecified {
            get {
                return this.bookValueFieldSpecified;
            }
            set {
                this.bookValueFieldSpecified = value;
            }
        }
        
        public string MovementSubType {
            get {
                return this.movementSubTypeField;
            }
            set {
                this.movementSubTypeField = value;
            }
        }
        
        public string MovementComments {
            get {
                return this.movementCommentsField;
            }
            set {
                this.movementCommentsField = value;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute("TaxInformation")]
        public TaxInformationStructure[] TaxInformation {
            get {
                return this.taxInformationField;
            }
            set {
                this.taxInformationField = value;
            }
        }
    }
}

#pragma warning restore 1591
