/*
 * Gives a client access to a remote file and directory storage service. Each public method packs
 * its arguments into a dictionary keyed by parameter name, validates them against the client
 * method of the same name, and passes them to the RIA Services DomainContext base, which sends
 * them through a WebDomainClient over the nested service contract. Query methods return
 * EntityQuery objects; loading one fills one of three read-only entity sets held by the nested
 * container. Invoke methods return InvokeOperation handles whose results arrive asynchronously.
 * Each invoke operation has two overloads, one taking a callback and user state and one passing
 * null for both.
 */
namespace StorageProvider
{
    using System;
    using System.Collections.Generic;
    using System.ServiceModel;
    using System.ServiceModel.DomainServices.Client;
    
    
    /// <summary>
    /// The DomainContext corresponding to the 'DBStorageDataDomainService' DomainService.
    /// </summary>
    public sealed class DBStorageDataDomainContext : DomainContext
    {
        
        /// <summary>
        /// Initializes a new instance of the <see cref="DBStorageDataDomainContext"/> class.
        /// </summary>
        public DBStorageDataDomainContext() : 
                this(new WebDomainClient<IDBStorageDataDomainServiceContract>(new System.Uri("StorageProvider-DBStorageDataDomainService.svc", System.UriKind.Relative)))
        {
        }
        
        /// <summary>
        /// Initializes a new instance of the <see cref="DBStorageDataDomainContext"/> class.
        /// </summary>
        /// <param name="serviceUri">Uri to the service to connect to.  Cannot be null.</param>
        public DBStorageDataDomainContext(System.Uri serviceUri) : 
                this(new WebDomainClient<IDBStorageDataDomainServiceContract>(serviceUri))
        {
        }
        
        /// <summary>
        /// Initializes a new instance of the <see cref="DBStorageDataDomainContext"/> class.
        /// </summary>
        /// <param name="domainClient">DomainClient to be used by the context.  Cannot be null.</param>
        public DBStorageDataDomainContext(DomainClient domainClient) : 
                base(domainClient)
        {
        }
        
        /// <summary>
        /// Gets the <see cref="EntitySet{TEntity}"/> of <see cref="FileStructure"/> entities that can be queried using this <see cref="DomainContext"/>.
        /// </summary>
        public EntitySet<FileStructure> FileStructures
        {
            // Reads the set from the context's entity container, so FileStructure entities loaded
            // through GetDBFilesListQuery collect here and stay until they are cleared or
            // detached.
            get
            {
                // The set exists only because the container constructor registers FileStructure;
                // asking the container for a type it never registered fails instead of returning
                // an empty set.
                return base.EntityContainer.GetEntitySet<FileStructure>();
            }
        }
        
        /// <summary>
        /// Gets the <see cref="EntitySet{TEntity}"/> of <see cref="DBStorageDirView"/> entities that can be queried using this <see cref="DomainContext"/>.
        /// </summary>
        public EntitySet<DBStorageDirView> DBStorageDirViews
        {
            // DBStorageDirView entities land here when a query from GetDirectoryInfoQuery is
            // loaded through this context.
            get
            {
                // This set is registered with EntitySetOperations.None, so callers can read and
                // load it but cannot add, edit or remove entities in it.
                return base.EntityContainer.GetEntitySet<DBStorageDirView>();
            }
        }
        
        /// <summary>
        /// Gets the <see cref="EntitySet{TEntity}"/> of <see cref="DirectoryStructure"/> entities that can be queried using this <see cref="DomainContext"/>.
        /// </summary>
        public EntitySet<DirectoryStructure> DirectoryStructures
        {
            // DirectoryStructure entities land here when a query from GetDirectoryListQuery is
            // loaded through this context.
            get
            {
                // This is the same container instance for the context's lifetime, so repeated
                // loads merge into this one set rather than replacing it.
                return base.EntityContainer.GetEntitySet<DirectoryStructure>();
            }
        }
        
        /// <summary>
        /// Creates a new <see cref="EntityQuery{FileStructure}"/> to query <see cref="FileStructure"/>.
        /// </summary>
        public EntityQuery<FileStructure> GetDBFilesListQuery(int dirID, string fileExt, bool allDirectory)
        {
            // The keys must match the parameter names of BeginGetDBFilesList in the contract,
            // because the domain client maps each entry onto the operation by name; Dictionary.Add
            // throws if a key is added twice.
            Dictionary<string, object> parameters = new Dictionary<string, object>();
            parameters.Add("dirID", dirID);
            parameters.Add("fileExt", fileExt);
            parameters.Add("allDirectory", allDirectory);
            // ValidateMethod receives the client method name, not the operation name, because it
            // checks the values against the method of that name on this context; if validation
            // fails it throws before any request is built.
            this.ValidateMethod("GetDBFilesListQuery", parameters);
            // The arguments mark the query as free of side effects and composable. Having no side
            // effects lets it go out as an HTTP GET, which matches the WebGet attribute on the
            // contract. Being composable lets a caller append Where, OrderBy, Skip or Take for the
            // server to apply. Example: GetDBFilesListQuery(7, ".txt", true).Take(10) sends
            // dirID=7, fileExt=.txt and allDirectory=true together with the Take.
            return base.CreateQuery<FileStructure>("GetDBFilesList", parameters, false, true);
        }
        
