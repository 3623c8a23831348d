using System.IO; //for Stream
namespace MAUIPrototype.Model.Interfaces
{
    /// <summary>
    /// Key-value properties and file storage behind one API. Filenames are relative, and
    /// GetFullPathForFile resolves them to the storage location.
    /// </summary>
    public interface IPersistenceService
    {
        /* For all special flags, persist them to Os file persistence.  The SqlService
         * integrates in this API  to keep a common persistence API.
         * */

        FileStatus WriteByteArrayToFile(string filename, byte[] dataBytes);
        /// <summary>
        /// Async form of the byte-array write, returning a FileStatus instead of throwing on
        /// failure.
        /// </summary>
        Task<FileStatus> WriteByteArrayToFileAsync(string filename, byte[] dataBytes);

        #region Properties
        /// <summary>
        /// Appends the text to the existing file contents instead of replacing them.
        /// </summary>
        void AppendText(string filename, string value);
        void FlushAllProperties();
        /// <summary>
        /// After FlushAllProperties, ReadFromProperties returns null for each key that was removed.
        /// </summary>
        void RemoveProperty(string key);
        void PersistToProperties(string key, string value);
        /// <summary>
        /// Null means the key was never persisted or was removed.
        /// </summary>
        String? ReadFromProperties(string key);
        Task<String?> ReadTextFromFileAsync(string filename);
        Task WriteTextToFileAsync(string filename, string value);
        #endregion Properties
        #region FS
        /// <summary>
        /// Check this before ReadBinaryStream or ReadTextFromFile when the file may be absent.
        /// </summary>
        bool DoesFileExist(string filename);

        /// <summary>
        /// Asynchronous function to write a data stream to a binary file
        /// </summary>
        /// <param name="filename">The filename to write to</param>
        /// <param name="stream">The stream to write</param>
        /// <returns>FileStatus.Ok or an error status.  Await this call to ensure completion.</returns>
        Task<FileStatus> WriteBinaryStreamToFileAsync(string filename, Stream stream);
        string GetFullPathForFile(string fileName);
        void DeleteFile(string filename);

        /// <summary>
        /// General purpose file persistence methods
        /// </summary>

        void FlushAllPersistentData();
        /// <summary>
        /// Read a binary file Stream
        /// </summary>
        /// <param name="filename"> The filename to read</param>
        /// <returns>The stream containing the file contents</returns>
        Stream ReadBinaryStream(string filename);
        /// <summary>
        /// Clears all files. FlushPersonalFiles limits the clear to personal data.
        /// </summary>
        void FlushAllFiles();
        string ReadTextFromFile(string filename);
        void FlushPersonalFiles();
        #endregion FS
    }
}
