/*
 * Maps a row of dbo.FinAccountLang, a description text per AccId and LCID, and links it to its
 * FinanceAccount through an EntityRef keyed on AccId. The FinanceAccount setter keeps both sides
 * in step: it moves this object from the old account's FinAccountLangs to the new one's and copies
 * the account's AccId into the key field. Once that reference is loaded or assigned, the AccId
 * setter refuses to change the key directly, so the key and the reference cannot disagree.
 * RecordId is an identity the database fills in on insert.
 */
using System;
using System.ComponentModel;
using System.Data.Linq;
using System.Data.Linq.Mapping;


namespace WorkBook.Server.Services.FinanceAdministrator.AccountChart
{
	[global::System.Data.Linq.Mapping.TableAttribute(Name="dbo.FinAccountLang")]
	public partial class FinAccountLang : INotifyPropertyChanging, INotifyPropertyChanged
	{
		
		private static PropertyChangingEventArgs emptyChangingEventArgs = new PropertyChangingEventArgs(String.Empty);
		
		private int _RecordId;
		
		private int _AccId;
		
		private int _LCID;
		
		private string _AccDescTranslation;

		/// <summary>
		/// Holds the linked account; its default state has no entity loaded or assigned, which both
		/// the AccId and FinanceAccount setters test.
		/// </summary>
		private EntityRef<FinanceAccount> _FinanceAccount;
		
	#region Extensibility Method Definitions
		partial void OnCreated();
		partial void OnRecordIdChanging(int value);
		partial void OnRecordIdChanged();
		partial void OnAccIdChanging(int value);
		partial void OnAccIdChanged();
		partial void OnLCIDChanging(int value);
		partial void OnLCIDChanged();
		partial void OnAccDescTranslationChanging(string value);
		partial void OnAccDescTranslationChanged();
		partial void OnFinanceAccountChanging(FinanceAccount value);
		partial void OnFinanceAccountChanged();
	#endregion
		
		#pragma warning disable 0067
    public event PropertyChangingEventHandler PropertyChanging;
		#pragma warning restore 0067
		
		#pragma warning disable 0067
    public event PropertyChangedEventHandler PropertyChanged;
		#pragma warning restore 0067

		public FinAccountLang()
		{
			this._FinanceAccount = default(EntityRef<FinanceAccount>);
			OnCreated();
		}
		
		/// <summary>
		/// The database creates this key, and AutoSync.OnInsert reads the new value back into the
		/// object after an insert, so the object holds the real key only once the insert is
		/// submitted.
		/// </summary>
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_RecordId", AutoSync=AutoSync.OnInsert, DbType="Int NOT NULL IDENTITY", IsPrimaryKey=true, IsDbGenerated=true)]
		public int RecordId
		{
			get
			{
				return this._RecordId;
			}
			set
			{
				if ((this._RecordId != value))
				{
					this.OnRecordIdChanging(value);
					this.SendPropertyChanging();
					this._RecordId = value;
					this.SendPropertyChanged("RecordId");
					this.OnRecordIdChanged();
				}
			}
		}
		

		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_AccId", DbType="Int NOT NULL")]
		public int AccId
		{
			get
			{
				return this._AccId;
			}
			set
			{
				if ((this._AccId != value))
				{
					// Changing the key while the account reference is set would leave the two
					// pointing at different accounts, so it throws; change the FinanceAccount
					// property instead.
					if (this._FinanceAccount.HasLoadedOrAssignedValue)
					{
						throw new System.Data.Linq.ForeignKeyReferenceAlreadyHasValueException();
					}
					this.OnAccIdChanging(value);
					this.SendPropertyChanging();
					this._AccId = value;
					this.SendPropertyChanged("AccId");
					this.OnAccIdChanged();
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_LCID", DbType="Int NOT NULL")]
		public int LCID
		{
			get
			{
				return this._LCID;
			}
			set
			{
				if ((this._LCID != value))
				{
					this.OnLCIDChanging(value);
					this.SendPropertyChanging();
					this._LCID = value;
					this.SendPropertyChanged("LCID");
					this.OnLCIDChanged();
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_AccDescTranslation", DbType="NVarChar(200)")]
		public string AccDescTranslation
		{
			get
			{
				return this._AccDescTranslation;
			}
			set
			{
				if ((this._AccDescTranslation != value))
				{
					this.OnAccDescTranslationChanging(value);
					this.SendPropertyChanging();
					this._AccDescTranslation = value;
					this.SendPropertyChanged("AccDescTranslation");
					this.OnAccDescTranslationChanged();
				}
			}
		}

		[global::System.Data.Linq.Mapping.AssociationAttribute(Name="FinanceAccount_FinAccountLang", Storage="_FinanceAccount", ThisKey="AccId", OtherKey="AccId", IsForeignKey=true)]
		public FinanceAccount FinanceAccount
		{
			get
			{
				return this._FinanceAccount.Entity;
			}
			set
			{
				FinanceAccount previousValue = this._FinanceAccount.Entity;
				// The second test lets the first assignment run even when the value equals the
				// current entity, for example null on a new object, so that the reference then
				// counts as assigned.
				if (((previousValue != value) 
							|| (this._FinanceAccount.HasLoadedOrAssignedValue == false)))
				{
					this.OnFinanceAccountChanging(value);
					this.SendPropertyChanging();
					if ((previousValue != null))
					{
						// The old reference is cleared before this object leaves the old account's
						// collection, and the new account is stored before this object joins the
						// new one.
						this._FinanceAccount.Entity = null;
						previousValue.FinAccountLangs.Remove(this);
					}
					this._FinanceAccount.Entity = value;
					if ((value != null))
					{
						value.FinAccountLangs.Add(this);
						// The key is written to the field rather than through AccId, so the
						// foreign key check and the AccId events are skipped; clearing the account
						// sets the key to 0.
						this._AccId = value.AccId;
					}
					else
					{
						this._AccId = default(int);
					}
					this.SendPropertyChanged("FinanceAccount");
					this.OnFinanceAccountChanged();
				}
			}
		}
		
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
