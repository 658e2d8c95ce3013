#pragma warning disable 1591

namespace WorkBook.Server.Services.LinqLogging
{
	using System.Data.Linq;
	using System.Data.Linq.Mapping;
	using System.Collections.Generic;
	using System.Linq.Expressions;
	using System.ComponentModel;
	using System;

	[global::System.Data.Linq.Mapping.TableAttribute(Name="")]
	public partial class LinqLog : INotifyPropertyChanging, INotifyPropertyChanged
	{
		
		private static PropertyChangingEventArgs emptyChangingEventArgs = new PropertyChangingEventArgs(String.Empty);
		
		private System.DateTime _TimeStamp;
		
		private string _Text;
		
		private int _UserId;
		
		private string _Property1;
		
		private string _OrgText;

		private System.ComponentModel.PropertyChangingEventHandler propertyChangingHandler;

		private System.ComponentModel.PropertyChangedEventHandler propertyChangedHandler;
		
    #region Extensibility Method Definitions
    partial void OnCreated();
    partial void OnTimeStampChanging(System.DateTime value);
    partial void OnTimeStampChanged();
    partial void OnTextChanging(string value);
    partial void OnTextChanged();
    partial void OnUserIdChanging(int value);
    partial void OnUserIdChanged();
    partial void OnProperty1Changing(string value);
    partial void OnProperty1Changed();
    partial void OnOrgTextChanging(string value);
    partial void OnOrgTextChanged();
    #endregion
		
		public LinqLog()
		{
			OnCreated();
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_TimeStamp", IsPrimaryKey=true)]
		public System.DateTime TimeStamp
		{
			get
			{
				return this._TimeStamp;
			}
			set
			{
				if ((this._TimeStamp != value))
				{
					this.OnTimeStampChanging(value);
					this.SendPropertyChanging();
					this._TimeStamp = value;
					this.SendPropertyChanged("TimeStamp");
					this.OnTimeStampChanged();
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_Text", CanBeNull=false)]
		public string Text
		{
			get
			{
				return this._Text;
			}
			set
			{
				if ((this._Text != value))
				{
					this.OnTextChanging(value);
					this.SendPropertyChanging();
					this._Text = value;
					this.SendPropertyChanged("Text");
					this.OnTextChanged();
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_UserId")]
		public int UserId
		{
			get
			{
				return this._UserId;
			}
			set
			{
				if ((this._UserId != value))
				{
					this.OnUserIdChanging(value);
					this.SendPropertyChanging();
					this._UserId = value;
					this.SendPropertyChanged("UserId");
					this.OnUserIdChanged();
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_Property1", CanBeNull=false)]
		public string Property1
		{
			get
			{
				return this._Property1;
			}
			set
			{
				if ((this._Property1 != value))
				{
					this.OnProperty1Changing(value);
					this.SendPropertyChanging();
					this._Property1 = value;
					this.SendPropertyChanged("Property1");
					this.OnProperty1Changed();
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Name="", Storage="_OrgText", CanBeNull=false)]
		public string OrgText
		{
			get
			{
				return this._OrgText;
			}
			set
			{
				if ((this._OrgText != value))
				{
					this.OnOrgTextChanging(value);
					this.SendPropertyChanging();
					this._OrgText = value;
					this.SendPropertyChanged("OrgText");
					this.OnOrgTextChanged();
				}
			}
		}
		
		public event PropertyChangingEventHandler PropertyChanging
		{
			add
			{
                System.ComponentModel.PropertyChangingEventHandler current = propertyChangingHandler;
                System.ComponentModel.PropertyChangingEventHandler previous;
                do 
                {
                    previous = current;
                    System.ComponentModel.PropertyChangingEventHandler updated = (System.ComponentModel.PropertyChangingEventHandler) System.Delegate.Combine(previous, value);
                    current = System.Threading.Interlocked.CompareExchange(ref propertyChangingHandler, updated, previous);
                }
                while ((object)current != (object)previous);
			}
			remove
			{
                System.ComponentModel.PropertyChangingEventHandler current = propertyChangingHandler;
                System.ComponentModel.PropertyChangingEventHandler previous;
                do 
                {
                    previous = current;
                    System.ComponentModel.PropertyChangingEventHandler updated = (System.ComponentModel.PropertyChangingEventHandler) System.Delegate.Remove(previous, value);
                    current = System.Threading.Interlocked.CompareExchange(ref propertyChangingHandler, updated, previous);
                }
                while ((object)current != (object)previous);
			}
		}
		
		public event PropertyChangedEventHandler PropertyChanged
		{
			add
			{
                System.ComponentModel.PropertyChangedEventHandler current = propertyChangedHandler;
                System.ComponentModel.PropertyChangedEventHandler previous;
                do 
                {
                    previous = current;
                    System.ComponentModel.PropertyChangedEventHandler updated = (System.ComponentModel.PropertyChangedEventHandler) System.Delegate.Combine(previous, value);
                    current = System.Threading.Interlocked.CompareExchange(ref propertyChangedHandler, updated, previous);
                }
                while ((object)current != (object)previous);
			}
			remove
			{
                System.ComponentModel.PropertyChangedEventHandler current = propertyChangedHandler;
                System.ComponentModel.PropertyChangedEventHandler previous;
                do 
                {
                    previous = current;
                    System.ComponentModel.PropertyChangedEventHandler updated = (System.ComponentModel.PropertyChangedEventHandler) System.Delegate.Remove(previous, value);
                    current = System.Threading.Interlocked.CompareExchange(ref propertyChangedHandler, updated, previous);
                }
                while ((object)current != (object)previous);
			}
		}
		
		protected virtual void SendPropertyChanging()
		{
			if ((this.propertyChangingHandler != null))
			{
				this.propertyChangingHandler(this, emptyChangingEventArgs);
			}
		}
		
		protected virtual void SendPropertyChanged(String propertyName)
		{
			if ((this.propertyChangedHandler != null))
			{
				this.propertyChangedHandler(this, new PropertyChangedEventArgs(propertyName));
			}
		}
	}
}
#pragma warning restore 1591
