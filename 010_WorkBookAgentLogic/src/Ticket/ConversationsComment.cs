/*
 * Maps one row of dbo.ConversationsComments to a LINQ to SQL entity, with one private field and
 * one property per column. Each setter compares the new value with the stored one. Only when they
 * differ does it raise PropertyChanging, assign the field, then raise PropertyChanged with the
 * property name. That way a DataContext or a bound view hears about every real change and nothing
 * else.
 */
using System;
using System.Data.Linq;
using System.Data.Linq.Mapping;
using System.Data;
using System.Linq.Expressions;
using System.ComponentModel;
namespace Ticket
{
	[global::System.Data.Linq.Mapping.TableAttribute(Name="dbo.ConversationsComments")]
	public class ConversationsComment : INotifyPropertyChanging, INotifyPropertyChanged
	{
		/// <summary>
		/// Shared by every instance and every setter for PropertyChanging. Because its property
		/// name is empty, listeners learn only that the object is about to change, not which
		/// property.
		/// </summary>
		private static PropertyChangingEventArgs emptyChangingEventArgs = new PropertyChangingEventArgs(String.Empty);

		private int _ConvComId;

		private int _ConversationId;

		private System.Nullable<int> _ResourceId;

		private System.Nullable<System.DateTime> _CreateDate;

		private int _TextFormatType;

		private System.Nullable<int> _RichTextStorageId;

		private string _CommentPlainText;

		private System.Nullable<int> _TimeRegRecId;

		private System.Nullable<decimal> _TimeRegHours;

		private bool _IsAutoInserted;

		private bool _IsDraft;

		private string _Code;

		private System.Nullable<int> _SynonymTeamId;

		private bool _IsPrivate;

		public ConversationsComment()
		{
		}

		/// <summary>
		/// Identity primary key. With IsDbGenerated the value is not sent on insert, and
		/// AutoSync.OnInsert copies the new identity back into _ConvComId afterwards, so a new
		/// object can leave it at 0 until then.
		/// </summary>
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_ConvComId", AutoSync=AutoSync.OnInsert, DbType="Int NOT NULL IDENTITY", IsPrimaryKey=true, IsDbGenerated=true)]
		public int ConvComId
		{
			get
			{
				return this._ConvComId;
			}
			set
			{
				// Assigning the value already held does nothing: neither event fires, so listeners
				// never see a change that did not happen.
				if ((this._ConvComId != value))
				{
					// PropertyChanging must fire while the field still holds the old value, so a
					// listener can still read the original. Moving it after the assignment would
					// hand listeners the new value instead.
					this.SendPropertyChanging();
					this._ConvComId = value;
					this.SendPropertyChanged("ConvComId");
				}
			}
		}

		/// <summary>
		/// NOT NULL in the table and a plain int here, so a new object that never sets it is
		/// inserted with 0.
		/// </summary>
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_ConversationId", DbType="Int NOT NULL")]
		public int ConversationId
		{
			get
			{
				return this._ConversationId;
			}
			set
			{
				if ((this._ConversationId != value))
				{
					this.SendPropertyChanging();
					this._ConversationId = value;
					this.SendPropertyChanged("ConversationId");
				}
			}
		}

		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_ResourceId", DbType="Int")]
		public System.Nullable<int> ResourceId
		{
			get
			{
				return this._ResourceId;
			}
			set
			{
				// The nullable comparison is lifted. Null against null counts as equal and raises
				// nothing, while null to 5 or 5 to null counts as a change and raises both events.
				if ((this._ResourceId != value))
				{
					this.SendPropertyChanging();
					this._ResourceId = value;
					this.SendPropertyChanged("ResourceId");
				}
			}
		}

		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_CreateDate", DbType="DateTime")]
		public System.Nullable<System.DateTime> CreateDate
		{
			get
			{
				return this._CreateDate;
			}
			set
			{
				if ((this._CreateDate != value))
				{
					this.SendPropertyChanging();
					this._CreateDate = value;
					this.SendPropertyChanged("CreateDate");
				}
			}
		}

