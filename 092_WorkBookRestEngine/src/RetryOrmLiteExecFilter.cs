/*
 * Wraps OrmLite's command execution so that synchronous calls failing with a SQL Server deadlock
 * are run again, up to three attempts in all, on the same connection with the same filter. Any
 * other SqlException, and a third deadlock, reach the caller. The async overloads and
 * SqlExpression hand straight to the base filter with no retry.
 */
using Microsoft.Data.SqlClient;
using ServiceStack;
using ServiceStack.OrmLite;
using ServiceStack.Text;
using System;
using System.Data;
using System.Threading.Tasks;

namespace WorkBook.RestEngine;

public class RetryOrmLiteExecFilter : OrmLiteExecFilter
{
    public override SqlExpression<T> SqlExpression<T>(IDbConnection dbConn)
    {
        return base.SqlExpression<T>(dbConn);
    }

    /// <summary>
    /// Each attempt calls the filter anew, so the command it builds and any side effects it has
    /// happen again. No delay is taken between attempts.
    /// </summary>
    public override void Exec(IDbConnection dbConn, Action<IDbCommand> filter)
    {
        try
        {
            base.Exec(dbConn, filter);
        }
        catch (SqlException se)
        {
            if (se.Number == 1205) // Deadlock
            {
                /* Retry-logic when deadlock is found */
                try
                {
                    base.Exec(dbConn, filter);
                }
                catch (SqlException ssee)
                {
                    // The third attempt has no handler around it, so whatever it throws reaches
                    // the caller unchanged.
                    if (ssee.Number == 1205) // Deadlock
                    {
                        /* Retry-logic when deadlock is found */
                        base.Exec(dbConn, filter);
                    }
                    else
                    {
                        throw;
                    }
                }
            }
            else
            {
                throw;
            }
        }
    }

    /// <summary>
    /// Async calls get no deadlock retry: a SqlException from the returned task passes straight
    /// through.
    /// </summary>
    public override Task Exec(IDbConnection dbConn, Func<IDbCommand, Task> filter)
    {
        return base.Exec(dbConn, filter);
    }

    public override Task<T> Exec<T>(IDbConnection dbConn, Func<IDbCommand, Task<T>> filter)
    {
        return base.Exec(dbConn, filter);
    }

    public override T Exec<T>(IDbConnection dbConn, Func<IDbCommand, T> filter)
    {
        try
        {
            return base.Exec(dbConn, filter);
        }
        catch (SqlException se)
        {
            if (se.Number == 1205) // Deadlock
            {
                /* Retry-logic when deadlock is found */
                try
                {
                    return base.Exec(dbConn, filter);
                }
                catch (SqlException ssee)
                {
                    if (ssee.Number == 1205) // Deadlock
                    {
                        /* Retry-logic when deadlock is found */
                        return base.Exec(dbConn, filter);
                    }
                    
                   throw;
                    
                }
            }
            
            throw;
            
        }
    }
}
