// Stands in for the STL pieces the module names besides those edh uses: std::function types and their destructors, std::string, exception_ptr and the tag and allocator types.
using System;
using System.Runtime.InteropServices;

namespace std
{
    // The std::function types of the module's statics (40 bytes, the callable's 4-byte address at
    // offset 36, 0 when empty) ...
    [StructLayout(LayoutKind.Explicit, Size = 40)] public struct jf { [FieldOffset(36)] public int _Impl; }
    [StructLayout(LayoutKind.Explicit, Size = 40)] public struct je { [FieldOffset(36)] public int _Impl; }
    [StructLayout(LayoutKind.Explicit, Size = 40)] public struct jd { [FieldOffset(36)] public int _Impl; }
    [StructLayout(LayoutKind.Explicit, Size = 40)] public struct jc { [FieldOffset(36)] public int _Impl; }
    [StructLayout(LayoutKind.Explicit, Size = 40)] public struct jb { [FieldOffset(36)] public int _Impl; }
    [StructLayout(LayoutKind.Explicit, Size = 40)] public struct ja { [FieldOffset(36)] public int _Impl; }
    [StructLayout(LayoutKind.Explicit, Size = 40)] public struct iz { [FieldOffset(36)] public int _Impl; }
    [StructLayout(LayoutKind.Explicit, Size = 40)] public struct iy { [FieldOffset(36)] public int _Impl; }
    [StructLayout(LayoutKind.Explicit, Size = 40)] public struct ix { [FieldOffset(36)] public int _Impl; }
    [StructLayout(LayoutKind.Explicit, Size = 40)] public struct iw { [FieldOffset(36)] public int _Impl; }
    [StructLayout(LayoutKind.Explicit, Size = 40)] public struct iv { [FieldOffset(36)] public int _Impl; }
    [StructLayout(LayoutKind.Explicit, Size = 40)] public struct iu { [FieldOffset(36)] public int _Impl; }
    [StructLayout(LayoutKind.Explicit, Size = 40)] public struct it { [FieldOffset(36)] public int _Impl; }
    [StructLayout(LayoutKind.Explicit, Size = 40)] public struct ir { [FieldOffset(36)] public int _Impl; }
    [StructLayout(LayoutKind.Explicit, Size = 40)] public struct iq { [FieldOffset(36)] public int _Impl; }
    [StructLayout(LayoutKind.Explicit, Size = 40)] public struct ip { [FieldOffset(36)] public int _Impl; }
    [StructLayout(LayoutKind.Explicit, Size = 40)] public struct io { [FieldOffset(36)] public int _Impl; }
    [StructLayout(LayoutKind.Explicit, Size = 40)] public struct im { [FieldOffset(36)] public int _Impl; }
    [StructLayout(LayoutKind.Explicit, Size = 40)] public struct il { [FieldOffset(36)] public int _Impl; }
    [StructLayout(LayoutKind.Explicit, Size = 40)] public struct ik { [FieldOffset(36)] public int _Impl; }
    [StructLayout(LayoutKind.Explicit, Size = 40)] public struct ij { [FieldOffset(36)] public int _Impl; }
    [StructLayout(LayoutKind.Explicit, Size = 40)] public struct ii { [FieldOffset(36)] public int _Impl; }

