/*
 * Wraps the app's two local stores behind one service: MAUI Preferences for string key values and
 * the app data directory for files. File writes retry once when an IOException's HResult marks a
 * sharing violation. Byte and stream writes report their outcome as a FileStatus rather than
 * throwing, and text reads return an empty string on any failure. The flush methods clear this
 * storage, and FlushAllProperties keeps a few keys. Paths given to the file methods are used as
 * passed, so callers build them with GetFullPathForFile.
 */
using MAUIPrototype.Extensions;
using MAUIPrototype.Model.Interfaces;
using MAUIPrototype.Services.SecondChanceServices;

namespace MAUIPrototype.Services;

public class PersistenceService : IPersistenceService
{
    private readonly ILogger _logger;
    /// <summary>
    /// Read once when the service is built; every path from GetFullPathForFile and every file
    /// FlushAllFiles deletes lies in this directory.
    /// </summary>
    private readonly string MainPath = Microsoft.Maui.Storage.FileSystem.Current.AppDataDirectory;
    public PersistenceService(ILogger logger)
    {
        _logger = logger;
    }
    
    /// <summary>
    /// Wipes every preference except the config file path and the API, CDN and asset bases, which are
    /// read first and written back after the clear so the app can still find its configuration and server.
    /// </summary>
    public void FlushAllProperties()
    {
        var configFilePath = ReadFromProperties(ConfigService.ConfigFile);
        var apiBase = ReadFromProperties(ApiService.PersistApiBase);
        // ToDictionary uses ReadFromProperties as the value selector, so each key maps to its
        // saved string, or empty when absent.
        var otherBases = new[] { ApiService.PersistCDNBaseUrl, ApiService.PersistBaseAssetUrl }.ToDictionary(key => key, ReadFromProperties);
        Microsoft.Maui.Storage.Preferences.Clear();
        // Keys whose saved value is empty are skipped, so after the clear they stay absent rather
        // than being stored as empty.
        foreach (var (key, value) in otherBases.Where(pair => !pair.Value.IsEmpty()))
        {
            PersistToProperties(key, value);
        }
        if(!configFilePath.IsEmpty())
        {
            PersistToProperties(ConfigService.ConfigFile, configFilePath);
        }
        if (!apiBase.IsEmpty())
        {
            PersistToProperties(ApiService.PersistApiBase, apiBase);
        }
    }

    public void FlushAllPersistentData()
    {
        // Files are deleted before preferences are cleared.
        FlushAllFiles();
        FlushAllProperties();
    }

    public void FlushPersonalFiles()
    {
        // File.Delete does nothing for a missing file, so these calls succeed when nothing was
        // saved; a locked file still throws.
        File.Delete(GetFullPathForFile(TicketScanService.OldTicketScanHistoryCacheFile));
        File.Delete(GetFullPathForFile(TicketScanService.TicketScanHistoryCacheFile));
        File.Delete(GetFullPathForFile(SecondChanceScanService.PersistEntriesFileName));
        File.Delete(GetFullPathForFile(SecondChanceScanService.PersistDrawsFileName));
        File.Delete(GetFullPathForFile(AccountService.ProfilePhotoFileName));
    }

    public void FlushAllFiles()
    {
        // Directory.GetFiles lists only the top level, so subdirectories and their files remain.
        var files = Directory.GetFiles(MainPath);
        foreach(var file in files)
        {
            _logger.LogWarning($"Removing file: {file}");
            File.Delete(file);
        }
    }

    public void RemoveProperty(string key)
    {
        Microsoft.Maui.Storage.Preferences.Remove(key);
    }

    public void PersistToProperties(string key, string value)
    {
        Microsoft.Maui.Storage.Preferences.Set(key, value);
    }

    public string ReadFromProperties(string key)
    {
        // An absent key reads as an empty string, which callers test with IsNullOrWhiteSpace or
        // IsEmpty.
        return Microsoft.Maui.Storage.Preferences.Get(key, string.Empty);
    }