        /// <summary>
        /// Creates a new <see cref="EntityQuery{DBStorageDirView}"/> to query <see cref="DBStorageDirView"/>.
        /// </summary>
        public EntityQuery<DBStorageDirView> GetDirectoryInfoQuery(int dirID)
        {
            // Only dirID is sent, and the key must match the single parameter of
            // BeginGetDirectoryInfo.
            Dictionary<string, object> parameters = new Dictionary<string, object>();
            parameters.Add("dirID", dirID);
            // The string names this client method, which is what ValidateMethod looks up; the
            // operation name passed to CreateQuery below differs.
            this.ValidateMethod("GetDirectoryInfoQuery", parameters);
            // Unlike the other two queries, this one is created non-composable, so it is meant to
            // be loaded as built, without extra query operators appended.
            return base.CreateQuery<DBStorageDirView>("GetDirectoryInfo", parameters, false, false);
        }
        
        /// <summary>
        /// Creates a new <see cref="EntityQuery{DirectoryStructure}"/> to query <see cref="DirectoryStructure"/>.
        /// </summary>
        public EntityQuery<DirectoryStructure> GetDirectoryListQuery(int dirID, string folderPath)
        {
            // Both keys line up with BeginGetDirectoryList; a null folderPath is stored as a null
            // value and sent as such.
            Dictionary<string, object> parameters = new Dictionary<string, object>();
            parameters.Add("dirID", dirID);
            parameters.Add("folderPath", folderPath);
            // Validation runs against GetDirectoryListQuery's own parameters, so any validation
            // attributes added there take effect here.
            this.ValidateMethod("GetDirectoryListQuery", parameters);
            // Composable and free of side effects like GetDBFilesList; loading it fills
            // DirectoryStructures.
            return base.CreateQuery<DirectoryStructure>("GetDirectoryList", parameters, false, true);
        }
        
        /// <summary>
        /// Invokes the CopyDBFile operation.
        /// </summary>
        public InvokeOperation<int> CopyDBFile(int fileID, int destDirID, bool duplicate, Action<InvokeOperation<int>> callback, object userState)
        {
            // Keys match BeginCopyDBFile's parameters in order and name; the duplicate flag is
            // forwarded unchanged for the server to interpret.
            Dictionary<string, object> parameters = new Dictionary<string, object>();
            parameters.Add("fileID", fileID);
            parameters.Add("destDirID", destDirID);
            parameters.Add("duplicate", duplicate);
            // A validation failure throws here, so no operation is started and the callback is
            // never called.
            this.ValidateMethod("CopyDBFile", parameters);
            // The base sends the call as one with side effects. The callback runs once the
            // operation completes and sees userState on the operation. The int from EndCopyDBFile
            // is readable through Value only after completion.
            return this.InvokeOperation<int>("CopyDBFile", typeof(int), parameters, true, callback, userState);
        }

        /// <summary>
        /// Same request as the overload above, but with no callback, so a caller must watch the
        /// returned operation's Completed event or IsComplete to know when Value holds the server's
        /// int.
        /// </summary>
        public InvokeOperation<int> CopyDBFile(int fileID, int destDirID, bool duplicate)
        {
            // The parameter setup repeats the callback overload line for line, so the two must be
            // kept in step when a parameter changes.
            Dictionary<string, object> parameters = new Dictionary<string, object>();
            parameters.Add("fileID", fileID);
            parameters.Add("destDirID", destDirID);
            parameters.Add("duplicate", duplicate);
            this.ValidateMethod("CopyDBFile", parameters);
            // Null callback and null user state are passed explicitly; completion and errors are
            // then visible only on the returned operation.
            return this.InvokeOperation<int>("CopyDBFile", typeof(int), parameters, true, null, null);
        }
        
        /// <summary>
        /// Invokes the CopyDirectories operation.
        /// </summary>
        public InvokeOperation<bool> CopyDirectories(int sourceDirID, int destDirID, bool copySubs, Action<InvokeOperation<bool>> callback, object userState)
        {
            // Keys match BeginCopyDirectories; copySubs is passed through as is.
            Dictionary<string, object> parameters = new Dictionary<string, object>();
            parameters.Add("sourceDirID", sourceDirID);
            parameters.Add("destDirID", destDirID);
            parameters.Add("copySubs", copySubs);
            // Validates against the CopyDirectories methods on this context, so both overloads
            // share the same validation.
            this.ValidateMethod("CopyDirectories", parameters);
            // Result type bool matches EndCopyDirectories; Value holds it after completion, and a
            // server fault shows up as the operation's Error instead.
            return this.InvokeOperation<bool>("CopyDirectories", typeof(bool), parameters, true, callback, userState);
        }

