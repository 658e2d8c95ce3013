/*
 * Carries one result row of three values that LINQ to SQL Column attributes map onto private
 * fields. They are a nullable resource id, a required company id and a required voucher number.
 * Each setter assigns only when the value actually changes.
 */
namespace WorkBook.Server.Services.FinanceAdministrator.CreditorInvoiceEntry.CreditorInvoiceManagment {
    
    
    public class GetVendInvForApprovalList2Result {
        
        private System.Nullable<int> _ResourceId;
        
        private int _CompId;
        
        private string _VouchNo;
        
        public GetVendInvForApprovalList2Result() {
        }
        
        [global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_ResourceId", DbType="Int")]
        public System.Nullable<int> ResourceId {
            get {
                return this._ResourceId;
            }
            set {
                if ((this._ResourceId != value)) {
                    this._ResourceId = value;
                }
            }
        }
        
        /// <summary>
        /// CompId is a non-nullable int, matching Int NOT NULL. A new instance holds 0 until it is
        /// set.
        /// </summary>
        [global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_CompId", DbType="Int NOT NULL")]
        public int CompId {
            get {
                return this._CompId;
            }
            set {
                if ((this._CompId != value)) {
                    this._CompId = value;
                }
            }
        }
        
        /// <summary>
        /// CanBeNull=false tells the mapper this column must not be NULL. ResourceId above, by
        /// contrast, maps to a nullable int.
        /// </summary>
        [global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_VouchNo", DbType="NVarChar(50) NOT NULL", CanBeNull=false)]
        public string VouchNo {
            get {
                return this._VouchNo;
            }
            set {
                if ((this._VouchNo != value)) {
                    this._VouchNo = value;
                }
            }
        }
    }
}
