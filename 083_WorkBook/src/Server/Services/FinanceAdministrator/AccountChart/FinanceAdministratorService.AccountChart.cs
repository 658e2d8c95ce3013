/*
 * Holds one row of a summarized journal-postings result on the client as a RIA Services entity.
 * Each column is kept in a private backing field and exposed through a serializable property.
 * Every setter except PostId follows one path: it returns early when the new value equals the
 * stored one, otherwise it raises the base Entity's changing notice, validates, stores the value
 * and raises the changed notice. PostId is the key, and GetIdentity returns its field, so
 * instances with the same PostId have equal identities. The constructor sets nothing, so values
 * arrive only through the property setters, either when a row is deserialized or when code assigns
 * them.
 */
namespace WorkBook.Server.Services.FinanceAdministrator.AccountChart
{
    /// <summary>
    /// Represents the row from the 'GetFinJournalPostingsDetailsUltraSummerized' query.
    /// </summary>
    [global::System.Runtime.Serialization.DataContractAttribute(Namespace="http://schemas.datacontract.org/2004/07/WorkBook.Server.Services.FinanceAdministrator.Ac" +        "countChart")]
    public sealed class GetFinJournalPostingsDetailsUltraSummerizedResult : global::System.ServiceModel.DomainServices.Client.Entity {
        
        /// <summary>
        /// Backing fields are declared in ordinal name order, matching the order of the properties
        /// below. Each field holds null until its setter assigns it, because the constructor leaves
        /// every field at its default.
        /// </summary>
        private string _accDesc;
        
        private System.Nullable<int> _accId;
        
        private string _accNo;
        
        /// <summary>
        /// Amount, AmountCr and AmountDb are stored independently as nullable decimals. Nothing in
        /// this class computes one from the others, so setting any one of them leaves the other two
        /// exactly as they were.
        /// </summary>
        private System.Nullable<decimal> _amount;
        
        private System.Nullable<decimal> _amountCr;
        
        private System.Nullable<decimal> _amountDb;
        
        private System.Nullable<int> _compId;
        
        /// <summary>
        /// First of 35 numbered id fields, DimDtlId1 through DimDtlId35. Text ordering places 10
        /// through 19 after 1, then 2, then 20 through 29, then 3, then 30 through 35, then 4
        /// through 9. When adding or checking a slot, search by its full name rather than expecting
        /// numeric order.
        /// </summary>
        private System.Nullable<int> _dimDtlId1;
        
        private System.Nullable<int> _dimDtlId10;
        
        private System.Nullable<int> _dimDtlId11;
        
        private System.Nullable<int> _dimDtlId12;
        
        private System.Nullable<int> _dimDtlId13;
        
        private System.Nullable<int> _dimDtlId14;
        
        private System.Nullable<int> _dimDtlId15;
        
        private System.Nullable<int> _dimDtlId16;
        
        private System.Nullable<int> _dimDtlId17;
        
        private System.Nullable<int> _dimDtlId18;
        
        private System.Nullable<int> _dimDtlId19;
        
        private System.Nullable<int> _dimDtlId2;
        
        private System.Nullable<int> _dimDtlId20;
        
        private System.Nullable<int> _dimDtlId21;
        
        private System.Nullable<int> _dimDtlId22;
        
        private System.Nullable<int> _dimDtlId23;
        
        private System.Nullable<int> _dimDtlId24;
        
        private System.Nullable<int> _dimDtlId25;
        
        private System.Nullable<int> _dimDtlId26;
        
        private System.Nullable<int> _dimDtlId27;
        
        private System.Nullable<int> _dimDtlId28;
        
        private System.Nullable<int> _dimDtlId29;
        
        private System.Nullable<int> _dimDtlId3;
        
        private System.Nullable<int> _dimDtlId30;
        
        private System.Nullable<int> _dimDtlId31;
        
        private System.Nullable<int> _dimDtlId32;
        
        private System.Nullable<int> _dimDtlId33;
        
        private System.Nullable<int> _dimDtlId34;
        
        private System.Nullable<int> _dimDtlId35;
        
        private System.Nullable<int> _dimDtlId4;
        
        private System.Nullable<int> _dimDtlId5;
        
        private System.Nullable<int> _dimDtlId6;
        
        private System.Nullable<int> _dimDtlId7;
        
        private System.Nullable<int> _dimDtlId8;
        
        private System.Nullable<int> _dimDtlId9;
        
        /// <summary>
        /// The 35 text fields mirror the id fields slot for slot and follow the same text ordering.
        /// Nothing here links a text to the id with the same number, so keeping each pair
        /// consistent is up to whoever fills the row.
        /// </summary>
        private string _dimDtlText1;
        
        private string _dimDtlText10;
        
        private string _dimDtlText11;
        
        private string _dimDtlText12;
        
        private string _dimDtlText13;
        
        private string _dimDtlText14;
        
        private string _dimDtlText15;
        
        private string _dimDtlText16;
        
        private string _dimDtlText17;
        
        private string _dimDtlText18;
        
        private string _dimDtlText19;
        
        private string _dimDtlText2;
        
        private string _dimDtlText20;
        
        private string _dimDtlText21;
        
        private string _dimDtlText22;
        
        private string _dimDtlText23;
        
        private string _dimDtlText24;
        
        private string _dimDtlText25;
        
        private string _dimDtlText26;
        
        private string _dimDtlText27;
        
        private string _dimDtlText28;
        
        private string _dimDtlText29;
        
        private string _dimDtlText3;
        
        private string _dimDtlText30;
        
        private string _dimDtlText31;
        
        private string _dimDtlText32;
        
        private string _dimDtlText33;
        
        private string _dimDtlText34;
        
        private string _dimDtlText35;
        
        private string _dimDtlText4;
        
        private string _dimDtlText5;
        
        private string _dimDtlText6;
        
        private string _dimDtlText7;
        
        private string _dimDtlText8;
        
        private string _dimDtlText9;
        
        private System.Nullable<int> _empId;
        
        private string _empName;
        