        /// <summary>
        /// Callback-free form of CopyDirectories; the caller reads the outcome from the returned
        /// operation.
        /// </summary>
        public InvokeOperation<bool> CopyDirectories(int sourceDirID, int destDirID, bool copySubs)
        {
            Dictionary<string, object> parameters = new Dictionary<string, object>();
            parameters.Add("sourceDirID", sourceDirID);
            parameters.Add("destDirID", destDirID);
            parameters.Add("copySubs", copySubs);
            this.ValidateMethod("CopyDirectories", parameters);
            // Sent with side effects, so it is not a GET, unlike the three query operations.
            return this.InvokeOperation<bool>("CopyDirectories", typeof(bool), parameters, true, null, null);
        }
        
        /// <summary>
        /// Invokes the DBInsertDBFiles operation.
        /// </summary>
        public InvokeOperation DBInsertDBFiles(string fileName, string uniqueName, string size, int dirID, byte[] content, bool append, Action<InvokeOperation> callback, object userState)
        {
            // Six keys, matching BeginDBInsertDBFiles by name. The whole content array goes into
            // the request in a single call. size travels as a string exactly as given, and append
            // is forwarded for the server to act on.
            Dictionary<string, object> parameters = new Dictionary<string, object>();
            parameters.Add("fileName", fileName);
            parameters.Add("uniqueName", uniqueName);
            parameters.Add("size", size);
            parameters.Add("dirID", dirID);
            parameters.Add("content", content);
            parameters.Add("append", append);
            // Validation covers all six values, including content, before anything is sent.
            this.ValidateMethod("DBInsertDBFiles", parameters);
            // With typeof(void) the non-generic InvokeOperation is used, so there is no Value;
            // only completion and Error tell the caller what happened. It calls the same base
            // method as the this-qualified calls elsewhere.
            return InvokeOperation("DBInsertDBFiles", typeof(void), parameters, true, callback, userState);
        }

        /// <summary>
        /// Same upload without a callback; a caller that needs to chain requests must wait for the
        /// returned operation to complete before starting the next.
        /// </summary>
        public InvokeOperation DBInsertDBFiles(string fileName, string uniqueName, string size, int dirID, byte[] content, bool append)
        {
            Dictionary<string, object> parameters = new Dictionary<string, object>();
            parameters.Add("fileName", fileName);
            parameters.Add("uniqueName", uniqueName);
            parameters.Add("size", size);
            parameters.Add("dirID", dirID);
            parameters.Add("content", content);
            parameters.Add("append", append);
            this.ValidateMethod("DBInsertDBFiles", parameters);
            // Null callback and user state; the contract's EndDBInsertDBFiles returns void,
            // matching typeof(void) here.
            return InvokeOperation("DBInsertDBFiles", typeof(void), parameters, true, null, null);
        }
        
        /// <summary>
        /// Invokes the DBUpdateDirectory operation.
        /// </summary>
        public InvokeOperation<bool> DBUpdateDirectory(int dirID, string dirName, Nullable<int> parentDir, Action<InvokeOperation<bool>> callback, object userState)
        {
            // parentDir is nullable; a null is stored as a null dictionary value, so the parameter
            // is still sent, with a null value, rather than dropped.
            Dictionary<string, object> parameters = new Dictionary<string, object>();
            parameters.Add("dirID", dirID);
            parameters.Add("dirName", dirName);
            parameters.Add("parentDir", parentDir);
            // Validation includes the nullable parentDir, so a null passes unless validation
            // attributes on this method reject it.
            this.ValidateMethod("DBUpdateDirectory", parameters);
            // The bool result comes from EndDBUpdateDirectory and is readable through Value once
            // the callback runs.
            return this.InvokeOperation<bool>("DBUpdateDirectory", typeof(bool), parameters, true, callback, userState);
        }

        /// <summary>
        /// Callback-free overload of DBUpdateDirectory with identical parameter packing.
        /// </summary>
        public InvokeOperation<bool> DBUpdateDirectory(int dirID, string dirName, Nullable<int> parentDir)
        {
            Dictionary<string, object> parameters = new Dictionary<string, object>();
            parameters.Add("dirID", dirID);
            parameters.Add("dirName", dirName);
            parameters.Add("parentDir", parentDir);
            this.ValidateMethod("DBUpdateDirectory", parameters);
            // The returned operation is the only handle on the outcome here.
            return this.InvokeOperation<bool>("DBUpdateDirectory", typeof(bool), parameters, true, null, null);
        }
        
        /// <summary>
        /// Invokes the DeleteDBFile operation.
        /// </summary>
        public InvokeOperation<bool> DeleteDBFile(int fileID, Action<InvokeOperation<bool>> callback, object userState)
        {
            // Only fileID is sent; the key must match BeginDeleteDBFile's parameter.
            Dictionary<string, object> parameters = new Dictionary<string, object>();
            parameters.Add("fileID", fileID);
            this.ValidateMethod("DeleteDBFile", parameters);
            // A call with side effects returning bool; the callback receives the operation, whose
            // Value holds the server's answer.
            return this.InvokeOperation<bool>("DeleteDBFile", typeof(bool), parameters, true, callback, userState);
        }

