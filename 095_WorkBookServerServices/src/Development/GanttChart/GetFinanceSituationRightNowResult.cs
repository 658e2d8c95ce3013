/*
 * Represents one LINQ to SQL result row with the same shape as the other GanttChart results: an
 * Int NOT NULL Id, an NVarChar(200) Description, and two nullable Money amounts. Storage in each
 * ColumnAttribute points at the private field, so loading a row fills the fields directly rather
 * than going through the setters. The setters compare before writing and raise no notifications,
 * so the object is a plain data holder once it is loaded.
 */
namespace WorkBook.Server.Services.Development.GanttChart
{
    public class GetFinanceSituationRightNowResult
    {
        private int _Id;
        
        private string _Description;
        
        private System.Nullable<decimal> _Amount;
        
        /// <summary>
        /// Null when the AmountDue column is NULL; code reading it must handle HasValue before
        /// doing arithmetic.
        /// </summary>
        private System.Nullable<decimal> _AmountDue;

        public GetFinanceSituationRightNowResult()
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
                // A null compared with a value counts as different here, so replacing 0m with null
                // is written.
                if ((this._AmountDue != value))
                {
                    this._AmountDue = value;
                }
            }
        }
    }
}
