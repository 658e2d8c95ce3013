namespace WorkBook.Server.DataModel
{
    using System;
    using System.Linq;

    /// <summary>
    /// Reads and writes one kind of DataEntity in a data source (the LinqToSql data handlers implement it). Written from
    /// its implementations and callers: the caller owns a handler and disposes it (LinqToSqlDataAccess).
    /// </summary>
    internal interface IDataHandler<T> : IDisposable
    {
        IQueryable<T> GetData(bool doRefreshDataContext);

        T GetSingleEntity(bool doRefreshDataContext, params object[] key);

        T Update(T modified);

        T Insert(T inserted);

        void Delete(T deleted);
    }
}
