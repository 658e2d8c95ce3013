#pragma warning disable 1591

using System;
using System.ComponentModel;
using System.Data.Linq;
using System.Data.Linq.Mapping;

namespace WorkBook.Server.Services.FinanceAdministrator.Weekly
{
	[global::System.Data.Linq.Mapping.TableAttribute(Name="dbo.ArpAccGrp")]
    public  partial class ArpAccGrp : INotifyPropertyChanging, INotifyPropertyChanged
	{
        /// <summary>
        /// Used as display text. Throws NullReferenceException if Title has not been set, because
        /// ToString is called on the null field.
        /// </summary>
        public override string ToString()
        {
            return Title.ToString();
        }
		
		/// <summary>
		/// Reused for every PropertyChanging raise. Its empty property name tells listeners only
		/// that some property of this object is about to change.
		/// </summary>
		private static PropertyChangingEventArgs emptyChangingEventArgs = new PropertyChangingEventArgs(String.Empty);
		
		private int _ArpAccGrpId;
		
		private int _CompId;
		
		private string _ArpAccGrpCd;
		
		private string _Title;

       
		private System.Nullable<int> _DebtorAccId;

      
		private System.Nullable<int> _CreditorAccId;

      
		private System.Nullable<int> _RemFeeAccId;

       
		private System.Nullable<int> _TmpId;

		private string _ExtCode;
		
		#region Extensibility Method Definitions
		/// <summary>
		/// If no other part of the class implements these hooks, the calls in the constructor and
		/// setters do nothing. Each Changing hook receives the incoming value while the field still
		/// holds the old one.
		/// </summary>
		partial void OnCreated();
		partial void OnArpAccGrpIdChanging(int value);
		partial void OnArpAccGrpIdChanged();
		partial void OnCompIdChanging(int value);
		partial void OnCompIdChanged();
		partial void OnArpAccGrpCdChanging(string value);
		partial void OnArpAccGrpCdChanged();
		partial void OnTitleChanging(string value);
		partial void OnTitleChanged();
		partial void OnDebtorAccIdChanging(System.Nullable<int> value);
		partial void OnDebtorAccIdChanged();
		partial void OnCreditorAccIdChanging(System.Nullable<int> value);
		partial void OnCreditorAccIdChanged();
		partial void OnRemFeeAccIdChanging(System.Nullable<int> value);
		partial void OnRemFeeAccIdChanged();
		partial void OnTmpIdChanging(System.Nullable<int> value);
		partial void OnTmpIdChanged();
		partial void OnExtCodeChanging(string value);
		partial void OnExtCodeChanged();
		#endregion


		public ArpAccGrp()
		{
			OnCreated();
		}
		
