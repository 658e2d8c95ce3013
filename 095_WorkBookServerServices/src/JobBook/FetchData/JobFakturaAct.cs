/*
 * Maps rows of dbo.JobFakturaAct to objects for LINQ to SQL, one instance per row, each carrying a
 * required FakturaID. Apart from the key and FakturaID, every column is nullable and appears as a
 * Nullable<T> property. Every setter follows one pattern: it skips unchanged values, raises
 * PropertyChanging, stores the value, then raises PropertyChanged with the property name. A
 * DataContext can use these events to snapshot and track edits.
 */
using System;
using System.ComponentModel;
using System.Data.Linq;
using System.Data.Linq.Mapping;
namespace WorkBook.Server.Services.JobBook.FetchData
{
	[global::System.Data.Linq.Mapping.TableAttribute(Name="dbo.JobFakturaAct")]
	public class JobFakturaAct : INotifyPropertyChanging, INotifyPropertyChanged
	{
		private static PropertyChangingEventArgs emptyChangingEventArgs = new PropertyChangingEventArgs(String.Empty);
		private int _ID;
		private int _FakturaID;
		private System.Nullable<int> _AID;
		private string _ATxt;
		private System.Nullable<decimal> _AmtNetCurr;
		private System.Nullable<decimal> _ExtraSaleCurr;
		private System.Nullable<int> _PhsNo;
		private System.Nullable<int> _Lno;
		public JobFakturaAct()
		{
        }
		/// <summary>
		/// Because Storage names the field, LINQ to SQL fills _ID directly when it loads rows and
		/// bypasses the setter, so no change events fire while an object is being materialized.
		/// After an insert, the identity generated by the database is synced back here.
		/// </summary>
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_ID", AutoSync=AutoSync.OnInsert, DbType="Int NOT NULL IDENTITY", IsPrimaryKey=true, IsDbGenerated=true)]
		public int ID
		{
			get
			{
				return this._ID;
			}
			set
			{
				if ((this._ID != value))
				{
					this.SendPropertyChanging();
					this._ID = value;
					this.SendPropertyChanged("ID");
				}
			}
		}
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_FakturaID", DbType="Int NOT NULL")]
		public int FakturaID
		{
			get
			{
				return this._FakturaID;
			}
			set
			{
				if ((this._FakturaID != value))
				{
					this.SendPropertyChanging();
					this._FakturaID = value;
					this.SendPropertyChanged("FakturaID");
				}
			}
		}
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_AID", DbType="Int")]
		public System.Nullable<int> AID
		{
			get
			{
				return this._AID;
			}
			set
			{
				// Nullable<int> uses lifted comparison here. Null against null counts as equal and
				// raises nothing, while null against 5 counts as different and raises both events.
				if ((this._AID != value))
				{
					this.SendPropertyChanging();
					this._AID = value;
					this.SendPropertyChanged("AID");
				}
			}
		}
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_ATxt", DbType="nvarchar(2000)")]
		public string ATxt
		{
			get
			{
				return this._ATxt;
			}
			set
			{
				if ((this._ATxt != value))
				{
					this.SendPropertyChanging();
					this._ATxt = value;
					this.SendPropertyChanged("ATxt");
				}
			}
		}
		/// <summary>
		/// The database stores this amount with two decimal places. Decimal equality is numeric, so
		/// assigning 10.00m when 10.0m is already held raises no events.
		/// </summary>
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_AmtNetCurr", DbType="Decimal(18,2)")]
		public System.Nullable<decimal> AmtNetCurr
		{
			get
			{
				return this._AmtNetCurr;
			}
			set
			{
				if ((this._AmtNetCurr != value))
				{
					this.SendPropertyChanging();
					this._AmtNetCurr = value;
					this.SendPropertyChanged("AmtNetCurr");
				}
			}
		}
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_ExtraSaleCurr", DbType="Decimal(18,2)")]
		public System.Nullable<decimal> ExtraSaleCurr
		{
			get
			{
				return this._ExtraSaleCurr;
			}
			set
			{
				if ((this._ExtraSaleCurr != value))
				{
					this.SendPropertyChanging();
					this._ExtraSaleCurr = value;
					this.SendPropertyChanged("ExtraSaleCurr");
				}
			}
		}
		/// <summary>
		/// The property name differs from the column name. Name maps PhaseNumber onto the PhsNo
		/// column, while the PropertyChanged event reports "PhaseNumber", so listeners and LINQ
		/// queries must use the property name.
		/// </summary>
		[global::System.Data.Linq.Mapping.ColumnAttribute(Name="PhsNo", Storage="_PhsNo", DbType="Int")]
		public System.Nullable<int> PhaseNumber
		{
			get
			{
				return this._PhsNo;
			}
			set
			{
				if ((this._PhsNo != value))
				{
					this.SendPropertyChanging();
					this._PhsNo = value;
					this.SendPropertyChanged("PhaseNumber");
				}
			}
		}
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_Lno", DbType="Int")]
		public System.Nullable<int> Lno
		{
			get
			{
				return this._Lno;
			}
			set
			{
				if ((this._Lno != value))
				{
					this.SendPropertyChanging();
					this._Lno = value;
					this.SendPropertyChanged("Lno");
				}
			}
		}
		public event PropertyChangingEventHandler PropertyChanging;
		public event PropertyChangedEventHandler PropertyChanged;
		/// <summary>
		/// This is called before each field write so that a listener can record the old value
		/// first. Calling it after the assignment would hand the listener the new value instead.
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
