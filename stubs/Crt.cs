// Stands in for the C runtime and C++ runtime pieces the module imports: the heap (operator new/delete, free, memmove), memcpy_s, _atexit_m and the exception_ptr helpers.
using System;
using System.Collections.Generic;
using System.Runtime.InteropServices;

/// <summary>
/// Native memory below 2 GB (the module keeps addresses in 4-byte fields). One region is mapped
/// at a low address hint when first used; blocks are carved from it and kept on free lists by
/// size when freed. Every block is zeroed and 16-byte aligned, with its size in a 16-byte header.
/// </summary>
internal static unsafe class Arena
{
    const int PROT_READ = 1, PROT_WRITE = 2;
    const int MAP_PRIVATE = 0x02, MAP_ANONYMOUS = 0x20, MAP_FIXED_NOREPLACE = 0x100000;
    const ulong RegionSize = 0x20000000, Limit = 0x80000000;

    static readonly object gate = new object();
    static readonly Dictionary<uint, Stack<IntPtr>> freeBlocks = new Dictionary<uint, Stack<IntPtr>>();
    static byte* next, end;

    [DllImport("libc")]
    static extern IntPtr mmap(IntPtr addr, UIntPtr length, int prot, int flags, int fd, IntPtr offset);

    [DllImport("libc")]
    static extern int munmap(IntPtr addr, UIntPtr length);

    static Arena()
    {
        // Tries each hint in turn; a kernel that ignores MAP_FIXED_NOREPLACE may place the region
        // elsewhere, which is kept only if it still ends below 2 GB.
        for (ulong hint = 0x10000000; hint + RegionSize <= Limit; hint += 0x10000000)
        {
            IntPtr p = mmap((IntPtr)(long)hint, (UIntPtr)RegionSize, PROT_READ | PROT_WRITE, MAP_PRIVATE | MAP_ANONYMOUS | MAP_FIXED_NOREPLACE, -1, IntPtr.Zero);
            if (p == (IntPtr)(-1))
            {
                continue;
            }
            if ((ulong)(long)p + RegionSize <= Limit)
            {
                next = (byte*)p;
                end = next + RegionSize;
                return;
            }
            munmap(p, (UIntPtr)RegionSize);
        }
        throw new OutOfMemoryException("No address range below 2 GB is free for the native heap.");
    }

    /// <summary>A zeroed block of at least size bytes, or null when the region is used up.</summary>
    internal static void* Alloc(uint size)
    {
        if (size > 0x7FFFFFF0u)
        {
            return null;
        }
        uint capacity = size == 0u ? 16u : (size + 15u) & ~15u;
        lock (gate)
        {
            byte* block;
            if (freeBlocks.TryGetValue(capacity, out Stack<IntPtr> stack) && stack.Count > 0)
            {
                block = (byte*)stack.Pop();
                for (uint i = 0; i < capacity / 8u; i++)
                {
                    ((ulong*)block)[i] = 0;
                }
            }
            else
            {
                if ((ulong)(end - next) < capacity + 16u)
                {
                    return null;
                }
                block = next + 16;
                next += capacity + 16u;
            }
            ((uint*)block)[-4] = capacity;
            ((uint*)block)[-3] = size;
            return block;
        }
    }

    internal static void Free(void* block)
    {
        if (block == null)
        {
            return;
        }
        uint capacity = ((uint*)block)[-4];
        lock (gate)
        {
            if (!freeBlocks.TryGetValue(capacity, out Stack<IntPtr> stack))
            {
                freeBlocks[capacity] = stack = new Stack<IntPtr>();
            }
            stack.Push((IntPtr)block);
        }
    }

    /// <summary>The size the block was asked for.</summary>
    internal static uint Size(void* block)
    {
        return ((uint*)block)[-3];
    }
}

internal unsafe partial class Module1
{
    /// <summary>operator new: zeroed arena memory; throws when none is left, as new does.</summary>
    internal static void* @new(uint _Size)
    {
        void* block = Arena.Alloc(_Size);
        if (block == null)
        {
            throw new OutOfMemoryException();
        }
        return block;
    }

