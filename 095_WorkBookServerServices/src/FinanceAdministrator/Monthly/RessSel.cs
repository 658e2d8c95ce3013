/*
 * Maps rows of dbo.RessSel, which has an int key, a text column and a bit column, to RessSel
 * objects for LINQ to SQL. Each setter ignores assignments of the current value. Otherwise it runs
 * the Changing hook, PropertyChanging, the field assignment, PropertyChanged with the property's
 * name and the Changed hook.
 */
using System.Data.Linq;
using System.Data.Linq.Mapping;
using System.Data;
using System.Linq.Expressions;
using System.ComponentModel;
using System;

namespace WorkBook.Server.Services.FinanceAdministrator.Monthly
{
	[global::System.Data.Linq.Mapping.TableAttribute(Name="dbo.RessSel")]
	public partial class RessSel : INotifyPropertyChanging, INotifyPropertyChanged
	{
		
		private static PropertyChangingEventArgs emptyChangingEventArgs = new PropertyChangingEventArgs(String.Empty);
		
		private int _SelID;
		
		private string _SelNavn;
		
		private bool _AktivFlg;

		#region Extensibility Method Definitions
    partial void OnCreated();
    partial void OnSelIDChanging(int value);
    partial void OnSelIDChanged();
    partial void OnSelNavnChanging(string value);
    partial void OnSelNavnChanged();
    partial void OnAktivFlgChanging(bool value);
    partial void OnAktivFlgChanged();
    #endregion

		public RessSel()
		{
			OnCreated();
		}
		
        /// <summary>
        /// This primary key is supplied in code rather than by the database, so a new RessSel is
        /// inserted with whatever SelID holds, 0 by default. Unlike the Job columns, no UpdateCheck
        /// setting is given here.
        /// </summary>
        [global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_SelID", DbType="Int NOT NULL", IsPrimaryKey=true)]
		public int SelID
		{
			get
			{
				return this._SelID;
			}
			set
			{
				if ((this._SelID != value))
				{
					this.OnSelIDChanging(value);
					this.SendPropertyChanging();
					this._SelID = value;
					this.SendPropertyChanged("SelID");
					this.OnSelIDChanged();
				}
			}
		}
		
		/// <summary>
		/// CanBeNull=false together with NOT NULL declares SelNavn as required text of up to 250
		/// characters.
		/// </summary>
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_SelNavn", DbType="NVarChar(250) NOT NULL", CanBeNull=false)]
		public string SelNavn
		{
			get
			{
				return this._SelNavn;
			}
			set
			{
				if ((this._SelNavn != value))
				{
					this.OnSelNavnChanging(value);
					this.SendPropertyChanging();
					this._SelNavn = value;
					this.SendPropertyChanged("SelNavn");
					this.OnSelNavnChanged();
				}
			}
		}
		
		/// <summary>
		/// Bit NOT NULL maps to a plain bool, so a new object starts as false and the column cannot
		/// hold null.
		/// </summary>
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_AktivFlg", DbType="Bit NOT NULL")]
		public bool AktivFlg
		{
			get
			{
				return this._AktivFlg;
			}
			set
			{
				if ((this._AktivFlg != value))
				{
					this.OnAktivFlgChanging(value);
					this.SendPropertyChanging();
					this._AktivFlg = value;
					this.SendPropertyChanged("AktivFlg");
					this.OnAktivFlgChanged();
				}
			}
		}
		
		public event PropertyChangingEventHandler PropertyChanging;
		
		public event PropertyChangedEventHandler PropertyChanged;
		/// <summary>
		/// Does nothing when no one has subscribed.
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
#pragma warning restore 1591
