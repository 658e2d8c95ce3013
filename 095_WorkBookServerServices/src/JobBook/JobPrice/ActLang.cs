/*
 * Maps rows of dbo.ActLang to objects that a LINQ to SQL DataContext can query and track. Each row
 * holds one text per pair of Aid and LCID. Each setter ignores a value equal to the stored one.
 * Otherwise it calls a partial hook with the new value, raises PropertyChanging, stores the value,
 * raises PropertyChanged with the property name, and then calls a second hook.
 */
namespace WorkBook.Server.Services.JobBook.JobPrice {
	using System.Data.Linq;
	using System.Data.Linq.Mapping;
	using System.Data;
	using System.Linq.Expressions;
	using System.ComponentModel;
	using System;

	[global::System.Data.Linq.Mapping.TableAttribute(Name="dbo.ActLang")]
	public partial class ActLang : INotifyPropertyChanging, INotifyPropertyChanged
	{
		
		/// <summary>
		/// One shared args object with an empty property name serves every PropertyChanging raise,
		/// so no allocation is made per change. Listeners learn only that some property on this
		/// object is about to change.
		/// </summary>
		private static PropertyChangingEventArgs emptyChangingEventArgs = new PropertyChangingEventArgs(String.Empty);
		
		private int _Aid;
		
		private int _LCID;
		
		private string _ActTxt;

		#region Extensibility Method Definitions
		/// <summary>
		/// Hook points for another part of this partial class. If no part implements them, the
		/// calls to them do nothing.
		/// </summary>
		partial void OnCreated();
		partial void OnAidChanging(int value);
		partial void OnAidChanged();
		partial void OnLCIDChanging(int value);
		partial void OnLCIDChanged();
		partial void OnActTxtChanging(string value);
		partial void OnActTxtChanged();
		#endregion		

		public ActLang()
		{
			OnCreated();
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_Aid", DbType="Int NOT NULL", IsPrimaryKey=true)]
		public int Aid
		{
			get
			{
				return this._Aid;
			}
			set
			{
				if ((this._Aid != value))
				{
					this.OnAidChanging(value);
					this.SendPropertyChanging();
					this._Aid = value;
					this.SendPropertyChanged("Aid");
					this.OnAidChanged();
				}
			}
		}
		
		/// <summary>
		/// Aid and LCID are both marked as key, so the pair forms the identity: the same Aid may
		/// appear once per LCID.
		/// </summary>
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_LCID", DbType="Int NOT NULL", IsPrimaryKey=true)]
		public int LCID
		{
			get
			{
				return this._LCID;
			}
			set
			{
				if ((this._LCID != value))
				{
					this.OnLCIDChanging(value);
					this.SendPropertyChanging();
					this._LCID = value;
					this.SendPropertyChanged("LCID");
					this.OnLCIDChanged();
				}
			}
		}
		
		/// <summary>
		/// Without NOT NULL the column allows null. The setter does not check the 2000-character
		/// limit. Its != compares strings by value, so assigning an equal string raises no events.
		/// </summary>
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_ActTxt", DbType="nvarchar(2000)")]
		public string ActTxt
		{
			get
			{
				return this._ActTxt;
			}
			set
			{
				if ((this._ActTxt != value))
				{
					this.OnActTxtChanging(value);
					this.SendPropertyChanging();
					this._ActTxt = value;
					this.SendPropertyChanged("ActTxt");
					this.OnActTxtChanged();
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
