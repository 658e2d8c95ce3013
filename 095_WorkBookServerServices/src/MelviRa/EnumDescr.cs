/*
 * Maps rows of dbo.EnumDescr for LINQ to SQL, each pairing EnumHdrId and EnumVal with a
 * description text of up to 500 characters. Setters change a field only when the new value
 * differs, wrapping the store in the Changing hook, PropertyChanging, PropertyChanged and the
 * Changed hook, in that order. The partial hooks give another part of the class a place to
 * validate or react without editing the setters.
 */
using System;
using System.ComponentModel;
using System.Data.Linq;
using System.Data.Linq.Mapping;

namespace WorkBook.Server.Services.MelviRa
{
	[global::System.Data.Linq.Mapping.TableAttribute(Name="dbo.EnumDescr")]
	public partial class EnumDescr : INotifyPropertyChanging, INotifyPropertyChanged
	{

		private static PropertyChangingEventArgs emptyChangingEventArgs = new PropertyChangingEventArgs(String.Empty);

		private int _EnumHdrId;

		private int _EnumVal;

		private string _EnumDescr1;

    #region Extensibility Method Definitions
    partial void OnCreated();
    partial void OnEnumHdrIdChanging(int value);
    partial void OnEnumHdrIdChanged();
    partial void OnEnumValChanging(int value);
    partial void OnEnumValChanged();
    partial void OnEnumDescr1Changing(string value);
    partial void OnEnumDescr1Changed();
    #endregion

		public EnumDescr()
		{
			this.OnCreated();
		}

		/// <summary>
		/// EnumHdrId is a plain column and not part of the key, so changing it does not change
		/// which row the object stands for.
		/// </summary>
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_EnumHdrId", DbType="Int NOT NULL")]
		public int EnumHdrId
		{
			get
			{
				return this._EnumHdrId;
			}
			set
			{
				if ((this._EnumHdrId != value))
				{
					this.OnEnumHdrIdChanging(value);
					this.SendPropertyChanging();
					this._EnumHdrId = value;
					this.SendPropertyChanged("EnumHdrId");
					this.OnEnumHdrIdChanged();
				}
			}
		}

		/// <summary>
		/// EnumVal alone is the primary key, so LINQ to SQL tells rows apart by this value only.
		/// </summary>
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_EnumVal", DbType="Int NOT NULL", IsPrimaryKey=true)]
		public int EnumVal
		{
			get
			{
				return this._EnumVal;
			}
			set
			{
				if ((this._EnumVal != value))
				{
					this.OnEnumValChanging(value);
					this.SendPropertyChanging();
					this._EnumVal = value;
					this.SendPropertyChanged("EnumVal");
					this.OnEnumValChanged();
				}
			}
		}

		/// <summary>
		/// The column is named EnumDescr, but a C# member may not share its class's name, so the
		/// property is EnumDescr1 and Name maps it back to the column.
		/// </summary>
		[global::System.Data.Linq.Mapping.ColumnAttribute(Name="EnumDescr", Storage="_EnumDescr1", DbType="NVarChar(500) NOT NULL", CanBeNull=false)]
		public string EnumDescr1
		{
			get
			{
				return this._EnumDescr1;
			}
			set
			{
				if ((this._EnumDescr1 != value))
				{
					this.OnEnumDescr1Changing(value);
					this.SendPropertyChanging();
					this._EnumDescr1 = value;
					this.SendPropertyChanged("EnumDescr1");
					this.OnEnumDescr1Changed();
				}
			}
		}

		public event PropertyChangingEventHandler PropertyChanging;

		public event PropertyChangedEventHandler PropertyChanged;

		/// <summary>
		/// Uses the shared empty-name arguments, so listeners get no property name before a change.
		/// </summary>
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
