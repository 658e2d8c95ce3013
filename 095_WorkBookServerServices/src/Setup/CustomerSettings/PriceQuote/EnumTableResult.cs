/*
 * Maps a LINQ to SQL result row holding an integer value as key and its text description. Each
 * setter ignores an equal value and otherwise calls the partial Changing hook, raises
 * PropertyChanging, writes the field, raises PropertyChanged with the property name and calls the
 * Changed hook, so a DataContext can track edits.
 */
using System;
using System.ComponentModel;
using System.ComponentModel.DataAnnotations;
using System.Data.Linq.Mapping;
using System.ServiceModel.DomainServices.Hosting;
using System.ServiceModel.DomainServices.Server;
namespace WorkBook.Server.Services.Setup.CustomerSettings.PriceQuote
{
	/// <summary>
	///   [Table(Name = "")]
	/// </summary>
	[global::System.Data.Linq.Mapping.TableAttribute(Name = "")]
	public partial class EnumTableResult : INotifyPropertyChanging, INotifyPropertyChanged {
		/// <summary>
		/// One instance raised by every setter alike, so no allocation happens per change.
		/// </summary>
		private static PropertyChangingEventArgs emptyChangingEventArgs = new PropertyChangingEventArgs(String.Empty);

		private int _EnumVal;

		private string _EnumDescr;

		#region Extensibility Method Definitions
		/// <summary>
		/// Bodiless partial methods; unless another part of the class implements them, the calls
		/// are dropped at compile time.
		/// </summary>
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
				// An equal value returns at once, so re-setting the key marks nothing as changed.
				if ((this._EnumVal != value)) {
					this.OnEnumValChanging(value);
					// Fires before the write so a change tracker can copy the original value.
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
				// String != compares by value, so an equal but distinct string raises nothing.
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

		protected virtual void SendPropertyChanged(String propertyName) {
			if ((this.PropertyChanged != null)) {
				this.PropertyChanged(this, new PropertyChangedEventArgs(propertyName));
			}
		}
	}

}
