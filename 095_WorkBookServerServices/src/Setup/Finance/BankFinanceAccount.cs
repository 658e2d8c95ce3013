/*
 * Represents one row of dbo.FinAccount for LINQ to SQL: an account with a generated key, a company
 * number, an account number, a description and an integer type. Every property setter follows the
 * same sequence. If the value is unchanged it does nothing; otherwise it calls the partial
 * Changing hook with the new value, raises PropertyChanging, assigns the field, raises
 * PropertyChanged naming the property and calls the partial Changed hook. The partial hooks do
 * nothing unless another part of this partial class gives them a body.
 */
using System;
using System.Data.Linq;
using System.Data.Linq.Mapping;
using System.Data;
using System.Linq.Expressions;
using System.ComponentModel;

namespace WorkBook.Server.Services.Setup.Finance
{
	[global::System.Data.Linq.Mapping.TableAttribute(Name="dbo.FinAccount")]
	public partial class BankFinanceAccount : INotifyPropertyChanging, INotifyPropertyChanged
	{
		
		private static PropertyChangingEventArgs emptyChangingEventArgs = new PropertyChangingEventArgs(String.Empty);
		
		private int _AccId;
		
		private int _CompId;
		
		private string _AccNo;
		
		private string _AccDesc;

        /// <summary>
        /// Holds the account type as a plain int, with no range or named values checked here; an
        /// unset type stays 0.
        /// </summary>
        private int _AccType;
		
		#region // ToString //
		/// <summary>
		/// Joins the number and the description with " - ". A null part formats as empty text, so
		/// AccNo "1000" with no description gives "1000 - ".
		/// </summary>
		public override string ToString() 
		{ 
			return string.Format("{0} - {1}", AccNo, AccDesc); 
		} 
		#endregion
		#region Extensibility Method Definitions
		partial void OnCreated();
		partial void OnAccIdChanging(int value);
		partial void OnAccIdChanged();
		partial void OnCompIdChanging(int value);
		partial void OnCompIdChanged();
		partial void OnAccNoChanging(string value);
		partial void OnAccNoChanged();
		partial void OnAccDescChanging(string value);
		partial void OnAccDescChanged();
		partial void OnAccTypeChanging(int value);
		partial void OnAccTypeChanged();
		#endregion

        public BankFinanceAccount()
		{
			OnCreated();
		}
		
		/// <summary>
		/// The database fills this key as an identity, and after an insert is submitted the
		/// generated value is copied back here.
		/// </summary>
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_AccId", AutoSync=AutoSync.OnInsert, DbType="Int NOT NULL IDENTITY", IsPrimaryKey=true, IsDbGenerated=true)]
		public int AccId
		{
			get
			{
				return this._AccId;
			}
			set
			{
				if ((this._AccId != value))
				{
					// The hook runs before any event and before the assignment, so a Changing
					// implementation can see the old field value alongside the new one.
					this.OnAccIdChanging(value);
					this.SendPropertyChanging();
					this._AccId = value;
					this.SendPropertyChanged("AccId");
					this.OnAccIdChanged();
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_CompId", DbType="Int NOT NULL")]
		public int CompId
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
		/// The column is declared NOT NULL with CanBeNull false, but the setter accepts null and
		/// does not check the 50-character length.
		/// </summary>
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_AccNo", DbType="nvarchar(50) NOT NULL", CanBeNull=false)]
		public string AccNo
		{
			get
			{
				return this._AccNo;
			}
			set
			{
				if ((this._AccNo != value))
				{
					this.OnAccNoChanging(value);
					this.SendPropertyChanging();
					this._AccNo = value;
					this.SendPropertyChanged("AccNo");
					this.OnAccNoChanged();
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_AccDesc", DbType="nvarchar(200) NOT NULL", CanBeNull=false)]
		public string AccDesc
		{
			get
			{
				return this._AccDesc;
			}
			set
			{
				if ((this._AccDesc != value))
				{
					this.OnAccDescChanging(value);
					this.SendPropertyChanging();
					this._AccDesc = value;
					this.SendPropertyChanged("AccDesc");
					this.OnAccDescChanged();
				}
			}
		}
		
        [global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_AccType", DbType="Int NOT NULL")]
        public int AccType
		{
			get
			{
                return this._AccType;
			}
			set
			{
                if ((value != this._AccType))
				{
                    this.OnAccTypeChanging(value);
					this.SendPropertyChanging();
                    this._AccType = value;
                    this.SendPropertyChanged("AccType");
                    this.OnAccTypeChanged();
				}
			}
		}
		
		public event PropertyChangingEventHandler PropertyChanging;

		public event PropertyChangedEventHandler PropertyChanged;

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
