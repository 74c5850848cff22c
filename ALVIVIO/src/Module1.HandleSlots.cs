/*
 * Provides the helpers that manage 8-byte slots: GCHandle slots that keep managed objects
 * (progress windows, threads, printers) reachable from native memory, raw char* string iterators,
 * GDI+ wrapper handles and reference-counted blocks. Most helpers read or write the first 8 bytes
 * of the passed structure as a long, so each slot holds exactly one pointer or one GCHandle value.
 * GCHandle slots follow a fixed order of allocate, set target, read target and free. Copying a
 * slot allocates a fresh handle to the same target, so each slot frees its own. Many other members
 * only forward to other Module1 routines, return their argument, return a constant or do nothing.
 * CreateXPSStream is the one purely managed routine: it merges the document references of several
 * XPS files into one FixedDocumentSequence.
 */
using System;
using System.Collections.Generic;
using System.IO;
using System.Runtime.InteropServices;
using System.Security;
using System.Windows.Documents;
using System.Windows.Markup;
using System.Windows.Xps.Packaging;

internal partial class Module1 {
    /// <summary>
    /// Copy-constructs a handle slot. It reads the GCHandle stored in _Src, allocates a new normal
    /// GCHandle to the same Target and writes that handle's value into _Pdest. After this, _Src and
    /// _Pdest own separate handles, and each needs its own Free. A null _Pdest writes nothing. _Src
    /// must hold a live handle, because converting a zero value to GCHandle throws.
    /// </summary>
    internal static unsafe void CreateGcHandleAt(std.NativeAllocator* _Alval, HandleSlot* _Pdest, HandleSlot* _Src) {
        nint num;
        HandleSlot* ptr = _Pdest;
        void* pointer = (void*)_Pdest;
        bool flag = false;
        try {
            if (_Pdest == null) {
                flag = true;
            } else {
                num = new IntPtr(*(long*)(void*)_Src);
                IntPtr target = (nint)GCHandle.Alloc(((GCHandle)num).Target);
                *(long*)_Pdest = (long)target.ToPointer();
                flag = true;
            }
        } finally {
            // flag is set on both branches, so delete runs only when reading _Src, converting it
            // or GCHandle.Alloc throws; _Pdest is then handed to delete before the exception
            // propagates.
            if (!flag) {
                delete((void*)ptr, pointer);
            }
        }
    }
    /// <summary>
    /// This and the other Pass* helpers return their argument unchanged, with no checks or
    /// conversion.
    /// </summary>
    internal static unsafe std.tr1.NativeBlock67* PassSharedBlock(std.tr1.NativeBlock67* _Arg) => _Arg;

    internal static unsafe std.tr1.ElementRef* PassElementRef(std.tr1.ElementRef* _Val) => _Val;

    /// <summary>
    /// Forwards the destination and source to benc and returns nothing of its own.
    /// </summary>
    internal static unsafe void DelegateElementCopy(std.ElementAllocator* _Alval, std.tr1.ElementRef* _Pdest, std.tr1.ElementRef* _Src) {
        benc(_Alval, _Pdest, _Src);
    }

    /// <summary>
    /// Performs the same forwarding to benp as AssignElementAt.
    /// </summary>
    internal static unsafe void DelegateElementAssign(std.ElementAllocator* _Alval, std.tr1.ElementRef* _Pdest, std.tr1.ElementRef* _Src) {
        benp(_Pdest, _Src);
    }

    internal static unsafe std.tr1.ValueHolder* PassValueHolder(std.tr1.ValueHolder* _Val) => _Val;

    internal static unsafe std.tr1.ElementRef* PassElementAddress(std.tr1.ElementRef* _Arg) => _Arg;

    internal static unsafe std.tr1.NativeBlock10* PassPrinterFuncBlock(std.tr1.NativeBlock10* _Arg) => _Arg;

    internal static unsafe std.tr1.NativeBlock13* PassVersionBlock(std.tr1.NativeBlock13* _Arg) => _Arg;

    internal static unsafe std.tr1.NativeBlock69* PassPointerBlock(std.tr1.NativeBlock69* _Arg) => _Arg;

    /// <summary>
    /// Hands the range _First to _Last and the allocator to bele, together with a default-valued
    /// non-scalar pointer tag.
    /// </summary>
    internal static unsafe void DestroyItemRange(std.tr1.NativeBlock04* _First, std.tr1.NativeBlock04* _Last, std.PointerAllocator* _Al) {
        std._Nonscalar_ptr_iterator_tag tag = default(std._Nonscalar_ptr_iterator_tag);
        bele(_First, _Last, _Al, tag);
    }

    /// <summary>
    /// Returns whatever belg returns for the range and destination, passing a default non-scalar
    /// tag along.
    /// </summary>
    internal static unsafe HandleSlot* CopyHandleRange(HandleSlot* _First, HandleSlot* _Last, HandleSlot* _Dest) {
        std._Nonscalar_ptr_iterator_tag tag = default(std._Nonscalar_ptr_iterator_tag);
        return belg(_First, _Last, _Dest, tag);
    }

    internal static unsafe std.tr1.NativeBlock67* PassCountedBlock(std.tr1.NativeBlock67* _Arg) => _Arg;

    internal static unsafe std.tr1.HandleWrapper* PassHandleWrapper(std.tr1.HandleWrapper* _Arg) => _Arg;

    internal static unsafe std.tr1.FuncInfoHolderB* PassPrinterWrapper(std.tr1.FuncInfoHolderB* _Arg) => _Arg;

    internal static unsafe std.tr1.VersionInfoHolderB* PassVersionWrapper(std.tr1.VersionInfoHolderB* _Arg) => _Arg;

    internal static unsafe std.tr1.OpaqueBlock16Item18* PassPointerWrapper(std.tr1.OpaqueBlock16Item18* _Arg) => _Arg;