        private System.Nullable<int> _journNo;
        
        /// <summary>
        /// Backs the key property. GetIdentity reads this field directly rather than going through
        /// the PostId property.
        /// </summary>
        private System.Nullable<int> _postId;
        
        private System.Nullable<int> _refId;
        
        private System.Nullable<int> _refSubType;
        
        private System.Nullable<int> _refType;
        
        private string _refTypeDescr;
        
        private string _txt;
        
        private System.Nullable<decimal> _vatRefAmt;
        
        private string _vouchNo;
        
        /// <summary>
        /// Takes no arguments and does nothing, so every field keeps its default null. A fresh
        /// instance therefore has a null PostId, and GetIdentity returns null until the key is
        /// assigned.
        /// </summary>
        public GetFinJournalPostingsDetailsUltraSummerizedResult() {
        }
        
        /// <summary>
        /// DataMember is given no Name, so the serialized member name is the property name,
        /// AccDesc. Renaming the property also renames the member on the wire.
        /// </summary>
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public string AccDesc {
            get {
                // Returns the stored reference unchanged. The getter never substitutes an empty
                // string for null, so callers must handle null themselves.
                return this._accDesc;
            }
            set {
                // String inequality compares contents ordinally and is case-sensitive. An equal
                // string held in a different instance makes the setter a no-op, while a change
                // such as Cash to cash counts as a change and runs the full sequence.
                if ((this._accDesc != value)) {
                    // Raised before validation and assignment, so the base Entity is told a data
                    // member is about to change while the old value is still in the field.
                    this.RaiseDataMemberChanging("AccDesc");
                    // Validation runs after the changing notice but before the field is written.
                    // If it throws, the assignment and the changed notice are both skipped and the
                    // old value stays in place.
                    this.ValidateProperty("AccDesc", value);
                    this._accDesc = value;
                    // Raised only after the field holds the new value, so any handler that reads
                    // AccDesc at this point sees the updated text.
                    this.RaiseDataMemberChanged("AccDesc");
                }
            }
        }
        
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public System.Nullable<int> AccId {
            get {
                // Returns null until a value has been assigned, because the constructor sets
                // nothing.
                return this._accId;
            }
            set {
                // Uses lifted inequality on Nullable<int>. Null against null is equal and raises
                // nothing, null against 0 differs, and 7 against 7 is equal. So clearing an id
                // that is already null does nothing, and no notices are raised.
                if ((this._accId != value)) {
                    this.RaiseDataMemberChanging("AccId");
                    this.ValidateProperty("AccId", value);
                    this._accId = value;
                    this.RaiseDataMemberChanged("AccId");
                }
            }
        }
        
        /// <summary>
        /// Account number kept as text, so leading zeros survive. The ordinal comparison in the
        /// setter treats 0100 and 100 as different values and raises notices when one replaces the
        /// other.
        /// </summary>
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public string AccNo {
            get {
                return this._accNo;
            }
            set {
                if ((this._accNo != value)) {
                    this.RaiseDataMemberChanging("AccNo");
                    this.ValidateProperty("AccNo", value);
                    // Stores the reference passed in. Later equality checks compare string
                    // contents, not references.
                    this._accNo = value;
                    this.RaiseDataMemberChanged("AccNo");
                }
            }
        }
        
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public System.Nullable<decimal> Amount {
            get {
                return this._amount;
            }
            set {
                // Decimal equality compares numeric value, not scale. With 1.0 stored, assigning
                // 1.00 finds them equal, raises nothing and keeps 1.0. The number of decimals a
                // view shows can therefore stay that of the earlier value.
                if ((this._amount != value)) {
                    this.RaiseDataMemberChanging("Amount");
                    this.ValidateProperty("Amount", value);
                    this._amount = value;
                    this.RaiseDataMemberChanged("Amount");
                }
            }
        }
        
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public System.Nullable<decimal> AmountCr {
            get {
                return this._amountCr;
            }
            set {
                // Null is never equal to a value, even zero. So replacing null with 0 counts as a
                // change and runs validation and both notices, while replacing 0 with 0.00 does
                // not.
                if ((this._amountCr != value)) {
                    this.RaiseDataMemberChanging("AmountCr");
                    this.ValidateProperty("AmountCr", value);
                    this._amountCr = value;
                    this.RaiseDataMemberChanged("AmountCr");
                }
            }
        }
        
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public System.Nullable<decimal> AmountDb {
            get {
                return this._amountDb;
            }
            set {
                if ((this._amountDb != value)) {
                    this.RaiseDataMemberChanging("AmountDb");
                    // The value is passed as object. A null Nullable<decimal> boxes to a plain
                    // null reference and a set one boxes to a decimal, so validation sees either
                    // null or a decimal, never a nullable wrapper.
                    this.ValidateProperty("AmountDb", value);
                    this._amountDb = value;
                    this.RaiseDataMemberChanged("AmountDb");
                }
            }
        }
        
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public System.Nullable<int> CompId {
            get {
                return this._compId;
            }
            set {
                if ((this._compId != value)) {
                    this.RaiseDataMemberChanging("CompId");
                    // The property name is passed as a string literal in three places within this
                    // setter, and the compiler does not check them. After a rename, all three must
                    // be updated to the new name by hand.
                    this.ValidateProperty("CompId", value);
                    this._compId = value;
                    this.RaiseDataMemberChanged("CompId");
                }
            }
        }
        
        /// <summary>
        /// Each DimDtlIdN property has the same shape as AccId and reads and writes only the field
        /// with its own number. DimDtlId1 has no connection to DimDtlText1 in this class.
        /// </summary>
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public System.Nullable<int> DimDtlId1 {
            get {
                return this._dimDtlId1;
            }
            set {
                // Setting 12 when 12 is stored returns at this test without notices. Setting 12
                // when null is stored runs the changing notice, validation, assignment and the
                // changed notice, in that order.
                if ((this._dimDtlId1 != value)) {
                    this.RaiseDataMemberChanging("DimDtlId1");
                    this.ValidateProperty("DimDtlId1", value);
                    this._dimDtlId1 = value;
                    this.RaiseDataMemberChanged("DimDtlId1");
                }
            }
        }
        
