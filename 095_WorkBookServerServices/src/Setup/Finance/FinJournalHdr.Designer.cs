using System;
using System.Data.Linq;
using System.Data.Linq.Mapping;
using System.ComponentModel.DataAnnotations;
using System.ServiceModel.DomainServices.Server;
using System.ServiceModel.DomainServices.Hosting;
using System.Collections.Generic;
using System.ComponentModel;
using System.ComponentModel.DataAnnotations;

namespace WorkBook.Server.Services.Setup.Finance {
	[MetadataTypeAttribute(typeof(FinJournalHdr.FinJournalHdrMetadata))]
	[global::System.Data.Linq.Mapping.TableAttribute(Name="dbo.FinJournalHdr")]
	public partial class FinJournalHdr : INotifyPropertyChanging, INotifyPropertyChanged
	{
		
		private static PropertyChangingEventArgs emptyChangingEventArgs = new PropertyChangingEventArgs(String.Empty);
        
		private int _JournHdrId;
		
		private int _CompId;
		
		private string _JournName;
		
		private bool _IsAutomatic;
		
		private bool _IsBlocked;
		
		private System.Nullable<int> _TemplJournNo;
		
		private bool _TemplInclAmounts;
		
		private System.Nullable<int> _ShowAccId1;
		
		private System.Nullable<int> _ShowAccId2;
		
		private System.Nullable<int> _ShowAccId3;
		
		private System.Nullable<int> _ShowAccId4;
		
		private System.Nullable<int> _FinSeqId;
		
		private System.Nullable<int> _TmpId;
		
		private EntityRef<FinSequence> _FinSequence;
		
		private EntityRef<FinJournal> _FinJournal;
		
		private EntityRef<FinAcc> _FinAcc1;
		
		private EntityRef<FinAcc> _FinAcc2;
		
		private EntityRef<FinAcc> _FinAcc3;
		
		private EntityRef<FinAcc> _FinAcc4;
		
    #region Extensibility Method Definitions
    partial void OnCreated();
    partial void OnJournHdrIdChanging(int value);
    partial void OnJournHdrIdChanged();
    partial void OnCompIdChanging(int value);
    partial void OnCompIdChanged();
    partial void OnJournNameChanging(string value);
    partial void OnJournNameChanged();
    partial void OnIsAutomaticChanging(bool value);
    partial void OnIsAutomaticChanged();
    partial void OnIsBlockedChanging(bool value);
    partial void OnIsBlockedChanged();
    partial void OnTemplJournNoChanging(System.Nullable<int> value);
    partial void OnTemplJournNoChanged();
    partial void OnTemplInclAmountsChanging(bool value);
    partial void OnTemplInclAmountsChanged();
    partial void OnShowAccId1Changing(System.Nullable<int> value);
    partial void OnShowAccId1Changed();
    partial void OnShowAccId2Changing(System.Nullable<int> value);
    partial void OnShowAccId2Changed();
    partial void OnShowAccId3Changing(System.Nullable<int> value);
    partial void OnShowAccId3Changed();
    partial void OnShowAccId4Changing(System.Nullable<int> value);
    partial void OnShowAccId4Changed();
    partial void OnFinSeqIdChanging(System.Nullable<int> value);
    partial void OnFinSeqIdChanged();
    partial void OnTmpIdChanging(System.Nullable<int> value);
    partial void OnTmpIdChanged();
    #endregion
		
    public override string ToString() { return JournName; }
    public FinJournalHdr()
		{
			this._FinSequence = default(EntityRef<FinSequence>);
			this._FinJournal = default(EntityRef<FinJournal>);
			this._FinAcc1 = default(EntityRef<FinAcc>);
			this._FinAcc2 = default(EntityRef<FinAcc>);
			this._FinAcc3 = default(EntityRef<FinAcc>);
			this._FinAcc4 = default(EntityRef<FinAcc>);
			OnCreated();
		}

		internal sealed class FinJournalHdrMetadata
		{
			private FinJournalHdrMetadata()
			{
				this.FinSeq = null;
			}
			
			[Required(ErrorMessage = "Journal Name is required")]
			public string JournName { get; set; }
			
			[IncludeAttribute()]
			public FinSequence FinSeq { get; set; }
			