    /// <summary>
    /// Swaps two pointer slots by exchanging their 8-byte contents; the pointed-to objects are
    /// neither moved nor copied. Example: if *_Left holds address A and *_Right holds B, afterwards
    /// *_Left holds B and *_Right holds A.
    /// </summary>
    internal static unsafe void SwapObjectSlots(std.ObjectSlot** _Left, std.ObjectSlot** _Right) {
        std.ObjectSlot* temp = (std.ObjectSlot*)*(long*)_Left;
        *(long*)_Left = *(long*)_Right;
        *(long*)_Right = (long)temp;
    }

    internal static unsafe std.tr1.OpaqueBlock16Item13* PassContextBlock(std.tr1.OpaqueBlock16Item13* _Arg) => _Arg;

    /// <summary>
    /// Performs the same 8-byte exchange as SwapObjectSlots, for PointerSlot pointers.
    /// </summary>
    internal static unsafe void SwapPointerSlots(std.PointerSlot** _Left, std.PointerSlot** _Right) {
        std.PointerSlot* temp = (std.PointerSlot*)*(long*)_Left;
        *(long*)_Left = *(long*)_Right;
        *(long*)_Right = (long)temp;
    }

    internal static unsafe void DestroyElementRange(std.tr1.ElementRef* _First, std.tr1.ElementRef* _Last, std.ElementAllocator* _Al) {
        std._Nonscalar_ptr_iterator_tag tag = default(std._Nonscalar_ptr_iterator_tag);
        belu(_First, _Last, _Al, tag);
    }

    /// <summary>
    /// Performs the same 8-byte exchange, for ARPrinterData pointers.
    /// </summary>
    internal static unsafe void SwapPrinterData(ARPrinterData** _Left, ARPrinterData** _Right) {
        ARPrinterData* temp = (ARPrinterData*)*(long*)_Left;
        *(long*)_Left = *(long*)_Right;
        *(long*)_Right = (long)temp;
    }

    /// <summary>
    /// Performs the same 8-byte exchange, for CmCipePrinterFuncInfo pointers.
    /// </summary>
    internal static unsafe void SwapPrinterFuncInfo(CmCipePrinterFuncInfo** _Left, CmCipePrinterFuncInfo** _Right) {
        CmCipePrinterFuncInfo* temp = (CmCipePrinterFuncInfo*)*(long*)_Left;
        *(long*)_Left = *(long*)_Right;
        *(long*)_Right = (long)temp;
    }

    /// <summary>
    /// Performs the same 8-byte exchange, for CmCipeVersionInfo pointers.
    /// </summary>
    internal static unsafe void SwapVersionInfo(CmCipeVersionInfo** _Left, CmCipeVersionInfo** _Right) {
        CmCipeVersionInfo* temp = (CmCipeVersionInfo*)*(long*)_Left;
        *(long*)_Left = *(long*)_Right;
        *(long*)_Right = (long)temp;
    }

    /// <summary>
    /// Construction of the item at _Ptr from _Val is delegated entirely to benn.
    /// </summary>
    internal static unsafe void ConstructItemAt(std.PointerAllocator* allocator, std.tr1.NativeBlock04* _Ptr, std.tr1.NativeBlock04* _Val) {
        benn(_Ptr, _Val);
    }

    /// <summary>
    /// Copies the handle the same way as CreateGcHandleAt. A new GCHandle is allocated for the
    /// Target of the handle in _Val, and its value is stored in _Ptr; _Val's own handle is left as
    /// it was.
    /// </summary>
    internal static unsafe void CreateGcHandleSlot(std.NativeAllocator* allocator, HandleSlot* _Ptr, HandleSlot* _Val) {
        nint num;
        HandleSlot* ptr = _Ptr;
        void* pointer = (void*)_Ptr;
        bool flag = false;
        try {
            if (_Ptr == null) {
                flag = true;
            } else {
                num = new IntPtr(*(long*)(void*)_Val);
                IntPtr target = (nint)GCHandle.Alloc(((GCHandle)num).Target);
                *(long*)_Ptr = (long)target.ToPointer();
                flag = true;
            }
        } finally {
            // Reached with flag still false only if the handle copy above threw.
            if (!flag) {
                delete((void*)ptr, pointer);
            }
        }
    }

    internal static unsafe void AssignElementAt(std.ElementAllocator* allocator, std.tr1.ElementRef* _Ptr, std.tr1.ElementRef* _Val) {
        benp(_Ptr, _Val);
    }

    /// <summary>
    /// Passes the range, destination and allocator to berd, with a zero long argument and a default
    /// non-scalar tag, and returns berd's result.
    /// </summary>
    internal static unsafe std.tr1.NativeBlock04* CopyItemRange(std.tr1.NativeBlock04* _First, std.tr1.NativeBlock04* _Last, std.tr1.NativeBlock04* _Dest, std.PointerAllocator* _Al) {
        std._Nonscalar_ptr_iterator_tag tag = default(std._Nonscalar_ptr_iterator_tag);
        return berd(_First, _Last, _Dest, _Al, 0L, tag);
    }

    internal static unsafe std.tr1.NativeBlock04* PassItemRef(std.tr1.NativeBlock04* _Arg) => _Arg;

    internal static unsafe std.tr1.NativeBlock04* PassItemPointer(std.tr1.NativeBlock04* _Arg) => _Arg;

    internal static unsafe HandleSlot* PassHandleSlot(HandleSlot* _Arg) => _Arg;

    /// <summary>
    /// Same handle copy as CreateGcHandleSlot. It passes _Ptr itself as the second delete argument;
    /// _Ptr is never reassigned, so the value matches the saved ptr.
    /// </summary>
    internal static unsafe void CreateGcHandleInPlace(std.NativeAllocator* allocator, HandleSlot* _Ptr, HandleSlot* _Val) {
        nint num;
        HandleSlot* ptr = _Ptr;
        bool flag = false;
        try {
            if (_Ptr == null) {
                flag = true;
            } else {
                num = new IntPtr(*(long*)(void*)_Val);
                IntPtr target = (nint)GCHandle.Alloc(((GCHandle)num).Target);
                *(long*)_Ptr = (long)target.ToPointer();
                flag = true;
            }
        } finally {
            if (!flag) {
                delete((void*)ptr, (void*)_Ptr);
            }
        }
    }

