/*
 * LINQ to SQL row shape pairing an integer Id column with a Descr text, exposed as ID and DESCR;
 * it raises no change notifications and its setters only store a differing value.
 */
#pragma warning disable 1591

namespace WorkBook.Server.Services.Setup.Agent
{
	using System.Data.Linq;
	using System.Data.Linq.Mapping;
    using System.Linq.Expressions;

	[global::System.Data.Linq.Mapping.TableAttribute(Name="")]
	public partial class EnumList
	{
		
		private int _Id;
		
		private string _Descr;
		
		#region Extensibility Method Definitions
		partial void OnCreated();
		#endregion
		
		public EnumList()
		{
			OnCreated();
		}
		
		/// <summary>
		/// Name maps the column Id onto the property ID, so a query filling this type must return a
		/// column named Id.
		/// </summary>
		[global::System.Data.Linq.Mapping.ColumnAttribute(Name="Id", Storage="_Id")]
		public int ID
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
		
		/// <summary>
		/// CanBeNull=false declares the Descr column non-nullable to the mapping.
		/// </summary>
		[global::System.Data.Linq.Mapping.ColumnAttribute(Name="Descr", Storage="_Descr", CanBeNull=false)]
		public string DESCR
		{
			get
			{
				return this._Descr;
			}
			set
			{
				if ((this._Descr != value))
				{
					this._Descr = value;
				}
			}
		}
	}
}
#pragma warning restore 1591
