/*
 * Maps the tables dbo.RichTextStorage and dbo.MailImport to LINQ to SQL entity classes that report
 * each real change to a field. Every property setter follows the same sequence. It skips the
 * change if the new value equals the stored one, then calls a partial Changing hook and raises
 * PropertyChanging. It writes the backing field, raises PropertyChanged with the property name,
 * and calls the partial Changed hook. The two classes share no state, and no association between
 * them is mapped. Each constructor calls OnCreated before any property is assigned.
 */
#pragma warning disable 1591

namespace WorkBook.Server.Services.Development
{
	using System;
	using System.Data.Linq;
	using System.Data.Linq.Mapping;
	using System.Data;
	using System.Linq.Expressions;
	using System.ComponentModel;

	[global::System.Data.Linq.Mapping.TableAttribute(Name="dbo.RichTextStorage")]
	public partial class RichTextStorage : INotifyPropertyChanging, INotifyPropertyChanged
	{

		/// <summary>
		/// One instance with an empty property name is reused for every PropertyChanging
		/// notification of this class. Handlers therefore cannot tell from the args which property
		/// is about to change; only PropertyChanged carries the name.
		/// </summary>
		private static PropertyChangingEventArgs emptyChangingEventArgs = new PropertyChangingEventArgs(String.Empty);

		private int _RichTextStorageId;

		/// <summary>
		/// Created and LastModified map nullable DateTime columns and stay null unless a caller
		/// assigns them. Their mappings have neither IsDbGenerated nor AutoSync, so any value the
		/// database fills in on insert is not read back into the entity.
		/// </summary>
		private System.Nullable<System.DateTime> _Created;

		private System.Nullable<System.DateTime> _LastModified;

		private System.Nullable<int> _LastModifiedByRessId;

		private string _PlainText;

		#region Extensibility Method Definitions

		/// <summary>
		/// OnCreated runs once per instance, including instances LINQ to SQL builds for query rows,
		/// and it runs before any column value is written.
		/// </summary>
		public RichTextStorage()
		{
			OnCreated();
		}

		/// <summary>
		/// A partial method with no implementing declaration is removed along with every call to
		/// it, so these hooks cost nothing unless implemented. Each OnXChanging hook receives the
		/// incoming value while the field still holds the old one.
		/// </summary>
		partial void OnCreated();
		partial void OnRichTextStorageIdChanging(int value);
		partial void OnRichTextStorageIdChanged();
		partial void OnCreatedChanging(System.Nullable<System.DateTime> value);
		partial void OnCreatedChanged();
		partial void OnLastModifiedChanging(System.Nullable<System.DateTime> value);
		partial void OnLastModifiedChanged();
		partial void OnLastModifiedByRessIdChanging(System.Nullable<int> value);
		partial void OnLastModifiedByRessIdChanged();
		partial void OnPlainTextChanging(string value);
		partial void OnPlainTextChanged();