		/// <summary>
		/// The database assigns this identity key, so LINQ to SQL leaves it out of the INSERT. With
		/// AutoSync.OnInsert, the generated value is copied back through the Storage field after
		/// the insert, bypassing the setter and its events.
		/// </summary>
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_ArpAccGrpId", AutoSync=AutoSync.OnInsert, DbType="Int NOT NULL IDENTITY", IsPrimaryKey=true, IsDbGenerated=true)]
		public int ArpAccGrpId
		{
			get
			{
				return this._ArpAccGrpId;
			}
			set
			{
				// The guard means assigning the value already stored raises no events and runs
				// neither hook.
				if ((this._ArpAccGrpId != value))
				{
					this.OnArpAccGrpIdChanging(value);
					this.SendPropertyChanging();
					this._ArpAccGrpId = value;
					this.SendPropertyChanged("ArpAccGrpId");
					this.OnArpAccGrpIdChanged();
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
		
		/// <summary>
		/// The 10-character limit and NOT NULL appear only in the mapping; the setter itself
		/// accepts any string, including null or longer text.
		/// </summary>
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_ArpAccGrpCd", DbType="nvarchar(10) NOT NULL", CanBeNull=false)]
		public string ArpAccGrpCd
		{
			get
			{
				return this._ArpAccGrpCd;
			}
			set
			{
				if ((this._ArpAccGrpCd != value))
				{
					this.OnArpAccGrpCdChanging(value);
					this.SendPropertyChanging();
					this._ArpAccGrpCd = value;
					this.SendPropertyChanged("ArpAccGrpCd");
					this.OnArpAccGrpCdChanged();
				}
			}
		}

        /// <summary>
        /// Title also backs ToString. It is declared nvarchar(255) NOT NULL in the mapping, and the
        /// setter adds no check of its own.
        /// </summary>
        [global::System.Data.Linq.Mapping.ColumnAttribute(Storage = "_Title", DbType = "nvarchar(255) NOT NULL", CanBeNull = false)]
        public string Title
        {
            get
            {
                return this._Title;
            }
            set
            {
                if ((this._Title != value))
                {
                    this.OnTitleChanging(value);
                    this.SendPropertyChanging();
                    this._Title = value;
                    this.SendPropertyChanged("Title");
                    this.OnTitleChanged();
                }
            }
        }

       
	

		/// <summary>
		/// Nullable, so null stores NULL in the column. The lifted != treats null and null as equal
		/// but null and 5 as different, so clearing a set id raises both events.
		/// </summary>
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_DebtorAccId", DbType="Int")]
		public System.Nullable<int> DebtorAccId
		{
			get
			{
				return this._DebtorAccId;
			}
			set
			{
				if ((this._DebtorAccId != value))
				{
					this.OnDebtorAccIdChanging(value);
					this.SendPropertyChanging();
					this._DebtorAccId = value;
					this.SendPropertyChanged("DebtorAccId");
					this.OnDebtorAccIdChanged();
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_CreditorAccId", DbType="Int")]
		public System.Nullable<int> CreditorAccId
		{
			get
			{
				return this._CreditorAccId;
			}
			set
			{
				if ((this._CreditorAccId != value))
				{
					this.OnCreditorAccIdChanging(value);
					this.SendPropertyChanging();
					this._CreditorAccId = value;
					this.SendPropertyChanged("CreditorAccId");
					this.OnCreditorAccIdChanged();
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_RemFeeAccId", DbType="Int")]
		public System.Nullable<int> RemFeeAccId
		{
			get
			{
				return this._RemFeeAccId;
			}
			set
			{
				if ((this._RemFeeAccId != value))
				{
					this.OnRemFeeAccIdChanging(value);
					this.SendPropertyChanging();
					this._RemFeeAccId = value;
					this.SendPropertyChanged("RemFeeAccId");
					this.OnRemFeeAccIdChanged();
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

        /// <summary>
        /// An optional code of up to 50 characters. Without CanBeNull, the mapping allows NULL,
        /// unlike ArpAccGrpCd and Title.
        /// </summary>
        [global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_ExtCode", DbType="nvarchar(50)")]
        public string ExtCode
        {
            get
            {
                return this._ExtCode;
            }
            set
            {
                if ((this._ExtCode != value))
                {
                    this.OnExtCodeChanging(value);
                    this.SendPropertyChanging();
                    this._ExtCode = value;
                    this.SendPropertyChanged("ExtCode");
                    this.OnExtCodeChanged();
                }
            }
        }
		
		public event PropertyChangingEventHandler PropertyChanging;
		
		public event PropertyChangedEventHandler PropertyChanged;
		
		/// <summary>
		/// Raises PropertyChanging only when a handler is attached. With none attached, the setters
		/// still store the value.
		/// </summary>
		protected virtual void SendPropertyChanging()
		{
			if ((this.PropertyChanging != null))
			{
				this.PropertyChanging(this, emptyChangingEventArgs);
			}
		}
		
		/// <summary>
		/// A new args object carries each property name, so changed listeners, unlike changing
		/// listeners, can tell which property was updated.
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
#pragma warning restore 1591
