/*
 * Maps rows of dbo.Tag to objects for LINQ to SQL and links each tag with a TagRef through the
 * shared TagId key. Column setters raise PropertyChanging before and PropertyChanged after a
 * write, and only when the value really changes. The TagRef property keeps both ends in step:
 * assigning it detaches the old TagRef, points the new one back at this tag and copies its TagId
 * here. TagId itself can't be changed by hand once a TagRef has been loaded or assigned.
 */
namespace WorkBook.Server.Services.ConversationCenter
{
	using System.Data.Linq;
	using System.Data.Linq.Mapping;
	using System.Data;
	using System.Linq.Expressions;
	using System.ComponentModel;
	using System;

	[global::System.Data.Linq.Mapping.TableAttribute(Name="dbo.Tag")]
	public class Tag : INotifyPropertyChanging, INotifyPropertyChanged
	{
		
		private static PropertyChangingEventArgs emptyChangingEventArgs = new PropertyChangingEventArgs(String.Empty);
		
		private int? _TagId;
		
		private string _TagName;
		
		private string _TagDescription;
		
		private bool _IsActive;
		
		private EntityRef<TagRef> _TagRef;

		public Tag()
		{
			this._TagRef = default(EntityRef<TagRef>);
		}

        [global::System.Data.Linq.Mapping.ColumnAttribute(Storage = "_TagId", AutoSync = AutoSync.OnInsert, DbType = "Int NOT NULL IDENTITY", IsPrimaryKey = true, IsDbGenerated = true)]
		public int? TagId
		{
			get
			{
				return this._TagId;
			}
			set
			{
				if ((this._TagId != value))
				{
					// Once the association holds a TagRef, the key belongs to it, and changing
					// TagId directly would make the key and the linked object disagree; so it
					// throws, and the key must be changed by assigning TagRef instead.
					if (this._TagRef.HasLoadedOrAssignedValue)
					{
						throw new System.Data.Linq.ForeignKeyReferenceAlreadyHasValueException();
					}
					this.SendPropertyChanging();
					this._TagId = value;
					this.SendPropertyChanged("TagId");
				}
			}
		}
		
        
		/// <summary>
		/// CanBeNull = false matches the NOT NULL column, while TagDescription below leaves nulls
		/// allowed.
		/// </summary>
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage = "_TagName", DbType = "NVarChar(50) NOT NULL", CanBeNull = false)]
		public string TagName
		{
			get
			{
				return this._TagName;
			}
			set
			{
				if ((this._TagName != value))
				{
					this.SendPropertyChanging();
					this._TagName = value;
					this.SendPropertyChanged("TagName");
				}
			}
		}
		
        
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage = "_TagDescription", DbType = "NVarChar(MAX)")]
		public string TagDescription
		{
			get
			{
				return this._TagDescription;
			}
			set
			{
				if ((this._TagDescription != value))
				{
					this.SendPropertyChanging();
					this._TagDescription = value;
					this.SendPropertyChanged("TagDescription");
				}
			}
		}
		
        
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage = "_IsActive", DbType = "Bit NOT NULL")]
		public bool IsActive
		{
			get
			{
				return this._IsActive;
			}
			set
			{
				if ((this._IsActive != value))
				{
					this.SendPropertyChanging();
					this._IsActive = value;
					this.SendPropertyChanged("IsActive");
				}
			}
		}
		
        
		[global::System.Data.Linq.Mapping.AssociationAttribute(Name="TagRef_Tag", Storage="_TagRef", ThisKey="TagId", OtherKey="TagId", IsForeignKey=true)]
		public TagRef TagRef
		{
			get
			{
				return this._TagRef.Entity;
			}
			set
			{
				TagRef previousValue = this._TagRef.Entity;
				// Also proceeds when the value is unchanged but nothing was loaded or assigned
				// yet, so the first assignment, even of null, marks the association as assigned.
				if (((previousValue != value) 
							|| (this._TagRef.HasLoadedOrAssignedValue == false)))
				{
					this.SendPropertyChanging();
					if ((previousValue != null))
					{
						// Clears this end first and then the old TagRef's back-reference, so the
						// old link is broken on both sides before the new one is made.
						this._TagRef.Entity = null;
						previousValue.Tag = null;
					}
					this._TagRef.Entity = value;
					if ((value != null))
					{
						value.Tag = this;
						// The key is copied from the new TagRef, e.g. assigning a TagRef with
						// TagId 7 sets this tag's TagId to 7 without going through the guarded
						// TagId setter.
						this._TagId = value.TagId;
					}
					else
					{
						// With no TagRef the key is cleared to null.
						this._TagId = default(Nullable<int>);
					}
					this.SendPropertyChanged("TagRef");
				}
			}
		}
		
		public event PropertyChangingEventHandler PropertyChanging;
		
		public event PropertyChangedEventHandler PropertyChanged;
		
		protected virtual void SendPropertyChanging()
		{
            if (this.PropertyChanging != null)
            {
                this.PropertyChanging(this, emptyChangingEventArgs);
            }
		}
		
		protected virtual void SendPropertyChanged(String propertyName)
		{
            if (this.PropertyChanged != null)
            {
                this.PropertyChanged(this, new PropertyChangedEventArgs(propertyName));
            }
		}
	}
}