        /// <summary>
        /// Callback-free DeleteDBFile; subscribe to Completed on the result to act on it.
        /// </summary>
        public InvokeOperation<bool> DeleteDBFile(int fileID)
        {
            Dictionary<string, object> parameters = new Dictionary<string, object>();
            parameters.Add("fileID", fileID);
            this.ValidateMethod("DeleteDBFile", parameters);
            // Identical request to the callback overload apart from the null callback and state.
            return this.InvokeOperation<bool>("DeleteDBFile", typeof(bool), parameters, true, null, null);
        }
        
        /// <summary>
        /// Invokes the DeleteDirectory operation.
        /// </summary>
        public InvokeOperation<bool> DeleteDirectory(int dirID, Action<InvokeOperation<bool>> callback, object userState)
        {
            // Single dirID key, matching BeginDeleteDirectory.
            Dictionary<string, object> parameters = new Dictionary<string, object>();
            parameters.Add("dirID", dirID);
            this.ValidateMethod("DeleteDirectory", parameters);
            // Result is bool from EndDeleteDirectory; entities already loaded into
            // DirectoryStructures are not touched by this call.
            return this.InvokeOperation<bool>("DeleteDirectory", typeof(bool), parameters, true, callback, userState);
        }

        /// <summary>
        /// Callback-free DeleteDirectory.
        /// </summary>
        public InvokeOperation<bool> DeleteDirectory(int dirID)
        {
            Dictionary<string, object> parameters = new Dictionary<string, object>();
            parameters.Add("dirID", dirID);
            this.ValidateMethod("DeleteDirectory", parameters);
            // Returns immediately; the deletion result arrives later on the operation.
            return this.InvokeOperation<bool>("DeleteDirectory", typeof(bool), parameters, true, null, null);
        }
        
        /// <summary>
        /// Invokes the GetDBFileIDByNameAndDirectory operation.
        /// </summary>
        public InvokeOperation<int> GetDBFileIDByNameAndDirectory(string fileName, int dirID, Action<InvokeOperation<int>> callback, object userState)
        {
            // fileName and dirID are both needed; the keys match
            // BeginGetDBFileIDByNameAndDirectory.
            Dictionary<string, object> parameters = new Dictionary<string, object>();
            parameters.Add("fileName", fileName);
            parameters.Add("dirID", dirID);
            this.ValidateMethod("GetDBFileIDByNameAndDirectory", parameters);
            // The int answer is read from Value after completion; before then Value holds
            // default(int), which is 0.
            return this.InvokeOperation<int>("GetDBFileIDByNameAndDirectory", typeof(int), parameters, true, callback, userState);
        }

        /// <summary>
        /// Callback-free lookup; read Value only after IsComplete is true.
        /// </summary>
        public InvokeOperation<int> GetDBFileIDByNameAndDirectory(string fileName, int dirID)
        {
            Dictionary<string, object> parameters = new Dictionary<string, object>();
            parameters.Add("fileName", fileName);
            parameters.Add("dirID", dirID);
            this.ValidateMethod("GetDBFileIDByNameAndDirectory", parameters);
            // Even though this only reads data, it is sent with side effects like every invoke
            // operation here.
            return this.InvokeOperation<int>("GetDBFileIDByNameAndDirectory", typeof(int), parameters, true, null, null);
        }
        
        /// <summary>
        /// Invokes the GetDirectoryID operation.
        /// </summary>
        public InvokeOperation<int> GetDirectoryID(string rootDirectory, Action<InvokeOperation<int>> callback, object userState)
        {
            // Only rootDirectory is sent; the key matches BeginGetDirectoryID.
            Dictionary<string, object> parameters = new Dictionary<string, object>();
            parameters.Add("rootDirectory", rootDirectory);
            this.ValidateMethod("GetDirectoryID", parameters);
            // Returns an InvokeOperation<int>, with the int taken from EndGetDirectoryID.
            return this.InvokeOperation<int>("GetDirectoryID", typeof(int), parameters, true, callback, userState);
        }

        /// <summary>
        /// Callback-free form; callers that need the id before issuing a query must wait for
        /// completion.
        /// </summary>
        public InvokeOperation<int> GetDirectoryID(string rootDirectory)
        {
            Dictionary<string, object> parameters = new Dictionary<string, object>();
            parameters.Add("rootDirectory", rootDirectory);
            this.ValidateMethod("GetDirectoryID", parameters);
            // Same parameters and operation name as the callback overload.
            return this.InvokeOperation<int>("GetDirectoryID", typeof(int), parameters, true, null, null);
        }
        
        /// <summary>
        /// Invokes the InsertDirectory operation.
        /// </summary>
        public InvokeOperation<int> InsertDirectory(string dirName, Nullable<int> parentDir, Action<InvokeOperation<int>> callback, object userState)
        {
            // dirName plus a nullable parentDir; a null parent is sent as a null value.
            Dictionary<string, object> parameters = new Dictionary<string, object>();
            parameters.Add("dirName", dirName);
            parameters.Add("parentDir", parentDir);
            this.ValidateMethod("InsertDirectory", parameters);
            // The int from EndInsertDirectory reaches the caller through Value;
            // DirectoryStructures is not refreshed by this call.
            return this.InvokeOperation<int>("InsertDirectory", typeof(int), parameters, true, callback, userState);
        }

