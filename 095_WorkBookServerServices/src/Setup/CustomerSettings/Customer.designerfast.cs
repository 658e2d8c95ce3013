/*
 * Maps rows of the dbo.Cust table to Customer objects for LINQ to SQL, with one column per
 * property. Every setter follows the same pattern. It compares the new value with the backing
 * field, and only when they differ does it raise PropertyChanging, store the value, and then raise
 * PropertyChanged with the property name. Raising PropertyChanging before the field changes lets a
 * DataContext tracking this object record the original value first, so an update can be detected
 * later.
 */
namespace WorkBook.Server.Services.Setup.CustomerSettings
{
	using System.Data.Linq;
	using System.Data.Linq.Mapping;
	using System.Data;
	using System;
	using System.ComponentModel;

	[global::System.Data.Linq.Mapping.TableAttribute(Name="dbo.Cust")]
	public class Customer : INotifyPropertyChanging, INotifyPropertyChanged
	{
		
		/// <summary>
		/// One shared args instance with an empty property name is reused for every
		/// PropertyChanging event. This avoids an allocation per change, but listeners cannot tell
		/// from it which property is about to change.
		/// </summary>
		private static PropertyChangingEventArgs emptyChangingEventArgs = new PropertyChangingEventArgs(String.Empty);
		
		private int _CustId;
		
		private string _CustName;
		
		private short _CustTypeId;
		
		private bool _IsActive;
		
		private System.Nullable<int> _RespEmpId;

		private System.Nullable<int> _PricelistID;
		
		private System.Nullable<int> _LCID;

		private System.Nullable<int> _JobAdministrationFeeMatID;
		
		private bool _JobCreateAddDebtor;

		private System.Nullable<int> _MileageGrpId;
		
		private System.Nullable<int> _SubsistenceAllowanceGrpId;

		private System.Nullable<int> _MatGrpID;

		public Customer()
		{
		}
		
		/// <summary>
		/// This is the primary key. The column is not marked IsDbGenerated, so the value assigned
		/// here is the one sent on insert rather than one read back from the database.
		/// </summary>
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_CustId", DbType="Int NOT NULL", IsPrimaryKey=true)]
		public int CustId
		{
			get
			{
				return this._CustId;
			}
			set
			{
				// Because this is a value comparison, assigning the same id again raises no
				// events.
				if ((this._CustId != value))
				{
					this.SendPropertyChanging();
					this._CustId = value;
					this.SendPropertyChanged("CustId");
				}
			}
		}
		
