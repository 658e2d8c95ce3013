/*
 * InvalidOperationException subtype with only a parameterless constructor, so it carries the base
 * default message.
 */
using System;

namespace WorkBook.RestEngine.Db;

public class ConnectorResolvedWithoutRequestException : InvalidOperationException
{
    public ConnectorResolvedWithoutRequestException() { }
}
