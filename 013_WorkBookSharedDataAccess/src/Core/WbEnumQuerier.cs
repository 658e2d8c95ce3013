namespace WorkBook.Shared.DataAccess.Core
{
    /// <summary>
    /// Holds the connector only; no queries are defined on this type.
    /// </summary>
    public class WbEnumQuerier : IWbEnumQuerier
    {
        private readonly IDbConnector _dbConnector;

        public WbEnumQuerier(IDbConnector dbConnector)
        {
            _dbConnector = dbConnector;
        }
    }
}