        /// <summary>
        /// Comes directly after DimDtlId1 because members follow text order. It maps only to
        /// _dimDtlId10; there is no array or index behind the slots, so each one is reached by
        /// name.
        /// </summary>
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public System.Nullable<int> DimDtlId10 {
            get {
                return this._dimDtlId10;
            }
            set {
                // Assigning the value already held, such as 40 over 40, exits here, so validation
                // does not run and no handler is notified.
                if ((this._dimDtlId10 != value)) {
                    this.RaiseDataMemberChanging("DimDtlId10");
                    this.ValidateProperty("DimDtlId10", value);
                    this._dimDtlId10 = value;
                    this.RaiseDataMemberChanged("DimDtlId10");
                }
            }
        }
        
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public System.Nullable<int> DimDtlId11 {
            get {
                return this._dimDtlId11;
            }
            set {
                if ((this._dimDtlId11 != value)) {
                    this.RaiseDataMemberChanging("DimDtlId11");
                    this.ValidateProperty("DimDtlId11", value);
                    this._dimDtlId11 = value;
                    this.RaiseDataMemberChanged("DimDtlId11");
                }
            }
        }
        
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public System.Nullable<int> DimDtlId12 {
            get {
                return this._dimDtlId12;
            }
            set {
                if ((this._dimDtlId12 != value)) {
                    this.RaiseDataMemberChanging("DimDtlId12");
                    this.ValidateProperty("DimDtlId12", value);
                    this._dimDtlId12 = value;
                    this.RaiseDataMemberChanged("DimDtlId12");
                }
            }
        }
        
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public System.Nullable<int> DimDtlId13 {
            get {
                return this._dimDtlId13;
            }
            set {
                if ((this._dimDtlId13 != value)) {
                    this.RaiseDataMemberChanging("DimDtlId13");
                    this.ValidateProperty("DimDtlId13", value);
                    this._dimDtlId13 = value;
                    this.RaiseDataMemberChanged("DimDtlId13");
                }
            }
        }
        
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public System.Nullable<int> DimDtlId14 {
            get {
                return this._dimDtlId14;
            }
            set {
                if ((this._dimDtlId14 != value)) {
                    this.RaiseDataMemberChanging("DimDtlId14");
                    this.ValidateProperty("DimDtlId14", value);
                    this._dimDtlId14 = value;
                    this.RaiseDataMemberChanged("DimDtlId14");
                }
            }
        }
        
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public System.Nullable<int> DimDtlId15 {
            get {
                return this._dimDtlId15;
            }
            set {
                if ((this._dimDtlId15 != value)) {
                    this.RaiseDataMemberChanging("DimDtlId15");
                    this.ValidateProperty("DimDtlId15", value);
                    this._dimDtlId15 = value;
                    this.RaiseDataMemberChanged("DimDtlId15");
                }
            }
        }
        
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public System.Nullable<int> DimDtlId16 {
            get {
                return this._dimDtlId16;
            }
            set {
                if ((this._dimDtlId16 != value)) {
                    this.RaiseDataMemberChanging("DimDtlId16");
                    this.ValidateProperty("DimDtlId16", value);
                    this._dimDtlId16 = value;
                    this.RaiseDataMemberChanged("DimDtlId16");
                }
            }
        }
        
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public System.Nullable<int> DimDtlId17 {
            get {
                return this._dimDtlId17;
            }
            set {
                if ((this._dimDtlId17 != value)) {
                    this.RaiseDataMemberChanging("DimDtlId17");
                    this.ValidateProperty("DimDtlId17", value);
                    this._dimDtlId17 = value;
                    this.RaiseDataMemberChanged("DimDtlId17");
                }
            }
        }
        
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public System.Nullable<int> DimDtlId18 {
            get {
                return this._dimDtlId18;
            }
            set {
                if ((this._dimDtlId18 != value)) {
                    this.RaiseDataMemberChanging("DimDtlId18");
                    this.ValidateProperty("DimDtlId18", value);
                    this._dimDtlId18 = value;
                    this.RaiseDataMemberChanged("DimDtlId18");
                }
            }
        }
        
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public System.Nullable<int> DimDtlId19 {
            get {
                return this._dimDtlId19;
            }
            set {
                if ((this._dimDtlId19 != value)) {
                    this.RaiseDataMemberChanging("DimDtlId19");
                    this.ValidateProperty("DimDtlId19", value);
                    this._dimDtlId19 = value;
                    this.RaiseDataMemberChanged("DimDtlId19");
                }
            }
        }
        
