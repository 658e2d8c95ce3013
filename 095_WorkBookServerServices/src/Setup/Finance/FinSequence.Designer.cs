using System;
using System.Data.Linq;
using System.Data.Linq.Mapping;
using System.ComponentModel.DataAnnotations;
using System.ServiceModel.DomainServices.Server;
using System.ServiceModel.DomainServices.Hosting;
using System.ComponentModel;
using System.ComponentModel.DataAnnotations;

namespace WorkBook.Server.Services.Setup.Finance {
	[global::System.Data.Linq.Mapping.TableAttribute(Name="dbo.FinSeq")]
	public partial class FinSequence : INotifyPropertyChanging, INotifyPropertyChanged
	{
		
		private static PropertyChangingEventArgs emptyChangingEventArgs = new PropertyChangingEventArgs(String.Empty);
        
		private int _FinSeqId;
		
		private int _CompId;
		
		private string _SeqCd;
		
		private string _SeqName;
		
		private EntitySet<FinJournalHdr> _FinJournalHdrs;
		
    #region Extensibility Method Definitions
    partial void OnCreated();
    partial void OnFinSeqIdChanging(int value);
    partial void OnFinSeqIdChanged();
    partial void OnCompIdChanging(int value);
    partial void OnCompIdChanged();
    partial void OnSeqCdChanging(string value);
    partial void OnSeqCdChanged();
    partial void OnSeqNameChanging(string value);
    partial void OnSeqNameChanged();
    #endregion
    public override string ToString() { return SeqName; }
    public FinSequence()
		{
			this._FinJournalHdrs = new EntitySet<FinJournalHdr>(new Action<FinJournalHdr>(this.attach_FinJournalHdrs), new Action<FinJournalHdr>(this.detach_FinJournalHdrs));
			OnCreated();
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_FinSeqId", AutoSync=AutoSync.OnInsert, DbType="Int NOT NULL IDENTITY", IsPrimaryKey=true, IsDbGenerated=true)]
		public int FinSeqId
		{
			get
			{
				return this._FinSeqId;
			}
			set
			{
				if ((this._FinSeqId != value))
				{
					this.OnFinSeqIdChanging(value);
					this.SendPropertyChanging();
					this._FinSeqId = value;
					this.SendPropertyChanged("FinSeqId");
					this.OnFinSeqIdChanged();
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
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_SeqCd", DbType="nvarchar(20) NOT NULL", CanBeNull=false)]
		public string SeqCd
		{
			get
			{
				return this._SeqCd;
			}
			set
			{
				if ((this._SeqCd != value))
				{
					this.OnSeqCdChanging(value);
					this.SendPropertyChanging();
					this._SeqCd = value;
					this.SendPropertyChanged("SeqCd");
					this.OnSeqCdChanged();
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_SeqName", DbType="nvarchar(255) NOT NULL", CanBeNull=false)]
		public string SeqName
		{
			get
			{
				return this._SeqName;
			}
			set
			{
				if ((this._SeqName != value))
				{
					this.OnSeqNameChanging(value);
					this.SendPropertyChanging();
					this._SeqName = value;
					this.SendPropertyChanged("SeqName");
					this.OnSeqNameChanged();
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.AssociationAttribute(Name="FinSequence_FinJournalHdr", Storage="_FinJournalHdrs", ThisKey="FinSeqId", OtherKey="FinSeqId")]
		public EntitySet<FinJournalHdr> FinJournalHdrs
		{
			get
			{
				return this._FinJournalHdrs;
			}
			set
			{
				this._FinJournalHdrs.Assign(value);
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
		
		private void attach_FinJournalHdrs(FinJournalHdr entity)
		{
			this.SendPropertyChanging();
			entity.FinSeq = this;
		}
		
		private void detach_FinJournalHdrs(FinJournalHdr entity)
		{
			this.SendPropertyChanging();
			entity.FinSeq = null;
		}
	}
}
#pragma warning restore 1591
