/*
 * Maps dbo.RichTextStorage rows for LINQ to SQL, each holding a PlainText value identified by
 * RefType and RefId. RefId doubles as the foreign key to MailImport.MailImportId. The MailImport
 * reference setter writes RefId and adds or removes this row in the parent's RichTextStorages
 * collection, while the RefId setter throws once that reference is loaded or assigned. RefType is
 * a separate column that the association never touches, so it must be set on its own. Setters
 * raise change events only when the value differs.
 */
#pragma warning disable 1591

namespace WorkBook.Server.Services.Documents
{
	using System.Data.Linq;
	using System.Data.Linq.Mapping;
	using System.Data;
	using System.Collections.Generic;
	using System.Linq.Expressions;
	using System.ComponentModel;
	using System;

	[global::System.Data.Linq.Mapping.TableAttribute(Name="dbo.RichTextStorage")]
	public class RichTextStorage : INotifyPropertyChanging, INotifyPropertyChanged
	{
		
		private static PropertyChangingEventArgs emptyChangingEventArgs = new PropertyChangingEventArgs(String.Empty);
		
		private int _RichTextStorageId;
		
		/// <summary>
		/// Nothing in this class sets or checks RefType together with RefId; assigning MailImport
		/// leaves it as it was.
		/// </summary>
		private int _RefType;
		
		private int _RefId;
		
		private string _PlainText;
		
		/// <summary>
		/// The constructor leaves this reference neither loaded nor assigned, which is the state
		/// RefId's setter needs in order to accept a key.
		/// </summary>
		private EntityRef<MailImport> _MailImport;

        public RichTextStorage()
		{
			this._MailImport = default(EntityRef<MailImport>);
		}

		/// <summary>
		/// Identity key generated by the database and synced back into the object on insert.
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
					// Once the parent is loaded or assigned, the key belongs to the MailImport
					// reference; change the parent through MailImport instead.
					if (this._MailImport.HasLoadedOrAssignedValue)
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
		
		[global::System.Data.Linq.Mapping.AssociationAttribute(Name="MailImport_RichTextStorage", Storage="_MailImport", ThisKey="RefId", OtherKey="MailImportId", IsForeignKey=true)]
		public MailImport MailImport
		{
			get
			{
				return this._MailImport.Entity;
			}
			set
			{
				MailImport previousValue = this._MailImport.Entity;
				// Runs on a real change, or on the first assignment even when that assignment is
				// null.
				if (((previousValue != value) 
							|| (this._MailImport.HasLoadedOrAssignedValue == false)))
				{
					this.SendPropertyChanging();
					if ((previousValue != null))
					{
						// Cleared before Remove, so a reassignment coming back from the old
						// parent's collection finds nothing left to remove.
						this._MailImport.Entity = null;
						previousValue.RichTextStorages.Remove(this);
					}
					this._MailImport.Entity = value;
					if ((value != null))
					{
						value.RichTextStorages.Add(this);
						// For example, assigning a MailImport with MailImportId 15 sets RefId to
						// 15 and adds this row to its RichTextStorages; assigning null sets RefId
						// to 0.
						this._RefId = value.MailImportId;
					}
					else
					{
						this._RefId = default(int);
					}
					this.SendPropertyChanged("MailImport");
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