    internal static void delete(void* _Block)
    {
        Arena.Free(_Block);
    }

    /// <summary>Sized operator delete; the arena knows each block's size, so _Size is not needed.</summary>
    internal static void delete(void* _Block, uint _Size)
    {
        Arena.Free(_Block);
    }

    /// <summary>operator new[].</summary>
    internal static void* epc(uint _Size)
    {
        return @new(_Size);
    }

    /// <summary>operator delete[].</summary>
    internal static void epf(void* _Block)
    {
        Arena.Free(_Block);
    }

    internal static void free(void* _Block)
    {
        Arena.Free(_Block);
    }

    /// <summary>Copies _Size bytes; the ranges may overlap.</summary>
    internal static void* memmove(void* _Dst, void* _Src, uint _Size)
    {
        Buffer.MemoryCopy(_Src, _Dst, _Size, _Size);
        return _Dst;
    }

    /// <summary>
    /// memcpy_s: 0 on success; 22 (EINVAL) for a null destination or source, 34 (ERANGE) when the
    /// destination is too small. On those two failures with a destination the destination is
    /// cleared.
    /// </summary>
    internal static int dda(void* _S1, uint _S1max, void* _S2, uint _N)
    {
        if (_N == 0u)
        {
            return 0;
        }
        if (_S1 == null)
        {
            return 22;
        }
        if (_S2 == null || _S1max < _N)
        {
            for (uint i = 0; i < _S1max; i++)
            {
                ((byte*)_S1)[i] = 0;
            }
            return _S2 == null ? 22 : 34;
        }
        Buffer.MemoryCopy(_S2, _S1, _S1max, _N);
        return 0;
    }

    internal static void _invalid_parameter_noinfo_noreturn()
    {
        throw new ArgumentException("Invalid parameter passed to a C runtime function.");
    }

    /// <summary>std::_Throw_bad_array_new_length.</summary>
    internal static void eqr()
    {
        throw new OutOfMemoryException("bad array new length");
    }

    static readonly List<IntPtr> atExitHandlers = new List<IntPtr>();
    static bool atExitHooked;

    /// <summary>
    /// Hooks the at-exit list to the module uninitializer once, so the handlers run when the
    /// process exits.
    /// </summary>
    internal static void ein()
    {
        lock (atExitHandlers)
        {
            if (atExitHooked)
            {
                return;
            }
            atExitHooked = true;
        }
        d.ModuleUninitializer._ModuleUninitializer.AddHandler((sender, e) => RunAtExitHandlers());
    }

    /// <summary>Registers a handler to run at exit; handlers run in reverse order of registration.</summary>
    internal static int _atexit_m(delegate*<void> _Function)
    {
        ein();
        lock (atExitHandlers)
        {
            atExitHandlers.Add((IntPtr)_Function);
        }
        return 0;
    }

    /// <summary>Runs the registered at-exit handlers, last registered first, and clears the list.</summary>
    internal static void RunAtExitHandlers()
    {
        while (true)
        {
            IntPtr handler;
            lock (atExitHandlers)
            {
                if (atExitHandlers.Count == 0)
                {
                    return;
                }
                handler = atExitHandlers[atExitHandlers.Count - 1];
                atExitHandlers.RemoveAt(atExitHandlers.Count - 1);
            }
            ((delegate*<void>)handler)();
        }
    }

    /// <summary>
    /// An exception_ptr here holds, in its first 4 bytes, a GCHandle to the managed exception (0
    /// when empty). The copy takes its own handle.
    /// </summary>
    internal static void __ExceptionPtrCopy(void* _Dest, void* _Src)
    {
        int handle = *(int*)_Src;
        *(int*)_Dest = handle == 0 ? 0 : (int)GCHandle.ToIntPtr(GCHandle.Alloc(GCHandle.FromIntPtr((IntPtr)handle).Target));
    }

    internal static void __ExceptionPtrDestroy(void* _Ptr)
    {
        int handle = *(int*)_Ptr;
        if (handle != 0)
        {
            GCHandle.FromIntPtr((IntPtr)handle).Free();
            *(int*)_Ptr = 0;
        }
    }
}
