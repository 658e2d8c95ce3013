/*
 * Maps rows of dbo.TaskRes to objects for LINQ to SQL: a database-generated key, a required
 * TaskId, an optional ResId and a Done flag. Each setter raises PropertyChanging before and
 * PropertyChanged after storing a value that differs from the current one, so a change tracker
 * sees each edit; assigning an equal value raises nothing.
 */
namespace WorkBook.Server.Services.ConversationCenter
{
	using System.Data.Linq;
	using System.Data.Linq.Mapping;
	using System.Data;
	using System.Linq.Expressions;
	using System.ComponentModel;
	using System;

	[global::System.Data.Linq.Mapping.TableAttribute(Name="dbo.TaskRes")]
	public class TaskRe : INotifyPropertyChanging, INotifyPropertyChanged
	{
		
		private static PropertyChangingEventArgs emptyChangingEventArgs = new PropertyChangingEventArgs(String.Empty);
		
		private int _TaskResId;
		
		private int _TaskId;
		
		/// <summary>
		/// Nullable to match the Int column that allows NULL, so a row may have no ResId; the
		/// setter's != check treats null and a number as different, so going from null to 5 raises
		/// both events.
		/// </summary>
		private int? _ResId;
		
		private bool _Done;

		public TaskRe()
		{
		}

        /// <summary>
        /// The database assigns this key on insert, and AutoSync.OnInsert copies it back into the
        /// object afterwards.
        /// </summary>
        [global::System.Data.Linq.Mapping.ColumnAttribute(Storage = "_TaskResId", AutoSync = AutoSync.OnInsert, DbType = "Int NOT NULL IDENTITY", IsPrimaryKey = true, IsDbGenerated = true)]
		public int TaskResId
		{
			get
			{
				return this._TaskResId;
			}
			set
			{
				if ((this._TaskResId != value))
				{
					this.SendPropertyChanging();
					this._TaskResId = value;
					this.SendPropertyChanged("TaskResId");
				}
			}
		}

        [global::System.Data.Linq.Mapping.ColumnAttribute(Storage = "_TaskId", DbType = "Int NOT NULL")]
		public int TaskId
		{
			get
			{
				return this._TaskId;
			}
			set
			{
				if ((this._TaskId != value))
				{
					this.SendPropertyChanging();
					this._TaskId = value;
					this.SendPropertyChanged("TaskId");
				}
			}
		}
		
        
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage = "_ResId", DbType = "Int")]
		public int? ResId
		{
			get
			{
				return this._ResId;
			}
			set
			{
				if ((this._ResId != value))
				{
					this.SendPropertyChanging();
					this._ResId = value;
					this.SendPropertyChanged("ResId");
				}
			}
		}
		
        
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage = "_Done", DbType = "Bit NOT NULL")]
		public bool Done
		{
			get
			{
				return this._Done;
			}
			set
			{
				if ((this._Done != value))
				{
					this.SendPropertyChanging();
					this._Done = value;
					this.SendPropertyChanged("Done");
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
		
		/// <summary>
		/// Builds new event args on each call carrying the changed property's name, unlike the
		/// shared nameless args raised before the change.
		/// </summary>
		protected virtual void SendPropertyChanged(String propertyName)
		{
            if (this.PropertyChanged != null)
            {
                this.PropertyChanged(this, new PropertyChangedEventArgs(propertyName));
            }
		}
	}
}