        /// <summary>
        /// Callback-free InsertDirectory.
        /// </summary>
        public InvokeOperation<int> InsertDirectory(string dirName, Nullable<int> parentDir)
        {
            Dictionary<string, object> parameters = new Dictionary<string, object>();
            parameters.Add("dirName", dirName);
            parameters.Add("parentDir", parentDir);
            this.ValidateMethod("InsertDirectory", parameters);
            // Passes null callback and null user state.
            return this.InvokeOperation<int>("InsertDirectory", typeof(int), parameters, true, null, null);
        }
        
        /// <summary>
        /// Invokes the IsFileDuplicated operation.
        /// </summary>
        public InvokeOperation<bool> IsFileDuplicated(string uniqueName, Action<InvokeOperation<bool>> callback, object userState)
        {
            // Only uniqueName is sent; the key matches BeginIsFileDuplicated.
            Dictionary<string, object> parameters = new Dictionary<string, object>();
            parameters.Add("uniqueName", uniqueName);
            this.ValidateMethod("IsFileDuplicated", parameters);
            // The bool answer is in Value after completion; a fault leaves Value at its default
            // false, so check Error before trusting it.
            return this.InvokeOperation<bool>("IsFileDuplicated", typeof(bool), parameters, true, callback, userState);
        }

        /// <summary>
        /// Callback-free duplicate check.
        /// </summary>
        public InvokeOperation<bool> IsFileDuplicated(string uniqueName)
        {
            Dictionary<string, object> parameters = new Dictionary<string, object>();
            parameters.Add("uniqueName", uniqueName);
            this.ValidateMethod("IsFileDuplicated", parameters);
            // Same request as the callback overload.
            return this.InvokeOperation<bool>("IsFileDuplicated", typeof(bool), parameters, true, null, null);
        }
        
        /// <summary>
        /// Invokes the MoveDBFile operation.
        /// </summary>
        public InvokeOperation<bool> MoveDBFile(int fileID, int dirID, bool overwrite, Action<InvokeOperation<bool>> callback, object userState)
        {
            // Keys match BeginMoveDBFile; note the destination key here is dirID, not destDirID as
            // in CopyDBFile.
            Dictionary<string, object> parameters = new Dictionary<string, object>();
            parameters.Add("fileID", fileID);
            parameters.Add("dirID", dirID);
            parameters.Add("overwrite", overwrite);
            this.ValidateMethod("MoveDBFile", parameters);
            // The bool from EndMoveDBFile arrives through the callback's operation.
            return this.InvokeOperation<bool>("MoveDBFile", typeof(bool), parameters, true, callback, userState);
        }

        /// <summary>
        /// Callback-free MoveDBFile; the overwrite flag is forwarded unchanged.
        /// </summary>
        public InvokeOperation<bool> MoveDBFile(int fileID, int dirID, bool overwrite)
        {
            Dictionary<string, object> parameters = new Dictionary<string, object>();
            parameters.Add("fileID", fileID);
            parameters.Add("dirID", dirID);
            parameters.Add("overwrite", overwrite);
            this.ValidateMethod("MoveDBFile", parameters);
            // Null callback and state; the outcome is read from the returned operation.
            return this.InvokeOperation<bool>("MoveDBFile", typeof(bool), parameters, true, null, null);
        }
        
        /// <summary>
        /// Invokes the UpdateDBFile operation.
        /// </summary>
        public InvokeOperation<bool> UpdateDBFile(int fileID, string fileName, Action<InvokeOperation<bool>> callback, object userState)
        {
            // fileID and fileName are sent under keys matching BeginUpdateDBFile.
            Dictionary<string, object> parameters = new Dictionary<string, object>();
            parameters.Add("fileID", fileID);
            parameters.Add("fileName", fileName);
            this.ValidateMethod("UpdateDBFile", parameters);
            // A bool result with side effects; already loaded FileStructure entities are not
            // updated by this call.
            return this.InvokeOperation<bool>("UpdateDBFile", typeof(bool), parameters, true, callback, userState);
        }

        /// <summary>
        /// Callback-free UpdateDBFile.
        /// </summary>
        public InvokeOperation<bool> UpdateDBFile(int fileID, string fileName)
        {
            Dictionary<string, object> parameters = new Dictionary<string, object>();
            parameters.Add("fileID", fileID);
            parameters.Add("fileName", fileName);
            this.ValidateMethod("UpdateDBFile", parameters);
            // Identical packing to the callback overload.
            return this.InvokeOperation<bool>("UpdateDBFile", typeof(bool), parameters, true, null, null);
        }
        
        /// <summary>
        /// Instantiates a new <see cref="EntityContainer"/> for this context that defines the <see cref="EntitySet"/> properties for each defined entity.
        /// </summary>
        protected override EntityContainer CreateEntityContainer()
        {
            // The DomainContext base calls this to build the container behind EntityContainer; the
            // three entity set properties above work only for the types registered in it.
            return new DBStorageDataDomainContextEntityContainer();
        }
        