        /// <summary>
        /// Listed after DimDtlId19 in this sorted layout, but slot 2 still maps to its own field,
        /// _dimDtlId2.
        /// </summary>
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public System.Nullable<int> DimDtlId2 {
            get {
                return this._dimDtlId2;
            }
            set {
                if ((this._dimDtlId2 != value)) {
                    this.RaiseDataMemberChanging("DimDtlId2");
                    this.ValidateProperty("DimDtlId2", value);
                    this._dimDtlId2 = value;
                    this.RaiseDataMemberChanged("DimDtlId2");
                }
            }
        }
        
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public System.Nullable<int> DimDtlId20 {
            get {
                return this._dimDtlId20;
            }
            set {
                if ((this._dimDtlId20 != value)) {
                    this.RaiseDataMemberChanging("DimDtlId20");
                    this.ValidateProperty("DimDtlId20", value);
                    this._dimDtlId20 = value;
                    this.RaiseDataMemberChanged("DimDtlId20");
                }
            }
        }
        
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public System.Nullable<int> DimDtlId21 {
            get {
                return this._dimDtlId21;
            }
            set {
                if ((this._dimDtlId21 != value)) {
                    this.RaiseDataMemberChanging("DimDtlId21");
                    this.ValidateProperty("DimDtlId21", value);
                    this._dimDtlId21 = value;
                    this.RaiseDataMemberChanged("DimDtlId21");
                }
            }
        }
        
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public System.Nullable<int> DimDtlId22 {
            get {
                return this._dimDtlId22;
            }
            set {
                if ((this._dimDtlId22 != value)) {
                    this.RaiseDataMemberChanging("DimDtlId22");
                    this.ValidateProperty("DimDtlId22", value);
                    this._dimDtlId22 = value;
                    this.RaiseDataMemberChanged("DimDtlId22");
                }
            }
        }
        
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public System.Nullable<int> DimDtlId23 {
            get {
                return this._dimDtlId23;
            }
            set {
                if ((this._dimDtlId23 != value)) {
                    this.RaiseDataMemberChanging("DimDtlId23");
                    this.ValidateProperty("DimDtlId23", value);
                    this._dimDtlId23 = value;
                    this.RaiseDataMemberChanged("DimDtlId23");
                }
            }
        }
        
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public System.Nullable<int> DimDtlId24 {
            get {
                return this._dimDtlId24;
            }
            set {
                if ((this._dimDtlId24 != value)) {
                    this.RaiseDataMemberChanging("DimDtlId24");
                    this.ValidateProperty("DimDtlId24", value);
                    this._dimDtlId24 = value;
                    this.RaiseDataMemberChanged("DimDtlId24");
                }
            }
        }
        
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public System.Nullable<int> DimDtlId25 {
            get {
                return this._dimDtlId25;
            }
            set {
                if ((this._dimDtlId25 != value)) {
                    this.RaiseDataMemberChanging("DimDtlId25");
                    this.ValidateProperty("DimDtlId25", value);
                    this._dimDtlId25 = value;
                    this.RaiseDataMemberChanged("DimDtlId25");
                }
            }
        }
        
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public System.Nullable<int> DimDtlId26 {
            get {
                return this._dimDtlId26;
            }
            set {
                if ((this._dimDtlId26 != value)) {
                    this.RaiseDataMemberChanging("DimDtlId26");
                    this.ValidateProperty("DimDtlId26", value);
                    this._dimDtlId26 = value;
                    this.RaiseDataMemberChanged("DimDtlId26");
                }
            }
        }
        
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public System.Nullable<int> DimDtlId27 {
            get {
                return this._dimDtlId27;
            }
            set {
                if ((this._dimDtlId27 != value)) {
                    this.RaiseDataMemberChanging("DimDtlId27");
                    this.ValidateProperty("DimDtlId27", value);
                    this._dimDtlId27 = value;
                    this.RaiseDataMemberChanged("DimDtlId27");
                }
            }
        }
        
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public System.Nullable<int> DimDtlId28 {
            get {
                return this._dimDtlId28;
            }
            set {
                if ((this._dimDtlId28 != value)) {
                    this.RaiseDataMemberChanging("DimDtlId28");
                    this.ValidateProperty("DimDtlId28", value);
                    this._dimDtlId28 = value;
                    this.RaiseDataMemberChanged("DimDtlId28");
                }
            }
        }
        
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public System.Nullable<int> DimDtlId29 {
            get {
                return this._dimDtlId29;
            }
            set {
                if ((this._dimDtlId29 != value)) {
                    this.RaiseDataMemberChanging("DimDtlId29");
                    this.ValidateProperty("DimDtlId29", value);
                    this._dimDtlId29 = value;
                    this.RaiseDataMemberChanged("DimDtlId29");
                }
            }
        }
        
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public System.Nullable<int> DimDtlId3 {
            get {
                return this._dimDtlId3;
            }
            set {
                if ((this._dimDtlId3 != value)) {
                    this.RaiseDataMemberChanging("DimDtlId3");
                    this.ValidateProperty("DimDtlId3", value);
                    this._dimDtlId3 = value;
                    this.RaiseDataMemberChanged("DimDtlId3");
                }
            }
        }
        
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public System.Nullable<int> DimDtlId30 {
            get {
                return this._dimDtlId30;
            }
            set {
                if ((this._dimDtlId30 != value)) {
                    this.RaiseDataMemberChanging("DimDtlId30");
                    this.ValidateProperty("DimDtlId30", value);
                    this._dimDtlId30 = value;
                    this.RaiseDataMemberChanged("DimDtlId30");
                }
            }
        }
        
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public System.Nullable<int> DimDtlId31 {
            get {
                return this._dimDtlId31;
            }
            set {
                if ((this._dimDtlId31 != value)) {
                    this.RaiseDataMemberChanging("DimDtlId31");
                    this.ValidateProperty("DimDtlId31", value);
                    this._dimDtlId31 = value;
                    this.RaiseDataMemberChanged("DimDtlId31");
                }
            }
        }
        
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public System.Nullable<int> DimDtlId32 {
            get {
                return this._dimDtlId32;
            }
            set {
                if ((this._dimDtlId32 != value)) {
                    this.RaiseDataMemberChanging("DimDtlId32");
                    this.ValidateProperty("DimDtlId32", value);
                    this._dimDtlId32 = value;
                    this.RaiseDataMemberChanged("DimDtlId32");
                }
            }
        }
        
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public System.Nullable<int> DimDtlId33 {
            get {
                return this._dimDtlId33;
            }
            set {
                if ((this._dimDtlId33 != value)) {
                    this.RaiseDataMemberChanging("DimDtlId33");
                    this.ValidateProperty("DimDtlId33", value);
                    this._dimDtlId33 = value;
                    this.RaiseDataMemberChanged("DimDtlId33");
                }
            }
        }
        
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public System.Nullable<int> DimDtlId34 {
            get {
                return this._dimDtlId34;
            }
            set {
                if ((this._dimDtlId34 != value)) {
                    this.RaiseDataMemberChanging("DimDtlId34");
                    this.ValidateProperty("DimDtlId34", value);
                    this._dimDtlId34 = value;
                    this.RaiseDataMemberChanged("DimDtlId34");
                }
            }
        }
        
