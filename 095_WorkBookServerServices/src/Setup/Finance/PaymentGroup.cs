/*
 * A LINQ to SQL entity for dbo.PaymentGroup with a key and a title. Each setter does nothing when
 * the value is unchanged. Otherwise it raises PropertyChanging, stores the field, then raises
 * PropertyChanged with the property name, which is the order LINQ to SQL change tracking relies
 * on.
 */
namespace WorkBook.Server.Services.Setup.Finance
{
	using System.Data.Linq;
	using System.Data.Linq.Mapping;
	using System.ComponentModel;
	using System;

	/// <summary>
	/// PaymentGroup (dbo.PaymentGroup) of the PaymentGroupDataClassesDataContext; the members and key the client proxy in 083 shows.
	/// </summary>
	[global::System.Data.Linq.Mapping.TableAttribute(Name="dbo.PaymentGroup")]
	public partial class PaymentGroup : INotifyPropertyChanging, INotifyPropertyChanged
	{

		/// <summary>
		/// One shared args instance with an empty property name is reused for every
		/// PropertyChanging event, so handlers of that event are not told which property is
		/// changing.
		/// </summary>
		private static PropertyChangingEventArgs emptyChangingEventArgs = new PropertyChangingEventArgs(String.Empty);

		private int _PayGroupId;

		private string _Title;

		public PaymentGroup()
		{
		}

		/// <summary>
		/// PayGroupId is the primary key and is not marked IsDbGenerated, so the caller must set it
		/// before insert.
		/// </summary>
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_PayGroupId", DbType="Int NOT NULL", IsPrimaryKey=true)]
		public int PayGroupId
		{
			get
			{
				return this._PayGroupId;
			}
			set
			{
				// Assigning the same value raises no events, so the entity is not marked changed.
				if ((this._PayGroupId != value))
				{
					this.SendPropertyChanging();
					this._PayGroupId = value;
					this.SendPropertyChanged("PayGroupId");
				}
			}
		}

		/// <summary>
		/// Title maps to NVarChar(100) NOT NULL with CanBeNull=false, so it must be non-null and at
		/// most 100 characters when submitted.
		/// </summary>
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_Title", DbType="NVarChar(100) NOT NULL", CanBeNull=false)]
		public string Title
		{
			get
			{
				return this._Title;
			}
			set
			{
				// String != compares by value, so assigning an equal string raises no events.
				if ((this._Title != value))
				{
					this.SendPropertyChanging();
					this._Title = value;
					this.SendPropertyChanged("Title");
				}
			}
		}

		public event PropertyChangingEventHandler PropertyChanging;

		public event PropertyChangedEventHandler PropertyChanged;

		/// <summary>
		/// Raising only when there are subscribers means an untracked entity does no extra work.
		/// Subclasses may override this method.
		/// </summary>
		protected virtual void SendPropertyChanging()
		{
			if ((this.PropertyChanging != null))
			{
				this.PropertyChanging(this, emptyChangingEventArgs);
			}
		}

		/// <summary>
		/// A new PropertyChangedEventArgs is created for each change, carrying the actual property
		/// name.
		/// </summary>
		protected virtual void SendPropertyChanged(String propertyName)
		{
			if ((this.PropertyChanged != null))
			{
				this.PropertyChanged(this, new PropertyChangedEventArgs(propertyName));
			}
		}

	}
}
