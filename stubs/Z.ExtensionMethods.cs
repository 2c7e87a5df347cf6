/*
 * Stand-in for Z.ExtensionMethods, which no registry serves for net48 here: its methods live in the
 * global static class Extensions, and only the ones the plug-in calls are written, with their plain meaning.
 */
using System;

public static class Extensions
{
    public static bool IsNullOrEmpty(this string @this) => string.IsNullOrEmpty(@this);

    public static bool IsNotNullOrEmpty(this string @this) => !string.IsNullOrEmpty(@this);

    public static int ToInt32(this object @this) => Convert.ToInt32(@this);

    public static string[] Split(this string @this, string separator, StringSplitOptions option = StringSplitOptions.None) => @this.Split(new[] { separator }, option);
}
