/*
 * Maps each row of the dbo.ArpPayCheck table to an object for LINQ to SQL, covering six of its
 * columns. Every setter follows one sequence: it compares the new value with the stored one, calls
 * the partial Changing hook, raises PropertyChanging, writes the field, raises PropertyChanged
 * with the property name, then calls the Changed hook. Raising PropertyChanging before the write
 * lets a change tracker listening to it record the row as modified before the value moves.
 */
#pragma warning disable 1591

namespace WorkBook.Server.Services.FinanceAdministrator.Daily
{
	using System.Data.Linq;
	using System.Data.Linq.Mapping;
	using System.Data;
	using System.Linq.Expressions;
	using System.ComponentModel;
	using System;

	[global::System.Data.Linq.Mapping.TableAttribute(Name="dbo.ArpPayCheck")]
	public partial class ArpPayCheck : INotifyPropertyChanging, INotifyPropertyChanged
	{
		
		/// <summary>
		/// One shared instance with an empty property name is passed to every PropertyChanging
		/// listener, so listeners learn that something is about to change but not which property.
		/// </summary>
		private static PropertyChangingEventArgs emptyChangingEventArgs = new PropertyChangingEventArgs(String.Empty);
		
		private int _CheckId;
		
		private string _CheckNo;
		
		private System.Nullable<System.DateTime> _CheckDate;
		
		private System.Nullable<int> _ArpPayPaymentId;
		
		private string _VouchNo;
		
		private System.Nullable<int> _CompId;

		#region Extensibility Method Declarations
		partial void OnCheckIdChanging(int value);
		partial void OnCheckIdChanged();
		partial void OnCheckNoChanging(string value);
		partial void OnCheckNoChanged();
		partial void OnCheckDateChanging(System.Nullable<System.DateTime> value);
		partial void OnCheckDateChanged();
		partial void OnArpPayPaymentIdChanging(System.Nullable<int> value);
		partial void OnArpPayPaymentIdChanged();
		partial void OnVouchNoChanging(string value);
		partial void OnVouchNoChanged();
		partial void OnCompIdChanging(System.Nullable<int> value);
		partial void OnCompIdChanged();
		#endregion

		public ArpPayCheck()
		{
		}
		
		/// <summary>
		/// The database assigns this identity key and it is read back after an insert, so a value
		/// set on a new object before insert is not what gets stored.
		/// </summary>
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_CheckId", AutoSync=AutoSync.OnInsert, DbType="Int NOT NULL IDENTITY", IsPrimaryKey=true, IsDbGenerated=true)]
		public int CheckId
		{
			get
			{
				return this._CheckId;
			}
			set
			{
				// Assigning an equal value does nothing, so neither hook runs and no event is
				// raised.
				if ((this._CheckId != value))
				{
					this.OnCheckIdChanging(value);
					this.SendPropertyChanging();
					this._CheckId = value;
					this.SendPropertyChanged("CheckId");
					this.OnCheckIdChanged();
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_CheckNo", DbType="NVarChar(50)")]
		public string CheckNo
		{
			get
			{
				return this._CheckNo;
			}
			set
			{
				if ((this._CheckNo != value))
				{
					this.OnCheckNoChanging(value);
					this.SendPropertyChanging();
					this._CheckNo = value;
					this.SendPropertyChanged("CheckNo");
					this.OnCheckNoChanged();
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_CheckDate", DbType="DateTime")]
		public System.Nullable<System.DateTime> CheckDate
		{
			get
			{
				return this._CheckDate;
			}
			set
			{
				// Nullable comparison treats two nulls as equal, so setting null over null raises
				// no events.
				if ((this._CheckDate != value))
				{
					this.OnCheckDateChanging(value);
					this.SendPropertyChanging();
					this._CheckDate = value;
					this.SendPropertyChanged("CheckDate");
					this.OnCheckDateChanged();
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_ArpPayPaymentId", DbType="Int")]
		public System.Nullable<int> ArpPayPaymentId
		{
			get
			{
				return this._ArpPayPaymentId;
			}
			set
			{
				if ((this._ArpPayPaymentId != value))
				{
					this.OnArpPayPaymentIdChanging(value);
					this.SendPropertyChanging();
					this._ArpPayPaymentId = value;
					this.SendPropertyChanged("ArpPayPaymentId");
					this.OnArpPayPaymentIdChanged();
				}
			}
		}
		
		/// <summary>
		/// Stored as non-Unicode VarChar(50), unlike CheckNo, which is NVarChar(50); neither length
		/// is checked in this setter.
		/// </summary>
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_VouchNo", DbType="VarChar(50)")]
		public string VouchNo
		{
			get
			{
				return this._VouchNo;
			}
			set
			{
				if ((this._VouchNo != value))
				{
					this.OnVouchNoChanging(value);
					this.SendPropertyChanging();
					this._VouchNo = value;
					this.SendPropertyChanged("VouchNo");
					this.OnVouchNoChanged();
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_CompId", DbType="Int")]
		public System.Nullable<int> CompId
		{
			get
			{
				return this._CompId;
			}
			set
			{
				if ((this._CompId != value))
				{
					this.OnCompIdChanging(value);
					this.SendPropertyChanging();
					this._CompId = value;
					this.SendPropertyChanged("CompId");
					this.OnCompIdChanged();
				}
			}
		}

		/// <summary>
		/// Shows the cheque number, which is null when CheckNo has not been set.
		/// </summary>
		public override string ToString()
		{
			return CheckNo;
		}
		
		public event PropertyChangingEventHandler PropertyChanging;
		
		public event PropertyChangedEventHandler PropertyChanged;
		
		/// <summary>
		/// The null check skips raising the event when no listener is attached.
		/// </summary>
		protected virtual void SendPropertyChanging()
		{
			if ((this.PropertyChanging != null))
			{
				this.PropertyChanging(this, emptyChangingEventArgs);
			}
		}
		
		/// <summary>
		/// Each call builds a new argument object carrying the property name, unlike the shared
		/// changing arguments.
		/// </summary>
		protected virtual void SendPropertyChanged(String propertyName)
		{
			if ((this.PropertyChanged != null))
			{
				this.PropertyChanged(this, new PropertyChangedEventArgs(propertyName));
			}
		}
	}
}
#pragma warning restore 1591
