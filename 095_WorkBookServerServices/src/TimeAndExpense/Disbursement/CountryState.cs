/*
 * Maps rows of the dbo.CountryState table to objects through LINQ to SQL attribute mapping. Each
 * Column attribute names a private field as its Storage, so LINQ to SQL reads and writes that
 * field directly rather than going through the property. The setters assign only when the value
 * differs and have no other effect.
 */
using System.Data.Linq;
using System.Data.Linq.Mapping;

namespace WorkBook.Server.Services.TimeAndExpense.Disbursement
{
  [Table(Name = "dbo.CountryState")]
	public class CountryState 
	{
    public CountryState() {
    }

  	private int _CountryStateId;
		private int _CountryId;
		private string _StateName;
		private string _StateAbbreviation;
		
		/// <summary>
		/// The database generates this identity value. AutoSync.Always makes LINQ to SQL reload it
		/// into the field after each insert or update.
		/// </summary>
		[Column(Storage="_CountryStateId", AutoSync=AutoSync.Always, DbType="Int NOT NULL IDENTITY", IsDbGenerated=true)]
    public int CountryStateId {
			get {return this._CountryStateId;}
			set
			{
				if ((this._CountryStateId != value))
				{
                    this._CountryStateId = value;
                }
			}
		}
		
		[Column(Storage="_CountryId", DbType="Int NOT NULL")]
    public int CountryId {
			get {return this._CountryId;}
			set
			{
				if ((this._CountryId != value))
				{
                    this._CountryId = value;
                }
			}
		}
		
		[Column(Storage="_StateName", DbType="NVarChar(250) NOT NULL", CanBeNull=false)]
    public string StateName {
			get {return this._StateName;}
			set
			{
				if ((this._StateName != value))
				{
                    this._StateName = value;
                }
			}
		}
		
		/// <summary>
		/// Unlike StateName, this column allows null, so the abbreviation may be missing.
		/// </summary>
		[Column(Storage="_StateAbbreviation", DbType="NVarChar(50)")]
    public string StateAbbreviation {
			get {return this._StateAbbreviation;}
			set
			{
				if ((this._StateAbbreviation != value))
				{
                    this._StateAbbreviation = value;
                }
			}
		}
	}
}
