/*
 * Implements creditor payment endpoints that park a payment detail, revert a payable line booking,
 * and generate bank payment files. Generation runs in three passes over the journal payment files
 * for the request: it builds file content per payment method integration, clears the staged line
 * rows, then checksums, validates, saves and returns each file. The encoding and database command
 * produced while building are shared by the later passes. Whichever helper assigns them last
 * supplies the values used for every later file. The command's connection is released in a finally
 * block even when a pass throws.
 */
using Microsoft.Data.SqlClient;
using Newtonsoft.Json;
using ServiceStack;
using ServiceStack.OrmLite;
using ServiceStack.OrmLite.Dapper;
using System;
using System.Collections.Generic;
using System.Data;
using System.Data.Common;
using System.IO;
using System.IO.Compression;
using System.Linq;
using System.Security.Cryptography;
using System.Text;
using System.Threading.Tasks;
using WorkBook.FinanceAdministration.BusinessModel;
using WorkBook.FinanceAdministration.DataAccess;
using WorkBook.FinanceAdministration.Logic;
using WorkBook.FinanceAdministration.Module.Helpers.WBQuery;
using WorkBook.FinanceAdministration.Module.Helpers.WBQuery.Extensions;
using WorkBook.FinanceAdministration.Module.Services.Creditor.Helper;
using WorkBook.RestEngine;
using WorkBook.Report.DataAccess.Utilities;
using WorkBook.Report.Logic;
using WorkBook.RestEngine.Patching;
using WorkBook.RestEngine.Response;
using WorkBook.RestEngine.Response.Fault;
using WorkBook.Settings.Logic;
using WorkBook.Shared.Constants.Constants;
using WorkBook.Shared.DataAccess;
using WorkBook.Shared.DataAccess.Factory;
using WorkBook.Shared.DataAccess.Helpers;
using WorkBook.Shared.ServiceModel;
using WorkBook.Shared.ServiceModel.DTO.Core.Helpers;
using WorkBook.Shared.ServiceModel.DTO.FinanceAdministration;
using WorkBook.Shared.ServiceModel.DTO.FinanceAdministration.Account;
using WorkBook.Shared.ServiceModel.DTO.FinanceAdministration.FinanceJournal;
using WorkBook.Shared.ServiceModel.DTO.FinanceAdministration.PaymentMode;
using WorkBook.Shared.ServiceModel.DTO.Reminder;
using WorkBook.Shared.ServiceModel.Exceptions;
using WorkBook.Shared.ServiceModel.Mappings.Extensions;
using WorkBook.Shared.ServiceModel.Notifications;
using WorkBook.Shared.ServiceModel.Requests.FinanceAdministration.Account;
using WorkBook.Shared.ServiceModel.Requests.FinanceAdministration.Report;
using WorkBook.Shared.ServiceModel.Requests.Report;
using WorkBook.Shared.ServiceModel.Requests.Settings;
using WorkBook.Shared.ServiceModel.Responses;
using WorkBook.Shared.ServiceModel.Responses.Shared.AI;
using WorkBook.Shared.ServiceModel.Responses.FinanceAdministration;
using WorkBook.Shared.ServiceModel.Responses.FinanceAdministration.Account;
using WorkBook.Shared.ServiceModel.Responses.Report;
using WorkBook.Utility;
using WorkBook.Utility.Extensions;
using WorkBook.Utility.WorkBookTimer;
using static WorkBook.FinanceAdministration.Logic.Services.Creditor.CreditorLogic;

