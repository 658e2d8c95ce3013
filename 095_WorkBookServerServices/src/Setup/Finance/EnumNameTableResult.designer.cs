namespace WorkBook.Server.Services.Setup.Finance {
	using System.Data.Linq;
	using System.Data.Linq.Mapping;
	
	
    public class EnumNameTableResult {
        
        private System.Nullable<int> _EnumVal;
        
        private string _EnumName;
        
        private string _EnumDescr;
        
        public EnumNameTableResult() {
        }
        
        [global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_EnumVal", DbType="Int")]
        public System.Nullable<int> EnumVal {
            get {
                return this._EnumVal;
            }
            set {
                if ((this._EnumVal != value)) {
                    this._EnumVal = value;
                }
            }
        }
        
        [global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_EnumName", DbType="NVarChar(250)")]
        public string EnumName {
            get {
                return this._EnumName;
            }
            set {
                if ((this._EnumName != value)) {
                    this._EnumName = value;
                }
            }
        }
        
        [global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_EnumDescr", DbType="NVarChar(1000)")]
        public string EnumDescr {
            get {
                return this._EnumDescr;
            }
            set {
                if ((this._EnumDescr != value)) {
                    this._EnumDescr = value;
                }
            }
        }
    }
}
#pragma warning restore 1591
