/*
 * Maps one row of dbo.ConversationsCommentsAttachment to a LINQ to SQL entity, with one field and
 * one property per column. Each setter changes the field and raises PropertyChanging before and
 * PropertyChanged after, but only when the value actually differs.
 */
using System;
using System.Data.Linq;
using System.Data.Linq.Mapping;
using System.Data;
using System.Linq.Expressions;
using System.ComponentModel;
namespace Ticket
{
	[global::System.Data.Linq.Mapping.TableAttribute(Name="dbo.ConversationsCommentsAttachment")]
	public class ConversationsCommentsAttachment : INotifyPropertyChanging, INotifyPropertyChanged
	{
		private static PropertyChangingEventArgs emptyChangingEventArgs = new PropertyChangingEventArgs(String.Empty);

		private int _AttachmentId;

		/// <summary>
		/// Nullable, and no association attribute ties it to ConversationsComment, so a query must
		/// join on the integer values itself. A null here leaves the row linked to no comment by
		/// this column.
		/// </summary>
		private System.Nullable<int> _ConvComId;

		private string _FileName;

		private System.Nullable<System.DateTime> _UploadDate;

		private int _ConversationId;

		public ConversationsCommentsAttachment()
		{
		}

		/// <summary>
		/// The database assigns this identity on insert and AutoSync.OnInsert writes it back into
		/// _AttachmentId, so a new object keeps 0 until it is submitted.
		/// </summary>
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_AttachmentId", AutoSync=AutoSync.OnInsert, DbType="Int NOT NULL IDENTITY", IsPrimaryKey=true, IsDbGenerated=true)]
		public int AttachmentId
		{
			get
			{
				return this._AttachmentId;
			}
			set
			{
				if ((this._AttachmentId != value))
				{
					this.SendPropertyChanging();
					this._AttachmentId = value;
					this.SendPropertyChanged("AttachmentId");
				}
			}
		}

		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_ConvComId", DbType="Int")]
		public System.Nullable<int> ConvComId
		{
			get
			{
				return this._ConvComId;
			}
			set
			{
				if ((this._ConvComId != value))
				{
					this.SendPropertyChanging();
					this._ConvComId = value;
					this.SendPropertyChanged("ConvComId");
				}
			}
		}

		/// <summary>
		/// Only the name is mapped, not file content. The 255-character limit lives in DbType alone
		/// and is not enforced here.
		/// </summary>
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_FileName", DbType="NVarChar(255)")]
		public string FileName
		{
			get
			{
				return this._FileName;
			}
			set
			{
				if ((this._FileName != value))
				{
					this.SendPropertyChanging();
					this._FileName = value;
					this.SendPropertyChanged("FileName");
				}
			}
		}

		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_UploadDate", DbType="DateTime")]
		public System.Nullable<System.DateTime> UploadDate
		{
			get
			{
				return this._UploadDate;
			}
			set
			{
				if ((this._UploadDate != value))
				{
					this.SendPropertyChanging();
					this._UploadDate = value;
					this.SendPropertyChanged("UploadDate");
				}
			}
		}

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
	}
}