    internal static unsafe HandleSlot* PassHandleAddress(HandleSlot* _Arg) => _Arg;

    internal static unsafe std.tr1.ElementRef* PassElementBuffer(std.tr1.ElementRef* _Arg) => _Arg;

    internal static unsafe std.tr1.ElementRef* PassElementCursor(std.tr1.ElementRef* _Arg) => _Arg;

    /// <summary>
    /// Returns the same default tag for any range; the result depends only on the parameter types.
    /// </summary>
    internal static unsafe std._Nonscalar_ptr_iterator_tag MakeNonScalarTag(std.tr1.NativeBlock04* first, std.tr1.NativeBlock04* last) {
        std._Nonscalar_ptr_iterator_tag result = default(std._Nonscalar_ptr_iterator_tag);
        return result;
    }

    /// <summary>
    /// Returns a default tag for ElementRef ranges, in the same way as MakeNonScalarTag.
    /// </summary>
    internal static unsafe std._Nonscalar_ptr_iterator_tag MakeElementNonScalarTag(std.tr1.ElementRef* first, std.tr1.ElementRef* last) {
        std._Nonscalar_ptr_iterator_tag result = default(std._Nonscalar_ptr_iterator_tag);
        return result;
    }

    internal static unsafe std.ObjectSlot** PassObjectSlot(std.ObjectSlot** _Arg) => _Arg;

    /// <summary>
    /// Returns beri's result for the range, destination and allocator, passing a zero long and a
    /// default non-scalar tag.
    /// </summary>
    internal static unsafe HandleSlot* CopyHandleRangeWithAllocator(HandleSlot* _First, HandleSlot* _Last, HandleSlot* _Dest, std.NativeAllocator* _Al) {
        std._Nonscalar_ptr_iterator_tag tag = default(std._Nonscalar_ptr_iterator_tag);
        return beri(_First, _Last, _Dest, _Al, 0L, tag);
    }

    internal static unsafe std.PointerSlot** PassPointerSlot(std.PointerSlot** _Arg) => _Arg;

    /// <summary>
    /// Same pattern as CopyHandleRangeWithAllocator, forwarding ElementRef ranges to berk.
    /// </summary>
    internal static unsafe std.tr1.ElementRef* CopyElementRangeWithAllocator(std.tr1.ElementRef* _First, std.tr1.ElementRef* _Last, std.tr1.ElementRef* _Dest, std.ElementAllocator* _Al) {
        std._Nonscalar_ptr_iterator_tag tag = default(std._Nonscalar_ptr_iterator_tag);
        return berk(_First, _Last, _Dest, _Al, 0L, tag);
    }

    internal static unsafe ARPrinterData** PassPrinterDataSlot(ARPrinterData** _Arg) => _Arg;

    internal static unsafe CmCipePrinterFuncInfo** PassPrinterFuncSlot(CmCipePrinterFuncInfo** _Arg) => _Arg;

    internal static unsafe CmCipeVersionInfo** PassVersionSlot(CmCipeVersionInfo** _Arg) => _Arg;

    /// <summary>
    /// Performs the handle copy of CreateGcHandleAt without an allocator parameter. The handle in
    /// _Val is duplicated into a freshly allocated GCHandle written to _Ptr. A null _Ptr leaves
    /// everything unchanged.
    /// </summary>
    internal static unsafe void StoreGcHandle(HandleSlot* _Ptr, HandleSlot* _Val) {
        nint num;
        HandleSlot* ptr = _Ptr;
        void* pointer = (void*)_Ptr;
        bool flag = false;
        try {
            if (_Ptr == null) {
                flag = true;
            } else {
                num = new IntPtr(*(long*)(void*)_Val);
                IntPtr target = (nint)GCHandle.Alloc(((GCHandle)num).Target);
                *(long*)_Ptr = (long)target.ToPointer();
                flag = true;
            }
        } finally {
            if (!flag) {
                delete((void*)ptr, pointer);
            }
        }
    }

    /// <summary>
    /// Runs beqm on the slot, then passes the slot to delete only when bit 0 of flags is set.
    /// Example: flags 1 or 3 delete it, flags 0 or 2 do not. The returned address is the same in
    /// both cases and must not be dereferenced after a delete.
    /// </summary>
    internal static unsafe void* ReleaseObjectSlot(std.ObjectSlot* slot, uint flags) {
        beqm(slot);
        if ((flags & 1) != 0) {
            delete((void*)slot);
        }
        return (void*)slot;
    }

    /// <summary>
    /// Follows the same flag rule as ReleaseObjectSlot, with beqn as the first step.
    /// </summary>
    internal static unsafe void* ReleasePointerSlot(std.PointerSlot* slot, uint flags) {
        beqn(slot);
        if ((flags & 1) != 0) {
            delete((void*)slot);
        }
        return (void*)slot;
    }

    internal static unsafe void ClearObjectSlot(std.ObjectSlot* slot) {
        beqm(slot);
    }

    /// <summary>
    /// Retargets the GCHandle already held in target to the object GetPrinterFromHandle returns for
    /// source. No new handle is allocated, so target must already hold a live handle; the previous
    /// target object is no longer referenced by it.
    /// </summary>
    internal static unsafe HandleSlot* BindPrinterToHandle(HandleSlot* target, HandleSlot* source) {
        nint num = new IntPtr(*(long*)(void*)target);
        GCHandle handle = (GCHandle)num;
        handle.Target = GetPrinterFromHandle(source);
        return target;
    }

    internal static unsafe void ClearPointerSlot(std.PointerSlot* slot) {
        beqn(slot);
    }

    /// <summary>
    /// The Reset* helpers each reinterpret self as the matching wrapper type and forward the object
    /// pointer _Px and the reference-count base _Rx unchanged to one routine.
    /// </summary>
    internal static unsafe void ResetPointerBlock(std.tr1.NativeBlock69* self, std.ObjectSlot* _Px, std.tr1._Ref_count_base* _Rx) {
        alfh((std.tr1.OpaqueBlock16Item18*)self, _Px, _Rx);
    }

