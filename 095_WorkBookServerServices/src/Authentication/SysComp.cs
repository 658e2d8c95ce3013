/*
 * Maps one row of the dbo.SysComp table to an object for LINQ to SQL, holding two key strings, an
 * identity number, two login texts and a login image. Each property setter acts only when the new
 * value differs from the stored one: it raises PropertyChanging, stores the value, then raises
 * PropertyChanged with the property's name, so a listener such as a DataContext can see every
 * edit. Warning 1591 about missing XML comments is turned off for the file and restored at its
 * end.
 */
#pragma warning disable 1591

namespace WorkBook.Server.Services.Authentication
{
	using System.Data.Linq;
	using System.Data.Linq.Mapping;
	using System.Data;
	using System.Linq.Expressions;
	using System.ComponentModel;
	using System;

	[global::System.Data.Linq.Mapping.TableAttribute(Name="dbo.SysComp")]
	public class SysComp : INotifyPropertyChanging, INotifyPropertyChanged
	{
		
		/// <summary>
		/// One shared instance with an empty property name serves every PropertyChanging event, so
		/// a listener learns that a change is coming but not which property.
		/// </summary>
		private static PropertyChangingEventArgs emptyChangingEventArgs = new PropertyChangingEventArgs(String.Empty);
		
		private string _SysCompinf;
		
		private string _SysCompset;
		
		private int _RecId;
		
		private string _LoginText;
		
		private Binary _LoginImage;
		
		private string _LoginText2;
		
		public SysComp()
		{
		}
		
		/// <summary>
		/// SysCompinf and SysCompset together form a composite primary key, so a row is found by
		/// the pair, and neither may be null.
		/// </summary>
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_SysCompinf", DbType="nvarchar(250) NOT NULL", CanBeNull=false, IsPrimaryKey=true)]
		public string SysCompinf
		{
			get
			{
				return this._SysCompinf;
			}
			set
			{
				// Assigning the value already held raises no events, so the entity is not reported
				// as changed.
				if ((this._SysCompinf != value))
				{
					this.SendPropertyChanging();
					this._SysCompinf = value;
					this.SendPropertyChanged("SysCompinf");
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_SysCompset", DbType="nvarchar(50) NOT NULL", CanBeNull=false, IsPrimaryKey=true)]
		public string SysCompset
		{
			get
			{
				return this._SysCompset;
			}
			set
			{
				if ((this._SysCompset != value))
				{
					this.SendPropertyChanging();
					this._SysCompset = value;
					this.SendPropertyChanged("SysCompset");
				}
			}
		}
		
		/// <summary>
		/// The database assigns this identity value on insert, and AutoSync.Always reads it back
		/// into RecId after each insert and update.
		/// </summary>
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_RecId", AutoSync=AutoSync.Always, DbType="Int NOT NULL IDENTITY", IsDbGenerated=true)]
		public int RecId
		{
			get
			{
				return this._RecId;
			}
			set
			{
				if ((this._RecId != value))
				{
					this.SendPropertyChanging();
					this._RecId = value;
					this.SendPropertyChanged("RecId");
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_LoginText", DbType="NVarChar(250)")]
		public string LoginText
		{
			get
			{
				return this._LoginText;
			}
			set
			{
				if ((this._LoginText != value))
				{
					this.SendPropertyChanging();
					this._LoginText = value;
					this.SendPropertyChanged("LoginText");
				}
			}
		}
		
		/// <summary>
		/// UpdateCheck.Never leaves the image out of the concurrency comparison made when a row is
		/// updated.
		/// </summary>
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_LoginImage", DbType="Image", CanBeNull=true, UpdateCheck=UpdateCheck.Never)]
		public Binary LoginImage
		{
			get
			{
				return this._LoginImage;
			}
			set
			{
				if ((this._LoginImage != value))
				{
					this.SendPropertyChanging();
					this._LoginImage = value;
					this.SendPropertyChanged("LoginImage");
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_LoginText2", DbType="NVARCHAR(MAX)")]
		public string LoginText2
		{
			get
			{
				return this._LoginText2;
			}
			set
			{
				if ((this._LoginText2 != value))
				{
					this.SendPropertyChanging();
					this._LoginText2 = value;
					this.SendPropertyChanged("LoginText2");
				}
			}
		}
		
		public event PropertyChangingEventHandler PropertyChanging;
		
		public event PropertyChangedEventHandler PropertyChanged;
		
		/// <summary>
		/// This runs before the field is overwritten, so a listener can record the old value first.
		/// </summary>
		protected virtual void SendPropertyChanging()
		{
			if ((this.PropertyChanging != null))
			{
				this.PropertyChanging(this, emptyChangingEventArgs);
			}
		}
		
		/// <summary>
		/// A new argument object is built on each call because it carries the changed property's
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
#pragma warning restore 1591
