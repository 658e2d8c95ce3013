/*
 * LINQ to SQL entity for the dbo.RichTextStorage table. It tracks changes through the two
 * notification events: each setter raises PropertyChanging, stores the value and raises
 * PropertyChanged, but only when the value differs. RefId is both a column and the foreign key
 * behind MailDraft. Once a draft is loaded or assigned, RefId can only change through the
 * MailDraft setter. That setter keeps the draft's RichTextStorages collection and RefId in step.
 */
namespace WorkBook.Server.Services.Topbar
{
	using System.Data.Linq;
	using System.Data.Linq.Mapping;
	using System.ComponentModel;
	using System;

	/// <summary>
	/// Rich text of a reference (dbo.RichTextStorage) of the Topbar mail draft data context; columns as the Documents data context's RichTextStorage maps the same table (and Created, LastModified, LastModifiedByRessId as the storage-provider context's, which the draft conversion sets), plus the MailDraft reference (MailDraft_RichTextStorage, RefId -> DraftId) that MailDraft attaches.
	/// </summary>
	[global::System.Data.Linq.Mapping.TableAttribute(Name="dbo.RichTextStorage")]
	public partial class RichTextStorage : INotifyPropertyChanging, INotifyPropertyChanged
	{

		/// <summary>
		/// One shared instance with an empty property name, so PropertyChanging never says which
		/// property is about to change.
		/// </summary>
		private static PropertyChangingEventArgs emptyChangingEventArgs = new PropertyChangingEventArgs(String.Empty);

		private int _RichTextStorageId;

		private int _RefType;

		private int _RefId;

		private string _PlainText;

		private System.Nullable<System.DateTime> _Created;

		private System.Nullable<System.DateTime> _LastModified;

		private System.Nullable<int> _LastModifiedByRessId;

		/// <summary>
		/// Holds the related draft; HasLoadedOrAssignedValue stays false until the draft is loaded
		/// or assigned, which the RefId and MailDraft setters test.
		/// </summary>
		private EntityRef<MailDraft> _MailDraft;

		public RichTextStorage()
		{
			// Starts with nothing loaded or assigned, so RefId may be set directly until the draft
			// is touched.
			this._MailDraft = default(EntityRef<MailDraft>);
		}

		/// <summary>
		/// Generated by the database and read back after insert, so a new row shows its id only
		/// once it is saved.
		/// </summary>
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_RichTextStorageId", DbType="Int NOT NULL IDENTITY", AutoSync=AutoSync.OnInsert, IsPrimaryKey=true, IsDbGenerated=true)]
		public int RichTextStorageId
		{
			get
			{
				return this._RichTextStorageId;
			}
			set
			{
				if ((this._RichTextStorageId != value))
				{
					this.SendPropertyChanging();
					this._RichTextStorageId = value;
					this.SendPropertyChanged("RichTextStorageId");
				}
			}
		}

		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_RefType", DbType="Int NOT NULL")]
		public int RefType
		{
			get
			{
				return this._RefType;
			}
			set
			{
				if ((this._RefType != value))
				{
					this.SendPropertyChanging();
					this._RefType = value;
					this.SendPropertyChanged("RefType");
				}
			}
		}

		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_RefId", DbType="Int NOT NULL")]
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
					// Changing the key while a draft is attached would make the two disagree, so
					// the setter throws instead; set MailDraft to move the row to another draft.
					if (this._MailDraft.HasLoadedOrAssignedValue)
					{
						throw new System.Data.Linq.ForeignKeyReferenceAlreadyHasValueException();
					}
					this.SendPropertyChanging();
					this._RefId = value;
					this.SendPropertyChanged("RefId");
				}
			}
		}

		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_PlainText", DbType="NVarChar(MAX)")]
		public string PlainText
		{
			get
			{
				return this._PlainText;
			}
			set
			{
				if ((this._PlainText != value))
				{
					this.SendPropertyChanging();
					this._PlainText = value;
					this.SendPropertyChanged("PlainText");
				}
			}
		}

		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_Created", DbType="DateTime")]
		public System.Nullable<System.DateTime> Created
		{
			get
			{
				return this._Created;
			}
			set
			{
				if ((this._Created != value))
				{
					this.SendPropertyChanging();
					this._Created = value;
					this.SendPropertyChanged("Created");
				}
			}
		}

		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_LastModified", DbType="DateTime")]
		public System.Nullable<System.DateTime> LastModified
		{
			get
			{
				return this._LastModified;
			}
			set
			{
				if ((this._LastModified != value))
				{
					this.SendPropertyChanging();
					this._LastModified = value;
					this.SendPropertyChanged("LastModified");
				}
			}
		}

		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_LastModifiedByRessId", DbType="Int")]
		public System.Nullable<int> LastModifiedByRessId
		{
			get
			{
				return this._LastModifiedByRessId;
			}
			set
			{
				if ((this._LastModifiedByRessId != value))
				{
					this.SendPropertyChanging();
					this._LastModifiedByRessId = value;
					this.SendPropertyChanged("LastModifiedByRessId");
				}
			}
		}

		[global::System.Data.Linq.Mapping.AssociationAttribute(Name="MailDraft_RichTextStorage", Storage="_MailDraft", ThisKey="RefId", OtherKey="DraftId", IsForeignKey=true)]
		public MailDraft MailDraft
		{
			get
			{
				return this._MailDraft.Entity;
			}
			set
			{
				MailDraft previousValue = this._MailDraft.Entity;
				// The setter also runs when the value is unchanged but nothing has been loaded
				// yet. Assigning null then still marks the reference as assigned and resets RefId.
				if (((previousValue != value) || (this._MailDraft.HasLoadedOrAssignedValue == false)))
				{
					this.SendPropertyChanging();
					if ((previousValue != null))
					{
						// The reference is cleared before removing this row from the old draft's
						// collection, so the old draft no longer points here.
						this._MailDraft.Entity = null;
						previousValue.RichTextStorages.Remove(this);
					}
					this._MailDraft.Entity = value;
					if ((value != null))
					{
						value.RichTextStorages.Add(this);
						// Sets the field rather than RefId, which skips the guard above and raises
						// no RefId notification. For example, a draft with DraftId 42 makes RefId
						// 42.
						this._RefId = value.DraftId;
					}
					else
					{
						// With no draft, RefId falls back to 0, the default of int.
						this._RefId = default(int);
					}
					this.SendPropertyChanged("MailDraft");
				}
			}
		}

		public event PropertyChangingEventHandler PropertyChanging;

		public event PropertyChangedEventHandler PropertyChanged;

		/// <summary>
		/// Virtual, so a derived class can change how change notification is raised.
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
