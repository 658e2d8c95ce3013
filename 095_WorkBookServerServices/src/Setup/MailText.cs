/*
 * Maps one row of dbo.MailText for LINQ to SQL: an ID key, a name and the text itself. Each
 * property raises PropertyChanging before and PropertyChanged after a change, and neither when the
 * new value equals the stored one.
 */
namespace WorkBook.Server.Services.Setup
{
	using System.Data.Linq;
	using System.Data.Linq.Mapping;
	using System.ComponentModel;
	using System;

	/// <summary>
	/// MailText (dbo.MailText) of the SetupListValueDataClassesDataContext; the members and key the client proxy in 083 shows.
	/// </summary>
	[global::System.Data.Linq.Mapping.TableAttribute(Name="dbo.MailText")]
	public partial class MailText : INotifyPropertyChanging, INotifyPropertyChanged
	{

		private static PropertyChangingEventArgs emptyChangingEventArgs = new PropertyChangingEventArgs(String.Empty);

		private int _ID;

		private string _MailText1;

		private string _MailTextName;

		public MailText()
		{
		}

		/// <summary>
		/// Not database-generated, so a new row's ID must be set by the caller and be unique in the
		/// table.
		/// </summary>
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_ID", DbType="Int NOT NULL", IsPrimaryKey=true)]
		public int ID
		{
			get
			{
				return this._ID;
			}
			set
			{
				if ((this._ID != value))
				{
					this.SendPropertyChanging();
					this._ID = value;
					this.SendPropertyChanged("ID");
				}
			}
		}

		/// <summary>
		/// NVarChar(MAX) and nullable, so the text may be null. With no Name in the attribute, LINQ
		/// to SQL uses the member name, MailText1, as the column name.
		/// </summary>
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_MailText1", DbType="NVarChar(MAX)")]
		public string MailText1
		{
			get
			{
				return this._MailText1;
			}
			set
			{
				if ((this._MailText1 != value))
				{
					this.SendPropertyChanging();
					this._MailText1 = value;
					this.SendPropertyChanged("MailText1");
				}
			}
		}

		/// <summary>
		/// NOT NULL with CanBeNull=false, so the column rejects a null name, and at most 100
		/// characters fit.
		/// </summary>
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_MailTextName", DbType="NVarChar(100) NOT NULL", CanBeNull=false)]
		public string MailTextName
		{
			get
			{
				return this._MailTextName;
			}
			set
			{
				if ((this._MailTextName != value))
				{
					this.SendPropertyChanging();
					this._MailTextName = value;
					this.SendPropertyChanged("MailTextName");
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
