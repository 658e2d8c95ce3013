// Written for the calendar sync: the dbo.Ress columns the sync reads and writes (import type, user, password,
// server, sync action, last sync, failed logins, time zone offset; the same columns as Table.Ress.cs and 095's
// Setup/CalendarSync Ress) and the two associations its own entities join on (Oauth2UserSettings,
// CalendarSyncSettings) and its employee row (Emp). No file of this part declared a Ress in this namespace.
using System;
using System.Data.Linq;
using System.Data.Linq.Mapping;

namespace WorkBook.Agent.Logic.DefaultAgents.CalendarSync
{
	[Table(Name="dbo.Ress")]
	public class Ress
	{
		private EntitySet<Oauth2UserSetting> _Oauth2UserSettings;

		private EntitySet<CalendarSyncSetting> _CalendarSyncSettings;

		private EntityRef<Emp> _Emp;

		public Ress()
		{
			this._Oauth2UserSettings = new EntitySet<Oauth2UserSetting>(x => x.Ress = this, x => x.Ress = null);
			this._CalendarSyncSettings = new EntitySet<CalendarSyncSetting>(x => x.Ress = this, x => x.Ress = null);
		}

		[Column(AutoSync=AutoSync.OnInsert, DbType="Int NOT NULL IDENTITY", IsPrimaryKey=true, IsDbGenerated=true)]
		public int RessID { get; set; }

		[Column(DbType="NVarChar(255) NOT NULL", CanBeNull=false)]
		public string RessNavn { get; set; }

		[Column(DbType="Bit NOT NULL")]
		public bool RessAktiv { get; set; }

		[Column(DbType="NVarChar(MAX)")]
		public string CalendarImportUser { get; set; }

		[Column(DbType="NVarChar(MAX)")]
		public string CalendarImportPassword { get; set; }

		[Column(DbType="Int")]
		public int? CalendarImportType { get; set; }

		[Column(DbType="Int")]
		public int? CalendarImportSyncAction { get; set; }

		[Column(DbType="NVarChar(MAX)")]
		public string CalenderSyncServerURL { get; set; }

		[Column(DbType="Int")]
		public int? CalendarSyncServerVersion { get; set; }

		[Column(DbType="DateTime")]
		public DateTime? CalendarImportLastSync { get; set; }

		[Column(DbType="NVarChar(MAX)")]
		public string CalendarImportLastSyncKey { get; set; }

		[Column(DbType="Bit NOT NULL")]
		public bool CalenderImportLastSyncSuccessful { get; set; }

		[Column(DbType="Decimal(4,2)")]
		public decimal? CalendarImportTimeZoneOffset { get; set; }

		[Column(DbType="Int NOT NULL")]
		public int CalendarImportFailedLoginAttemptCount { get; set; }

		[Association(Name="Ress_Oauth2UserSetting", Storage="_Oauth2UserSettings", ThisKey="RessID", OtherKey="ResourceId")]
		public EntitySet<Oauth2UserSetting> Oauth2UserSettings
		{
			get { return this._Oauth2UserSettings; }
			set { this._Oauth2UserSettings.Assign(value); }
		}

		/// <summary>The employee row of the resource (EmpId = RessID).</summary>
		[Association(Name="Ress_Emp", Storage="_Emp", ThisKey="RessID", OtherKey="EmpId", IsUnique=true, IsForeignKey=false)]
		public Emp Emp
		{
			get { return this._Emp.Entity; }
			set { this._Emp.Entity = value; }
		}

		[Association(Name="Ress_CalendarSyncSetting", Storage="_CalendarSyncSettings", ThisKey="RessID", OtherKey="ResourceId")]
		public EntitySet<CalendarSyncSetting> CalendarSyncSettings
		{
			get { return this._CalendarSyncSettings; }
			set { this._CalendarSyncSettings.Assign(value); }
		}
	}
}
