/*
 * Carries one LINQ to SQL result row with an Int NOT NULL Id, a nullable DateTime ValidDate and
 * two nullable Money amounts, TALRATOR and InvoiceOnAccount. Each ColumnAttribute sets Storage to
 * the private field, so LINQ to SQL fills the fields directly when it reads a row, bypassing the
 * setters. The setters write only on a changed value and raise no events, so later edits go
 * untracked.
 */
namespace WorkBook.Server.Services.Development.GanttChart
{
    public class GetFinanceTalratorAndInvoiceOnAccountStatusResult
    {
        private int _Id;
        
        /// <summary>
        /// Null when the DateTime column holds NULL, so callers that need a date must check
        /// HasValue first.
        /// </summary>
        private System.Nullable<System.DateTime> _ValidDate;
        
        /// <summary>
        /// TALRATOR and InvoiceOnAccount map to nullable Money columns, so either may be null
        /// independently of the other.
        /// </summary>
        private System.Nullable<decimal> _TALRATOR;
        
        private System.Nullable<decimal> _InvoiceOnAccount;

        public GetFinanceTalratorAndInvoiceOnAccountStatusResult()
        {
        }

        [global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_Id", DbType="Int NOT NULL")]
        public int Id
        {
            get
            {
                return this._Id;
            }
            set
            {
                if ((this._Id != value))
                {
                    this._Id = value;
                }
            }
        }
        
        [global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_ValidDate", DbType="DateTime")]
        public System.Nullable<System.DateTime> ValidDate
        {
            get
            {
                return this._ValidDate;
            }
            set
            {
                // The lifted != on DateTime? compares the stored values, so assigning the same
                // date again leaves the field untouched, while null versus any date counts as a
                // change.
                if ((this._ValidDate != value))
                {
                    this._ValidDate = value;
                }
            }
        }
        
        [global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_TALRATOR", DbType="Money")]
        public System.Nullable<decimal> TALRATOR
        {
            get
            {
                return this._TALRATOR;
            }
            set
            {
                if ((this._TALRATOR != value))
                {
                    this._TALRATOR = value;
                }
            }
        }
        
        [global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_InvoiceOnAccount", DbType="Money")]
        public System.Nullable<decimal> InvoiceOnAccount
        {
            get
            {
                return this._InvoiceOnAccount;
            }
            set
            {
                if ((this._InvoiceOnAccount != value))
                {
                    // Only assigned on a real change; null replacing 0m counts as a change here.
                    this._InvoiceOnAccount = value;
                }
            }
        }
    }
}
