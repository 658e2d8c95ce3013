using System;
using System.Collections;
using Microsoft.Data.SqlClient;

namespace WorkBook.Report.Server
{
	/// <summary>
	/// A SqlException with the procedure, line and number in its message. Written for the build (the
	/// first commit lacks it in this part): the same as the application server's
	/// WorkBook.Server.Services.ExtentedSqlException (095), over Microsoft.Data.SqlClient, which this
	/// part's data access uses.
	/// </summary>
	public class ExtentedSqlException : Exception
	{
		public ExtentedSqlException(SqlException innerException) : base(null, innerException)
		{
			if (innerException == null)
			{
				throw new ArgumentNullException("innerException");
			}
		}

		public override string Message
		{
			get
			{
				SqlException sqlEx = InnerException as SqlException;
				return string.Format(
					"{0}\nProc: {1}\nMsg: {2}\nLine: {3}\nSource: {4}\nSQLNumber: {5}",
					sqlEx.Message, sqlEx.Procedure, sqlEx.Message, sqlEx.LineNumber, sqlEx.Source, sqlEx.Number
				);
			}
		}

		public override IDictionary Data => InnerException.Data;

		public override string StackTrace => InnerException.StackTrace;

		public override string Source
		{
			get => InnerException.Source;
			set => InnerException.Source = value;
		}

		public override string HelpLink
		{
			get => InnerException.HelpLink;
			set => InnerException.HelpLink = value;
		}
	}
}
