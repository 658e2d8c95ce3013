/*
 * Declares handler signatures for folder and file operations, with a before ("-ing") and after
 * ("-ed") pair for each of insert, update, copy, move, delete and retrieve on folders, and the
 * same pairs except insert on files. Each operation has its own argument class. All of those
 * classes derive from EventArgsBaseClass and add no members, so the only data a handler can read
 * or set is the ReturnValue string. The two retrieve pairs are the only handlers with a return
 * value.
 */
using System.Collections.Generic;
using System.ServiceModel.DomainServices.Hosting;
using System.ServiceModel.DomainServices.Server;

namespace StorageProvider
{
    // Folder Events
    public delegate void FolderInsertingEventHandler(object sender, FolderInsertingEventArgs args);
    public delegate void FolderInsertedEventHandler(object sender, FolderInsertedEventArgs args);
    public delegate void FolderUpdatingEventHandler(object sender, FolderUpdatingEventArgs args);
    public delegate void FolderUpdatedEventHandler(object sender, FolderUpdatedEventArgs args);
    public delegate void FolderCopyingEventHandler(object sender, FolderCopyingEventArgs args);
    public delegate void FolderCopiedEventHandler(object sender, FolderCopiedEventArgs args);
    public delegate void FolderMovingEventHandler(object sender, FolderMovingEventArgs args);
    public delegate void FolderMovedEventHandler(object sender, FolderMovedEventArgs args);
    public delegate void FolderDeletingEventHandler(object sender, FolderDeletingEventArgs args);
    public delegate void FolderDeletedEventHandler(object sender, FolderDeletedEventArgs args);
    /// <summary>
    /// Unlike the void handlers above, the retrieve handlers return a list of DirectoryStructure,
    /// so a subscriber can supply the folder listing itself.
    /// </summary>
    public delegate List<DirectoryStructure> FolderRetrievingEventHander(object sender, FolderRetrievingEventArgs args);
    public delegate List<DirectoryStructure> FolderRetrievedEventHander(object sender, FolderRetrievedEventArgs args);

    // File Events
    public delegate void FileUpdatingEventHandler(object sender, FileUpdatingEventArgs args);
    public delegate void FileUpdatedEventHandler(object sender, FileUpdatedEventArgs args);
    public delegate void FileCopyingEventHandler(object sender, FileCopyingEventArgs args);
    public delegate void FileCopiedEventHandler(object sender, FileCopiedEventArgs args);
    public delegate void FileMovingEventHandler(object sender, FileMovingEventArgs args);
    public delegate void FileMovedEventHandler(object sender, FileMovedEventArgs args);
    public delegate void FileDeletingEventHandler(object sender, FileDeletingEventArgs args);
    public delegate void FileDeletedEventHandler(object sender, FileDeletedEventArgs args);
    /// <summary>
    /// Takes FileRetrivingEventArgs as the class is spelled below, and returns a list of
    /// FileStructure as the file listing.
    /// </summary>
    public delegate List<FileStructure> FileRetrievingEventHandler(object sender, FileRetrivingEventArgs args);
    public delegate List<FileStructure> FileRetrievedEventHandler(object sender, FileRetrievedEventArgs args);

    /// EventArgsBaseClass Class
    public class EventArgsBaseClass
    {
        /// <summary>
        /// Error Return Message
        /// </summary>
        private string returnValue;

        /// <summary>
        /// Get or Set Return Value
        /// </summary>
        public string ReturnValue
        {
            // The field has no initializer, so this reads null until a handler or caller assigns a
            // value.
            get
            {
                return returnValue;
            }
            set
            {
                returnValue = value;
            }
        }
    }

    // Folders
    public class FolderInsertingEventArgs : EventArgsBaseClass
    { }

    /// <summary>
    /// Like every argument class in this file, this adds nothing beyond ReturnValue; the distinct
    /// type only lets each delegate name its own argument type.
    /// </summary>
    public class FolderInsertedEventArgs : EventArgsBaseClass
    { }

    public class FolderUpdatingEventArgs : EventArgsBaseClass
    { }

    public class FolderUpdatedEventArgs : EventArgsBaseClass
    { }

    public class FolderCopyingEventArgs : EventArgsBaseClass
    { }

    public class FolderCopiedEventArgs : EventArgsBaseClass
    { }

    public class FolderMovingEventArgs : EventArgsBaseClass
    { }

    public class FolderMovedEventArgs : EventArgsBaseClass
    { }

    public class FolderDeletingEventArgs : EventArgsBaseClass
    { }

    public class FolderDeletedEventArgs : EventArgsBaseClass
    { }

    /// <summary>
    /// Carries no query data; a retrieving handler gets only ReturnValue and must know from
    /// elsewhere which folder is wanted.
    /// </summary>
    public class FolderRetrievingEventArgs : EventArgsBaseClass
    {
    }

    public class FolderRetrievedEventArgs : EventArgsBaseClass
    {

    }
    
    // Files
    public class FileUpdatingEventArgs : EventArgsBaseClass
    { }

    public class FileUpdatedEventArgs : EventArgsBaseClass
    { }

    public class FileCopyingEventArgs : EventArgsBaseClass
    { }

    public class FileCopiedEventArgs : EventArgsBaseClass
    { }

    public class FileMovingEventArgs : EventArgsBaseClass
    { }

    public class FileMovedEventArgs : EventArgsBaseClass
    { }

    public class FileDeletingEventArgs : EventArgsBaseClass
    { }

    public class FileDeletedEventArgs : EventArgsBaseClass
    { }

    /// <summary>
    /// The class name keeps the spelling "Retriving", which FileRetrievingEventHandler refers to.
    /// </summary>
    public class FileRetrivingEventArgs : EventArgsBaseClass
    {
    }

    public class FileRetrievedEventArgs : EventArgsBaseClass
    {

    }
}
