/*
 * Values from the compound binary file layout: markers for sector chains in the allocation table,
 * storage types for directory entries, and red or black colours for directory tree nodes.
 */
namespace ExcelDataReader.Silverlight.Core.BinaryFormat
{
    #region enum FATMARKERS

    internal enum FATMARKERS : uint
    {
        FAT_EndOfChain = 0xFFFFFFFE,

        FAT_FreeSpace = 0xFFFFFFFF,

        FAT_FatSector = 0xFFFFFFFD,

        FAT_DifSector = 0xFFFFFFFC,
    }

    #endregion

    #region enum STGTY

    internal enum STGTY : byte
    {
        STGTY_INVALID = 0,

        STGTY_STORAGE = 0x1,

        STGTY_STREAM = 0x2,

        STGTY_LOCKBYTES = 0x3,

        STGTY_PROPERTY = 0x4,

        STGTY_ROOT = 0x5,
    }

    #endregion

    #region enum DECOLOR

    internal enum DECOLOR : byte
    {
        DE_RED = 0,

        DE_BLACK = 1,
    }

    #endregion
}