    private async Task TryWriteToFile(string filename, string value)
    {
        using StreamWriter outputFile = File.CreateText(filename);
        await outputFile.WriteAsync(value);
        await outputFile.FlushAsync();
    }

    public void AppendText(string filename, string value)
    {
        try
        {
            // Each value becomes its own line ending in a carriage return and line feed.
            File.AppendAllText(filename, $"{value}\r\n");
            
        }
        catch (System.IO.IOException ex) when (ExceptionIsSharingViolation(ex))
        {
            try
            {
                // One retry after half a second. A failure on the retry, or any other first
                // failure, is only logged and never reaches the caller.
                Thread.Sleep(500);
                File.AppendAllText(filename, $"{value}\r\n");
            }
            catch(Exception ex2)
            {
                _logger.LogException(ex2);
            }
        }
        catch (Exception ex)
        {
            _logger.LogException(ex);
        }
    }

    public async Task WriteTextToFileAsync(string filename, string value)
    {
        try
        {
            await TryWriteToFile(filename, value);
        }
        catch (System.IO.IOException ex) when (ExceptionIsSharingViolation(ex))
        {
            _logger.LogError($"{ex.Message}IOException - try again");
            try
            {
                // Waits a second and retries once; a second IOException is only logged and the
                // method returns normally.
                await Task.Delay(TimeSpan.FromSeconds(1));
                await TryWriteToFile(filename, value);
            }
            catch (IOException ex2)
            {
                _logger.LogException(ex2);
            }
        }
        catch (Exception exc)
        {
            _logger.LogException(exc);
            // Failures other than a sharing violation are logged and rethrown to the caller.
            throw;
        }
    }

    public string ReadTextFromFile(string filename)
    {
        try
        {
            using StreamReader inputFile = File.OpenText(filename);
            // Both catch blocks log and return an empty string, so a missing file reads the same
            // as an empty one.
            return inputFile.ReadToEnd();

        }
        catch (FileNotFoundException fnfe)
        {
            _logger.LogException(fnfe);
            return string.Empty;
        }
        catch (Exception exc)
        {
            _logger.LogException(exc);
            return string.Empty;
        }
    }

    public async Task<string> ReadTextFromFileAsync(string filename)
    {
        try
        {
            using StreamReader inputFile = File.OpenText(filename);
            // Same contract as ReadTextFromFile, but the read does not block the thread.
            return await inputFile.ReadToEndAsync();
        }
        catch (FileNotFoundException fnfe)
        {
            _logger.LogException(fnfe);
            return string.Empty;
        }
        catch (Exception exc)
        {
            _logger.LogException(exc);
            return string.Empty;
        }
    }

    public bool DoesFileExist(string filename)
    {
        return File.Exists(filename);
    }

    public void DeleteFile(string filename)
    {
        var fileInfo = new FileInfo(filename);
        // FileInfo.Delete does not throw when the file is absent.
        fileInfo.Delete();
    }

    public Stream ReadBinaryStream(string filename)
    {
        // The caller owns the returned stream and must dispose it.
        return File.OpenRead(filename);
    }

    public FileStatus WriteByteArrayToFile(string filename, byte[] dataBytes)
    {
        // A null array counts as success and leaves any existing file as it was.
        if(dataBytes == null)
        {
            return FileStatus.OK;
        }
        const int NumRetries = 2;
        // Makes two attempts. A sharing violation on the first waits one second and tries again,
        // and a second violation ends the loop with SharingViolation. Any other error returns at
        // once as DiskFull or Error.
        for (var i = 0; i < NumRetries; i++)
        {
            try
            {
                // File.Create truncates an existing file before the bytes are written.
                using (Stream fileStream = File.Create(filename))
                {
                    fileStream.Write(dataBytes, 0, dataBytes.Length);
                    fileStream.Flush();
                }
                return FileStatus.OK;
            }
            catch (IOException ex) when (ExceptionIsSharingViolation(ex))
            {
                _logger.LogError($"Sharing violation for ({filename})- retrying...");
                Thread.Sleep(1000);
            }
            catch (Exception exc)
            {
                _logger.LogException(exc);
                return IsDiskFull(exc) ? FileStatus.DiskFull : FileStatus.Error;
            }
        }
        return FileStatus.SharingViolation;
    }

