/*
 * Maps each row of dbo.JobIcSetting to a LINQ to SQL entity holding, for one job and vendor
 * company pair, two flags (time-and-material registration, IC settlement) and optional IC minimum
 * and maximum amounts. Every setter ignores an unchanged value; otherwise it raises
 * PropertyChanging, stores the field and raises PropertyChanged, so a change tracker can follow
 * the edit. The Company reference and the VendorCompId key share state: assigning Company writes
 * the key and updates the company's JobIcSettings collection, and once Company is loaded or
 * assigned, VendorCompId can no longer be changed directly.
 */
namespace WorkBook.Server.Services.Topbar.JobProperty
{
	using System.ServiceModel.DomainServices.Server;
	using System.Data.Linq;
	using System.Data.Linq.Mapping;
	using System.Collections.Generic;
	using System.Linq.Expressions;
	using System.ComponentModel;
	using System;
	using System.ComponentModel.DataAnnotations;

	/// <summary>
	/// The nested metadata class puts [Include] on Company, so RIA Services can send the associated
	/// Comp together with each setting when it is loaded.
	/// </summary>
	[MetadataType(typeof(JobIcSetting.JobIcSettingMetada))]
	[global::System.Data.Linq.Mapping.TableAttribute(Name="dbo.JobIcSetting")]
	public class JobIcSetting : INotifyPropertyChanging, INotifyPropertyChanged
	{
		internal sealed class JobIcSettingMetada
		{    
			private JobIcSettingMetada()
			{
				this.Company = null;
			}
			[Include]        
			public Comp Company { get; set; }
		}

		/// <summary>
		/// One instance with an empty property name is reused by every SendPropertyChanging call,
		/// so a change allocates no new args object.
		/// </summary>
		private static PropertyChangingEventArgs emptyChangingEventArgs = new PropertyChangingEventArgs(String.Empty);
		
		private int _RecID;
		
		private int _JobId;
		
		private int _VendorCompId;
		
		private bool _TimeAndMatRegAllow;
		
		private bool _ICSettlementEnable;
		
		private System.Nullable<decimal> _ICMinAmt;
		
		private System.Nullable<decimal> _IcMaxAmt;
		
		private EntityRef<Comp> _Company;

		public JobIcSetting()
		{
			this._Company = default(EntityRef<Comp>);
		}
		
		/// <summary>
		/// The database identity fills RecID, and AutoSync.Always reads it back after each insert
		/// and update. It is not part of the primary key, which is JobId plus VendorCompId.
		/// </summary>
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_RecID", AutoSync=AutoSync.Always, DbType="Int NOT NULL IDENTITY", IsDbGenerated=true)]
		public int RecID
		{
			get
			{
				return this._RecID;
			}
			set
			{
				if ((this._RecID != value))
				{
					this.SendPropertyChanging();
					this._RecID = value;
					this.SendPropertyChanged("RecID");
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_JobId", DbType="Int NOT NULL", IsPrimaryKey=true)]
		public int JobId
		{
			get
			{
				return this._JobId;
			}
			set
			{
				if ((this._JobId != value))
				{
					this.SendPropertyChanging();
					this._JobId = value;
					this.SendPropertyChanged("JobId");
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_VendorCompId", DbType="Int NOT NULL", IsPrimaryKey=true)]
		public int VendorCompId
		{
			get
			{
				return this._VendorCompId;
			}
			set
			{
				if ((this._VendorCompId != value))
				{
					// Changing the key while Company is loaded or assigned throws, because the key
					// and the referenced Comp would then disagree; change the link through Company
					// instead.
					if (this._Company.HasLoadedOrAssignedValue)
					{
						throw new System.Data.Linq.ForeignKeyReferenceAlreadyHasValueException();
					}
					this.SendPropertyChanging();
					this._VendorCompId = value;
					this.SendPropertyChanged("VendorCompId");
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_TimeAndMatRegAllow", DbType="Bit NOT NULL")]
		public bool TimeAndMatRegAllow
		{
			get
			{
				return this._TimeAndMatRegAllow;
			}
			set
			{
				if ((this._TimeAndMatRegAllow != value))
				{
					this.SendPropertyChanging();
					this._TimeAndMatRegAllow = value;
					this.SendPropertyChanged("TimeAndMatRegAllow");
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_ICSettlementEnable", DbType="Bit NOT NULL")]
		public bool ICSettlementEnable
		{
			get
			{
				return this._ICSettlementEnable;
			}
			set
			{
				if ((this._ICSettlementEnable != value))
				{
					this.SendPropertyChanging();
					this._ICSettlementEnable = value;
					this.SendPropertyChanged("ICSettlementEnable");
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_ICMinAmt", DbType="Decimal(18,2)")]
		public System.Nullable<decimal> ICMinAmt
		{
			get
			{
				return this._ICMinAmt;
			}
			set
			{
				// The comparison is lifted: null to null counts as unchanged, but null to 0 counts
				// as a change and raises both events.
				if ((this._ICMinAmt != value))
				{
					this.SendPropertyChanging();
					this._ICMinAmt = value;
					this.SendPropertyChanged("ICMinAmt");
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_IcMaxAmt", DbType="Decimal(18,2)")]
		public System.Nullable<decimal> IcMaxAmt
		{
			get
			{
				return this._IcMaxAmt;
			}
			set
			{
				if ((this._IcMaxAmt != value))
				{
					this.SendPropertyChanging();
					this._IcMaxAmt = value;
					this.SendPropertyChanged("IcMaxAmt");
				}
			}
		}

		[global::System.Data.Linq.Mapping.AssociationAttribute(Name="Comp_JobIcSetting", Storage="_Company", ThisKey="VendorCompId", OtherKey="CompID", IsForeignKey=true)]
		public Comp Company
		{
			get
			{
				return this._Company.Entity;
			}
			set
			{
				Comp previousValue = this._Company.Entity;
				// The second test lets the body run even when the value matches, for example when
				// null is assigned to a reference that was never loaded, so the reference becomes
				// marked as assigned.
				if (((previousValue != value) 
							|| (this._Company.HasLoadedOrAssignedValue == false)))
				{
					this.SendPropertyChanging();
					if ((previousValue != null))
					{
						// The old Comp is cleared before this row is removed from its
						// JobIcSettings, so the two sides of the link stay consistent.
						this._Company.Entity = null;
						previousValue.JobIcSettings.Remove(this);
					}
					this._Company.Entity = value;
					if ((value != null))
					{
						value.JobIcSettings.Add(this);
						// The field is written directly, which skips the VendorCompId setter and
						// its throw and raises no separate VendorCompId event. A null Company
						// resets the key to 0.
						this._VendorCompId = value.CompID;
					}
					else
					{
						this._VendorCompId = default(int);
					}
					this.SendPropertyChanged("Company");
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
