/*
 * Maps rows of the dbo.StandardFilter1 table through LINQ to SQL attributes onto four properties,
 * keyed by the pair RefType and RefId. Every setter compares the new value with the stored one
 * and, only when they differ, raises PropertyChanging before storing it and PropertyChanged after.
 * ToString shows RefText so a list of these rows can be displayed by their text.
 */
#pragma warning disable 1591

namespace WorkBook.Server.Services.DashBoard
{
	using System.Data.Linq;
	using System.Data.Linq.Mapping;
	using System.Data;
	using System.Linq.Expressions;
	using System.ComponentModel;
	using System;

	[global::System.Data.Linq.Mapping.TableAttribute(Name="dbo.StandardFilter1")]
	public class StandardFilter1 : INotifyPropertyChanging, INotifyPropertyChanged
	{
		
		/// <summary>
		/// One shared instance serves every PropertyChanging raise, because the changing
		/// notification here never names the property.
		/// </summary>
		private static PropertyChangingEventArgs emptyChangingEventArgs = new PropertyChangingEventArgs(String.Empty);
		
		private int _RefType;
		
		private int _RefId;
		
		private string _RefText;
		
		private string _RefCode;

        #region Overrides
        public override string ToString()
        {
            // RefText may be null, which the nullable NVarChar column allows, so a row with
            // no text is displayed as an empty string.
            return RefText ?? String.Empty;
        }
        #endregion
		public StandardFilter1()
		{
		}
		
		/// <summary>
		/// Both RefType and RefId carry IsPrimaryKey, so a row is identified by the pair: (1, 5)
		/// and (2, 5) are different rows.
		/// </summary>
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_RefType", DbType="Int NOT NULL", IsPrimaryKey=true)]
		public int RefType
		{
			get
			{
				return this._RefType;
			}
			set
			{
				// Assigning the value already held, such as 5 onto 5, raises neither event and
				// leaves the object unchanged.
				if ((this._RefType != value))
				{
					this.SendPropertyChanging();
					this._RefType = value;
					this.SendPropertyChanged("RefType");
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_RefId", DbType="Int NOT NULL", IsPrimaryKey=true)]
		public int RefId
		{
			get
			{
				return this._RefId;
			}
			set
			{
				if ((this._RefId != value))
				{
					this.SendPropertyChanging();
					this._RefId = value;
					this.SendPropertyChanged("RefId");
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_RefText", DbType="NVarChar(1266)")]
		public string RefText
		{
			get
			{
				return this._RefText;
			}
			set
			{
				// String inequality compares contents, so assigning equal text held in a different
				// string instance raises nothing.
				if ((this._RefText != value))
				{
					this.SendPropertyChanging();
					this._RefText = value;
					this.SendPropertyChanged("RefText");
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_RefCode", DbType="nvarchar(23)")]
		public string RefCode
		{
			get
			{
				return this._RefCode;
			}
			set
			{
				if ((this._RefCode != value))
				{
					this.SendPropertyChanging();
					this._RefCode = value;
					this.SendPropertyChanged("RefCode");
				}
			}
		}
		
		public event PropertyChangingEventHandler PropertyChanging;
		
		public event PropertyChangedEventHandler PropertyChanged;

        /// <summary>
        /// Runs before the field is overwritten, so subscribers still see the old value when it
        /// fires.
        /// </summary>
        protected virtual void SendPropertyChanging()
		{
			if ((this.PropertyChanging != null))
			{
				this.PropertyChanging(this, emptyChangingEventArgs);
			}
		}
		
		/// <summary>
		/// A fresh args object carrying the property name is built only when a handler is attached.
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
