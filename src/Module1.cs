/*
 * Makes a new string by XOR-ing each character of the input with a key, and returns null when
 * called from another assembly.
 */
using System.Linq;
using System.Reflection;
using System.Text;
using System.Windows.Forms;
using Obsalin.Shared;

internal sealed partial class Module1
{
}
