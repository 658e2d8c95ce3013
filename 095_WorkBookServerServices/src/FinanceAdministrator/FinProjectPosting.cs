/*
 * Holds one row of a LINQ to SQL result with four mapped columns, keyed on AccNo. Each setter
 * compares the new value with the stored one. Only when they differ does it raise
 * PropertyChanging, write the field and then raise PropertyChanged with the property's name, so
 * listeners are told before and after the write.
 */
using System;
using System.ComponentModel;
using System.Data.Linq;
using System.Data.Linq.Mapping;

namespace WorkBook.Server.Services.FinanceAdministrator {
	[Table(Name="")]
	public class FinProjectPosting : INotifyPropertyChanging, INotifyPropertyChanged {
		
		/// <summary>
		/// One shared instance with an empty name serves every PropertyChanging raise on every
		/// object, so handlers of that event cannot tell which property is about to change.
		/// </summary>
		private static PropertyChangingEventArgs emptyChangingEventArgs = new PropertyChangingEventArgs(String.Empty);
		
		private string _AccNo;
		
		private string _AccDesc;
		
		private decimal _Amount;
		
		private string _AccTypeDescr;
		
		public FinProjectPosting() {
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_AccNo", IsPrimaryKey=true)]
		public string AccNo {
			get {
				return this._AccNo;
			}
			set {
				if ((this._AccNo != value)) {
					this.SendPropertyChanging();
					this._AccNo = value;
					this.SendPropertyChanged("AccNo");
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_AccDesc", CanBeNull=false)]
		public string AccDesc {
			get {
				return this._AccDesc;
			}
			set {
				if ((this._AccDesc != value)) {
					this.SendPropertyChanging();
					this._AccDesc = value;
					this.SendPropertyChanged("AccDesc");
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_Amount")]
		public decimal Amount {
			get {
				return this._Amount;
			}
			set {
				// Decimal equality ignores scale: setting 1.00 over a stored 1.0 finds them equal,
				// raises nothing and keeps 1.0 in the field.
				if ((this._Amount != value)) {
					this.SendPropertyChanging();
					this._Amount = value;
					this.SendPropertyChanged("Amount");
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_AccTypeDescr", CanBeNull=false)]
		public string AccTypeDescr {
			get {
				return this._AccTypeDescr;
			}
			set {
				if ((this._AccTypeDescr != value)) {
					this.SendPropertyChanging();
					this._AccTypeDescr = value;
					this.SendPropertyChanged("AccTypeDescr");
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
