/*
 * Maps a report menu group row for LINQ to SQL. The row is keyed jointly by GroupID and PageURI
 * and holds the ReportMenuItem rows that share both values. Each column setter does nothing when
 * the value is unchanged; otherwise it raises PropertyChanging, stores the value, then raises
 * PropertyChanged, so change tracking sees only real edits. Adding an item to or removing one from
 * ReportMenuItems runs the attach or detach callback, which rewrites that item's ReportMenuGroup
 * reference so both sides of the association agree.
 */
#pragma warning disable 1591

namespace WorkBook.Server.Services.Report
{
	using System.Data.Linq;
	using System.Data.Linq.Mapping;
	using System.Linq.Expressions;
	using System.ComponentModel;
	using System;

	[global::System.Data.Linq.Mapping.TableAttribute(Name="")]
	public class ReportMenuGroup : INotifyPropertyChanging, INotifyPropertyChanged
	{
		
		/// <summary>
		/// A single shared args instance is reused for every PropertyChanging event, so raising one
		/// allocates nothing.
		/// </summary>
		private static PropertyChangingEventArgs emptyChangingEventArgs = new PropertyChangingEventArgs(String.Empty);
		
		private int _GroupID;
		
		private string _GroupName;

		private string _PageURI;
		private EntitySet<ReportMenuItem> _ReportMenuItems;
		public ReportMenuGroup()
		{
			// The callbacks are wired here so that every Add or Remove on the set also updates the
			// item's back reference. This includes calls made from the item's own ReportMenuGroup
			// setter.
			this._ReportMenuItems = new EntitySet<ReportMenuItem>(new Action<ReportMenuItem>(this.attach_ReportMenuItems), new Action<ReportMenuItem>(this.detach_ReportMenuItems));
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_GroupID", IsPrimaryKey=true)]
		public int GroupID
		{
			get
			{
				return this._GroupID;
			}
			set
			{
				if ((this._GroupID != value))
				{
					this.SendPropertyChanging();
					this._GroupID = value;
					this.SendPropertyChanged("GroupID");
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_GroupName", CanBeNull=false)]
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
		
		/// <summary>
		/// Together with GroupID this forms a two-part key. An item joins this group only when both
		/// its GroupID and its PageURI match.
		/// </summary>
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_PageURI", CanBeNull=false, IsPrimaryKey=true)]
		public string PageURI
		{
			get
			{
				return this._PageURI;
			}
			set
			{
				if ((this._PageURI != value))
				{
					this.SendPropertyChanging();
					this._PageURI = value;
					this.SendPropertyChanged("PageURI");
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.AssociationAttribute(Name="ReportMenuGroup_ReportMenuItem", Storage="_ReportMenuItems", ThisKey="GroupID,PageURI", OtherKey="GroupID,PageURI")]
		public EntitySet<ReportMenuItem> ReportMenuItems
		{
			get
			{
				return this._ReportMenuItems;
			}
			set
			{
				// Assign refills the existing set from the given items instead of replacing the
				// instance, so the attach and detach callbacks stay wired.
				this._ReportMenuItems.Assign(value);
			}
		}


		public event PropertyChangingEventHandler PropertyChanging;
		
		public event PropertyChangedEventHandler PropertyChanged;
		
		protected virtual void SendPropertyChanging()
		{
			if ((this.PropertyChanging != null))
			{
				this.PropertyChanging(this, ReportMenuGroup.emptyChangingEventArgs);
			}
		}
		
		protected virtual void SendPropertyChanged(String propertyName)
		{
			if ((this.PropertyChanged != null))
			{
				this.PropertyChanged(this, new PropertyChangedEventArgs(propertyName));
			}
		}
		
		private void attach_ReportMenuItems(ReportMenuItem entity)
		{
			// The group reports a pending change before the item's reference moves, because
			// membership of its set is changing.
			this.SendPropertyChanging();
			entity.ReportMenuGroup = this;
		}
		
		private void detach_ReportMenuItems(ReportMenuItem entity)
		{
			this.SendPropertyChanging();
			entity.ReportMenuGroup = null;
		}
	}
}
#pragma warning restore 1591