		#endregion
		/// <summary>
		/// This is the identity primary key. IsDbGenerated lets the database assign it, and
		/// AutoSync.OnInsert copies the generated value into _RichTextStorageId after SubmitChanges
		/// inserts the row, so a new entity reads 0 until then. Storage names the field that LINQ
		/// to SQL reads and writes directly, so loading rows bypasses this setter and raises no
		/// notifications.
		/// </summary>
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_RichTextStorageId", AutoSync=AutoSync.OnInsert, DbType="Int NOT NULL IDENTITY", IsPrimaryKey=true, IsDbGenerated=true)]
		public int RichTextStorageId
		{
			get
			{
				return this._RichTextStorageId;
			}
			set
			{
				// The guard skips hooks and events when the value is unchanged, so assigning the
				// current id again does not mark the entity as modified.
				if ((this._RichTextStorageId != value))
				{
					// The order matters. The Changing hook and event run while the field still
					// holds the old value, which is when change tracking can capture the original.
					// PropertyChanged and the Changed hook come after the write, so they see the
					// new value.
					this.OnRichTextStorageIdChanging(value);
					this.SendPropertyChanging();
					this._RichTextStorageId = value;
					this.SendPropertyChanged("RichTextStorageId");
					this.OnRichTextStorageIdChanged();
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
				// Comparison on Nullable<DateTime> is lifted: null against null counts as equal,
				// while null against a date counts as different. Clearing a set date therefore
				// raises both events exactly once.
				if ((this._Created != value))
				{
					this.OnCreatedChanging(value);
					this.SendPropertyChanging();
					this._Created = value;
					this.SendPropertyChanged("Created");
					this.OnCreatedChanged();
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
					this.OnLastModifiedChanging(value);
					this.SendPropertyChanging();
					this._LastModified = value;
					this.SendPropertyChanged("LastModified");
					this.OnLastModifiedChanged();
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
				// For example, going from 5 to null counts as a change, but null to null does not.
				if ((this._LastModifiedByRessId != value))
				{
					this.OnLastModifiedByRessIdChanging(value);
					this.SendPropertyChanging();
					this._LastModifiedByRessId = value;
					this.SendPropertyChanged("LastModifiedByRessId");
					this.OnLastModifiedByRessIdChanged();
				}
			}
		}

		/// <summary>
		/// NVarChar(MAX) maps to string with no length limit applied on this side.
		/// </summary>
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_PlainText", DbType="NVarChar(MAX)")]
		public string PlainText
		{
			get
			{
				return this._PlainText;
			}
			set
			{
				// String != compares contents, so assigning an equal string held in a different
				// instance raises nothing.
				if ((this._PlainText != value))
				{
					this.OnPlainTextChanging(value);
					this.SendPropertyChanging();
					this._PlainText = value;
					this.SendPropertyChanged("PlainText");
					this.OnPlainTextChanged();
				}
			}
		}

		public event PropertyChangingEventHandler PropertyChanging;

		public event PropertyChangedEventHandler PropertyChanged;

		/// <summary>
		/// This is called before each field write with the shared empty-name args, and does nothing
		/// when no handler is subscribed.
		/// </summary>
		protected virtual void SendPropertyChanging()
		{
			if ((this.PropertyChanging != null))
			{
				this.PropertyChanging(this, emptyChangingEventArgs);
			}
		}

		/// <summary>
		/// New args are allocated on each call, carrying the name passed by the setter. The name
		/// must match the property exactly for a binding client to refresh the right value.
		/// </summary>
		protected virtual void SendPropertyChanged(String propertyName)
		{
			if ((this.PropertyChanged != null))
			{
				this.PropertyChanged(this, new PropertyChangedEventArgs(propertyName));
			}
		}
	}

	[global::System.Data.Linq.Mapping.TableAttribute(Name="dbo.MailImport")]
	public partial class MailImport : INotifyPropertyChanging, INotifyPropertyChanged
	{

		/// <summary>
		/// This static instance is separate from the one in RichTextStorage but plays the same
		/// empty-name role.
		/// </summary>
		private static PropertyChangingEventArgs emptyChangingEventArgs = new PropertyChangingEventArgs(String.Empty);

		private int _MailImportId;

		private System.Nullable<int> _OwnerResourceId;

		private string _ServerMessageId;

		private System.Nullable<System.DateTime> _MailDate;

		private System.Nullable<System.DateTime> _MailDateReceived;

		private string _MailFromEmail;

		private string _MailSubject;

		private System.Nullable<int> _MailPriority;

		private string _MailToDisplay;

		private string _MailCcDisplay;

		private string _MailFromDisplayName;

		private string _MailSubFolder;

		private System.Nullable<bool> _MailIsFlagged;

		private string _MailFromDisplay;

		/// <summary>
		/// A nullable int column with no association attribute. Loading a MailImport therefore
		/// never loads any RichTextStorage row, and no navigation property exists to follow.
		/// </summary>
		private System.Nullable<int> _MailBodyRichTextStorageId;

		#region Extensibility Method Definitions

		/// <summary>
		/// As in RichTextStorage, OnCreated runs before any property is assigned, including during
		/// materialization.
		/// </summary>
		public MailImport()
		{
			OnCreated();
		}

		partial void OnCreated();
		partial void OnMailImportIdChanging(int value);
		partial void OnMailImportIdChanged();
		partial void OnOwnerResourceIdChanging(System.Nullable<int> value);
		partial void OnOwnerResourceIdChanged();
		partial void OnServerMessageIdChanging(string value);
		partial void OnServerMessageIdChanged();
		partial void OnMailDateChanging(System.Nullable<System.DateTime> value);
		partial void OnMailDateChanged();
		partial void OnMailDateReceivedChanging(System.Nullable<System.DateTime> value);
		partial void OnMailDateReceivedChanged();
		partial void OnMailFromEmailChanging(string value);
		partial void OnMailFromEmailChanged();
		partial void OnMailSubjectChanging(string value);
		partial void OnMailSubjectChanged();
		partial void OnMailPriorityChanging(System.Nullable<int> value);
		partial void OnMailPriorityChanged();
		partial void OnMailToDisplayChanging(string value);
		partial void OnMailToDisplayChanged();
		partial void OnMailCcDisplayChanging(string value);
		partial void OnMailCcDisplayChanged();
		partial void OnMailFromDisplayNameChanging(string value);
		partial void OnMailFromDisplayNameChanged();
		partial void OnMailSubFolderChanging(string value);
		partial void OnMailSubFolderChanged();
		partial void OnMailIsFlaggedChanging(System.Nullable<bool> value);
		partial void OnMailIsFlaggedChanged();
		partial void OnMailFromDisplayChanging(string value);
		partial void OnMailFromDisplayChanged();
		partial void OnMailBodyRichTextStorageIdChanging(System.Nullable<int> value);
		partial void OnMailBodyRichTextStorageIdChanged();

		#endregion
		/// <summary>
		/// An identity key generated by the database and copied back on insert. A MailImport
		/// created in code reads 0 here until SubmitChanges has inserted it.
		/// </summary>
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_MailImportId", AutoSync=AutoSync.OnInsert, DbType="Int NOT NULL IDENTITY", IsPrimaryKey=true, IsDbGenerated=true)]
		public int MailImportId
		{
			get
			{
				return this._MailImportId;
			}
			set
			{
				if ((this._MailImportId != value))
				{
					this.OnMailImportIdChanging(value);
					this.SendPropertyChanging();
					this._MailImportId = value;
					this.SendPropertyChanged("MailImportId");
					this.OnMailImportIdChanged();
				}
			}
		}

		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_OwnerResourceId", DbType="Int")]
		public System.Nullable<int> OwnerResourceId
		{
			get
			{
				return this._OwnerResourceId;
			}
			set
			{
				if ((this._OwnerResourceId != value))
				{
					this.OnOwnerResourceIdChanging(value);
					this.SendPropertyChanging();
					this._OwnerResourceId = value;
					this.SendPropertyChanged("OwnerResourceId");
					this.OnOwnerResourceIdChanged();
				}
			}
		}

		/// <summary>
		/// ServerMessageId has no unique or key mapping here, so two rows may carry the same value
		/// as far as this class is concerned.
		/// </summary>
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_ServerMessageId", DbType="NVarChar(MAX)")]
		public string ServerMessageId
		{
			get
			{
				return this._ServerMessageId;
			}
			set
			{
				if ((this._ServerMessageId != value))
				{
					this.OnServerMessageIdChanging(value);
					this.SendPropertyChanging();
					this._ServerMessageId = value;
					this.SendPropertyChanged("ServerMessageId");
					this.OnServerMessageIdChanged();
				}
			}
		}

		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_MailDate", DbType="DateTime")]
		public System.Nullable<System.DateTime> MailDate
		{
			get
			{
				return this._MailDate;
			}
			set
			{
				if ((this._MailDate != value))
				{
					this.OnMailDateChanging(value);
					this.SendPropertyChanging();
					this._MailDate = value;
					this.SendPropertyChanged("MailDate");
					this.OnMailDateChanged();
				}
			}
		}

		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_MailDateReceived", DbType="DateTime")]
		public System.Nullable<System.DateTime> MailDateReceived
		{
			get
			{
				return this._MailDateReceived;
			}
			set
			{
				if ((this._MailDateReceived != value))
				{
					this.OnMailDateReceivedChanging(value);
					this.SendPropertyChanging();
					this._MailDateReceived = value;
					this.SendPropertyChanged("MailDateReceived");
					this.OnMailDateReceivedChanged();
				}
			}
		}

		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_MailFromEmail", DbType="NVarChar(MAX)")]
		public string MailFromEmail
		{
			get
			{
				return this._MailFromEmail;
			}
			set
			{
				if ((this._MailFromEmail != value))
				{
					this.OnMailFromEmailChanging(value);
					this.SendPropertyChanging();
					this._MailFromEmail = value;
					this.SendPropertyChanged("MailFromEmail");
					this.OnMailFromEmailChanged();
				}
			}
		}

		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_MailSubject", DbType="NVarChar(MAX)")]
		public string MailSubject
		{
			get
			{
				return this._MailSubject;
			}
			set
			{
				if ((this._MailSubject != value))
				{
					this.OnMailSubjectChanging(value);
					this.SendPropertyChanging();
					this._MailSubject = value;
					this.SendPropertyChanged("MailSubject");
					this.OnMailSubjectChanged();
				}
			}
		}

		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_MailPriority", DbType="Int")]
		public System.Nullable<int> MailPriority
		{
			get
			{
				return this._MailPriority;
			}
			set
			{
				if ((this._MailPriority != value))
				{
					this.OnMailPriorityChanging(value);
					this.SendPropertyChanging();
					this._MailPriority = value;
					this.SendPropertyChanged("MailPriority");
					this.OnMailPriorityChanged();
				}
			}
		}

		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_MailToDisplay", DbType="NVarChar(MAX)")]
		public string MailToDisplay
		{
			get
			{
				return this._MailToDisplay;
			}
			set
			{
				if ((this._MailToDisplay != value))
				{
					this.OnMailToDisplayChanging(value);
					this.SendPropertyChanging();
					this._MailToDisplay = value;
					this.SendPropertyChanged("MailToDisplay");
					this.OnMailToDisplayChanged();
				}
			}
		}

		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_MailCcDisplay", DbType="NVarChar(MAX)")]
		public string MailCcDisplay
		{
			get
			{
				return this._MailCcDisplay;
			}
			set
			{
				if ((this._MailCcDisplay != value))
				{
					this.OnMailCcDisplayChanging(value);
					this.SendPropertyChanging();
					this._MailCcDisplay = value;
					this.SendPropertyChanged("MailCcDisplay");
					this.OnMailCcDisplayChanged();
				}
			}
		}

		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_MailFromDisplayName", DbType="NVarChar(MAX)")]
		public string MailFromDisplayName
		{
			get
			{
				return this._MailFromDisplayName;
			}
			set
			{
				if ((this._MailFromDisplayName != value))
				{
					this.OnMailFromDisplayNameChanging(value);
					this.SendPropertyChanging();
					this._MailFromDisplayName = value;
					this.SendPropertyChanged("MailFromDisplayName");
					this.OnMailFromDisplayNameChanged();
				}
			}
		}

		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_MailSubFolder", DbType="NVarChar(MAX)")]
		public string MailSubFolder
		{
			get
			{
				return this._MailSubFolder;
			}
			set
			{
				if ((this._MailSubFolder != value))
				{
					this.OnMailSubFolderChanging(value);
					this.SendPropertyChanging();
					this._MailSubFolder = value;
					this.SendPropertyChanged("MailSubFolder");
					this.OnMailSubFolderChanged();
				}
			}
		}

		/// <summary>
		/// A Bit column mapped to Nullable&lt;bool&gt; has three states: true, false and null.
		/// Changing null to false raises both events.
		/// </summary>
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_MailIsFlagged", DbType="Bit")]
		public System.Nullable<bool> MailIsFlagged
		{
			get
			{
				return this._MailIsFlagged;
			}
			set
			{
				if ((this._MailIsFlagged != value))
				{
					this.OnMailIsFlaggedChanging(value);
					this.SendPropertyChanging();
					this._MailIsFlagged = value;
					this.SendPropertyChanged("MailIsFlagged");
					this.OnMailIsFlaggedChanged();
				}
			}
		}

		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_MailFromDisplay", DbType="NVarChar(MAX)")]
		public string MailFromDisplay
		{
			get
			{
				return this._MailFromDisplay;
			}
			set
			{
				if ((this._MailFromDisplay != value))
				{
					this.OnMailFromDisplayChanging(value);
					this.SendPropertyChanging();
					this._MailFromDisplay = value;
					this.SendPropertyChanged("MailFromDisplay");
					this.OnMailFromDisplayChanged();
				}
			}
		}

		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_MailBodyRichTextStorageId", DbType="Int")]
		public System.Nullable<int> MailBodyRichTextStorageId
		{
			get
			{
				return this._MailBodyRichTextStorageId;
			}
			set
			{
				if ((this._MailBodyRichTextStorageId != value))
				{
					this.OnMailBodyRichTextStorageIdChanging(value);
					this.SendPropertyChanging();
					this._MailBodyRichTextStorageId = value;
					this.SendPropertyChanged("MailBodyRichTextStorageId");
					this.OnMailBodyRichTextStorageIdChanged();
				}
			}
		}

		/// <summary>
		/// These events and the two Send methods behave as in RichTextStorage. Each instance keeps
		/// its own handler lists, and the changing args are shared only within this class.
		/// </summary>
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
