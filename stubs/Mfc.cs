// Stands in for MFC: CArchive over a memory buffer, the AfxThrow* exceptions, DllMain pieces, and the CObject/CWinApp/CDumpContext/CSize/CRect shells.
using System;
using System.IO;
using System.Runtime.InteropServices;
using System.Text;

/// <summary>
/// CArchive in its 32-bit layout where the module reads it: the file name (a CString) at 20 and
/// the mode at 24 (ca24; bit 0 set while loading). In place of the CFile at 32 it keeps a
/// GCHandle of the MemoryStream that holds the bytes.
/// </summary>
[StructLayout(LayoutKind.Explicit, Size = 40)]
public unsafe struct CArchive
{
    [FieldOffset(20)] public ATL.ck m_strFileName;
    [FieldOffset(24)] public int ca24;
    [FieldOffset(32)] public IntPtr m_pFile;

    /// <summary>An archive in the arena that stores into an empty memory buffer.</summary>
    public static CArchive* CreateStoring()
    {
        return Create(new MemoryStream(), 0);
    }

    /// <summary>An archive in the arena that loads from a copy of the given bytes.</summary>
    public static CArchive* CreateLoading(byte[] data)
    {
        MemoryStream stream = new MemoryStream();
        stream.Write(data, 0, data.Length);
        stream.Position = 0;
        return Create(stream, 1);
    }

    static CArchive* Create(MemoryStream stream, int mode)
    {
        CArchive* ar = (CArchive*)Module1.@new((uint)sizeof(CArchive));
        Module1.epd(&ar->m_strFileName);
        ar->ca24 = mode;
        ar->m_pFile = GCHandle.ToIntPtr(GCHandle.Alloc(stream));
        return ar;
    }

    internal static MemoryStream Stream(CArchive* ar)
    {
        return (MemoryStream)GCHandle.FromIntPtr(ar->m_pFile).Target;
    }

    /// <summary>The bytes the archive holds (all that was stored, or all it loads from).</summary>
    public static byte[] GetBytes(CArchive* ar)
    {
        return Stream(ar).ToArray();
    }

    /// <summary>Closes the archive and frees it.</summary>
    public static void Delete(CArchive* ar)
    {
        GCHandle.FromIntPtr(ar->m_pFile).Free();
        Module1.eqb((ATL.CString*)&ar->m_strFileName);
        Module1.delete(ar, (uint)sizeof(CArchive));
    }
}

public struct CObject { }
public struct CDumpContext { }
public struct CWinApp { }
public struct CMFC_CLR_Jing_Recorder_DLLApp { }

/// <summary>Holds whether the module is a DLL (offset 0) and its instance handle (offset 4).</summary>
[StructLayout(LayoutKind.Sequential, Size = 12)]
public struct PostDllMain { }

public struct PostRawDllMain { }

public struct CSize
{
    public int cx;
    public int cy;

    public CSize(int initCX, int initCY)
    {
        cx = initCX;
        cy = initCY;
    }
}

public struct CRect
{
    public int left;
    public int top;
    public int right;
    public int bottom;
}

public class CException : Exception
{
    public CException(string message) : base(message)
    {
    }
}

/// <summary>What AfxThrowArchiveException throws; m_cause is 3 (endOfFile) when an archive ends early.</summary>
public class CArchiveException : CException
{
    public const int genericException = 1, endOfFile = 3;

    public int m_cause;
    public string m_strFileName;

    public CArchiveException(int cause, string fileName) : base("Archive exception, cause " + cause)
    {
        m_cause = cause;
        m_strFileName = fileName;
    }
}

public class CMemoryException : CException
{
    public CMemoryException() : base("Out of memory.")
    {
    }
}

public class CInvalidArgException : CException
{
    public CInvalidArgException() : base("Invalid argument.")
    {
    }
}

public class COleException : CException
{
    public int m_sc;

    public COleException(int sc) : base("OLE error 0x" + sc.ToString("X8"))
    {
        m_sc = sc;
    }
}

internal unsafe partial class Module1
{
    internal static void AfxThrowArchiveException(int cause, char* lpszArchiveName)
    {
        throw new CArchiveException(cause, lpszArchiveName == null ? null : new string(lpszArchiveName));
    }

    /// <summary>The same, for callers that pass the name as 0.</summary>
    internal static void AfxThrowArchiveException(int cause, int lpszArchiveName)
    {
        AfxThrowArchiveException(cause, (char*)(uint)lpszArchiveName);
    }

    internal static void AfxThrowInvalidArgException()
    {
        throw new CInvalidArgException();
    }

    internal static void AfxThrowMemoryException()
    {
        throw new CMemoryException();
    }

    internal static void AfxThrowOleException(int sc)
    {
        throw new COleException(sc);
    }

    /// <summary>CArchive::Write: appends nMax bytes to the buffer.</summary>
    internal static void eoz(CArchive* ar, void* lpBuf, uint nMax)
    {
        MemoryStream stream = CArchive.Stream(ar);
        long position = stream.Position;
        stream.SetLength(Math.Max(stream.Length, position + nMax));
        Marshal.Copy((IntPtr)lpBuf, stream.GetBuffer(), (int)position, (int)nMax);
        stream.Position = position + nMax;
    }

