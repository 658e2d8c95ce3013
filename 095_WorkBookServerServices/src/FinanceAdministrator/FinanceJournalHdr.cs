/*
 * Maps dbo.FinJournalHdr rows for LINQ to SQL, with a database-generated JournHdrId, a required
 * CompId and an optional FinSeqId. Setters notify listeners only when the value actually differs.
 */
namespace WorkBook.Server.Services.FinanceAdministrator
{
	using System;
	using System.ComponentModel;
	using System.Data.Linq;
	using System.Data.Linq.Mapping;
	using System.Data;

	[global::System.Data.Linq.Mapping.TableAttribute(Name="dbo.FinJournalHdr")]
	public class FinanceJournalHdr : INotifyPropertyChanging, INotifyPropertyChanged
	{
		
		private static PropertyChangingEventArgs emptyChangingEventArgs = new PropertyChangingEventArgs(String.Empty);
		
		private int _JournHdrId;
		
		private int _CompId;
		
		/// <summary>
		/// Nullable because the column is declared Int without NOT NULL, so a null here is written
		/// as SQL NULL.
		/// </summary>
		private System.Nullable<int> _FinSeqId;

		public FinanceJournalHdr()
		{
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_JournHdrId", AutoSync=AutoSync.OnInsert, DbType="Int NOT NULL IDENTITY", IsPrimaryKey=true, IsDbGenerated=true)]
		public int JournHdrId
		{
			get
			{
				return this._JournHdrId;
			}
			set
			{
				if ((this._JournHdrId != value))
				{
					this.SendPropertyChanging();
					this._JournHdrId = value;
					this.SendPropertyChanged("JournHdrId");
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_CompId", DbType="Int NOT NULL")]
		public int CompId
		{
			get
			{
				return this._CompId;
			}
			set
			{
				if ((this._CompId != value))
				{
					this.SendPropertyChanging();
					this._CompId = value;
					this.SendPropertyChanged("CompId");
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_FinSeqId", DbType="Int")]
		public System.Nullable<int> FinSeqId
		{
			get
			{
				return this._FinSeqId;
			}
			set
			{
				// Assigning null over null raises no events. Assigning null over 12 does, and
				// marks the entity changed once a DataContext tracks it.
				if ((this._FinSeqId != value))
				{
					this.SendPropertyChanging();
					this._FinSeqId = value;
					this.SendPropertyChanged("FinSeqId");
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
			// A new PropertyChangedEventArgs is created on each call because it carries the
			// property name, unlike the shared changing args.
			if ((this.PropertyChanged != null))
			{
				this.PropertyChanged(this, new PropertyChangedEventArgs(propertyName));
			}
		}
	}
}
