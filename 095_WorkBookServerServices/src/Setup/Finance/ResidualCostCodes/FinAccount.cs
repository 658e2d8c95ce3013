#pragma warning disable 1591

namespace WorkBook.Server.Services.Setup.Finance.ResidualCostCodes
{
	using System.Data.Linq;
	using System.Data.Linq.Mapping;
	using System.Data;
	using System.Linq.Expressions;
	using System.ComponentModel;
	using System;

	[global::System.Data.Linq.Mapping.TableAttribute(Name="dbo.FinAccount")]
	public partial class FinAccount : INotifyPropertyChanging, INotifyPropertyChanged
	{
		
		/// <summary>
		/// One shared instance with an empty property name serves every PropertyChanging raise, so
		/// a handler of that event cannot tell which property is about to change; PropertyChanged
		/// carries the name instead.
		/// </summary>
		private static PropertyChangingEventArgs emptyChangingEventArgs = new PropertyChangingEventArgs(String.Empty);
		
		private int _AccId;
		
		private int _CompId;
		
		private string _AccNo;
		
		private string _AccDesc;
		
		private int _AccType;

	    #region Extensibility Method Definitions
		/// <summary>
		/// A partial method with no implementing declaration in another part of FinAccount is
		/// dropped together with every call to it, so these hooks cost nothing unless a body is
		/// supplied.
		/// </summary>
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

		public FinAccount()
		{
			OnCreated();
		}
		
		/// <summary>
		/// The database assigns this identity key. AutoSync.OnInsert has LINQ to SQL copy the new
		/// value back into the _AccId field named by Storage after the row is inserted.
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
		/// CanBeNull=false only tells the mapping that the column is non-null; the setter shown
		/// does not reject null.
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
				if ((this._AccType != value))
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
#pragma warning restore 1591
