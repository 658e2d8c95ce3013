namespace WorkBook.Server.Services.ConversationCenter {
	using System.Data.Linq;
	using System.Data.Linq.Mapping;
	using System.Data;
	using System.Linq.Expressions;
	using System.ComponentModel;
	using System;
	
	[global::System.Data.Linq.Mapping.TableAttribute(Name="dbo.RessProjekter")]
	[global::System.ComponentModel.DataAnnotations.MetadataTypeAttribute(typeof(RessProjekter.RessProjekterMetadata))]
	public partial class RessProjekter : INotifyPropertyChanging, INotifyPropertyChanged
	{
		
		private static PropertyChangingEventArgs emptyChangingEventArgs = new PropertyChangingEventArgs(String.Empty);
		
		private int _RessID;
		
		private int _ProjektID;
		
		private EntityRef<Cust> _Cust;

		private EntityRef<Job> _Job;

	#region Extensibility Method Definitions
	partial void OnCreated();
	partial void OnRessIDChanging(int value);
	partial void OnRessIDChanged();
	partial void OnProjektIDChanging(int value);
	partial void OnProjektIDChanged();
	#endregion

		public RessProjekter()
		{
			this._Cust = default(EntityRef<Cust>);
			this._Job = default(EntityRef<Job>);
			OnCreated();
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_RessID", DbType="Int NOT NULL")]
		public int RessID
		{
			get
			{
				return this._RessID;
			}
			set
			{
				if ((this._RessID != value))
				{
					this.OnRessIDChanging(value);
					this.SendPropertyChanging();
					this._RessID = value;
					this.SendPropertyChanged("RessID");
					this.OnRessIDChanged();
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_ProjektID", DbType="Int NOT NULL", IsPrimaryKey=true)]
		public int ProjektID
		{
			get
			{
				return this._ProjektID;
			}
			set
			{
				if ((this._ProjektID != value))
				{
					if (this._Job.HasLoadedOrAssignedValue)
					{
						throw new System.Data.Linq.ForeignKeyReferenceAlreadyHasValueException();
					}
					this.OnProjektIDChanging(value);
					this.SendPropertyChanging();
					this._ProjektID = value;
					this.SendPropertyChanged("ProjektID");
					this.OnProjektIDChanged();
				}
			}
		}

		[global::System.Data.Linq.Mapping.AssociationAttribute(Name="RessProjekter_Cust", Storage="_Cust", ThisKey="RessID", OtherKey="CustId", IsUnique=true, IsForeignKey=false)]
		public Cust Cust
		{
			get
			{
				return this._Cust.Entity;
			}
			set
			{
				Cust previousValue = this._Cust.Entity;
				if (((previousValue != value) 
							|| (this._Cust.HasLoadedOrAssignedValue == false)))
				{
					this.SendPropertyChanging();
					if ((previousValue != null))
					{
						this._Cust.Entity = null;
						previousValue.RessProjekter = null;
					}
					this._Cust.Entity = value;
					if ((value != null))
					{
						value.RessProjekter = this;
					}
					this.SendPropertyChanged("Cust");
				}
			}
		}

		[global::System.Data.Linq.Mapping.AssociationAttribute(Name="Job_RessProjekter", Storage="_Job", ThisKey="ProjektID", OtherKey="ProjektID", IsForeignKey=true)]
		public Job Job
		{
			get
			{
				return this._Job.Entity;
			}
			set
			{
				Job previousValue = this._Job.Entity;
				if (((previousValue != value) 
							|| (this._Job.HasLoadedOrAssignedValue == false)))
				{
					this.SendPropertyChanging();
					if ((previousValue != null))
					{
						this._Job.Entity = null;
						previousValue.RessProjekter = null;
					}
					this._Job.Entity = value;
					if ((value != null))
					{
						value.RessProjekter = this;
						this._ProjektID = value.ProjektID;
					}
					else
					{
						this._ProjektID = default(int);
					}
					this.SendPropertyChanged("Job");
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

		internal sealed class RessProjekterMetadata
		{
			[global::System.ServiceModel.DomainServices.Server.IncludeAttribute()]
			public Cust Cust
			{
				get;
				set;
			}
		}
	}
}
#pragma warning restore 1591
