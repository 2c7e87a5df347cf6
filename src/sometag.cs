/*
 * Attribute for enums and fields whose string argument is accepted but never stored.
 */
using System;



[AttributeUsage(AttributeTargets.Enum | AttributeTargets.Field)]
internal class sometag : Attribute
{
    public sometag(string v)
    { 
    }
}
