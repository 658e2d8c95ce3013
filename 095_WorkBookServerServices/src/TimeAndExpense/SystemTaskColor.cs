/*
 * Maps each row of dbo.SysTaskColor to an object whose two properties, the key ColorID and the
 * required ColorName, announce changes through the change events, so LINQ to SQL can track edits
 * before they are submitted. Each setter raises PropertyChanging, stores the value and then raises
 * PropertyChanged. It does nothing when the new value equals the old one.
 */
namespace WorkBook.Server.Services.TimeAndExpense
{
	using System.Data.Linq;
	using System.Data.Linq.Mapping;
	using System.ComponentModel;
	using System;

	/// <summary>
	/// SystemTaskColor (dbo.SysTaskColor) of the RecordAbsenceDataClassesDataContext; the members and key the client proxy in 083 shows.
	/// </summary>
	[global::System.Data.Linq.Mapping.TableAttribute(Name="dbo.SysTaskColor")]
	public partial class SystemTaskColor : INotifyPropertyChanging, INotifyPropertyChanged
	{

		/// <summary>
		/// One shared argument with an empty property name serves every changing notice, so the
		/// notice says a change is coming but not which property, and no argument object is created
		/// per change.
		/// </summary>
		private static PropertyChangingEventArgs emptyChangingEventArgs = new PropertyChangingEventArgs(String.Empty);

		private int _ColorID;

		private string _ColorName;

		public SystemTaskColor()
		{
		}

		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_ColorID", DbType="Int NOT NULL", IsPrimaryKey=true)]
		public int ColorID
		{
			get
			{
				return this._ColorID;
			}
			set
			{
				if ((this._ColorID != value))
				{
					this.SendPropertyChanging();
					this._ColorID = value;
					this.SendPropertyChanged("ColorID");
				}
			}
		}

		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_ColorName", DbType="NVarChar(50) NOT NULL", CanBeNull=false)]
		public string ColorName
		{
			get
			{
				return this._ColorName;
			}
			set
			{
				if ((this._ColorName != value))
				{
					this.SendPropertyChanging();
					this._ColorName = value;
					this.SendPropertyChanged("ColorName");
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
