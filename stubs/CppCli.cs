// Stands in for the C++/CLI support library: module-load types (d.*), the module uninitializer, gcroot<String^> and msclr's char buffer.
using System;
using System.Collections.Generic;
using System.Runtime.InteropServices;

namespace d
{
    public enum Progress
    {
        NotStarted = 0,
    }

    /// <summary>Holds the message (a gcroot&lt;String^&gt; at offset 0) reported when loading fails.</summary>
    [StructLayout(LayoutKind.Sequential, Size = 4)]
    public struct LanguageSupport
    {
        public abp _errorMessage;
    }

    public class ModuleLoadException : Exception
    {
        public ModuleLoadException(string message) : base(message)
        {
        }

        public ModuleLoadException(string message, Exception innerException) : base(message, innerException)
        {
        }
    }

    /// <summary>A second exception thrown while handling the one that stopped the module loading.</summary>
    public class ModuleLoadExceptionHandlerException : ModuleLoadException
    {
        public Exception NestedException { get; }

        public ModuleLoadExceptionHandlerException(string message, Exception innerException, Exception nestedException) : base(message, innerException)
        {
            NestedException = nestedException;
        }
    }

    /// <summary>
    /// Keeps the handlers the module adds and calls them, last added first, when the application
    /// domain unloads or the process exits.
    /// </summary>
    public sealed class ModuleUninitializer
    {
        internal static readonly ModuleUninitializer _ModuleUninitializer = new ModuleUninitializer();

        readonly Stack<EventHandler> handlers = new Stack<EventHandler>();

        ModuleUninitializer()
        {
            AppDomain.CurrentDomain.DomainUnload += Uninitialize;
            AppDomain.CurrentDomain.ProcessExit += Uninitialize;
        }

        internal void AddHandler(EventHandler handler)
        {
            lock (handlers)
            {
                handlers.Push(handler);
            }
        }

        void Uninitialize(object sender, EventArgs e)
        {
            while (true)
            {
                EventHandler handler;
                lock (handlers)
                {
                    if (handlers.Count == 0)
                    {
                        return;
                    }
                    handler = handlers.Pop();
                }
                handler(null, EventArgs.Empty);
            }
        }
    }
}

/// <summary>gcroot&lt;String^&gt;: a 4-byte GCHandle (0 until a string is stored).</summary>
[StructLayout(LayoutKind.Sequential, Size = 4)]
public struct abp
{
    public int _handle;
}

namespace msclr.interop.details
{
    /// <summary>char_buffer: the address of a char array from operator new[].</summary>
    public unsafe struct cv
    {
        public sbyte* _ptr;
    }
}

internal unsafe partial class Module1
{
    /// <summary>gcroot&lt;String^&gt;::operator=: stores the string, taking a handle on first use.</summary>
    internal static abp* eoe(abp* self, string value)
    {
        if (self->_handle == 0)
        {
            self->_handle = (int)GCHandle.ToIntPtr(GCHandle.Alloc(value));
        }
        else
        {
            GCHandle handle = GCHandle.FromIntPtr((IntPtr)self->_handle);
            handle.Target = value;
        }
        return self;
    }

    /// <summary>
    /// Whether the module has per-process initializers. This build has no native initializer
    /// tables, so it has none.
    /// </summary>
    internal static bool enc()
    {
        return false;
    }

    /// <summary>Whether the module has native initializers; none in this build (see enc).</summary>
    internal static bool end()
    {
        return false;
    }

    /// <summary>
    /// Initializes the default application domain's native part. With no native initializers
    /// (enc and end) there is nothing to run.
    /// </summary>
    internal static void eng()
    {
    }
}
