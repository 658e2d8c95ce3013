/*
 * Maps mail import settings onto table Ress, as named by the class Alias, and accepts POST on
 * /mail/import/setting. The server, user, password and folder columns sit beside a type, an
 * action, a duplicate flag and a failed login counter.
 */
using ServiceStack;
using ServiceStack.DataAnnotations;
using System.Runtime.Serialization;
using WorkBook.Shared.ServiceModel.Attributes;
using WorkBook.Shared.ServiceModel.DTO.Core.Helpers;

namespace WorkBook.Shared.ServiceModel.DTO.MailCalendar
{
	[Alias("Ress"), Route("/mail/import/setting", "POST") ]
	public class MailImportSettings
	{		
		[PrimaryKey, AutoIncrement, Alias("RessID")]
		public int Id { get; set; }		
		[ForeignKeyInformation(typeof(wbEnum), nameof(wbEnum.HeaderId), "", wbEnumHeader.MailImportType), Alias("RessTypeID")]
		public short TypeId { get; set; }		
		[Alias("RessAktiv")]
        public bool Active { get; set; }		
		[Alias("EmailImportServer")]
		public string Server { get; set; }
		[Alias("EmailImportUser")]
        public string Base64Username { get; set; }
		/// <summary>
		/// IgnoreDataMember makes ServiceStack serializers skip this value. Clients see only the
		/// masked Password.
		/// </summary>
		[Alias("EmailImportPassword"), IgnoreDataMember]
		public string Base64Password { get; set; }
		/// <summary>
		/// Any non-empty Base64Password yields "*******", while null or empty yields "". [Ignore]
		/// keeps this property out of OrmLite columns.
		/// </summary>
		[Ignore]
		public string Password => !string.IsNullOrEmpty(Base64Password) ? "*******" : "";
		[Alias("EmailPublicImportFolder")]
		public string PublicSourceFolder { get; set; }
		[Alias("EmailImportFolder")]
		public string SourceFolder { get; set; }
		[Alias("EmailImportActionDestination")]
		public string DestinationFolder { get; set; }
		[Alias("EmailImportAllowDuplicate")]
		public bool AllowDuplicate { get; set; }
		/// <summary>
		/// EmailImportAction and EmailImportFailedLoginAttemptCount are not serialized. With no
		/// Alias, their columns take the property names.
		/// </summary>
		[ForeignKeyInformation(typeof(wbEnum), nameof(wbEnum.HeaderId), "", wbEnumHeader.MailImportAction), IgnoreDataMember]
		public int? EmailImportAction { get; set; }
		[IgnoreDataMember]
		public int EmailImportFailedLoginAttemptCount { get; set; }
	}
}
