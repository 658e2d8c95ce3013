/*
 * Maps rows of the EnumDescr table as a change-tracked entity with one property per column. Each
 * property raises PropertyChanging before a write that changes the value and PropertyChanged after
 * it.
 */
namespace WorkBook.Server.Services.JobBook
{
	using System.ComponentModel;
	using System.ComponentModel.DataAnnotations;
	using System.Data.Linq.Mapping;
	using System;

	/// <summary>
	/// A value of an enum of dbo.EnumDescr as the job book service lists it (the new job's statuses, GetEnumDescrForNewJob),
	/// written from the client's entity of this name (WorkBook.Server.Services.JobBook.EnumDescr), mapped as the
	/// other contexts map dbo.EnumDescr.
	/// </summary>
	[Table(Name="dbo.EnumDescr")]
	public class EnumDescr : INotifyPropertyChanging, INotifyPropertyChanged
	{
		private static PropertyChangingEventArgs emptyChangingEventArgs = new PropertyChangingEventArgs(String.Empty);

		private int _EnumHdrId;

		private int _EnumVal;

		/// <summary>
		/// Backs the EnumDescr column, which is NOT NULL in the database, though the setter does
		/// not check for null.
		/// </summary>
		private string _EnumDescr1;

		[Column(Storage="_EnumHdrId", DbType="Int NOT NULL")]
		public int EnumHdrId
		{
			get { return this._EnumHdrId; }
			set { if ((this._EnumHdrId != value)) { this.SendPropertyChanging(); this._EnumHdrId = value; this.SendPropertyChanged("EnumHdrId"); } }
		}

		/// <summary>
		/// Key marks the entity's identity for the domain service, and IsPrimaryKey does the same
		/// for LINQ to SQL; both use EnumVal alone, without EnumHdrId.
		/// </summary>
		[Key]
		[Column(Storage="_EnumVal", DbType="Int NOT NULL", IsPrimaryKey=true)]
		public int EnumVal
		{
			get { return this._EnumVal; }
			set { if ((this._EnumVal != value)) { this.SendPropertyChanging(); this._EnumVal = value; this.SendPropertyChanged("EnumVal"); } }
		}

		/// <summary>
		/// Name maps the EnumDescr column to EnumDescr1, since C# forbids a member with the same
		/// name as its enclosing class.
		/// </summary>
		[Column(Name="EnumDescr", Storage="_EnumDescr1", DbType="NVarChar(500) NOT NULL", CanBeNull=false)]
		public string EnumDescr1
		{
			get { return this._EnumDescr1; }
			set { if ((this._EnumDescr1 != value)) { this.SendPropertyChanging(); this._EnumDescr1 = value; this.SendPropertyChanged("EnumDescr1"); } }
		}

		public event PropertyChangingEventHandler PropertyChanging;

		public event PropertyChangedEventHandler PropertyChanged;

		protected virtual void SendPropertyChanging()
		{
			if ((this.PropertyChanging != null))
			{
				// One shared args object with an empty name serves every PropertyChanging event.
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
