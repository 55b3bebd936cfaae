/*
 * Static helpers that start dependency injection setup and copy a counted run of characters from a
 * raw pointer into a managed string.
 */
using System;
using System.Drawing;
using EditorDotNet;

internal partial class Module1
{
    internal static void InitializeDependencyInjection()
    {
        Utils.DependencyInjection.Initialize();
    }

    internal unsafe static string StringFromChars(char* source, uint count)
    {
        // The check stops the cast below from turning a uint above int.MaxValue into a negative
        // length.
        if (count > int.MaxValue)
        {
            throw new ArgumentOutOfRangeException("Size of string exceeds INT_MAX.");
        }
        return new string(source, 0, (int)count);
    }
}