			[IncludeAttribute()]
			public FinJournal FinJournal { get; set; }
			
			[IncludeAttribute()]
			public FinAcc FinAcc1 { get; set; }
			
			[IncludeAttribute()]
			public FinAcc FinAcc2 { get; set; }
			
			[IncludeAttribute()]
			public FinAcc FinAcc3 { get; set; }
			
			[IncludeAttribute()]
			public FinAcc FinAcc4 { get; set; }
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_JournHdrId", AutoSync=AutoSync.OnInsert, DbType="Int NOT NULL IDENTITY", IsPrimaryKey=true, IsDbGenerated=true)]
		public int JournHdrId
		{
			get
			{
				return this._JournHdrId;
			}
			set
			{
				if ((this._JournHdrId != value))
				{
					this.OnJournHdrIdChanging(value);
					this.SendPropertyChanging();
					this._JournHdrId = value;
					this.SendPropertyChanged("JournHdrId");
					this.OnJournHdrIdChanged();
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
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_JournName", DbType="nvarchar(255) NOT NULL", CanBeNull=false)]
		public string JournName
		{
			get
			{
				return this._JournName;
			}
			set
			{
				if ((this._JournName != value))
				{
					this.OnJournNameChanging(value);
					this.SendPropertyChanging();
					this._JournName = value;
					this.SendPropertyChanged("JournName");
					this.OnJournNameChanged();
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_IsAutomatic", DbType="Bit NOT NULL")]
		public bool IsAutomatic
		{
			get
			{
				return this._IsAutomatic;
			}
			set
			{
				if ((this._IsAutomatic != value))
				{
					this.OnIsAutomaticChanging(value);
					this.SendPropertyChanging();
					this._IsAutomatic = value;
					this.SendPropertyChanged("IsAutomatic");
					this.OnIsAutomaticChanged();
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_IsBlocked", DbType="Bit NOT NULL")]
		public bool IsBlocked
		{
			get
			{
				return this._IsBlocked;
			}
			set
			{
				if ((this._IsBlocked != value))
				{
					this.OnIsBlockedChanging(value);
					this.SendPropertyChanging();
					this._IsBlocked = value;
					this.SendPropertyChanged("IsBlocked");
					this.OnIsBlockedChanged();
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_TemplJournNo", DbType="Int")]
		public System.Nullable<int> TemplJournNo
		{
			get
			{
				return this._TemplJournNo;
			}
			set
			{
				if ((this._TemplJournNo != value))
				{
					if (this._FinJournal.HasLoadedOrAssignedValue)
					{
						throw new System.Data.Linq.ForeignKeyReferenceAlreadyHasValueException();
					}
					this.OnTemplJournNoChanging(value);
					this.SendPropertyChanging();
					this._TemplJournNo = value;
					this.SendPropertyChanged("TemplJournNo");
					this.OnTemplJournNoChanged();
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_TemplInclAmounts", DbType="Bit NOT NULL")]
		public bool TemplInclAmounts
		{
			get
			{
				return this._TemplInclAmounts;
			}
			set
			{
				if ((this._TemplInclAmounts != value))
				{
					this.OnTemplInclAmountsChanging(value);
					this.SendPropertyChanging();
					this._TemplInclAmounts = value;
					this.SendPropertyChanged("TemplInclAmounts");
					this.OnTemplInclAmountsChanged();
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_ShowAccId1", DbType="Int")]
		public System.Nullable<int> ShowAccId1
		{
			get
			{
				return this._ShowAccId1;
			}
			set
			{
				if ((this._ShowAccId1 != value))
				{
					if (this._FinAcc1.HasLoadedOrAssignedValue)
					{
						throw new System.Data.Linq.ForeignKeyReferenceAlreadyHasValueException();
					}
					this.OnShowAccId1Changing(value);
					this.SendPropertyChanging();
					this._ShowAccId1 = value;
					this.SendPropertyChanged("ShowAccId1");
					this.OnShowAccId1Changed();
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_ShowAccId2", DbType="Int")]
		public System.Nullable<int> ShowAccId2
		{
			get
			{
				return this._ShowAccId2;
			}
			set
			{
				if ((this._ShowAccId2 != value))
				{
					if (this._FinAcc2.HasLoadedOrAssignedValue)
					{
						throw new System.Data.Linq.ForeignKeyReferenceAlreadyHasValueException();
					}
					this.OnShowAccId2Changing(value);
					this.SendPropertyChanging();
					this._ShowAccId2 = value;
					this.SendPropertyChanged("ShowAccId2");
					this.OnShowAccId2Changed();
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_ShowAccId3", DbType="Int")]
		public System.Nullable<int> ShowAccId3
		{
			get
			{
				return this._ShowAccId3;
			}
			set
			{
				if ((this._ShowAccId3 != value))
				{
					if (this._FinAcc3.HasLoadedOrAssignedValue)
					{
						throw new System.Data.Linq.ForeignKeyReferenceAlreadyHasValueException();
					}
					this.OnShowAccId3Changing(value);
					this.SendPropertyChanging();
					this._ShowAccId3 = value;
					this.SendPropertyChanged("ShowAccId3");
					this.OnShowAccId3Changed();
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_ShowAccId4", DbType="Int")]
		public System.Nullable<int> ShowAccId4
		{
			get
			{
				return this._ShowAccId4;
			}
			set
			{
				if ((this._ShowAccId4 != value))
				{
					if (this._FinAcc4.HasLoadedOrAssignedValue)
					{
						throw new System.Data.Linq.ForeignKeyReferenceAlreadyHasValueException();
					}
					this.OnShowAccId4Changing(value);
					this.SendPropertyChanging();
					this._ShowAccId4 = value;
					this.SendPropertyChanged("ShowAccId4");
					this.OnShowAccId4Changed();
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_FinSeqId", DbType="Int")]
		public System.Nullable<int> FinSeqId
		{
			get
			{
				return this._FinSeqId;
			}
			set
			{
				if ((this._FinSeqId != value))
				{
					if (this._FinSequence.HasLoadedOrAssignedValue)
					{
						throw new System.Data.Linq.ForeignKeyReferenceAlreadyHasValueException();
					}
					this.OnFinSeqIdChanging(value);
					this.SendPropertyChanging();
					this._FinSeqId = value;
					this.SendPropertyChanged("FinSeqId");
					this.OnFinSeqIdChanged();
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_TmpId", DbType="Int")]
		public System.Nullable<int> TmpId
		{
			get
			{
				return this._TmpId;
			}
			set
			{
				if ((this._TmpId != value))
				{
					this.OnTmpIdChanging(value);
					this.SendPropertyChanging();
					this._TmpId = value;
					this.SendPropertyChanged("TmpId");
					this.OnTmpIdChanged();
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.AssociationAttribute(Name="FinSequence_FinJournalHdr", Storage="_FinSequence", ThisKey="FinSeqId", OtherKey="FinSeqId", IsForeignKey=true)]
		public FinSequence FinSeq
		{
			get
			{
				return this._FinSequence.Entity;
			}
			set
			{
				FinSequence previousValue = this._FinSequence.Entity;
				if (((previousValue != value) 
							|| (this._FinSequence.HasLoadedOrAssignedValue == false)))
				{
					this.SendPropertyChanging();
					if ((previousValue != null))
					{
						this._FinSequence.Entity = null;
						previousValue.FinJournalHdrs.Remove(this);
					}
					this._FinSequence.Entity = value;
					if ((value != null))
					{
						value.FinJournalHdrs.Add(this);
						this._FinSeqId = value.FinSeqId;
					}
					else
					{
						this._FinSeqId = default(Nullable<int>);
					}
					this.SendPropertyChanged("FinSeq");
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.AssociationAttribute(Name="FinJournal_FinJournalHdr", Storage="_FinJournal", ThisKey="TemplJournNo", OtherKey="JournNo", IsForeignKey=true)]
		public FinJournal FinJournal
		{
			get
			{
				return this._FinJournal.Entity;
			}
			set
			{
				FinJournal previousValue = this._FinJournal.Entity;
				if (((previousValue != value) 
							|| (this._FinJournal.HasLoadedOrAssignedValue == false)))
				{
					this.SendPropertyChanging();
					if ((previousValue != null))
					{
						this._FinJournal.Entity = null;
						previousValue.FinJournalHdrs.Remove(this);
					}
					this._FinJournal.Entity = value;
					if ((value != null))
					{
						value.FinJournalHdrs.Add(this);
						this._TemplJournNo = value.JournNo;
					}
					else
					{
						this._TemplJournNo = default(Nullable<int>);
					}
					this.SendPropertyChanged("FinJournal");
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.AssociationAttribute(Name="FinAcc_FinJournalHdr", Storage="_FinAcc1", ThisKey="ShowAccId1", OtherKey="AccId", IsForeignKey=true)]
		public FinAcc FinAcc1
		{
			get
			{
				return this._FinAcc1.Entity;
			}
			set
			{
				FinAcc previousValue = this._FinAcc1.Entity;
				if (((previousValue != value) 
							|| (this._FinAcc1.HasLoadedOrAssignedValue == false)))
				{
					this.SendPropertyChanging();
					if ((previousValue != null))
					{
						this._FinAcc1.Entity = null;
						previousValue.FinJournalHdrs.Remove(this);
					}
					this._FinAcc1.Entity = value;
					if ((value != null))
					{
						value.FinJournalHdrs.Add(this);
						this._ShowAccId1 = value.AccId;
					}
					else
					{
						this._ShowAccId1 = default(Nullable<int>);
					}
					this.SendPropertyChanged("FinAcc1");
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.AssociationAttribute(Name="FinAcc_FinJournalHdr1", Storage="_FinAcc2", ThisKey="ShowAccId2", OtherKey="AccId", IsForeignKey=true)]
		public FinAcc FinAcc2
		{
			get
			{
				return this._FinAcc2.Entity;
			}
			set
			{
				FinAcc previousValue = this._FinAcc2.Entity;
				if (((previousValue != value) 
							|| (this._FinAcc2.HasLoadedOrAssignedValue == false)))
				{
					this.SendPropertyChanging();
					if ((previousValue != null))
					{
						this._FinAcc2.Entity = null;
						previousValue.FinJournalHdrs1.Remove(this);
					}
					this._FinAcc2.Entity = value;
					if ((value != null))
					{
						value.FinJournalHdrs1.Add(this);
						this._ShowAccId2 = value.AccId;
					}
					else
					{
						this._ShowAccId2 = default(Nullable<int>);
					}
					this.SendPropertyChanged("FinAcc2");
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.AssociationAttribute(Name="FinAcc_FinJournalHdr2", Storage="_FinAcc3", ThisKey="ShowAccId3", OtherKey="AccId", IsForeignKey=true)]
		public FinAcc FinAcc3
		{
			get
			{
				return this._FinAcc3.Entity;
			}
			set
			{
				FinAcc previousValue = this._FinAcc3.Entity;
				if (((previousValue != value) 
							|| (this._FinAcc3.HasLoadedOrAssignedValue == false)))
				{
					this.SendPropertyChanging();
					if ((previousValue != null))
					{
						this._FinAcc3.Entity = null;
						previousValue.FinJournalHdrs2.Remove(this);
					}
					this._FinAcc3.Entity = value;
					if ((value != null))
					{
						value.FinJournalHdrs2.Add(this);
						this._ShowAccId3 = value.AccId;
					}
					else
					{
						this._ShowAccId3 = default(Nullable<int>);
					}
					this.SendPropertyChanged("FinAcc3");
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.AssociationAttribute(Name="FinAcc_FinJournalHdr3", Storage="_FinAcc4", ThisKey="ShowAccId4", OtherKey="AccId", IsForeignKey=true)]
		public FinAcc FinAcc4
		{
			get
			{
				return this._FinAcc4.Entity;
			}
			set
			{
				FinAcc previousValue = this._FinAcc4.Entity;
				if (((previousValue != value) 
							|| (this._FinAcc4.HasLoadedOrAssignedValue == false)))
				{
					this.SendPropertyChanging();
					if ((previousValue != null))
					{
						this._FinAcc4.Entity = null;
						previousValue.FinJournalHdrs3.Remove(this);
					}
					this._FinAcc4.Entity = value;
					if ((value != null))
					{
						value.FinJournalHdrs3.Add(this);
						this._ShowAccId4 = value.AccId;
					}
					else
					{
						this._ShowAccId4 = default(Nullable<int>);
					}
					this.SendPropertyChanged("FinAcc4");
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
