#pragma warning disable 1591

namespace WorkBook.Server.Services.FinanceAdministrator {
	using System.Data.Linq.Mapping;
	using System.ComponentModel;
	using System;
	
	[global::System.Data.Linq.Mapping.TableAttribute(Name="dbo.JobFaktura")]
	public partial class JobFaktura : INotifyPropertyChanging, INotifyPropertyChanged
	{
		
		/// <summary>
		/// Every PropertyChanging raise reuses this one args instance, which has an empty property
		/// name, so listeners learn only that some property of this object is about to change, not
		/// which one.
		/// </summary>
		private static PropertyChangingEventArgs emptyChangingEventArgs = new PropertyChangingEventArgs(String.Empty);
		
		private int _FakturaID;
		
		private int _JobID;
		
		private string _FakOverskrift;
		
		private string _CustOrderNoTitle;
		
		#region The extensibility method definitions that implemented by the user
		/// <summary>
		/// A partial hook that no part of the class implements is dropped together with its calls,
		/// so the setter then only raises its events; an implementing part can react to the
		/// incoming value.
		/// </summary>
		partial void OnFakturaIDChanging(int value);
		partial void OnFakturaIDChanged();
		partial void OnJobIDChanging(int value);
		partial void OnJobIDChanged();
		partial void OnFakOverskriftChanging(string value);
		partial void OnFakOverskriftChanged();
		partial void OnCustOrderNoTitleChanging(string value);
		partial void OnCustOrderNoTitleChanged();
		#endregion
		
		public JobFaktura()
		{
		}
		
		/// <summary>
		/// AutoSync.OnInsert makes LINQ to SQL read the generated identity back into FakturaID
		/// after an insert, so a new object's key stays at its default of 0 until it is submitted.
		/// </summary>
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_FakturaID", AutoSync=AutoSync.OnInsert, DbType="Int NOT NULL IDENTITY", IsPrimaryKey=true, IsDbGenerated=true)]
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
					this.OnFakturaIDChanging(value);
					this.SendPropertyChanging();
					this._FakturaID = value;
					this.SendPropertyChanged("FakturaID");
					this.OnFakturaIDChanged();
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_JobID", DbType="Int NOT NULL")]
		public int JobID
		{
			get
			{
				return this._JobID;
			}
			set
			{
				if ((this._JobID != value))
				{
					this.OnJobIDChanging(value);
					this.SendPropertyChanging();
					this._JobID = value;
					this.SendPropertyChanged("JobID");
					this.OnJobIDChanged();
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_FakOverskrift", DbType="VarChar(250)")]
		public string FakOverskrift
		{
			get
			{
				return this._FakOverskrift;
			}
			set
			{
				if ((this._FakOverskrift != value))
				{
					this.OnFakOverskriftChanging(value);
					this.SendPropertyChanging();
					this._FakOverskrift = value;
					this.SendPropertyChanged("FakOverskrift");
					this.OnFakOverskriftChanged();
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_CustOrderNoTitle", DbType="VarChar(100)")]
		public string CustOrderNoTitle
		{
			get
			{
				return this._CustOrderNoTitle;
			}
			set
			{
				if ((this._CustOrderNoTitle != value))
				{
					this.OnCustOrderNoTitleChanging(value);
					this.SendPropertyChanging();
					this._CustOrderNoTitle = value;
					this.SendPropertyChanged("CustOrderNoTitle");
					this.OnCustOrderNoTitleChanged();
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
