namespace WorkBook.Server.Services.Report
{
	using System.Data.Linq;
using System.Data.Linq.Mapping;
    using System.ComponentModel;
    using System;
	
	
	[global::System.Data.Linq.Mapping.TableAttribute(Name="dbo.ArpAccount")]
	public class ArpAccount : INotifyPropertyChanging, INotifyPropertyChanged
	{
		private static PropertyChangingEventArgs emptyChangingEventArgs = new PropertyChangingEventArgs(String.Empty);

		private int _ArpAccId;

		private System.Nullable<int> _LCID;

		private EntitySet<JobInvoiceAccrualDetail> _JobInvoiceAccrualDetails;

		public ArpAccount()
		{
			this._JobInvoiceAccrualDetails = new EntitySet<JobInvoiceAccrualDetail>(new Action<JobInvoiceAccrualDetail>(this.attach_JobInvoiceAccrualDetails), new Action<JobInvoiceAccrualDetail>(this.detach_JobInvoiceAccrualDetails));
		}

        [global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_ArpAccId", AutoSync=AutoSync.OnInsert, DbType="Int NOT NULL IDENTITY", IsPrimaryKey=true, IsDbGenerated=true)]
        public int ArpAccId
        {
			get
			{
                return this._ArpAccId;
			}
			set
			{
                if ((this._ArpAccId != value))
				{
					this.SendPropertyChanging();
                    this._ArpAccId = value;
                    this.SendPropertyChanged("ArpAccId");
				}
			}
        }
        
        [global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_LCID", DbType="Int")]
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

        [global::System.Data.Linq.Mapping.AssociationAttribute(Name="ArpAccount_JobInvoiceAccrualDetail", Storage="_JobInvoiceAccrualDetails", ThisKey="ArpAccId", OtherKey="ArpAccId")]
        public EntitySet<JobInvoiceAccrualDetail> JobInvoiceAccrualDetails
        {
            get
            {
                return this._JobInvoiceAccrualDetails;
            }
            set
            {
                this._JobInvoiceAccrualDetails.Assign(value);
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

        private void attach_JobInvoiceAccrualDetails(JobInvoiceAccrualDetail entity)
        {
            this.SendPropertyChanging();
            entity.ArpAccount = this;
        }

        private void detach_JobInvoiceAccrualDetails(JobInvoiceAccrualDetail entity)
        {
            this.SendPropertyChanging();
            entity.ArpAccount = null;
        }
	}

    [global::System.Data.Linq.Mapping.TableAttribute(Name = "dbo.JobInvoiceAccrualDetail")]
    public class JobInvoiceAccrualDetail : INotifyPropertyChanging, INotifyPropertyChanged
    {
        private static PropertyChangingEventArgs emptyChangingEventArgs = new PropertyChangingEventArgs(String.Empty);

        private int _JobInvoiceAccrualDetailId;

        private int _JobInvoiceAccrualId;

        private int _ArpAccId;

        private System.Nullable<int> _ReportLayoutId;

        private EntityRef<ArpAccount> _ArpAccount;

        public JobInvoiceAccrualDetail()
        {
            this._ArpAccount = default(EntityRef<ArpAccount>);
        }

        [global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_JobInvoiceAccrualDetailId", AutoSync=AutoSync.OnInsert, DbType="Int NOT NULL IDENTITY", IsPrimaryKey=true, IsDbGenerated=true)]
        public int JobInvoiceAccrualDetailId
        {
			get
			{
                return this._JobInvoiceAccrualDetailId;
			}
			set
			{
                if ((this._JobInvoiceAccrualDetailId != value))
				{
					this.SendPropertyChanging();
                    this._JobInvoiceAccrualDetailId = value;
                    this.SendPropertyChanged("JobInvoiceAccrualDetailId");
				}
			}
        }
        
        [global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_JobInvoiceAccrualId", DbType="Int NOT NULL")]
        public int JobInvoiceAccrualId
        {
			get
			{
                return this._JobInvoiceAccrualId;
			}
			set
			{
                if ((this._JobInvoiceAccrualId != value))
				{
					this.SendPropertyChanging();
                    this._JobInvoiceAccrualId = value;
                    this.SendPropertyChanged("JobInvoiceAccrualId");
				}
			}
        }
        
        [global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_ArpAccId", DbType="Int NOT NULL")]
        public int ArpAccId
        {
			get
			{
                return this._ArpAccId;
			}
			set
			{
				if ((this._ArpAccId != value))
				{
					if ((this._ArpAccount.HasLoadedOrAssignedValue))
					{
						throw new System.Data.Linq.ForeignKeyReferenceAlreadyHasValueException();
					}
					this.SendPropertyChanging();
					this._ArpAccId = value;
					this.SendPropertyChanged("ArpAccId");
				}
			}
        }
        
        [global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_ReportLayoutId", DbType="Int")]
        public System.Nullable<int> ReportLayoutId
        {
			get
			{
				return this._ReportLayoutId;
			}
			set
			{
				if ((this._ReportLayoutId != value))
				{
					this.SendPropertyChanging();
					this._ReportLayoutId = value;
                    this.SendPropertyChanged("ReportLayoutId");
				}
			}
        }
        
        [global::System.Data.Linq.Mapping.AssociationAttribute(Name="ArpAccount_JobInvoiceAccrualDetail", Storage="_ArpAccount", ThisKey="ArpAccId", OtherKey="ArpAccId", IsForeignKey=true)]
        public ArpAccount ArpAccount
        {
            get
            {
                return this._ArpAccount.Entity;
            }
            set
            {
                ArpAccount previousValue = this._ArpAccount.Entity;
                if (((previousValue != value) 
                            || (this._ArpAccount.HasLoadedOrAssignedValue == false)))
                {
                    this.SendPropertyChanging();
                    if ((previousValue != null))
                    {
                        this._ArpAccount.Entity = null;
                        previousValue.JobInvoiceAccrualDetails.Remove(this);
                    }

                    this._ArpAccount.Entity = value;
                    if ((value != null))
                    {
                        value.JobInvoiceAccrualDetails.Add(this);
                                                this._ArpAccId = value.ArpAccId;
                    }

                    else
                    {

                                                this._ArpAccId = default(int);
                    }

                    this.SendPropertyChanged("ArpAccount");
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
