/*
 * Produces electronic invoice XML by calling the stored procedure xml_invoice, which leaves its
 * result in XmlValues rows under one XML id: a "Filename" row and "Output" lines numbered by
 * LineNo. XmlInvoice generates and saves each invoice in one pass. CreateElectronicInvoices only
 * generates, returning the XML ids and file names. Those ids are then what
 * GetElectronicInvoiceContent, SaveElectronicInvoicesToServer and SaveElectronicInvoicesToZip
 * take, so generation must run first.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Data.Linq;
using System.Data.Linq.Mapping;
using System.Data;
using System.Linq;
using System.ServiceModel.DomainServices.Hosting;
using System.ServiceModel.DomainServices.Server;
using System.Text;

using System.IO;
using WorkBook.StorageProvider.Base;
using WorkBook.Utility.Authentication;
using WorkBook.Server.Services.StorageProvider;

namespace WorkBook.Server.Services.FinanceAdministrator
{


  public partial class InvoiceManagementDomainService
  {
        [Invoke]
        public void XmlInvoice(List<int> invoiceIds)
        {
            // Declared outside the loop and passed by ref, so each call after the first receives
            // the values the previous invoice's call left in them.
            int? tmp_xml_file_no = null;
            string varDocCreationInfo = string.Empty;
            foreach (var invoiceId in invoiceIds)
            {
                DataContext.xml_invoice(CurrentUser.UserID, CurrentUser.CompId, invoiceId, ref varDocCreationInfo, ref tmp_xml_file_no);

                // Deferred query: it is run again at each use below, once for the file name and
                // once for the output lines.
                var query = DataContext.XmlValues.Where(x => x.XML_ID == tmp_xml_file_no);

                // The provider and path are looked up again for every invoice.
                var storeP = StorageProviderDomainService.GetStorageProvider(Convert.ToInt32(GetBasicSetting("736", true)));
                var path = GetBasicSetting("518", true);
                // If the procedure wrote no Filename row, FirstOrDefault returns null and reading
                // VarValue throws a NullReferenceException.
                var filename = Path.Combine(path, query.Where(x => x.VarType == "Filename").FirstOrDefault().VarValue);


                // Any existing file of that name is removed first, so the save below replaces it.
                if (storeP.FileExist(filename).Value)
                {
                    storeP.DeleteFile(filename);
                }

                //Save eDoc
                using (var stream = new MemoryStream())
                {
                    // A StreamWriter given Encoding.UTF8 writes a byte-order mark before the first
                    // line.
                    using (var writer = new StreamWriter(stream, Encoding.UTF8))
                    {
                        foreach (var item in query.Where(x => x.VarType == "Output").OrderBy(x => x.LineNo))
                        {
                            writer.WriteLine(item.VarValue);
                        }
                        // Flush pushes the buffered text into the stream, and the seek rewinds it
                        // so SaveFile reads from the start. The save stays inside the writer's
                        // using because disposing the writer also closes the stream.
                        writer.Flush();
                        stream.Seek(0, SeekOrigin.Begin);

                        Operation<bool> op = storeP.SaveFile(stream, filename, "application/xml");
                        // The exception stops the loop, and files already saved for earlier
                        // invoices remain.
                        if (op.HasError)
                            throw new WorkBookMessageException(op.ErrorMessage);
                    }
                }
            }
        }

        /// <summary>
        /// The electronic invoices of the chosen invoices, made by dbo.xml_invoice as XmlInvoice makes them; their lines
        /// stay in dbo.XmlValue under each XMLId.
        /// </summary>
        [Invoke]
        public List<ElectronicInvoice> CreateElectronicInvoices(IEnumerable<int> invoiceIds)
        {
            var electronicInvoices = new List<ElectronicInvoice>();
            foreach (var invoiceId in invoiceIds)
            {
                // Reset for each invoice, unlike XmlInvoice.
                int? tmp_xml_file_no = null;
                string varDocCreationInfo = string.Empty;
                DataContext.xml_invoice(CurrentUser.UserID, CurrentUser.CompId, invoiceId, ref varDocCreationInfo, ref tmp_xml_file_no);

                var fileName = DataContext.XmlValues.Where(x => x.XML_ID == tmp_xml_file_no && x.VarType == "Filename").Select(x => x.VarValue).FirstOrDefault();
                // XMLId becomes 0 if the procedure left the file number null.
                electronicInvoices.Add(new ElectronicInvoice { InvoiceId = invoiceId, XMLId = tmp_xml_file_no.GetValueOrDefault(), FileName = fileName });
            }
            return electronicInvoices;
        }

        /// <summary>
        /// The content of an electronic invoice: its output lines in order, one a line.
        /// </summary>
        [Invoke]
        public string GetElectronicInvoiceContent(int xmlId)
        {
            var content = new StringBuilder();
            // Lines come in LineNo order, and AppendLine puts a newline after each one, including
            // the last.
            foreach (var item in DataContext.XmlValues.Where(x => x.XML_ID == xmlId && x.VarType == "Output").OrderBy(x => x.LineNo))
            {
                content.AppendLine(item.VarValue);
            }
            return content.ToString();
        }

        /// <summary>
        /// Saves the electronic invoices in the storage provider (basic setting 736) under the path of basic setting 518,
        /// as XmlInvoice saves them.
        /// </summary>
        [Invoke]
        public void SaveElectronicInvoicesToServer(IEnumerable<int> xmlIds)
        {
            var storeP = StorageProviderDomainService.GetStorageProvider(Convert.ToInt32(GetBasicSetting("736", true)));
            var path = GetBasicSetting("518", true);
            foreach (var xmlId in xmlIds)
            {
                var query = DataContext.XmlValues.Where(x => x.XML_ID == xmlId);
                // This throws if no Filename row exists for the id, as in XmlInvoice.
                var filename = Path.Combine(path, query.Where(x => x.VarType == "Filename").FirstOrDefault().VarValue);

                if (storeP.FileExist(filename).Value)
                {
                    storeP.DeleteFile(filename);
                }

                // GetBytes adds no byte-order mark, so these bytes differ from the file XmlInvoice
                // writes by that preamble.
                using (var stream = new MemoryStream(Encoding.UTF8.GetBytes(GetElectronicInvoiceContent(xmlId))))
                {
                    Operation<bool> op = storeP.SaveFile(stream, filename, "application/xml");
                    if (op.HasError)
                        throw new WorkBookMessageException(op.ErrorMessage);
                }
            }
        }

        /// <summary>
        /// The electronic invoices in one zip archive (each under its file name) saved in the temporary storage provider
        /// (basic settings StorageProviderTemp / StorageProviderTempFolder, as the mail sidebar saves its zipped
        /// attachments); the archive's relative path there.
        /// </summary>
        [Invoke]
        public string SaveElectronicInvoicesToZip(IEnumerable<int> xmlIds)
        {
            var tempStorageProvider = StorageProviderDomainService.GetStorageProvider(int.Parse(GetBasicSetting("StorageProviderTemp", true)));
            // For example, folder "/temp/" and user 42 give "temp/42_ElectronicInvoices.zip", one
            // name per user.
            var zipPath = string.Format(@"{0}/{1}_ElectronicInvoices.zip", GetBasicSetting("StorageProviderTempFolder", true).Trim('/', '\\'), CurrentUser.UserID);
            using (var zipStream = new MemoryStream())
            {
                // leaveOpen is true so that disposing the archive writes its central directory
                // while zipStream stays open for the save below.
                using (var zip = new System.IO.Compression.ZipArchive(zipStream, System.IO.Compression.ZipArchiveMode.Create, true))
                {
                    foreach (var xmlId in xmlIds)
                    {
                        var fileName = DataContext.XmlValues.Where(x => x.XML_ID == xmlId && x.VarType == "Filename").Select(x => x.VarValue).FirstOrDefault();
                        // A null file name makes CreateEntry throw, and ids sharing a file name
                        // add entries with the same name.
                        using (var writer = new StreamWriter(zip.CreateEntry(fileName).Open(), Encoding.UTF8))
                        {
                            writer.Write(GetElectronicInvoiceContent(xmlId));
                        }
                    }
                }

                // The stream is rewound only after the archive is disposed, so the saved bytes
                // form a complete zip.
                zipStream.Seek(0, SeekOrigin.Begin);
                Operation<bool> op = tempStorageProvider.SaveFile(zipStream, zipPath, WorkBook.StorageProvider.MimeTypes.Resolve(".zip"));
                if (op.HasError)
                    throw new WorkBookMessageException(op.ErrorMessage);
            }
            return zipPath;
        }
  }
}
