namespace WorkBook.Server.Services.FinanceAdministrator.Monthly
{
    using System.ComponentModel.DataAnnotations;
    using System.ServiceModel.DomainServices.Hosting;
    using System.ServiceModel.DomainServices.Server;
	
	// The MetadataTypeAttribute identifies ABRBankStatementImportMetadata as the class
	// that carries additional metadata for the ABRBankStatementImport class.
	[MetadataTypeAttribute(typeof(ABRBankStatementImport.ABRBankStatementImportMetadata))]
    public partial class ABRBankStatementImport
    {
        /// <summary>
        /// Without a ColumnAttribute, LINQ to SQL neither loads nor saves these two, so they stay
        /// null unless code sets them.
        /// </summary>
        public string BankName { get; set; }
        public string AccountNo { get; set; }

		// This class allows you to attach custom attributes to properties
		// of the ABRBankStatementImport class.
		internal sealed class ABRBankStatementImportMetadata
		{
			
			// Metadata classes are not meant to be instantiated.
			private ABRBankStatementImportMetadata()
			{
			}
            /// <summary>
            /// Include makes RIA Services send the related Emp to the client along with each
            /// import.
            /// </summary>
            [Include]
            public Emp Emp { get; set; }
		}
	}
}
