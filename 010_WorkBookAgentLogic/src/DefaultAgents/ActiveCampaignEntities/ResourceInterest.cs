/*
 * Maps one row of dbo.ResourceInterest for LINQ to SQL, pairing a ResourceID with an InterestID.
 * It holds the Interest objects linked to it through InterestID. Adding an Interest to Interests
 * calls attach_Interests, which assigns this row to that Interest's ResourceInterest property.
 * That setter then copies this row's InterestID into the Interest's own InterestID field.
 */
using System;
using System.CodeDom.Compiler;
using System.ComponentModel;
using System.Data.Linq;
using System.Data.Linq.Mapping;

namespace WorkBook.Agent.Logic.DefaultAgents.ActiveCampaignEntities
{
	[global::System.Data.Linq.Mapping.TableAttribute(Name="dbo.ResourceInterest")]
	public class ResourceInterest : INotifyPropertyChanging, INotifyPropertyChanged
	{
		private static PropertyChangingEventArgs emptyChangingEventArgs = new PropertyChangingEventArgs(string.Empty);
		private int _RecID;
		private int _ResourceID;
		private int _InterestID;
		private EntitySet<Interest> _Interests;
		public ResourceInterest()
		{
			this._Interests = new EntitySet<Interest>(new Action<Interest>(this.attach_Interests), new Action<Interest>(this.detach_Interests));
		}
		/// <summary>
		/// Identity key filled in by the database and read back after an insert; it plays no part
		/// in the association.
		/// </summary>
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_RecID", AutoSync=AutoSync.OnInsert, DbType="Int NOT NULL IDENTITY", IsPrimaryKey=true, IsDbGenerated=true)]
		public int RecID
		{
			get
			{
				return this._RecID;
			}
			set
			{
				if ((this._RecID != value))
				{
					this.SendPropertyChanging();
					this._RecID = value;
					this.SendPropertyChanged("RecID");
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_ResourceID", DbType="Int NOT NULL")]
		public int ResourceID
		{
			get
			{
				return this._ResourceID;
			}
			set
			{
				if ((this._ResourceID != value))
				{
					this.SendPropertyChanging();
					this._ResourceID = value;
					this.SendPropertyChanged("ResourceID");
				}
			}
		}
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_InterestID", DbType="Int NOT NULL")]
		public int InterestID
		{
			get
			{
				return this._InterestID;
			}
			set
			{
				// Unguarded and not pushed to linked Interests, which take this value only when
				// attached, so later changes leave them as they were.
				if ((this._InterestID != value))
				{
					this.SendPropertyChanging();
					this._InterestID = value;
					this.SendPropertyChanged("InterestID");
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.AssociationAttribute(Name="ResourceInterest_Interest", Storage="_Interests", ThisKey="InterestID", OtherKey="InterestID")]
		public EntitySet<Interest> Interests
		{
			get
			{
				return this._Interests;
			}
			set
			{
				// Assign refills the existing set, keeping the callbacks below in place.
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
			// Notifies a change on this row, then links the Interest, which overwrites the
			// Interest's InterestID with this row's.
			this.SendPropertyChanging();
			entity.ResourceInterest = this;
		}
		
		private void detach_Interests(Interest entity)
		{
			this.SendPropertyChanging();
			// Unlinking resets the Interest's InterestID field to 0.
			entity.ResourceInterest = null;
		}
	}
}
