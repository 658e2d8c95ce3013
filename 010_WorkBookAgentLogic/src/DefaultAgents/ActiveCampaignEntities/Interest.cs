/*
 * Maps one row of dbo.Interest for LINQ to SQL and links it to an InterestGroup and a
 * ResourceInterest. Column values live in private fields that the mapping reads and writes
 * directly. The public setters raise PropertyChanging before and PropertyChanged after each real
 * change, so a DataContext can track edits. The two association setters keep the object reference,
 * the partner's Interests set and the matching key field in step. The key setters refuse changes
 * once a partner has been loaded or assigned.
 */
using System;
using System.CodeDom.Compiler;
using System.ComponentModel;
using System.Data.Linq;
using System.Data.Linq.Mapping;

namespace WorkBook.Agent.Logic.DefaultAgents.ActiveCampaignEntities
{
	[global::System.Data.Linq.Mapping.TableAttribute(Name="dbo.Interest")]
	public class Interest : INotifyPropertyChanging, INotifyPropertyChanged
	{
		/// <summary>
		/// One args instance is reused for every PropertyChanging raise, whichever property
		/// changes, so no allocation happens per change.
		/// </summary>
		private static PropertyChangingEventArgs emptyChangingEventArgs = new PropertyChangingEventArgs(string.Empty);
		private int _InterestID;
		private string _InterestName;
		private int _InterestGroupID;
		private System.Nullable<int> _UpdateResoruceID;
		private System.Nullable<System.DateTime> _UpdateDate;
		/// <summary>
		/// Lazy single-entity references whose HasLoadedOrAssignedValue flag decides whether the
		/// key setters below may still be used.
		/// </summary>
		private EntityRef<InterestGroup> _InterestGroup;
		private EntityRef<ResourceInterest> _ResourceInterest;
		public Interest()
		{
			this._InterestGroup = default(EntityRef<InterestGroup>);
			this._ResourceInterest = default(EntityRef<ResourceInterest>);
		}
		/// <summary>
		/// Identity key supplied by the database; AutoSync.OnInsert reads the new value back into
		/// _InterestID after an insert.
		/// </summary>
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_InterestID", AutoSync=AutoSync.OnInsert, DbType="Int NOT NULL IDENTITY", IsPrimaryKey=true, IsDbGenerated=true)]
		public int InterestID
		{
			get
			{
				return this._InterestID;
			}
			set
			{
				if ((this._InterestID != value))
				{
					// Once ResourceInterest is loaded or set, the key must change through that
					// property instead, because setting it here would let the key and the object
					// disagree.
					if (this._ResourceInterest.HasLoadedOrAssignedValue)
					{
						throw new System.Data.Linq.ForeignKeyReferenceAlreadyHasValueException();
					}
					this.SendPropertyChanging();
					this._InterestID = value;
					this.SendPropertyChanged("InterestID");
				}
			}
		}
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_InterestName", DbType="NVarChar(250) NOT NULL", CanBeNull=false)]
		public string InterestName
		{
			get
			{
				return this._InterestName;
			}
			set
			{
				// String != compares contents, so reassigning an equal name raises no events.
				if ((this._InterestName != value))
				{
					this.SendPropertyChanging();
					this._InterestName = value;
					this.SendPropertyChanged("InterestName");
				}
			}
		}
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_InterestGroupID", DbType="Int NOT NULL")]
		public int InterestGroupID
		{
			get
			{
				return this._InterestGroupID;
			}
			set
			{
				if ((this._InterestGroupID != value))
				{
					if (this._InterestGroup.HasLoadedOrAssignedValue)
					{
						throw new System.Data.Linq.ForeignKeyReferenceAlreadyHasValueException();
					}
					this.SendPropertyChanging();
					this._InterestGroupID = value;
					this.SendPropertyChanged("InterestGroupID");
				}
			}
		}
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_UpdateResoruceID", DbType="Int")]
		public System.Nullable<int> UpdateResoruceID
		{
			get
			{
				return this._UpdateResoruceID;
			}
			set
			{
				if ((this._UpdateResoruceID != value))
				{
					this.SendPropertyChanging();
					this._UpdateResoruceID = value;
					this.SendPropertyChanged("UpdateResoruceID");
				}
			}
		}
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_UpdateDate", DbType="DateTime")]
		public System.Nullable<System.DateTime> UpdateDate
		{
			get
			{
				return this._UpdateDate;
			}
			set
			{
				if ((this._UpdateDate != value))
				{
					this.SendPropertyChanging();
					this._UpdateDate = value;
					this.SendPropertyChanged("UpdateDate");
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.AssociationAttribute(Name="InterestGroup_Interest", Storage="_InterestGroup", ThisKey="InterestGroupID", OtherKey="InterestGroupID", IsForeignKey=true)]
		public InterestGroup InterestGroup
		{
			get
			{
				return this._InterestGroup.Entity;
			}
			set
			{
				InterestGroup previousValue = this._InterestGroup.Entity;
				// The setter also runs when the reference was never loaded, even if both sides are
				// null, so a first assignment of null still marks it as assigned.
				if (((previousValue != value) 
							|| (this._InterestGroup.HasLoadedOrAssignedValue == false)))
				{
					this.SendPropertyChanging();
					if ((previousValue != null))
					{
						// The reference is cleared before the removal because the group's detach
						// callback sets this property to null again. At that point previous and
						// new are both null and already assigned, so the inner call returns
						// without recursing.
						this._InterestGroup.Entity = null;
						previousValue.Interests.Remove(this);
					}
					this._InterestGroup.Entity = value;
					if ((value != null))
					{
						// Add fires the group's attach callback, which assigns this same group and
						// is skipped by the check above. The key is then copied: a group with
						// InterestGroupID 7 leaves _InterestGroupID at 7.
						value.Interests.Add(this);
						this._InterestGroupID = value.InterestGroupID;
					}
					else
					{
						// With no group the key becomes 0, written straight to the field so the
						// guarded setter is bypassed.
						this._InterestGroupID = default(int);
					}
					// Only InterestGroup is announced, not InterestGroupID, even though both
					// changed.
					this.SendPropertyChanged("InterestGroup");
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.AssociationAttribute(Name="ResourceInterest_Interest", Storage="_ResourceInterest", ThisKey="InterestID", OtherKey="InterestID", IsForeignKey=true)]
		public ResourceInterest ResourceInterest
		{
			get
			{
				return this._ResourceInterest.Entity;
			}
			set
			{
				ResourceInterest previousValue = this._ResourceInterest.Entity;
				if (((previousValue != value) 
							|| (this._ResourceInterest.HasLoadedOrAssignedValue == false)))
				{
					this.SendPropertyChanging();
					if ((previousValue != null))
					{
						this._ResourceInterest.Entity = null;
						previousValue.Interests.Remove(this);
					}
					this._ResourceInterest.Entity = value;
					if ((value != null))
					{
						value.Interests.Add(this);
						// Overwrites this row's own InterestID field with the partner's
						// InterestID, bypassing the throwing setter. A null partner resets it to
						// 0.
						this._InterestID = value.InterestID;
					}
					else
					{
						this._InterestID = default(int);
					}
					this.SendPropertyChanged("ResourceInterest");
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
		
		protected virtual void SendPropertyChanged(string propertyName)
		{
			if ((this.PropertyChanged != null))
			{
				this.PropertyChanged(this, new PropertyChangedEventArgs(propertyName));
			}
		}
	}
}