    /// <summary>CArchive::Read: up to nMax bytes; returns how many there were.</summary>
    internal static uint eoy(CArchive* ar, void* lpBuf, uint nMax)
    {
        MemoryStream stream = CArchive.Stream(ar);
        int count = (int)Math.Min(nMax, stream.Length - stream.Position);
        Marshal.Copy(stream.GetBuffer(), (int)stream.Position, (IntPtr)lpBuf, count);
        stream.Position += count;
        return (uint)count;
    }

    /// <summary>CArchive::WriteCount: a 2-byte count, or 0xFFFF then a 4-byte count.</summary>
    internal static void epb(CArchive* ar, uint dwCount)
    {
        ushort word = dwCount < 0xFFFFu ? (ushort)dwCount : (ushort)0xFFFF;
        eoz(ar, &word, 2u);
        if (word == 0xFFFF)
        {
            eoz(ar, &dwCount, 4u);
        }
    }

    /// <summary>CArchive::ReadCount; an archive that ends early throws (endOfFile).</summary>
    internal static uint epa(CArchive* ar)
    {
        ushort word;
        dct(ar, &word, 2u);
        if (word != 0xFFFF)
        {
            return word;
        }
        uint dwCount;
        dct(ar, &dwCount, 4u);
        return dwCount;
    }

    /// <summary>
    /// SerializeElements for CStrings: each element goes as MFC writes a CString (a Unicode tag
    /// 0xFF 0xFFFE, the length as 1, 1+2 or 1+2+4 bytes, then the UTF-16 characters); loading
    /// reads that form (or the untagged single-byte form) back into each element, replacing it.
    /// </summary>
    internal static void eqf(CArchive* ar, ATL.CString* pElements, int nCount)
    {
        if (nCount != 0 && pElements == null)
        {
            AfxThrowInvalidArgException();
        }
        for (; nCount > 0; nCount--, pElements++)
        {
            if ((ar->ca24 & 1) == 0)
            {
                WriteString(ar, pElements);
            }
            else
            {
                ReadString(ar, pElements);
            }
        }
    }

    static void WriteString(CArchive* ar, ATL.CString* str)
    {
        uint length = (uint)GetLength((ATL.CSimpleStringT*)str);
        byte tag = 0xFF;
        ushort unicode = 0xFFFE;
        eoz(ar, &tag, 1u);
        eoz(ar, &unicode, 2u);
        if (length < 0xFFu)
        {
            byte b = (byte)length;
            eoz(ar, &b, 1u);
        }
        else
        {
            eoz(ar, &tag, 1u);
            ushort word = length < 0xFFFEu ? (ushort)length : (ushort)0xFFFF;
            eoz(ar, &word, 2u);
            if (word == 0xFFFF)
            {
                eoz(ar, &length, 4u);
            }
        }
        eoz(ar, GetString((ATL.CSimpleStringT*)str), length * 2u);
    }

    static void ReadString(CArchive* ar, ATL.CString* str)
    {
        int charSize = 1;
        byte b;
        ushort word = 0;
        uint length;
        dct(ar, &b, 1u);
        if (b < 0xFF)
        {
            length = b;
        }
        else
        {
            dct(ar, &word, 2u);
            if (word == 0xFFFE)
            {
                charSize = 2;
                dct(ar, &b, 1u);
                if (b < 0xFF)
                {
                    length = b;
                    goto Read;
                }
                dct(ar, &word, 2u);
            }
            if (word < 0xFFFF)
            {
                length = word;
            }
            else
            {
                dct(ar, &length, 4u);
                if (length == 0xFFFFFFFFu)
                {
                    ulong qword;
                    dct(ar, &qword, 8u);
                    if (qword > int.MaxValue)
                    {
                        AfxThrowArchiveException(CArchiveException.genericException, null);
                    }
                    length = (uint)qword;
                }
            }
        }
    Read:
        eqb(str);
        if (charSize == 2)
        {
            ClrToATLString((ATL.ck*)str, new string('\0', (int)length));
            dct(ar, GetString((ATL.CSimpleStringT*)str), length * 2u);
        }
        else
        {
            byte[] bytes = new byte[length];
            fixed (byte* p = bytes)
            {
                dct(ar, p, length);
            }
            ClrToATLString((ATL.ck*)str, Encoding.Default.GetString(bytes));
        }
    }

    /// <summary>The module is a DLL.</summary>
    internal static int AfxIsModuleDll()
    {
        return 1;
    }

    internal static HINSTANCE__* AfxGetInstanceHandleHelper()
    {
        return (HINSTANCE__*)Marshal.GetHINSTANCE(typeof(Module1).Module);
    }

    /// <summary>
    /// MFC's DllMain for attach (1) and detach (0). This build keeps no MFC module or thread
    /// state, so there is nothing to set up or tear down; it reports success.
    /// </summary>
    internal static int InternalDllMain(HINSTANCE__* hInstance, uint dwReason, void* lpReserved)
    {
        return 1;
    }

    /// <summary>MFC's raw DllMain; nothing to do for the same reason as InternalDllMain.</summary>
    internal static int RawDllMain(HINSTANCE__* hInstance, uint dwReason, void* lpReserved)
    {
        return 1;
    }

    /// <summary>CWinApp::InitInstance: nothing to initialize here; succeeds.</summary>
    internal static int eqi(CWinApp* self)
    {
        return 1;
    }

    /// <summary>CWinApp's destructor: the shell holds nothing.</summary>
    internal static void eqj(CWinApp* self)
    {
    }
}