        /// <summary>
        /// The <see cref="EntityContainer"/> implementation for this DomainContext.
        /// </summary>
        internal sealed class DBStorageDataDomainContextEntityContainer : EntityContainer
        {
            
            /// <summary>
            /// Registers one entity set for each type the queries return, and no others.
            /// </summary>
            public DBStorageDataDomainContextEntityContainer()
            {
                // EntitySetOperations.None makes each set read-only on the client, so the context
                // offers no client-side add, edit or delete for these entities.
                this.CreateEntitySet<DBStorageDirView>(EntitySetOperations.None);
                this.CreateEntitySet<DirectoryStructure>(EntitySetOperations.None);
                this.CreateEntitySet<FileStructure>(EntitySetOperations.None);
            }
        }
        
        /// <summary>
        /// Service contract for the 'DBStorageDataDomainService' DomainService.
        /// </summary>
        [ServiceContractAttribute()]
        public interface IDBStorageDataDomainServiceContract
        {
            /// <summary>
            /// AsyncPattern pairs this Begin method with EndCopyDBFile. The Action strings must
            /// match what the service expects, and server errors come back as a DomainServiceFault
            /// that surfaces as the operation's Error.
            /// </summary>
            [OperationContractAttribute(AsyncPattern=true, Action="http://tempuri.org/DBStorageDataDomainService/CopyDBFile", ReplyAction="http://tempuri.org/DBStorageDataDomainService/CopyDBFileResponse")]
            [FaultContractAttribute(typeof(DomainServiceFault), Action="http://tempuri.org/DBStorageDataDomainService/CopyDBFileDomainServiceFault", Name="DomainServiceFault", Namespace="DomainServices")]
            System.IAsyncResult BeginCopyDBFile(int fileID, int destDirID, bool duplicate, System.AsyncCallback callback, object asyncState);
            
            /// <summary>
            /// Returns int, matching the typeof(int) passed by CopyDBFile.
            /// </summary>
            int EndCopyDBFile(System.IAsyncResult result);
            
            /// <summary>
            /// Begin half of CopyDirectories; the parameter names here are the dictionary keys used
            /// above.
            /// </summary>
            [OperationContractAttribute(AsyncPattern=true, Action="http://tempuri.org/DBStorageDataDomainService/CopyDirectories", ReplyAction="http://tempuri.org/DBStorageDataDomainService/CopyDirectoriesResponse")]
            [FaultContractAttribute(typeof(DomainServiceFault), Action="http://tempuri.org/DBStorageDataDomainService/CopyDirectoriesDomainServiceFault", Name="DomainServiceFault", Namespace="DomainServices")]
            System.IAsyncResult BeginCopyDirectories(int sourceDirID, int destDirID, bool copySubs, System.AsyncCallback callback, object asyncState);
            
            /// <summary>
            /// Returns bool, matching CopyDirectories' typeof(bool).
            /// </summary>
            bool EndCopyDirectories(System.IAsyncResult result);
            
            /// <summary>
            /// Takes the six upload parameters in the same order and names as the dictionary built
            /// by DBInsertDBFiles.
            /// </summary>
            [OperationContractAttribute(AsyncPattern=true, Action="http://tempuri.org/DBStorageDataDomainService/DBInsertDBFiles", ReplyAction="http://tempuri.org/DBStorageDataDomainService/DBInsertDBFilesResponse")]
            [FaultContractAttribute(typeof(DomainServiceFault), Action="http://tempuri.org/DBStorageDataDomainService/DBInsertDBFilesDomainServiceFault", Name="DomainServiceFault", Namespace="DomainServices")]
            System.IAsyncResult BeginDBInsertDBFiles(string fileName, string uniqueName, string size, int dirID, byte[] content, bool append, System.AsyncCallback callback, object asyncState);
            
            /// <summary>
            /// Void end method, matching typeof(void) in DBInsertDBFiles.
            /// </summary>
            void EndDBInsertDBFiles(System.IAsyncResult result);
            
            /// <summary>
            /// parentDir is nullable here too, so a null from the client is valid on the wire.
            /// </summary>
            [OperationContractAttribute(AsyncPattern=true, Action="http://tempuri.org/DBStorageDataDomainService/DBUpdateDirectory", ReplyAction="http://tempuri.org/DBStorageDataDomainService/DBUpdateDirectoryResponse")]
            [FaultContractAttribute(typeof(DomainServiceFault), Action="http://tempuri.org/DBStorageDataDomainService/DBUpdateDirectoryDomainServiceFault", Name="DomainServiceFault", Namespace="DomainServices")]
            System.IAsyncResult BeginDBUpdateDirectory(int dirID, string dirName, Nullable<int> parentDir, System.AsyncCallback callback, object asyncState);
            
            /// <summary>
            /// bool result for DBUpdateDirectory.
            /// </summary>
            bool EndDBUpdateDirectory(System.IAsyncResult result);
            