    internal static unsafe void ResetCountedBlock(std.tr1.NativeBlock67* self, std.PointerSlot* _Px, std.tr1._Ref_count_base* _Rx) {
        bern((std.tr1.OpaqueBlock16Item13*)self, _Px, _Rx);
    }

    /// <summary>
    /// Here an ElementRef is viewed as a HandleWrapper, the same view DestroyElementAt uses.
    /// </summary>
    internal static unsafe void ResetPrinterDataRef(std.tr1.ElementRef* self, ARPrinterData* _Px, std.tr1._Ref_count_base* _Rx) {
        beme((std.tr1.HandleWrapper*)self, _Px, _Rx);
    }

    internal static unsafe void ResetIdBlock(std.tr1.NativeBlock06* self, CmCipeID* _Px, std.tr1._Ref_count_base* _Rx) {
        berq((std.tr1.IdWrapper*)self, _Px, _Rx);
    }

    internal static unsafe void ResetPrinterFuncBlock(std.tr1.NativeBlock10* self, CmCipePrinterFuncInfo* _Px, std.tr1._Ref_count_base* _Rx) {
        berp((std.tr1.FuncInfoHolderB*)self, _Px, _Rx);
    }

    internal static unsafe void ResetMediaInfoBlock(std.tr1.NativeBlock08* self, CmCipeMediaInfo* _Px, std.tr1._Ref_count_base* _Rx) {
        berr((std.tr1.MediaInfoWrapper*)self, _Px, _Rx);
    }

    internal static unsafe void ResetMediaItemBlock(std.tr1.NativeBlock02* self, CmCIPEMediaItem* _Px, std.tr1._Ref_count_base* _Rx) {
        azyd((std.tr1.MediaItemWrapper*)self, _Px, _Rx);
    }

    internal static unsafe void ResetProfileInfoBlock(std.tr1.NativeBlock11* self, CmCipeProfileInfo* _Px, std.tr1._Ref_count_base* _Rx) {
        bers((std.tr1.ProfileInfoWrapper*)self, _Px, _Rx);
    }

    internal static unsafe void ResetDwordBlock(std.tr1.NativeBlock05* self, CmCipeDWORD* _Px, std.tr1._Ref_count_base* _Rx) {
        bert((std.tr1.DwordWrapper*)self, _Px, _Rx);
    }

    internal static unsafe void ResetLong3Block(std.tr1.NativeBlock07* self, CmCipeLONG3* _Px, std.tr1._Ref_count_base* _Rx) {
        berv((std.tr1.Long3Wrapper*)self, _Px, _Rx);
    }

    internal static unsafe void ResetOsBlock(std.tr1.NativeBlock09* self, os* _Px, std.tr1._Ref_count_base* _Rx) {
        beru((std.tr1.OsWrapper*)self, _Px, _Rx);
    }

    internal static unsafe void ResetVersionBlock(std.tr1.NativeBlock13* self, CmCipeVersionInfo* _Px, std.tr1._Ref_count_base* _Rx) {
        berw((std.tr1.VersionInfoHolderB*)self, _Px, _Rx);
    }

    internal static unsafe void ResetQualityInfoBlock(std.tr1.NativeBlock12* self, CmCipeQualityInfo* _Px, std.tr1._Ref_count_base* _Rx) {
        berx((std.tr1.QualityInfoWrapper*)self, _Px, _Rx);
    }

    /// <summary>
    /// Here a NativeBlock04 is viewed as a QualityItemWrapper, the same view used by the item
    /// destroy helpers.
    /// </summary>
    internal static unsafe void ResetQualityItemBlock(std.tr1.NativeBlock04* self, CmCIPEQualityItem* _Px, std.tr1._Ref_count_base* _Rx) {
        azyj((std.tr1.QualityItemWrapper*)self, _Px, _Rx);
    }

    /// <summary>
    /// Returns null whatever item is passed.
    /// </summary>
    internal static unsafe std.tr1.NativeBlock04* NullItemRef(std.tr1.NativeBlock04* item) => (std.tr1.NativeBlock04*)0L;

    /// <summary>
    /// Reinterprets the item as a QualityItemWrapper and hands it to azpn. DestroyItemPointer,
    /// DestroyItem and ReleaseItem use the same step.
    /// </summary>
    internal static unsafe void DestroyItemAt(std.PointerAllocator* _Alval, std.tr1.NativeBlock04* _Pdest) {
        azpn((std.tr1.QualityItemWrapper*)_Pdest);
    }

    internal static unsafe HandleSlot* PassHandleRef(HandleSlot* _Arg) => _Arg;

    internal static unsafe std.tr1.ElementRef* PassElementHandle(std.tr1.ElementRef* _Arg) => _Arg;

    internal static unsafe HandleSlot* NullHandleSlot(HandleSlot* slot) => (HandleSlot*)0L;

    internal static unsafe std.tr1.ElementRef* NullElementRef(std.tr1.ElementRef* element) => (std.tr1.ElementRef*)0L;

    /// <summary>
    /// Reinterprets the element as a HandleWrapper for beib. DestroyElementPointer, DestroyElement
    /// and ReleaseElement do the same.
    /// </summary>
    internal static unsafe void DestroyElementAt(std.ElementAllocator* _Alval, std.tr1.ElementRef* _Pdest) {
        beib((std.tr1.HandleWrapper*)_Pdest);
    }

    internal static unsafe void DestroyItemPointer(std.PointerAllocator* allocator, std.tr1.NativeBlock04* _Ptr) {
        azpn((std.tr1.QualityItemWrapper*)_Ptr);
    }

    internal static unsafe void DestroyElementPointer(std.ElementAllocator* allocator, std.tr1.ElementRef* _Ptr) {
        beib((std.tr1.HandleWrapper*)_Ptr);
    }

