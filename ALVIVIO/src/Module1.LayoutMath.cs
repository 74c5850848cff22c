/*
 * Low-level helpers over raw memory for the printing and layout objects, using fixed byte offsets
 * into 32-bit native layouts. Shared-pointer pairs are a pointer word at offset 0 and a
 * control-block word at offset 4. The copy constructors leave the target empty unless `jii`
 * accepts the source's control block. The element constructors store a key word and then a shared
 * pointer at offset 4, and the construct helpers move an element into raw storage, deleting that
 * storage if the move throws. The rest are tree-node accessors, rotation and margin calculations,
 * cell-ratio setters, device-info setters and a vector append.
 */
using System;
using System.Runtime.CompilerServices;
using System.Runtime.InteropServices;

internal partial class Module1
{
  /// <summary>
  /// Copy-constructs a shared pointer: both words are zeroed first, so `self` stays empty unless
  /// the source has a control block and `jii` accepts it.
  /// </summary>
  [SpecialName]
  internal static unsafe std.tr1.gd* qyw(std.tr1.gd* self, std.tr1.gd* _Other)
  {
    *(int*)self = 0;
    *(int*)((nint)self + 4) = 0;
    // The control block sits in the second word (offset 4) and the object pointer in the first;
    // this order of fields is shared by every shared-pointer helper here.
    std.tr1._Ref_count_base* refCount = *(std.tr1._Ref_count_base**)((nint)_Other + 4);
    CmDIBDivider* pointer = *(CmDIBDivider**)_Other;
    // A null control block means an empty source; `qyy` only runs when `jii` returns true, so a
    // false result also leaves `self` empty.
    if (refCount != null && jii(refCount))
    {
      qyy((std.tr1.azp*)self, pointer, refCount);
    }
    return self;
  }
  /// <summary>
  /// Returns the larger of two unsigned values, or `second` when they are equal.
  /// </summary>
  internal static uint qyx(uint first, uint second)
  {
    uint result;
    if (first > second)
    {
      result = first;
    }
    else
    {
      result = second;
    }
    return result;
  }
  /// <summary>
  /// Releases the shared pointer stored at offset 4 of the element, after its leading key word; the
  /// element's own memory is not freed here.
  /// </summary>
  internal static unsafe void qzm(std.baa* self)
  {
    rap((std.tr1.bbf*)((nint)self + 4));
  }
  internal static unsafe void qzn(std.bab* self)
  {
    ran((std.tr1.bay*)((nint)self + 4));
  }
  internal static unsafe void qzo(std.bac* self)
  {
    jcr((std.tr1.dp*)((nint)self + 4));
  }
  internal static unsafe void qzs(std.tr1.bad* self)
  {
    rai((std.tr1.ban*)self);
  }
  internal static unsafe void qzu(std.tr1.baf* self)
  {
    raj((std.tr1.bao*)self);
  }
  /// <summary>
  /// Same copy-constructor shape as `qyw`, for a shared pointer whose object is a `std.bak` and
  /// which `rdg` fills.
  /// </summary>
  [SpecialName]
  internal static unsafe std.tr1.baj* qzz(std.tr1.baj* self, std.tr1.baj* _Other)
  {
    *(int*)self = 0;
    *(int*)((nint)self + 4) = 0;
    std.tr1._Ref_count_base* refCount = *(std.tr1._Ref_count_base**)((nint)_Other + 4);
    std.bak* pointer = *(std.bak**)_Other;
    if (refCount != null && jii(refCount))
    {
      rdg((std.tr1.bay*)self, pointer, refCount);
    }
    return self;
  }
  internal static unsafe void rab(std.tr1.baj* self)
  {
    ran((std.tr1.bay*)self);
  }
  [SpecialName]
  internal static unsafe std.tr1.bam* raf(std.tr1.bam* self, std.tr1.bam* _Other)
  {
    *(int*)self = 0;
    *(int*)((nint)self + 4) = 0;
    std.tr1._Ref_count_base* refCount = *(std.tr1._Ref_count_base**)((nint)_Other + 4);
    CARImage* pointer = *(CARImage**)_Other;
    if (refCount != null && jii(refCount))
    {
      rdi((std.tr1.bbf*)self, pointer, refCount);
    }
    return self;
  }
  internal static unsafe void rah(std.tr1.bam* self)
  {
    rap((std.tr1.bbf*)self);
  }
  /// <summary>
  /// Less-than comparator over unsigned values; `self` is unused. For example, 3 and 5 give true,
  /// and 5 and 5 give false.
  /// </summary>
  [return: MarshalAs(UnmanagedType.U1)]
  internal static unsafe bool ral(std.azy* self, uint* _Left, uint* _Right)
  {
    return (uint)(*(int*)_Left) < (uint)(*(int*)_Right) ? true : false;
  }
  /// <summary>
  /// Reads the head node pointer stored at `self + 4` and returns the address of that node's link
  /// at offset 4, which is the same field `rbb` exposes for an ordinary node.
  /// </summary>
  internal static unsafe std.bar._Node** rau(std.bah* self)
  {
    // Adding `sizeof(Node*)` relies on the 32-bit layout, where a pointer is 4 bytes.
    return (std.bar._Node**)(*((int*)((nint)self + 4)) + sizeof(std.bar._Node*));
  }
  /// <summary>
  /// Frees the head node held at offset 4; the caller must have already released the other nodes.
  /// </summary>
  internal static unsafe void rax(std.bas* self)
  {
    void* target = *(void**)((nint)self + 4);
    delete(target);
  }
  /// <summary>
  /// Nodes of this tree keep two byte flags at offsets 24 and 25, right after the 12-byte element
  /// at offset 12.
  /// </summary>
  internal static unsafe sbyte* ray(std.bar._Node* _Pnode)
  {
    return ((sbyte*)((nint)_Pnode + 24));
  }
  internal static unsafe sbyte* raz(std.bar._Node* _Pnode)
  {
    return ((sbyte*)((nint)_Pnode + 25));
  }
  /// <summary>
  /// The three link pointers sit at offsets 0, 4 and 8 of each node; `rba`, `rbb` and `rbc` return
  /// the addresses of those fields so callers can rewrite them.
  /// </summary>
  internal static unsafe std.bar._Node** rba(std.bar._Node* _Pnode)
  {
    return (std.bar._Node**)_Pnode;
  }
  internal static unsafe std.bar._Node** rbb(std.bar._Node* _Pnode)
  {
    return (std.bar._Node**)((nint)_Pnode + 4);
  }
  internal static unsafe std.bar._Node** rbc(std.bar._Node* _Pnode)
  {
    return (std.bar._Node**)((nint)_Pnode + 8);
  }
  internal static unsafe std.baa* rbd(std.bar._Node* _Pnode)
  {
    return ((std.baa*)((nint)_Pnode + 12));
  }
  /// <summary>
  /// Frees a single node; the count argument is ignored.
  /// </summary>
  internal static unsafe void rbg(std.bbg* self, std.bar._Node* _Ptr, uint __unnamed001)
  {
    void* memory = (void*)_Ptr;
    delete(memory);
  }
  internal static unsafe void rbk(std.baw* self)
  {
    void* target = *(void**)((nint)self + 4);
    delete(target);
  }
  internal static unsafe std.bav._Node** rbl(std.bav._Node* _Pnode)
  {
    return (std.bav._Node**)_Pnode;
  }
  internal static unsafe std.bab* rbm(std.bav._Node* _Pnode)
  {
    return ((std.bab*)((nint)_Pnode + 12));
  }
  internal static unsafe void rbr(std.bbb* self)
  {
    void* target = *(void**)((nint)self + 4);
    delete(target);
  }
  internal static unsafe std.bac* rbs(std.bbc._Node* _Pnode)
  {
    return ((std.bac*)((nint)_Pnode + 12));
  }
  /// <summary>
  /// Same head-link lookup as `rau`, for the tree whose elements are `std.bab`.
  /// </summary>
  internal static unsafe std.bav._Node** rbv(std.bai* self)
  {
    return (std.bav._Node**)(*((int*)((nint)self + 4)) + sizeof(std.bav._Node*));
  }
  internal static unsafe sbyte* rbx(std.bav._Node* _Pnode)
  {
    return ((sbyte*)((nint)_Pnode + 24));
  }
  internal static unsafe sbyte* rby(std.bav._Node* _Pnode)
  {
    return ((sbyte*)((nint)_Pnode + 25));
  }
  internal static unsafe std.bav._Node** rbz(std.bav._Node* _Pnode)
  {
    return (std.bav._Node**)((nint)_Pnode + 4);
  }
  internal static unsafe std.bav._Node** rca(std.bav._Node* _Pnode)
  {
    return (std.bav._Node**)((nint)_Pnode + 8);
  }
  internal static unsafe void rcd(std.bbh* self, std.bav._Node* _Ptr, uint __unnamed001)
  {
    void* memory = (void*)_Ptr;
    delete(memory);
  }
  /// <summary>
  /// Same head-link lookup as `rau`, for the tree whose elements are `std.bac`.
  /// </summary>
  internal static unsafe std.bbc._Node** rcg(std.bal* self)
  {
    return (std.bbc._Node**)(*((int*)((nint)self + 4)) + sizeof(std.bbc._Node*));
  }
  internal static unsafe sbyte* rci(std.bbc._Node* _Pnode)
  {
    return ((sbyte*)((nint)_Pnode + 24));
  }
  internal static unsafe sbyte* rcj(std.bbc._Node* _Pnode)
  {
    return ((sbyte*)((nint)_Pnode + 25));
  }
  internal static unsafe std.bbc._Node** rck(std.bbc._Node* _Pnode)
  {
    return (std.bbc._Node**)_Pnode;
  }
  internal static unsafe std.bbc._Node** rcl(std.bbc._Node* _Pnode)
  {
    return (std.bbc._Node**)((nint)_Pnode + 4);
  }
  internal static unsafe std.bbc._Node** rcm(std.bbc._Node* _Pnode)
  {
    return (std.bbc._Node**)((nint)_Pnode + 8);
  }
  internal static unsafe void rcp(std.bbi* self, std.bbc._Node* _Ptr, uint __unnamed001)
  {
    void* memory = (void*)_Ptr;
    delete(memory);
  }
  /// <summary>
  /// Builds an element from a key and a shared pointer: the key word is copied, the pointer slot is
  /// zeroed, and then it is filled through `rdi` only when `_Val2` has a control block that `jii`
  /// accepts. `_Val2` itself is left unchanged.
  /// </summary>
  internal static unsafe std.baa* rcs(std.baa* self, uint* _Val1, std.tr1.bam* _Val2)
  {
    *(int*)self = *(int*)_Val1;
    std.tr1._Ref_count_base* refCount;
    std.tr1.bam* target = (std.tr1.bam*)((nint)self + 4);
    *(int*)target = 0;
    *(int*)((nint)target + 4) = 0;
    refCount = *(std.tr1._Ref_count_base**)((nint)_Val2 + 4);
    CARImage* pointer = *(CARImage**)_Val2;
    if (refCount != null && jii(refCount))
    {
      rdi((std.tr1.bbf*)target, pointer, refCount);
    }
    return self;
  }
  /// <summary>
  /// Same element construction as `rcs`, with a loading-mode key and a `std.bak` shared pointer set
  /// through `rdg`.
  /// </summary>
  internal static unsafe std.bab* rct(std.bab* self, tagEVRAVIK_DIBLOADINGMODE* _Val1, std.tr1.baj* _Val2)
  {
    *(int*)self = *(int*)_Val1;
    std.tr1._Ref_count_base* refCount;
    std.tr1.baj* target = (std.tr1.baj*)((nint)self + 4);
    *(int*)target = 0;
    *(int*)((nint)target + 4) = 0;
    refCount = *(std.tr1._Ref_count_base**)((nint)_Val2 + 4);
    std.bak* pointer = *(std.bak**)_Val2;
    if (refCount != null && jii(refCount))
    {
      rdg((std.tr1.bay*)target, pointer, refCount);
    }
    return self;
  }
  /// <summary>
  /// Same element construction as `rcs`, with a `CmDIBData` shared pointer set through `lpb`.
  /// </summary>
  internal static unsafe std.bac* rcu(std.bac* self, uint* _Val1, std.tr1.bg* _Val2)
  {
    *(int*)self = *(int*)_Val1;
    std.tr1._Ref_count_base* refCount;
    std.tr1.bg* target = (std.tr1.bg*)((nint)self + 4);
    *(int*)target = 0;
    *(int*)((nint)target + 4) = 0;
    refCount = *(std.tr1._Ref_count_base**)((nint)_Val2 + 4);
    CmDIBData* pointer = *(CmDIBData**)_Val2;
    if (refCount != null && jii(refCount))
    {
      lpb((std.tr1.dp*)target, pointer, refCount);
    }
    return self;
  }
  /// <summary>
  /// Returns its argument unchanged; used where an element address is expected.
  /// </summary>
  internal static unsafe std.baa* rcv(std.baa* _Val)
  {
    return (std.baa*)_Val;
  }
  /// <summary>
  /// Destroys an element in place by releasing only its shared pointer at offset 4; the allocator
  /// argument is unused.
  /// </summary>
  internal static unsafe void rcw(std.bap* _Alval, std.baa* _Pdest)
  {
    rap((std.tr1.bbf*)((nint)_Pdest + 4));
  }
  internal static unsafe std.bab* rcx(std.bab* _Val)
  {
    return (std.bab*)_Val;
  }
  internal static unsafe void rcy(std.bat* _Alval, std.bab* _Pdest)
  {
    ran((std.tr1.bay*)((nint)_Pdest + 4));
  }
  internal static unsafe std.bac* rcz(std.bac* _Val)
  {
    return (std.bac*)_Val;
  }
  internal static unsafe void rda(std.baz* _Alval, std.bac* _Pdest)
  {
    jcr((std.tr1.dp*)((nint)_Pdest + 4));
  }
  /// <summary>
  /// Runs the tree cleanup through `rak`, then frees `self` only when bit 0 of `flags` is set. The
  /// pointer is returned either way, so callers must not use it after asking for the free.
  /// </summary>
  internal static unsafe void* rdt(std.bae* self, uint flags)
  {
    rak((std.bah*)self);
    // With `flags` equal to 0 the object is only cleaned up, which suits objects whose storage
    // belongs to someone else.
    if ((flags & 1) != 0)
    {
      void* memory = (void*)self;
      delete(memory);
    }
    return (void*)self;
  }
  internal static unsafe void* rdu(std.bag* self, uint flags)
  {
    ram((std.bai*)self);
    if ((flags & 1) != 0)
    {
      void* memory = (void*)self;
      delete(memory);
    }
    return (void*)self;
  }
  internal static unsafe void* rdv(std.bak* self, uint flags)
  {
    rao((std.bal*)self);
    if ((flags & 1) != 0)
    {
      void* memory = (void*)self;
      delete(memory);
    }
    return (void*)self;
  }
  /// <summary>
  /// Deletes the owned tree at offset 12 after running its cleanup; a null pointer there means
  /// there is nothing to do.
  /// </summary>
  internal static unsafe void rea(std.tr1.bbm* self)
  {
    std.bae* owned = *(std.bae**)((nint)self + 12);
    if (owned != null)
    {
      rak((std.bah*)owned);
      delete(owned);
    }
  }
  internal static unsafe void red(std.tr1.bbn* self)
  {
    std.bag* owned = *(std.bag**)((nint)self + 12);
    if (owned != null)
    {
      ram((std.bai*)owned);
      delete(owned);
    }
  }
  internal static unsafe void rek(std.tr1.bbp* self)
  {
    std.bak* owned = *(std.bak**)((nint)self + 12);
    if (owned != null)
    {
      rao((std.bal*)owned);
      delete(owned);
    }
  }
  /// <summary>
  /// Moves `_Src` into raw storage at `_Pdest` through `rfa`; if that throws, the `finally` block
  /// deletes the storage so it does not leak.
  /// </summary>
  internal static unsafe void rev(std.bap* _Alval, std.baa* _Pdest, std.baa* _Src)
  {
    std.baa* pending = _Pdest;
    try
    {
      if (_Pdest != null)
      {
        rfa(_Pdest, _Src);
      }
      // Clearing `pending` marks success, so the `finally` block frees nothing on the normal path
      // or when `_Pdest` is null.
      pending = null;
    }
    finally
    {
      if (pending != null)
      {
        delete(pending, _Pdest);
      }
    }
  }
  internal static unsafe void rew(std.bat* _Alval, std.bab* _Pdest, std.bab* _Src)
  {
    std.bab* pending = _Pdest;
    try
    {
      if (_Pdest != null)
      {
        rfb(_Pdest, _Src);
      }
      pending = null;
    }
    finally
    {
      if (pending != null)
      {
        delete(pending, _Pdest);
      }
    }
  }
  internal static unsafe void rex(std.baz* _Alval, std.bac* _Pdest, std.bac* _Src)
  {
    std.bac* pending = _Pdest;
    try
    {
      if (_Pdest != null)
      {
        rfc(_Pdest, _Src);
      }
      pending = null;
    }
    finally
    {
      if (pending != null)
      {
        delete(pending, _Pdest);
      }
    }
  }
  /// <summary>
  /// Move-constructs an element: the key is copied, the target pointer slot is zeroed, and then it
  /// swaps with the source slot. The target ends up holding the source's pointer and control block,
  /// and the source is left empty, so no reference count changes.
  /// </summary>
  internal static unsafe std.baa* rfa(std.baa* self, std.baa* _Right)
  {
    std.tr1.bam* source = (std.tr1.bam*)((nint)_Right + 4);
    *(int*)self = *(int*)_Right;
    std.tr1.bam* target = (std.tr1.bam*)((nint)self + 4);
    *(int*)target = 0;
    *(int*)((nint)target + 4) = 0;
    // The address check skips the swap when both slots are the same memory; in that case the slot
    // stays zeroed.
    if ((nint)target != (nint)source)
    {
      std.tr1._Ref_count_base* refCount = *(std.tr1._Ref_count_base**)((nint)target + 4);
      *(std.tr1._Ref_count_base**)((nint)target + 4) = *(std.tr1._Ref_count_base**)((nint)source + 4);
      *(std.tr1._Ref_count_base**)((nint)source + 4) = refCount;
      CARImage* pointer = *(CARImage**)target;
      *(CARImage**)target = *(CARImage**)source;
      *(CARImage**)source = pointer;
    }
    return self;
  }
  internal static unsafe std.bab* rfb(std.bab* self, std.bab* _Right)
  {
    std.tr1.baj* source = (std.tr1.baj*)((nint)_Right + 4);
    *(int*)self = *(int*)_Right;
    std.tr1.baj* target = (std.tr1.baj*)((nint)self + 4);
    *(int*)target = 0;
    *(int*)((nint)target + 4) = 0;
    if ((nint)target != (nint)source)
    {
      std.tr1._Ref_count_base* refCount = *(std.tr1._Ref_count_base**)((nint)target + 4);
      *(std.tr1._Ref_count_base**)((nint)target + 4) = *(std.tr1._Ref_count_base**)((nint)source + 4);
      *(std.tr1._Ref_count_base**)((nint)source + 4) = refCount;
      std.bak* pointer = *(std.bak**)target;
      *(std.bak**)target = *(std.bak**)source;
      *(std.bak**)source = pointer;
    }
    return self;
  }
  internal static unsafe std.bac* rfc(std.bac* self, std.bac* _Right)
  {
    std.tr1.bg* source = (std.tr1.bg*)((nint)_Right + 4);
    *(int*)self = *(int*)_Right;
    std.tr1.bg* target = (std.tr1.bg*)((nint)self + 4);
    *(int*)target = 0;
    *(int*)((nint)target + 4) = 0;
    if ((nint)target != (nint)source)
    {
      std.tr1._Ref_count_base* refCount = *(std.tr1._Ref_count_base**)((nint)target + 4);
      *(std.tr1._Ref_count_base**)((nint)target + 4) = *(std.tr1._Ref_count_base**)((nint)source + 4);
      *(std.tr1._Ref_count_base**)((nint)source + 4) = refCount;
      CmDIBData* pointer = *(CmDIBData**)target;
      *(CmDIBData**)target = *(CmDIBData**)source;
      *(CmDIBData**)source = pointer;
    }
    return self;
  }
  /// <summary>
  /// Stores the default drag size at offsets 24 and 28; `rfi` and `rfj` store the minimum at 32 and
  /// 36 and the maximum at 40 and 44.
  /// </summary>
  internal static unsafe void rfh(ARDragRectProcessing* self, int inDefaultWidth, int inDefaultHeight)
  {
    *(int*)((nint)self + 24) = inDefaultWidth;
    *(int*)((nint)self + 28) = inDefaultHeight;
  }
  internal static unsafe void rfi(ARDragRectProcessing* self, int inMinWidth, int inMinHeight)
  {
    *(int*)((nint)self + 32) = inMinWidth;
    *(int*)((nint)self + 36) = inMinHeight;
  }
  internal static unsafe void rfj(ARDragRectProcessing* self, int inMaxWidth, int inMaxHeight)
  {
    *(int*)((nint)self + 40) = inMaxWidth;
    *(int*)((nint)self + 44) = inMaxHeight;
  }
  /// <summary>
  /// Raises a width below the stored minimum up to that minimum and then also sets the height to
  /// the minimum height. For example, with a minimum of 50×40, a width of 30 becomes 50 and the
  /// height becomes 40. When no clamp is needed, `outHeight` is not written.
  /// </summary>
  internal static unsafe void rfl(ARDragRectProcessing* self, int* ioWidth, int* outHeight)
  {
    int minWidth = *(int*)((nint)self + 32);
    if (*ioWidth < minWidth)
    {
      *ioWidth = minWidth;
      *outHeight = *(int*)((nint)self + 36);
    }
  }
  /// <summary>
  /// Mirror of `rfl` for height: a height below the minimum is raised, and only then is the width
  /// set to the minimum width.
  /// </summary>
  internal static unsafe void rfm(ARDragRectProcessing* self, int* ioHeight, int* outWidth)
  {
    int minHeight = *(int*)((nint)self + 36);
    if (*ioHeight < minHeight)
    {
      *ioHeight = minHeight;
      *outWidth = *(int*)((nint)self + 32);
    }
  }
  /// <summary>
  /// Reads the layout counts at offsets 96, 100 and 104 as unsigned values; negative stored ints
  /// come back as large unsigned numbers.
  /// </summary>
  internal static unsafe uint rfr(ARExistingIndexLayoutData* self)
  {
    return (uint)(*(int*)((nint)self + 96));
  }
  internal static unsafe uint rfs(ARExistingIndexLayoutData* self)
  {
    return (uint)(*(int*)((nint)self + 100));
  }
  internal static unsafe uint rft(ARExistingIndexLayoutData* self)
  {
    return (uint)(*(int*)((nint)self + 104));
  }
  /// <summary>
  /// Any nonzero byte at offset 108 counts as true.
  /// </summary>
  [return: MarshalAs(UnmanagedType.U1)]
  internal static unsafe bool rfu(ARExistingIndexLayoutData* self)
  {
    return (byte)(*((sbyte*)((nint)self + 108))) != 0 ? true : false;
  }
  internal static unsafe tagEVRAVIK_LAYOUT_TYPE rfv(ARExistingIndexLayoutData* self)
  {
    return (tagEVRAVIK_LAYOUT_TYPE)(*(int*)((nint)self + 88));
  }
  internal static unsafe tagEVRAVIK_LAYOUT_TEMPLATE_TYPE rfw(ARExistingIndexLayoutData* self)
  {
    return (tagEVRAVIK_LAYOUT_TEMPLATE_TYPE)(*(int*)((nint)self + 92));
  }
  /// <summary>
  /// Clears the image record only when its string at offset 44 is non-empty: `wer` and `vze` run on
  /// the string, and then the numeric fields from offset 8 to 32 are zeroed. An image with an empty
  /// string is left untouched.
  /// </summary>
  internal static unsafe void rgj(CARImage* self)
  {
    CmString* text = (CmString*)((nint)self + 44);
    if (vzf(text) > 0)
    {
      wer(text);
      vze(text);
      *(int*)((nint)self + 8) = 0;
      *(int*)((nint)self + 12) = 0;
      *(sbyte*)((nint)self + 16) = 0;
      *(sbyte*)((nint)self + 17) = 0;
      *(int*)((nint)self + 20) = 0;
      *(double*)((nint)self + 24) = 0;
      *(double*)((nint)self + 32) = 0;
    }
  }
  /// <summary>
  /// Stores `inValue` as a fraction of the divisor `wbv` returns, for example 50 over 200 gives
  /// 0.25. A zero divisor stores 0 instead of dividing, and `rgn`, `rgo` and `rgp` apply the same
  /// rule to offsets 16, 24 and 32.
  /// </summary>
  internal static unsafe void rgm(CmIndexCellData* self, int inValue)
  {
    if (wbv(self) != 0)
    {
      *(double*)((nint)self + 8) = (double)inValue / (double)wbv(self);
    }
    else
    {
      *(double*)((nint)self + 8) = 0;
    }
  }
  internal static unsafe void rgn(CmIndexCellData* self, int inValue)
  {
    if (wbu(self) != 0)
    {
      *(double*)((nint)self + 16) = (double)inValue / (double)wbu(self);
    }
    else
    {
      *(double*)((nint)self + 16) = 0;
    }
  }
  internal static unsafe void rgo(CmIndexCellData* self, int inValue)
  {
    if (wbt(self) != 0)
    {
      *(double*)((nint)self + 24) = (double)inValue / (double)wbt(self);
    }
    else
    {
      *(double*)((nint)self + 24) = 0;
    }
  }
  internal static unsafe void rgp(CmIndexCellData* self, int inValue)
  {
    if (wbs(self) != 0)
    {
      *(double*)((nint)self + 32) = (double)inValue / (double)wbs(self);
    }
    else
    {
      *(double*)((nint)self + 32) = 0;
    }
  }
  /// <summary>
  /// The plain integer setters `rgq` through `rgt` write to offsets 48, 52, 64 and 68 with no
  /// checks.
  /// </summary>
  internal static unsafe void rgq(CmIndexCellData* self, int inValue)
  {
    *(int*)((nint)self + 48) = inValue;
  }
  internal static unsafe void rgr(CmIndexCellData* self, int inValue)
  {
    *(int*)((nint)self + 52) = inValue;
  }
  internal static unsafe void rgs(CmIndexCellData* self, int inValue)
  {
    *(int*)((nint)self + 64) = inValue;
  }
  internal static unsafe void rgt(CmIndexCellData* self, int inValue)
  {
    *(int*)((nint)self + 68) = inValue;
  }
  /// <summary>
  /// Rotation starts at 1 and changes only when the direction is 0: orientation 1 gives 2 and
  /// orientation 0 gives 4. Any other direction keeps 1.
  /// </summary>
  internal static EVRAVIK_ROTATE_TYPE rhj(tagEVRAVIK_LAYOUT_ORIENTATION inOrientation, EVRAVIK_PAGEDIRECTION inDirection)
  {
    EVRAVIK_ROTATE_TYPE rotation = (EVRAVIK_ROTATE_TYPE)(1);
    if ((int)(inDirection) == 0)
    {
      if (inOrientation == (tagEVRAVIK_LAYOUT_ORIENTATION)(1))
      {
        rotation = (EVRAVIK_ROTATE_TYPE)(2);
      }
      else if ((int)(inOrientation) == (int)(0))
      {
        rotation = (EVRAVIK_ROTATE_TYPE)(4);
      }
    }
    return rotation;
  }
  /// <summary>
  /// Maps the flag to rotation 2 when set and 1 when clear.
  /// </summary>
  internal static EVRAVIK_ROTATE_TYPE rhk([MarshalAs(UnmanagedType.U1)] bool inIsRotate90)
  {
    int rotation;
    if (inIsRotate90 == false)
    {
      rotation = 1;
    }
    else
    {
      rotation = 2;
    }
    return (EVRAVIK_ROTATE_TYPE)rotation;
  }
  /// <summary>
  /// Chooses a rotation from the image and slot shapes; an image with equal sides counts as
  /// portrait because of the `&lt;=` test. When image and slot have the same shape (landscape in
  /// landscape, portrait in portrait) the result is 1. A mismatch gives 4 when `inOrientation` is 1
  /// and 2 otherwise. For example, a 300×200 image in a 100×150 slot with orientation 0 gives 2.
  /// </summary>
  internal static EVRAVIK_ROTATE_TYPE rhl(int inImageWidth, int inImageHeight, int inSlotWidth, int inSlotHeight, int inOrientation)
  {
    EVRAVIK_ROTATE_TYPE result;
    // Only the value 1 selects the 4 branch; every other orientation value uses 2.
    if (inOrientation == 1)
    {
      if (inSlotWidth > inSlotHeight)
      {
        int rotation;
        if (inImageWidth <= inImageHeight)
        {
          rotation = 4;
        }
        else
        {
          rotation = 1;
        }
        result = (EVRAVIK_ROTATE_TYPE)rotation;
      }
      else
      {
        int rotation;
        if (inImageWidth <= inImageHeight)
        {
          rotation = 1;
        }
        else
        {
          rotation = 4;
        }
        result = (EVRAVIK_ROTATE_TYPE)rotation;
      }
    }
    else if (inSlotWidth > inSlotHeight)
    {
      int rotation;
      if (inImageWidth <= inImageHeight)
      {
        rotation = 2;
      }
      else
      {
        rotation = 1;
      }
      result = (EVRAVIK_ROTATE_TYPE)rotation;
    }
    else
    {
      int rotation;
      if (inImageWidth <= inImageHeight)
      {
        rotation = 1;
      }
      else
      {
        rotation = 2;
      }
      result = (EVRAVIK_ROTATE_TYPE)rotation;
    }
    return result;
  }
  /// <summary>
  /// Fills margins so a box of `inWidth`×`inHeight` sits on the paper for the given alignment, and
  /// writes nothing if any output pointer is null or the alignment is not one of the three handled.
  /// Some cases read one output as an input, so the caller must preset it.
  /// </summary>
  internal static unsafe void rhm(tagEVRAVIK_MARGIN_ALIGNMENT inAlignment, int inPaperWidth, int inPaperHeight, int inWidth, int inHeight, int* outLeft, int* outTop, int* outRight, int* outBottom)
  {
    if (outLeft != null && outTop != null && outRight != null && outBottom != null)
    {
      switch (inAlignment)
      {
        // Top-centred: `*outTop` must already hold the top margin. For a paper width of 100 and a
        // box width of 61, right is 39/2 = 19 and left is 100 - 19 - 61 = 20, so an odd remainder
        // goes to the left.
        case tagEVRAVIK_MARGIN_ALIGNMENT.EVRAVIK_MARGIN_ALIGNMENT_TOP_CENTER:
          {
            int right = (inPaperWidth - inWidth) / 2;
            *outRight = right;
            *outLeft = inPaperWidth - right - inWidth;
            *outBottom = inPaperHeight - *outTop - inHeight;
            break;
          }
        // Vertically centred and aligned left: `*outLeft` must already hold the left margin, and
        // an odd vertical remainder goes to the top.
        case tagEVRAVIK_MARGIN_ALIGNMENT.EVRAVIK_MARGIN_ALIGNMENT_CENTER_VERTICAL_ALIGNED_LEFT:
          {
            *outRight = inPaperWidth - *outLeft - inWidth;
            int bottom = (inPaperHeight - inHeight) / 2;
            *outBottom = bottom;
            *outTop = inPaperHeight - bottom - inHeight;
            break;
          }
        // Fully centred: both axes are split by integer halving, with the extra unit going to the
        // left and the top.
        case tagEVRAVIK_MARGIN_ALIGNMENT.EVRAVIK_MARGIN_ALIGNMENT_CENTER:
          {
            int bottom, right = (inPaperWidth - inWidth) / 2;
            *outRight = right;
            *outLeft = inPaperWidth - right - inWidth;
            bottom = (inPaperHeight - inHeight) / 2;
            *outBottom = bottom;
            *outTop = inPaperHeight - bottom - inHeight;
            break;
          }
      }
    }
  }
  /// <summary>
  /// Forces a full garbage collection and always reports true; the object argument is not read.
  /// </summary>
  [return: MarshalAs(UnmanagedType.U1)]
  internal static unsafe bool rhn(ARLowMemory* self, CmObject* inObject)
  {
    GC.Collect();
    return true;
  }
  internal static unsafe EVRAVIK_PREFERENCEDATA_TYPE rib(ARPreferenceData* self)
  {
    return (EVRAVIK_PREFERENCEDATA_TYPE)(*(int*)((nint)self + 12));
  }
  [SpecialName]
  internal static unsafe std.tr1.bbt* rij(std.tr1.bbt* self, std.tr1.bbt* _Other)
  {
    *(int*)self = 0;
    *(int*)((nint)self + 4) = 0;
    std.tr1._Ref_count_base* refCount = *(std.tr1._Ref_count_base**)((nint)_Other + 4);
    std.bbv* pointer = *(std.bbv**)_Other;
    if (refCount != null && jii(refCount))
    {
      rkt((std.tr1.bcm*)self, pointer, refCount);
    }
    return self;
  }
  internal static unsafe void rik(std.tr1.bbt* self)
  {
    rja((std.tr1.bcm*)self);
  }
  internal static unsafe std.bbv* ril(std.tr1.bbt* self)
  {
    return *(std.bbv**)self;
  }
  internal static unsafe std.ajn* rim(std.tr1.aim* self)
  {
    return *(std.ajn**)self;
  }
  internal static unsafe void rin(std.tr1.bbw* self)
  {
    rjb((std.tr1.bcn*)self);
  }
  internal static unsafe void rip(std.tr1.bby* self)
  {
    rjc((std.tr1.bco*)self);
  }
  internal static unsafe void riq(std.tr1.bca* self)
  {
    rjd((std.tr1.bcp*)self);
  }
  internal static unsafe void rir(std.tr1.bcc* self)
  {
    rje((std.tr1.bcq*)self);
  }
  internal static unsafe void ris(std.tr1.bce* self)
  {
    rjf((std.tr1.bcr*)self);
  }
  /// <summary>
  /// Default-constructs an empty shared pointer with both words zeroed.
  /// </summary>
  internal static unsafe std.tr1.bbu* rit(std.tr1.bbu* self)
  {
    *(int*)self = 0;
    *(int*)((nint)self + 4) = 0;
    return self;
  }
  [SpecialName]
  internal static unsafe std.tr1.bbu* rit(std.tr1.bbu* self, std.tr1.bbu* _Other)
  {
    *(int*)self = 0;
    *(int*)((nint)self + 4) = 0;
    std.tr1._Ref_count_base* refCount = *(std.tr1._Ref_count_base**)((nint)_Other + 4);
    ARPreferenceData* pointer = *(ARPreferenceData**)_Other;
    if (refCount != null && jii(refCount))
    {
      rku((std.tr1.bcs*)self, pointer, refCount);
    }
    return self;
  }
  internal static unsafe void riu(std.tr1.bbu* self)
  {
    rjg((std.tr1.bcs*)self);
  }
  internal static unsafe void riv(std.tr1.bcg* self)
  {
    rjh((std.tr1.bct*)self);
  }
  /// <summary>
  /// Copies the word at offset 4 of the container into `result` as an iterator and returns
  /// `result`.
  /// </summary>
  internal static unsafe std.bcj* riw(std.bci* self, std.bcj* result)
  {
    *(int*)result = *(int*)((nint)self + 4);
    return result;
  }
  /// <summary>
  /// Dereferences the iterator: the element lives 12 bytes into the node it points at.
  /// </summary>
  internal static unsafe std.bck* riy(std.bcj* self)
  {
    return (std.bck*)(*(int*)self + 12);
  }
  /// <summary>
  /// Iterators are equal exactly when they refer to the same node address.
  /// </summary>
  [return: MarshalAs(UnmanagedType.U1)]
  internal static unsafe bool riz(std.bcl* self, std.bcl* _Right)
  {
    return (*(int*)self == *(int*)_Right) ? true : false;
  }
  internal static unsafe std.bck* rjj(std.bcv._Node* _Pnode)
  {
    return ((std.bck*)((nint)_Pnode + 12));
  }
  internal static unsafe std.bcv._Node** rjk(std.bci* self)
  {
    return (std.bcv._Node**)(*((int*)((nint)self + 4)) + sizeof(std.bcv._Node*));
  }
  /// <summary>
  /// Nodes of this tree keep a byte flag at offset 53, past a larger element that starts at offset
  /// 12; the links at 0, 4 and 8 follow the same layout as the other trees.
  /// </summary>
  internal static unsafe sbyte* rjl(std.bcv._Node* _Pnode)
  {
    return ((sbyte*)((nint)_Pnode + 53));
  }
  internal static unsafe std.bcv._Node** rjm(std.bcv._Node* _Pnode)
  {
    return (std.bcv._Node**)_Pnode;
  }
  internal static unsafe std.bcv._Node** rjn(std.bcv._Node* _Pnode)
  {
    return (std.bcv._Node**)((nint)_Pnode + 8);
  }
  internal static unsafe std.bcv._Node** rjo(std.bcv._Node* _Pnode)
  {
    return (std.bcv._Node**)((nint)_Pnode + 4);
  }
  /// <summary>
  /// Returns true only when `self` sorts strictly before `other`, comparing UTF-16 units one at a
  /// time as signed 16-bit values. Equal strings give false, and a string that is a proper prefix
  /// of the other gives true.
  /// </summary>
  [return: MarshalAs(UnmanagedType.U1)]
  internal static unsafe bool rml(CmString* self, CmString* other)
  {
    char* right = vzg(other);
    char* left = vzg(self);
    short leftChar = *(short*)left;
    short rightChar = *(short*)right;
    // When the first unit of `self` is already smaller, the loop is skipped and the result is
    // true.
    if (leftChar >= rightChar)
    {
      nint offset = (nint)left - (nint)right;
      do
      {
        // Reaching the terminator of `self` while the strings are still equal means it is not
        // smaller, so the result is false. Both strings are walked through one pointer plus a
        // fixed offset between them.
        if (leftChar > rightChar || leftChar == 0)
        {
          return false;
        }
        right = right + 1;
        leftChar = *(short*)((nint)right + offset);
        rightChar = *(short*)right;
      }
      while (leftChar >= rightChar);
    }
    return true;
  }
  /// <summary>
  /// Copies the device type into the string at offset 4 through `vyw`; the remaining setters write
  /// scalar fields at offsets 36 to 56.
  /// </summary>
  internal static unsafe void rmq(CmDeviceInfo* self, CmString* inDeviceType)
  {
    vyw((CmString*)((nint)self + 4), inDeviceType);
  }
  internal static unsafe void rmr(CmDeviceInfo* self, uint inDeviceModelID)
  {
    *(int*)((nint)self + 36) = (int)(inDeviceModelID);
  }
  internal static unsafe void rms(CmDeviceInfo* self, tagEVRAVIK_LAYOUTORDER inLayoutOrder)
  {
    *(int*)((nint)self + 40) = (int)(inLayoutOrder);
  }
  internal static unsafe void rmt(CmDeviceInfo* self, [MarshalAs(UnmanagedType.U1)] bool inUseResourcePhotoColorString)
  {
    *(bool*)((nint)self + 44) = inUseResourcePhotoColorString;
  }
  internal static unsafe void rmu(CmDeviceInfo* self, EVRAVIK_RENDERINGINTENT_ID inDefRenderingIntent)
  {
    *(int*)((nint)self + 48) = (int)(inDefRenderingIntent);
  }
  internal static unsafe void rmv(CmDeviceInfo* self, tagEVRAVIK_OLDPRINTER_CHECKTYPE inCheckType)
  {
    *(int*)((nint)self + 52) = (int)(inCheckType);
  }
  internal static unsafe void rmw(CmDeviceInfo* self, [MarshalAs(UnmanagedType.U1)] bool inValue)
  {
    *(bool*)((nint)self + 56) = inValue;
  }
  /// <summary>
  /// Packs the low byte of each character into a big-endian unsigned value. For example, units 0x12
  /// and 0x34 give (0x12 &lt;&lt; 8) + 0x34 = 0x1234, and an empty string gives 0.
  /// </summary>
  internal static unsafe uint rmx(CmString* inString)
  {
    int index, shift, length;
    uint result = 0;
    length = vzf(inString);
    index = 0;
    if (index < length)
    {
      // The first character takes the highest byte. With more than four characters the shift count
      // goes past 31, and C# uses only the low five bits of a shift on `uint`.
      shift = length * 8 - 8;
      do
      {
        result = (((uint)wfh(inString, index) & 255u) << shift) + result;
        index = index + 1;
        shift = shift - 8;
      }
      while (index < length);
    }
    return result;
  }
  /// <summary>
  /// Runs the four resource steps in a fixed order: `rnh`, `rnj`, `rnk`, then `rnl`.
  /// </summary>
  internal static unsafe void rnb(ARPrintSettingResourceManager* self)
  {
    rnh(self);
    rnj(self);
    rnk(self);
    rnl(self);
  }
  [SpecialName]
  internal static unsafe std.tr1.ael* rnp(std.tr1.ael* self, std.tr1.ael* _Other)
  {
    *(int*)self = 0;
    *(int*)((nint)self + 4) = 0;
    std.tr1._Ref_count_base* refCount = *(std.tr1._Ref_count_base**)((nint)_Other + 4);
    std.yj* pointer = *(std.yj**)_Other;
    if (refCount != null && jii(refCount))
    {
      rsr((std.tr1.bek*)self, pointer, refCount);
    }
    return self;
  }
  internal static unsafe void rnq(std.tr1.ael* self)
  {
    row((std.tr1.bek*)self);
  }
  internal static unsafe void rnr(std.tr1.bdo* self)
  {
    rox((std.tr1.bel*)self);
  }
  internal static unsafe void rns(std.tr1.bdq* self)
  {
    roy((std.tr1.bem*)self);
  }
  internal static unsafe std.tr1.bdk* rnt(std.tr1.bdk* self)
  {
    *(int*)self = 0;
    *(int*)((nint)self + 4) = 0;
    return self;
  }
  internal static unsafe void rnu(std.tr1.bdk* self)
  {
    roz((std.tr1.ben*)self);
  }
  internal static unsafe void rnv(std.tr1.bdl* self)
  {
    rpa((std.tr1.beo*)self);
  }
  internal static unsafe void rnw(std.tr1.bdm* self)
  {
    rpb((std.tr1.bep*)self);
  }
  internal static unsafe void rnx(std.tr1.bds* self)
  {
    rpc((std.tr1.beq*)self);
  }
  internal static unsafe std.bdt* rnz(std.tr1.bds* self)
  {
    return *(std.bdt**)self;
  }
  /// <summary>
  /// Zeroes the first, last and end-of-capacity words so the vector starts empty.
  /// </summary>
  internal static unsafe std.bdp* rob(std.bdp* self)
  {
    *(int*)self = 0;
    *(int*)((nint)self + 4) = 0;
    *(int*)((nint)self + 8) = 0;
    return self;
  }
  /// <summary>
  /// Appends an 8-byte element, with elements spanning [first, last) and capacity ending at the
  /// word at offset 8. When `_Val` points inside the vector's own storage, its index is saved
  /// before any growth, because `rpe` may move the storage.
  /// </summary>
  internal static unsafe void roc(std.bdp* self, std.tr1.bdy* _Val)
  {
    uint last = (uint)(*(int*)((nint)self + 4));
    bool isInside;
    // Inside means first <= `_Val` < last, using unsigned address comparison.
    if ((nuint)_Val < last && (uint)(*(int*)self) <= (nuint)_Val)
    {
      isInside = true;
    }
    else
    {
      isInside = false;
    }
    if (isInside)
    {
      // For example, first = 0x1000 and `_Val` = 0x1010 give index 2, and after growth the element
      // is re-read from new first + 16.
      uint index = (uint)(((nint)_Val - *(int*)self) >> 3);
      // A full vector (last equal to the end of capacity) grows by at least one slot before the
      // copy.
      if ((int)last == *(int*)((nint)self + 8))
      {
        rpe(self, 1);
      }
      rsg((std.bei*)((nint)self + 12), (std.tr1.bdy*)*(int*)((nint)self + 4), (std.tr1.bdy*)((int)(index * 8) + *(int*)self));
      *(int*)((nint)self + 4) = *(int*)((nint)self + 4) + 8;
    }
    else
    {
      if ((int)last == *(int*)((nint)self + 8))
      {
        rpe(self, 1);
      }
      // The outside path copies directly from `_Val` into the slot at last, and then last advances
      // by one element.
      rtn((std.tr1.bdy*)*(int*)((nint)self + 4), _Val);
      *(int*)((nint)self + 4) = *(int*)((nint)self + 4) + 8;
    }
  }
  internal static unsafe void rod(std.tr1.bdy* self)
  {
    rpf((std.tr1.beu*)self);
  }
  internal static unsafe CmDeviceInfo* roe(std.tr1.bdy* self)
  {
    return *(CmDeviceInfo**)self;
  }
  /// <summary>
  /// `rof` and `rog` both return the stored `ARPreferenceData` pointer without touching the
  /// reference count.
  /// </summary>
  internal static unsafe ARPreferenceData* rof(std.tr1.bbu* self)
  {
    return *(ARPreferenceData**)self;
  }
  internal static unsafe ARPreferenceData* rog(std.tr1.bbu* self)
  {
    return *(ARPreferenceData**)self;
  }
}
