using System.Data.Linq.Mapping;

namespace WorkBook.Server.Services.Setup.Miscellaneous
{
    /// <summary>
    /// A row of dbo.GetAbsenceActvieJoblist (a job an absence code may post to), with the columns the company bank
    /// holiday service reads.
    /// </summary>
    public class GetAbsenceActvieJoblistResult
    {
        private int _JobId;

        private string _JobText;

        [Column(Storage = "_JobId", DbType = "Int NOT NULL")]
        public int JobId
        {
            get { return this._JobId; }
            set { this._JobId = value; }
        }

        [Column(Storage = "_JobText", DbType = "NVarChar(250)")]
        public string JobText
        {
            get { return this._JobText; }
            set { this._JobText = value; }
        }
    }
}
