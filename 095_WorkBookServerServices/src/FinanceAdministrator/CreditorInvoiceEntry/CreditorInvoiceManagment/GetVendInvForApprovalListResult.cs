/*
 * Holds one row returned by a LINQ to SQL query or procedure call: a nullable ResourceId, a CompId
 * and a VouchNo. Because each Column attribute names its field as Storage, LINQ to SQL fills the
 * private fields directly, and the setters assign only when the value differs and raise no change
 * events.
 */
using System;
using System.Data.Linq;
using System.Data.Linq.Mapping;
using System.Data;
using System.Linq.Expressions;

namespace WorkBook.Server.Services.FinanceAdministrator.CreditorInvoiceEntry.CreditorInvoiceManagment
{
    public class GetVendInvForApprovalListResult
    {
		
		private System.Nullable<int> _ResourceId;

        private int _CompId;

        private string _VouchNo;

        public GetVendInvForApprovalListResult()
        {
        }

        [global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_ResourceId", DbType="Int")]
        public System.Nullable<int> ResourceId
        {
            get
            {
                return this._ResourceId;
            }
            set
            {
                // Null against a number counts as different, so assigning null over a stored id
                // clears it.
                if ((this._ResourceId != value))
                {
                    this._ResourceId = value;
                }
            }
        }

        [global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_CompId", DbType="Int NOT NULL")]
        public int CompId
        {
            get
            {
                return this._CompId;
            }
            set
            {
                if ((this._CompId != value))
                {
                    this._CompId = value;
                }
            }
        }

        /// <summary>
        /// CanBeNull=false matches the NOT NULL column type, but the setter performs no null check,
        /// so a null string can still be assigned in memory.
        /// </summary>
        [global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_VouchNo", DbType="NVarChar(50) NOT NULL", CanBeNull=false)]
        public string VouchNo
        {
            get
            {
                return this._VouchNo;
            }
            set
            {
                if ((this._VouchNo != value))
                {
                    this._VouchNo = value;
                }
            }
        }
    }
}
