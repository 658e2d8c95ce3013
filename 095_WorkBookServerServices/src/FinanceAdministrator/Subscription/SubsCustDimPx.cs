/*
 * Maps dbo.Dimension to DimensionPx and dbo.SubsCustDim to SubsCustDim for LINQ to SQL. The two
 * are joined one-to-one where SubsCustDim.DimId equals DimensionPx.DimNum. The two reference
 * setters call each other, so setting either side updates both. Only the DimensionPx side holds
 * the foreign key, and its setter copies DimId into DimNum. The SubsCustDim metadata marks the
 * dimension for inclusion, so a domain service sends it with each SubsCustDim.
 */
using System;
using System.Data.Linq;
using System.Data.Linq.Mapping;
using System.Data;
using System.Linq.Expressions;
using System.ComponentModel;
using System.ServiceModel.DomainServices.Server;
namespace WorkBook.Server.Services.FinanceAdministrator.Subscription
{
	[global::System.Data.Linq.Mapping.TableAttribute(Name="dbo.Dimension")]
	public class DimensionPx : INotifyPropertyChanging, INotifyPropertyChanged
	{
		
		private static PropertyChangingEventArgs emptyChangingEventArgs = new PropertyChangingEventArgs(String.Empty);
		
		private int _DimNum;
		
		private string _DimName;
		
		private bool _IsActive;
		
		private EntityRef<SubsCustDim> _SubsCustDim;

