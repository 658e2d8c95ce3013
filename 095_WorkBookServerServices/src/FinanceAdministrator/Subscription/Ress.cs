/*
 * Maps rows of dbo.Ress to LINQ to SQL entity objects and links each row to a SubsCustNote and a
 * SubsCustItemList through its RessID key. Each column setter ignores an equal value. Otherwise it
 * raises PropertyChanging before the write and PropertyChanged after it. The two association
 * setters copy the related entity's key into _RessID. Once either reference is loaded or assigned,
 * RessID can no longer be set directly.
 */
using System;
using System.Data.Linq;
using System.Data.Linq.Mapping;
using System.Data;
using System.Linq.Expressions;
using System.ComponentModel;
using System.ServiceModel.DomainServices.Server;
namespace WorkBook.Server.Services.FinanceAdministrator.Subscription
{
	[System.Data.Linq.Mapping.TableAttribute(Name="dbo.Ress")]
	[global::System.ComponentModel.DataAnnotations.MetadataTypeAttribute(typeof(Ress.RessMetadata))]
	public class Ress : INotifyPropertyChanging, INotifyPropertyChanged
	{
		
		/// <summary>
		/// One shared instance with an empty property name goes out with every PropertyChanging, so
		/// listeners learn that the object will change but not which member.
		/// </summary>
		private static PropertyChangingEventArgs emptyChangingEventArgs = new PropertyChangingEventArgs(String.Empty);
		
		private System.Nullable<int> _RessID;
		
		private string _RessNavn;
		
		private short _RessTypeID;
		
		private System.Nullable<int> _ParentResId;
		
		private EntityRef<SubsCustNote> _SubsCustNote;

        private EntityRef<SubsCustItemList> _SubsCustItemList;

		public Ress()
		{
			this._SubsCustNote = default(EntityRef<SubsCustNote>);
			this._SubsCustItemList = default(EntityRef<SubsCustItemList>);
		}
		
		/// <summary>
		/// The database assigns the identity, and AutoSync.OnInsert writes it back after insert.
		/// UpdateCheck.Never, as on every column here, keeps these values out of the concurrency
		/// check on update.
		/// </summary>
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_RessID", AutoSync=AutoSync.OnInsert, DbType="Int NOT NULL IDENTITY", IsPrimaryKey=true, IsDbGenerated=true, UpdateCheck=UpdateCheck.Never)]
		public System.Nullable<int> RessID
		{
			get
			{
				return this._RessID;
			}
			set
			{
				if ((this._RessID != value))
				{
					// Both association setters also write RessID. Setting it by hand while a
					// reference is loaded or assigned would let key and reference disagree, so
					// this throws instead.
					if ((this._SubsCustNote.HasLoadedOrAssignedValue || this._SubsCustItemList.HasLoadedOrAssignedValue))
					{
						throw new System.Data.Linq.ForeignKeyReferenceAlreadyHasValueException();
					}
					this.SendPropertyChanging();
					this._RessID = value;
					this.SendPropertyChanged("RessID");
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_RessNavn", DbType="NVarChar(255) NOT NULL", CanBeNull=false, UpdateCheck=UpdateCheck.Never)]
		public string RessNavn
		{
			get
			{
				return this._RessNavn;
			}
			set
			{
				if ((this._RessNavn != value))
				{
					this.SendPropertyChanging();
					this._RessNavn = value;
					this.SendPropertyChanged("RessNavn");
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_RessTypeID", DbType="SmallInt NOT NULL", UpdateCheck=UpdateCheck.Never)]
		public short RessTypeID
		{
			get
			{
				return this._RessTypeID;
			}
			set
			{
				if ((this._RessTypeID != value))
				{
					this.SendPropertyChanging();
					this._RessTypeID = value;
					this.SendPropertyChanged("RessTypeID");
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_ParentResId", DbType="Int", UpdateCheck=UpdateCheck.Never)]
		public System.Nullable<int> ParentResId
		{
			get
			{
				return this._ParentResId;
			}
			set
			{
				if ((this._ParentResId != value))
				{
					this.SendPropertyChanging();
					this._ParentResId = value;
					this.SendPropertyChanged("ParentResId");
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.AssociationAttribute(Name="SubsCustNote_Ress", Storage="_SubsCustNote", ThisKey="RessID", OtherKey="UpdateResId", IsForeignKey=true)]
		public SubsCustNote SubsCustNote
		{
			get
			{
				return this._SubsCustNote.Entity;
			}
			set
			{
				SubsCustNote previousValue = this._SubsCustNote.Entity;
				// The HasLoadedOrAssignedValue test lets a first assignment of null still run,
				// which marks the reference as assigned.
				if (((previousValue != value) 
							|| (this._SubsCustNote.HasLoadedOrAssignedValue == false)))
				{
					this.SendPropertyChanging();
					if ((previousValue != null))
					{
						// The stored reference is updated before calling into the other entity, so
						// a setter there that writes back here finds the same value and does
						// nothing.
						this._SubsCustNote.Entity = null;
						previousValue.Resses = null;
					}
					this._SubsCustNote.Entity = value;
					if ((value != null))
					{
						value.Resses = this;
						// The key is written to the field directly, so no RessID change events
						// fire. Clearing the reference resets it to null.
						this._RessID = value.UpdateResId;
					}
					else
					{
						this._RessID = default(Nullable<int>);
					}
					this.SendPropertyChanged("SubsCustNote");
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.AssociationAttribute(Name="SubsCustItemList_Ress", Storage="_SubsCustItemList", ThisKey="RessID", OtherKey="UpdateResourceId", IsForeignKey=true)]
		public SubsCustItemList SubsCustItemList
		{
			get
			{
				return this._SubsCustItemList.Entity;
			}
			set
			{
				SubsCustItemList previousValue = this._SubsCustItemList.Entity;
				if (((previousValue != value) 
							|| (this._SubsCustItemList.HasLoadedOrAssignedValue == false)))
				{
					this.SendPropertyChanging();
					if ((previousValue != null))
					{
						this._SubsCustItemList.Entity = null;
						previousValue.Resses = null;
					}
					this._SubsCustItemList.Entity = value;
					if ((value != null))
					{
						value.Resses = this;
						this._RessID = value.UpdateResourceId;
					}
					else
					{
						this._RessID = default(Nullable<int>);
					}
					this.SendPropertyChanged("SubsCustItemList");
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

		/// <summary>
		/// Read through MetadataTypeAttribute for DataAnnotations. The private constructor means it
		/// is never created.
		/// </summary>
		internal sealed class RessMetadata
		{
			
			private RessMetadata()
			{
			}
			
			public System.Nullable<int> RessID { get; set; }
			
			public string RessNavn { get; set; }
		}
	}
}
#pragma warning restore 1591
