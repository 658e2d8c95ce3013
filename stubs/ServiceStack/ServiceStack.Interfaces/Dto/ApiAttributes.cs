// Stand-in for ServiceStack's API documentation attributes (Api, ApiMember, ApiAllowableValues,
// ApiResponse) (no registry serves ServiceStack).
using System;
using System.Net;

namespace ServiceStack {
	/// <summary>Describes a service (request DTO) in the API metadata.</summary>
	[AttributeUsage(AttributeTargets.Class | AttributeTargets.Interface, AllowMultiple = false)]
	public class ApiAttribute : Attribute {
		public ApiAttribute() { }
		public ApiAttribute(string description) { Description = description; }
		public ApiAttribute(string description, int generateBodyParameter) {
			Description = description;
			BodyParameter = generateBodyParameter;
		}

		public string Description { get; set; }
		public string Name { get; set; }
		/// <summary>0 = if required, 1 = always, 2 = never (as the metadata pages read it).</summary>
		public int BodyParameter { get; set; }
		public bool IsRequired { get; set; }
	}

	/// <summary>Describes a property of a DTO in the API metadata.</summary>
	[AttributeUsage(AttributeTargets.Property | AttributeTargets.Field, AllowMultiple = true)]
	public class ApiMemberAttribute : Attribute {
		public ApiMemberAttribute() { }

		public string Name { get; set; }
		/// <summary>Where the value travels: path, query, body, form or header.</summary>
		public string ParameterType { get; set; }
		public string Description { get; set; }
		public string DataType { get; set; }
		public string Format { get; set; }
		public bool IsRequired { get; set; }
		public bool IsOptional { get; set; }
		public bool AllowMultiple { get; set; }
		public string Route { get; set; }
		public string Verb { get; set; }
		public bool ExcludeInSchema { get; set; }
	}

	/// <summary>The values (a list, or a numeric range) a property accepts, for the API metadata.</summary>
	[AttributeUsage(AttributeTargets.Property | AttributeTargets.Field, AllowMultiple = true)]
	public class ApiAllowableValuesAttribute : Attribute {
		public ApiAllowableValuesAttribute() { }
		public ApiAllowableValuesAttribute(string name) { Name = name; }

		public ApiAllowableValuesAttribute(string name, int min, int max) : this(name) {
			Type = "RANGE";
			Min = min;
			Max = max;
		}

		public ApiAllowableValuesAttribute(string name, params string[] values) : this(name) {
			Type = "LIST";
			Values = values;
		}

		public ApiAllowableValuesAttribute(string name, Type enumType) : this(name) {
			if (enumType.IsEnum) {
				Type = "LIST";
				Values = Enum.GetNames(enumType);
			}
		}

		public string Name { get; set; }
		public string Type { get; set; }
		public int? Min { get; set; }
		public int? Max { get; set; }
		public string[] Values { get; set; }
	}

	/// <summary>Documents a response status code (and the type that comes with it) of a service.</summary>
	[AttributeUsage(AttributeTargets.Class | AttributeTargets.Method, AllowMultiple = true)]
	public class ApiResponseAttribute : Attribute {
		public ApiResponseAttribute() { }

		public ApiResponseAttribute(HttpStatusCode statusCode, string description) {
			StatusCode = (int)statusCode;
			Description = description;
		}

		public ApiResponseAttribute(int statusCode, string description) {
			StatusCode = statusCode;
			Description = description;
		}

		public int StatusCode { get; set; }
		public string Description { get; set; }
		public Type ResponseType { get; set; }
		public bool IsDefaultResponse { get; set; }
	}
}