        /// <summary>
        /// Highest numbered id slot. Id properties run from 1 to 35 with none missing, and there is
        /// no property for 36.
        /// </summary>
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public System.Nullable<int> DimDtlId35 {
            get {
                return this._dimDtlId35;
            }
            set {
                if ((this._dimDtlId35 != value)) {
                    this.RaiseDataMemberChanging("DimDtlId35");
                    this.ValidateProperty("DimDtlId35", value);
                    this._dimDtlId35 = value;
                    this.RaiseDataMemberChanged("DimDtlId35");
                }
            }
        }
        
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public System.Nullable<int> DimDtlId4 {
            get {
                return this._dimDtlId4;
            }
            set {
                if ((this._dimDtlId4 != value)) {
                    this.RaiseDataMemberChanging("DimDtlId4");
                    this.ValidateProperty("DimDtlId4", value);
                    this._dimDtlId4 = value;
                    this.RaiseDataMemberChanged("DimDtlId4");
                }
            }
        }
        
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public System.Nullable<int> DimDtlId5 {
            get {
                return this._dimDtlId5;
            }
            set {
                if ((this._dimDtlId5 != value)) {
                    this.RaiseDataMemberChanging("DimDtlId5");
                    this.ValidateProperty("DimDtlId5", value);
                    this._dimDtlId5 = value;
                    this.RaiseDataMemberChanged("DimDtlId5");
                }
            }
        }
        
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public System.Nullable<int> DimDtlId6 {
            get {
                return this._dimDtlId6;
            }
            set {
                if ((this._dimDtlId6 != value)) {
                    this.RaiseDataMemberChanging("DimDtlId6");
                    this.ValidateProperty("DimDtlId6", value);
                    this._dimDtlId6 = value;
                    this.RaiseDataMemberChanged("DimDtlId6");
                }
            }
        }
        
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public System.Nullable<int> DimDtlId7 {
            get {
                return this._dimDtlId7;
            }
            set {
                if ((this._dimDtlId7 != value)) {
                    this.RaiseDataMemberChanging("DimDtlId7");
                    this.ValidateProperty("DimDtlId7", value);
                    this._dimDtlId7 = value;
                    this.RaiseDataMemberChanged("DimDtlId7");
                }
            }
        }
        
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public System.Nullable<int> DimDtlId8 {
            get {
                return this._dimDtlId8;
            }
            set {
                if ((this._dimDtlId8 != value)) {
                    this.RaiseDataMemberChanging("DimDtlId8");
                    this.ValidateProperty("DimDtlId8", value);
                    this._dimDtlId8 = value;
                    this.RaiseDataMemberChanged("DimDtlId8");
                }
            }
        }
        
        /// <summary>
        /// Last id property in text order, because 9 sorts after 4 through 8 and after every
        /// two-digit number.
        /// </summary>
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public System.Nullable<int> DimDtlId9 {
            get {
                return this._dimDtlId9;
            }
            set {
                if ((this._dimDtlId9 != value)) {
                    this.RaiseDataMemberChanging("DimDtlId9");
                    this.ValidateProperty("DimDtlId9", value);
                    this._dimDtlId9 = value;
                    this.RaiseDataMemberChanged("DimDtlId9");
                }
            }
        }
        
        /// <summary>
        /// Text counterpart of slot 1. The setter's ordinal comparison treats null and an empty
        /// string as different, so replacing null with an empty string raises both notices and
        /// stores the empty string.
        /// </summary>
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public string DimDtlText1 {
            get {
                return this._dimDtlText1;
            }
            set {
                if ((this._dimDtlText1 != value)) {
                    this.RaiseDataMemberChanging("DimDtlText1");
                    this.ValidateProperty("DimDtlText1", value);
                    this._dimDtlText1 = value;
                    this.RaiseDataMemberChanged("DimDtlText1");
                }
            }
        }
        
