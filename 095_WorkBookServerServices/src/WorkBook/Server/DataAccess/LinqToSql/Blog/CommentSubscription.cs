/*
 * Maps one row of the dbo.CommentSubscription table to an object that LINQ to SQL can load, track
 * and save, with one property for each of its four integer columns. Every property setter runs the
 * same sequence: compare with the stored value, call a partial "Changing" hook, raise
 * PropertyChanging, store the value, raise PropertyChanged with the property's name, then call a
 * partial "Changed" hook.
 */
namespace WorkBook.Server.DataAccess.LinqToSql.Blog
{
	using System.Data.Linq;
	using System.Data.Linq.Mapping;
	using System.ComponentModel;
	using System;


	[global::System.Data.Linq.Mapping.TableAttribute(Name="dbo.CommentSubscription")]
	public partial class CommentSubscription : INotifyPropertyChanging, INotifyPropertyChanged
	{
		
		/// <summary>
		/// One instance is shared by every object and every property, so the changing event carries
		/// no property name and needs no new allocation per change.
		/// </summary>
		private static PropertyChangingEventArgs emptyChangingEventArgs = new PropertyChangingEventArgs(String.Empty);
		
		/// <summary>
		/// Primary key; AutoSync.OnInsert reads the identity value the database generates back into
		/// this field after an insert.
		/// </summary>
		private int _CommentSupscriptionID;
		
		private System.Nullable<int> _CommentParentType;
		
		private System.Nullable<int> _CommentParentID;
		
		private System.Nullable<int> _SubscriberResourceID;
		
		/// <summary>
		/// The OnCreated hook does nothing unless another part of this partial class implements it.
		/// </summary>
		public CommentSubscription()
		{
			OnCreated();
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_CommentSupscriptionID", AutoSync=AutoSync.OnInsert, DbType="Int NOT NULL IDENTITY", IsPrimaryKey=true, IsDbGenerated=true)]
		public int CommentSupscriptionID
		{
			get
			{
				return this._CommentSupscriptionID;
			}
			set
			{
				// Assigning an equal value raises no events; for the nullable columns null equals
				// null, while null to 5 counts as a change.
				if ((this._CommentSupscriptionID != value))
				{
					this.OnCommentSupscriptionIDChanging(value);
					// Raised before the field is overwritten, so a listener such as a change
					// tracker can still read the old value.
					this.SendPropertyChanging();
					this._CommentSupscriptionID = value;
					this.SendPropertyChanged("CommentSupscriptionID");
					this.OnCommentSupscriptionIDChanged();
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_CommentParentType", DbType="Int")]
		public System.Nullable<int> CommentParentType
		{
			get
			{
				return this._CommentParentType;
			}
			set
			{
				if ((this._CommentParentType != value))
				{
					this.OnCommentParentTypeChanging(value);
					this.SendPropertyChanging();
					this._CommentParentType = value;
					this.SendPropertyChanged("CommentParentType");
					this.OnCommentParentTypeChanged();
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_CommentParentID", DbType="Int")]
		public System.Nullable<int> CommentParentID
		{
			get
			{
				return this._CommentParentID;
			}
			set
			{
				if ((this._CommentParentID != value))
				{
					this.OnCommentParentIDChanging(value);
					this.SendPropertyChanging();
					this._CommentParentID = value;
					this.SendPropertyChanged("CommentParentID");
					this.OnCommentParentIDChanged();
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_SubscriberResourceID", DbType="Int")]
		public System.Nullable<int> SubscriberResourceID
		{
			get
			{
				return this._SubscriberResourceID;
			}
			set
			{
				if ((this._SubscriberResourceID != value))
				{
					this.OnSubscriberResourceIDChanging(value);
					this.SendPropertyChanging();
					this._SubscriberResourceID = value;
					this.SendPropertyChanged("SubscriberResourceID");
					this.OnSubscriberResourceIDChanged();
				}
			}
		}

				#region Extensibility Method Definitions
		/// <summary>
		/// Optional hooks around each property change; calls to unimplemented ones do nothing.
		/// </summary>
		partial void OnCreated();
		partial void OnCommentSupscriptionIDChanging(int value);
		partial void OnCommentSupscriptionIDChanged();
		partial void OnCommentParentTypeChanging(System.Nullable<int> value);
		partial void OnCommentParentTypeChanged();
		partial void OnCommentParentIDChanging(System.Nullable<int> value);
		partial void OnCommentParentIDChanged();
		partial void OnSubscriberResourceIDChanging(System.Nullable<int> value);
		partial void OnSubscriberResourceIDChanged();
		#endregion
		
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
				// A new args object is built on each call to carry the changed property's name.
				this.PropertyChanged(this, new PropertyChangedEventArgs(propertyName));
			}
		}
	}
}
