/*
 * Maps rows of dbo.PostCode for LINQ to SQL, where four properties are stored under differently
 * named columns: LandeKode in CountryCd, Postnr in PostCd, ByNavn in City and GadeNavn in Street.
 * PostCodeId is the identity key. Each setter compares first. Only on a real change does it raise
 * PropertyChanging before storing and PropertyChanged after, naming the property rather than the
 * column.
 */
#pragma warning disable 1591

namespace WorkBook.Server.Services.Selvovo.RessourceCreateion
{
	using System.Data.Linq;
	using System.Data.Linq.Mapping;
	using System.Data;
	using System.Linq.Expressions;
	using System.ComponentModel;
	using System;

	[global::System.Data.Linq.Mapping.TableAttribute(Name="dbo.PostCode")]
	public class PostCode : INotifyPropertyChanging, INotifyPropertyChanged
	{
		private static PropertyChangingEventArgs emptyChangingEventArgs = new PropertyChangingEventArgs(String.Empty);
		
		private string _LandeKode;
		
		private string _Postnr;
		
		private string _ByNavn;
		
		private string _GadeNavn;
		
		private int _PostCodeId;
		
		public PostCode()
		{
		}

		
		/// <summary>
		/// The NOT NULL column refuses a null on insert or update, and nvarchar(5) holds at most
		/// five characters.
		/// </summary>
		[global::System.Data.Linq.Mapping.ColumnAttribute(Name="CountryCd", Storage="_LandeKode", DbType="nvarchar(5) NOT NULL", CanBeNull=false)]
		public string LandeKode
		{
			get
			{
				return this._LandeKode;
			}
			set
			{
				if ((this._LandeKode != value))
				{
					this.SendPropertyChanging();
					this._LandeKode = value;
					this.SendPropertyChanged("LandeKode");
				}
			}
		}
		
		/// <summary>
		/// The code is stored as text of up to 50 characters, not as a number, so a code such as
		/// 0800 keeps its leading zero.
		/// </summary>
		[global::System.Data.Linq.Mapping.ColumnAttribute(Name="PostCd", Storage="_Postnr", DbType="NVarChar(50) NOT NULL", CanBeNull=false)]
		public string Postnr
		{
			get
			{
				return this._Postnr;
			}
			set
			{
				if ((this._Postnr != value))
				{
					this.SendPropertyChanging();
					this._Postnr = value;
					this.SendPropertyChanged("Postnr");
				}
			}
		}
		
		/// <summary>
		/// City and street are the only columns here that may hold NULL.
		/// </summary>
		[global::System.Data.Linq.Mapping.ColumnAttribute(Name="City", Storage="_ByNavn", DbType="NVarChar(250)")]
		public string ByNavn
		{
			get
			{
				return this._ByNavn;
			}
			set
			{
				if ((this._ByNavn != value))
				{
					this.SendPropertyChanging();
					this._ByNavn = value;
					this.SendPropertyChanged("ByNavn");
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Name="Street", Storage="_GadeNavn", DbType="NVarChar(255)")]
		public string GadeNavn
		{
			get
			{
				return this._GadeNavn;
			}
			set
			{
				if ((this._GadeNavn != value))
				{
					this.SendPropertyChanging();
					this._GadeNavn = value;
					this.SendPropertyChanged("GadeNavn");
				}
			}
		}
		
		/// <summary>
		/// The database assigns this identity value, so a value set before insert is not written.
		/// AutoSync.OnInsert copies the newly generated number back into _PostCodeId after the
		/// insert.
		/// </summary>
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_PostCodeId", AutoSync=AutoSync.OnInsert, DbType="Int NOT NULL IDENTITY", IsPrimaryKey=true, IsDbGenerated=true)]
		public int PostCodeId
		{
			get
			{
				return this._PostCodeId;
			}
			set
			{
				if ((this._PostCodeId != value))
				{
					this.SendPropertyChanging();
					this._PostCodeId = value;
					this.SendPropertyChanged("PostCodeId");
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
#pragma warning restore 1591
