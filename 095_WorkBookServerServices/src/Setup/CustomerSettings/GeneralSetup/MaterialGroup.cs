/*
 * Maps dbo.wbMatGrp to a three-column LINQ to SQL entity. The general setup service lists all rows
 * sorted by MatGrpName. Setters raise PropertyChanging before and PropertyChanged after a real
 * change.
 */
namespace WorkBook.Server.Services.Setup.CustomerSettings.GeneralSetup
{
	using System.Data.Linq;
	using System.Data.Linq.Mapping;
	using System.ComponentModel;
	using System;

	/// <summary>
	/// A material group (dbo.wbMatGrp, the table 008's MaterialGroup names) as the customer general setup offers it (GeneralSetupDataClassesDataContext); the members and key the client proxy in 083 shows.
	/// </summary>
	[global::System.Data.Linq.Mapping.TableAttribute(Name="dbo.wbMatGrp")]
	public partial class MaterialGroup : INotifyPropertyChanging, INotifyPropertyChanged
	{

		/// <summary>
		/// Shared changing argument with an empty property name.
		/// </summary>
		private static PropertyChangingEventArgs emptyChangingEventArgs = new PropertyChangingEventArgs(String.Empty);

		private System.Nullable<int> _CurrencyID;

		private int _MatGrpID;

		private string _MatGrpName;

		public MaterialGroup()
		{
		}

		/// <summary>
		/// A nullable currency id: the lifted != counts null-to-null as no change, while going from
		/// null to a value, or back, fires both events.
		/// </summary>
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_CurrencyID")]
		public System.Nullable<int> CurrencyID
		{
			get
			{
				return this._CurrencyID;
			}
			set
			{
				if ((this._CurrencyID != value))
				{
					this.SendPropertyChanging();
					this._CurrencyID = value;
					this.SendPropertyChanged("CurrencyID");
				}
			}
		}

		/// <summary>
		/// The key by which the context tracks each group.
		/// </summary>
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_MatGrpID", IsPrimaryKey=true)]
		public int MatGrpID
		{
			get
			{
				return this._MatGrpID;
			}
			set
			{
				if ((this._MatGrpID != value))
				{
					this.SendPropertyChanging();
					this._MatGrpID = value;
					this.SendPropertyChanged("MatGrpID");
				}
			}
		}

		/// <summary>
		/// A non-null name and the sort key of GetMaterialGroup; the database collation decides its
		/// order.
		/// </summary>
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_MatGrpName", CanBeNull=false)]
		public string MatGrpName
		{
			get
			{
				return this._MatGrpName;
			}
			set
			{
				if ((this._MatGrpName != value))
				{
					this.SendPropertyChanging();
					this._MatGrpName = value;
					this.SendPropertyChanged("MatGrpName");
				}
			}
		}

		public event PropertyChangingEventHandler PropertyChanging;

		public event PropertyChangedEventHandler PropertyChanged;

		/// <summary>
		/// Raised before the write so the context can keep the original value.
		/// </summary>
		protected virtual void SendPropertyChanging()
		{
			if ((this.PropertyChanging != null))
			{
				this.PropertyChanging(this, emptyChangingEventArgs);
			}
		}

		protected virtual void SendPropertyChanged(String propertyName)
		{
			if ((this.PropertyChanged != null))
			{
				this.PropertyChanged(this, new PropertyChangedEventArgs(propertyName));
			}
		}
	}
}
