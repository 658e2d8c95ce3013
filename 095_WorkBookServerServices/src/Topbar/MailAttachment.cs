/*
 * Maps one row of dbo.MailAttachments for LINQ to SQL and for DataContract serialization. Each
 * column setter does nothing when the value is unchanged. Otherwise it runs in this order: its
 * partial changing hook, PropertyChanging, the store, PropertyChanged with the property name, then
 * its changed hook. Two references link the row to other rows: a one-to-one MailAttachmentWithBlob
 * matched on AttachmentId, and an owning MailDraft matched on DraftId. Their setters update the
 * other side as well. Initialize runs both from the constructor and before deserialization,
 * because DataContract deserialization does not call constructors.
 */
namespace WorkBook.Server.Services.Topbar
{
    using System.Data.Linq;
    using System.Data.Linq.Mapping;
    using System.Data;
    using System.Collections.Generic;
    using System.Linq.Expressions;
    using System.ComponentModel;
    using System;

	[global::System.Data.Linq.Mapping.TableAttribute(Name="dbo.MailAttachments")]
	[global::System.Runtime.Serialization.DataContractAttribute()]
	public partial class MailAttachment : INotifyPropertyChanging, INotifyPropertyChanged
	{
		
		/// <summary>
		/// One shared instance with an empty property name is passed to every PropertyChanging
		/// raise, so listeners cannot tell from it which property is about to change.
		/// </summary>
		private static PropertyChangingEventArgs emptyChangingEventArgs = new PropertyChangingEventArgs(String.Empty);
		
		/// <summary>
		/// Identity primary key. The database assigns it, and AutoSync.OnInsert copies it back
		/// after an insert, so it reads 0 on a new row until SubmitChanges.
		/// </summary>
		private int _AttachmentId;
		
		private int _DraftId;
		
		private string _Name;
		
		private string _Type;
		
		private bool _UploadDone;
		
		private int _Size;
		
		/// <summary>
		/// Holds the single matching blob row. The getter reads Entity, which may load it on first
		/// access.
		/// </summary>
		private EntityRef<MailAttachmentWithBlob> _MailAttachmentWithBlobs;
		
		private EntityRef<MailDraft> _MailDraft;

		#region Extensibility Method Definitions
		/// <summary>
		/// Partial hooks for another part of this class. If none implements a hook, calling it does
		/// nothing.
		/// </summary>
		partial void OnCreated();
		partial void OnAttachmentIdChanging(int value);
		partial void OnAttachmentIdChanged();
		partial void OnDraftIdChanging(int value);
		partial void OnDraftIdChanged();
		partial void OnNameChanging(string value);
		partial void OnNameChanged();
		partial void OnTypeChanging(string value);
		partial void OnTypeChanged();
		partial void OnUploadDoneChanging(bool value);
		partial void OnUploadDoneChanged();
		partial void OnSizeChanging(int value);
		partial void OnSizeChanged();
		#endregion
		
		public MailAttachment()
		{
			this.Initialize();
		}

