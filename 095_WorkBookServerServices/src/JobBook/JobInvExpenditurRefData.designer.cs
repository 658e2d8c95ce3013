namespace WorkBook.Server.Services.JobBook
{
	using System.ComponentModel;
	using System.Data.Linq;
	using System.Data.Linq.Mapping;
	using System.ServiceModel;
	using System;


	[global::System.Data.Linq.Mapping.TableAttribute(Name="")]
	public partial class JobInvExpenditurRefData : INotifyPropertyChanging, INotifyPropertyChanged
	{
		
		private static PropertyChangingEventArgs emptyChangingEventArgs = new PropertyChangingEventArgs(String.Empty);
		
		private int _JobInvExpId;
		
		private int _ExpType;
		
		private System.Nullable<decimal> _Amount;
		
		private string _ExpTypeText;
		
		private int _RefId;
		
		private string _RefSourceName;
		
		private System.Nullable<System.DateTime> _RefRegDate;
		
		private System.Nullable<int> _RefJournNo;
		
		private bool _IsSelected;
		
		private string _RefJournNoText;
		
		private string _ExpDescr;
		
		private bool _IsLock;
		
		private System.Nullable<decimal> _AmtHrs;
		
		private System.Nullable<decimal> _AmtMat;
		
		private System.Nullable<decimal> _AmtSelected;
		
		private System.Nullable<decimal> _AmtExtExp;
		
		private int _InvId;
		
		private bool _DoInvoice;
		
		private System.Nullable<decimal> _Quantity;
		
		private System.Nullable<int> _AID;
		
		private bool _IsBillable;
		
		private System.Nullable<int> _TaskId;
		
		private string _TaskDescription;
		
		private string _CurrencyCode;

		private int _JobId;
		
		#region Constructor

		public JobInvExpenditurRefData()
		{
			OnCreated();
		}

		#endregion
		

		#region Getter/Setters
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_JobInvExpId", IsPrimaryKey=true)]
		public int JobInvExpId
		{
			get
			{
				return this._JobInvExpId;
			}
			set
			{
				if ((this._JobInvExpId != value))
				{
					this.OnJobInvExpIdChanging(value);
					this.SendPropertyChanging();
					this._JobInvExpId = value;
					this.SendPropertyChanged("JobInvExpId");
					this.OnJobInvExpIdChanged();
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_ExpType")]
		public int ExpType
		{
			get
			{
				return this._ExpType;
			}
			set
			{
				if ((this._ExpType != value))
				{
					this.OnExpTypeChanging(value);
					this.SendPropertyChanging();
					this._ExpType = value;
					this.SendPropertyChanged("ExpType");
					this.OnExpTypeChanged();
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_Amount")]
		public System.Nullable<decimal> Amount
		{
			get
			{
				return this._Amount;
			}
			set
			{
				if ((this._Amount != value))
				{
					this.OnAmountChanging(value);
					this.SendPropertyChanging();
					this._Amount = value;
					this.SendPropertyChanged("Amount");
					this.OnAmountChanged();
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_ExpTypeText")]
		public string ExpTypeText
		{
			get
			{
				return this._ExpTypeText;
			}
			set
			{
				if ((this._ExpTypeText != value))
				{
					this.OnExpTypeTextChanging(value);
					this.SendPropertyChanging();
					this._ExpTypeText = value;
					this.SendPropertyChanged("ExpTypeText");
					this.OnExpTypeTextChanged();
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_RefId")]
		public int RefId
		{
			get
			{
				return this._RefId;
			}
			set
			{
				if ((this._RefId != value))
				{
					this.OnRefIdChanging(value);
					this.SendPropertyChanging();
					this._RefId = value;
					this.SendPropertyChanged("RefId");
					this.OnRefIdChanged();
				}
			}
		}

        [global::System.Data.Linq.Mapping.ColumnAttribute(Storage = "_RefSourceName")]
        public string RefSourceName
		{
			get
			{
				return this._RefSourceName;
			}
			set
			{
                if ((this._RefSourceName != value))
				{
                    this.OnRefSourceNameChanging(value);
					this.SendPropertyChanging();
                    this._RefSourceName = value;
                    this.SendPropertyChanged("RefSourceName");
                    this.OnRefSourceNameChanged();
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_RefRegDate")]
		public System.Nullable<System.DateTime> RefRegDate
		{
			get
			{
				return this._RefRegDate;
			}
			set
			{
				if ((this._RefRegDate != value))
				{
					this.OnRefRegDateChanging(value);
					this.SendPropertyChanging();
					this._RefRegDate = value;
					this.SendPropertyChanged("RefRegDate");
					this.OnRefRegDateChanged();
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_RefJournNo")]
		public System.Nullable<int> RefJournNo
		{
			get
			{
				return this._RefJournNo;
			}
			set
			{
				if ((this._RefJournNo != value))
				{
					this.OnRefJournNoChanging(value);
					this.SendPropertyChanging();
					this._RefJournNo = value;
					this.SendPropertyChanged("RefJournNo");
					this.OnRefJournNoChanged();
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_IsSelected")]
		public bool IsSelected
		{
			get
			{
				return this._IsSelected;
			}
			set
			{
				if ((this._IsSelected != value))
				{
					this.OnIsSelectedChanging(value);
					this.SendPropertyChanging();
					this._IsSelected = value;
					this.SendPropertyChanged("IsSelected");
					this.OnIsSelectedChanged();
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_RefJournNoText")]
		public string RefJournNoText
		{
			get
			{
				return this._RefJournNoText;
			}
			set
			{
				if ((this._RefJournNoText != value))
				{
					this.OnRefJournNoTextChanging(value);
					this.SendPropertyChanging();
					this._RefJournNoText = value;
					this.SendPropertyChanged("RefJournNoText");
					this.OnRefJournNoTextChanged();
				}
			}
		}

		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage = "_ExpDescr")]
		public string ExpDescr
		{
			get
			{
				return this._ExpDescr;
			}
			set
			{
                if ((this._ExpDescr != value))
                {
                    this.OnExpDescrChanging(value);
                    this.SendPropertyChanging();
                    this._ExpDescr = value;
                    this.SendPropertyChanged("ExpDescr");
                    this.OnExpDescrChanged();
                }
			}
		}

		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage = "_IsLock")]
		public bool IsLock
		{
			get
			{
				return this._IsLock;
			}
			set
			{
				if ((this._IsLock != value))
				{
					this.OnIsLockChanging(value);
					this.SendPropertyChanging();
					this._IsLock = value;
					this.SendPropertyChanged("IsLock");
					this.OnIsLockChanged();
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_AmtHrs")]
		public System.Nullable<decimal> AmtHrs
		{
			get
			{
				return this._AmtHrs;
			}
			set
			{
				if ((this._AmtHrs != value))
				{
					this.OnAmtHrsChanging(value);
					this.SendPropertyChanging();
					this._AmtHrs = value;
					this.SendPropertyChanged("AmtHrs");
					this.OnAmtHrsChanged();
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_AmtMat")]
		public System.Nullable<decimal> AmtMat
		{
			get
			{
				return this._AmtMat;
			}
			set
			{
				if ((this._AmtMat != value))
				{
					this.OnAmtMatChanging(value);
					this.SendPropertyChanging();
					this._AmtMat = value;
					this.SendPropertyChanged("AmtMat");
					this.OnAmtMatChanged();
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_AmtSelected")]
		public System.Nullable<decimal> AmtSelected
		{
			get
			{
				return this._AmtSelected;
			}
			set
			{
				if ((this._AmtSelected != value))
				{
					this.OnAmtSelectedChanging(value);
					this.SendPropertyChanging();
					this._AmtSelected = value;
					this.SendPropertyChanged("AmtSelected");
					this.OnAmtSelectedChanged();
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_AmtExtExp")]
		public System.Nullable<decimal> AmtExtExp
		{
			get
			{
				return this._AmtExtExp;
			}
			set
			{
				if ((this._AmtExtExp != value))
				{
					this.OnAmtExtExpChanging(value);
					this.SendPropertyChanging();
					this._AmtExtExp = value;
					this.SendPropertyChanged("AmtExtExp");
					this.OnAmtExtExpChanged();
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_InvId")]
		public int InvId
		{
			get
			{
				return this._InvId;
			}
			set
			{
				if ((this._InvId != value))
				{
					this.OnInvIdChanging(value);
					this.SendPropertyChanging();
					this._InvId = value;
					this.SendPropertyChanged("InvId");
					this.OnInvIdChanged();
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_DoInvoice")]
		public bool DoInvoice
		{
			get
			{
				return this._DoInvoice;
			}
			set
			{
				if ((this._DoInvoice != value))
				{
					this.OnDoInvoiceChanging(value);
					this.SendPropertyChanging();
					this._DoInvoice = value;
					this.SendPropertyChanged("DoInvoice");
					this.OnDoInvoiceChanged();
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_Quantity")]
		public System.Nullable<decimal> Quantity
		{
			get
			{
				return this._Quantity;
			}
			set
			{
				if ((this._Quantity != value))
				{
					this.OnQuantityChanging(value);
					this.SendPropertyChanging();
					this._Quantity = value;
					this.SendPropertyChanged("Quantity");
					this.OnQuantityChanged();
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_AID", Name="AID")]
		public System.Nullable<int> ActivityId
		{
			get
			{
				return this._AID;
			}
			set
			{
				if ((this._AID != value))
				{
					this.OnActivityIdChanging(value);
					this.SendPropertyChanging();
					this._AID = value;
					this.SendPropertyChanged("ActivityId");
					this.OnActivityIdChanged();
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_IsBillable")]
		public bool IsBillable
		{
			get
			{
				return this._IsBillable;
			}
			set
			{
				if ((this._IsBillable != value))
				{
					this.OnIsBillableChanging(value);
					this.SendPropertyChanging();
					this._IsBillable = value;
					this.SendPropertyChanged("IsBillable");
					this.OnIsBillableChanged();
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_TaskId")]
		public System.Nullable<int> TaskId
		{
			get
			{
				return this._TaskId;
			}
			set
			{
				if ((this._TaskId != value))
				{
					this.OnTaskIdChanging(value);
					this.SendPropertyChanging();
					this._TaskId = value;
					this.SendPropertyChanged("TaskId");
					this.OnTaskIdChanged();
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_TaskDescription")]
		public string TaskDescription
		{
			get
			{
				return this._TaskDescription;
			}
			set
			{
				if ((this._TaskDescription != value))
				{
					this.OnTaskDescriptionChanging(value);
					this.SendPropertyChanging();
					this._TaskDescription = value;
					this.SendPropertyChanged("TaskDescription");
					this.OnTaskDescriptionChanged();
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_CurrencyCode")]
		public string CurrencyCode
		{
			get
			{
				return this._CurrencyCode;
			}
			set
			{
				if ((this._CurrencyCode != value))
				{
					this.OnCurrencyCodeChanging(value);
					this.SendPropertyChanging();
					this._CurrencyCode = value;
					this.SendPropertyChanged("CurrencyCode");
					this.OnCurrencyCodeChanged();
				}
			}
		}

		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage = "_JobId")]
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
					this.OnJobIdChanging(value);
					this.SendPropertyChanging();
					this._JobId = value;
					this.SendPropertyChanged("JobId");
					this.OnJobIdChanged();
				}
			}
		}
		#endregion

		#region Change-Notification Region

		#region INotifyPropertyChanging Members

		public event System.ComponentModel.PropertyChangingEventHandler PropertyChanging;

		#endregion

		#region INotifyPropertyChanged Members

		public event System.ComponentModel.PropertyChangedEventHandler PropertyChanged;

		#endregion

		#region Send Property changing/changed

		protected virtual void SendPropertyChanging()
		{
			if ((this.PropertyChanging != null))
			{
				this.PropertyChanging(this, emptyChangingEventArgs);
			}
		}

		protected virtual void SendPropertyChanged(string propertyName)
		{
			if ((this.PropertyChanged != null))
			{
				this.PropertyChanged(this, new System.ComponentModel.PropertyChangedEventArgs(propertyName));
			}
		}

		#endregion

		#endregion

		#region Partial methods

		#region OnCreated

		partial void OnCreated();

		#endregion

		#region On Property Changing/Changed

		#region 1. OnJobInvExpIdChanging/Changed

		partial void OnJobInvExpIdChanging(int value);

		partial void OnJobInvExpIdChanged();
		#endregion

		#region 2. OnExpTypeChanging/Changed
		
		partial void OnExpTypeChanging(int value);
		
		partial void OnExpTypeChanged();
		#endregion

		#region 3. OnAmountChanging/Changed
		
		partial void OnAmountChanging(System.Nullable<decimal> value);
		
		partial void OnAmountChanged();
		#endregion

		#region 4. OnExpTypeTextChanging/Changed
		
		partial void OnExpTypeTextChanging(string value);
		
		partial void OnExpTypeTextChanged();
		#endregion

		#region 5. OnRefIdChanging/Changed
		
		partial void OnRefIdChanging(int value);
		
		partial void OnRefIdChanged();
		#endregion

		#region 6. OnRefSourceNameChanging/Changed

        partial void OnRefSourceNameChanging(string value);
		
		partial void OnRefSourceNameChanged();
		#endregion

		#region 7. OnRefRegDateChanging/Changed
		
		partial void OnRefRegDateChanging(System.Nullable<System.DateTime> value);
		
		partial void OnRefRegDateChanged();
		#endregion

		#region 8. OnRefJournNoChanging/Changed
		
		partial void OnRefJournNoChanging(System.Nullable<int> value);
		
		partial void OnRefJournNoChanged();
		#endregion

		#region 9. OnIsSelectedChanging/Changed
		
		partial void OnIsSelectedChanging(bool value);
		
		partial void OnIsSelectedChanged();
		#endregion

		#region 10. OnRefJournNoTextChanging/Changed
		
		partial void OnRefJournNoTextChanging(string value);
		
		partial void OnRefJournNoTextChanged();
		#endregion

		#region 11. OnExpDescrChanging/Changed
		
        partial void OnExpDescrChanging(string value);
		
		partial void OnExpDescrChanged();
		#endregion

		#region 12. IsLockChanging/Changed
		
		partial void OnIsLockChanging(bool value);
		
		partial void OnIsLockChanged();
		#endregion

		#region 13. OnAmtHrsChanging/Changed
		
		partial void OnAmtHrsChanging(System.Nullable<decimal> value);
		
		partial void OnAmtHrsChanged();
		#endregion

		#region 14. OnAmtMatChanging/Changed
		
		partial void OnAmtMatChanging(System.Nullable<decimal> value);
		
		partial void OnAmtMatChanged();
		#endregion

		#region 15. OnAmtSelectedChanging/Changed
		
		partial void OnAmtSelectedChanging(System.Nullable<decimal> value);
		
		partial void OnAmtSelectedChanged();
		#endregion

		#region 16. OnAmtExtExpChanging/Changed
		
		partial void OnAmtExtExpChanging(System.Nullable<decimal> value);
		
		partial void OnAmtExtExpChanged();
		#endregion

		#region 17. OnInvIdChanging/Changed
		
		partial void OnInvIdChanging(int value);
		
		partial void OnInvIdChanged();
		#endregion

		#region 18. OnDoInvoiceChanging/Changed
		
		partial void OnDoInvoiceChanging(bool value);
		
		partial void OnDoInvoiceChanged();
		#endregion

		#region 19. OnQuantityChanging/Changed
		
		partial void OnQuantityChanging(System.Nullable<decimal> value);
		
		partial void OnQuantityChanged();
		#endregion

		#region 20. OnActivityIdChanging/Changed
		
		partial void OnActivityIdChanging(System.Nullable<int> value);
		
		partial void OnActivityIdChanged();
		#endregion

		#region 21. OnIsBillableChanging/Changed
		
		partial void OnIsBillableChanging(bool value);
		
		partial void OnIsBillableChanged();
		#endregion

		#region 22. OnTaskIdChanging/Changed
		
		partial void OnTaskIdChanging(System.Nullable<int> value);
		
		partial void OnTaskIdChanged();
		#endregion

		#region 23. OnTaskDescriptionChanging/Changed
		
		partial void OnTaskDescriptionChanging(string value);
		
		partial void OnTaskDescriptionChanged();
		#endregion

		#region 24. OnCurrencyCodeChanging/Changed
		
		partial void OnCurrencyCodeChanging(string value);
		
		partial void OnCurrencyCodeChanged();
		#endregion

		#region 25. OnJobIdChanging/Changed
		
		partial void OnJobIdChanging(int value);
		
		partial void OnJobIdChanged();
		#endregion

		#endregion

		#endregion
	}
}
#pragma warning restore 1591