    /// <summary>
    /// Performs the same handle duplication as CreateGcHandleAt: a fresh GCHandle to _Src's target
    /// is written into _Pdest, and _Pdest goes to delete only if that throws.
    /// </summary>
    internal static unsafe void CreateGcHandleFromSource(std.NativeAllocator* _Alval, HandleSlot* _Pdest, HandleSlot* _Src) {
        nint num;
        HandleSlot* ptr = _Pdest;
        bool flag = false;
        try {
            if (_Pdest == null) {
                flag = true;
            } else {
                num = new IntPtr(*(long*)(void*)_Src);
                IntPtr target = (nint)GCHandle.Alloc(((GCHandle)num).Target);
                *(long*)_Pdest = (long)target.ToPointer();
                flag = true;
            }
        } finally {
            if (!flag) {
                delete((void*)ptr, (void*)_Pdest);
            }
        }
    }

    internal static unsafe void DestroyItem(std.tr1.NativeBlock04* _Ptr) {
        azpn((std.tr1.QualityItemWrapper*)_Ptr);
    }

    internal static unsafe void DestroyElement(std.tr1.ElementRef* _Ptr) {
        beib((std.tr1.HandleWrapper*)_Ptr);
    }

    /// <summary>
    /// Follows the same flag rule as ReleaseObjectSlot: azpn always runs, and delete runs only when
    /// bit 0 of flags is set.
    /// </summary>
    internal static unsafe void* ReleaseItem(std.tr1.NativeBlock04* item, uint flags) {
        azpn((std.tr1.QualityItemWrapper*)item);
        if ((flags & 1) != 0) {
            delete((void*)item);
        }
        return (void*)item;
    }

    /// <summary>
    /// Same as ReleaseItem, with beib on the HandleWrapper view as the first step.
    /// </summary>
    internal static unsafe void* ReleaseElement(std.tr1.ElementRef* element, uint flags) {
        beib((std.tr1.HandleWrapper*)element);
        if ((flags & 1) != 0) {
            delete((void*)element);
        }
        return (void*)element;
    }

    /// <summary>
    /// Another copy of the handle duplication: _Ptr gets its own GCHandle to the object targeted by
    /// the handle in _Val.
    /// </summary>
    internal static unsafe void CreateGcHandleFromValue(std.NativeAllocator* allocator, HandleSlot* _Ptr, HandleSlot* _Val) {
        nint num;
        HandleSlot* ptr = _Ptr;
        bool flag = false;
        try {
            if (_Ptr == null) {
                flag = true;
            } else {
                num = new IntPtr(*(long*)(void*)_Val);
                IntPtr target = (nint)GCHandle.Alloc(((GCHandle)num).Target);
                *(long*)_Ptr = (long)target.ToPointer();
                flag = true;
            }
        } finally {
            if (!flag) {
                delete((void*)ptr, (void*)_Ptr);
            }
        }
    }

    internal static unsafe std.tr1.NativeBlock04* PassItemHandle(std.tr1.NativeBlock04* _Arg) => _Arg;

    internal static unsafe HandleSlot* PassHandleValue(HandleSlot* _Arg) => _Arg;

    internal static unsafe std.tr1.QualityItemWrapper* PassQualityItemRef(std.tr1.QualityItemWrapper* _Arg) => _Arg;

    /// <summary>
    /// Performs the same 8-byte pointer exchange as SwapObjectSlots, for CmCIPEQualityItem
    /// pointers.
    /// </summary>
    internal static unsafe void SwapQualityItems(CmCIPEQualityItem** _Left, CmCIPEQualityItem** _Right) {
        CmCIPEQualityItem* temp = (CmCIPEQualityItem*)*(long*)_Left;
        *(long*)_Left = *(long*)_Right;
        *(long*)_Right = (long)temp;
    }

    internal static unsafe CmCIPEQualityItem** PassQualityItemSlot(CmCIPEQualityItem** _Arg) => _Arg;

