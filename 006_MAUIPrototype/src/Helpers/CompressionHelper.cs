using System.IO.Compression;
using System.Text;

namespace MAUIPrototype.Helpers;

public static class CompressionHelper
{
    // Every gzip stream starts with these two bytes.
    private const byte GzipId1 = 0x1f;
    private const byte GzipId2 = 0x8b;

    /// <summary>
    /// The UTF-8 text of gzip-compressed bytes. Bytes that are not gzip (or not valid gzip) give
    /// null, so the caller can use them as plain text instead.
    /// </summary>
    public static string DecompressBytes(byte[] bytes)
    {
        if (bytes == null || bytes.Length < 2 || bytes[0] != GzipId1 || bytes[1] != GzipId2)
            return null;

        try
        {
            using var input = new MemoryStream(bytes);
            using var gzip = new GZipStream(input, CompressionMode.Decompress);
            using var reader = new StreamReader(gzip, Encoding.UTF8);
            return reader.ReadToEnd();
        }
        catch (InvalidDataException)
        {
            return null;
        }
    }
}
