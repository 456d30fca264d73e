/*
 * Loads a byte blob from an embedded resource once, when the type is first used, and reads
 * length-prefixed UTF-16 strings out of it by offset. The resource name is kept as Base64 and
 * turned into UTF-8 text before the lookup.
 */
namespace Reports
{
using System;
using System.IO;
using System.Reflection;
using System.Text;
internal class StringTable
{
    internal static readonly byte[] StringData;
    
    static StringTable()
    {
        if (StringData == null)
        {
            string resourceName = "RldEQW5hbHlzZXIk";
            byte[] nameBytes = System.Convert.FromBase64String(resourceName);
            resourceName = System.Text.Encoding.UTF8.GetString(nameBytes, 0, nameBytes.Length);
            System.IO.Stream resourceStream = System.Reflection.Assembly.GetExecutingAssembly().GetManifestResourceStream(resourceName);
            StringData = App.Data.EmbeddedStreamReader.ReadWithFallback(97L, resourceStream);
        }
    }
    
    internal readonly int Key;
    
    public StringTable()
    {
    }
    
    /// <summary>
    /// The top bits of the first byte pick the prefix size: 0 gives one byte (0–127), 10 gives two
    /// bytes, 11 gives four, read big-endian with the flag bits masked off. For example, bytes 0x81
    /// 0x04 give (0x01 &lt;&lt; 8) | 0x04 = 260.
    /// </summary>
    internal static string ReadString(int offset)
    {
        int length = 0;
        if ((StringData[offset]&128) == 0)
        {
            length = StringData[offset];
            offset = offset+1;
        }
        else
        {
            if ((StringData[offset]&64) == 0)
            {
                length = (StringData[offset]&-129) << 8;
                length |= StringData[offset+1];
                offset = offset+2;
            }
            else
            {
                length = (StringData[offset]&-193) << 24;
                length |= StringData[offset+1] << 16;
                length |= StringData[offset+2] << 8;
                length |= StringData[offset+3];
                offset = offset+4;
            }
        }
        // A zero length returns at once, so no character data is read.
        if (length < 1)
        {
            return string.Empty;
        }
        // The length counts bytes, not characters, so 260 bytes decode to 130 UTF-16 characters.
        string text = System.Text.Encoding.Unicode.GetString(StringData, offset, length);
        // Interning makes repeated reads of the same text share one string instance.
        return string.Intern(text);
    }
}
}
