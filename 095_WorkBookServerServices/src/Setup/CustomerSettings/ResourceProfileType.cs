/*
 * Maps the rows of a two-column result onto change-tracked objects for LINQ to SQL. Each object
 * holds an integer key read from column EnumVal and a required text read from EnumDesc, exposed
 * under different property names. Each setter does nothing when the new value equals the stored
 * one. Otherwise it raises PropertyChanging, stores the value, then raises PropertyChanged.
 */
namespace WorkBook.Server.Services.Setup.CustomerSettings {
	using System.Data.Linq;
	using System.Data.Linq.Mapping;
	using System;
	using System.Linq.Expressions;
	using System.ComponentModel;

	[global::System.Data.Linq.Mapping.TableAttribute(Name="")]
	public class ResourceProfileType : INotifyPropertyChanging, INotifyPropertyChanged
	{
		private static PropertyChangingEventArgs emptyChangingEventArgs = new PropertyChangingEventArgs(string.Empty);
		
		private int _EnumVal;
		
		private string _EnumDesc;
		
		public ResourceProfileType()
		{
		}
		
		/// <summary>
		/// The property is named ResTypeId but the column is EnumVal. LINQ queries and the
		/// PropertyChanged name use ResTypeId, while the SQL sent to the database uses EnumVal.
		/// </summary>
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_EnumVal", Name="EnumVal", DbType="Int NOT NULL", IsPrimaryKey=true)]
		public int ResTypeId
		{
			get
			{
				return this._EnumVal;
			}
			set
			{
				if ((this._EnumVal != value))
				{
					this.SendPropertyChanging();
					this._EnumVal = value;
					this.SendPropertyChanged("ResTypeId");
				}
			}
		}
		
		/// <summary>
		/// CanBeNull=false marks the column as not accepting null. The string comparison in the
		/// setter is by value, so assigning an equal string raises no events.
		/// </summary>
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_EnumDesc", Name="EnumDesc", DbType="NVarChar(500) NOT NULL", CanBeNull=false)]
		public string ResType
		{
			get
			{
				return this._EnumDesc;
			}
			set
			{
				if ((this._EnumDesc != value))
				{
					this.SendPropertyChanging();
					this._EnumDesc = value;
					this.SendPropertyChanged("ResType");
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
