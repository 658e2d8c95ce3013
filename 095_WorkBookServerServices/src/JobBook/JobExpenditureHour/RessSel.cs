/*
 * Maps one row of dbo.RessSel to a trackable LINQ to SQL entity keyed by SelID alone, with two
 * string columns. Each setter skips values equal to the current one. Otherwise it wraps the store
 * in the partial hooks and the two change events, so that a tracking DataContext is told before
 * the old value is replaced.
 */
namespace WorkBook.Server.Services.JobBook.JobExpenditureHour
{
	using System.Data.Linq;
	using System.Data.Linq.Mapping;
	using System.Data;
	using System.Linq.Expressions;
	using System.ComponentModel;
	using System;
	
	
	[global::System.Data.Linq.Mapping.TableAttribute(Name="dbo.RessSel")]
	public partial class RessSel : INotifyPropertyChanging, INotifyPropertyChanged
	{
		
		private static PropertyChangingEventArgs emptyChangingEventArgs = new PropertyChangingEventArgs(String.Empty);
		
		private int _SelID;
		
		private string _SelNavn;
		
		private string _Initial;
		
    #region 可扩展性方法定义
    partial void OnCreated();
    partial void OnSelIDChanging(int value);
    partial void OnSelIDChanged();
    partial void OnSelNavnChanging(string value);
    partial void OnSelNavnChanged();
    partial void OnInitialChanging(string value);
    partial void OnInitialChanged();
    #endregion
		
		public RessSel()
		{
			OnCreated();
		}
		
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
		/// The column is NOT NULL and holds at most 250 characters, but the setter checks neither.
		/// A null or an overlong string is accepted here and refused only by the database when
		/// changes are submitted. Because string != compares content, assigning a different string
		/// object with the same characters fires nothing.
		/// </summary>
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_SelNavn", DbType="nvarchar(250) NOT NULL", CanBeNull=false)]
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
		/// The column holds at most six characters and may be NULL. No length check is made before
		/// the value is stored.
		/// </summary>
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_Initial", DbType="nvarchar(6)")]
		public string Initial
		{
			get
			{
				return this._Initial;
			}
			set
			{
				if ((this._Initial != value))
				{
					this.OnInitialChanging(value);
					this.SendPropertyChanging();
					this._Initial = value;
					this.SendPropertyChanged("Initial");
					this.OnInitialChanged();
				}
			}
		}
		
		public event PropertyChangingEventHandler PropertyChanging;
		
		public event PropertyChangedEventHandler PropertyChanged;
		
		/// <summary>
		/// Protected virtual, so a subclass can change how the pre-change notice is sent. With no
		/// subscriber, the call does nothing.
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