    public async Task<FileStatus> WriteByteArrayToFileAsync(string filename, byte[] dataBytes)
    {
        const int NumRetries = 2;
        // Same two attempts as WriteByteArrayToFile, but the wait between them does not block the
        // thread.
        for (var i = 0; i < NumRetries; i++)
        {
            try
            {
                using (Stream fileStream = File.Create(filename))
                {
                    fileStream.Write(dataBytes, 0, dataBytes.Length);
                    await fileStream.FlushAsync();
                }
                return FileStatus.OK;
            }
            catch (System.IO.IOException ex) when (ExceptionIsSharingViolation(ex))
            {
                _logger.LogError($"Sharing violation for ({filename})- retrying...");
                await Task.Delay(1000);
            }
            catch (Exception exc)
            {
                _logger.LogException(exc);
                return IsDiskFull(exc) ? FileStatus.DiskFull : FileStatus.Error;
            }
        }
        return FileStatus.SharingViolation;
    }

    static bool ExceptionIsSharingViolation(IOException ex)
    {
        // HResult == -2147024864 is Windows only, see 
        // https://learn.microsoft.com/en-us/dotnet/api/system.io.ioexception.hresult?view=net-7.0
        // where this error code is listed. The error code is found in the bottom 16 bits
        // of the HResult, and the sharing violation error is 32, or 0x20.
        const int HResultMask = 65535;
        const int SharingViolationCode = 32;
        // Masking keeps the low 16 bits. For example, an HResult whose low 16 bits are 0x0020
        // gives 32 and counts as a sharing violation whatever its high bits are.
        return (ex.HResult & HResultMask) == SharingViolationCode;
    }

    public async Task<FileStatus> WriteBinaryStreamToFileAsync(string filename, Stream stream)
    {
        // A null or zero-length stream is rejected with Error before any file is created, so an
        // existing file is kept.
        if (stream == null || stream.Length == 0)
        {
            _logger.LogError("Empty stream");
            return FileStatus.Error;
        }
        const int NumRetries = 2;
        for (var i = 0; i < NumRetries; i++)
        {
            try
            {
                // Rewinding lets a retry copy from the start again after a partial first attempt.
                stream.Position = 0;
                using (Stream s = File.Create(filename))
                {
                    stream.CopyTo(s);
                    await stream.FlushAsync();
                }
                return FileStatus.OK;
            }
            catch (IOException ex) when (ExceptionIsSharingViolation(ex))
            {
                _logger.LogError($"Sharing violation for ({filename})- retrying...");
                // Waits two seconds between the two attempts, longer than the byte array writers
                // do.
                await Task.Delay(2000);
            }
            catch (Exception exc)
            {
                _logger.LogException(exc);
                return IsDiskFull(exc) ? FileStatus.DiskFull : FileStatus.Error;
            }
        }
        return FileStatus.SharingViolation;
    }

    static bool IsDiskFull(Exception ex)
    {
        const int errorHandleDiskFull = unchecked((int)0x80070027);
        const int errorDiskFull = unchecked((int)0x80070070);
        // Compares the whole HResult with the two named constants, so only those two exact codes
        // map to DiskFull.
        return (ex.HResult == errorHandleDiskFull || ex.HResult == errorDiskFull);
    }

    public string GetFullPathForFile(string fileName)
    {
        // Path.Combine returns fileName unchanged when it is already rooted, so an absolute path
        // ends up outside the app data directory.
        return Path.Combine(MainPath, fileName);
    }
}
