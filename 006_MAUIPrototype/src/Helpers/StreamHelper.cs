namespace MAUIPrototype.Helpers;

public static class StreamHelper
{
    /// <summary>
    /// Reads the stream from its current position to the end. A null stream gives no bytes.
    /// </summary>
    public static async Task<byte[]> StreamToBytesAsync(Stream stream)
    {
        if (stream == null)
            return Array.Empty<byte>();

        using var memory = new MemoryStream();
        await stream.CopyToAsync(memory);
        return memory.ToArray();
    }
}