    // ... and the _Func_class base of each, which its destructor (dtf ... duv) takes.
    [StructLayout(LayoutKind.Explicit, Size = 40)] public struct jg { [FieldOffset(36)] public int _Impl; }
    [StructLayout(LayoutKind.Explicit, Size = 40)] public struct jh { [FieldOffset(36)] public int _Impl; }
    [StructLayout(LayoutKind.Explicit, Size = 40)] public struct ji { [FieldOffset(36)] public int _Impl; }
    [StructLayout(LayoutKind.Explicit, Size = 40)] public struct jj { [FieldOffset(36)] public int _Impl; }
    [StructLayout(LayoutKind.Explicit, Size = 40)] public struct jk { [FieldOffset(36)] public int _Impl; }
    [StructLayout(LayoutKind.Explicit, Size = 40)] public struct jl { [FieldOffset(36)] public int _Impl; }
    [StructLayout(LayoutKind.Explicit, Size = 40)] public struct jm { [FieldOffset(36)] public int _Impl; }
    [StructLayout(LayoutKind.Explicit, Size = 40)] public struct jn { [FieldOffset(36)] public int _Impl; }
    [StructLayout(LayoutKind.Explicit, Size = 40)] public struct jo { [FieldOffset(36)] public int _Impl; }
    [StructLayout(LayoutKind.Explicit, Size = 40)] public struct jp { [FieldOffset(36)] public int _Impl; }
    [StructLayout(LayoutKind.Explicit, Size = 40)] public struct jq { [FieldOffset(36)] public int _Impl; }
    [StructLayout(LayoutKind.Explicit, Size = 40)] public struct jr { [FieldOffset(36)] public int _Impl; }
    [StructLayout(LayoutKind.Explicit, Size = 40)] public struct js { [FieldOffset(36)] public int _Impl; }
    [StructLayout(LayoutKind.Explicit, Size = 40)] public struct jt { [FieldOffset(36)] public int _Impl; }
    [StructLayout(LayoutKind.Explicit, Size = 40)] public struct ju { [FieldOffset(36)] public int _Impl; }
    [StructLayout(LayoutKind.Explicit, Size = 40)] public struct jv { [FieldOffset(36)] public int _Impl; }
    [StructLayout(LayoutKind.Explicit, Size = 40)] public struct jw { [FieldOffset(36)] public int _Impl; }
    [StructLayout(LayoutKind.Explicit, Size = 40)] public struct jx { [FieldOffset(36)] public int _Impl; }
    [StructLayout(LayoutKind.Explicit, Size = 40)] public struct jy { [FieldOffset(36)] public int _Impl; }
    [StructLayout(LayoutKind.Explicit, Size = 40)] public struct jz { [FieldOffset(36)] public int _Impl; }
    [StructLayout(LayoutKind.Explicit, Size = 40)] public struct ka { [FieldOffset(36)] public int _Impl; }
    [StructLayout(LayoutKind.Explicit, Size = 40)] public struct kb { [FieldOffset(36)] public int _Impl; }

    /// <summary>
    /// A callable held by a std::function: a 4-byte address at offset 0 of its vtable, laid out as
    /// std._Func_vtbl.
    /// </summary>
    [StructLayout(LayoutKind.Explicit, Size = 4)] public struct kc { [FieldOffset(0)] public int _Vtbl; }
    [StructLayout(LayoutKind.Explicit, Size = 4)] public struct kd { [FieldOffset(0)] public int _Vtbl; }
    [StructLayout(LayoutKind.Explicit, Size = 4)] public struct ke { [FieldOffset(0)] public int _Vtbl; }

    /// <summary>std::string in its 32-bit layout: up to 15 chars in place, or a 4-byte address.</summary>
    [StructLayout(LayoutKind.Explicit, Size = 24)]
    public struct mk
    {
        [FieldOffset(0)] public int _Ptr;
        [FieldOffset(16)] public uint _Mysize;
        [FieldOffset(20)] public uint _Myres;
    }

    /// <summary>The string value (_String_val) of the newer string layout; same offsets as mk.</summary>
    [StructLayout(LayoutKind.Explicit, Size = 24)]
    public struct rx
    {
        [FieldOffset(0)] public _Bxty _Bx;
        [FieldOffset(16)] public uint _Mysize;
        [FieldOffset(20)] public uint _Myres;

        [StructLayout(LayoutKind.Sequential, Size = 16)]
        public struct _Bxty { }
    }

    /// <summary>The allocator and string value pairs; the allocator is empty, so the value is at 0.</summary>
    [StructLayout(LayoutKind.Sequential, Size = 24)] public struct ri { }
    [StructLayout(LayoutKind.Sequential, Size = 24)] public struct rw { }

    [StructLayout(LayoutKind.Sequential, Size = 4)] public struct _Container_base12 { }
    [StructLayout(LayoutKind.Sequential, Size = 8)] public struct _Iterator_base12 { }

    /// <summary>Holds, in its first 4 bytes, a GCHandle of the exception (see __ExceptionPtrCopy).</summary>
    [StructLayout(LayoutKind.Sequential, Size = 8)] public struct exception_ptr { }

    public struct _Nil { }
    public struct _One_then_variadic_args_t { }
    public struct al { }
    public struct mi { }
    public struct mj { }
    public struct rc { }
    public struct re { }
    public struct rf { }
    public struct rg { }
    public struct rj { }
}