            /// <summary>
            /// Begin half of DeleteDBFile, taking only fileID.
            /// </summary>
            [OperationContractAttribute(AsyncPattern=true, Action="http://tempuri.org/DBStorageDataDomainService/DeleteDBFile", ReplyAction="http://tempuri.org/DBStorageDataDomainService/DeleteDBFileResponse")]
            [FaultContractAttribute(typeof(DomainServiceFault), Action="http://tempuri.org/DBStorageDataDomainService/DeleteDBFileDomainServiceFault", Name="DomainServiceFault", Namespace="DomainServices")]
            System.IAsyncResult BeginDeleteDBFile(int fileID, System.AsyncCallback callback, object asyncState);
            
            /// <summary>
            /// bool result for DeleteDBFile.
            /// </summary>
            bool EndDeleteDBFile(System.IAsyncResult result);
            
            /// <summary>
            /// Begin half of DeleteDirectory, taking only dirID.
            /// </summary>
            [OperationContractAttribute(AsyncPattern=true, Action="http://tempuri.org/DBStorageDataDomainService/DeleteDirectory", ReplyAction="http://tempuri.org/DBStorageDataDomainService/DeleteDirectoryResponse")]
            [FaultContractAttribute(typeof(DomainServiceFault), Action="http://tempuri.org/DBStorageDataDomainService/DeleteDirectoryDomainServiceFault", Name="DomainServiceFault", Namespace="DomainServices")]
            System.IAsyncResult BeginDeleteDirectory(int dirID, System.AsyncCallback callback, object asyncState);
            
            /// <summary>
            /// bool result for DeleteDirectory.
            /// </summary>
            bool EndDeleteDirectory(System.IAsyncResult result);
            
            /// <summary>
            /// Parameter names fileName and dirID match the keys in GetDBFileIDByNameAndDirectory.
            /// </summary>
            [OperationContractAttribute(AsyncPattern=true, Action="http://tempuri.org/DBStorageDataDomainService/GetDBFileIDByNameAndDirectory", ReplyAction="http://tempuri.org/DBStorageDataDomainService/GetDBFileIDByNameAndDirectoryResponse")]
            [FaultContractAttribute(typeof(DomainServiceFault), Action="http://tempuri.org/DBStorageDataDomainService/GetDBFileIDByNameAndDirectoryDomainServiceFault", Name="DomainServiceFault", Namespace="DomainServices")]
            System.IAsyncResult BeginGetDBFileIDByNameAndDirectory(string fileName, int dirID, System.AsyncCallback callback, object asyncState);
            
            /// <summary>
            /// int result for GetDBFileIDByNameAndDirectory.
            /// </summary>
            int EndGetDBFileIDByNameAndDirectory(System.IAsyncResult result);
            
            /// <summary>
            /// WebGet makes this a GET operation, which fits the query created with no side effects
            /// in GetDBFilesListQuery.
            /// </summary>
            [OperationContractAttribute(AsyncPattern=true, Action="http://tempuri.org/DBStorageDataDomainService/GetDBFilesList", ReplyAction="http://tempuri.org/DBStorageDataDomainService/GetDBFilesListResponse")]
            [FaultContractAttribute(typeof(DomainServiceFault), Action="http://tempuri.org/DBStorageDataDomainService/GetDBFilesListDomainServiceFault", Name="DomainServiceFault", Namespace="DomainServices")]
            [System.ServiceModel.Web.WebGetAttribute()]
            System.IAsyncResult BeginGetDBFilesList(int dirID, string fileExt, bool allDirectory, System.AsyncCallback callback, object asyncState);
            
            /// <summary>
            /// Returns a QueryResult wrapping FileStructure entities, which the context loads into
            /// FileStructures.
            /// </summary>
            QueryResult<FileStructure> EndGetDBFilesList(System.IAsyncResult result);
            
            /// <summary>
            /// Begin half of GetDirectoryID, taking rootDirectory.
            /// </summary>
            [OperationContractAttribute(AsyncPattern=true, Action="http://tempuri.org/DBStorageDataDomainService/GetDirectoryID", ReplyAction="http://tempuri.org/DBStorageDataDomainService/GetDirectoryIDResponse")]
            [FaultContractAttribute(typeof(DomainServiceFault), Action="http://tempuri.org/DBStorageDataDomainService/GetDirectoryIDDomainServiceFault", Name="DomainServiceFault", Namespace="DomainServices")]
            System.IAsyncResult BeginGetDirectoryID(string rootDirectory, System.AsyncCallback callback, object asyncState);
            
            /// <summary>
            /// int result for GetDirectoryID.
            /// </summary>
            int EndGetDirectoryID(System.IAsyncResult result);
            
            /// <summary>
            /// Also a WebGet operation, matching the query built in GetDirectoryInfoQuery.
            /// </summary>
            [OperationContractAttribute(AsyncPattern=true, Action="http://tempuri.org/DBStorageDataDomainService/GetDirectoryInfo", ReplyAction="http://tempuri.org/DBStorageDataDomainService/GetDirectoryInfoResponse")]
            [FaultContractAttribute(typeof(DomainServiceFault), Action="http://tempuri.org/DBStorageDataDomainService/GetDirectoryInfoDomainServiceFault", Name="DomainServiceFault", Namespace="DomainServices")]
            [System.ServiceModel.Web.WebGetAttribute()]
            System.IAsyncResult BeginGetDirectoryInfo(int dirID, System.AsyncCallback callback, object asyncState);
            
