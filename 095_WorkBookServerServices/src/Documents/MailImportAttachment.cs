/*
 * Maps rows of the dbo.MailImportAttachment table to objects for LINQ to SQL, one object per
 * attachment record that belongs to a mail import. Each column setter does nothing when the value
 * is unchanged. Otherwise it raises PropertyChanging before the write and PropertyChanged after
 * it, so a change tracker can capture the old state first. The MailImportId column and the
 * MailImport reference describe the same link. The reference setter keeps the key in step and
 * updates the parent's MailImportAttachments collection, while the key setter refuses changes once
 * the reference is loaded or assigned.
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

	[global::System.Data.Linq.Mapping.TableAttribute(Name="dbo.MailImportAttachment")]
	public class MailImportAttachment : INotifyPropertyChanging, INotifyPropertyChanged
	{
		
		/// <summary>
		/// One shared instance with an empty property name is passed on every PropertyChanging
		/// event, so raising it allocates nothing, but listeners are not told which property is
		/// about to change.
		/// </summary>
		private static PropertyChangingEventArgs emptyChangingEventArgs = new PropertyChangingEventArgs(String.Empty);
		
		private int _RecordId;
		
		private int _MailImportId;
		
		private string _ContentId;
		
		private string _ContentType;
		
		private string _Filename;
		
		private System.Nullable<int> _Filesize;
		
		/// <summary>
		/// The constructor gives it the default EntityRef, neither loaded nor assigned, so
		/// MailImportId can still be set directly until the parent is read or assigned.
		/// </summary>
		private EntityRef<MailImport> _MailImport;

        public MailImportAttachment()
		{
			this._MailImport = default(EntityRef<MailImport>);
		}

		/// <summary>
		/// Identity key assigned by the database; AutoSync.OnInsert copies it back into _RecordId
		/// after the row is inserted. The property is named AttachmentId even though it stores into
		/// _RecordId.
		/// </summary>
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_RecordId", AutoSync=AutoSync.OnInsert, DbType="Int NOT NULL IDENTITY", IsPrimaryKey=true, IsDbGenerated=true)]
		public int AttachmentId
		{
			get
			{
				return this._RecordId;
			}
			set
			{
				if ((this._RecordId != value))
				{
					this.SendPropertyChanging();
					this._RecordId = value;
					this.SendPropertyChanged("AttachmentId");
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_MailImportId", DbType="Int NOT NULL")]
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
					// Once the parent is loaded or assigned, the key belongs to the MailImport
					// reference, and changing it here would make the two disagree, so the setter
					// throws instead.
					if (this._MailImport.HasLoadedOrAssignedValue)
					{
						throw new System.Data.Linq.ForeignKeyReferenceAlreadyHasValueException();
					}
					this.SendPropertyChanging();
					this._MailImportId = value;
					this.SendPropertyChanged("MailImportId");
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_ContentId", DbType="NVarChar(MAX)")]
		public string ContentId
		{
			get
			{
				return this._ContentId;
			}
			set
			{
				if ((this._ContentId != value))
				{
					this.SendPropertyChanging();
					this._ContentId = value;
					this.SendPropertyChanged("ContentId");
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_ContentType", DbType="NVarChar(MAX)")]
		public string ContentType
		{
			get
			{
				return this._ContentType;
			}
			set
			{
				if ((this._ContentType != value))
				{
					this.SendPropertyChanging();
					this._ContentType = value;
					this.SendPropertyChanged("ContentType");
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_Filename", DbType="NVarChar(MAX)")]
		public string Filename
		{
			get
			{
				return this._Filename;
			}
			set
			{
				if ((this._Filename != value))
				{
					this.SendPropertyChanging();
					this._Filename = value;
					this.SendPropertyChanged("Filename");
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_Filesize", DbType="Int")]
		public System.Nullable<int> Filesize
		{
			get
			{
				return this._Filesize;
			}
			set
			{
				if ((this._Filesize != value))
				{
					this.SendPropertyChanging();
					this._Filesize = value;
					this.SendPropertyChanged("Filesize");
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.AssociationAttribute(Name="MailImport_MailImportAttachment", Storage="_MailImport", ThisKey="MailImportId", OtherKey="MailImportId", IsForeignKey=true)]
		public MailImport MailImport
		{
			get
			{
				return this._MailImport.Entity;
			}
			set
			{
				MailImport previousValue = this._MailImport.Entity;
				// Runs when the parent really changes, and also when nothing has been loaded or
				// assigned yet, so even a first assignment of null is recorded.
				if (((previousValue != value) 
							|| (this._MailImport.HasLoadedOrAssignedValue == false)))
				{
					this.SendPropertyChanging();
					if ((previousValue != null))
					{
						// The reference is cleared before Remove, so if removing from the old
						// parent's collection sets this property again, it sees no previous parent
						// and does not remove a second time.
						this._MailImport.Entity = null;
						previousValue.MailImportAttachments.Remove(this);
					}
					this._MailImport.Entity = value;
					if ((value != null))
					{
						value.MailImportAttachments.Add(this);
						// Copies the parent's key straight into the field, bypassing the guarded
						// setter; for example, assigning a MailImport whose MailImportId is 42
						// makes MailImportId 42.
						this._MailImportId = value.MailImportId;
					}
					else
					{
						// Detaching resets the key to 0 rather than keeping the previous parent's
						// id.
						this._MailImportId = default(int);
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
