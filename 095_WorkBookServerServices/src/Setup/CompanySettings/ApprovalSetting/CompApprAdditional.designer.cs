using System;
using System.ServiceModel.DomainServices.Server;
using System.ComponentModel.DataAnnotations;
using System.Data.Linq;
using System.Data.Linq.Mapping;
using System.ComponentModel;


namespace WorkBook.Server.Services.Setup.CompanySettings.ApprovalSetting {
	[MetadataTypeAttribute(typeof(CompApprAdditional.CompApprAdditionalMetaData))]
	[global::System.Data.Linq.Mapping.TableAttribute(Name="dbo.CompApprAdditional")]
	public class CompApprAdditional : INotifyPropertyChanging, INotifyPropertyChanged
	{
		
		private static PropertyChangingEventArgs emptyChangingEventArgs = new PropertyChangingEventArgs(String.Empty);
		
		private int _CompId;
		
		private int _ApprType;
		
		private System.Nullable<int> _ResId;
		
		private System.Nullable<decimal> _AmtLimit;
		
		private int _RowId;
		
		private EntityRef<Ress> _Ress;
		
		private EntityRef<Resource> _Resource;

		public CompApprAdditional()
		{
			this._Ress = default(EntityRef<Ress>);
			this._Resource = default(EntityRef<Resource>);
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
					this.SendPropertyChanging();
					this._CompId = value;
					this.SendPropertyChanged("CompId");
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_ApprType", DbType="Int NOT NULL")]
		public int ApprType
		{
			get
			{
				return this._ApprType;
			}
			set
			{
				if ((this._ApprType != value))
				{
					this.SendPropertyChanging();
					this._ApprType = value;
					this.SendPropertyChanged("ApprType");
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_ResId", DbType="Int")]
		public System.Nullable<int> ResId
		{
			get
			{
				return this._ResId;
			}
			set
			{
				if ((this._ResId != value))
				{
					this.SendPropertyChanging();
					this._ResId = value;
					this.SendPropertyChanged("ResId");
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_AmtLimit", DbType="Money")]
		public System.Nullable<decimal> AmtLimit
		{
			get
			{
				return this._AmtLimit;
			}
			set
			{
				if ((this._AmtLimit != value))
				{
					this.SendPropertyChanging();
					this._AmtLimit = value;
					this.SendPropertyChanged("AmtLimit");
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_RowId", AutoSync=AutoSync.OnInsert, DbType="Int NOT NULL IDENTITY", IsPrimaryKey=true, IsDbGenerated=true)]
		public int RowId
		{
			get
			{
				return this._RowId;
			}
			set
			{
				if ((this._RowId != value))
				{
					this.SendPropertyChanging();
					this._RowId = value;
					this.SendPropertyChanged("RowId");
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.AssociationAttribute(Name="CompApprAdditional_Ress", Storage="_Ress", ThisKey="ResId", OtherKey="RessID", IsUnique=true, IsForeignKey=false)]
		public Ress Ress
		{
			get
			{
				return this._Ress.Entity;
			}
			set
			{
				Ress previousValue = this._Ress.Entity;
				if (((previousValue != value) 
							|| (this._Ress.HasLoadedOrAssignedValue == false)))
				{
					this.SendPropertyChanging();
					if ((previousValue != null))
					{
						this._Ress.Entity = null;
						previousValue.CompApprAdditional = null;
					}
					this._Ress.Entity = value;
					if ((value != null))
					{
						value.CompApprAdditional = this;
					}
					this.SendPropertyChanged("Ress");
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.AssociationAttribute(Name="Resource_CompApprAdditional", Storage="_Resource", ThisKey="ResId", OtherKey="RessID", IsForeignKey=true)]
		public Resource Resource
		{
			get
			{
				return this._Resource.Entity;
			}
			set
			{
				Resource previousValue = this._Resource.Entity;
				if (((previousValue != value) 
							|| (this._Resource.HasLoadedOrAssignedValue == false)))
				{
					this.SendPropertyChanging();
					if ((previousValue != null))
					{
						this._Resource.Entity = null;
						previousValue.CompApprAdditionals.Remove(this);
					}
					this._Resource.Entity = value;
					if ((value != null))
					{
						value.CompApprAdditionals.Add(this);
						this._ResId = value.RessID;
					}
					else
					{
						this._ResId = default(Nullable<int>);
					}
					this.SendPropertyChanged("Resource");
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

		#region Validation

		internal sealed class CompApprAdditionalMetaData
		{
			private CompApprAdditionalMetaData()
			{
			}
			[Include]
			public Ress Ress { get; set; }
		}
		#endregion
	}
}
