#pragma warning disable 1591

namespace WorkBook.Server.Services.JobBook
{
	using System.Data.Linq;
	using System.Data.Linq.Mapping;
	using System.Data;
	using System.Linq.Expressions;
	using System.ComponentModel;
	using System;

	[global::System.Data.Linq.Mapping.TableAttribute(Name="dbo.SysTeam")]
	public partial class SysTeam : INotifyPropertyChanging, INotifyPropertyChanged
	{
		
		private static PropertyChangingEventArgs emptyChangingEventArgs = new PropertyChangingEventArgs(String.Empty);

		private int _TeamID;

		private string _TeamNavn;

		private System.Nullable<int> _TeamLeaderID;

		private bool _TeamStandardFlg;

		private bool _AllRessFlg;

		private System.Nullable<int> _ExternalNum;

		private string _ExternalCd;

    #region Extensibility Method Definitions

    partial void OnLoaded();
    partial void OnValidate(System.Data.Linq.ChangeAction action);
		partial void OnCreated();
		partial void OnTeamIDChanging(int value);
    partial void OnTeamIDChanged();
    partial void OnTeamNavnChanging(string value);
    partial void OnTeamNavnChanged();
    partial void OnTeamLeaderIDChanging(System.Nullable<int> value);
    partial void OnTeamLeaderIDChanged();
    partial void OnTeamStandardFlgChanging(bool value);
    partial void OnTeamStandardFlgChanged();
    partial void OnAllRessFlgChanging(bool value);
    partial void OnAllRessFlgChanged();
    partial void OnExternalNumChanging(System.Nullable<int> value);
    partial void OnExternalNumChanged();
    partial void OnExternalCdChanging(string value);
    partial void OnExternalCdChanged();
    #endregion
		
		public SysTeam()
		{
			OnCreated();
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_TeamID", DbType="Int NOT NULL", IsPrimaryKey=true)]
		public int TeamID
		{
			get
			{
				return this._TeamID;
			}
			set
			{
				if ((this._TeamID != value))
				{
          this.OnTeamIDChanging(value);
          this.SendPropertyChanging();
					this._TeamID = value;
          this.SendPropertyChanged("TeamID");
          this.OnTeamIDChanged();
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_TeamNavn", DbType="nvarchar(250) NOT NULL", CanBeNull=false)]
		public string TeamNavn
		{
			get
			{
				return this._TeamNavn;
			}
			set
			{
				if ((this._TeamNavn != value))
				{
          this.OnTeamNavnChanging(value);
          this.SendPropertyChanging();
					this._TeamNavn = value;
          this.SendPropertyChanged("TeamNavn");
          this.OnTeamNavnChanged();
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_TeamLeaderID", DbType="Int")]
		public System.Nullable<int> TeamLeaderID
		{
			get
			{
				return this._TeamLeaderID;
			}
			set
			{
				if ((this._TeamLeaderID != value))
				{
          this.OnTeamLeaderIDChanging(value);
          this.SendPropertyChanging();
					this._TeamLeaderID = value;
          this.SendPropertyChanged("TeamLeaderID");
          this.OnTeamLeaderIDChanged();
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_TeamStandardFlg", DbType="Bit NOT NULL")]
		public bool TeamStandardFlg
		{
			get
			{
				return this._TeamStandardFlg;
			}
			set
			{
				if ((this._TeamStandardFlg != value))
				{
          this.OnTeamStandardFlgChanging(value);
          this.SendPropertyChanging();
					this._TeamStandardFlg = value;
          this.SendPropertyChanged("TeamStandardFlg");
          this.OnTeamStandardFlgChanged();
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_AllRessFlg", DbType="Bit NOT NULL")]
		public bool AllRessFlg
		{
			get
			{
				return this._AllRessFlg;
			}
			set
			{
				if ((this._AllRessFlg != value))
				{
          this.OnAllRessFlgChanging(value);
          this.SendPropertyChanging();
					this._AllRessFlg = value;
          this.SendPropertyChanged("AllRessFlg");
          this.OnAllRessFlgChanged();
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_ExternalNum", DbType="Int")]
		public System.Nullable<int> ExternalNum
		{
			get
			{
				return this._ExternalNum;
			}
			set
			{
				if ((this._ExternalNum != value))
				{
          this.OnExternalNumChanging(value);
          this.SendPropertyChanging();
					this._ExternalNum = value;
          this.SendPropertyChanged("ExternalNum");
          this.OnExternalNumChanged();
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_ExternalCd", DbType="NVarChar(200)")]
		public string ExternalCd
		{
			get
			{
				return this._ExternalCd;
			}
			set
			{
				if ((this._ExternalCd != value))
				{
          this.OnExternalCdChanging(value);
          this.SendPropertyChanging();
					this._ExternalCd = value;
          this.SendPropertyChanged("ExternalCd");
          this.OnExternalCdChanged();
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

    public override string ToString()
    {
        return this.TeamNavn.ToString();
    }
	}

}
#pragma warning restore 1591
