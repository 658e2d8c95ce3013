/*
 * Maps a row of dbo.Oauth2User for LINQ to SQL: an account email, a refresh token, and the user
 * settings that point at it. Setters raise change events only on real changes. The callbacks on
 * the Oauth2UserSettings set keep each child's Oauth2User reference and Oauth2UserId on this row.
 */
using System;
using System.ComponentModel;
using System.Data.Linq;
using System.Data.Linq.Mapping;

namespace WorkBook.Agent.Logic.DefaultAgents.CalendarSync
{
	[global::System.Data.Linq.Mapping.TableAttribute(Name="dbo.Oauth2User")]
	public class Oauth2User : INotifyPropertyChanging, INotifyPropertyChanged
	{
		
		/// <summary>
		/// Shared changing args with an empty name, reused for every PropertyChanging call.
		/// </summary>
		private static PropertyChangingEventArgs emptyChangingEventArgs = new PropertyChangingEventArgs(String.Empty);
		
		private int _Id;
		
		private string _AccountEmail;
		
		private string _RefreshToken;
		
		private EntitySet<Oauth2UserSetting> _Oauth2UserSettings;

		public Oauth2User()
		{
			this._Oauth2UserSettings = new EntitySet<Oauth2UserSetting>(new Action<Oauth2UserSetting>(this.attach_Oauth2UserSettings), new Action<Oauth2UserSetting>(this.detach_Oauth2UserSettings));
		}
		
		/// <summary>
		/// Identity key read back after insert. It is 0 until the row is submitted, and a child
		/// linked before then copies that 0 into its Oauth2UserId.
		/// </summary>
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_Id", AutoSync=AutoSync.OnInsert, DbType="Int NOT NULL IDENTITY", IsPrimaryKey=true, IsDbGenerated=true)]
		public int Id
		{
			get
			{
				return this._Id;
			}
			set
			{
				if ((this._Id != value))
				{
					this.SendPropertyChanging();
					this._Id = value;
					this.SendPropertyChanged("Id");
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_AccountEmail", DbType="NVarChar(2048) NOT NULL", CanBeNull=false)]
		public string AccountEmail
		{
			get
			{
				return this._AccountEmail;
			}
			set
			{
				if ((this._AccountEmail != value))
				{
					this.SendPropertyChanging();
					this._AccountEmail = value;
					this.SendPropertyChanged("AccountEmail");
				}
			}
		}
		
		/// <summary>
		/// The setter does not check null or length. Strings compare by content, so storing the
		/// same token again raises no events.
		/// </summary>
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_RefreshToken", DbType="NVarChar(2048) NOT NULL", CanBeNull=false)]
		public string RefreshToken
		{
			get
			{
				return this._RefreshToken;
			}
			set
			{
				if ((this._RefreshToken != value))
				{
					this.SendPropertyChanging();
					this._RefreshToken = value;
					this.SendPropertyChanged("RefreshToken");
				}
			}
		}

		/// <summary>
		/// The children are the user settings whose Oauth2UserId equals this Id; Assign replaces
		/// the contents of the same set instance.
		/// </summary>
		[global::System.Data.Linq.Mapping.AssociationAttribute(Name="Oauth2User_Oauth2UserSetting", Storage="_Oauth2UserSettings", ThisKey="Id", OtherKey="Oauth2UserId")]
		public EntitySet<Oauth2UserSetting> Oauth2UserSettings
		{
			get
			{
				return this._Oauth2UserSettings;
			}
			set
			{
				this._Oauth2UserSettings.Assign(value);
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

		/// <summary>
		/// Raises PropertyChanging on this row, then points the added setting at it, which also
		/// sets that setting's Oauth2UserId.
		/// </summary>
		private void attach_Oauth2UserSettings(Oauth2UserSetting entity)
		{
			this.SendPropertyChanging();
			entity.Oauth2User = this;
		}
		
		/// <summary>
		/// Clears the removed setting's reference and so resets its Oauth2UserId to 0.
		/// </summary>
		private void detach_Oauth2UserSettings(Oauth2UserSetting entity)
		{
			this.SendPropertyChanging();
			entity.Oauth2User = null;
		}
	}
}