            /// <summary>
            /// QueryResult of DBStorageDirView, loaded into DBStorageDirViews.
            /// </summary>
            QueryResult<DBStorageDirView> EndGetDirectoryInfo(System.IAsyncResult result);
            
            /// <summary>
            /// WebGet operation behind GetDirectoryListQuery, with parameters dirID and folderPath.
            /// </summary>
            [OperationContractAttribute(AsyncPattern=true, Action="http://tempuri.org/DBStorageDataDomainService/GetDirectoryList", ReplyAction="http://tempuri.org/DBStorageDataDomainService/GetDirectoryListResponse")]
            [FaultContractAttribute(typeof(DomainServiceFault), Action="http://tempuri.org/DBStorageDataDomainService/GetDirectoryListDomainServiceFault", Name="DomainServiceFault", Namespace="DomainServices")]
            [System.ServiceModel.Web.WebGetAttribute()]
            System.IAsyncResult BeginGetDirectoryList(int dirID, string folderPath, System.AsyncCallback callback, object asyncState);
            
            /// <summary>
            /// QueryResult of DirectoryStructure, loaded into DirectoryStructures.
            /// </summary>
            QueryResult<DirectoryStructure> EndGetDirectoryList(System.IAsyncResult result);
            
            /// <summary>
            /// Begin half of InsertDirectory, with a nullable parentDir.
            /// </summary>
            [OperationContractAttribute(AsyncPattern=true, Action="http://tempuri.org/DBStorageDataDomainService/InsertDirectory", ReplyAction="http://tempuri.org/DBStorageDataDomainService/InsertDirectoryResponse")]
            [FaultContractAttribute(typeof(DomainServiceFault), Action="http://tempuri.org/DBStorageDataDomainService/InsertDirectoryDomainServiceFault", Name="DomainServiceFault", Namespace="DomainServices")]
            System.IAsyncResult BeginInsertDirectory(string dirName, Nullable<int> parentDir, System.AsyncCallback callback, object asyncState);
            
            /// <summary>
            /// int result for InsertDirectory.
            /// </summary>
            int EndInsertDirectory(System.IAsyncResult result);
            
            /// <summary>
            /// Begin half of IsFileDuplicated, taking uniqueName.
            /// </summary>
            [OperationContractAttribute(AsyncPattern=true, Action="http://tempuri.org/DBStorageDataDomainService/IsFileDuplicated", ReplyAction="http://tempuri.org/DBStorageDataDomainService/IsFileDuplicatedResponse")]
            [FaultContractAttribute(typeof(DomainServiceFault), Action="http://tempuri.org/DBStorageDataDomainService/IsFileDuplicatedDomainServiceFault", Name="DomainServiceFault", Namespace="DomainServices")]
            System.IAsyncResult BeginIsFileDuplicated(string uniqueName, System.AsyncCallback callback, object asyncState);
            
            /// <summary>
            /// bool result for IsFileDuplicated.
            /// </summary>
            bool EndIsFileDuplicated(System.IAsyncResult result);
            
            /// <summary>
            /// Parameter names fileID, dirID and overwrite must match the keys in MoveDBFile.
            /// </summary>
            [OperationContractAttribute(AsyncPattern=true, Action="http://tempuri.org/DBStorageDataDomainService/MoveDBFile", ReplyAction="http://tempuri.org/DBStorageDataDomainService/MoveDBFileResponse")]
            [FaultContractAttribute(typeof(DomainServiceFault), Action="http://tempuri.org/DBStorageDataDomainService/MoveDBFileDomainServiceFault", Name="DomainServiceFault", Namespace="DomainServices")]
            System.IAsyncResult BeginMoveDBFile(int fileID, int dirID, bool overwrite, System.AsyncCallback callback, object asyncState);
            
            /// <summary>
            /// bool result for MoveDBFile.
            /// </summary>
            bool EndMoveDBFile(System.IAsyncResult result);
            
            /// <summary>
            /// Begin half of UpdateDBFile, taking fileID and fileName.
            /// </summary>
            [OperationContractAttribute(AsyncPattern=true, Action="http://tempuri.org/DBStorageDataDomainService/UpdateDBFile", ReplyAction="http://tempuri.org/DBStorageDataDomainService/UpdateDBFileResponse")]
            [FaultContractAttribute(typeof(DomainServiceFault), Action="http://tempuri.org/DBStorageDataDomainService/UpdateDBFileDomainServiceFault", Name="DomainServiceFault", Namespace="DomainServices")]
            System.IAsyncResult BeginUpdateDBFile(int fileID, string fileName, System.AsyncCallback callback, object asyncState);
            
            /// <summary>
            /// bool result for UpdateDBFile, matching the typeof(bool) its client methods pass.
            /// </summary>
            bool EndUpdateDBFile(System.IAsyncResult result);
        }
    }
}
