// Stands in for ATL: CString (ATL.ck, ATL.CSimpleStringT, ATL.CString) over arena memory, and the ATL helper types the module names.
using System.Runtime.InteropServices;
using System.Threading;

namespace ATL
{
    /// <summary>
    /// CString, 4 bytes: the address of its UTF-16 characters (null-terminated). The 16-byte
    /// CStringData header sits just before them: string manager, length, allocated length,
    /// references.
    /// </summary>
    [StructLayout(LayoutKind.Sequential, Size = 4)]
    public struct ck
    {
        public int m_pszData;
    }

    /// <summary>CSimpleStringT: the same 4 bytes as ck.</summary>
    [StructLayout(LayoutKind.Sequential, Size = 4)]
    public struct CSimpleStringT
    {
        public int m_pszData;
    }

    /// <summary>CStringT: the same 4 bytes as ck.</summary>
    [StructLayout(LayoutKind.Sequential, Size = 4)]
    public struct CString
    {
        public int m_pszData;
    }

    /// <summary>The empty string's header and characters, shared by every empty CString.</summary>
    [StructLayout(LayoutKind.Sequential, Size = 20)]
    public struct CNilStringData
    {
    }

    public struct CAtlBaseModule { }
    public struct CAtlReleaseManagedClassFactories { }
    public struct CAtlStringMgr { }
    public struct CAtlTransactionManager { }
    public struct CComBSTR { }
    public struct CComCriticalSection { }
    public struct CComVariant { }
    public struct CFileTimeSpan { }
    public struct CHandle { }
    public struct CRegKey { }
    public struct CWin32Heap { }
    public struct IAtlStringMgr { }
    public struct _ATL_WIN_MODULE70 { }
    public struct ps { }
    public struct sg { }
    public struct si { }
    public struct sk { }
    public struct sm { }
    public struct so { }
    public struct sq { }
    public struct ss { }
    public struct su { }
    public struct sw { }
    public struct sy { }
    public struct ta { }
    public struct tc { }
    public struct te { }
    public struct tg { }
    public struct ti { }
    public struct tk { }
    public struct tn { }
    public struct tp { }
    public struct tr { }
    public struct tt { }
    public struct tv { }
    public struct tx { }
    public struct tz { }
}

internal unsafe partial class Module1
{
    /// <summary>The shared empty string, made by ehl in the arena; its references never reach 0.</summary>
    static readonly ATL.CNilStringData* nilString = ehl((ATL.CNilStringData*)@new(20u));

    /// <summary>
    /// The CString constructor from a wide string: allocates header and characters in the arena
    /// (references 1) and stores the characters' address in *target, without freeing an old
    /// value. A null value gives an empty string.
    /// </summary>
    internal static ATL.ck* ClrToATLString(ATL.ck* target, string value)
    {
        int length = value == null ? 0 : value.Length;
        int* data = (int*)@new((uint)(16 + (length + 1) * 2));
        data[1] = length;
        data[2] = length;
        data[3] = 1;
        char* chars = (char*)(data + 4);
        for (int i = 0; i < length; i++)
        {
            chars[i] = value[i];
        }
        target->m_pszData = (int)chars;
        return target;
    }

    /// <summary>The CString default constructor: the shared empty string.</summary>
    internal static ATL.ck* epd(ATL.ck* self)
    {
        Interlocked.Increment(ref ((int*)nilString)[3]);
        self->m_pszData = (int)((byte*)nilString + 16);
        return self;
    }

    /// <summary>GetLength.</summary>
    internal static int GetLength(ATL.CSimpleStringT* self)
    {
        return ((int*)(uint)self->m_pszData)[-3];
    }

    /// <summary>GetString: the characters.</summary>
    internal static char* GetString(ATL.CSimpleStringT* self)
    {
        return (char*)(uint)self->m_pszData;
    }

    /// <summary>operator PCXSTR: the characters.</summary>
    internal static char* ToPCXSTR(ATL.CSimpleStringT* self)
    {
        return (char*)(uint)self->m_pszData;
    }

    /// <summary>
    /// The destructor: drops one reference and frees the buffer with the last one. A CString
    /// that was never constructed (address 0) holds nothing.
    /// </summary>
    internal static void eqb(ATL.CString* self)
    {
        if (self->m_pszData == 0)
        {
            return;
        }
        int* data = (int*)(uint)self->m_pszData - 4;
        if (Interlocked.Decrement(ref data[3]) <= 0)
        {
            delete(data);
        }
    }
}