        /// <summary>
        /// Sits right after DimDtlText1 because the members follow text order. Like the id slots,
        /// it is reached only through its own field.
        /// </summary>
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public string DimDtlText10 {
            get {
                return this._dimDtlText10;
            }
            set {
                if ((this._dimDtlText10 != value)) {
                    this.RaiseDataMemberChanging("DimDtlText10");
                    this.ValidateProperty("DimDtlText10", value);
                    this._dimDtlText10 = value;
                    this.RaiseDataMemberChanged("DimDtlText10");
                }
            }
        }
        
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public string DimDtlText11 {
            get {
                return this._dimDtlText11;
            }
            set {
                if ((this._dimDtlText11 != value)) {
                    this.RaiseDataMemberChanging("DimDtlText11");
                    this.ValidateProperty("DimDtlText11", value);
                    this._dimDtlText11 = value;
                    this.RaiseDataMemberChanged("DimDtlText11");
                }
            }
        }
        
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public string DimDtlText12 {
            get {
                return this._dimDtlText12;
            }
            set {
                if ((this._dimDtlText12 != value)) {
                    this.RaiseDataMemberChanging("DimDtlText12");
                    this.ValidateProperty("DimDtlText12", value);
                    this._dimDtlText12 = value;
                    this.RaiseDataMemberChanged("DimDtlText12");
                }
            }
        }
        
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public string DimDtlText13 {
            get {
                return this._dimDtlText13;
            }
            set {
                if ((this._dimDtlText13 != value)) {
                    this.RaiseDataMemberChanging("DimDtlText13");
                    this.ValidateProperty("DimDtlText13", value);
                    this._dimDtlText13 = value;
                    this.RaiseDataMemberChanged("DimDtlText13");
                }
            }
        }
        
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public string DimDtlText14 {
            get {
                return this._dimDtlText14;
            }
            set {
                if ((this._dimDtlText14 != value)) {
                    this.RaiseDataMemberChanging("DimDtlText14");
                    this.ValidateProperty("DimDtlText14", value);
                    this._dimDtlText14 = value;
                    this.RaiseDataMemberChanged("DimDtlText14");
                }
            }
        }
        
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public string DimDtlText15 {
            get {
                return this._dimDtlText15;
            }
            set {
                if ((this._dimDtlText15 != value)) {
                    this.RaiseDataMemberChanging("DimDtlText15");
                    this.ValidateProperty("DimDtlText15", value);
                    this._dimDtlText15 = value;
                    this.RaiseDataMemberChanged("DimDtlText15");
                }
            }
        }
        
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public string DimDtlText16 {
            get {
                return this._dimDtlText16;
            }
            set {
                if ((this._dimDtlText16 != value)) {
                    this.RaiseDataMemberChanging("DimDtlText16");
                    this.ValidateProperty("DimDtlText16", value);
                    this._dimDtlText16 = value;
                    this.RaiseDataMemberChanged("DimDtlText16");
                }
            }
        }
        
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public string DimDtlText17 {
            get {
                return this._dimDtlText17;
            }
            set {
                if ((this._dimDtlText17 != value)) {
                    this.RaiseDataMemberChanging("DimDtlText17");
                    this.ValidateProperty("DimDtlText17", value);
                    this._dimDtlText17 = value;
                    this.RaiseDataMemberChanged("DimDtlText17");
                }
            }
        }
        
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public string DimDtlText18 {
            get {
                return this._dimDtlText18;
            }
            set {
                if ((this._dimDtlText18 != value)) {
                    this.RaiseDataMemberChanging("DimDtlText18");
                    this.ValidateProperty("DimDtlText18", value);
                    this._dimDtlText18 = value;
                    this.RaiseDataMemberChanged("DimDtlText18");
                }
            }
        }
        
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public string DimDtlText19 {
            get {
                return this._dimDtlText19;
            }
            set {
                if ((this._dimDtlText19 != value)) {
                    this.RaiseDataMemberChanging("DimDtlText19");
                    this.ValidateProperty("DimDtlText19", value);
                    this._dimDtlText19 = value;
                    this.RaiseDataMemberChanged("DimDtlText19");
                }
            }
        }
        
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public string DimDtlText2 {
            get {
                return this._dimDtlText2;
            }
            set {
                if ((this._dimDtlText2 != value)) {
                    this.RaiseDataMemberChanging("DimDtlText2");
                    this.ValidateProperty("DimDtlText2", value);
                    this._dimDtlText2 = value;
                    this.RaiseDataMemberChanged("DimDtlText2");
                }
            }
        }
        
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public string DimDtlText20 {
            get {
                return this._dimDtlText20;
            }
            set {
                if ((this._dimDtlText20 != value)) {
                    this.RaiseDataMemberChanging("DimDtlText20");
                    this.ValidateProperty("DimDtlText20", value);
                    this._dimDtlText20 = value;
                    this.RaiseDataMemberChanged("DimDtlText20");
                }
            }
        }
        
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public string DimDtlText21 {
            get {
                return this._dimDtlText21;
            }
            set {
                if ((this._dimDtlText21 != value)) {
                    this.RaiseDataMemberChanging("DimDtlText21");
                    this.ValidateProperty("DimDtlText21", value);
                    this._dimDtlText21 = value;
                    this.RaiseDataMemberChanged("DimDtlText21");
                }
            }
        }
        
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public string DimDtlText22 {
            get {
                return this._dimDtlText22;
            }
            set {
                if ((this._dimDtlText22 != value)) {
                    this.RaiseDataMemberChanging("DimDtlText22");
                    this.ValidateProperty("DimDtlText22", value);
                    this._dimDtlText22 = value;
                    this.RaiseDataMemberChanged("DimDtlText22");
                }
            }
        }
        
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public string DimDtlText23 {
            get {
                return this._dimDtlText23;
            }
            set {
                if ((this._dimDtlText23 != value)) {
                    this.RaiseDataMemberChanging("DimDtlText23");
                    this.ValidateProperty("DimDtlText23", value);
                    this._dimDtlText23 = value;
                    this.RaiseDataMemberChanged("DimDtlText23");
                }
            }
        }
        
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public string DimDtlText24 {
            get {
                return this._dimDtlText24;
            }
            set {
                if ((this._dimDtlText24 != value)) {
                    this.RaiseDataMemberChanging("DimDtlText24");
                    this.ValidateProperty("DimDtlText24", value);
                    this._dimDtlText24 = value;
                    this.RaiseDataMemberChanged("DimDtlText24");
                }
            }
        }
        
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public string DimDtlText25 {
            get {
                return this._dimDtlText25;
            }
            set {
                if ((this._dimDtlText25 != value)) {
                    this.RaiseDataMemberChanging("DimDtlText25");
                    this.ValidateProperty("DimDtlText25", value);
                    this._dimDtlText25 = value;
                    this.RaiseDataMemberChanged("DimDtlText25");
                }
            }
        }
        
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public string DimDtlText26 {
            get {
                return this._dimDtlText26;
            }
            set {
                if ((this._dimDtlText26 != value)) {
                    this.RaiseDataMemberChanging("DimDtlText26");
                    this.ValidateProperty("DimDtlText26", value);
                    this._dimDtlText26 = value;
                    this.RaiseDataMemberChanged("DimDtlText26");
                }
            }
        }
        
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public string DimDtlText27 {
            get {
                return this._dimDtlText27;
            }
            set {
                if ((this._dimDtlText27 != value)) {
                    this.RaiseDataMemberChanging("DimDtlText27");
                    this.ValidateProperty("DimDtlText27", value);
                    this._dimDtlText27 = value;
                    this.RaiseDataMemberChanged("DimDtlText27");
                }
            }
        }
        
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public string DimDtlText28 {
            get {
                return this._dimDtlText28;
            }
            set {
                if ((this._dimDtlText28 != value)) {
                    this.RaiseDataMemberChanging("DimDtlText28");
                    this.ValidateProperty("DimDtlText28", value);
                    this._dimDtlText28 = value;
                    this.RaiseDataMemberChanged("DimDtlText28");
                }
            }
        }
        
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public string DimDtlText29 {
            get {
                return this._dimDtlText29;
            }
            set {
                if ((this._dimDtlText29 != value)) {
                    this.RaiseDataMemberChanging("DimDtlText29");
                    this.ValidateProperty("DimDtlText29", value);
                    this._dimDtlText29 = value;
                    this.RaiseDataMemberChanged("DimDtlText29");
                }
            }
        }
        
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public string DimDtlText3 {
            get {
                return this._dimDtlText3;
            }
            set {
                if ((this._dimDtlText3 != value)) {
                    this.RaiseDataMemberChanging("DimDtlText3");
                    this.ValidateProperty("DimDtlText3", value);
                    this._dimDtlText3 = value;
                    this.RaiseDataMemberChanged("DimDtlText3");
                }
            }
        }
        
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public string DimDtlText30 {
            get {
                return this._dimDtlText30;
            }
            set {
                if ((this._dimDtlText30 != value)) {
                    this.RaiseDataMemberChanging("DimDtlText30");
                    this.ValidateProperty("DimDtlText30", value);
                    this._dimDtlText30 = value;
                    this.RaiseDataMemberChanged("DimDtlText30");
                }
            }
        }
        
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public string DimDtlText31 {
            get {
                return this._dimDtlText31;
            }
            set {
                if ((this._dimDtlText31 != value)) {
                    this.RaiseDataMemberChanging("DimDtlText31");
                    this.ValidateProperty("DimDtlText31", value);
                    this._dimDtlText31 = value;
                    this.RaiseDataMemberChanged("DimDtlText31");
                }
            }
        }
        
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public string DimDtlText32 {
            get {
                return this._dimDtlText32;
            }
            set {
                if ((this._dimDtlText32 != value)) {
                    this.RaiseDataMemberChanging("DimDtlText32");
                    this.ValidateProperty("DimDtlText32", value);
                    this._dimDtlText32 = value;
                    this.RaiseDataMemberChanged("DimDtlText32");
                }
            }
        }
        
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public string DimDtlText33 {
            get {
                return this._dimDtlText33;
            }
            set {
                if ((this._dimDtlText33 != value)) {
                    this.RaiseDataMemberChanging("DimDtlText33");
                    this.ValidateProperty("DimDtlText33", value);
                    this._dimDtlText33 = value;
                    this.RaiseDataMemberChanged("DimDtlText33");
                }
            }
        }
        
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public string DimDtlText34 {
            get {
                return this._dimDtlText34;
            }
            set {
                if ((this._dimDtlText34 != value)) {
                    this.RaiseDataMemberChanging("DimDtlText34");
                    this.ValidateProperty("DimDtlText34", value);
                    this._dimDtlText34 = value;
                    this.RaiseDataMemberChanged("DimDtlText34");
                }
            }
        }
        
