/*
 * Holds one result row of two columns, an int value and its text description, as read by LINQ to
 * SQL; with no Table attribute and no change events, it is a result shape that is not tracked for
 * updates.
 */
namespace WorkBook.Server.Services.Setup.CompanySettings.CreditorInvoiceApproval
{
    using global::System;
    using global::System.Data.Linq.Mapping;
    
    
    public class EnumTableResult
    {
        
        private Nullable<int> _EnumVal;
        
        private string _EnumDescr;
        
        public EnumTableResult()
        {
        }

        [Column(Storage="_EnumVal", DbType="Int")]
        public Nullable<int> EnumVal
        {
            get
            {
                return this._EnumVal;
            }
            set
            {
                if ((this._EnumVal != value))
                {
                    this._EnumVal = value;
                }
            }
        }
        
        /// <summary>
        /// Mapped as NVarChar(1000); a null from the database stays null.
        /// </summary>
        [Column(Storage="_EnumDescr", DbType="NVarChar(1000)")]
        public string EnumDescr
        {
            get
            {
                return this._EnumDescr;
            }
            set
            {
                if ((this._EnumDescr != value))
                {
                    this._EnumDescr = value;
                }
            }
        }
    }
}
