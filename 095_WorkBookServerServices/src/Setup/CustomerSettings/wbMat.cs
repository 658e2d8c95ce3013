/*
 * Maps rows of dbo.wbMat to LINQ to SQL objects with an id, a type code, an optional index, a
 * description, an active flag and an optional sale amount. The class has no associations. Each
 * setter just compares the values, raises PropertyChanging, stores the field and raises
 * PropertyChanged with the property name. ToString returns the description.
 */
namespace WorkBook.Server.Services.Setup.CustomerSettings
{
	using System.Data.Linq;
	using System.Data.Linq.Mapping;
	using System.Data;
	using System.Linq.Expressions;
	using System.ComponentModel;
	using System;

	[Table(Name="dbo.wbMat")]
	public class wbMat : INotifyPropertyChanging, INotifyPropertyChanged
	{
		/// <summary>
		/// Returns an empty string when MatDescription is null, which the nvarchar(200)
		/// column without NOT NULL allows.
		/// </summary>
		public override string ToString()
		{
			return MatDescription ?? String.Empty;
		}
		/// <summary>
		/// A single shared instance with an empty name, so raising a changing event allocates
		/// nothing.
		/// </summary>
		private static PropertyChangingEventArgs emptyChangingEventArgs = new PropertyChangingEventArgs(String.Empty);
		
		private int _MatID;
		
		private short _MatType;
		
		private System.Nullable<int> _IndexNo;
		
		private string _MatDescription;
		
		private bool _Active;
		
		private System.Nullable<decimal> _Sale;
		
		public wbMat()
		{
		}
		
		/// <summary>
		/// This primary key has no IsDbGenerated, so the value set here is the one inserted.
		/// </summary>
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_MatID", DbType="Int NOT NULL", IsPrimaryKey=true)]
		public int MatID
		{
			get
			{
				return this._MatID;
			}
			set
			{
				if ((this._MatID != value))
				{
					this.SendPropertyChanging();
					this._MatID = value;
					this.SendPropertyChanged("MatID");
				}
			}
		}
		
		/// <summary>
		/// A SmallInt column maps to short, whose range is -32768 to 32767.
		/// </summary>
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_MatType", DbType="SmallInt NOT NULL")]
		public short MatType
		{
			get
			{
				return this._MatType;
			}
			set
			{
				if ((this._MatType != value))
				{
					this.SendPropertyChanging();
					this._MatType = value;
					this.SendPropertyChanged("MatType");
				}
			}
		}
		
		/// <summary>
		/// Nullable, so a null here is written as SQL NULL.
		/// </summary>
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_IndexNo", DbType="Int")]
		public System.Nullable<int> IndexNo
		{
			get
			{
				return this._IndexNo;
			}
			set
			{
				if ((this._IndexNo != value))
				{
					this.SendPropertyChanging();
					this._IndexNo = value;
					this.SendPropertyChanged("IndexNo");
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_MatDescription", DbType="nvarchar(200)")]
		public string MatDescription
		{
			get
			{
				return this._MatDescription;
			}
			set
			{
				if ((this._MatDescription != value))
				{
					this.SendPropertyChanging();
					this._MatDescription = value;
					this.SendPropertyChanged("MatDescription");
				}
			}
		}
		
		/// <summary>
		/// Bit NOT NULL, so unlike the nullable columns it always holds true or false. A new object
		/// starts as false.
		/// </summary>
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_Active", DbType="Bit NOT NULL")]
		public bool Active
		{
			get
			{
				return this._Active;
			}
			set
			{
				if ((this._Active != value))
				{
					this.SendPropertyChanging();
					this._Active = value;
					this.SendPropertyChanged("Active");
				}
			}
		}
		
		/// <summary>
		/// A Money column held as a nullable decimal, where null means no amount is stored.
		/// </summary>
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_Sale", DbType="Money")]
		public System.Nullable<decimal> Sale
		{
			get
			{
				return this._Sale;
			}
			set
			{
				if ((this._Sale != value))
				{
					this.SendPropertyChanging();
					this._Sale = value;
					this.SendPropertyChanged("Sale");
				}
			}
		}
		
		public event PropertyChangingEventHandler PropertyChanging;
		
		public event PropertyChangedEventHandler PropertyChanged;
		
		/// <summary>
		/// Checks for subscribers first, because raising an event that has no handlers would
		/// dereference null.
		/// </summary>
		protected virtual void SendPropertyChanging()
		{
			if ((this.PropertyChanging != null))
			{
				this.PropertyChanging(this, emptyChangingEventArgs);
			}
		}
		
		/// <summary>
		/// Allocates new arguments each time because, unlike the changing event, this one names the
		/// property, such as "Sale".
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