		/// <summary>
		/// The mapping marks the name as required through NOT NULL and CanBeNull=false, but the
		/// setter itself still accepts null.
		/// </summary>
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_CustName", DbType="NVarChar(250) NOT NULL", CanBeNull=false)]
		public string CustName
		{
			get
			{
				return this._CustName;
			}
			set
			{
				// For strings, != compares contents, so assigning an equal string from another
				// instance raises no events.
				if ((this._CustName != value))
				{
					this.SendPropertyChanging();
					this._CustName = value;
					this.SendPropertyChanged("CustName");
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_CustTypeId", DbType="SmallInt NOT NULL")]
		public short CustTypeId
		{
			get
			{
				return this._CustTypeId;
			}
			set
			{
				if ((this._CustTypeId != value))
				{
					this.SendPropertyChanging();
					this._CustTypeId = value;
					this.SendPropertyChanged("CustTypeId");
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_IsActive", DbType="Bit NOT NULL")]
		public bool IsActive
		{
			get
			{
				return this._IsActive;
			}
			set
			{
				if ((this._IsActive != value))
				{
					this.SendPropertyChanging();
					this._IsActive = value;
					this.SendPropertyChanged("IsActive");
				}
			}
		}
		
		/// <summary>
		/// Nullable column. Under the lifted != operator two nulls count as equal, and null versus
		/// a number counts as different.
		/// </summary>
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_RespEmpId", DbType="Int")]
		public System.Nullable<int> RespEmpId
		{
			get
			{
				return this._RespEmpId;
			}
			set
			{
				// For example, going from null to 7 raises both events, while assigning null when
				// the field is already null raises none.
				if ((this._RespEmpId != value))
				{
					this.SendPropertyChanging();
					this._RespEmpId = value;
					this.SendPropertyChanged("RespEmpId");
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_PricelistID", DbType="Int")]
		public System.Nullable<int> PricelistID
		{
			get
			{
				return this._PricelistID;
			}
			set
			{
				if ((this._PricelistID != value))
				{
					this.SendPropertyChanging();
					this._PricelistID = value;
					this.SendPropertyChanged("PricelistID");
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_LCID", DbType="SmallInt")]
		public System.Nullable<int> LCID
		{
			get
			{
				return this._LCID;
			}
			set
			{
				if ((this._LCID != value))
				{
					this.SendPropertyChanging();
					this._LCID = value;
					this.SendPropertyChanged("LCID");
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_JobAdministrationFeeMatID", DbType="Int")]
		public System.Nullable<int> JobAdministrationFeeMatID
		{
			get
			{
				return this._JobAdministrationFeeMatID;
			}
			set
			{
				if ((this._JobAdministrationFeeMatID != value))
				{
					this.SendPropertyChanging();
					this._JobAdministrationFeeMatID = value;
					this.SendPropertyChanged("JobAdministrationFeeMatID");
				}
			}
		}
		
		/// <summary>
		/// This flag is non-nullable in both the column and the property, so a newly constructed
		/// Customer holds false until it is set.
		/// </summary>
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_JobCreateAddDebtor", DbType="Bit NOT NULL")]
		public bool JobCreateAddDebtor
		{
			get
			{
				return this._JobCreateAddDebtor;
			}
			set
			{
				if ((this._JobCreateAddDebtor != value))
				{
					this.SendPropertyChanging();
					this._JobCreateAddDebtor = value;
					this.SendPropertyChanged("JobCreateAddDebtor");
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_MileageGrpId", DbType="Int")]
		public System.Nullable<int> MileageGrpId
		{
			get
			{
				return this._MileageGrpId;
			}
			set
			{
				if ((this._MileageGrpId != value))
				{
					this.SendPropertyChanging();
					this._MileageGrpId = value;
					this.SendPropertyChanged("MileageGrpId");
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_SubsistenceAllowanceGrpId", DbType="Int")]
		public System.Nullable<int> SubsistenceAllowanceGrpId
		{
			get
			{
				return this._SubsistenceAllowanceGrpId;
			}
			set
			{
				if ((this._SubsistenceAllowanceGrpId != value))
				{
					this.SendPropertyChanging();
					this._SubsistenceAllowanceGrpId = value;
					this.SendPropertyChanged("SubsistenceAllowanceGrpId");
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_MatGrpID", DbType="Int")]
		public System.Nullable<int> MatGrpID
		{
			get
			{
				return this._MatGrpID;
			}
			set
			{
				if ((this._MatGrpID != value))
				{
					this.SendPropertyChanging();
					this._MatGrpID = value;
					this.SendPropertyChanged("MatGrpID");
				}
			}
		}
		
		public event PropertyChangingEventHandler PropertyChanging;
		
		public event PropertyChangedEventHandler PropertyChanged;
		
		/// <summary>
		/// The method is virtual so derived types can change how notification happens. The null
		/// check skips raising the event when nobody has subscribed.
		/// </summary>
		protected virtual void SendPropertyChanging()
		{
			if ((this.PropertyChanging != null))
			{
				this.PropertyChanging(this, emptyChangingEventArgs);
			}
		}
		
		/// <summary>
		/// Unlike SendPropertyChanging, which reuses the shared empty instance, this builds new
		/// args carrying the property name on each call.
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
