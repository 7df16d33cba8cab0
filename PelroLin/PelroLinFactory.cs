/*
 * Builds a PelroLin reader from storage parameters, but only when the drive file path and the
 * reader ID are both non-empty and the ID equals the single fixed string accepted here. Each
 * failed check throws inside the try block, and the empty catch turns that into a null result, so
 * callers get null rather than an exception.
 */
using TORTEZA.FileSystemItems;
using TORTEZA.Storage;
using System;

namespace PelroLin
{
    public class PelroLinFactory : IStorageFactory
    {


        /// .
        /// Create Instance
        /// .
        /// storage params
        /// IReader instance
        public override IStorageReader CreateInstance(StorageParams p_objStorageParams)
        {
            PelroLin l_objReader = null;

            try
            {
                if (string.IsNullOrEmpty(p_objStorageParams.FileSystemReaderParams.DriveFilePath))
                {
                    throw new ArgumentNullException();
                }
                if (string.IsNullOrEmpty(p_objStorageParams.FileSystemReaderParams.ReaderID))
                {
                    throw new ArgumentNullException();
                }

                // IDs are compared as exact, case-sensitive strings.
                if ("464449be-fd75-43f0-a515-cba17cf502cb" != p_objStorageParams.FileSystemReaderParams.ReaderID)
                {
                    throw new Exception();
                }

                if ("464449be-fd75-43f0-a515-cba17cf502cb" == p_objStorageParams.FileSystemReaderParams.ReaderID)
                {
                    l_objReader = new PelroLin(p_objStorageParams.FileSystemReaderParams.ReaderID, p_objStorageParams.FileSystemReaderParams.DriveFilePath);
                }
            }
            catch (Exception)
            {
            }
            return l_objReader;
        }
    }
}