		public DimensionPx()
		{
			this._SubsCustDim = default(EntityRef<SubsCustDim>);
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_DimNum", DbType="Int NOT NULL", IsPrimaryKey=true)]
		public int DimNum
		{
			get
			{
				return this._DimNum;
			}
			set
			{
				if ((this._DimNum != value))
				{
					// The SubsCustDim setter writes DimNum. For that reason it cannot be changed
					// by hand once that reference is loaded or assigned.
					if (this._SubsCustDim.HasLoadedOrAssignedValue)
					{
						throw new System.Data.Linq.ForeignKeyReferenceAlreadyHasValueException();
					}
					this.SendPropertyChanging();
					this._DimNum = value;
					this.SendPropertyChanged("DimNum");
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_DimName", DbType="NVarChar(255) NOT NULL", CanBeNull=false)]
		public string DimName
		{
			get
			{
				return this._DimName;
			}
			set
			{
				if ((this._DimName != value))
				{
					this.SendPropertyChanging();
					this._DimName = value;
					this.SendPropertyChanged("DimName");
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
		
		[global::System.Data.Linq.Mapping.AssociationAttribute(Name="SubsCustDim_DimensionPx", Storage="_SubsCustDim", ThisKey="DimNum", OtherKey="DimId", IsForeignKey=true)]
		public SubsCustDim SubsCustDim
		{
			get
			{
				return this._SubsCustDim.Entity;
			}
			set
			{
				SubsCustDim previousValue = this._SubsCustDim.Entity;
				// The body runs for a different entity, or for the first assignment even of null.
				// That marks the reference as assigned and from then on blocks the DimNum setter.
				if (((previousValue != value) 
							|| (this._SubsCustDim.HasLoadedOrAssignedValue == false)))
				{
					this.SendPropertyChanging();
					if ((previousValue != null))
					{
						this._SubsCustDim.Entity = null;
						previousValue.DimensionPxes = null;
					}
					this._SubsCustDim.Entity = value;
					if ((value != null))
					{
						// Setting s.DimensionPxes = d stores d, then calls d.SubsCustDim = s. That
						// stores s and calls s.DimensionPxes = d again, which stops because the
						// previous value equals d. The code then copies s.DimId, say 7, into
						// d.DimNum.
						value.DimensionPxes = this;
						this._DimNum = value.DimId;
					}
					else
					{
						// Removing the reference resets the key to 0 without raising DimNum
						// events.
						this._DimNum = default(int);
					}
					this.SendPropertyChanged("SubsCustDim");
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

	[global::System.Data.Linq.Mapping.TableAttribute(Name="dbo.SubsCustDim")]
	[global::System.ComponentModel.DataAnnotations.MetadataTypeAttribute(typeof(SubsCustDim.SubsCustDimMetadata))]
	public class SubsCustDim : INotifyPropertyChanging, INotifyPropertyChanged
	{
		
		private static PropertyChangingEventArgs emptyChangingEventArgs = new PropertyChangingEventArgs(String.Empty);
		
		private int _RecId;
		
		private int _SubsCustId;
		
		private int _DimId;
		
		private System.Nullable<int> _DimValue;
		
		private EntityRef<DimensionPx> _DimensionPxes;

		public SubsCustDim()
		{
			this._DimensionPxes = default(EntityRef<DimensionPx>);
		}
		
		/// <summary>
		/// The database assigns RecId, and AutoSync.OnInsert writes it back after insert. Unlike
		/// DimNum, this setter has no guard.
		/// </summary>
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_RecId", AutoSync=AutoSync.OnInsert, DbType="Int NOT NULL IDENTITY", IsPrimaryKey=true, IsDbGenerated=true)]
		public int RecId
		{
			get
			{
				return this._RecId;
			}
			set
			{
				if ((this._RecId != value))
				{
					this.SendPropertyChanging();
					this._RecId = value;
					this.SendPropertyChanged("RecId");
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_SubsCustId", DbType="Int NOT NULL")]
		public int SubsCustId
		{
			get
			{
				return this._SubsCustId;
			}
			set
			{
				if ((this._SubsCustId != value))
				{
					this.SendPropertyChanging();
					this._SubsCustId = value;
					this.SendPropertyChanged("SubsCustId");
				}
			}
		}
		
		/// <summary>
		/// The DimensionPxes setter leaves DimId unchanged. The dimension's own setter copies it
		/// onto that dimension's DimNum.
		/// </summary>
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_DimId", DbType="Int NOT NULL")]
		public int DimId
		{
			get
			{
				return this._DimId;
			}
			set
			{
				if ((this._DimId != value))
				{
					this.SendPropertyChanging();
					this._DimId = value;
					this.SendPropertyChanged("DimId");
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_DimValue", DbType="Int")]
		public System.Nullable<int> DimValue
		{
			get
			{
				return this._DimValue;
			}
			set
			{
				if ((this._DimValue != value))
				{
					this.SendPropertyChanging();
					this._DimValue = value;
					this.SendPropertyChanged("DimValue");
				}
			}
		}
		
		/// <summary>
		/// IsUnique with IsForeignKey=false makes this the non-key side of a one-to-one link, with
		/// DimId matched against DimNum.
		/// </summary>
		[global::System.Data.Linq.Mapping.AssociationAttribute(Name="SubsCustDim_DimensionPx", Storage="_DimensionPxes", ThisKey="DimId", OtherKey="DimNum", IsUnique=true, IsForeignKey=false)]
		public DimensionPx DimensionPxes
		{
			get
			{
				return this._DimensionPxes.Entity;
			}
			set
			{
				DimensionPx previousValue = this._DimensionPxes.Entity;
				if (((previousValue != value) 
							|| (this._DimensionPxes.HasLoadedOrAssignedValue == false)))
				{
					this.SendPropertyChanging();
					if ((previousValue != null))
					{
						// Clearing the old dimension's SubsCustDim runs that dimension's setter.
						// That setter resets the old dimension's DimNum to 0, and its call back
						// here is a no-op.
						this._DimensionPxes.Entity = null;
						previousValue.SubsCustDim = null;
					}
					this._DimensionPxes.Entity = value;
					if ((value != null))
					{
						value.SubsCustDim = this;
					}
					this.SendPropertyChanged("DimensionPxes");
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

		internal sealed class SubsCustDimMetadata
		{
			
			public SubsCustDimMetadata()
			{
			}
			
			/// <summary>
			/// IncludeAttribute makes WCF RIA Services serialize the associated DimensionPx with
			/// each SubsCustDim sent to the client, provided the query loaded it.
			/// </summary>
			[global::System.ServiceModel.DomainServices.Server.IncludeAttribute()]
			public DimensionPx DimensionPxes { get; set; }
		}
	}
}
#pragma warning restore 1591
