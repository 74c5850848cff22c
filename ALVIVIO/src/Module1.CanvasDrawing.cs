internal partial class Module1 {
    /// <summary>
    /// Returns the WPF Canvas held by the GCHandle whose integer value is stored at offset 0x7c of
    /// the context. The handle must already be allocated and point at a Canvas, or the cast throws.
    /// </summary>
    internal static unsafe System.Windows.Controls.Canvas GetContextCanvas(CmWinXPSContext* self) {
        nint handlePtr;
        handlePtr = new System.IntPtr(*(int*)((nint)self + 0x7c));
        System.Runtime.InteropServices.GCHandle handle;
        handle = (System.Runtime.InteropServices.GCHandle)handlePtr;
        return (System.Windows.Controls.Canvas)handle.Target;
    }
    /// <summary>
    /// Clears the byte flag at offset 0x68, then puts a new white Canvas behind the existing
    /// GCHandle at offset 0x7c. The handle value itself is kept, so anything already holding it now
    /// reaches the new canvas.
    /// </summary>
    internal static unsafe void ResetContextCanvas(CmWinXPSContext* self) {
        *(sbyte*)((nint)self + 0x68) = 0;
        nint backgroundPtr, heightPtr;
        double height;
        nint widthPtr;
        double width;
        System.Windows.Controls.Canvas canvas;
        nint canvasPtr;
        // Each later step turns the same slot at 0x7c back into a handle, so all of them act on
        // this new canvas.
        canvas = new System.Windows.Controls.Canvas();
        canvasPtr = new System.IntPtr(*(int*)((nint)self + 0x7c));
        System.Runtime.InteropServices.GCHandle backgroundHandle, heightHandle, widthHandle, canvasHandle;
        canvasHandle = (System.Runtime.InteropServices.GCHandle)canvasPtr;
        // Setting Target swaps what the handle refers to without allocating a new handle. The
        // previous canvas is no longer reachable through this context.
        canvasHandle.Target = (object)canvas;
        // Turns the integer at offset 0x4 into WPF units: multiply by 96, then divide by the
        // double at offset 0x18. For example, 2480 * 96 / 300 gives 793.6. A zero divisor gives
        // infinity rather than an exception, because the arithmetic is in double.
        width = *(int*)((nint)self + 0x4) * 96d / *(double*)((nint)self + 0x18);
        widthPtr = new System.IntPtr(*(int*)((nint)self + 0x7c));
        widthHandle = (System.Runtime.InteropServices.GCHandle)widthPtr;
        ((System.Windows.FrameworkElement)widthHandle.Target).Width = width;
        // Same conversion for the height, using the integer at 0x8 and the double at 0x20. For
        // example, 3508 * 96 / 300 gives about 1122.6.
        height = *(int*)((nint)self + 0x8) * 96d / *(double*)((nint)self + 0x20);
        heightPtr = new System.IntPtr(*(int*)((nint)self + 0x7c));
        heightHandle = (System.Runtime.InteropServices.GCHandle)heightPtr;
        ((System.Windows.FrameworkElement)heightHandle.Target).Height = height;
        backgroundPtr = new System.IntPtr(*(int*)((nint)self + 0x7c));
        backgroundHandle = (System.Runtime.InteropServices.GCHandle)backgroundPtr;
        ((System.Windows.Controls.Panel)backgroundHandle.Target).Background = (System.Windows.Media.Brush)System.Windows.Media.Brushes.White;
    }
    /// <summary>
    /// Frees the GCHandle whose value is stored in the first word of the object and writes zero
    /// there. After this the slot holds no handle, and GetBrush must not be called until a new
    /// handle is stored.
    /// </summary>
    [System.Diagnostics.DebuggerStepThrough]
    [System.Security.SecurityCritical]
    internal static unsafe void FreeBrushHandle(bsu* self) {
        nint handlePtr;
        handlePtr = new System.IntPtr(*(int*)self);
        System.Runtime.InteropServices.GCHandle handle;
        handle = (System.Runtime.InteropServices.GCHandle)handlePtr;
        handle.Free();
        *(int*)self = 0;
    }
    /// <summary>
    /// Reads the same first-word GCHandle that FreeBrushHandle releases and casts its target to
    /// SolidColorBrush. A target of another type makes the cast throw.
    /// </summary>
    [System.Security.SecuritySafeCritical]
    internal static unsafe System.Windows.Media.SolidColorBrush GetBrush(bsu* self) {
        nint handlePtr;
        handlePtr = new System.IntPtr(*(int*)self);
        System.Runtime.InteropServices.GCHandle handle;
        handle = (System.Runtime.InteropServices.GCHandle)handlePtr;
        return (System.Windows.Media.SolidColorBrush)handle.Target;
    }
    /// <summary>
    /// Same release pattern as FreeBrushHandle, for the slot that GetCanvas reads: free the handle,
    /// then zero the word.
    /// </summary>
    [System.Security.SecurityCritical]
    [System.Diagnostics.DebuggerStepThrough]
    internal static unsafe void FreeCanvasHandle(bsv* self) {
        nint handlePtr;
        handlePtr = new System.IntPtr(*(int*)self);
        System.Runtime.InteropServices.GCHandle handle;
        handle = (System.Runtime.InteropServices.GCHandle)handlePtr;
        handle.Free();
        *(int*)self = 0;
    }
    /// <summary>
    /// Returns the Canvas behind the GCHandle in the first word. This is only valid while
    /// FreeCanvasHandle has not cleared that word.
    /// </summary>
    [System.Security.SecuritySafeCritical]
    internal static unsafe System.Windows.Controls.Canvas GetCanvas(bsv* self) {
        nint handlePtr;
        handlePtr = new System.IntPtr(*(int*)self);
        System.Runtime.InteropServices.GCHandle handle;
        handle = (System.Runtime.InteropServices.GCHandle)handlePtr;
        return (System.Windows.Controls.Canvas)handle.Target;
    }
    /// <summary>
    /// Frees the GCHandle stored in the first word and zeroes the slot, as the other Free methods
    /// do.
    /// </summary>
    [System.Security.SecurityCritical]
    [System.Diagnostics.DebuggerStepThrough]
    internal static unsafe void FreeHandle(arn* self) {
        nint handlePtr;
        handlePtr = new System.IntPtr(*(int*)self);
        System.Runtime.InteropServices.GCHandle handle;
        handle = (System.Runtime.InteropServices.GCHandle)handlePtr;
        handle.Free();
        *(int*)self = 0;
    }
    /// <summary>
    /// Empties a vector whose begin, last and end pointers sit at offsets 0, 4 and 8. vyk runs and
    /// the buffer is deleted only when begin is non-null. All three pointers are then zeroed, so
    /// calling this again is harmless.
    /// </summary>
    internal static unsafe void TidyPartInfoVector(std.bsw* self) {
        if (*(int*)self != 0) {
            vyk((std._Container_base0*)self);
            delete((void*)*(int*)self);
        }
        *(int*)self = 0;
        *(int*)((nint)self + 0x4) = 0;
        *(int*)((nint)self + 0x8) = 0;
    }
    /// <summary>
    /// Compares only the first 32-bit word of each iterator. It returns true when they differ and
    /// false when they match.
    /// </summary>
    [return: System.Runtime.InteropServices.MarshalAsAttribute(System.Runtime.InteropServices.UnmanagedType.U1)]
    internal static unsafe bool IsNotEqual(std.bsy* self, std.bsy* _Right) {
        return (byte)((byte)(*(int*)self == *(int*)_Right ? 1 : 0) == 0 ? 1 : 0) != 0;
    }
    /// <summary>
    /// Deletes the whole block at _Ptr in one call, so count is not used.
    /// </summary>
    internal static unsafe void DeallocatePartInfo(std.bsz* self, ARWinXPSDrawPosition.TagPartInfo* _Ptr, uint count) {
        delete((void*)_Ptr);
    }
    /// <summary>
    /// Clears both words of the pointer object before handing it and _Px to vnm. vnm therefore
    /// always starts from an empty pointer, and the object is returned so calls can be chained.
    /// </summary>
    internal static unsafe std.tr1.ayn* InitFontPtr(std.tr1.ayn* self, CmFont* _Px) {
        *(int*)self = 0;
        *(int*)((nint)self + 0x4) = 0;
        vnm(self, _Px);
        return self;
    }
    /// <summary>
    /// Exchanges two doubles through a temporary.
    /// </summary>
    internal static unsafe void SwapDouble(double* _Left, double* _Right) {
        double temp;
        temp = *_Left;
        *_Left = *_Right;
        *_Right = temp;
    }
    /// <summary>
    /// Forwards the range [_First, _Last) and the destination to vns, together with the allocator
    /// found at offset 0xc of the vector. The result is whatever pointer vns returns.
    /// </summary>
    internal static unsafe CmString* CopyStrings(std.yj* self, std.xb _First, std.xb _Last, CmString* _Ptr) {
        std._Nonscalar_ptr_iterator_tag tag;
        std.xb last, first;
        std._Nonscalar_ptr_iterator_tag defaultTag = default(std._Nonscalar_ptr_iterator_tag);
        last = _Last;
        first = _First;
        tag = defaultTag;
        return vns(first, last, _Ptr, (std.zf*)((nint)self + 0xc), tag);
    }
    /// <summary>
    /// Stores the flag in the bool at offset 0x58; nothing else is changed.
    /// </summary>
    internal static unsafe void SetPrintMode(ARWinICMImageProcessing* self, [System.Runtime.InteropServices.MarshalAsAttribute(System.Runtime.InteropServices.UnmanagedType.U1)]
bool inPrintMode) {
        *(bool*)((nint)self + 0x58) = inPrintMode;
    }
    /// <summary>
    /// Compares the three 32-bit values that start at byte 24 of each triple; the first 24 bytes
    /// are never looked at. It is true only when all three values match exactly, and self is not
    /// used.
    /// </summary>
    [return: System.Runtime.InteropServices.MarshalAsAttribute(System.Runtime.InteropServices.UnmanagedType.U1)]
    internal static unsafe bool IsSameBlue(ARWinProfileCache* self, tagICEXYZTRIPLE* first, tagICEXYZTRIPLE* second) {
        if (*(int*)((nint)first + 0x18) == *(int*)((nint)second + 0x18) && *(int*)((nint)first + 0x18 + 4) == *(int*)((nint)second + 0x18 + 4) && *(int*)((nint)first + 0x18 + 8) == *(int*)((nint)second + 0x18 + 8) ) {
            return true;
        }
        return false;
    }
    /// <summary>
    /// Releases what the cache holds, in this order: the colour transform at 0x38, then the
    /// profiles at 0x30 and 0x34. Each one is closed only when it is non-zero, and is zeroed
    /// afterwards, so a second call closes nothing twice.
    /// </summary>
    internal static unsafe void ReleaseProfileCache(ARWinProfileCache* self) {
        uint secondProfile, firstProfile, transform;
        transform = (uint)(*(int*)((nint)self + 0x38));
        if (transform != 0u) {
            DeleteColorTransform((void*)transform);
            *(int*)((nint)self + 0x38) = 0;
        }
        firstProfile = (uint)(*(int*)((nint)self + 0x30));
        if (firstProfile != 0u) {
            CloseColorProfile((void*)firstProfile);
            *(int*)((nint)self + 0x30) = 0;
        }
        secondProfile = (uint)(*(int*)((nint)self + 0x34));
        if (secondProfile != 0u) {
            CloseColorProfile((void*)secondProfile);
            *(int*)((nint)self + 0x34) = 0;
        }
    }
    /// <summary>
    /// Passes both pointers to voo as the related btk type and returns self so that assignments can
    /// be chained.
    /// </summary>
    [System.Runtime.CompilerServices.SpecialName]
    internal static unsafe std.tr1.bth* AssignSharedPtr(std.tr1.bth* self, std.tr1.bth* _Right) {
        voo((std.tr1.btk*)self, (std.tr1.btk*)_Right);
        return self;
    }
    /// <summary>
    /// Same tidy sequence as TidyPartInfoVector, here for a vector of tagCOLOR: call vyk and delete
    /// the buffer only when begin is set, then zero all three pointers.
    /// </summary>
    internal static unsafe void TidyColorVector(std.bti* self) {
        if (*(int*)self != 0) {
            vyk((std._Container_base0*)self);
            delete((void*)*(int*)self);
        }
        *(int*)self = 0;
        *(int*)((nint)self + 0x4) = 0;
        *(int*)((nint)self + 0x8) = 0;
    }
    /// <summary>
    /// Deletes the block in a single call; count is not used.
    /// </summary>
    internal static unsafe void DeallocateColor(std.btj* self, tagCOLOR* _Ptr, uint count) {
        delete((void*)_Ptr);
    }
    /// <summary>
    /// Hands the copy to vpc, using the allocator at offset 0xc of the colour vector.
    /// </summary>
    internal static unsafe tagCOLOR* CopyColors(std.bti* self, tagCOLOR* _First, tagCOLOR* _Last, tagCOLOR* _Ptr) {
        std._Nonscalar_ptr_iterator_tag tag, defaultTag = default(std._Nonscalar_ptr_iterator_tag);
        tag = defaultTag;
        return vpc(_First, _Last, _Ptr, (std.btj*)((nint)self + 0xc), 0, tag);
    }
    /// <summary>
    /// Returns the address 8 bytes into the object, where its storage begins. Nothing is read or
    /// checked.
    /// </summary>
    internal static unsafe void* GetStorage(std.tr1.btp* self) {
        return (void*)((nint)self + 0x8);
    }
    /// <summary>
    /// Calls the member function stored at offset 0 on the object pointer stored at offset 8,
    /// passing the first four bound arguments. The six _Nil arguments are ignored, and vpl's result
    /// is returned.
    /// </summary>
    [return: System.Runtime.InteropServices.MarshalAsAttribute(System.Runtime.InteropServices.UnmanagedType.U1)]
    internal static unsafe bool InvokeBinder(std.tr1.btf* self, CmDIBData** _Bx0, std.tr1.ayy* _Bx1, uint* _Bx2, void** _Bx3, std.tr1._Nil* _Bx4, std.tr1._Nil* _Bx5, std.tr1._Nil* _Bx6, std.tr1._Nil* _Bx7, std.tr1._Nil* _Bx8, std.tr1._Nil* _Bx9) {
        c.btg function;
        ARWinICMImageProcessing** target;
        target = (ARWinICMImageProcessing**)((nint)self + 0x8);
        function = *(c.btg*)self;
        return vpl((void*)target, function, target, _Bx0, _Bx1, _Bx2, _Bx3);
    }
    /// <summary>
    /// The enum value is shifted down by one, so values 1 to 6 map in order onto Rgb24, Bgr24,
    /// Bgra32, Rgb48, Gray8 and Gray16. For example, 3 becomes case 2 and gives Bgra32. Zero,
    /// negative and larger values all fall back to Bgr24.
    /// </summary>
    internal static System.Windows.Media.PixelFormat ToPixelFormat(ARPixelFormat inARPixelFormat) {
        System.Windows.Media.PixelFormat format;
        format = default(System.Windows.Media.PixelFormat);
        switch ((int)inARPixelFormat - 1) {
        case 0:
            format = System.Windows.Media.PixelFormats.Rgb24;
            break;
        case 1:
            format = System.Windows.Media.PixelFormats.Bgr24;
            break;
        case 2:
            format = System.Windows.Media.PixelFormats.Bgra32;
            break;
        case 3:
            format = System.Windows.Media.PixelFormats.Rgb48;
            break;
        case 4:
            format = System.Windows.Media.PixelFormats.Gray8;
            break;
        case 5:
            format = System.Windows.Media.PixelFormats.Gray16;
            break;
        default:
            format = System.Windows.Media.PixelFormats.Bgr24;
            break;
        }
        return format;
    }
    /// <summary>
    /// Gives the CmString at offset 0x64 and the input to vyw. The neighbouring setter does the
    /// same with offset 0x84.
    /// </summary>
    internal static unsafe void SetDeviceModelDescription(CmProfileData* self, CmString* inDeviceModelDescription) {
        vyw((CmString*)((nint)self + 0x64), inDeviceModelDescription);
    }
    internal static unsafe void SetDeviceManufactureDescription(CmProfileData* self, CmString* inDeviceManufactureDescription) {
        vyw((CmString*)((nint)self + 0x84), inDeviceManufactureDescription);
    }
    /// <summary>
    /// Zeroes the begin, last and end pointers first, so vqm starts from an empty vector. It then
    /// asks vqm for _Count copies of *_Val.
    /// </summary>
    internal static unsafe std.bij* ConstructCharVector(std.bij* self, uint _Count, char* _Val) {
        *(int*)self = 0;
        *(int*)((nint)self + 0x4) = 0;
        *(int*)((nint)self + 0x8) = 0;
        vqm(self, _Count, _Val);
        return self;
    }
    /// <summary>
    /// Writes *_Pval as a 16-bit unit into _Count consecutive slots. It returns the address just
    /// after them: _Ptr plus 2 * _Count bytes, so a count of 3 gives _Ptr + 6. A zero count writes
    /// nothing and returns _Ptr.
    /// </summary>
    internal static unsafe char* FillChars(std.bij* self, char* _Ptr, uint _Count, char* _Pval) {
        char* current;
        uint remaining;
        remaining = _Count;
        current = _Ptr;
        if (0u < _Count) {
            do {
                *(ushort*)current = *(ushort*)_Pval;
                remaining = remaining - 1u;
                current = (char*)((nint)current + 0x2);
            } while (remaining > 0u) ;
        }
        return (char*)(((int)((int)_Count * 2u) + (nint)_Ptr));
    }
    /// <summary>
    /// Copies the byte range with memmove, so the source and destination may overlap. It returns
    /// memmove's result, which is _Ptr, advanced by the length. An empty range copies nothing and
    /// returns _Ptr.
    /// </summary>
    internal static unsafe sbyte* CopyBytes(std.bh* self, sbyte* _First, sbyte* _Last, sbyte* _Ptr) {
        uint length;
        length = (uint)((int)((nint)_Last - (nint)_First));
        return (sbyte*)(((nint)memmove((void*)_Ptr, (void*)_First, length) + (int)length));
    }
    [return: System.Runtime.InteropServices.MarshalAsAttribute(System.Runtime.InteropServices.UnmanagedType.U1)]
    internal static unsafe bool IsFontFamilyAvailable(CmString* inFamilyName) {
        try {
            new System.Drawing.FontFamily(oyr(inFamilyName));
            return true;
        } catch (System.ArgumentException) {
            return false;
        }
    }
    /// <summary>
    /// A null handle at offset 0x4 means there is nothing to release. Otherwise the kind at 0x8
    /// chooses how: 2 means a GCHandle to a System.Drawing.Font, and 3 means a GDI object passed to
    /// DeleteObject. Any other kind is left as it is.
    /// </summary>
    internal static unsafe void ReleaseFont(CmFont* inFontPtr) {
        void* fontHandle;
        fontHandle = (void*)(*(int*)((nint)inFontPtr + 0x4));
        if (fontHandle != null) {
            int fontKind;
            System.Drawing.Font font;
            fontKind = *(int*)((nint)inFontPtr + 0x8);
            if (fontKind == 2) {
                System.Runtime.InteropServices.GCHandle handle;
                nint handlePtr;
                handlePtr = new System.IntPtr(fontHandle);
                handle = System.Runtime.InteropServices.GCHandle.FromIntPtr(handlePtr);
                // The handle is freed only when its target really is a Font. With another target
                // the handle stays allocated.
                font = handle.Target as System.Drawing.Font;
                if (font != null) {
                    ((System.IDisposable)font).Dispose();
                    handle.Free();
                }
            }
            else {
                if (fontKind == 3) {
                    DeleteObject(fontHandle);
                }
            }
        }
    }
    /// <summary>
    /// Appends a copy of *_Val to a vector of 8-byte shared pointers, with begin, last and end at
    /// offsets 0, 4 and 8. _Val counts as inside the vector when begin &lt;= _Val &lt; last.
    /// </summary>
    internal static unsafe void PushBackSharedPtr(std.btz* self, std.tr1.bua* _Val) {
        uint last;
        int inside;
        last = (uint)(*(int*)((nint)self + 0x4));
        if (!((nuint)(nint)_Val >= last) && !((uint)(*(int*)self) > (nuint)(nint)_Val) ) {
            inside = 1;
        }
        else {
            inside = 0;
        }
        // When _Val points into the vector itself, its position is saved as an index before vra
        // can run. The copy is then read from begin + index * 8 after vra returns. For example,
        // _Val at begin + 24 gives index 3.
        if ((byte)inside != 0) {
            uint index;
            index = (uint)((int)((nint)_Val - *(int*)self) >> 3);
            // vra is called only when last has reached end, meaning no spare slot is left.
            if ((int)last == *(int*)((nint)self + 0x8)) {
                vra(self, 1u);
            }
            // Copy-constructs into the slot at last; last then moves forward by one 8-byte
            // element.
            AllocatorCopyConstructSharedPtr((std.bub*)((nint)self + 0xc), (std.tr1.bua*)(*(int*)((nint)self + 0x4)), (std.tr1.bua*)((int)((int)(index * 8u) + *(int*)self)));
            *(int*)((nint)self + 0x4) = *(int*)((nint)self + 0x4) + 8;
        }
        else {
            // _Val is outside the vector, so it is copied directly after the same capacity check.
            if ((int)last == *(int*)((nint)self + 0x8)) {
                vra(self, 1u);
            }
            CopyConstructSharedPtr((std.tr1.bua*)(*(int*)((nint)self + 0x4)), _Val);
            *(int*)((nint)self + 0x4) = *(int*)((nint)self + 0x4) + 8;
        }
    }
    /// <summary>
    /// Passes the shared pointer to vrb, viewed as the related buc type.
    /// </summary>
    internal static unsafe void DestroySharedPtr(std.tr1.bua* self) {
        vrb((std.tr1.buc*)self);
    }
    internal static unsafe void DeallocateSharedPtr(std.bub* self, std.tr1.bua* _Ptr, uint count) {
        delete((void*)_Ptr);
    }
    /// <summary>
    /// Builds a copy of *_Src at _Pdest. The destination first becomes an empty pointer; vrz
    /// attaches the source's object and count block only when the block is non-null and
    /// jii(refCount) returns true, otherwise the copy stays empty. The finally block calls delete
    /// on the destination only if an exception left the step unfinished.
    /// </summary>
    internal static unsafe void AllocatorCopyConstructSharedPtr(std.bub* _Alval, std.tr1.bua* _Pdest, std.tr1.bua* _Src) {
        std.tr1.bua* destination;
        std.bdn* pointer;
        std.tr1._Ref_count_base* refCount;
        destination = _Pdest;
        bool completed;
        completed = false;
        try {
            if (_Pdest != (void*)0) {
                *(int*)_Pdest = 0;
                *(int*)((nint)_Pdest + 0x4) = 0;
                refCount = (std.tr1._Ref_count_base*)(*(int*)((nint)_Src + 0x4));
                pointer = (std.bdn*)(*(int*)_Src);
                if (refCount != (void*)0 && jii(refCount)) {
                    vrz((std.tr1.buc*)_Pdest, pointer, refCount);
                }
            }
            completed = true;
        } finally {
            if (!completed) {
                delete((void*)destination, (void*)_Pdest);
            }
        }
    }
    /// <summary>
    /// Forwards the copy to vrx, using the allocator at offset 0xc of the vector.
    /// </summary>
    internal static unsafe std.tr1.bua* CopySharedPtrs(std.btz* self, std.tr1.bua* _First, std.tr1.bua* _Last, std.tr1.bua* _Ptr) {
        std._Nonscalar_ptr_iterator_tag tag, defaultTag = default(std._Nonscalar_ptr_iterator_tag);
        tag = defaultTag;
        return vrx(_First, _Last, _Ptr, (std.bub*)((nint)self + 0xc), 0, tag);
    }
    /// <summary>
    /// Same logic as AllocatorCopyConstructSharedPtr but without an allocator argument.
    /// PushBackSharedPtr uses it when the value lives outside the vector.
    /// </summary>
    internal static unsafe void CopyConstructSharedPtr(std.tr1.bua* _Ptr, std.tr1.bua* _Val) {
        std.tr1.bua* destination;
        void* placement;
        std.bdn* pointer;
        std.tr1._Ref_count_base* refCount;
        placement = (void*)_Ptr;
        destination = _Ptr;
        bool completed;
        completed = false;
        try {
            if (_Ptr != (void*)0) {
                *(int*)_Ptr = 0;
                *(int*)((nint)_Ptr + 0x4) = 0;
                refCount = (std.tr1._Ref_count_base*)(*(int*)((nint)_Val + 0x4));
                pointer = (std.bdn*)(*(int*)_Val);
                if (refCount != (void*)0 && jii(refCount)) {
                    vrz((std.tr1.buc*)_Ptr, pointer, refCount);
                }
            }
            completed = true;
        } finally {
            if (!completed) {
                delete((void*)destination, placement);
            }
        }
    }
    /// <summary>
    /// Destroys the elements with vrj, frees the buffer and zeroes the three pointers. When bit 0
    /// of flags is set, the vector object itself is also deleted. It returns self in both cases,
    /// and a vector with a null begin skips straight to the zeroing.
    /// </summary>
    internal static unsafe void* DeleteSharedPtrVector(std.btz* self, uint flags) {
        std._Nonscalar_ptr_iterator_tag tag, defaultTag = default(std._Nonscalar_ptr_iterator_tag);
        if (*(int*)self != 0) {
            vyk((std._Container_base0*)self);
            tag = defaultTag;
            vrj(*(int*)self, *(int*)((nint)self + 0x4), (std.bub*)((nint)self + 0xc), tag);
            delete((void*)*(int*)self);
        }
        *(int*)self = 0;
        *(int*)((nint)self + 0x4) = 0;
        *(int*)((nint)self + 0x8) = 0;
        if ((flags & 1u) != 0u) {
            delete((void*)self);
        }
        return (void*)self;
    }
    /// <summary>
    /// Deletes the vector whose pointer is stored at offset 0xc of the owning block. The elements
    /// are destroyed with vrj, the three pointers are zeroed and the vector object is freed; a null
    /// pointer does nothing.
    /// </summary>
    internal static unsafe void DeleteOwnedSharedPtrVector(std.tr1.bud* self) {
        std._Nonscalar_ptr_iterator_tag tag, defaultTag = default(std._Nonscalar_ptr_iterator_tag);
        std.btz* vector;
        vector = (std.btz*)(*(int*)((nint)self + 0xc));
        if (vector != (void*)0) {
            if (*(int*)vector != 0) {
                vyk((std._Container_base0*)vector);
                tag = defaultTag;
                vrj(*(int*)vector, *(int*)((nint)vector + 0x4), (std.bub*)((nint)vector + 0xc), tag);
                delete((void*)*(int*)vector);
            }
            *(int*)vector = 0;
            *(int*)((nint)vector + 0x4) = 0;
            *(int*)((nint)vector + 0x8) = 0;
            delete((void*)vector);
        }
    }
    /// <summary>
    /// Moves *_Src into _Pdest. The destination is zeroed first, and then both words are swapped
    /// with the source, so the destination takes the source's pointer and count block and the
    /// source is left holding zeros. When the two addresses are equal the slot simply stays zeroed.
    /// </summary>
    internal static unsafe void AllocatorMoveSharedPtr(std.bub* _Alval, std.tr1.bua* _Pdest, std.tr1.bua* _Src) {
        std.tr1.bua* refCountSlot;
        std.tr1._Ref_count_base* refCount;
        std.tr1.bua* destination;
        std.bdn* pointer;
        std.tr1._Ref_count_base** refCountField;
        destination = _Pdest;
        bool completed;
        completed = false;
        try {
            if (_Pdest != (void*)0) {
                *(int*)_Pdest = 0;
                refCountSlot = (std.tr1.bua*)((nint)_Pdest + 0x4);
                *(int*)refCountSlot = 0;
                if (_Pdest != _Src) {
                    refCountField = (std.tr1._Ref_count_base**)((nint)_Pdest + 0x4);
                    refCount = (std.tr1._Ref_count_base*)(*(int*)refCountField);
                    *(int*)refCountField = *(int*)((nint)_Src + 0x4);
                    *(int*)((nint)_Src + 0x4) = (int)refCount;
                    pointer = (std.bdn*)(*(int*)_Pdest);
                    *(int*)_Pdest = *(int*)_Src;
                    *(int*)_Src = (int)pointer;
                }
            }
            completed = true;
        } finally {
            if (!completed) {
                delete((void*)destination, (void*)_Pdest);
            }
        }
    }
    /// <summary>
    /// Counts the 8-byte elements in the vector that starts at offset 0x4 of the object: (last -
    /// begin) &gt;&gt; 3. For example, 40 bytes gives 5.
    /// </summary>
    internal static unsafe int GetPositionInfoCount(ARWinGDIDrawPosition* self) {
        return (int)((int)((int)(*(int*)((nint)self + 0x4 + 0x4) - *(int*)((nint)self + 0x4)) >> 3));
    }
    /// <summary>
    /// Produces an empty vector by setting begin, last and end to zero.
    /// </summary>
    internal static unsafe std.buf* ConstructPositionInfoVector(std.buf* self) {
        *(int*)self = 0;
        *(int*)((nint)self + 0x4) = 0;
        *(int*)((nint)self + 0x8) = 0;
        return self;
    }
    /// <summary>
    /// Destroys each element with vtb before freeing the buffer, then zeroes the three pointers so
    /// the vector reads as empty.
    /// </summary>
    internal static unsafe void TidyPositionInfoVector(std.buf* self) {
        std._Nonscalar_ptr_iterator_tag tag, defaultTag = default(std._Nonscalar_ptr_iterator_tag);
        if (*(int*)self != 0) {
            vyk((std._Container_base0*)self);
            tag = defaultTag;
            vtb(*(int*)self, *(int*)((nint)self + 0x4), (std.buh*)((nint)self + 0xc), tag);
            delete((void*)*(int*)self);
        }
        *(int*)self = 0;
        *(int*)((nint)self + 0x4) = 0;
        *(int*)((nint)self + 0x8) = 0;
    }
    /// <summary>
    /// Returns (last - begin) / 8, which is the number of elements. An empty or zeroed vector gives
    /// 0.
    /// </summary>
    internal static unsafe uint GetPositionInfoVectorSize(std.buf* self) {
        return (uint)((int)((int)(*(int*)((nint)self + 0x4) - *(int*)self) >> 3));
    }
    /// <summary>
    /// Same append logic as PushBackSharedPtr, using vst for growth. When _Val lies inside [begin,
    /// last), the source is re-read by index after vst so that it comes from the current buffer.
    /// </summary>
    internal static unsafe void PushBackPositionInfo(std.buf* self, std.tr1.bug* _Val) {
        uint last;
        int inside;
        last = (uint)(*(int*)((nint)self + 0x4));
        if (!((nuint)(nint)_Val >= last) && !((uint)(*(int*)self) > (nuint)(nint)_Val) ) {
            inside = 1;
        }
        else {
            inside = 0;
        }
        if ((byte)inside != 0) {
            uint index;
            index = (uint)((int)((nint)_Val - *(int*)self) >> 3);
            if ((int)last == *(int*)((nint)self + 0x8)) {
                vst(self, 1u);
            }
            AllocatorCopyConstructPositionInfoPtr((std.buh*)((nint)self + 0xc), (std.tr1.bug*)(*(int*)((nint)self + 0x4)), (std.tr1.bug*)((int)((int)(index * 8u) + *(int*)self)));
            *(int*)((nint)self + 0x4) = *(int*)((nint)self + 0x4) + 8;
        }
        else {
            if ((int)last == *(int*)((nint)self + 0x8)) {
                vst(self, 1u);
            }
            CopyConstructPositionInfoPtr((std.tr1.bug*)(*(int*)((nint)self + 0x4)), _Val);
            *(int*)((nint)self + 0x4) = *(int*)((nint)self + 0x4) + 8;
        }
    }
    /// <summary>
    /// Passes the pointer to vsv, viewed as the related bui type.
    /// </summary>
    internal static unsafe void DestroyPositionInfoPtr(std.tr1.bug* self) {
        vsv((std.tr1.bui*)self);
    }
    internal static unsafe void DeallocatePositionInfoPtr(std.buh* self, std.tr1.bug* _Ptr, uint count) {
        delete((void*)_Ptr);
    }
    /// <summary>
    /// Clears both words before calling vta with _Px, then returns self.
    /// </summary>
    internal static unsafe std.tr1.bug* InitPositionInfoPtr(std.tr1.bug* self, ARWinGDIDrawPositionInfo* _Px) {
        *(int*)self = 0;
        *(int*)((nint)self + 0x4) = 0;
        vta(self, _Px);
        return self;
    }
    /// <summary>
    /// Forwards the copy to vti together with the allocator at offset 0xc.
    /// </summary>
    internal static unsafe std.tr1.bug* CopyPositionInfoPtrs(std.buf* self, std.tr1.bug* _First, std.tr1.bug* _Last, std.tr1.bug* _Ptr) {
        std._Nonscalar_ptr_iterator_tag tag, defaultTag = default(std._Nonscalar_ptr_iterator_tag);
        tag = defaultTag;
        return vti(_First, _Last, _Ptr, (std.buh*)((nint)self + 0xc), 0, tag);
    }
    /// <summary>
    /// Makes _Pdest an empty pointer. vtj attaches the source's object and count block only when
    /// the block is non-null and jii accepts it. If an exception escapes, the finally block deletes
    /// the destination.
    /// </summary>
    internal static unsafe void AllocatorCopyConstructPositionInfoPtr(std.buh* _Alval, std.tr1.bug* _Pdest, std.tr1.bug* _Src) {
        std.tr1.bug* destination;
        std.tr1._Ref_count_base* refCount;
        ARWinGDIDrawPositionInfo* pointer;
        destination = _Pdest;
        bool completed;
        completed = false;
        try {
            if (_Pdest != (void*)0) {
                *(int*)_Pdest = 0;
                *(int*)((nint)_Pdest + 0x4) = 0;
                refCount = (std.tr1._Ref_count_base*)(*(int*)((nint)_Src + 0x4));
                pointer = (ARWinGDIDrawPositionInfo*)(*(int*)_Src);
                if (refCount != (void*)0 && jii(refCount)) {
                    vtj((std.tr1.bui*)_Pdest, pointer, refCount);
                }
            }
            completed = true;
        } finally {
            if (!completed) {
                delete((void*)destination, (void*)_Pdest);
            }
        }
    }
    /// <summary>
    /// Same steps as the allocator version, used for values outside the vector.
    /// </summary>
    internal static unsafe void CopyConstructPositionInfoPtr(std.tr1.bug* _Ptr, std.tr1.bug* _Val) {
        std.tr1.bug* destination;
        void* placement;
        std.tr1._Ref_count_base* refCount;
        ARWinGDIDrawPositionInfo* pointer;
        placement = (void*)_Ptr;
        destination = _Ptr;
        bool completed;
        completed = false;
        try {
            if (_Ptr != (void*)0) {
                *(int*)_Ptr = 0;
                *(int*)((nint)_Ptr + 0x4) = 0;
                refCount = (std.tr1._Ref_count_base*)(*(int*)((nint)_Val + 0x4));
                pointer = (ARWinGDIDrawPositionInfo*)(*(int*)_Val);
                if (refCount != (void*)0 && jii(refCount)) {
                    vtj((std.tr1.bui*)_Ptr, pointer, refCount);
                }
            }
            completed = true;
        } finally {
            if (!completed) {
                delete((void*)destination, placement);
            }
        }
    }
    /// <summary>
    /// Zeroes the destination and then swaps both words with the source. The destination ends up
    /// owning what the source held, and the source is left at zero.
    /// </summary>
    internal static unsafe void AllocatorMovePositionInfoPtr(std.buh* _Alval, std.tr1.bug* _Pdest, std.tr1.bug* _Src) {
        std.tr1.bug* refCountSlot;
        std.tr1._Ref_count_base* refCount;
        std.tr1.bug* destination;
        ARWinGDIDrawPositionInfo* pointer;
        std.tr1._Ref_count_base** refCountField;
        destination = _Pdest;
        bool completed;
        completed = false;
        try {
            if (_Pdest != (void*)0) {
                *(int*)_Pdest = 0;
                refCountSlot = (std.tr1.bug*)((nint)_Pdest + 0x4);
                *(int*)refCountSlot = 0;
                if (_Pdest != _Src) {
                    refCountField = (std.tr1._Ref_count_base**)((nint)_Pdest + 0x4);
                    refCount = (std.tr1._Ref_count_base*)(*(int*)refCountField);
                    *(int*)refCountField = *(int*)((nint)_Src + 0x4);
                    *(int*)((nint)_Src + 0x4) = (int)refCount;
                    pointer = (ARWinGDIDrawPositionInfo*)(*(int*)_Pdest);
                    *(int*)_Pdest = *(int*)_Src;
                    *(int*)_Src = (int)pointer;
                }
            }
            completed = true;
        } finally {
            if (!completed) {
                delete((void*)destination, (void*)_Pdest);
            }
        }
    }
    /// <summary>
    /// Builds one matrix that maps the source rectangle onto the destination rectangle. It moves
    /// the source to the origin, scales it to a unit square, rotates that square about its centre,
    /// scales it up to the destination size and moves it into place. If any width or height is zero
    /// or negative, Identity is returned instead.
    /// </summary>
    internal static System.Windows.Media.Matrix CreateTransformMatrix(int inDstX, int inDstY, int inDstWidth, int inDstHeight, int inSrcX, int inSrcY, int inSrcWidth, int inSrcHeight, EVRAVIK_ROTATE_TYPE inRotate) {
        System.Windows.Media.Matrix matrix;
        if (inDstWidth > 0 && inDstHeight > 0 && inSrcWidth > 0 && inSrcHeight > 0 ) {
            matrix = System.Windows.Media.Matrix.Identity;
            matrix.Translate((double)-inSrcX, (double)-inSrcY);
            matrix.Scale(1d / inSrcWidth, 1d / inSrcHeight);
            // Rotating about (0.5, 0.5) by a multiple of 90 degrees keeps the unit square on
            // itself, so the result always fills the destination box. For example, with source
            // (10, 20, 100, 50) and destination (0, 0, 200, 100), type 1 maps the point (110, 70)
            // to (1, 1) and then to (200, 100). Type 2 turns (1, 1) into (1, 0), giving (200, 0).
            matrix.RotateAt(GetRotateAngle(inRotate), 0.5d, 0.5d);
            matrix.Scale((double)inDstWidth, (double)inDstHeight);
            matrix.Translate((double)inDstX, (double)inDstY);
            return matrix;
        }
        return System.Windows.Media.Matrix.Identity;
    }
    /// <summary>
    /// Values 1 to 5 give 0, -90, -180, -270 and -360 degrees; any other value gives 0. The
    /// negative signs make each step turn in the opposite direction to positive WPF angles.
    /// </summary>
    internal static double GetRotateAngle(EVRAVIK_ROTATE_TYPE inRotate) {
        double angle;
        switch ((int)inRotate - 1) {
        case 0:
            angle = 0d;
            break;
        case 1:
            angle = -90d;
            break;
        case 2:
            angle = -180d;
            break;
        case 3:
            angle = -270d;
            break;
        case 4:
            angle = -360d;
            break;
        default:
            angle = 0d;
            break;
        }
        return angle;
    }
    /// <summary>
    /// Forwards the copy to vue, using the allocator at offset 0xc of the vector.
    /// </summary>
    internal static unsafe ARWinXPSDrawPosition.TagPartInfo* CopyPartInfos(std.bsw* self, ARWinXPSDrawPosition.TagPartInfo* _First, ARWinXPSDrawPosition.TagPartInfo* _Last, ARWinXPSDrawPosition.TagPartInfo* _Ptr) {
        std._Nonscalar_ptr_iterator_tag tag, defaultTag = default(std._Nonscalar_ptr_iterator_tag);
        tag = defaultTag;
        return vue(_First, _Last, _Ptr, (std.bsz*)((nint)self + 0xc), 0, tag);
    }
    /// <summary>
    /// Passes the online-support address to Process.Start, which on the .NET Framework opens it
    /// through the shell with the default handler.
    /// </summary>
    internal static unsafe void OpenOnlineSupport(ARHelpManager* self) {
        System.Diagnostics.Process.Start(BuildHelpUrl(URL_TYPE.URL_TYPE_ONLINESUPPORT));
    }
    /// <summary>
    /// Builds the query string field by field: function, OS, the file version from
    /// GetFileVersionString, the language from vul, and a content version. The final CTN field
    /// depends on the type: only URL_TYPE_FIRSTSTEP chooses its own page, and every other type gets
    /// the top page.
    /// </summary>
    internal static string BuildHelpUrl(URL_TYPE urlType) {
        System.Text.StringBuilder url;
        url = new System.Text.StringBuilder();
        url.Append("http://redirect.example/rd2.cgi?");
        url.Append("FNC=PSP");
        url.Append("&");
        url.Append(string.Format("OSV={0}", (object)"W"));
        url.Append("&");
        // If the version lookup fails, this field is sent with an empty value.
        url.Append(string.Format("SFV={0}", (object)GetFileVersionString()));
        url.Append("&");
        url.Append(string.Format("LNG={0}", (object)vul()));
        url.Append("&");
        url.Append("CTV=2.2");
        url.Append("&");
        switch (urlType) {
        case URL_TYPE.URL_TYPE_FIRSTSTEP:
            url.Append("CTN=PSP%2Fpsp-firststep.html");
            break;
        default:
            url.Append("CTN=PSP%2FTop.html");
            break;
        }
        return url.ToString();
    }
    /// <summary>
    /// Reads the file version of the executing assembly and formats major.minor.build with the
    /// invariant culture, for example "3.1.0". Any exception during the lookup is swallowed and an
    /// empty string is returned.
    /// </summary>
    internal static string GetFileVersionString() {
        System.Diagnostics.FileVersionInfo versionInfo;
        object[] parts;
        string version;
        version = string.Empty;
        versionInfo = (System.Diagnostics.FileVersionInfo)null;
        try {
            versionInfo = System.Diagnostics.FileVersionInfo.GetVersionInfo(System.Reflection.Assembly.GetExecutingAssembly().Location);
        } catch (System.Exception) {
        }
        if (versionInfo != null) {
            parts = new object[3];
            parts[0] = (object)versionInfo.FileMajorPart;
            parts[1] = (object)versionInfo.FileMinorPart;
            parts[2] = (object)versionInfo.FileBuildPart;
            version = string.Format((System.IFormatProvider)System.Globalization.CultureInfo.InvariantCulture, "{0}.{1}.{2}", parts);
        }
        return version;
    }
    /// <summary>
    /// Same as OpenOnlineSupport, but opens the first-step page.
    /// </summary>
    internal static unsafe void OpenFirstStep(ARHelpManager* self) {
        System.Diagnostics.Process.Start(BuildHelpUrl(URL_TYPE.URL_TYPE_FIRSTSTEP));
    }
    /// <summary>
    /// Clears both words and then calls ssi with zero, so the result always starts as a null shared
    /// pointer. nullValue is not read.
    /// </summary>
    internal static unsafe std.tr1.bbu* InitNullSharedPtr(std.tr1.bbu* self, void* nullValue) {
        *(int*)self = 0;
        *(int*)((nint)self + 0x4) = 0;
        ssi(self, 0);
        return self;
    }
    /// <summary>
    /// Same tidy sequence for the vector of eXMLValueType: call vyk and delete the buffer only when
    /// begin is set, then zero all three pointers.
    /// </summary>
    internal static unsafe void TidyXmlValueTypeVector(std.bul* self) {
        if (*(int*)self != 0) {
            vyk((std._Container_base0*)self);
            delete((void*)*(int*)self);
        }
        *(int*)self = 0;
        *(int*)((nint)self + 0x4) = 0;
        *(int*)((nint)self + 0x8) = 0;
    }
    /// <summary>
    /// Appends one 4-byte eXMLValueType. When _Val points into [begin, last), its index is taken as
    /// (_Val - begin) &gt;&gt; 2 before vvi may run, and the value is then re-read from begin +
    /// index * 4. For example, _Val at begin + 12 gives index 3.
    /// </summary>
    internal static unsafe void PushBackXmlValueType(std.bul* self, eXMLValueType* _Val) {
        uint last;
        int inside;
        last = (uint)(*(int*)((nint)self + 0x4));
        if (!((nuint)(nint)_Val >= last) && !((uint)(*(int*)self) > (nuint)(nint)_Val) ) {
            inside = 1;
        }
        else {
            inside = 0;
        }
        if ((byte)inside != 0) {
            nint index;
            eXMLValueType* source;
            eXMLValueType* destination;
            eXMLValueType* placement;
            index = (nint)((nint)_Val - *(int*)self) >> 2;
            if ((int)last == *(int*)((nint)self + 0x8)) {
                vvi(self, 1u);
            }
            source = (eXMLValueType*)(((nint)index * 4 + *(int*)self));
            destination = (eXMLValueType*)(*(int*)((nint)self + 0x4));
            placement = destination;
            bool completed;
            completed = false;
            try {
                // A null destination skips the write, but last still advances by 4.
                if (destination != (void*)0) {
                    *(int*)destination = *(int*)source;
                }
                completed = true;
            } finally {
                if (!completed) {
                    delete((void*)placement, (void*)destination);
                }
            }
            *(int*)((nint)self + 0x4) = *(int*)((nint)self + 0x4) + 4;
        }
        else {
            void* destination;
            eXMLValueType* placement;
            // For a value outside the vector, the value is copied directly once vvi has run if the
            // vector was full.
            if ((int)last == *(int*)((nint)self + 0x8)) {
                vvi(self, 1u);
            }
            destination = (void*)(*(int*)((nint)self + 0x4));
            placement = (eXMLValueType*)destination;
            bool completed;
            completed = false;
            try {
                if (destination != (void*)0) {
                    *(int*)destination = *(int*)_Val;
                }
                completed = true;
            } finally {
                if (!completed) {
                    delete((void*)placement, destination);
                }
            }
            *(int*)((nint)self + 0x4) = *(int*)((nint)self + 0x4) + 4;
        }
    }
    /// <summary>
    /// Starts from an empty pointer and shares _Other's object through vvq only when its count
    /// block is non-null and jii(refCount) returns true. Otherwise the new pointer stays null.
    /// </summary>
    [System.Runtime.CompilerServices.SpecialName]
    internal static unsafe std.tr1.buk* CopyConstructPropertyListPtr(std.tr1.buk* self, std.tr1.buk* _Other) {
        *(int*)self = 0;
        *(int*)((nint)self + 0x4) = 0;
        std.tr1._Ref_count_base* refCount;
        PropertyListWork* pointer;
        refCount = (std.tr1._Ref_count_base*)(*(int*)((nint)_Other + 0x4));
        pointer = (PropertyListWork*)(*(int*)_Other);
        if (refCount != null && jii(refCount)) {
            vvq((std.tr1.buo*)self, pointer, refCount);
        }
        return self;
    }
    /// <summary>
    /// Passes the pointer to vvj, viewed as the related buo type.
    /// </summary>
    internal static unsafe void DestroyPropertyListPtr(std.tr1.buk* self) {
        vvj((std.tr1.buo*)self);
    }
    /// <summary>
    /// Deletes the block in a single call; count is not used.
    /// </summary>
    internal static unsafe void DeallocateXmlValueType(std.bum* self, eXMLValueType* _Ptr, uint count) {
        delete((void*)_Ptr);
    }
    /// <summary>
    /// Clears both words and then lets vvr take _Px, returning self.
    /// </summary>
    internal static unsafe std.tr1.buk* InitPropertyListPtr(std.tr1.buk* self, PropertyListWork* _Px) {
        *(int*)self = 0;
        *(int*)((nint)self + 0x4) = 0;
        vvr(self, _Px);
        return self;
    }
    /// <summary>
    /// Rounds the byte span down to a whole number of 4-byte elements before calling memmove, so
    /// overlapping ranges are handled. It returns _Ptr advanced by that length; for example, 3
    /// elements give _Ptr + 12.
    /// </summary>
    internal static unsafe eXMLValueType* CopyXmlValueTypes(std.bul* self, eXMLValueType* _First, eXMLValueType* _Last, eXMLValueType* _Ptr) {
        uint length;
        length = (uint)(((int)((nint)((nint)_Last - (nint)_First) >> 2) * 4));
        return (eXMLValueType*)(((nint)memmove((void*)_Ptr, (void*)_First, length) + (int)length));
    }
    /// <summary>
    /// Calls vvt to clean up the object, then frees the object itself only when bit 0 of flags is
    /// set. It returns self in both cases.
    /// </summary>
    internal static unsafe void* DeletePropertyListWork(PropertyListWork* self, uint flags) {
        vvt(self);
        if ((flags & 1u) != 0u) {
            delete((void*)self);
        }
        return (void*)self;
    }
    /// <summary>
    /// Cleans up the PropertyListWork pointed to at offset 0xc with vvt and then deletes it; a null
    /// pointer does nothing.
    /// </summary>
    internal static unsafe void DeleteOwnedPropertyList(std.tr1.bup* self) {
        PropertyListWork* propertyList;
        propertyList = (PropertyListWork*)(*(int*)((nint)self + 0xc));
        if (propertyList != (void*)0) {
            vvt(propertyList);
            delete((void*)propertyList);
        }
    }
    /// <summary>
    /// Reports whether _Ptr lies within the characters the string currently holds. When the value
    /// at 0x14 is 8 or more, the data is on the heap at the pointer in the first word; otherwise it
    /// is stored inside the object itself. The test is begin &lt;= _Ptr &lt; begin + 2 * (count at
    /// 0x10), so a null pointer or an empty string gives false. For example, 5 characters cover
    /// bytes begin to begin + 9.
    /// </summary>
    [return: System.Runtime.InteropServices.MarshalAsAttribute(System.Runtime.InteropServices.UnmanagedType.U1)]
    internal static unsafe bool IsInsideString(std.bnj* self, char* _Ptr) {
        if (_Ptr != (void*)0) {
            char* data, begin;
            uint capacity;
            capacity = (uint)(*(int*)((nint)self + 0x14));
            if (8u <= capacity) {
                begin = (char*)(*(int*)self);
            }
            else {
                begin = (char*)self;
            }
            if ((nuint)(nint)_Ptr >= (nuint)(nint)begin) {
                if (8u <= capacity) {
                    data = (char*)(*(int*)self);
                }
                else {
                    data = (char*)self;
                }
                if ((nuint)(*(int*)((nint)self + 0x10) * 2 + (nint)data) > (nuint)(nint)_Ptr ) {
                    return true;
                }
            }
        }
        return false;
    }
}
