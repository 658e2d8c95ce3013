/*
 * Maps one row of dbo.NotificationMailText as a LINQ to SQL entity whose key the database
 * generates. A setter changes its field only when the value differs. It raises PropertyChanging
 * before the write and PropertyChanged after it, so a DataContext the entity is attached to can
 * track edits.
 */
namespace WorkBook.Server.Services.Setup.NotificationMailSetup
{
	using System.Data.Linq;
	using System.Data.Linq.Mapping;
	using System.ComponentModel;
	using System;

	/// <summary>
	/// A notification mail text (dbo.NotificationMailText, as 006's NotificationMailTextDto maps it: one per reference type and language, LCID 0 the neutral one) (NotificationMailSetupDataClassesDataContext); the members and key the client proxy in 083 shows.
	/// </summary>
	[global::System.Data.Linq.Mapping.TableAttribute(Name="dbo.NotificationMailText")]
	public partial class NotificationMailText : INotifyPropertyChanging, INotifyPropertyChanged
	{

		/// <summary>
		/// Shared args with an empty name, so PropertyChanging never says which property is
		/// changing.
		/// </summary>
		private static PropertyChangingEventArgs emptyChangingEventArgs = new PropertyChangingEventArgs(String.Empty);

		private int _NotificationMailTextId;

		private string _BodyHtml;

		private int _LCID;

		private int _ReferenceType;

		private string _SubjectText;

		public NotificationMailText()
		{
		}

		/// <summary>
		/// IsDbGenerated: a new text keeps 0 here until SubmitChanges inserts it and reads the
		/// generated id back into this field.
		/// </summary>
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_NotificationMailTextId", IsPrimaryKey=true, IsDbGenerated=true)]
		public int NotificationMailTextId
		{
			get
			{
				return this._NotificationMailTextId;
			}
			set
			{
				if ((this._NotificationMailTextId != value))
				{
					this.SendPropertyChanging();
					this._NotificationMailTextId = value;
					this.SendPropertyChanged("NotificationMailTextId");
				}
			}
		}

		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_BodyHtml")]
		public string BodyHtml
		{
			get
			{
				return this._BodyHtml;
			}
			set
			{
				// Strings compare by text, so reassigning the same body raises no events.
				if ((this._BodyHtml != value))
				{
					this.SendPropertyChanging();
					this._BodyHtml = value;
					this.SendPropertyChanged("BodyHtml");
				}
			}
		}

		/// <summary>
		/// LCID and ReferenceType are ordinary columns here. Identity within the context rests on
		/// NotificationMailTextId alone.
		/// </summary>
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_LCID")]
		public int LCID
		{
			get
			{
				return this._LCID;
			}
			set
			{
				if ((this._LCID != value))
				{
					this.SendPropertyChanging();
					this._LCID = value;
					this.SendPropertyChanged("LCID");
				}
			}
		}

		/// <summary>
		/// Like LCID, a non-nullable int, so a new text starts at 0 until it is set.
		/// </summary>
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_ReferenceType")]
		public int ReferenceType
		{
			get
			{
				return this._ReferenceType;
			}
			set
			{
				if ((this._ReferenceType != value))
				{
					this.SendPropertyChanging();
					this._ReferenceType = value;
					this.SendPropertyChanged("ReferenceType");
				}
			}
		}

		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_SubjectText")]
		public string SubjectText
		{
			get
			{
				return this._SubjectText;
			}
			set
			{
				if ((this._SubjectText != value))
				{
					this.SendPropertyChanging();
					this._SubjectText = value;
					this.SendPropertyChanged("SubjectText");
				}
			}
		}

		public event PropertyChangingEventHandler PropertyChanging;

		public event PropertyChangedEventHandler PropertyChanged;

		/// <summary>
		/// Virtual. With no subscriber, nothing is raised.
		/// </summary>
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
				// New args carry the name of the property just written.
				this.PropertyChanged(this, new PropertyChangedEventArgs(propertyName));
			}
		}
	}
}
