/*
 * Holds one row of a LINQ to SQL result with four columns: Id (Int NOT NULL), Description
 * (NVarChar(200)) and the nullable Money columns Amount and AmountDue. Each ColumnAttribute names
 * its backing field through Storage, so LINQ to SQL fills the private field directly when it
 * builds a row and skips the setter. The setters only write when the value differs and raise no
 * change notifications, so nothing tracks edits made after the row is loaded.
 */
namespace WorkBook.Server.Services.Development.GanttChart
{
    public class GetFinanceExpectedDebtorAndCreditorPaymentsPerMonthResult
    {
        private int _Id;
        
        private string _Description;
        
        /// <summary>
        /// Nullable because the Money column is not declared NOT NULL; a database NULL arrives as
        /// null here, not as 0.
        /// </summary>
        private System.Nullable<decimal> _Amount;
        
        private System.Nullable<decimal> _AmountDue;

        public GetFinanceExpectedDebtorAndCreditorPaymentsPerMonthResult()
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
        
        [global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_Description", DbType="NVarChar(200)")]
        public string Description
        {
            get
            {
                return this._Description;
            }
            set
            {
                if ((this._Description != value))
                {
                    this._Description = value;
                }
            }
        }
        
        [global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_Amount", DbType="Money")]
        public System.Nullable<decimal> Amount
        {
            get
            {
                return this._Amount;
            }
            set
            {
                // The lifted != on decimal? treats null and null as equal and null and 0 as
                // different, so setting null over 0m does assign.
                if ((this._Amount != value))
                {
                    this._Amount = value;
                }
            }
        }
        
        [global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_AmountDue", DbType="Money")]
        public System.Nullable<decimal> AmountDue
        {
            get
            {
                return this._AmountDue;
            }
            set
            {
                if ((this._AmountDue != value))
                {
                    this._AmountDue = value;
                }
            }
        }
    }
}