internal unsafe partial class Module1
{
    /// <summary>
    /// What each std::function destructor does: the callable deletes itself through its vtable,
    /// freeing its memory unless it lives in the function's own storage. The address at 36 is left
    /// as it is; the Reset* helpers of Module1.CreateAndRegister.cs clear it.
    /// </summary>
    static void DeleteCallable(void* self)
    {
        uint impl = *(uint*)((byte*)self + 36);
        if (impl != 0u)
        {
            std._Func_vtbl* vtbl = (std._Func_vtbl*)*(uint*)impl;
            ((delegate*<void*, bool, void>)vtbl->_Delete_this)((void*)impl, impl != (uint)self);
        }
    }

    internal static void dtf(std.jg* self) { DeleteCallable(self); }
    internal static void dth(std.jh* self) { DeleteCallable(self); }
    internal static void dtj(std.ji* self) { DeleteCallable(self); }
    internal static void dtl(std.jj* self) { DeleteCallable(self); }
    internal static void dtn(std.jk* self) { DeleteCallable(self); }
    internal static void dtp(std.jl* self) { DeleteCallable(self); }
    internal static void dtr(std.jm* self) { DeleteCallable(self); }
    internal static void dtt(std.jn* self) { DeleteCallable(self); }
    internal static void dtv(std.jo* self) { DeleteCallable(self); }
    internal static void dtx(std.jp* self) { DeleteCallable(self); }
    internal static void dtz(std.jq* self) { DeleteCallable(self); }
    internal static void dub(std.jr* self) { DeleteCallable(self); }
    internal static void dud(std.js* self) { DeleteCallable(self); }
    internal static void duf(std.jt* self) { DeleteCallable(self); }
    internal static void duh(std.ju* self) { DeleteCallable(self); }
    internal static void duj(std.jv* self) { DeleteCallable(self); }
    internal static void dul(std.jw* self) { DeleteCallable(self); }
    internal static void dun(std.jx* self) { DeleteCallable(self); }
    internal static void dup(std.jy* self) { DeleteCallable(self); }
    internal static void dur(std.jz* self) { DeleteCallable(self); }
    internal static void dut(std.ka* self) { DeleteCallable(self); }
    internal static void duv(std.kb* self) { DeleteCallable(self); }

    static sbyte* StringChars(std.mk* self)
    {
        return self->_Myres >= 16u ? (sbyte*)(uint)self->_Ptr : (sbyte*)self;
    }

    /// <summary>
    /// std::string::_Tidy: when built with a heap buffer, keeps its first _Newsize chars in place
    /// and frees it; then the string is in-place with _Newsize chars.
    /// </summary>
    internal static void ejs(std.mk* self, [MarshalAs(UnmanagedType.U1)] bool _Built, uint _Newsize)
    {
        if (_Built && self->_Myres >= 16u)
        {
            sbyte* ptr = (sbyte*)(uint)self->_Ptr;
            if (_Newsize > 0u)
            {
                eeg((sbyte*)self, ptr, _Newsize);
            }
            een(ptr, self->_Myres + 1u, 1u);
        }
        self->_Myres = 15u;
        self->_Mysize = _Newsize;
        ((sbyte*)self)[_Newsize] = 0;
    }

    /// <summary>
    /// std::string::assign(_Right, _Roff, _Count): at most _Count chars of _Right from _Roff. An
    /// offset past _Right's end throws (out_of_range). A longer text gets a new buffer (eem and
    /// een, as the allocator does).
    /// </summary>
    internal static std.mk* eju(std.mk* self, std.mk* _Right, uint _Roff, uint _Count)
    {
        if (_Right->_Mysize < _Roff)
        {
            throw new ArgumentOutOfRangeException(nameof(_Roff), "invalid string position");
        }
        uint num = _Right->_Mysize - _Roff;
        if (_Count < num)
        {
            num = _Count;
        }
        if (self != _Right && num > self->_Myres)
        {
            uint newres = num | 15u;
            sbyte* buffer = (sbyte*)eem(newres + 1u, 1u, true);
            if (self->_Myres >= 16u)
            {
                een((sbyte*)(uint)self->_Ptr, self->_Myres + 1u, 1u);
            }
            self->_Ptr = (int)buffer;
            self->_Myres = newres;
        }
        sbyte* chars = StringChars(self);
        eeg(chars, StringChars(_Right) + _Roff, num);
        self->_Mysize = num;
        chars[num] = 0;
        return self;
    }
}
