/*
 * Tests run the module's own runtime routines on memory taken from Module1.@new: CString
 * conversions, CArchive list serializers, the eem/een block allocator and the at-exit cleanup
 * list. Save and Load wrap a Serialize delegate in a storing or loading CArchive and delete the
 * archive in finally. Each round trip calls the same module routine in both directions and
 * compares the loaded list with the source values. The allocator tests depend on @new returning a
 * just-freed block when the same size is requested again.
 */
using GeneratedClasses;
using NUnit.Framework;

/// <summary>The runtime rules of issues 2 and 6, each through the module's own code over arena memory.</summary>
public unsafe class RuntimeTests
{
    /// <summary>
    /// A delegate type, so lambdas that capture list pointers can be passed to Save and Load.
    /// </summary>
    unsafe delegate void Serialize(CArchive* ar);

    /// <summary>
    /// The request size comes from sizeof(T), so the struct layout sets how many bytes are taken.
    /// </summary>
    static T* New<T>() where T : unmanaged
    {
        return (T*)Module1.@new((uint)sizeof(T));
    }

    /// <summary>
    /// The finally deletes the archive even when the serializer throws, before the exception
    /// leaves.
    /// </summary>
    static byte[] Save(Serialize serialize)
    {
        CArchive* ar = CArchive.CreateStoring();
        try
        {
            serialize(ar);
            return CArchive.GetBytes(ar);
        }
        finally
        {
            CArchive.Delete(ar);
        }
    }

    /// <summary>
    /// An exception from the serializer, such as CArchiveException, still reaches the caller after
    /// the archive is deleted.
    /// </summary>
    static void Load(byte[] data, Serialize serialize)
    {
        CArchive* ar = CArchive.CreateLoading(data);
        try
        {
            serialize(ar);
        }
        finally
        {
            CArchive.Delete(ar);
        }
    }

    // ---- A CString in the arena, read as the thunks read it ----

    [Test]
    public void CStringInArenaIsReadByBwtATLToClrStringAndStringFromChars()
    {
        // Mixes Latin-1 letters with characters outside Latin-1, so any narrowing conversion would
        // fail.
        const string text = "Größe 150 % ✓";
        ATL.ck* s = Module1.ClrToATLString(New<ATL.ck>(), text);
        Assert.AreEqual(text, Module1.StringFromCString(s));
        Assert.AreEqual(text, Module1.ATLToClrString((ATL.CString*)s));
        // Reads the characters by pointer and explicit length, not by terminator.
        Assert.AreEqual(text, Module1.StringFromChars(Module1.GetString((ATL.CSimpleStringT*)s), (uint)Module1.GetLength((ATL.CSimpleStringT*)s)));
        Module1.eqb((ATL.CString*)s);
    }

    // ---- Lists saved and loaded again through a CArchive ----

    [Test]
    public void IntListRoundTripsThroughDgq()
    {
        // int.MinValue and int.MaxValue check that all 32 bits of each value survive.
        int[] values = { 7, -1, int.MinValue, int.MaxValue };
        CIntList* list = New<CIntList>();
        // m_pData is written at indexes 0 to 3 right after, so dek must leave room for
        // values.Length elements.
        Module1.dek(list, values.Length, -1);
        for (int i = 0; i < values.Length; i++)
            list->m_pData[i] = values[i];

        // The same dgq both stores and loads; the archive's mode decides which.
        byte[] data = Save(ar => Module1.dgq(list, ar));
        CIntList* loaded = New<CIntList>();
        Load(data, ar => Module1.dgq(loaded, ar));

        Assert.AreEqual(values.Length, loaded->m_nSize);
        for (int i = 0; i < values.Length; i++)
            Assert.AreEqual(values[i], loaded->m_pData[i]);
    }

    [Test]
    public void CStringListRoundTripsThroughDgx()
    {
        // The 300-character string takes the long length form of the CString writer.
        string[] values = { "", "keyword", "Straße ✓", new string('k', 300) };
        CKeywordsList* list = New<CKeywordsList>();
        Module1.deq(list, values.Length, -1);
        for (int i = 0; i < values.Length; i++)
        {
            // eqb runs on each slot before the new text is written into it.
            Module1.eqb(list->m_pData + i);
            Module1.ClrToATLString((ATL.ck*)(list->m_pData + i), values[i]);
        }

        byte[] data = Save(ar => Module1.dgx(list, ar));
        CKeywordsList* loaded = New<CKeywordsList>();
        Load(data, ar => Module1.dgx(loaded, ar));

        Assert.AreEqual(values.Length, loaded->m_nSize);
        for (int i = 0; i < values.Length; i++)
            Assert.AreEqual(values[i], Module1.ATLToClrString(loaded->m_pData + i));
    }