    /// <summary>
    /// Builds one FixedDocumentSequence listing every document reference of every XPS file in
    /// xpsFileNameList, in input order. An empty list yields an empty sequence. Each file is opened
    /// read-only and closed again before the next one is read.
    /// </summary>
    internal static FixedDocumentSequence CreateXPSStream(List<string> xpsFileNameList) {
        FixedDocumentSequence fixedDocumentSequence = new FixedDocumentSequence();
        foreach (string xpsFileName in xpsFileNameList) {
            // A file that is absent or not a readable XPS package makes this constructor throw.
            // The exception leaves the method, and the partly built sequence is never returned.
            XpsDocument xpsDocument = new XpsDocument(xpsFileName, FileAccess.Read);
            try {
            foreach (DocumentReference reference2 in xpsDocument.GetFixedDocumentSequence().References) {
                // A new DocumentReference is built rather than reusing reference2, so the returned
                // sequence holds references of its own. Copying BaseUri along with Source keeps a
                // relative Source resolvable against the package it came from.
                DocumentReference reference3 = new DocumentReference();
                ((IUriContext)reference3).BaseUri = ((IUriContext)reference2).BaseUri;
                reference3.Source = reference2.Source;
                fixedDocumentSequence.References.Add(reference3);
            }
            } finally {
                // Closing in finally releases the package even if enumerating its references
                // throws; the copied references keep only their URIs.
                xpsDocument.Close();
            }
        }
        return fixedDocumentSequence;
    }
    /// <summary>
    /// Allocates a normal GCHandle with a null target and stores its 8-byte value in slot,
    /// returning slot for chaining. SetGcHandleWindow fills in the target later, and
    /// FreeGcHandleSlot releases the handle.
    /// </summary>
    [System.Diagnostics.DebuggerStepThrough]
    [SecuritySafeCritical]
    internal static unsafe GcHandleSlot* AllocGcHandleSlot(GcHandleSlot* slot) {
        IntPtr pointer = (nint)GCHandle.Alloc(null);
        *(long*)slot = (long)pointer.ToPointer();
        return slot;
    }
    /// <summary>
    /// Frees the handle held in slot and zeroes the slot. A second call on the same slot throws,
    /// because a zero value cannot be converted back to a GCHandle.
    /// </summary>
    [System.Diagnostics.DebuggerStepThrough]
    [SecurityCritical]
    internal static unsafe void FreeGcHandleSlot(GcHandleSlot* slot) {
        nint num = new IntPtr(*(long*)slot);
        ((GCHandle)num).Free();
        *(long*)slot = 0L;
    }
    /// <summary>
    /// Changes only the Target of the existing handle, so the window stays reachable through the
    /// slot without a new allocation.
    /// </summary>
    [System.Diagnostics.DebuggerStepThrough]
    [SecurityCritical]
    internal static unsafe GcHandleSlot* SetGcHandleWindow(GcHandleSlot* slot, PrintDialog.EVRAVIKProgressWindow window) {
        nint num = new IntPtr(*(long*)slot);
        GCHandle handle = (GCHandle)num;
        handle.Target = window;
        return slot;
    }
    /// <summary>
    /// Casts the Target back to the window type. A slot whose target was never set, as right after
    /// AllocGcHandleSlot, yields null; a target of another type throws InvalidCastException.
    /// </summary>
    [SecuritySafeCritical]
    internal static unsafe PrintDialog.EVRAVIKProgressWindow GetGcHandleWindow(GcHandleSlot* slot) {
        nint num = new IntPtr(*(long*)slot);
        return (PrintDialog.EVRAVIKProgressWindow)((GCHandle)num).Target;
    }
    /// <summary>
    /// The four thread-slot helpers mirror the window-slot ones, with the same allocate, set, get
    /// and free order and the same rules on zeroed slots.
    /// </summary>
    [System.Diagnostics.DebuggerStepThrough]
    [SecuritySafeCritical]
    internal static unsafe ThreadHandleSlot* AllocThreadHandleSlot(ThreadHandleSlot* slot) {
        IntPtr pointer = (nint)GCHandle.Alloc(null);
        *(long*)slot = (long)pointer.ToPointer();
        return slot;
    }
    [System.Diagnostics.DebuggerStepThrough]
    [SecurityCritical]
    internal static unsafe void FreeThreadHandleSlot(ThreadHandleSlot* slot) {
        nint num = new IntPtr(*(long*)slot);
        ((GCHandle)num).Free();
        *(long*)slot = 0L;
    }
    [System.Diagnostics.DebuggerStepThrough]
    [SecurityCritical]
    internal static unsafe ThreadHandleSlot* SetThreadHandle(ThreadHandleSlot* slot, System.Threading.Thread thread) {
        nint num = new IntPtr(*(long*)slot);
        GCHandle handle = (GCHandle)num;
        handle.Target = thread;
        return slot;
    }
    [SecuritySafeCritical]
    internal static unsafe System.Threading.Thread GetThreadHandle(ThreadHandleSlot* slot) {
        nint num = new IntPtr(*(long*)slot);
        return (System.Threading.Thread)((GCHandle)num).Target;
    }

    /// <summary>
    /// Returns the constant context type 2 without reading context. GetXpsDrawingContextType
    /// returns 1 in the same way.
    /// </summary>
    internal static unsafe tagEVRAVIK_DRAWINGCONTEXT_TYPE GetDrawingContextType(CmWinGDIContext* context) => (tagEVRAVIK_DRAWINGCONTEXT_TYPE)2;

    /// <summary>
    /// FreeGdipMemory and FreeGdipBuffer both forward to GdipFree, the counterpart of GdipAlloc in
    /// AllocGdipMemory.
    /// </summary>
    internal static unsafe void FreeGdipMemory(void* in_pVoid) {
        GdipFree(in_pVoid);
    }

    internal static unsafe void FreeGdipBuffer(void* in_pVoid) {
        GdipFree(in_pVoid);
    }

    internal static unsafe void* AllocGdipMemory(ulong in_size) => GdipAlloc(in_size);

    /// <summary>
    /// Packs the four bytes with alpha highest and blue lowest. Example: a=0xFF, r=0x10, g=0x20,
    /// b=0x30 gives 0xFF102030. Because it is stored as an int, any alpha of 0x80 or more makes the
    /// stored value negative, though the bits are the same.
    /// </summary>
    internal static unsafe Gdiplus.Color* SetColorArgb(Gdiplus.Color* c, byte a, byte r, byte g, byte b) {
        *(int*)c = ((a << 8 | r) << 8 | g) << 8 | b;
        return c;
    }

    /// <summary>
    /// Reinterprets the stored int as uint, so a negative stored value such as 0xFF102030 comes
    /// back as the unsigned 0xFF102030.
    /// </summary>
    internal static unsafe uint GetColorArgb(Gdiplus.Color* color) => (uint)(*(int*)color);

    /// <summary>
    /// Uses the same packing as SetColorArgb, computed in uint so the result is never negative.
    /// </summary>
    internal static uint MakeArgb(byte a, byte r, byte g, byte b) => (((uint)a << 8 | (uint)r) << 8 | (uint)g) << 8 | (uint)b;

    /// <summary>
    /// The GDI+ wrapper helpers treat the first 8 bytes of each wrapper as its native GDI+ handle.
    /// Delete* passes that handle to the matching GdipDelete* function. Set* overwrites it without
    /// releasing the handle it held before.
    /// </summary>
    internal static unsafe void DeleteStringFormatHandle(Gdiplus.StringFormat* self) {
        GdipDeleteStringFormat((Gdiplus.GpStringFormat*)*(long*)self);
    }

    internal static unsafe void SetGraphicsPathHandle(Gdiplus.GraphicsPath* self, Gdiplus.GpPath* nativePath) {
        *(long*)self = (long)nativePath;
    }

    internal static unsafe void DeleteGraphicsHandle(Gdiplus.Graphics* self) {
        GdipDeleteGraphics((Gdiplus.GpGraphics*)*(long*)self);
    }

    internal static unsafe void SetGraphicsHandle(Gdiplus.Graphics* self, Gdiplus.GpGraphics* graphics) {
        *(long*)self = (long)graphics;
    }

    internal static unsafe void DeleteRegionHandle(Gdiplus.Region* self) {
        GdipDeleteRegion((Gdiplus.GpRegion*)*(long*)self);
    }

    internal static unsafe void SetRegionHandle(Gdiplus.Region* self, Gdiplus.GpRegion* nativeRegion) {
        *(long*)self = (long)nativeRegion;
    }

