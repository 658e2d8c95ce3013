/*
 * Maps each row of the dbo.ConversationsSubscriber table to an object for LINQ to SQL. Each object
 * holds a database-generated key and two required integer columns, RefType and ResourceId. Every
 * setter first compares the new value with the stored one. Only on a real change does it raise
 * PropertyChanging before writing the field and PropertyChanged after, so a change tracker
 * listening to these events sees each edit; assigning an equal value raises nothing.
 */
namespace WorkBook.Server.Services.ConversationCenter
{
	using System.Data.Linq;
	using System.Data.Linq.Mapping;
	using System.Data;
	using System.Linq.Expressions;
	using System.ComponentModel;
	using System;

	[global::System.Data.Linq.Mapping.TableAttribute(Name="dbo.ConversationsSubscriber")]
	public class ConversationsSubscriber : INotifyPropertyChanging, INotifyPropertyChanged
	{
		
		/// <summary>
		/// One shared args instance with an empty property name is reused for every
		/// PropertyChanging event, so raising it allocates nothing and listeners learn only that
		/// something on this entity is about to change.
		/// </summary>
		private static PropertyChangingEventArgs emptyChangingEventArgs = new PropertyChangingEventArgs(String.Empty);
		
		private int _ConversationsSubscriberId;
		
		private int _RefType;
		
		private int _ResourceId;

		public ConversationsSubscriber()
		{
		}

        /// <summary>
        /// IsDbGenerated with AutoSync.OnInsert means the database assigns this key and LINQ to SQL
        /// copies it back into the field after the insert.
        /// </summary>
        [global::System.Data.Linq.Mapping.ColumnAttribute(Storage = "_ConversationsSubscriberId", AutoSync = AutoSync.OnInsert, DbType = "Int NOT NULL IDENTITY", IsPrimaryKey = true, IsDbGenerated = true)]
		public int ConversationsSubscriberId
		{
			get
			{
				return this._ConversationsSubscriberId;
			}
			set
			{
				if ((this._ConversationsSubscriberId != value))
				{
					this.SendPropertyChanging();
					this._ConversationsSubscriberId = value;
					this.SendPropertyChanged("ConversationsSubscriberId");
				}
			}
		}
		
        
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage = "_RefType", DbType = "Int NOT NULL")]
		public int RefType
		{
			get
			{
				return this._RefType;
			}
			set
			{
				if ((this._RefType != value))
				{
					this.SendPropertyChanging();
					this._RefType = value;
					this.SendPropertyChanged("RefType");
				}
			}
		}
		
        
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage = "_ResourceId", DbType = "Int NOT NULL")]
		public int ResourceId
		{
			get
			{
				return this._ResourceId;
			}
			set
			{
				if ((this._ResourceId != value))
				{
					this.SendPropertyChanging();
					this._ResourceId = value;
					this.SendPropertyChanged("ResourceId");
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
