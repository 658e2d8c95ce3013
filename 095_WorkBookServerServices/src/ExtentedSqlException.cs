/*
 * Wraps a SqlException so that its message lists the procedure, line, source and SQL error number.
 * Data, StackTrace, Source and HelpLink all read from the wrapped exception, and setting Source or
 * HelpLink changes that exception.
 */
using System;
using System.Collections;
using System.Data.SqlClient;

namespace WorkBook.Server.Services
{
	/// <summary>
	/// Forbedret SQLException.
	/// </summary>
	public class ExtentedSqlException : Exception
	{

        /// <summary>
        /// The base message is null because Message is overridden and builds its text from the
        /// wrapped exception.
        /// </summary>
        public ExtentedSqlException(SqlException innerException) : base(null, innerException) {
            if (innerException == null)
            {
                throw new ArgumentNullException("innerException");
            }
        }

        public override string Message {
            get {
                SqlException sqlEx = InnerException as SqlException;
                // The inner message appears twice, at the start and after "Msg:".
                return string.Format(
                    "{0}\nProc: {1}\nMsg: {2}\nLine: {3}\nSource: {4}\nSQLNumber: {5}",
                    sqlEx.Message, sqlEx.Procedure, sqlEx.Message, sqlEx.LineNumber, sqlEx.Source, sqlEx.Number
                );
            }
        }

        public override IDictionary Data {
            get {
                return InnerException.Data;
            }
        }

        public override string StackTrace {
            get {
                return InnerException.StackTrace;
            }
        }

        public override string Source {
            get {
                return InnerException.Source;
            }
            set {
                InnerException.Source = value;
            }
        }

        public override string HelpLink {
            get {
                return InnerException.HelpLink;
            }
            set {
                InnerException.HelpLink = value;
            }
        }
    }
}
