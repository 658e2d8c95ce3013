/*
 * Maps one row of dbo.InterestGroup for LINQ to SQL and holds the Interest rows that point at it.
 * The Interests set is built with attach and detach callbacks, so adding or removing an Interest
 * through the set rewrites that Interest's InterestGroup reference and key. Interest's own setter,
 * in turn, adds to or removes from this set, and each side's checks stop the two from looping.
 */
using System;
using System.CodeDom.Compiler;
using System.ComponentModel;
using System.Data.Linq;
using System.Data.Linq.Mapping;

namespace WorkBook.Agent.Logic.DefaultAgents.ActiveCampaignEntities
{
	[global::System.Data.Linq.Mapping.TableAttribute(Name="dbo.InterestGroup")]
	public class InterestGroup : INotifyPropertyChanging, INotifyPropertyChanged
	{
		private static PropertyChangingEventArgs emptyChangingEventArgs = new PropertyChangingEventArgs(string.Empty);
		private int _InterestGroupID;
		private string _GroupName;
		private System.Nullable<int> _UpdateResoruceID;
		private System.Nullable<System.DateTime> _UpdateDate;
		/// <summary>
		/// Created once in the constructor and never replaced, so the callbacks wired there stay in
		/// force.
		/// </summary>
		private EntitySet<Interest> _Interests;
		public InterestGroup()
		{
			this._Interests = new EntitySet<Interest>(new Action<Interest>(this.attach_Interests), new Action<Interest>(this.detach_Interests));
		}
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_InterestGroupID", AutoSync=AutoSync.OnInsert, DbType="Int NOT NULL IDENTITY", IsPrimaryKey=true, IsDbGenerated=true)]
		public int InterestGroupID
		{
			get
			{
				return this._InterestGroupID;
			}
			set
			{
				// There is no foreign-key guard on this side. Interests copy this value only when
				// they are assigned to the group, so a later change here is not pushed to them.
				if ((this._InterestGroupID != value))
				{
					this.SendPropertyChanging();
					this._InterestGroupID = value;
					this.SendPropertyChanged("InterestGroupID");
				}
			}
		}
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_GroupName", DbType="NVarChar(250) NOT NULL", CanBeNull=false)]
		public string GroupName
		{
			get
			{
				return this._GroupName;
			}
			set
			{
				if ((this._GroupName != value))
				{
					this.SendPropertyChanging();
					this._GroupName = value;
					this.SendPropertyChanged("GroupName");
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
		
		[global::System.Data.Linq.Mapping.AssociationAttribute(Name="InterestGroup_Interest", Storage="_Interests", ThisKey="InterestGroupID", OtherKey="InterestGroupID")]
		public EntitySet<Interest> Interests
		{
			get
			{
				return this._Interests;
			}
			set
			{
				// Assign refills the existing set from value instead of swapping in the caller's
				// collection, which keeps the callbacks attached.
				this._Interests.Assign(value);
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
		
		private void attach_Interests(Interest entity)
		{
			// Announces a change on the group itself before the child's reference and key are
			// rewritten.
			this.SendPropertyChanging();
			// Goes through Interest.InterestGroup so the key is copied as well; for example, group
			// 7 gives the child InterestGroupID 7.
			entity.InterestGroup = this;
		}
		
		private void detach_Interests(Interest entity)
		{
			this.SendPropertyChanging();
			// Clearing the child's reference also resets its InterestGroupID field to 0.
			entity.InterestGroup = null;
		}
	}
}
