/*
 * Thrown when a database connection is resolved without a current request in a debug build.
 */
using System;

namespace WorkBook.RestEngine.Db
{
public class ConnectionResolvedInServiceCtorException : Exception
{
public ConnectionResolvedInServiceCtorException()
{
}
}
}
