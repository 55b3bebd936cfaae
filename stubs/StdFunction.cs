// Stands in for the STL pieces edh hands over: std::wstring, the icon size pair and std::function<void(HICON)>.
using System;
using System.Runtime.InteropServices;

namespace std
{
    /// <summary>
    /// std::wstring in its 32-bit layout (24 bytes): up to 7 characters and the terminator sit in
    /// the 16-byte buffer at offset 0, a longer text is a 4-byte address of arena characters held
    /// there; the length is at offset 16 and the capacity at 20.
    /// </summary>
    [StructLayout(LayoutKind.Explicit, Size = 24)]
    public unsafe struct ky
    {
        [FieldOffset(0)] public lf _Mypair;

        /// <summary>Constructs the string in place (self in the arena) from a managed string.</summary>
        public static ky* Construct(ky* self, string value)
        {
            fixed (char* chars = value)
            {
                return Construct(self, chars, (uint)value.Length);
            }
        }

        /// <summary>Copy constructor.</summary>
        public static ky* Construct(ky* self, ky* other)
        {
            le* from = Module1.ecw(&other->_Mypair);
            return Construct(self, c_str(other), from->_Mysize);
        }

        static ky* Construct(ky* self, char* chars, uint count)
        {
            le* val = Module1.ecw(&self->_Mypair);
            char* buffer = (char*)val;
            val->_Myres = 7U;
            if (count > 7U)
            {
                buffer = (char*)Module1.@new((count + 1U) * 2U);
                val->_Ptr = (int)buffer;
                val->_Myres = count;
            }
            Buffer.MemoryCopy(chars, buffer, count * 2U, count * 2U);
            buffer[count] = '\0';
            val->_Mysize = count;
            return self;
        }

        /// <summary>The destructor: frees a heap buffer, leaving an empty string.</summary>
        public static void Destroy(ky* self)
        {
            le* val = Module1.ecw(&self->_Mypair);
            if (val->_Myres > 7U)
            {
                Module1.delete((void*)(uint)val->_Ptr, (val->_Myres + 1U) * 2U);
            }
            val->_Ptr = 0;
            val->_Mysize = 0U;
            val->_Myres = 7U;
        }

        public static char* c_str(ky* self)
        {
            le* val = Module1.ecw(&self->_Mypair);
            return val->_Myres > 7U ? (char*)(uint)val->_Ptr : (char*)val;
        }

        public static string ToManaged(ky* self)
        {
            return Module1.StringFromChars(c_str(self), Module1.ecw(&self->_Mypair)->_Mysize);
        }
    }

    /// <summary>The string's value: buffer or address, length, capacity.</summary>
    [StructLayout(LayoutKind.Explicit, Size = 24)]
    public struct le
    {
        [FieldOffset(0)] public int _Ptr;
        [FieldOffset(16)] public uint _Mysize;
        [FieldOffset(20)] public uint _Myres;
    }

    /// <summary>The string's allocator and value pair; the allocator is empty, so the value is at 0.</summary>
    [StructLayout(LayoutKind.Explicit, Size = 24)]
    public struct lf
    {
        [FieldOffset(0)] public le _Myval2;
    }

    /// <summary>The same pair as seen through a const string.</summary>
    [StructLayout(LayoutKind.Explicit, Size = 24)]
    public struct lg
    {
        [FieldOffset(0)] public le _Myval2;
    }

    /// <summary>The icon size edh is given: width, then height.</summary>
    [StructLayout(LayoutKind.Explicit, Size = 8)]
    public struct kz
    {
        [FieldOffset(0)] public int first;
        [FieldOffset(4)] public int second;
    }

    /// <summary>
    /// std::function's base (40 bytes): storage for a small callable, then at offset 36 the
    /// 4-byte address of the callable (0 when empty; the storage itself when it is held there).
    /// </summary>
    [StructLayout(LayoutKind.Explicit, Size = 40)]
    public struct lb
    {
        [FieldOffset(36)] public int _Impl;
    }

    /// <summary>std::function&lt;void(HICON)&gt;, living in the arena.</summary>
    [StructLayout(LayoutKind.Explicit, Size = 40)]
    public unsafe struct la
    {
        [FieldOffset(0)] public lb _Base;

