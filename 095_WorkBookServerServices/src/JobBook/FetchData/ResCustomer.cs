/*
 * Maps a customer row with an id key and a required name as a LINQ to SQL entity. Each setter
 * skips an unchanged value; otherwise it raises PropertyChanging before storing the field and
 * PropertyChanged with the property name afterwards, which lets a DataContext record the original
 * values before the change.
 */
using System;
using System.ComponentModel;
using System.Data.Linq;
using System.Data.Linq.Mapping;

namespace WorkBook.Server.Services.JobBook.FetchData {
	[Table(Name = "")]
	public class ResCustomer : INotifyPropertyChanging, INotifyPropertyChanged {
		
		private static PropertyChangingEventArgs emptyChangingEventArgs = new PropertyChangingEventArgs(String.Empty);
		
		private int _CustId;
		
		private string _CustName;
		
		public override string ToString() {
			// Calls ToString on CustName, so the name must be set before the customer is shown as
			// text.
			return this.CustName.ToString();
		}
		
		public ResCustomer() {
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_CustId", IsPrimaryKey=true)]
		public int CustId {
			get {
				return this._CustId;
			}
			set {
				if ((this._CustId != value)) {
					this.SendPropertyChanging();
					this._CustId = value;
					this.SendPropertyChanged("CustId");
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_CustName", CanBeNull=false)]
		public string CustName {
			get {
				return this._CustName;
			}
			set {
				if ((this._CustName != value)) {
					this.SendPropertyChanging();
					this._CustName = value;
					this.SendPropertyChanged("CustName");
				}
			}
		}
		
		public event PropertyChangingEventHandler PropertyChanging;
		
		public event PropertyChangedEventHandler PropertyChanged;
		
		/// <summary>
		/// Passes the shared empty-name args, so listeners learn that the object is about to change
		/// but not which property.
		/// </summary>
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
