/*
 * Maps a row of dbo.PayModeDb for LINQ to SQL: an identity key DbPayModeId, required number and
 * name strings, a CompId, and the ArpAccount rows that refer to it. Setters raise PropertyChanging
 * and PropertyChanged only when a value really changes. The ArpAccounts set's callbacks set or
 * clear each child's PayModeDb reference, so the collection and the child's reference stay
 * consistent.
 */
using System;
using System.Data.Linq;
using System.Data.Linq.Mapping;
using System.Data;
using System.Linq.Expressions;
using System.ComponentModel;
using System.Security.Authentication;

namespace WorkBook.Server.Services.FinanceAdministrator
{
	[global::System.Data.Linq.Mapping.TableAttribute(Name="dbo.PayModeDb")]
	public class PayModeDb : INotifyPropertyChanging, INotifyPropertyChanged
	{
		
		private static PropertyChangingEventArgs emptyChangingEventArgs = new PropertyChangingEventArgs(String.Empty);
		
		private int _DbPayModeId;
		
		private string _DbPayModeNo;
		
		private string _DbPayModeName;
		
		private int _CompId;
		
		private EntitySet<ArpAccount> _ArpAccounts;

        public PayModeDb()
        {
            this._ArpAccounts = new EntitySet<ArpAccount>(new Action<ArpAccount>(this.attach_ArpAccounts), new Action<ArpAccount>(this.detach_ArpAccounts));
        }
		
		/// <summary>
		/// The key comes from the IDENTITY column, and AutoSync.OnInsert reads it back after
		/// insert, so a new object's DbPayModeId stays 0 until its row is inserted.
		/// </summary>
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_DbPayModeId", AutoSync=AutoSync.OnInsert, DbType="Int NOT NULL IDENTITY", IsPrimaryKey=true, IsDbGenerated=true)]
		public int DbPayModeId
		{
			get
			{
				return this._DbPayModeId;
			}
			set
			{
				if ((this._DbPayModeId != value))
				{
					this.SendPropertyChanging();
					this._DbPayModeId = value;
					this.SendPropertyChanged("DbPayModeId");
				}
			}
		}
		
		/// <summary>
		/// CanBeNull=false declares the column required, but the setter still accepts null, and a
		/// new object starts with null here.
		/// </summary>
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_DbPayModeNo", DbType="VarChar(20) NOT NULL", CanBeNull=false)]
		public string DbPayModeNo
		{
			get
			{
				return this._DbPayModeNo;
			}
			set
			{
				if ((this._DbPayModeNo != value))
				{
					this.SendPropertyChanging();
					this._DbPayModeNo = value;
					this.SendPropertyChanged("DbPayModeNo");
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_DbPayModeName", DbType="VarChar(255) NOT NULL", CanBeNull=false)]
		public string DbPayModeName
		{
			get
			{
				return this._DbPayModeName;
			}
			set
			{
				if ((this._DbPayModeName != value))
				{
					this.SendPropertyChanging();
					this._DbPayModeName = value;
					this.SendPropertyChanged("DbPayModeName");
				}
			}
		}
		
		/// <summary>
		/// Plain column here, not part of the key.
		/// </summary>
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
		
		/// <summary>
		/// Joins DbPayModeId here to ArpAccount.DbPayModeId; CompId plays no part in the match.
		/// </summary>
		[global::System.Data.Linq.Mapping.AssociationAttribute(Name="PayModeDb_ArpAccount", Storage="_ArpAccounts", ThisKey="DbPayModeId", OtherKey="DbPayModeId")]
		public EntitySet<ArpAccount> ArpAccounts
		{
			get
			{
				return this._ArpAccounts;
			}
			set
			{
				// Assign swaps the contents, so the attach and detach callbacks fire for each item
				// that enters or leaves.
				this._ArpAccounts.Assign(value);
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

        /// <summary>
        /// Notifies first, then sets the child's PayModeDb reference to this instance so both sides
        /// agree.
        /// </summary>
        private void attach_ArpAccounts(ArpAccount entity)
        {
            this.SendPropertyChanging();
            entity.PayModeDb = this;
        }

        /// <summary>
        /// Clears the child's PayModeDb reference once it leaves the set.
        /// </summary>
        private void detach_ArpAccounts(ArpAccount entity)
        {
            this.SendPropertyChanging();
            entity.PayModeDb = null;
        }
	}
}
