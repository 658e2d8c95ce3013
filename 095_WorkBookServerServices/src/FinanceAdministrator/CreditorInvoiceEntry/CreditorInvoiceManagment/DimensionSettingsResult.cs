/*
 * Carries one row of dimension settings through LINQ to SQL. Each property's Column attribute
 * names a private backing field in Storage, so the mapper can fill those fields directly. The
 * class only holds values and has no further behaviour. The nullable types let the integer and bit
 * columns come back as database NULL.
 */
namespace WorkBook.Server.Services.FinanceAdministrator.CreditorInvoiceEntry.CreditorInvoiceManagment {
    
    
    public class DimensionSettingsResult {
        
        private System.Nullable<int> _DimNum;
        
        private string _LabelText;
        
        private string _ControlSource;
        
        private string _DataSource;
        
        private System.Nullable<bool> _IsMandatory;
        
        private System.Nullable<int> _Parameter;
        
        /// <summary>
        /// The parameterless constructor lets the mapper create an instance before filling its
        /// fields.
        /// </summary>
        public DimensionSettingsResult() {
        }
        
        [global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_DimNum", DbType="Int")]
        public System.Nullable<int> DimNum {
            get {
                return this._DimNum;
            }
            set {
                // The setter assigns only when the new value differs. No change notification is
                // raised, so skipping an equal value has no other effect.
                if ((this._DimNum != value)) {
                    this._DimNum = value;
                }
            }
        }
        
        /// <summary>
        /// NVarChar(200) describes the database column only. The property does not check length, so
        /// a longer string set in code is kept as given.
        /// </summary>
        [global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_LabelText", DbType="NVarChar(200)")]
        public string LabelText {
            get {
                return this._LabelText;
            }
            set {
                if ((this._LabelText != value)) {
                    this._LabelText = value;
                }
            }
        }
        
        [global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_ControlSource", DbType="nvarchar(128)")]
        public string ControlSource {
            get {
                return this._ControlSource;
            }
            set {
                if ((this._ControlSource != value)) {
                    this._ControlSource = value;
                }
            }
        }
        
        /// <summary>
        /// DataSource allows up to 1000 characters in the column, far wider than the 128 allowed
        /// for ControlSource.
        /// </summary>
        [global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_DataSource", DbType="nvarchar(1000)")]
        public string DataSource {
            get {
                return this._DataSource;
            }
            set {
                if ((this._DataSource != value)) {
                    this._DataSource = value;
                }
            }
        }
        
        /// <summary>
        /// A nullable bool keeps an unset Bit column as null instead of turning it into false.
        /// </summary>
        [global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_IsMandatory", DbType="Bit")]
        public System.Nullable<bool> IsMandatory {
            get {
                return this._IsMandatory;
            }
            set {
                if ((this._IsMandatory != value)) {
                    this._IsMandatory = value;
                }
            }
        }
        
        [global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_Parameter", DbType="Int")]
        public System.Nullable<int> Parameter {
            get {
                return this._Parameter;
            }
            set {
                if ((this._Parameter != value)) {
                    this._Parameter = value;
                }
            }
        }
    }
}
