/*
 * Maps dbo.PayTerm to a LINQ to SQL entity with an id, a code and a description. The general setup
 * service returns all rows sorted by PayTermCd. Setters notify only when the value really changes,
 * raising PropertyChanging before the write and PropertyChanged after.
 */
namespace WorkBook.Server.Services.Setup.CustomerSettings.GeneralSetup
{
	using System.Data.Linq;
	using System.Data.Linq.Mapping;
	using System.ComponentModel;
	using System;

	/// <summary>
	/// A payment term (dbo.PayTerm) as the customer general setup offers it (GeneralSetupDataClassesDataContext); the members and key the client proxy in 083 shows.
	/// </summary>
	[global::System.Data.Linq.Mapping.TableAttribute(Name="dbo.PayTerm")]
	public partial class PayTerm : INotifyPropertyChanging, INotifyPropertyChanged
	{

		/// <summary>
		/// Shared changing argument with an empty property name.
		/// </summary>
		private static PropertyChangingEventArgs emptyChangingEventArgs = new PropertyChangingEventArgs(String.Empty);

		private string _Descr;

		private string _PayTermCd;

		private int _PayTermId;

		public PayTerm()
		{
		}

		/// <summary>
		/// A non-null description; an equal string assigned again raises no events.
		/// </summary>
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_Descr", CanBeNull=false)]
		public string Descr
		{
			get
			{
				return this._Descr;
			}
			set
			{
				if ((this._Descr != value))
				{
					this.SendPropertyChanging();
					this._Descr = value;
					this.SendPropertyChanged("Descr");
				}
			}
		}

		/// <summary>
		/// A non-null code and the sort key of GetPayTerm; ordering happens in SQL, so the database
		/// collation decides it, not .NET string comparison.
		/// </summary>
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_PayTermCd", CanBeNull=false)]
		public string PayTermCd
		{
			get
			{
				return this._PayTermCd;
			}
			set
			{
				if ((this._PayTermCd != value))
				{
					this.SendPropertyChanging();
					this._PayTermCd = value;
					this.SendPropertyChanged("PayTermCd");
				}
			}
		}

		/// <summary>
		/// The key; LINQ to SQL tracks identity by it and rejects a key change on a tracked object.
		/// </summary>
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_PayTermId", IsPrimaryKey=true)]
		public int PayTermId
		{
			get
			{
				return this._PayTermId;
			}
			set
			{
				if ((this._PayTermId != value))
				{
					this.SendPropertyChanging();
					this._PayTermId = value;
					this.SendPropertyChanged("PayTermId");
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