namespace WorkBook.FinanceAdministration.Module.Services.Creditor
{
    [Authenticate]
    public partial class CreditorService : WorkBookService
    {
        /// <summary>
        /// Loads the settlement through PatchObject, checks it belongs to the requested proposal
        /// and that the proposal header is not yet booked, then notifies the channel with the
        /// proposal id and the current user.
        /// </summary>
        public async Task<bool> Post(FinancialPartnerPaymentLinesParkPaymentDetailRequest request)
        {
            var po = await this.PatchObject<FinancialPartnerPaymentProposalSettlement>(this._userSessionProvider, new Dictionary<string, string>
            {
                {"Id",request.FinancialPartnerSettleId.ToString() }
            });

            // A settlement id paired with another proposal's id is rejected before any header
            // lookup or access check.
            if (po.Current.FinancialPartnerProposalId != request.FinancialPartnerProposalId)
            {
                throw new WorkBookServerException("FinancialPartnerProposalId does not match settlement.");
            }

            var header = await Db.SingleByIdAsync<FinancialPartnerPayableHeader>(request.FinancialPartnerProposalId);

            // A missing header also leads here, because a null JournalNumber is not equal to 0.
            if (header?.JournalNumber != 0)
            {
                throw MessageException(MessageEnum.CreditorPaymentFilesHeaderAlreadyBooked);
            }

            // Access is checked against the header's company, not a company taken from the
            // request.
            await CheckAccessToFinance(header.CompanyId);

            await this.CreateTransactionAsync(async () =>
            {
                await Task.FromResult(true);
            });

            this.SendToChannel(new CreditorPaymentLineNotification
            {
                Id = request.FinancialPartnerProposalId,
                Resource = this.UserSession.UserId
            });

            return true;
        }        
        /// <summary>
        /// Reverts the booking of one payable line through a stored procedure run inside a
        /// transaction, after the finance access check for the requested company.
        /// </summary>
        public async Task<bool> Post(FinancialPartnerPayableLineBookRevertRequest request)
        {
            await CheckAccessToFinance(request.CompanyId);

            return await CreateTransactionAsync(async () =>
            {
                await this.Db.ExecuteSqlAsync("exec dbo.fncFinancePartnerBookRevert @financialPartnerPayableId, @userId",
                    new { financialPartnerPayableId = request.FinancialPartnerPayableId, userId = this.UserSession.UserId });

                return await Task.FromResult(true);
            });
        }     

