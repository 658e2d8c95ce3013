/*
 * Maps one row of translated account text to four properties, each backed by a private field named
 * in its column attribute. Every setter follows the same order: compare with the stored value,
 * call the Changing hook, raise PropertyChanging, store, raise PropertyChanged with the property
 * name, then call the Changed hook. An equal value skips all of these steps. LINQ to SQL reads the
 * column attributes to fill instances, and its change tracking listens to PropertyChanging so it
 * can keep original values.
 */
using System;
using System.ComponentModel;
using System.Data.Linq;
using System.Data.Linq.Mapping;


namespace WorkBook.Server.Services.FinanceAdministrator.AccountChart
{
	[global::System.Data.Linq.Mapping.TableAttribute(Name="")]
	public partial class AccountTranslation : INotifyPropertyChanging, INotifyPropertyChanged
	{
		
		/// <summary>
		/// One shared instance with an empty property name serves every PropertyChanging
		/// notification, so none is allocated per change and listeners are not told which property
		/// is changing.
		/// </summary>
		private static PropertyChangingEventArgs emptyChangingEventArgs = new PropertyChangingEventArgs(String.Empty);
		
		private int _RecID;
		
		private string _RecText;
		
		private string _RecDesc;
		
		private int _AccId;
		
	#region Extensibility Method Definitions
		/// <summary>
		/// These are hooks another part of this partial class may implement; where none does, the
		/// language drops the calls, so they cost nothing.
		/// </summary>
		partial void OnRecordIdChanging(int value);
		partial void OnRecordIdChanged();
		partial void OnLangNameChanging(string value);
		partial void OnLangNameChanged();
		partial void OnAccDescTranslationChanging(string value);
		partial void OnAccDescTranslationChanged();
		partial void OnAccIdChanging(int value);
		partial void OnAccIdChanged();
	#endregion
		
		#pragma warning disable 0067
    public event PropertyChangingEventHandler PropertyChanging;
		#pragma warning restore 0067
		
		#pragma warning disable 0067
    public event PropertyChangedEventHandler PropertyChanged;
		#pragma warning restore 0067
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Name="RecID", Storage="_RecID", DbType="Int NOT NULL", IsPrimaryKey=true)]
		public int RecordId
		{
			get
			{
				return this._RecID;
			}
			set
			{
				if ((this._RecID != value))
				{
					this.OnRecordIdChanging(value);
					this.SendPropertyChanging();
					this._RecID = value;
					this.SendPropertyChanged("RecordId");
					this.OnRecordIdChanged();
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Name="RecText", Storage="_RecText", CanBeNull=false)]
		public string LangName
		{
			get
			{
				return this._RecText;
			}
			set
			{
				// Strings compare by value here, so assigning text equal to the stored one raises
				// no events and calls no hooks.
				if ((this._RecText != value))
				{
					this.OnLangNameChanging(value);
					this.SendPropertyChanging();
					this._RecText = value;
					this.SendPropertyChanged("LangName");
					this.OnLangNameChanged();
				}
			}
		}
		
		/// <summary>
		/// The database column is EnumDesc while the property is AccDescTranslation, and the
		/// mapping uses the column name.
		/// </summary>
		[global::System.Data.Linq.Mapping.ColumnAttribute(Name="EnumDesc", Storage="_RecDesc", DbType="nvarchar(500) NOT NULL")]
		public string AccDescTranslation
		{
			get
			{
				return this._RecDesc;
			}
			set
			{
				if ((this._RecDesc != value))
				{
					this.OnAccDescTranslationChanging(value);
					this.SendPropertyChanging();
					this._RecDesc = value;
					this.SendPropertyChanged("AccDescTranslation");
					this.OnAccDescTranslationChanged();
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_AccId")]
		public int AccId
		{
			get
			{
				return this._AccId;
			}
			set
			{
				if ((this._AccId != value))
				{
					this.OnAccIdChanging(value);
					this.SendPropertyChanging();
					this._AccId = value;
					this.SendPropertyChanged("AccId");
					this.OnAccIdChanged();
				}
			}
		}
		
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
