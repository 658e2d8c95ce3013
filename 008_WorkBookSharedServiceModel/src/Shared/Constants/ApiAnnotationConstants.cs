/*
 * Collects the strings that request DTOs put into their [ApiMember] and [Route] annotations. Base
 * classes hold data types, formats, parameter locations and HTTP verbs, and CoreConstants and
 * RequestParameters regroup those same values under other names and add parameter names. The
 * regrouped members are defined from the base constants, so a value changed in a base class
 * carries to every alias on rebuild. HttpMethods.Head and the parameter names are literals of
 * their own.
 */
namespace WorkBook.Shared.Constants
{
	/// <summary>
	/// Data type names used in [ApiMember(DataType = ...)]: the type names of the OpenAPI description.
	/// </summary>
	public static class AnnotationDataTypes
	{
		public const string String = "string";
		public const string Integer = "integer";
		public const string Boolean = "boolean";
		/// <summary>
		/// Array, IntArray and ArrayInt32 all give "array". The item type is not part of this type
		/// name, so the three produce the same annotation and can be used interchangeably.
		/// </summary>
		public const string Array = "array";
		public const string IntArray = "array";
		public const string ArrayInt32 = "array";
		public const string Object = "object";
	}

	/// <summary>
	/// Formats used in [ApiMember(Format = ...)]: the formats of the OpenAPI description.
	/// </summary>
	public static class AnnotationDataTypeFormat
	{
		/// <summary>
		/// These are the same strings as WebServiceDataTypes.Int32 and DateTime, but defined
		/// separately. Editing one class does not reach the other.
		/// </summary>
		public const string Int32 = "int32";
		public const string DateTime = "date-time";
	}

	/// <summary>
	/// Where a parameter travels, used in [ApiMember(ParameterType = ...)].
	/// </summary>
	public static class ParameterTypeConstants
	{
		public const string Body = "body";
		public const string Path = "path";
		public const string Query = "query";
	}

	/// <summary>
	/// HTTP verbs as used in [Route(..., Verbs = ...)].
	/// </summary>
	public static class VerbConstants
	{
		public const string Get = "GET";
		public const string Post = "POST";
		public const string Put = "PUT";
		public const string Delete = "DELETE";
		public const string Patch = "PATCH";
	}

	/// <summary>
	/// The annotation constants grouped under one name, as some request DTOs refer to them.
	/// </summary>
	public static class CoreConstants
	{
		/// <summary>
		/// The nested classes reuse the outer names, so inside CoreConstants a bare
		/// AnnotationDataTypes means this nested class itself. The Constants. prefix reaches the
		/// namespace's own class instead; without it, each constant would be defined from itself
		/// and the code would not compile.
		/// </summary>
		public static class AnnotationDataTypes
		{
			public const string String = Constants.AnnotationDataTypes.String;
			public const string Integer = Constants.AnnotationDataTypes.Integer;
			public const string Boolean = Constants.AnnotationDataTypes.Boolean;
			public const string Array = Constants.AnnotationDataTypes.Array;
		}

		public static class AnnotationDataTypeFormat
		{
			public const string Int32 = Constants.AnnotationDataTypeFormat.Int32;
		}

		public static class AnnotationParameterTypes
		{
			/// <summary>
			/// Only path and query are offered here. A body parameter takes
			/// ParameterTypeConstants.Body or RequestParameters.Type.Body.
			/// </summary>
			public const string Path = ParameterTypeConstants.Path;
			public const string Query = ParameterTypeConstants.Query;
		}

		public static class HttpMethods
		{
			public const string Get = VerbConstants.Get;
			public const string Post = VerbConstants.Post;
			/// <summary>
			/// HEAD has no member in VerbConstants, so this literal is its only definition.
			/// </summary>
			public const string Head = "HEAD";
		}
	}

	/// <summary>
	/// Parameter names, where the parameter travels (Type) and formats used by the request DTOs'
	/// [ApiMember] annotations.
	/// </summary>
	public static class RequestParameters
	{
		public static class Type
		{
			/// <summary>
			/// Type mixes a parameter's location (query, body, path) with its data type (integer,
			/// boolean, string, array). Both groups are plain strings taken from the base classes,
			/// so the member's name is what tells them apart.
			/// </summary>
			public const string Query = ParameterTypeConstants.Query;
			public const string Body = ParameterTypeConstants.Body;
			public const string Path = ParameterTypeConstants.Path;
			public const string Integer = Constants.AnnotationDataTypes.Integer;
			public const string Boolean = Constants.AnnotationDataTypes.Boolean;
			public const string String = Constants.AnnotationDataTypes.String;
			public const string Array = Constants.AnnotationDataTypes.Array;
		}

		public static class Format
		{
			/// <summary>
			/// Format.Integer is the format "int32", not the type "integer"; the type is
			/// Type.Integer.
			/// </summary>
			public const string Integer = Constants.AnnotationDataTypeFormat.Int32;
			public const string DateTime = Constants.AnnotationDataTypeFormat.DateTime;
		}

		/// <summary>
		/// Each name spells its constant exactly, and the list is kept in alphabetical order. Id is
		/// the same string as WebServiceParameterNames.Id.
		/// </summary>
		public const string AccountManagerResourceId = "AccountManagerResourceId";
		public const string ApprovalResponsibleResourceId = "ApprovalResponsibleResourceId";
		public const string CalculationDate = "CalculationDate";
		public const string CompanyHolidayPeriodId = "CompanyHolidayPeriodId";
		public const string CompanyId = "CompanyId";
		public const string CopyConversationShowInInbox = "CopyConversationShowInInbox";
		public const string CopyEmployeeId = "CopyEmployeeId";
		public const string CustomerId = "CustomerId";
		public const string DayDate = "DayDate";
		public const string DisablePermanently = "DisablePermanently";
		public const string EmployeeHolidayPeriodId = "EmployeeHolidayPeriodId";
		public const string EmployeeId = "EmployeeId";
		public const string EmployeeManagerResourceId = "EmployeeManagerResourceId";
		public const string ExpiryDate = "ExpiryDate";
		public const string FinanceManagerResourceId = "FinanceManagerResourceId";
		public const string GeneralTakeOverResourceId = "GeneralTakeOverResourceId";
		public const string HiddenPeriod = "HiddenPeriod";
		public const string Id = "Id";
		public const string IncludeSystemAdministrators = "IncludeSystemAdministrators";
		public const string JobResponsibleResourceId = "JobResponsibleResourceId";
		public const string MarkDone = "MarkDone";
		public const string MaterialsResponsibleResourceId = "MaterialsResponsibleResourceId";
		public const string NewBizzResponsibleResourceId = "NewBizzResponsibleResourceId";
		public const string PurchaseOrderResponsibleResourceId = "PurchaseOrderResponsibleResourceId";
		public const string ReplaceConversation = "ReplaceConversation";
		public const string ReplaceConversationsDaysBackwards = "ReplaceConversationsDaysBackwards";
		public const string TaskResponsibleResourceId = "TaskResponsibleResourceId";
		public const string VoucherApprovalResourceId = "VoucherApprovalResourceId";
	}
}