        /// <summary>
        /// Last numbered text slot. Texts, like ids, run from 1 to 35 with none missing.
        /// </summary>
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public string DimDtlText35 {
            get {
                return this._dimDtlText35;
            }
            set {
                if ((this._dimDtlText35 != value)) {
                    this.RaiseDataMemberChanging("DimDtlText35");
                    this.ValidateProperty("DimDtlText35", value);
                    this._dimDtlText35 = value;
                    this.RaiseDataMemberChanged("DimDtlText35");
                }
            }
        }
        
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public string DimDtlText4 {
            get {
                return this._dimDtlText4;
            }
            set {
                if ((this._dimDtlText4 != value)) {
                    this.RaiseDataMemberChanging("DimDtlText4");
                    this.ValidateProperty("DimDtlText4", value);
                    this._dimDtlText4 = value;
                    this.RaiseDataMemberChanged("DimDtlText4");
                }
            }
        }
        
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public string DimDtlText5 {
            get {
                return this._dimDtlText5;
            }
            set {
                if ((this._dimDtlText5 != value)) {
                    this.RaiseDataMemberChanging("DimDtlText5");
                    this.ValidateProperty("DimDtlText5", value);
                    this._dimDtlText5 = value;
                    this.RaiseDataMemberChanged("DimDtlText5");
                }
            }
        }
        
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public string DimDtlText6 {
            get {
                return this._dimDtlText6;
            }
            set {
                if ((this._dimDtlText6 != value)) {
                    this.RaiseDataMemberChanging("DimDtlText6");
                    this.ValidateProperty("DimDtlText6", value);
                    this._dimDtlText6 = value;
                    this.RaiseDataMemberChanged("DimDtlText6");
                }
            }
        }
        
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public string DimDtlText7 {
            get {
                return this._dimDtlText7;
            }
            set {
                if ((this._dimDtlText7 != value)) {
                    this.RaiseDataMemberChanging("DimDtlText7");
                    this.ValidateProperty("DimDtlText7", value);
                    this._dimDtlText7 = value;
                    this.RaiseDataMemberChanged("DimDtlText7");
                }
            }
        }
        
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public string DimDtlText8 {
            get {
                return this._dimDtlText8;
            }
            set {
                if ((this._dimDtlText8 != value)) {
                    this.RaiseDataMemberChanging("DimDtlText8");
                    this.ValidateProperty("DimDtlText8", value);
                    this._dimDtlText8 = value;
                    this.RaiseDataMemberChanged("DimDtlText8");
                }
            }
        }
        
        /// <summary>
        /// Last text property in text order. It maps to slot 9, the same slot as DimDtlId9.
        /// </summary>
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public string DimDtlText9 {
            get {
                return this._dimDtlText9;
            }
            set {
                if ((this._dimDtlText9 != value)) {
                    this.RaiseDataMemberChanging("DimDtlText9");
                    this.ValidateProperty("DimDtlText9", value);
                    this._dimDtlText9 = value;
                    this.RaiseDataMemberChanged("DimDtlText9");
                }
            }
        }
        
        /// <summary>
        /// EmpId and EmpName are stored separately. Setting one never updates the other, so any
        /// code that relies on them matching must assign both.
        /// </summary>
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public System.Nullable<int> EmpId {
            get {
                return this._empId;
            }
            set {
                if ((this._empId != value)) {
                    this.RaiseDataMemberChanging("EmpId");
                    this.ValidateProperty("EmpId", value);
                    this._empId = value;
                    this.RaiseDataMemberChanged("EmpId");
                }
            }
        }
        
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public string EmpName {
            get {
                return this._empName;
            }
            set {
                if ((this._empName != value)) {
                    this.RaiseDataMemberChanging("EmpName");
                    this.ValidateProperty("EmpName", value);
                    this._empName = value;
                    this.RaiseDataMemberChanged("EmpName");
                }
            }
        }
        
