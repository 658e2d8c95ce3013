/*
 * Holds one row of a LINQ to SQL result that describes an account: its id, an optional company id,
 * an account type code and description, and three decimal amounts. LINQ to SQL fills the private
 * fields named in each Storage setting, and callers read or overwrite them through the properties.
 * The setters skip the write only when the new value equals the stored one and raise no change
 * events, so these objects are plain data carriers with no shared state.
 */
namespace WorkBook.Server.Services.FinanceAdministrator.AccountChart
{
    using System.ServiceModel.DomainServices.Hosting;
    using System.ServiceModel.DomainServices.Server;
    using System;
    using System.Data;
    using System.Data.Linq;
    using System.Data.Linq.Mapping;
    
    
    public class GetFinAccountBalanceResult
    {
        
        /// <summary>
        /// The backing fields mirror the columns one to one. Only AccId is non-nullable, matching
        /// its NOT NULL column, so every other value may be null.
        /// </summary>
        private System.Nullable<int> _CompId;
        
        private int _AccId;
        
        private System.Nullable<int> _AccType;
        
        private string _AccTypeDescr;
        
        private System.Nullable<decimal> _Amount;
        
        private System.Nullable<decimal> _BalanceDebit;
        
        private System.Nullable<decimal> _BalanceCredit;
        
        public GetFinAccountBalanceResult()
        {
        }
        
        [global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_CompId", DbType="Int")]
        public System.Nullable<int> CompId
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
        /// Since int fields default to zero, a new instance has AccId 0 until a row or a caller
        /// sets it.
        /// </summary>
        [global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_AccId", DbType="Int NOT NULL")]
        public int AccId
        {
            get
            {
                return this._AccId;
            }
            set
            {
                if ((this._AccId != value))
                {
                    this._AccId = value;
                }
            }
        }
        
        [global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_AccType", DbType="Int")]
        public System.Nullable<int> AccType
        {
            get
            {
                return this._AccType;
            }
            set
            {
                if ((this._AccType != value))
                {
                    this._AccType = value;
                }
            }
        }
        
        [global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_AccTypeDescr", DbType="NVarChar(200)")]
        public string AccTypeDescr
        {
            get
            {
                return this._AccTypeDescr;
            }
            set
            {
                if ((this._AccTypeDescr != value))
                {
                    this._AccTypeDescr = value;
                }
            }
        }
        
        /// <summary>
        /// Decimal(28,2) allows 28 digits, 2 of them after the point. Decimal equality ignores
        /// trailing zeros: if the field holds 1.0 and 1.00 is assigned, != is false, and the stored
        /// value keeps its scale of one.
        /// </summary>
        [global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_Amount", DbType="Decimal(28,2)")]
        public System.Nullable<decimal> Amount
        {
            get
            {
                return this._Amount;
            }
            set
            {
                if ((this._Amount != value))
                {
                    this._Amount = value;
                }
            }
        }
        
        /// <summary>
        /// Uses the same nullable decimal mapping as Amount. A null and a value compare unequal, so
        /// setting 5.00 over null stores it.
        /// </summary>
        [global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_BalanceDebit", DbType="Decimal(28,2)")]
        public System.Nullable<decimal> BalanceDebit
        {
            get
            {
                return this._BalanceDebit;
            }
            set
            {
                if ((this._BalanceDebit != value))
                {
                    this._BalanceDebit = value;
                }
            }
        }
        
        /// <summary>
        /// Mirrors BalanceDebit, and its setter follows the same equality rule, so assigning a
        /// value equal to the stored one leaves the field as it was.
        /// </summary>
        [global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_BalanceCredit", DbType="Decimal(28,2)")]
        public System.Nullable<decimal> BalanceCredit
        {
            get
            {
                return this._BalanceCredit;
            }
            set
            {
                if ((this._BalanceCredit != value))
                {
                    this._BalanceCredit = value;
                }
            }
        }
    }
}