    internal static unsafe void DeleteFontHandle(Gdiplus.Font* self) {
        GdipDeleteFont((Gdiplus.GpFont*)*(long*)self);
    }

    internal static unsafe void SetFontHandle(Gdiplus.Font* self, Gdiplus.GpFont* Font) {
        *(long*)self = (long)Font;
    }

    /// <summary>
    /// Does nothing; the context is left as it is.
    /// </summary>
    internal static unsafe void ResetWinGdiContext(CmWinGDIContext* context) { }


    /// <summary>
    /// Forwards to beyn on the LongBlock06 view of both blocks and returns self so assignments can
    /// be chained.
    /// </summary>
    internal static unsafe std.tr1.NativeBlock84* AssignBlock(std.tr1.NativeBlock84* self, std.tr1.NativeBlock84* _Right) {
        beyn((std.tr1.LongBlock06*)self, (std.tr1.LongBlock06*)_Right);
        return self;
    }

    /// <summary>
    /// Reads the first 8 bytes of the holder as the CmFont pointer it holds.
    /// </summary>
    internal static unsafe CmFont* GetFontPointer(std.tr1.FontHolder* self) => (CmFont*)*(long*)self;

    /// <summary>
    /// Hands self, viewed as a DrawPositionWrapper, to bexo.
    /// </summary>
    internal static unsafe void ResetDrawPositionBlock(std.tr1.DrawPositionBlock* self) {
        bexo((std.tr1.DrawPositionWrapper*)self);
    }

    /// <summary>
    /// Reads the first 8 bytes of the block as the draw-position pointer.
    /// </summary>
    internal static unsafe ARWinGDIDrawPosition* GetDrawPositionPointer(std.tr1.DrawPositionBlock* self) => (ARWinGDIDrawPosition*)*(long*)self;

    /// <summary>
    /// Starts the iterator at the address held in the first 8 bytes of the allocator object, and
    /// returns the result iterator.
    /// </summary>
    internal static unsafe std.StringIterator* InitStringIterator(std.StringAllocator* self, std.StringIterator* result) {
        *(long*)result = *(long*)self;
        return result;
    }

    /// <summary>
    /// Zeroing the 8 bytes leaves the iterator holding a null address.
    /// </summary>
    internal static unsafe std.StringIterator* ClearStringIterator(std.StringIterator* self) {
        *(long*)self = 0L;
        return self;
    }

    internal static unsafe char** GetStringIteratorPointer(std.StringIterator* self) => (char**)*(long*)self;

    /// <summary>
    /// Compares only the stored addresses. The U1 marshalling attribute makes the bool cross as a
    /// single byte.
    /// </summary>
    [return: MarshalAs(UnmanagedType.U1)]
    internal static unsafe bool NotEqualStringPointerIter(std.NativeBlock8Bytes44* self, std.NativeBlock8Bytes44* _Right) => *(long*)self != *(long*)_Right;

    internal static unsafe CmFont* GetFontBlockPointer(std.tr1.LongBlock06* self) => (CmFont*)*(long*)self;

    internal static unsafe ARWinGDIDrawPosition* GetDrawPositionWrapperPointer(std.tr1.DrawPositionWrapper* self) => (ARWinGDIDrawPosition*)*(long*)self;

    /// <summary>
    /// Does nothing for any range.
    /// </summary>
    internal static unsafe void ReserveStringRange(std.StringAllocator* self, char** first, char** last) { }

    internal static unsafe void ResetStringContainerBase(std.StringContainerBase* self) { }

    internal static unsafe std.StringAllocatorBase* PassStringAllocatorBase(std.StringAllocatorBase* self) => self;

    /// <summary>
    /// Returns self; nothing is copied from other.
    /// </summary>
    internal static unsafe std.StringAllocatorBase* AssignStringAllocator(std.StringAllocatorBase* self, std.StringAllocatorBase* other) => self;

    /// <summary>
    /// Stores _Parg as the iterator's current address.
    /// </summary>
    internal static unsafe std.StringIterator* InitStringIteratorFrom(std.StringIterator* self, char** _Parg, std._Container_base0* _Pvector) {
        *(long*)self = (long)_Parg;
        return self;
    }

    /// <summary>
    /// Steps by one char* element. Adding 8 bytes moves an iterator at address 0x1000 to 0x1008.
    /// </summary>
    internal static unsafe std.StringIterator* AdvanceStringIterator(std.StringIterator* self) {
        *(long*)self += 8L;
        return self;
    }

    internal static unsafe std.NativeBlock8Bytes44* ClearStringPointerIter(std.NativeBlock8Bytes44* self) {
        *(long*)self = 0L;
        return self;
    }

    /// <summary>
    /// Returns the current address as a char** without checking it.
    /// </summary>
    internal static unsafe char** GetStringPointerIterValue(std.NativeBlock8Bytes44* self) => (char**)*(long*)self;

    [return: MarshalAs(UnmanagedType.U1)]
    internal static unsafe bool EqualStringPointerIter(std.NativeBlock8Bytes44* self, std.NativeBlock8Bytes44* _Right) => *(long*)self == *(long*)_Right;

    /// <summary>
    /// Returns a constant equal to 2^61 − 1, which is ulong.MaxValue divided by 8 (the size of each
    /// char* element these iterators step over).
    /// </summary>
    internal static unsafe ulong GetStringMaxSize(std.StringAllocator* self) => 2305843009213693951uL;

    internal static unsafe void ReserveStringBuffer(std.StringAllocator* self, char** _First, char** _Last) { }

    /// <summary>
    /// Releases the buffer by passing _Ptr to delete.
    /// </summary>
    internal static unsafe void FreeStringBuffer(std.StringAllocatorBase* self, char** _Ptr, ulong count) {
        delete((void*)_Ptr);
    }

    /// <summary>
    /// Works like InitStringIteratorFrom, storing _Parg as the current address.
    /// </summary>
    internal static unsafe std.NativeBlock8Bytes44* InitStringPointerIter(std.NativeBlock8Bytes44* self, char** _Parg, std._Container_base0* _Pvector) {
        *(long*)self = (long)_Parg;
        return self;
    }

