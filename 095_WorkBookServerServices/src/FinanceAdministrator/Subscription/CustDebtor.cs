/*
 * Maps rows of the dbo.CustDebtor table to CustDebtor objects for LINQ to SQL, with field-backed
 * properties whose setters raise PropertyChanging and PropertyChanged only when the value really
 * changes. A row is identified by the combination of CustId, CompId and ArpAccId, while RecId is a
 * separate number produced by the database. The nested metadata class gives annotation attributes
 * names to attach to, including an Include mark used by WCF RIA Services.
 */
namespace WorkBook.Server.Services.FinanceAdministrator.Subscription
{
    using System;
    using System.ComponentModel;
    using System.Data.Linq;
    using System.Data.Linq.Mapping;
    using System.ComponentModel.DataAnnotations;
    using System.ServiceModel.DomainServices.Server;

    [global::System.Data.Linq.Mapping.TableAttribute(Name = "dbo.CustDebtor")]
    [MetadataTypeAttribute(typeof(CustDebtor.CustDebtorMetadata))]
    public class CustDebtor : INotifyPropertyChanging, INotifyPropertyChanged
	{
        #region Metadata
        internal sealed class CustDebtorMetadata
        {
            private CustDebtorMetadata()
            {
            }
            
            /// <summary>
            /// Include tells WCF RIA Services to send the associated data named ArpAccounts along
            /// with each CustDebtor it returns; the property is private and never set because only
            /// its name and attribute are read.
            /// </summary>
            [Include()]
            private ArpAccountPx ArpAccounts { get; set; }
            
            public int ArpAccId { get; set; }
            
            public int CompId { get; set; }
            
            public int CustId { get; set; }
            
            public bool IsBlocked { get; set; }
            
            public bool IsPrimary { get; set; }

            public int RecId { get; set; }            
            
        }
        #endregion

        #region Private Fields
        /// <summary>
        /// Shared by every PropertyChanging event of every CustDebtor, so those events never name
        /// the property that is changing.
        /// </summary>
        private static PropertyChangingEventArgs emptyChangingEventArgs = new PropertyChangingEventArgs(String.Empty);

        private int _CustId;

        private int _CompId;

        private int _ArpAccId;

        private bool _IsPrimary;

        private bool _IsBlocked;

        private int _RecId;
        #endregion

        public CustDebtor()
		{
		}

		/// <summary>
		/// CustId, CompId and ArpAccId each carry IsPrimaryKey and together form a composite key,
		/// so customer 7 in company 1 linked to account 3 is one row, and the same customer with
		/// account 4 is another.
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
				if ((this._CustId != value))
				{
					this.SendPropertyChanging();
					this._CustId = value;
					this.SendPropertyChanged("CustId");
				}
			}
		}

		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_CompId", DbType="Int NOT NULL", IsPrimaryKey=true)]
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

		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_ArpAccId", DbType="Int NOT NULL", IsPrimaryKey=true)]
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

		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_IsPrimary", DbType="Bit NOT NULL")]
		public bool IsPrimary
		{
			get
			{
				return this._IsPrimary;
			}
			set
			{
				// Bit columns map to bool, so only a real flip from false to true or back raises
				// the two events.
				if ((this._IsPrimary != value))
				{
					this.SendPropertyChanging();
					this._IsPrimary = value;
					this.SendPropertyChanged("IsPrimary");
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
					this.SendPropertyChanging();
					this._IsBlocked = value;
					this.SendPropertyChanged("IsBlocked");
				}
			}
		}

		/// <summary>
		/// RecId is an identity column outside the key; AutoSync.Always makes LINQ to SQL reread it
		/// from the database after every insert and update, replacing whatever was assigned here.
		/// </summary>
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_RecId", AutoSync=AutoSync.Always, DbType="Int NOT NULL IDENTITY", IsDbGenerated=true)]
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

        public event PropertyChangingEventHandler PropertyChanging;

        public event PropertyChangedEventHandler PropertyChanged;

        /// <summary>
        /// Runs before the field is written, so listeners still see the old value; skipped when
        /// nothing is subscribed.
        /// </summary>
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
