/*
 * Maps a group row, with a database-issued identity key and a required name, to a change-tracked
 * LINQ to SQL entity. Each setter raises PropertyChanging before and PropertyChanged after storing
 * a new value, and raises neither when the value is unchanged.
 */
namespace WorkBook.Server.Services.ConversationCenter
{
	using System.Data.Linq;
	using System.Data.Linq.Mapping;
	using System.ComponentModel;
	using System;

	/// <summary>
	/// Conversation group (dbo.ConversationsGroup) of the ConversationCenterDataClassesDataContext; columns as the client proxy in 083 shows them.
	/// </summary>
	[global::System.Data.Linq.Mapping.TableAttribute(Name="dbo.ConversationsGroup")]
	public partial class ConversationsGroup : INotifyPropertyChanging, INotifyPropertyChanged
	{

		private static PropertyChangingEventArgs emptyChangingEventArgs = new PropertyChangingEventArgs(String.Empty);

		private int _GroupId;

		private string _GroupName;

		public ConversationsGroup()
		{
		}

		/// <summary>
		/// GroupId is filled in by the database on insert and copied back by AutoSync, so a new
		/// group reads 0 until then.
		/// </summary>
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_GroupId", DbType="Int NOT NULL IDENTITY", AutoSync=AutoSync.OnInsert, IsPrimaryKey=true, IsDbGenerated=true)]
		public int GroupId
		{
			get
			{
				return this._GroupId;
			}
			set
			{
				if ((this._GroupId != value))
				{
					this.SendPropertyChanging();
					this._GroupId = value;
					this.SendPropertyChanged("GroupId");
				}
			}
		}

		/// <summary>
		/// The column is NOT NULL and at most 200 characters, but the setter checks neither, so a
		/// null or longer name reaches the database unchecked.
		/// </summary>
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_GroupName", DbType="NVarChar(200) NOT NULL", CanBeNull=false)]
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

		public event PropertyChangingEventHandler PropertyChanging;

		public event PropertyChangedEventHandler PropertyChanged;

		protected virtual void SendPropertyChanging()
		{
			// With no subscribers the event is skipped.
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

	}
}