        /// <summary>
        /// Returns one PaymentFile per generated file, each with its checksum and saved document id
        /// and with its line content cleared. AkademieKreditering files with rejected documents are
        /// the exception; they are returned unsaved.
        /// </summary>
        public async Task<List<PaymentFile>> Post(GeneratePaymentFileRequest request)
        {
			List<PaymentFile> result = new List<PaymentFile>();

            await CheckAccessToFinance(request.CompanyId);
            {
                IDbCommand cmd = null;
				
				try
				{
					List<FinanceJournalPaymentFile> paymentFiles = new List<FinanceJournalPaymentFile>();

					Encoding enc = Encoding.UTF8;
					
					int akademieKrediteringFileErrors = 0;

					var database = await Db.ExecuteScalarAsync<int>("select db_id()");
									   

					// The order by payment mode lets consecutive files with the same mode be
					// handled together. The same ordered sequence is enumerated again by the
					// clean-up pass.
					var paymentFilesQuery = await GetFinanceJournalPaymentFile(request, UserSession);

					var paymentFilesQueryCombine = paymentFilesQuery.OrderBy(x => x.PaymentModeCreditorCompanyId);
				
					foreach (var paymentFile in paymentFilesQueryCombine)
					{
						var paymentMode = await Db.SingleByIdAsync<PaymentModeCreditorCompany>(paymentFile.PaymentModeCreditorCompanyId);
						// The integration type of the payment method picks the branch in the
						// switch below.
						var integration = await this.FinanceService.GetSettlemetPaymentMethodIntegrationById(paymentMode.PaymentMethodId);

						// One file with error messages aborts the whole request before any file is
						// saved or any staged lines are removed.
						if (!string.IsNullOrWhiteSpace(paymentFile.ErrorMessages))
						{
							throw new WorkBookServerException(paymentFile.ErrorMessages);
						}

						var paymentFileLines = await GetFinanceJournalPaymentFileLine(new FinanceJournalPaymentFileLineLabelRequest 
                        { 
                            CompanyName = paymentFile.JournalPaymentFileCompanyName,
                            PaymentModeCreditorCompanyId = paymentFile.PaymentModeCreditorCompanyId,
                            FinanceJournalPaymentFileId = paymentFile.Id,
                            FinanceSettleData = paymentFile.FinanceSettleData,
                            FinancialPartnerProposalTerminateId = paymentFile.FinancialPartnerProposalTerminateId,
                            FinancePartnerSettleManualId = paymentFile.FinancePartnerSettleManualId
                        });
						                    
						// Files with no lines produce no output, but their staged lines are still
						// removed in the clean-up pass.
						if (paymentFileLines.Count == 0)
							continue;

						// SkatPjov and Pain001 throw. An integration type with no case here adds
						// nothing for that file.
						switch (integration)
						{
							case PaymentMethodIntegrationTypes.SkatPjov:
								throw MessageException(MessageEnum.CreditorPaymentFilesPaymentModeNotSupported);
                                                        
							case PaymentMethodIntegrationTypes.BbsCreditor:

								var acompany = Db.SingleById<JournalPaymentFileCompany>(paymentMode.CompanyId);

								var apartner = Db.SingleById<Partner>(paymentMode.RecipientId);

								// The BBS helper can return several payment files for one source
								// file, so they are all appended.
								paymentFiles.AddRange(PaymentFileHelper.GetBbsPaymentFile(string.Empty, paymentMode, paymentFile, paymentFileLines, UserSession, request.TransactionDate, acompany, apartner));

								break;

							case PaymentMethodIntegrationTypes.Pain001:
								throw MessageException(MessageEnum.CreditorPaymentFilesPaymentModeNotSupported);

							// The helper returns the encoding, the command and the count of
							// rejected documents. All three overwrite the shared values.
							case PaymentMethodIntegrationTypes.AkademieKreditering:
								
								(enc, cmd, akademieKrediteringFileErrors) = await PaymentFileHelper.GetAkademieKrediteringPaymentFile(Db, paymentMode, paymentFile, paymentFileLines, request.TransactionDate);
								paymentFile.RejectedDocuments = akademieKrediteringFileErrors;
								paymentFiles.Add(paymentFile); 

								break;

							case PaymentMethodIntegrationTypes.ShipHubCreditor:
								
								(cmd, enc) = PaymentFileHelper.GetShipHubPaymentFile(paymentMode, paymentFileLines, request.TransactionDate, cmd, enc);
								
								// The name is prefixed with the foreign payment method id, for
								// example "7_Name" when that id is 7.
								paymentFile.FileName = $"{paymentMode.ForeignPaymentMethodId}_{paymentFile.Name}";
								
								paymentFiles.Add(paymentFile); 

								break;
						}						
					}
					#region Clean DI_Payment_CR_FinanceJournalPaymentFileLine					
					// Removes the staged line rows for every queried file, including ones skipped
					// above. It runs only if the generation pass did not throw.
					foreach (var item in paymentFilesQueryCombine)
					{
						await Db.ExecuteSqlAsync("exec dbo.fncFinanceJournalPaymentFileLineDIRemove @id", new { id = item.Id });
					}					
					#endregion

					foreach (var paymentFileItem in paymentFiles)
					{
						var paymentFile = paymentFileItem;

						if (paymentFile.PaymentFilesLines.Length == 0) 
							continue;

						var md5 = MD5.Create();

						byte[] checksum;
						if(paymentFile.PaymentModeIntegrationType == PaymentMethodIntegrationTypes.ShipHubCreditor)
						{
							// ShipHub files are hashed with Encoding.Default rather than the
							// shared encoding.
							checksum = md5.ComputeHash(Encoding.Default.GetBytes(paymentFile.PaymentFilesLines));

							paymentFile.ChecksumFile = Convert.ToBase64String(checksum);

							paymentFile.Checksum = Convert.ToBase64String(checksum);
						}
						else
						{
							checksum = md5.ComputeHash(enc.GetBytes(paymentFile.PaymentFilesLines));

							paymentFile.ChecksumFile = Convert.ToBase64String(checksum);

							paymentFile.Checksum = Convert.ToBase64String(checksum);
							
							// Files with rejected documents are returned as they are. They skip
							// validation, saving and the file-name update.
							if (paymentFile.PaymentModeIntegrationType == PaymentMethodIntegrationTypes.AkademieKreditering && paymentFile.RejectedDocuments != 0)
							{
                                result.Add(paymentFile);
								continue;

							};
						}
                        var paymentModeHeader = Db.SingleById<PaymentModeCreditorCompany>(paymentFile.PaymentModeCreditorCompanyId);

                        if (!isDui())
                        {
                            await this.CreateTransactionAsync(async () =>
                            {
                                var query = "select * from dbo.fncFinanceJournalPaymentFile_Id_Validation_is(@id)";

                                // The validation function returns a count, and the file is patched
                                // that many times, each patch replacing paymentFile. A count of 0
                                // leaves it unpatched, and a count of 2 patches it twice.
                                int validIdAndIs = Db.SqlScalar<int>(query, new { id = paymentFile.Id });

                                for (int i = 0; i < validIdAndIs; i++)
                                {
                                    paymentFile = await this.FinanceService.PatchBankJournalPaymentFileData(paymentFile);
                                }

                                return await Task.FromResult(true);
                            });
                        }
						
						if (!string.IsNullOrWhiteSpace(paymentFile.PaymentFilesLines))
						{
							// The file type is the last tab-separated segment of the mapping. A
							// mapping whose last segment is ".txt" gives ".txt".
							var fileType = paymentModeHeader.PaymentFileFormatterMapping.Split('\t').Last();     
							
							// This reassignment also changes the encoding used for the checksums
							// of later files.
							enc = GetEncodingFromEnum(paymentModeHeader.PaymentFileEncoding, enc);

                            var pFileName = string.IsNullOrEmpty(paymentFile.FileName) ? paymentFile.Name : paymentFile.FileName;
                            
							// An empty FileName has no extension, so the name becomes Name plus
							// the file type. For example, "Pay1" becomes "Pay1.txt". A FileName
							// that already ends in the type is kept.
							if (Path.GetExtension(paymentFile.FileName) != fileType)  
							{
								paymentFile.FileName = $"{pFileName}{fileType}";
							}
							
							// The bytes are saved with the header-derived encoding. The returned
							// document id is what later steps use to update the file row.
							paymentFile.DocumentId = await FileManager.SaveFinanceJournalPaymentFileAsync(Db, UserSession.UserId, paymentFile.FileName, enc.GetBytes(paymentFile.PaymentFilesLines), paymentFile.ErrorMessages, paymentFile.RejectedDocuments);

							// The content is cleared after saving, so the returned object does not
							// carry the file body.
							paymentFile.PaymentFilesLines = "";
						}
                        
						if (paymentFile.PaymentModeIntegrationType == PaymentMethodIntegrationTypes.BbsCreditor)
						{
							// The filename update runs only for BBS files that were saved and
							// marked as created, and only when a built command with text exists.
							if (paymentFile.DocumentId > 0 && cmd != null && cmd.CommandText.IsNotEmpty() && paymentFile.IsCreated)
								{
								// The update is appended to the command's existing text, and the
								// combined batch is executed through Db with the name and document
								// id.
								cmd.CommandText = $@"{cmd.CommandText}
										update [File]
										set [Filename] = @fileName
										where [FileId] = @fileId";

								await Db.ExecuteSqlAsync(cmd.CommandText, new { fileName = paymentFile.FileName, fileId = paymentFile.DocumentId });
							}
						}
						
						result.Add(paymentFile);
					}
				}
				finally
				{
					// The command and its connection come from the payment file helpers. Closing
					// them here releases them even when a branch above throws.
					if(cmd != null && cmd.Connection != null)
					{
						cmd.Connection.Close();
						cmd.Connection.Dispose();
                    }
                    if (cmd != null)
                    {
                        cmd.Dispose();
                    }
				}
			}

			return result;
        }
    }
}
