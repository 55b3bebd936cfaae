// Stands in for the Windows API the module imports: heap, VARIANT and BSTR calls, RaiseException, GetLastError, critical sections, _com_issue_error and the handle types.
using System;
using System.Runtime.InteropServices;

public struct HICON__
{
    public int unused;
}

public struct HINSTANCE__
{
    public int unused;
}

public struct HKEY__
{
    public int unused;
}

[StructLayout(LayoutKind.Sequential, Size = 16)]
public struct _GUID
{
}

/// <summary>VARIANT (16 bytes): the type at offset 0, the value at offset 8 (a BSTR as a 4-byte address).</summary>
[StructLayout(LayoutKind.Explicit, Size = 16)]
public struct tagVARIANT
{
    [FieldOffset(0)] public ushort vt;
    [FieldOffset(8)] public int bstrVal;
}

[StructLayout(LayoutKind.Sequential, Size = 16)]
public struct _variant_t
{
    public tagVARIANT v;
}

/// <summary>
/// CRITICAL_SECTION (24 bytes). The stand-in keeps, as LockSemaphore, a 4-byte GCHandle of its lock
/// object; the module only initializes and deletes sections, it never enters one.
/// </summary>
[StructLayout(LayoutKind.Explicit, Size = 24)]
public struct _RTL_CRITICAL_SECTION
{
    [FieldOffset(16)] public int LockSemaphore;
}

/// <summary>What RaiseException throws: a structured exception carrying its code and flags.</summary>
public class StructuredException : SEHException
{
    public uint ExceptionCode { get; }
    public uint ExceptionFlags { get; }

    public StructuredException(uint code, uint flags) : base("Structured exception 0x" + code.ToString("X8"))
    {
        ExceptionCode = code;
        ExceptionFlags = flags;
        HResult = (int)code;
    }
}

/// <summary>What _com_issue_error throws.</summary>
public class _com_error : Exception
{
    public _com_error(int hr) : base("COM error 0x" + hr.ToString("X8"))
    {
        HResult = hr;
    }

    public int Error()
    {
        return HResult;
    }
}

internal unsafe partial class Module1
{
    const ushort VT_BSTR = 8;

    /// <summary>The one arena serves every heap handle.</summary>
    internal static void* HeapAlloc(void* hHeap, uint dwFlags, uint dwBytes)
    {
        return Arena.Alloc(dwBytes);
    }

    internal static int HeapFree(void* hHeap, uint dwFlags, void* lpMem)
    {
        Arena.Free(lpMem);
        return 1;
    }

    internal static uint HeapSize(void* hHeap, uint dwFlags, void* lpMem)
    {
        return Arena.Size(lpMem);
    }

    internal static void RaiseException(uint dwExceptionCode, uint dwExceptionFlags, uint nNumberOfArguments, uint* lpArguments)
    {
        throw new StructuredException(dwExceptionCode, dwExceptionFlags);
    }

    internal static uint GetLastError()
    {
        return (uint)Marshal.GetLastWin32Error();
    }

    /// <summary>InitializeCriticalSectionEx: gives the section its lock object; always succeeds.</summary>
    internal static int eql(_RTL_CRITICAL_SECTION* lpCriticalSection, uint dwSpinCount, uint Flags)
    {
        *lpCriticalSection = default;
        lpCriticalSection->LockSemaphore = (int)GCHandle.ToIntPtr(GCHandle.Alloc(new object()));
        return 1;
    }

    internal static void DeleteCriticalSection(_RTL_CRITICAL_SECTION* lpCriticalSection)
    {
        if (lpCriticalSection->LockSemaphore != 0)
        {
            GCHandle.FromIntPtr((IntPtr)lpCriticalSection->LockSemaphore).Free();
            lpCriticalSection->LockSemaphore = 0;
        }
    }

    internal static void _com_issue_error(int hr)
    {
        throw new _com_error(hr);
    }

    /// <summary>A BSTR in the arena: a 4-byte byte count, the bytes, then a 2-byte terminator.</summary>
    internal static char* SysAllocStringByteLen(sbyte* psz, uint len)
    {
        byte* block = (byte*)Arena.Alloc(len + 6u);
        if (block == null)
        {
            return null;
        }
        *(uint*)block = len;
        if (psz != null)
        {
            Buffer.MemoryCopy(psz, block + 4, len, len);
        }
        return (char*)(block + 4);
    }

    internal static uint SysStringByteLen(char* bstr)
    {
        return bstr == null ? 0u : ((uint*)bstr)[-1];
    }

    internal static void VariantInit(tagVARIANT* pvarg)
    {
        pvarg->vt = 0;
    }

    /// <summary>
    /// Clears the destination (freeing its BSTR), then copies the source; a BSTR gets its own
    /// copy. Interface pointers, arrays and records (which need COM) are not copied here:
    /// E_NOTIMPL, with the destination left empty.
    /// </summary>
    internal static int VariantCopy(tagVARIANT* pvargDest, tagVARIANT* pvargSrc)
    {
        if (pvargDest->vt == VT_BSTR && pvargDest->bstrVal != 0)
        {
            Arena.Free((byte*)(uint)pvargDest->bstrVal - 4);
        }
        pvargDest->vt = 0;
        ushort vt = pvargSrc->vt;
        if ((vt & 0x4000) == 0 && ((vt & 0x2000) != 0 || vt == 9 || vt == 13 || vt == 36))
        {
            return unchecked((int)0x80004001);
        }
        *pvargDest = *pvargSrc;
        if (vt == VT_BSTR && pvargSrc->bstrVal != 0)
        {
            char* bstr = (char*)(uint)pvargSrc->bstrVal;
            char* copy = SysAllocStringByteLen((sbyte*)bstr, SysStringByteLen(bstr));
            if (copy == null)
            {
                pvargDest->vt = 0;
                return unchecked((int)0x8007000E);
            }
            pvargDest->bstrVal = (int)copy;
        }
        return 0;
    }
}
