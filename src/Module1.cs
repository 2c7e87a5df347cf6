/*
 * Makes a new string by XOR-ing each character of the input with a key, and returns null when
 * called from another assembly.
 */
using System.Linq;
using System.Reflection;
using System.Text;
using System.Windows.Forms;
using Obsalin.Shared;

internal sealed class Module1
{
    [System.Runtime.InteropServices.DllImport("kernel32.dll", EntryPoint = "VirtualProtect")]
    static unsafe extern bool VirtualProtect(byte* lpAddress, int dwSize, uint flNewProtect, ref uint lpflOldProtect);

    /// <summary>
    /// Returns null when called from any other assembly, so only code inside this assembly gets the
    /// text back.
    /// </summary>
    public static string SERT(string text, int key)
    {
        if (Assembly.GetExecutingAssembly().FullName != Assembly.GetCallingAssembly().FullName)
            return null;

        StringBuilder builder = new StringBuilder();
        string source = text;
        for (int index = 0; index < source.Length; index++)
        {
            char current = source[index];
            // The char cast keeps only the low 16 bits of key; applying the same key again
            // restores the input.
            builder.Append((char)(current ^ key));
        }
        return builder.ToString();
    }

    public static string XorText(string text, string key)
    {
        StringBuilder builder = new StringBuilder();
        // The key repeats across the text; an empty key throws DivideByZeroException once text is
        // non-empty.
        for (int index = 0; index < text.Length; index++)
        {
            char current = (char)(text[index] ^ key[index % key.Length]);
            builder.Append(current);
        }
        return builder.ToString();
    }

    public static string XorTextAlt(string text, string key)
    {
        StringBuilder builder = new StringBuilder();
        for (int index = 0; index < text.Length; index++)
        {
            char current = (char)(text[index] ^ key[index % key.Length]);
            builder.Append(current);
        }
        return builder.ToString();
    }
}