        /// <summary>Makes self a function that calls the host's own function with the icon.</summary>
        internal static la* Construct(la* self, delegate*<HICON__*, void> function)
        {
            _Func_impl* impl = (_Func_impl*)self;
            impl->_Vtbl = (int)_Func_impl.Vtbl();
            impl->_Function = function;
            self->_Base._Impl = (int)impl;
            return self;
        }

        /// <summary>Copy constructor: the callable copies itself into self's storage.</summary>
        public static la* Construct(la* self, la* other)
        {
            self->_Base._Impl = 0;
            if (Module1.ecq(other, null))
            {
                _Func_impl* impl = (_Func_impl*)(uint)other->_Base._Impl;
                var copy = (delegate*<_Func_impl*, void*, _Func_impl*>)((_Func_vtbl*)(uint)impl->_Vtbl)->_Copy;
                self->_Base._Impl = (int)copy(impl, self);
            }
            return self;
        }

        /// <summary>operator(): calls through the callable's vtable.</summary>
        internal static void Invoke(la* self, HICON__* icon)
        {
            if (Module1.ecp(&self->_Base))
            {
                throw new InvalidOperationException("bad function call");
            }
            _Func_impl* impl = (_Func_impl*)(uint)self->_Base._Impl;
            ((delegate*<_Func_impl*, HICON__**, void>)((_Func_vtbl*)(uint)impl->_Vtbl)->_Do_call)(impl, Module1.ecr(&icon));
        }

        /// <summary>The destructor: the callable deletes itself, freeing its memory when not held in self.</summary>
        public static void Destroy(la* self)
        {
            if (Module1.ecs(self))
            {
                _Func_impl* impl = (_Func_impl*)(uint)self->_Base._Impl;
                ((delegate*<_Func_impl*, bool, void>)((_Func_vtbl*)(uint)impl->_Vtbl)->_Delete_this)(impl, impl != self);
                self->_Base._Impl = 0;
            }
        }
    }

    /// <summary>
    /// The callable a std::function holds: a 4-byte vtable address, then the host's function.
    /// Function pointers are kept as void* fields and cast where called, since this Mono does not
    /// load a struct that has a field of function pointer type.
    /// </summary>
    [StructLayout(LayoutKind.Explicit, Size = 16)]
    internal unsafe struct _Func_impl
    {
        [FieldOffset(0)] public int _Vtbl;
        [FieldOffset(8)] public void* _Function;

        static _Func_vtbl* vtbl;

        /// <summary>The callable's vtable, made once in the arena.</summary>
        internal static _Func_vtbl* Vtbl()
        {
            if (vtbl == null)
            {
                _Func_vtbl* table = (_Func_vtbl*)Module1.@new((uint)sizeof(_Func_vtbl));
                table->_Copy = (delegate*<_Func_impl*, void*, _Func_impl*>)&Copy;
                table->_Do_call = (delegate*<_Func_impl*, HICON__**, void>)&Do_call;
                table->_Delete_this = (delegate*<_Func_impl*, bool, void>)&Delete_this;
                vtbl = table;
            }
            return vtbl;
        }

        static _Func_impl* Copy(_Func_impl* self, void* where)
        {
            *(_Func_impl*)where = *self;
            return (_Func_impl*)where;
        }

        static void Do_call(_Func_impl* self, HICON__** icon)
        {
            ((delegate*<HICON__*, void>)self->_Function)(*icon);
        }

        static void Delete_this(_Func_impl* self, bool deallocate)
        {
            if (deallocate)
            {
                Module1.delete(self, (uint)sizeof(_Func_impl));
            }
        }
    }

    /// <summary>
    /// The callable's vtable: _Copy (_Func_impl*, void* where) -> _Func_impl*, _Do_call (_Func_impl*,
    /// HICON__**), _Delete_this (_Func_impl*, bool deallocate).
    /// </summary>
    internal unsafe struct _Func_vtbl
    {
        public void* _Copy;
        public void* _Do_call;
        public void* _Delete_this;
    }
}
