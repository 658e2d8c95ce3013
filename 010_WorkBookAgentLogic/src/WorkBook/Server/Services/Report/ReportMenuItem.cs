/*
 * Maps a report menu item row for LINQ to SQL. The row is keyed by RepId and PageURI and points to
 * its ReportMenuGroup through the GroupID and PageURI pair. The key columns and the reference are
 * kept in step. Assigning the reference copies the group's key values into the item. Once the
 * reference is loaded or assigned, the raw key setters throw rather than let the two drift apart.
 * Assigning the reference also moves the item between the old and new groups' ReportMenuItems
 * sets, and doing so fires those groups' attach and detach callbacks.
 */
#pragma warning disable 1591

namespace WorkBook.Server.Services.Report
{
	using System.Data.Linq;
	using System.Data.Linq.Mapping;
	using System.Collections.Generic;
	using System.Linq.Expressions;
	using System.ComponentModel;
	using System;

	[global::System.Data.Linq.Mapping.TableAttribute(Name="")]
	public class ReportMenuItem : INotifyPropertyChanging, INotifyPropertyChanged
	{
		
		private static PropertyChangingEventArgs emptyChangingEventArgs = new PropertyChangingEventArgs(String.Empty);
		
		private int _RepId;
		
		private string _DisplayText;
		
		private int _GroupID;
		
		private bool _MultiCurrencySupport;
		
		private string _PageURI;

		private EntityRef<ReportMenuGroup> _ReportMenuGroup;

		public ReportMenuItem()
		{
			// The default reference starts neither loaded nor assigned, so GroupID and PageURI can
			// be set directly until a group is attached.
			this._ReportMenuGroup = default(EntityRef<ReportMenuGroup>);
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_RepId", IsPrimaryKey=true)]
		public int RepId
		{
			get
			{
				return this._RepId;
			}
			set
			{
				if ((this._RepId != value))
				{
					this.SendPropertyChanging();
					this._RepId = value;
					this.SendPropertyChanged("RepId");
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_DisplayText", CanBeNull=false)]
		public string DisplayText
		{
			get
			{
				return this._DisplayText;
			}
			set
			{
				if ((this._DisplayText != value))
				{
					this.SendPropertyChanging();
					this._DisplayText = value;
					this.SendPropertyChanged("DisplayText");
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_GroupID")]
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
					// After a group is loaded or assigned, changing GroupID here would break the
					// link with that group's key. The only way to move the item is to assign
					// ReportMenuGroup.
					if (this._ReportMenuGroup.HasLoadedOrAssignedValue)
					{
						throw new global::System.Data.Linq.ForeignKeyReferenceAlreadyHasValueException();
					}
					this.SendPropertyChanging();
					this._GroupID = value;
					this.SendPropertyChanged("GroupID");
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_MultiCurrencySupport")]
		public bool MultiCurrencySupport
		{
			get
			{
				return this._MultiCurrencySupport;
			}
			set
			{
				if ((this._MultiCurrencySupport != value))
				{
					this.SendPropertyChanging();
					this._MultiCurrencySupport = value;
					this.SendPropertyChanged("MultiCurrencySupport");
				}
			}
		}
		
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
					// PageURI is part of the foreign key as well as this row's own key, so it is
					// guarded in the same way as GroupID.
					if (this._ReportMenuGroup.HasLoadedOrAssignedValue)
					{
						throw new global::System.Data.Linq.ForeignKeyReferenceAlreadyHasValueException();
					}
					this.SendPropertyChanging();
					this._PageURI = value;
					this.SendPropertyChanged("PageURI");
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.AssociationAttribute(Name="ReportMenuGroup_ReportMenuItem", Storage="_ReportMenuGroup", ThisKey="GroupID,PageURI", OtherKey="GroupID,PageURI", IsForeignKey=true)]
		public ReportMenuGroup ReportMenuGroup
		{
			get
			{
				return this._ReportMenuGroup.Entity;
			}
			set
			{
				ReportMenuGroup previousValue = this._ReportMenuGroup.Entity;
				// The second test lets a first assignment of null go through. For example, with
				// previous and value both null and nothing assigned yet, the reference becomes
				// assigned and the keys reset to 0 and null.
				if (((previousValue != value) 
							|| (this._ReportMenuGroup.HasLoadedOrAssignedValue == false)))
				{
					this.SendPropertyChanging();
					if ((previousValue != null))
					{
						// The reference is cleared before Remove. Remove runs the group's detach
						// callback, which sets this property to null; because the reference is
						// already null and assigned, that re-entry changes nothing.
						this._ReportMenuGroup.Entity = null;
						previousValue.ReportMenuItems.Remove(this);
					}
					this._ReportMenuGroup.Entity = value;
					if ((value != null))
					{
						// Add runs the group's attach callback, which assigns this same group
						// back. Since the reference already equals value and is assigned, that
						// nested call does nothing.
						value.ReportMenuItems.Add(this);
						this._GroupID = value.GroupID;
						this._PageURI = value.PageURI;
					}
					else
					{
						// Clearing the reference resets GroupID to 0 and PageURI to null.
						this._GroupID = default(int);
						this._PageURI = default(string);
					}
					this.SendPropertyChanged("ReportMenuGroup");
				}
			}
		}

		public event PropertyChangingEventHandler PropertyChanging;
		
		public event PropertyChangedEventHandler PropertyChanged;
		
		protected virtual void SendPropertyChanging()
		{
			if ((this.PropertyChanging != null))
			{
				this.PropertyChanging(this, ReportMenuItem.emptyChangingEventArgs);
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
