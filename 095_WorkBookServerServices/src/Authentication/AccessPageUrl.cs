/*
 * Maps one row of the page table onto an object that LINQ to SQL can read and track. The column
 * attributes tie each property to its backing field and database type. A setter that really
 * changes a value raises PropertyChanging first and PropertyChanged after, so a tracking context
 * can record the old value before it is overwritten.
 */
namespace WorkBook.Server.Services.Authentication
{
	using System.Data.Linq;
	using System.Data.Linq.Mapping;
	using System.ComponentModel;
	using System;

	/// <summary>
	/// A row of dbo.AccessPageUrl: the address of a page that access rights refer to.
	/// </summary>
	[global::System.Data.Linq.Mapping.TableAttribute(Name="dbo.AccessPageUrl")]
	public partial class AccessPageUrl : INotifyPropertyChanging, INotifyPropertyChanged
	{

		/// <summary>
		/// One shared instance is used for every changing event, so raising it allocates nothing;
		/// it does not say which property is changing.
		/// </summary>
		private static PropertyChangingEventArgs emptyChangingEventArgs = new PropertyChangingEventArgs(String.Empty);

		private int _PageId;

		private string _PageUrl;

		public AccessPageUrl()
		{
		}

		/// <summary>
		/// The database assigns this key on insert, and AutoSync reads the new value back into this
		/// property once the insert has run.
		/// </summary>
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_PageId", DbType="Int NOT NULL IDENTITY", AutoSync=AutoSync.OnInsert, IsPrimaryKey=true, IsDbGenerated=true)]
		public int PageId
		{
			get
			{
				return this._PageId;
			}
			set
			{
				if ((this._PageId != value))
				{
					this.SendPropertyChanging();
					this._PageId = value;
					this.SendPropertyChanged("PageId");
				}
			}
		}

		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_PageUrl", DbType="NVarChar(MAX) NOT NULL", CanBeNull=false)]
		public string PageUrl
		{
			get
			{
				return this._PageUrl;
			}
			set
			{
				if ((this._PageUrl != value))
				{
					this.SendPropertyChanging();
					this._PageUrl = value;
					this.SendPropertyChanged("PageUrl");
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
