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
    public static string SERT(string a, int e)
    {
        if (Assembly.GetExecutingAssembly().FullName != Assembly.GetCallingAssembly().FullName)
        {
            return null;
        }

        StringBuilder stringBuilder = new StringBuilder();
        for (int num = 0; num < a.Length; num++)
        {
            // The cast to char keeps only the low 16 bits of the XOR, so the higher bits of the
            // key have no effect.
            stringBuilder.Append((char)(a[num] ^ e));
        }
        return stringBuilder.ToString();
    }
}