    /// <summary>
    /// Steps 8 bytes, one char* element, as AdvanceStringIterator does.
    /// </summary>
    internal static unsafe std.NativeBlock8Bytes44* AdvanceStringPointerIter(std.NativeBlock8Bytes44* self) {
        *(long*)self += 8L;
        return self;
    }

    /// <summary>
    /// Does nothing; self keeps its address.
    /// </summary>
    internal static unsafe void AssignStringPointerIter(std.NativeBlock8Bytes44* self, std.NativeBlock8Bytes44* other) { }

    /// <summary>
    /// Returns the same constant as GetStringMaxSize.
    /// </summary>
    internal static unsafe ulong GetStringMaxCount(std.StringAllocatorBase* self) => 2305843009213693951uL;

    internal static unsafe char** PassStringPointer(char** _Val) => _Val;
    /// <summary>
    /// Copies the pointer value stored at _Src into _Pdest, not the characters it points to, so
    /// both slots then refer to the same string. A null _Pdest writes nothing. delete runs only if
    /// the write itself throws.
    /// </summary>
    internal static unsafe void CopyStringPointerSafe(std.StringAllocatorBase* _Alval, char** _Pdest, char** _Src) {
        char** ptr = _Pdest;
        bool flag = false;
        try {
            if (_Pdest == null) {
                flag = true;
            } else {
                *(long*)_Pdest = *(long*)_Src;
                flag = true;
            }
        } finally {
            if (!flag) {
                delete((void*)ptr, (void*)_Pdest);
            }
        }
    }
    /// <summary>
    /// Performs the same pointer copy as CopyStringPointerSafe, with the destination address saved
    /// before the try.
    /// </summary>
    internal static unsafe void CopyStringPointerChecked(std.StringAllocatorBase* _Alval, char** _Pdest, char** _Src) {
        char** ptr;
        void* pointer = (void*)_Pdest;
        ptr = _Pdest;
        bool flag = false;
        try {
            if (_Pdest == null) {
                flag = true;
            } else {
                *(long*)_Pdest = *(long*)_Src;
                flag = true;
            }
        } finally {
            if (!flag) {
                delete((void*)ptr, pointer);
            }
        }
    }

    /// <summary>
    /// Does nothing for any range, so the char* values stay in place.
    /// </summary>
    internal static unsafe void ClearStringRange(char** _First, char** _Last, std.StringAllocatorBase* _Al) { }

    /// <summary>
    /// Performs the same 8-byte pointer copy from _Val into _Ptr, skipped when _Ptr is null.
    /// </summary>
    internal static unsafe void StoreStringPointer(std.StringAllocatorBase* self, char** _Ptr, char** _Val) {
        char** ptr;
        void* pointer = (void*)_Ptr;
        ptr = _Ptr;
        bool flag = false;
        try {
            if (_Ptr == null) {
                flag = true;
            } else {
                *(long*)_Ptr = *(long*)_Val;
                flag = true;
            }
        } finally {
            if (!flag) {
                delete((void*)ptr, pointer);
            }
        }
    }

    internal static unsafe char** PassStringSlot(char** _Arg) => _Arg;

    /// <summary>
    /// Performs the same pointer copy again, passing _Ptr directly as delete's second argument.
    /// </summary>
    internal static unsafe void StoreStringPointerSafe(std.StringAllocatorBase* self, char** _Ptr, char** _Val) {
        char** ptr = _Ptr;
        bool flag = false;
        try {
            if (_Ptr == null) {
                flag = true;
            } else {
                *(long*)_Ptr = *(long*)_Val;
                flag = true;
            }
        } finally {
            if (!flag) {
                delete((void*)ptr, (void*)_Ptr);
            }
        }
    }

    internal static unsafe char** PassStringAddress(char** _Arg) => _Arg;

    /// <summary>
    /// Returns a default scalar tag for any char* range.
    /// </summary>
    internal static unsafe std._Scalar_ptr_iterator_tag MakeScalarIteratorTag(char** first, char** last) {
        std._Scalar_ptr_iterator_tag result = default(std._Scalar_ptr_iterator_tag);
        return result;
    }

    internal static unsafe void ClearStringRangeTagged(char** _First, char** _Last, std.StringAllocatorBase* _Al, std._Scalar_ptr_iterator_tag tag) { }

    /// <summary>
    /// Performs the same null-checked 8-byte pointer copy, without an allocator parameter.
    /// </summary>
    internal static unsafe void CopyStringPointerSimple(char** _Ptr, char** _Val) {
        char** ptr;
        void* pointer = (void*)_Ptr;
        ptr = _Ptr;
        bool flag = false;
        try {
            if (_Ptr == null) {
                flag = true;
            } else {
                *(long*)_Ptr = *(long*)_Val;
                flag = true;
            }
        } finally {
            if (!flag) {
                delete((void*)ptr, pointer);
            }
        }
    }

    /// <summary>
    /// Forwards to bezm like the other Reset* helpers, viewing self as a DrawPositionWrapper.
    /// </summary>
    internal static unsafe void ResetDrawPositionRef(std.tr1.DrawPositionBlock* self, ARWinGDIDrawPosition* _Px, std.tr1._Ref_count_base* _Rx) {
        bezm((std.tr1.DrawPositionWrapper*)self, _Px, _Rx);
    }

    /// <summary>
    /// Returns null whatever slot is passed.
    /// </summary>
    internal static unsafe char** NullStringSlot(char** slot) => (char**)0L;

    /// <summary>
    /// Forwards to GetObjectW and returns its result unchanged.
    /// </summary>
    internal static unsafe int GetObject(void* h, int c, void* pv) => GetObjectW(h, c, pv);

    /// <summary>
    /// Returns the constant 1 without reading context, matching the pattern of
    /// GetDrawingContextType.
    /// </summary>
    internal static unsafe tagEVRAVIK_DRAWINGCONTEXT_TYPE GetXpsDrawingContextType(CmWinXPSContext* context) => (tagEVRAVIK_DRAWINGCONTEXT_TYPE)1;
}