		/// <summary>
		/// True only between OnSerializing and OnSerialized. The MailAttachmentWithBlobs getter
		/// reads it.
		/// </summary>
		private bool serializing;
		[global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
		[global::System.Runtime.Serialization.DataMemberAttribute(Order=1)]
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_AttachmentId", AutoSync=AutoSync.OnInsert, DbType="Int NOT NULL IDENTITY", IsPrimaryKey=true, IsDbGenerated=true)]
		public int AttachmentId
		{
			get
			{
				return this._AttachmentId;
			}
			set
			{
				// Comparing first means that assigning the current value raises no events and runs
				// no hooks.
				if ((this._AttachmentId != value))
				{
					this.OnAttachmentIdChanging(value);
					this.SendPropertyChanging();
					this._AttachmentId = value;
					this.SendPropertyChanged("AttachmentId");
					this.OnAttachmentIdChanged();
				}
			}
		}
		
		[global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
		[global::System.Runtime.Serialization.DataMemberAttribute(Order=2)]
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_DraftId", DbType="Int NOT NULL")]
		public int DraftId
		{
			get
			{
				return this._DraftId;
			}
			set
			{
				if ((this._DraftId != value))
				{
					// Once a MailDraft entity is loaded or assigned, DraftId can only change
					// through the MailDraft setter, which writes _DraftId directly. Assigning a
					// different id here throws instead.
					if (this._MailDraft.HasLoadedOrAssignedValue)
					{
						throw new System.Data.Linq.ForeignKeyReferenceAlreadyHasValueException();
					}
					this.OnDraftIdChanging(value);
					this.SendPropertyChanging();
					this._DraftId = value;
					this.SendPropertyChanged("DraftId");
					this.OnDraftIdChanged();
				}
			}
		}
		
		[global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
		[global::System.Runtime.Serialization.DataMemberAttribute(Order=3)]
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_Name", DbType="NVarChar(255)")]
		public string Name
		{
			get
			{
				return this._Name;
			}
			set
			{
				// String != compares contents, so assigning an equal but separate string raises no
				// events.
				if ((this._Name != value))
				{
					this.OnNameChanging(value);
					this.SendPropertyChanging();
					this._Name = value;
					this.SendPropertyChanged("Name");
					this.OnNameChanged();
				}
			}
		}
		
		[global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
		[global::System.Runtime.Serialization.DataMemberAttribute(Order=4)]
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_Type", DbType="NVarChar(255)")]
		public string Type
		{
			get
			{
				return this._Type;
			}
			set
			{
				if ((this._Type != value))
				{
					this.OnTypeChanging(value);
					this.SendPropertyChanging();
					this._Type = value;
					this.SendPropertyChanged("Type");
					this.OnTypeChanged();
				}
			}
		}
		
		[global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
		[global::System.Runtime.Serialization.DataMemberAttribute(Order=5)]
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_UploadDone", DbType="bit")]
		public bool UploadDone
		{
			get
			{
				return this._UploadDone;
			}
			set
			{
				if ((this._UploadDone != value))
				{
					this.OnUploadDoneChanging(value);
					this.SendPropertyChanging();
					this._UploadDone = value;
					this.SendPropertyChanged("UploadDone");
					this.OnUploadDoneChanged();
				}
			}
		}
		
		[global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
		[global::System.Runtime.Serialization.DataMemberAttribute(Order=6)]
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_Size", DbType="int NOT NULL")]
		public int Size
		{
			get
			{
				return this._Size;
			}
			set
			{
				if ((this._Size != value))
				{
					this.OnSizeChanging(value);
					this.SendPropertyChanging();
					this._Size = value;
					this.SendPropertyChanged("Size");
					this.OnSizeChanged();
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.AssociationAttribute(Name="MailAttachment_MailAttachmentWithBlob", Storage="_MailAttachmentWithBlobs", ThisKey="AttachmentId", OtherKey="AttachmentId", IsUnique=true, IsForeignKey=false)]
		[global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
		[global::System.Runtime.Serialization.DataMemberAttribute(Order=7, EmitDefaultValue=false)]
		public MailAttachmentWithBlob MailAttachmentWithBlobs
		{
			get
			{
				// While serializing, an unloaded blob is returned as null instead of being read
				// through Entity. With EmitDefaultValue=false the member is then left out of the
				// output.
				if ((serializing && (this._MailAttachmentWithBlobs.HasLoadedOrAssignedValue == false)))
				{
					return null;
				}
				return this._MailAttachmentWithBlobs.Entity;
			}
			set
			{
				MailAttachmentWithBlob previousValue = this._MailAttachmentWithBlobs.Entity;
				// The second test lets the first assignment through even when it equals the
				// current null Entity, so that the reference is marked as assigned.
				if (((previousValue != value) 
							|| (this._MailAttachmentWithBlobs.HasLoadedOrAssignedValue == false)))
				{
					this.SendPropertyChanging();
					if ((previousValue != null))
					{
						// Clears this side before telling the old blob to drop its back reference.
						// The new blob is then stored and pointed back at this attachment.
						this._MailAttachmentWithBlobs.Entity = null;
						previousValue.MailAttachment = null;
					}
					this._MailAttachmentWithBlobs.Entity = value;
					if ((value != null))
					{
						value.MailAttachment = this;
					}
					this.SendPropertyChanged("MailAttachmentWithBlobs");
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.AssociationAttribute(Name="MailDraft_MailAttachment", Storage="_MailDraft", ThisKey="DraftId", OtherKey="DraftId", IsForeignKey=true)]
		[global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
		public MailDraft MailDraft
		{
			get
			{
				return this._MailDraft.Entity;
			}
			set
			{
				// Keeps the draft's MailAttachments collection and _DraftId in step. For example,
				// moving from draft 5 to draft 9 removes this from draft 5's collection, adds it
				// to draft 9's, and sets _DraftId to 9 without going through the DraftId setter or
				// its events.
				MailDraft previousValue = this._MailDraft.Entity;
				if (((previousValue != value) 
							|| (this._MailDraft.HasLoadedOrAssignedValue == false)))
				{
					this.SendPropertyChanging();
					if ((previousValue != null))
					{
						this._MailDraft.Entity = null;
						previousValue.MailAttachments.Remove(this);
					}
					this._MailDraft.Entity = value;
					if ((value != null))
					{
						value.MailAttachments.Add(this);
						this._DraftId = value.DraftId;
					}
					else
					{
						// Clearing the draft leaves DraftId at 0, because the column is NOT NULL
						// and cannot hold null.
						this._DraftId = default(int);
					}
					this.SendPropertyChanged("MailDraft");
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
		
		/// <summary>
		/// Unlike the changing event, each raise creates fresh arguments that carry the property
		/// name.
		/// </summary>
		protected virtual void SendPropertyChanged(String propertyName)
		{
			if ((this.PropertyChanged != null))
			{
				this.PropertyChanged(this, new PropertyChangedEventArgs(propertyName));
			}
		}
		
		/// <summary>
		/// Resets both references to empty EntityRef values and then runs the OnCreated hook.
		/// </summary>
		private void Initialize()
		{
			this._MailAttachmentWithBlobs = default(EntityRef<MailAttachmentWithBlob>);
			this._MailDraft = default(EntityRef<MailDraft>);
			OnCreated();
		}
		
		[global::System.Runtime.Serialization.OnDeserializingAttribute()]
		[global::System.ComponentModel.EditorBrowsableAttribute(EditorBrowsableState.Never)]
		public void OnDeserializing(global::System.Runtime.Serialization.StreamingContext context)
		{
			// Restores the EntityRef fields before members are read in, since no constructor runs
			// during deserialization.
			this.Initialize();
		}
		
		[global::System.Runtime.Serialization.OnSerializingAttribute()]
		[global::System.ComponentModel.EditorBrowsableAttribute(EditorBrowsableState.Never)]
		public void OnSerializing(global::System.Runtime.Serialization.StreamingContext context)
		{
			// Turns on the serializing guard in the MailAttachmentWithBlobs getter.
			this.serializing = true;
		}
		
		[global::System.Runtime.Serialization.OnSerializedAttribute()]
		[global::System.ComponentModel.EditorBrowsableAttribute(EditorBrowsableState.Never)]
		public void OnSerialized(global::System.Runtime.Serialization.StreamingContext context)
		{
			// Clears the guard, so later reads of the blob may load it again.
			this.serializing = false;
		}
	}
}
#pragma warning restore 1591