		/// <summary>
		/// A plain int with no enum or range check here, so any value is accepted and stored,
		/// including the default 0.
		/// </summary>
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_TextFormatType", DbType="Int NOT NULL")]
		public int TextFormatType
		{
			get
			{
				return this._TextFormatType;
			}
			set
			{
				if ((this._TextFormatType != value))
				{
					this.SendPropertyChanging();
					this._TextFormatType = value;
					this.SendPropertyChanged("TextFormatType");
				}
			}
		}

		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_RichTextStorageId", DbType="Int")]
		public System.Nullable<int> RichTextStorageId
		{
			get
			{
				return this._RichTextStorageId;
			}
			set
			{
				if ((this._RichTextStorageId != value))
				{
					this.SendPropertyChanging();
					this._RichTextStorageId = value;
					this.SendPropertyChanged("RichTextStorageId");
				}
			}
		}

		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_CommentPlainText", DbType="NVarChar(MAX)")]
		public string CommentPlainText
		{
			get
			{
				return this._CommentPlainText;
			}
			set
			{
				// String != compares contents ordinally. Assigning an equal string held in another
				// instance raises nothing, but "abc" to "ABC" counts as a change.
				if ((this._CommentPlainText != value))
				{
					this.SendPropertyChanging();
					this._CommentPlainText = value;
					this.SendPropertyChanged("CommentPlainText");
				}
			}
		}

		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_TimeRegRecId", DbType="Int")]
		public System.Nullable<int> TimeRegRecId
		{
			get
			{
				return this._TimeRegRecId;
			}
			set
			{
				if ((this._TimeRegRecId != value))
				{
					this.SendPropertyChanging();
					this._TimeRegRecId = value;
					this.SendPropertyChanged("TimeRegRecId");
				}
			}
		}

		/// <summary>
		/// Mapped to SQL money, which keeps four decimal places: 1.23456 hours is stored as 1.2346,
		/// and reading the row back gives the rounded value.
		/// </summary>
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_TimeRegHours", DbType="Money")]
		public System.Nullable<decimal> TimeRegHours
		{
			get
			{
				return this._TimeRegHours;
			}
			set
			{
				if ((this._TimeRegHours != value))
				{
					this.SendPropertyChanging();
					this._TimeRegHours = value;
					this.SendPropertyChanged("TimeRegHours");
				}
			}
		}

		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_IsAutoInserted", DbType="Bit NOT NULL")]
		public bool IsAutoInserted
		{
			get
			{
				return this._IsAutoInserted;
			}
			set
			{
				if ((this._IsAutoInserted != value))
				{
					this.SendPropertyChanging();
					this._IsAutoInserted = value;
					this.SendPropertyChanged("IsAutoInserted");
				}
			}
		}

		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_IsDraft", DbType="Bit NOT NULL")]
		public bool IsDraft
		{
			get
			{
				return this._IsDraft;
			}
			set
			{
				if ((this._IsDraft != value))
				{
					this.SendPropertyChanging();
					this._IsDraft = value;
					this.SendPropertyChanged("IsDraft");
				}
			}
		}

		/// <summary>
		/// The 128-character limit exists only in DbType; nothing here shortens or rejects a longer
		/// string before it reaches the database.
		/// </summary>
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_Code", DbType="NVarChar(128)")]
		public string Code
		{
			get
			{
				return this._Code;
			}
			set
			{
				if ((this._Code != value))
				{
					this.SendPropertyChanging();
					this._Code = value;
					this.SendPropertyChanged("Code");
				}
			}
		}

		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_SynonymTeamId", DbType="Int")]
		public System.Nullable<int> SynonymTeamId
		{
			get
			{
				return this._SynonymTeamId;
			}
			set
			{
				if ((this._SynonymTeamId != value))
				{
					this.SendPropertyChanging();
					this._SynonymTeamId = value;
					this.SendPropertyChanged("SynonymTeamId");
				}
			}
		}

		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_IsPrivate", DbType="Bit NOT NULL")]
		public bool IsPrivate
		{
			get
			{
				return this._IsPrivate;
			}
			set
			{
				if ((this._IsPrivate != value))
				{
					this.SendPropertyChanging();
					this._IsPrivate = value;
					this.SendPropertyChanged("IsPrivate");
				}
			}
		}
		public event PropertyChangingEventHandler PropertyChanging;

		public event PropertyChangedEventHandler PropertyChanged;

		/// <summary>
		/// Checks for subscribers first because the event is null when nobody listens. It is
		/// virtual, so a subclass can add work before each assignment.
		/// </summary>
		protected virtual void SendPropertyChanging()
		{
			if ((this.PropertyChanging != null))
			{
				this.PropertyChanging(this, emptyChangingEventArgs);
			}
		}

		/// <summary>
		/// Runs after the field is assigned and builds new args carrying the property name, so
		/// listeners can re-read just that property.
		/// </summary>
		protected virtual void SendPropertyChanged(string propertyName)
		{
			if ((this.PropertyChanged != null))
			{
				this.PropertyChanged(this, new PropertyChangedEventArgs(propertyName));
			}
		}
	}
}