        /// <summary>
        /// Not part of the key. Two instances may share a JournNo and still have different
        /// identities, because identity comes from PostId alone.
        /// </summary>
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public System.Nullable<int> JournNo {
            get {
                return this._journNo;
            }
            set {
                if ((this._journNo != value)) {
                    this.RaiseDataMemberChanging("JournNo");
                    this.ValidateProperty("JournNo", value);
                    this._journNo = value;
                    this.RaiseDataMemberChanged("JournNo");
                }
            }
        }
        
        /// <summary>
        /// The Editable attribute here (false, with AllowInitialValue) lets the key receive its
        /// first value but marks it as not editable afterwards. RoundtripOriginal asks for the
        /// original value to be sent back with updates. Key marks this as the entity key, matching
        /// what GetIdentity returns.
        /// </summary>
        [System.ComponentModel.DataAnnotations.EditableAttribute(false, AllowInitialValue=true)]
        [System.ComponentModel.DataAnnotations.RoundtripOriginalAttribute()]
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        [System.ComponentModel.DataAnnotations.KeyAttribute()]
        public System.Nullable<int> PostId {
            get {
                return this._postId;
            }
            set {
                // Unlike every other setter here, this one raises no changing notice. It reports
                // the assignment through RaisePropertyChanged instead of RaiseDataMemberChanged,
                // so the key change goes out only as a property-changed event.
                if ((this._postId != value)) {
                    // Validation is where the editability rule from the attributes can take
                    // effect. If it throws, the key field keeps its old value and no
                    // property-changed event is raised.
                    this.ValidateProperty("PostId", value);
                    // The identity changes as soon as this field is written, because GetIdentity
                    // reads it directly.
                    this._postId = value;
                    this.RaisePropertyChanged("PostId");
                }
            }
        }
        
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public System.Nullable<int> RefId {
            get {
                return this._refId;
            }
            set {
                // Same nullable inequality as the other ids: null to null is a no-op, while null
                // to 0 or 0 to null runs the full sequence.
                if ((this._refId != value)) {
                    this.RaiseDataMemberChanging("RefId");
                    this.ValidateProperty("RefId", value);
                    this._refId = value;
                    this.RaiseDataMemberChanged("RefId");
                }
            }
        }
        
        /// <summary>
        /// RefType and RefSubType are independent nullable ints. Setting RefType does not reset
        /// RefSubType, so whoever changes one must set the other if the two belong together.
        /// </summary>
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public System.Nullable<int> RefSubType {
            get {
                return this._refSubType;
            }
            set {
                if ((this._refSubType != value)) {
                    this.RaiseDataMemberChanging("RefSubType");
                    this.ValidateProperty("RefSubType", value);
                    this._refSubType = value;
                    this.RaiseDataMemberChanged("RefSubType");
                }
            }
        }
        
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public System.Nullable<int> RefType {
            get {
                return this._refType;
            }
            set {
                if ((this._refType != value)) {
                    this.RaiseDataMemberChanging("RefType");
                    this.ValidateProperty("RefType", value);
                    this._refType = value;
                    this.RaiseDataMemberChanged("RefType");
                }
            }
        }
        
        /// <summary>
        /// Kept separate from RefType. Nothing here derives the description from the type number or
        /// checks that the two agree.
        /// </summary>
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public string RefTypeDescr {
            get {
                return this._refTypeDescr;
            }
            set {
                if ((this._refTypeDescr != value)) {
                    this.RaiseDataMemberChanging("RefTypeDescr");
                    this.ValidateProperty("RefTypeDescr", value);
                    this._refTypeDescr = value;
                    this.RaiseDataMemberChanged("RefTypeDescr");
                }
            }
        }
        
        /// <summary>
        /// Free text with no length or content rule in this class. Only what ValidateProperty
        /// applies limits which values are accepted.
        /// </summary>
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public string Txt {
            get {
                return this._txt;
            }
            set {
                if ((this._txt != value)) {
                    this.RaiseDataMemberChanging("Txt");
                    this.ValidateProperty("Txt", value);
                    this._txt = value;
                    this.RaiseDataMemberChanged("Txt");
                }
            }
        }
        
        /// <summary>
        /// A nullable decimal like the amount columns. Null and 0 are different values here, so a
        /// row without this amount can be told apart from one where it is zero.
        /// </summary>
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public System.Nullable<decimal> VatRefAmt {
            get {
                return this._vatRefAmt;
            }
            set {
                if ((this._vatRefAmt != value)) {
                    this.RaiseDataMemberChanging("VatRefAmt");
                    this.ValidateProperty("VatRefAmt", value);
                    this._vatRefAmt = value;
                    this.RaiseDataMemberChanged("VatRefAmt");
                }
            }
        }
        
        /// <summary>
        /// Stored as text rather than a number, and the setter compares ordinally. So 007 and 7 are
        /// different values, and replacing one with the other raises both notices.
        /// </summary>
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public string VouchNo {
            get {
                return this._vouchNo;
            }
            set {
                if ((this._vouchNo != value)) {
                    this.RaiseDataMemberChanging("VouchNo");
                    this.ValidateProperty("VouchNo", value);
                    this._vouchNo = value;
                    this.RaiseDataMemberChanged("VouchNo");
                }
            }
        }

        /// <summary>
        /// Returns the key as this entity's identity. The nullable int is boxed, so an unset PostId
        /// yields a null reference, a set one yields a boxed int, and two instances with the same
        /// PostId have equal identities.
        /// </summary>
        public override object GetIdentity() {
            // Reads the field directly, so the result is the last stored key and is obtained
            // without validation or change events.
            return this._postId;
        }
    }
}
