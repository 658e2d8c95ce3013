/*
 * Describes the database environment through get-only properties, including whether it is
 * production or the master; its version is a string here, not a Version.
 */
using WorkBook.RestEngine.Configuration;
using WorkBook.Utility;
using WorkBook.Shared.ServiceModel.DTO.Authentication;

using ServiceStack;

namespace WorkBook.RestEngine.Db;

public interface IDbEnvironment
{
    bool IsProduction { get; }
    
    bool IsWbMaster { get; }
    string WorkBookVersion { get; }
    
    string DataSource { get; }
    string DatabaseName { get; }
}
