/*
 * Queues error reports, keeps them on disk in isolated storage as data-contract XML, and sends
 * them one at a time to the error reporting service. AddError appends under the lock, then on a
 * pool thread saves the file and optionally starts sending. SendNextError lets only one request be
 * in flight through the IsSending flag, and the completion handler removes the sent error,
 * rewrites the file and chains the next send. On a failed send the error stays at the head of the
 * queue and sending stops until Send is called again. Send(true) first replaces the in-memory
 * queue with the file's contents.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.ComponentModel;
using WorkBook.Client.ErrorReporting.API;
using System.IO.IsolatedStorage;
using WorkBook.Client.Helper;
using System.IO;
using System.Runtime.Serialization;
using System.Threading;

namespace WorkBook.Client.Common.ErrorReporting
{
    public class ErrorReportingManager
    {
        /// <summary>
        /// Guards errorsToSend and IsSending, which are touched by callers, pool work items and the
        /// service completion callback.
        /// </summary>
        private object myLock = new object();
        
        /// <summary>
        /// Name of the file in application isolated storage; each save overwrites it.
        /// </summary>
        private const string ErrorFile = "ErrorReportingFile.xml";
        
        /// <summary>
        /// Queue in send order; the head is the error currently being sent.
        /// </summary>
        private List<Error> errorsToSend = new List<Error>();
        /// <summary>
        /// Serializes the whole list, so the file format is the data-contract XML of
        /// List&lt;Error&gt;.
        /// </summary>
        private DataContractSerializer serializer = new DataContractSerializer(typeof(List<Error>));
        private static ErrorReportingManager reportingManager;

        public static ErrorReportingManager Instance
        {
            get
            {
                if (reportingManager == null)
                {
                    reportingManager = new ErrorReportingManager();
                }
                return reportingManager;
            }
        }

        /// <summary>
        /// With StartSending false the error is only queued and saved; a later Send, or a send
        /// chain already running, delivers it.
        /// </summary>
        public void AddError(Error error, bool StartSending)
        {
            lock (myLock)
            {
                errorsToSend.Add(error);
            }
            
            // Saving and sending run on a pool thread so the caller does not wait on storage I/O.
            ThreadPool.QueueUserWorkItem(args =>
            {
                // Write the error to file to be sure it doesn't get lost
                this.SaveListToIsolatedStorage();

                if (StartSending)
                {
                    this.Send();
                }
            });
        }

        public void Send(bool loadFromStorage = false)
        {
            if (loadFromStorage)
            {
                // Runs synchronously before the send is queued, so the send sees the loaded list.
                this.LoadListFromIsolatedStorage();
            }

            ThreadPool.QueueUserWorkItem(ee => {
                this.SendNextError();
            });
        }
        
        volatile bool IsSending = false;

        /// <summary>
        /// The check and set of IsSending happen under the lock, so a second call while a request
        /// is pending returns at once.
        /// </summary>
        protected void SendNextError()
        {
            lock (myLock)
            {
                if (this.IsSending || this.errorsToSend.Count == 0)
                {
                    return;
                }
                this.IsSending = true;
            }

            var client = new ErrorReportingClient();
            
            client.ReportErrorV4Completed += new EventHandler<ReportErrorV4CompletedEventArgs>(client_ReportErrorCompleted);

            // The error is also passed as user state so the completion handler removes that same
            // instance.
            var error = this.errorsToSend.First();
            client.ReportErrorV4Async(
                new ReportErrorV4Request(
                    "Silverlight",
                    error.LicenseKey,
                    error.LicenseName,
                    error.DatabaseName,
                    error.MajorVersion,
                    error.MinorVersion,
                    error.BuildNumber,
                    error.RevisionNumber,
                    error.OperatingSystem,
                    error.BrowserName,
                    error.BrowserVersion,
                    error.Exception,
                    error.StackTrace,
                    error.Occurence,
                    error.FullName,
                    error.UserName,
                    error.EmailAddress,
                    error.SilverlightAddress,
                    error.Description,
                    error.UserReported,
                    error.Screenshot,
                    error.Keys,
                    error.MouseClicks,
                    error.DatabaseQueryes,
                    error.NavigationEvents),
                error);
        }

        /// <summary>
        /// Success: remove, save, clear the flag, close the client and send the next. Failure: only
        /// clear the flag and close.
        /// </summary>
        protected void client_ReportErrorCompleted(object sender, AsyncCompletedEventArgs e)
        {
            lock (myLock)
            {
                // Purpose of the sent error is fetched from CompletedEventArgs
                if (e.Error == null)
                {
                    var error = e.UserState as Error;
                    this.errorsToSend.Remove(error);
                    // Rewrites the file so a delivered error is not sent again after a restart.
                    this.SaveListToIsolatedStorage();
                }
                this.IsSending = false;
            }

            (sender as ErrorReportingClient).CloseAsync();

            // The chain ends when SendNextError finds the queue empty.
            if (e.Error == null)
            {
                // If we are here, We remove the item from list and will try to send the next one
                this.SendNextError();
            }
        }

        protected void LoadListFromIsolatedStorage()
        {
                IsolatedStorageHelper.DoStorageOperation(
                    action: storage =>
                    {
                        bool fileExists = storage.FileExists(ErrorFile);
                        // With no file the current queue is kept as it is.
                        if (fileExists)
                        {
                            using (IsolatedStorageFileStream logFile = storage.OpenFile(ErrorFile, FileMode.Open))
                            {
                                this.errorsToSend = serializer.ReadObject(logFile) as List<Error>;
                            }
                        }
                    },
                    error: null);
        }

        protected void SaveListToIsolatedStorage()
        {
            List<Error> toSave;
            lock (myLock)
            {
                // Only the first 10 are saved; with 12 queued, the file holds the first 10. The
                // snapshot is taken under the lock so serialization runs outside it.
                toSave = this.errorsToSend.Take(10).ToList();
            }
            IsolatedStorageHelper.DoStorageOperation(
                action: storage =>
                {
                    // FileMode.Create truncates any earlier file.
                    using (IsolatedStorageFileStream logFile = storage.OpenFile(ErrorFile, FileMode.Create, FileAccess.Write))
                    {
                        serializer.WriteObject(logFile, toSave);
                    }
                },
                error: null);
        }
    }
}
