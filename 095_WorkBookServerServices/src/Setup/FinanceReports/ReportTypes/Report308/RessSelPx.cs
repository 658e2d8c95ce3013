/*
 * Maps two columns of dbo.RessSel, a selection id and an initial of up to six characters, as plain
 * LINQ to SQL properties. Unlike the other entities here, it raises no change events. No column is
 * marked as primary key, so LINQ to SQL can read these rows but cannot update or delete them
 * through a DataContext.
 */
namespace WorkBook.Server.Services.Setup.FinanceReports.ReportTypes.Report308
{
    using System.Data.Linq;
    using System.Data.Linq.Mapping;
    using System.ComponentModel.DataAnnotations;

    [Table(Name="dbo.RessSel")]
    public class RessSelPx
    {
        
        private int _SelID;
        
        private string _Initial;
        
        
        [global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_SelID", DbType="Int NOT NULL")]
        public int SelID
        {
            get
            {
                return this._SelID;
            }
            set
            {
                // The comparison only skips redundant assignments; no notification follows either
                // way.
                if ((this._SelID != value))
                {
                    this._SelID = value;
                }
            }
        }
        
        [global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_Initial", DbType="NVarChar(6)")]
        public string Initial
        {
            get
            {
                return this._Initial;
            }
            set
            {
                if ((this._Initial != value))
                {
                    this._Initial = value;
                }
            }
        }
    }
}