    [Test]
    public void PointerListsRoundTripThroughDhfAndDcc()
    {
        // Three entries: with 4-byte element sizes only the first one and a half 8-byte
        // pointers would travel, so the third would come back null.
        string[] names = { "Crop", "Add arrow", "Blur" };
        CUndoStack* list = New<CUndoStack>();
        Module1.dew(list, names.Length, -1);
        for (int i = 0; i < names.Length; i++)
        {
            CUndoStackEntry* entry = New<CUndoStackEntry>();
            Module1.ClrToATLString(&entry->Name, names[i]);
            list->m_pData[i] = entry;
        }

        // Each entry is saved as a pointer, and the loaded entries are read back through their
        // Name fields.
        byte[] data = Save(ar => Module1.dhf(list, ar));
        CUndoStack* loaded = New<CUndoStack>();
        Load(data, ar => Module1.dhf(loaded, ar));

        Assert.AreEqual(names.Length, loaded->m_nSize);
        // The two lists' m_pData4 values must differ.
        Assert.AreNotEqual(list->m_pData4, loaded->m_pData4);
        for (int i = 0; i < names.Length; i++)
            Assert.AreEqual(names[i], Module1.StringFromCString(&loaded->m_pData[i]->Name));

        // The quick effects gallery goes through dcc and dcq, the other pointer-list serializer.
        cq* gallery = New<cq>();
        // dca returns the address of slot i, so writing through it fills the gallery.
        Module1.dck(gallery, names.Length, -1);
        for (int i = 0; i < names.Length; i++)
        {
            CInteropQuickEffect* effect = New<CInteropQuickEffect>();
            Module1.ClrToATLString(&effect->Id, names[i]);
            *Module1.dca(gallery, i) = effect;
        }
        data = Save(ar => Module1.dcc(gallery, ar));
        cq* loadedGallery = New<cq>();
        Load(data, ar => Module1.dcc(loadedGallery, ar));
        // On cq, cq8 holds the element count.
        Assert.AreEqual(names.Length, loadedGallery->cq8);
        for (int i = 0; i < names.Length; i++)
            Assert.AreEqual(names[i], Module1.StringFromCString(&(*Module1.dca(loadedGallery, i))->Id));
    }

    [Test]
    public void ShortLoadRaisesArchiveException()
    {
        CIntList* list = New<CIntList>();
        Module1.dek(list, 3, -1);
        byte[] data = Save(ar => Module1.dgq(list, ar));
        // Dropping the last two bytes makes the load run out of data partway through.
        System.Array.Resize(ref data, data.Length - 2);

        CIntList* loaded = New<CIntList>();
        CArchiveException e = Assert.Throws<CArchiveException>(() => Load(data, ar => Module1.dgq(loaded, ar)));
        Assert.AreEqual(CArchiveException.endOfFile, e.m_cause);
    }

    // ---- eem and een ----

    [Test]
    public void EemAlignsBlocksFrom4096BytesAndEenFreesTheRawBlock()
    {
        // 1024 × 4 = 4096 takes the aligned path: the result is 32-byte aligned, and the raw
        // address sits in the 4 bytes before it. If @new returned 0x1000, the first 32-aligned
        // address at least 4 bytes in is 0x1020, 32 bytes on, within 4 to 35.
        byte* p = (byte*)Module1.eem(1024u, 4u, true);
        Assert.AreEqual(0u, (uint)p & 31u);
        uint raw = *(uint*)(p - 4);
        Assert.That((uint)p - raw, Is.InRange(4u, 35u));
        // Writing the last of the 4096 bytes checks that the block covers the whole request.
        p[4095] = 0xAB;

        Module1.een(p, 1024u, 4u);
        // een gave the arena back the block @new made, so the same request gets it again.
        void* again = Module1.@new(4096u + 35u);
        Assert.AreEqual(raw, (uint)again);
        Module1.delete(again);
    }

    [Test]
    public void EemPlainBelow4096BytesAndEenFreesIt()
    {
        // 4095 × 1 is below 4096, so the block is unaligned and een frees p itself.
        byte* p = (byte*)Module1.eem(4095u, 1u, true);
        p[4094] = 0xAB;

        Module1.een(p, 4095u, 1u);
        void* again = Module1.@new(4095u);
        Assert.AreEqual((uint)p, (uint)again);
        Module1.delete(again);
    }

    // ---- Teardown at exit ----

    static int deletions;
    static bool deallocated;

    /// <summary>
    /// Stands in for the _Delete_this slot; it counts calls and frees self only when deallocate is
    /// true.
    /// </summary>
    static void CountingDeleteThis(void* self, bool deallocate)
    {
        deletions++;
        deallocated = deallocate;
        if (deallocate)
            Module1.delete(self);
    }

    [Test]
    public void CleanupHandlerReleasesItsStaticAndDeletesTheCallableOnce()
    {
        // The fake callable is a 4-byte object whose first word is the address of this vtable.
        std._Func_vtbl* vtbl = New<std._Func_vtbl>();
        vtbl->_Delete_this = (void*)(delegate*<void*, bool, void>)&CountingDeleteThis;
        int* callable = (int*)Module1.@new(4u);
        *callable = (int)vtbl;
        // Points CropFloatyFunction at the fake callable, so the cleanup has something to delete.
        Module1.CropFloatyFunction->_Impl = (int)callable;
        deletions = 0;

        // The handler must reset _Impl to 0 and call _Delete_this once with deallocate true.
        Module1.RegisterCropFloatyCleanup();
        Module1.RunAtExitHandlers();
        Assert.AreEqual(0, Module1.CropFloatyFunction->_Impl);
        Assert.AreEqual(1, deletions);
        Assert.IsTrue(deallocated);

        // The handler list was cleared, so a second exit run deletes nothing more.
        Module1.RunAtExitHandlers();
        Assert.AreEqual(1, deletions);
    }
}
