/*
 * Maps a row of dbo.PayModeList for LINQ to SQL, keyed by the pair PayModeId and PayMethodId, with
 * a required MethodDescr and the ArpAccount rows linked through PayMethodId. Setters raise change
 * events only when a value differs, and the ArpAccounts callbacks set or clear each child's
 * PayModeList reference.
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
	[global::System.Data.Linq.Mapping.TableAttribute(Name="dbo.PayModeList")]
	public class PayModeList : INotifyPropertyChanging, INotifyPropertyChanged
	{
		
		private static PropertyChangingEventArgs emptyChangingEventArgs = new PropertyChangingEventArgs(String.Empty);
		
		private int _PayModeId;
		
		private int _PayMethodId;
		
		private string _MethodDescr;
		
		private EntitySet<ArpAccount> _ArpAccounts;

        public PayModeList()
        {
            // Built up front with add and remove callbacks, so ArpAccounts is never null and every
            // membership change runs attach or detach.
            this._ArpAccounts = new EntitySet<ArpAccount>(new Action<ArpAccount>(this.attach_ArpAccounts), new Action<ArpAccount>(this.detach_ArpAccounts));
        }
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_PayModeId", DbType="Int NOT NULL", IsPrimaryKey=true)]
		public int PayModeId
		{
			get
			{
				return this._PayModeId;
			}
			set
			{
				if ((this._PayModeId != value))
				{
					this.SendPropertyChanging();
					this._PayModeId = value;
					this.SendPropertyChanged("PayModeId");
				}
			}
		}
		
		/// <summary>
		/// With PayModeId, forms the composite key: PayMethodId 7 may appear under several
		/// PayModeId values, each as its own row.
		/// </summary>
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_PayMethodId", DbType="Int NOT NULL", IsPrimaryKey=true)]
		public int PayMethodId
		{
			get
			{
				return this._PayMethodId;
			}
			set
			{
				if ((this._PayMethodId != value))
				{
					this.SendPropertyChanging();
					this._PayMethodId = value;
					this.SendPropertyChanged("PayMethodId");
				}
			}
		}
		
		/// <summary>
		/// Declared required (CanBeNull=false), yet the setter itself performs no null check.
		/// </summary>
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_MethodDescr", DbType="VarChar(256) NOT NULL", CanBeNull=false)]
		public string MethodDescr
		{
			get
			{
				return this._MethodDescr;
			}
			set
			{
				if ((this._MethodDescr != value))
				{
					this.SendPropertyChanging();
					this._MethodDescr = value;
					this.SendPropertyChanged("MethodDescr");
				}
			}
		}
		
		/// <summary>
		/// The join uses only PayMethodId against ArpAccount.CrPayMethodId; PayModeId, though part
		/// of the key, is not part of it.
		/// </summary>
		[global::System.Data.Linq.Mapping.AssociationAttribute(Name="PayModeList_ArpAccount", Storage="_ArpAccounts", ThisKey="PayMethodId", OtherKey="CrPayMethodId")]
		public EntitySet<ArpAccount> ArpAccounts
		{
			get
			{
				return this._ArpAccounts;
			}
			set
			{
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
        /// Raises PropertyChanging on this object, then points the child's PayModeList reference
        /// here.
        /// </summary>
        private void attach_ArpAccounts(ArpAccount entity)
        {
            this.SendPropertyChanging();
            entity.PayModeList = this;
        }

        /// <summary>
        /// Clears the child's PayModeList reference when it is removed from the set.
        /// </summary>
        private void detach_ArpAccounts(ArpAccount entity)
        {
            this.SendPropertyChanging();
            entity.PayModeList = null;
        }
	}
}
