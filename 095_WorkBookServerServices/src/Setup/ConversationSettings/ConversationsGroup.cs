/*
 * Maps a shared conversation group row with a database-generated id, a non-nullable name and an
 * integer type. A setter that gets an equal value does nothing. Otherwise it raises
 * PropertyChanging, stores the value and raises PropertyChanged, which lets the data context
 * record the original and mark the row modified.
 */
namespace WorkBook.Server.Services.Setup.ConversationSettings
{
	using System.Data.Linq;
	using System.Data.Linq.Mapping;
	using System.ComponentModel;
	using System;

	/// <summary>
	/// A conversation group (dbo.ConversationsGroup, as 008's ConversationsGroupDTO and the ConversationCenter context map it) (ConversationGroupSettingDataClassesDataContext); the members and key the client proxy in 083 shows.
	/// </summary>
	[global::System.Data.Linq.Mapping.TableAttribute(Name="dbo.ConversationsGroup")]
	public partial class ConversationsGroup : INotifyPropertyChanging, INotifyPropertyChanged
	{

		private static PropertyChangingEventArgs emptyChangingEventArgs = new PropertyChangingEventArgs(String.Empty);

		private int _GroupId;

		private string _GroupName;

		private int _GroupType;

		public ConversationsGroup()
		{
		}

		/// <summary>
		/// The database assigns the id on insert and LINQ to SQL writes it back into the field
		/// afterwards, so a new group's GroupId stays 0 until the insert is submitted.
		/// </summary>
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_GroupId", IsPrimaryKey=true, IsDbGenerated=true)]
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
		/// CanBeNull=false declares the column non-nullable for LINQ to SQL; the setter itself
		/// still accepts null.
		/// </summary>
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
		/// The column is not database-generated, so a group inserted without setting GroupType is
		/// written with 0.
		/// </summary>
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_GroupType")]
		public int GroupType
		{
			get
			{
				return this._GroupType;
			}
			set
			{
				if ((this._GroupType != value))
				{
					this.SendPropertyChanging();
					this._GroupType = value;
					this.SendPropertyChanged("GroupType");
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
	}
}
