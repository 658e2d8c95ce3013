/*
 * Maps a LINQ to SQL result row of an integer key, EnumVal, and an NVarChar(1000) description,
 * EnumDescr. This type lives in the Setup namespace and is distinct from the same-named class
 * under PriceQuote. Setters skip equal values, otherwise run the Changing hook, PropertyChanging,
 * the write, PropertyChanged and the Changed hook in that order.
 */
namespace WorkBook.Server.Services.Setup {
	using System.Data.Linq;
	using System.Data.Linq.Mapping;
	using System.Data;
	using System.Linq.Expressions;
	using System.ComponentModel;
	using System;

	# region Tables

	/// <summary>
	///   [Table(Name = "")]
	/// </summary>
	[global::System.Data.Linq.Mapping.TableAttribute(Name = "")]
	public partial class EnumTableResult : INotifyPropertyChanging, INotifyPropertyChanged {
		/// <summary>
		/// Shared by every setter, so raising PropertyChanging allocates nothing.
		/// </summary>
		private static PropertyChangingEventArgs emptyChangingEventArgs = new PropertyChangingEventArgs(String.Empty);

		/// <summary>
		/// Named in the Storage entry, so LINQ to SQL fills these fields directly without the
		/// setters.
		/// </summary>
		private int _EnumVal;
		private string _EnumDescr;

		#region Extensibility Method Definitions
		partial void OnCreated();
		partial void OnEnumValChanging(int value);
		partial void OnEnumValChanged();
		partial void OnEnumDescrChanging(string value);
		partial void OnEnumDescrChanged();
		#endregion
		public EnumTableResult() {
			OnCreated();
		}

		/// <summary>
		///   [Column(Storage="_EnumVal", DbType="Int NOT NULL", IsPrimaryKey=true)]
		/// </summary>
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage = "_EnumVal", DbType = "Int NOT NULL", IsPrimaryKey = true)]
		public int EnumVal {
			get {
				return this._EnumVal;
			}
			set {
				// Re-assigning the same key returns with no hooks or events.
				if ((this._EnumVal != value)) {
					this.OnEnumValChanging(value);
					// Must precede the write so change tracking can copy the old value first.
					this.SendPropertyChanging();
					this._EnumVal = value;
					this.SendPropertyChanged("EnumVal");
					this.OnEnumValChanged();
				}
			}
		}

		/// <summary>
		///   [Column(Storage="_EnumDescr", DbType="NVarChar(1000)")]
		/// </summary>
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage = "_EnumDescr", DbType = "NVarChar(1000)")]
		public string EnumDescr {
			get {
				return this._EnumDescr;
			}
			set {
				// String != compares contents, so an equal string leaves the entity unchanged.
				if ((this._EnumDescr != value)) {
					this.OnEnumDescrChanging(value);
					this.SendPropertyChanging();
					this._EnumDescr = value;
					this.SendPropertyChanged("EnumDescr");
					this.OnEnumDescrChanged();
				}
			}
		}

		public event PropertyChangingEventHandler PropertyChanging;

		public event PropertyChangedEventHandler PropertyChanged;

		protected virtual void SendPropertyChanging() {
			if ((this.PropertyChanging != null)) {
				this.PropertyChanging(this, emptyChangingEventArgs);
			}
		}

		/// <summary>
		/// Each call creates new args carrying the public property name.
		/// </summary>
		protected virtual void SendPropertyChanged(String propertyName) {
			if ((this.PropertyChanged != null)) {
				this.PropertyChanged(this, new PropertyChangedEventArgs(propertyName));
			}
		}
	}
	#endregion
}
