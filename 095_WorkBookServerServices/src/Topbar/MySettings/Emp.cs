/*
 * Maps one row of the dbo.Emp table to an object through LINQ to SQL attributes, exposing four
 * columns as properties. Each setter does nothing when the new value equals the stored one;
 * otherwise it raises PropertyChanging, writes the backing field, then raises PropertyChanged with
 * the property's name, so listeners can see values before and after a write.
 */
namespace WorkBook.Server.Services.Topbar.MySettings {
	using System.Data.Linq;
	using System.Data.Linq.Mapping;
	using System.Data;
	using System.Linq.Expressions;
	using System.ComponentModel;
	using System;

	[global::System.Data.Linq.Mapping.TableAttribute(Name="dbo.Emp")]
	public class Emp : INotifyPropertyChanging, INotifyPropertyChanged {

		/// <summary>
		/// One shared instance with an empty name serves every PropertyChanging call, so that event
		/// never says which property is changing.
		/// </summary>
		private static PropertyChangingEventArgs emptyChangingEventArgs = new PropertyChangingEventArgs(String.Empty);

		private int _EmpId;

		private string _AutoSign;

		private System.Nullable<int> _DisplayCurrencyID;

		private System.Nullable<int> _WeekStart;

		public Emp() {
		}

		/// <summary>
		/// EmpId is the primary key, the column that identifies the row when changes are written
		/// back.
		/// </summary>
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_EmpId", DbType="Int NOT NULL", IsPrimaryKey=true)]
		public int EmpId {
			get {
				return this._EmpId;
			}
			set {
				if ((this._EmpId != value)) {
					this.SendPropertyChanging();
					this._EmpId = value;
					this.SendPropertyChanged("EmpId");
				}
			}
		}

		/// <summary>
		/// UpdateCheck.Never leaves AutoSign out of the optimistic concurrency comparison made when
		/// updates are submitted.
		/// </summary>
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_AutoSign", DbType="NText", UpdateCheck=UpdateCheck.Never)]
		public string AutoSign {
			get {
				return this._AutoSign;
			}
			set {
				if ((this._AutoSign != value)) {
					this.SendPropertyChanging();
					this._AutoSign = value;
					this.SendPropertyChanged("AutoSign");
				}
			}
		}

		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_DisplayCurrencyID", DbType="int")]
		public System.Nullable<int> DisplayCurrencyID {
			get {
				return this._DisplayCurrencyID;
			}
			set {
				// The lifted != treats null and 0 as different, so setting 0 over null counts as a
				// change and raises both events.
				if ((this._DisplayCurrencyID != value)) {
					this.SendPropertyChanging();
					this._DisplayCurrencyID = value;
					this.SendPropertyChanged("DisplayCurrencyID");
				}
			}
		}

		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_WeekStart", DbType="INT")]
		public System.Nullable<int> WeekStart {
			get {
				return this._WeekStart;
			}
			set {
				if ((this._WeekStart != value)) {
					this.SendPropertyChanging();
					this._WeekStart = value;
					this.SendPropertyChanged("WeekStart");
				}
			}
		}

		public event PropertyChangingEventHandler PropertyChanging;

		public event PropertyChangedEventHandler PropertyChanged;

		/// <summary>
		/// Called before the backing field is overwritten, so handlers still read the old value.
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
