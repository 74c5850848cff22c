/*
 * Gathers small unsafe helpers that work on raw memory, along with setters that forward integer
 * settings to beeq and beec. The pointer helpers treat the first pointer-sized field of each block
 * as its whole state. They read, store, null, step or compare that field, and return the block
 * itself so calls can be chained. Some methods keep managed objects behind GCHandle values stored
 * as raw pointers: a slot must hold a handle written by CreatePrinterHandle, CopyPrinterHandle or
 * CopyHandleGuarded before any getter or target setter reads it. The setting methods pass a kind
 * code, a key string, the value and an item number to beeq. Flags are read back through beec by
 * item number.
 */
using System;
using System.Diagnostics;
using System.Runtime.InteropServices;
using System.Security;
using System.Windows;
using GarlaZo.PrintEngine.Xps;
using std;
using std.tr1;

internal partial class Module1
{
    /// <summary>
    /// Builds a copy at _Pdest from _Src through bdsv. A null _Pdest skips the copy but still
    /// counts as success. If bdsv throws, the finally block sees constructed still false, calls
    /// delete with the original and current destination pointers, and the exception then propagates
    /// to the caller.
    /// </summary>
    internal static unsafe void CopyConstructGuarded(CopyAllocatorA* _Alval, ElementPointerA* _Pdest, ElementPointerA* _Src)
    {
        ElementPointerA* original = _Pdest;
        bool constructed = false;
        try
        {
            if (_Pdest != null)
            {
                bdsv(_Pdest, _Src);
            }
            constructed = true;
        }
        finally
        {
            if (!constructed)
            {
                delete((void*)original, (void*)_Pdest);
            }
        }
    }

    /// <summary>
    /// Gives null for any argument; the value passed in is never read.
    /// </summary>
    internal static unsafe NativeBlock81* NullCgu(NativeBlock81* value)
    {
        return null;
    }

    /// <summary>
    /// Gives null for any argument, the same way as NullCgu but for the other node type.
    /// </summary>
    internal static unsafe NodePointerB* NullAr(NodePointerB* value)
    {
        return null;
    }

    /// <summary>
    /// Casts the node to OpaqueBlock16Item38 and hands it to bdfp. The same call appears in
    /// DestroyCguHead, DestroyCguNodeOnly and ReleaseCguNode, so all four reach the same teardown.
    /// </summary>
    internal static unsafe void DestroyCguNode(AllocatorB* _Alval, NativeBlock81* _Pdest)
    {
        bdfp((OpaqueBlock16Item38*)_Pdest);
    }

    /// <summary>
    /// Casts the node to OpaqueBlock16Item09 and hands it to ajtq. DestroyArHead, DestroyArNodeOnly
    /// and ReleaseArNode route through the same call.
    /// </summary>
    internal static unsafe void DestroyArNode(AllocatorC* _Alval, NodePointerB* _Pdest)
    {
        ajtq((OpaqueBlock16Item09*)_Pdest);
    }

    /// <summary>
    /// Gives back its argument unchanged, with no copy or check; null passes straight through.
    /// </summary>
    internal static unsafe ValuePointerA* IdentityCgl(ValuePointerA* _Arg)
    {
        return _Arg;
    }

    internal static unsafe ValuePointerB* IdentityCgp(ValuePointerB* _Arg)
    {
        return _Arg;
    }

    internal static unsafe ValuePointerC* IdentityCgr(ValuePointerC* _Arg)
    {
        return _Arg;
    }

    /// <summary>
    /// Follows the same guard pattern as CopyConstructGuarded but builds the element through bdst.
    /// A null _Ptr is skipped as a success, and an exception from bdst triggers delete before it
    /// propagates.
    /// </summary>
    internal static unsafe void AllocateGuardedC(AllocatorD* allocator, ElementPointerB* _Ptr, ElementPointerB* _Val)
    {
        ElementPointerB* original = _Ptr;
        bool constructed = false;
        try
        {
            if (_Ptr != null)
            {
                bdst(_Ptr, _Val);
            }
            constructed = true;
        }
        finally
        {
            if (!constructed)
            {
                delete((void*)original, (void*)_Ptr);
            }
        }
    }

    /// <summary>
    /// Follows the same guard pattern, building through bdsu. Only a throw from bdsu reaches the
    /// delete in the finally block.
    /// </summary>
    internal static unsafe void AllocateGuardedB(AllocatorE* allocator, ElementPointerC* _Ptr, ElementPointerC* _Val)
    {
        ElementPointerC* original = _Ptr;
        bool constructed = false;
        try
        {
            if (_Ptr != null)
            {
                bdsu(_Ptr, _Val);
            }
            constructed = true;
        }
        finally
        {
            if (!constructed)
            {
                delete((void*)original, (void*)_Ptr);
            }
        }
    }

    /// <summary>
    /// Matches CopyConstructGuarded in every step, including its call to bdsv, its null skip and
    /// its delete on failure.
    /// </summary>
    internal static unsafe void AllocateGuardedA(CopyAllocatorA* allocator, ElementPointerA* _Ptr, ElementPointerA* _Val)
    {
        ElementPointerA* original = _Ptr;
        bool constructed = false;
        try
        {
            if (_Ptr != null)
            {
                bdsv(_Ptr, _Val);
            }
            constructed = true;
        }
        finally
        {
            if (!constructed)
            {
                delete((void*)original, (void*)_Ptr);
            }
        }
    }

    internal static unsafe void DestroyCguHead(AllocatorB* allocator, NativeBlock81* _Ptr)
    {
        bdfp((OpaqueBlock16Item38*)_Ptr);
    }

    internal static unsafe void DestroyArHead(AllocatorC* allocator, NodePointerB* _Ptr)
    {
        ajtq((OpaqueBlock16Item09*)_Ptr);
    }

    internal static unsafe void DestroyCguNodeOnly(NativeBlock81* _Ptr)
    {
        bdfp((OpaqueBlock16Item38*)_Ptr);
    }

    internal static unsafe void DestroyArNodeOnly(NodePointerB* _Ptr)
    {
        ajtq((OpaqueBlock16Item09*)_Ptr);
    }

    /// <summary>
    /// Runs the bdfp teardown first. The storage itself is freed only when bit 0 of flags is set:
    /// flags 1 or 3 delete the node, while flags 0 or 2 leave it allocated. The node pointer is
    /// returned either way, so after a delete the returned value must not be dereferenced.
    /// </summary>
    internal static unsafe void* ReleaseCguNode(NativeBlock81* node, uint flags)
    {
        bdfp((OpaqueBlock16Item38*)node);
        // The teardown must come before the delete, because bdfp reads through the node pointer.
        if ((flags & 1u) != 0u)
        {
            delete((void*)node);
        }
        return (void*)node;
    }

    /// <summary>
    /// Works like ReleaseCguNode, but ajtq does the teardown. The memory is freed only when bit 0
    /// of flags is set.
    /// </summary>
    internal static unsafe void* ReleaseArNode(NodePointerB* node, uint flags)
    {
        ajtq((OpaqueBlock16Item09*)node);
        if ((flags & 1u) != 0u)
        {
            delete((void*)node);
        }
        return (void*)node;
    }

    /// <summary>
    /// Gives back its argument unchanged; none of the Identity helpers below read or change memory.
    /// </summary>
    internal static unsafe NativeBlock81* IdentityCgu(NativeBlock81* _Arg)
    {
        return _Arg;
    }

    internal static unsafe NativeBlock54* IdentityCgm(NativeBlock54* _Arg)
    {
        return _Arg;
    }

    internal static unsafe IteratorPointerB* IdentityAtl(IteratorPointerB* _Arg)
    {
        return _Arg;
    }

    internal static unsafe NativeBlock82* IdentityCgs(NativeBlock82* _Arg)
    {
        return _Arg;
    }

    internal static unsafe IteratorPointerB* IdentityAtlB(IteratorPointerB* _Arg)
    {
        return _Arg;
    }

    internal static unsafe NativeBlock54* IdentityCgmB(NativeBlock54* _Arg)
    {
        return _Arg;
    }

    internal static unsafe NativeBlock82* IdentityCgsB(NativeBlock82* _Arg)
    {
        return _Arg;
    }

    internal static unsafe IteratorPointerD* IdentityAtr(IteratorPointerD* _Arg)
    {
        return _Arg;
    }

    internal static unsafe LongBlock79* IdentityChh(LongBlock79* _Arg)
    {
        return _Arg;
    }

    internal static unsafe OpaqueBlock16Item39* IdentityChu(OpaqueBlock16Item39* _Arg)
    {
        return _Arg;
    }

    internal static unsafe OpaqueBlock16Item38* IdentityChw(OpaqueBlock16Item38* _Arg)
    {
        return _Arg;
    }

    /// <summary>
    /// Exchanges the two pointers stored at _Left and _Right. The temporary holds the left value
    /// until both writes finish. When both arguments point to the same location, the value there
    /// ends up unchanged.
    /// </summary>
    internal static unsafe void SwapTreeNodeA(TreeNodePointerA** _Left, TreeNodePointerA** _Right)
    {
        TreeNodePointerA* temp = *_Left;
        *_Left = *_Right;
        *_Right = temp;
    }

    /// <summary>
    /// Swaps the same way as SwapTreeNodeA, for the second node pointer type.
    /// </summary>
    internal static unsafe void SwapTreeNodeB(TreeNodePointerB** _Left, TreeNodePointerB** _Right)
    {
        TreeNodePointerB* temp = *_Left;
        *_Left = *_Right;
        *_Right = temp;
    }

    /// <summary>
    /// Swaps the same way as SwapTreeNodeA, for the third node pointer type.
    /// </summary>
    internal static unsafe void SwapTreeNodeC(TreeNodePointerC** _Left, TreeNodePointerC** _Right)
    {
        TreeNodePointerC* temp = *_Left;
        *_Left = *_Right;
        *_Right = temp;
    }

    internal static unsafe TreeNodePointerA** IdentityTreeNodeA(TreeNodePointerA** _Arg)
    {
        return _Arg;
    }

    internal static unsafe TreeNodePointerB** IdentityTreeNodeB(TreeNodePointerB** _Arg)
    {
        return _Arg;
    }

    internal static unsafe TreeNodePointerC** IdentityTreeNodeC(TreeNodePointerC** _Arg)
    {
        return _Arg;
    }

    /// <summary>
    /// Casts the allocator to AllocatorG and passes it to bdvc.
    /// </summary>
    internal static unsafe void ReleaseListNode(AllocatorF* allocator)
    {
        bdvc((AllocatorG*)allocator);
    }

    internal static unsafe AllocatorH* IdentityAllocatorH(AllocatorH* allocator)
    {
        return allocator;
    }

    /// <summary>
    /// bdvn writes its outcome into the caller-supplied result block. The same pointer is returned
    /// so that the call can sit inside an expression.
    /// </summary>
    internal static unsafe MapIteratorA* InsertMapEntry(MapBase* map, MapIteratorA* result, CmString* _Keyval)
    {
        bdvn(map, result, _Keyval);
        return result;
    }

    /// <summary>
    /// Gives back self without copying anything from other; the two allocators are not compared.
    /// </summary>
    internal static unsafe AllocatorH* AssignAllocatorH(AllocatorH* self, AllocatorH* other)
    {
        return self;
    }

    /// <summary>
    /// Frees the node storage with a single delete on _Ptr, whatever count is.
    /// </summary>
    internal static unsafe void ReleaseListNodeStorage(ListPointerA* allocator, ListNodeHolder._Node* _Ptr, ulong count)
    {
        delete((void*)_Ptr);
    }

    /// <summary>
    /// Reinterprets the node's address as the address of its first pointer-sized field. Callers can
    /// then read or overwrite that field as a link to another node.
    /// </summary>
    internal static unsafe ListNodeHolder._Node** ListNodeLink(ListNodeHolder._Node* _Pnode)
    {
        return (ListNodeHolder._Node**)_Pnode;
    }

    /// <summary>
    /// Gives back self as it was passed in; none of the arguments are written.
    /// </summary>
    internal static unsafe ListNodeHolder* MakeListAllocator(ListNodeHolder* self, ListPointerB* _Parg, AllocatorH* _Al)
    {
        return self;
    }

    /// <summary>
    /// Stores _Pnode as the iterator's current node in its first field and returns the iterator.
    /// </summary>
    internal static unsafe ListIteratorA* SetListHead(ListIteratorA* self, ListNodeHolder._Node* _Pnode, NativeBlock32Bytes01* _Plist)
    {
        *(ListNodeHolder._Node**)self = _Pnode;
        return self;
    }

    /// <summary>
    /// Compares the stored node pointers, not the nodes' contents. Two iterators count as equal
    /// only when they sit on the very same node, and two null iterators are also equal.
    /// </summary>
    internal static unsafe bool ListIteratorEquals(ListIteratorB* self, ListIteratorB* _Right)
    {
        return *(void**)self == *(void**)_Right;
    }

    /// <summary>
    /// Gives the exact negation of ListIteratorEquals, using the same pointer comparison.
    /// </summary>
    internal static unsafe bool ListIteratorNotEquals(ListIteratorB* self, ListIteratorB* _Right)
    {
        return *(void**)self != *(void**)_Right;
    }

    internal static unsafe ListPointerC* ListPointerInit(ListPointerC* self, ListPointerB _Parg)
    {
        return self;
    }

    /// <summary>
    /// Stores the node pointer the same way as SetListHead, but on the ListIteratorB type.
    /// </summary>
    internal static unsafe ListIteratorB* SetListIteratorNode(ListIteratorB* self, ListNodeHolder._Node* _Pnode, NativeBlock32Bytes01* _Plist)
    {
        *(ListNodeHolder._Node**)self = _Pnode;
        return self;
    }

    /// <summary>
    /// bdwn moves the iterator, reached through its ListIteratorC view, in place. Returning self
    /// lets calls chain as a prefix increment would.
    /// </summary>
    internal static unsafe ListIteratorB* AdvanceListIterator(ListIteratorB* self)
    {
        bdwn((ListIteratorC*)self);
        return self;
    }

    /// <summary>
    /// Reads the node the iterator currently points at, which is the value the Set methods store.
    /// </summary>
    internal static unsafe ListNodeHolder._Node* ReadListIteratorNode(ListIteratorC* self)
    {
        return *(ListNodeHolder._Node**)self;
    }

    internal static unsafe ListIteratorC* SetListIteratorCursor(ListIteratorC* self, ListNodeHolder._Node* _Pnode, NativeBlock32Bytes01* _Plist)
    {
        *(ListNodeHolder._Node**)self = _Pnode;
        return self;
    }

    /// <summary>
    /// bdwy fills the pair in place from both values, and self is returned for chaining.
    /// </summary>
    internal static unsafe MapPairHolder* InitMapPair(MapPairHolder* self, CmString* _Val1, MapValueHolder* _Val2)
    {
        bdwy((MapPairBase*)self, _Val1, _Val2);
        return self;
    }

    internal static unsafe MapPointerA* IdentityMapPointer(MapPointerA* _Val)
    {
        return _Val;
    }

    internal static unsafe ListPointerA* MapAllocatorInit(ListPointerA* self, AllocatorH* allocator)
    {
        return self;
    }

    internal static unsafe bidirectional_iterator_tag* MapOrderTagInit(bidirectional_iterator_tag* self, MapOrderTag* tag)
    {
        return self;
    }

    /// <summary>
    /// Passes the arguments to amly in reverse order, CmString first, and returns its result as is.
    /// </summary>
    internal static unsafe bool CompareStringPointers(char* text, CmString* value)
    {
        return amly(value, text);
    }

    /// <summary>
    /// Creates a new ARCIPEUpdateManager and installs its delegateFunc as the static
    /// CIPEManager.UpdateItemValuesCB, replacing any callback set before. The delegate holds a
    /// reference to the new manager object, so that object stays reachable for as long as the
    /// callback remains installed.
    /// </summary>
    internal static unsafe void SetUpdateCallback(ARWinCIPEManager* inManager)
    {
        CIPEManager.UpdateItemValuesCB = new UpdateItemValuesCallBack(new ARCIPEUpdateManager().delegateFunc);
    }

    /// <summary>
    /// Calls the static CIPEManager.Terminate.
    /// </summary>
    internal static unsafe void TerminatePrinterManager(ARWinCIPEManager* manager)
    {
        CIPEManager.Terminate();
    }

    /// <summary>
    /// Calls beeq with kind 4, key "CurrentID", the ID and item 1. Every other ID setter below uses
    /// the same kind and key with its own item number, except where noted.
    /// </summary>
    internal static unsafe bool SetCurrentCartridgeId(ARWinCIPEManager* manager, int inCartridgeID)
    {
        return beeq(manager, 4u, "CurrentID", inCartridgeID, 1u);
    }

    /// <summary>
    /// Reads item 3 through beec and returns its bool result unchanged.
    /// </summary>
    internal static unsafe bool GetCurrentCartridgeFlag(ARWinCIPEManager* manager)
    {
        return beec(manager, 3u);
    }

    internal static unsafe bool SetCurrentPaperSourceId(ARWinCIPEManager* manager, int inPaperSourceID)
    {
        return beeq(manager, 4u, "CurrentID", inPaperSourceID, 4u);
    }

    internal static unsafe bool SetCurrentDuplexId(ARWinCIPEManager* manager, int inDuplexID)
    {
        return beeq(manager, 4u, "CurrentID", inDuplexID, 5u);
    }

    internal static unsafe bool SetCurrentQualityId(ARWinCIPEManager* manager, int inQualityID)
    {
        return beeq(manager, 4u, "CurrentID", inQualityID, 6u);
    }

    internal static unsafe bool SetCurrentHalfToneId(ARWinCIPEManager* manager, int inHalfToneID)
    {
        return beeq(manager, 4u, "CurrentID", inHalfToneID, 7u);
    }

    internal static unsafe bool SetCurrentOrientationId(ARWinCIPEManager* manager, int inOrientationID)
    {
        return beeq(manager, 4u, "CurrentID", inOrientationID, 11u);
    }

    /// <summary>
    /// Uses kind 2 and key "CurrentValue". In the default unchecked context the cast sends any uint
    /// above int.MaxValue to a negative int: 3000000000, for example, arrives as -1294967296.
    /// </summary>
    internal static unsafe bool SetCurrentCopies(ARWinCIPEManager* manager, uint inCopies)
    {
        return beeq(manager, 2u, "CurrentValue", (int)inCopies, 12u);
    }

    internal static unsafe bool SetCurrentPaperSizeId(ARWinCIPEManager* manager, int inPaperSizeID)
    {
        return beeq(manager, 4u, "CurrentID", inPaperSizeID, 13u);
    }

    /// <summary>
    /// Forwards the size ID, width and height together to bees, not to beeq.
    /// </summary>
    internal static unsafe bool SetCurrentCustomPaperSize(ARWinCIPEManager* manager, int inPaperSizeID, int inCurrentWidth, int inCurrentHeight)
    {
        return bees(manager, inPaperSizeID, inCurrentWidth, inCurrentHeight);
    }

    /// <summary>
    /// Turns the bool into 1 or 0 and sends it with kind 1 and key "CurrentFlag" for item 15.
    /// GetVividFlag reads that same item back.
    /// </summary>
    internal static unsafe bool SetVividFlag(ARWinCIPEManager* manager, bool inVivid)
    {
        int flag = inVivid ? 1 : 0;
        return beeq(manager, 1u, "CurrentFlag", flag, 15u);
    }

    /// <summary>
    /// Reads item 15, the same item SetVividFlag writes.
    /// </summary>
    internal static unsafe bool GetVividFlag(ARWinCIPEManager* manager)
    {
        return beec(manager, 15u);
    }

    internal static unsafe bool SetCurrentDnrId(ARWinCIPEManager* manager, int inDNRID)
    {
        return beeq(manager, 4u, "CurrentID", inDNRID, 16u);
    }

    internal static unsafe bool SetCurrentBindDirectId(ARWinCIPEManager* manager, int inBindDirectID)
    {
        return beeq(manager, 4u, "CurrentID", inBindDirectID, 18u);
    }

    /// <summary>
    /// Uses kind 2 and "CurrentValue", with the same uint-to-int cast as SetCurrentCopies, for item
    /// 19.
    /// </summary>
    internal static unsafe bool SetCurrentBindMargin(ARWinCIPEManager* manager, uint inBindMargin)
    {
        return beeq(manager, 2u, "CurrentValue", (int)inBindMargin, 19u);
    }

    internal static unsafe bool SetCurrentGrayScaleId(ARWinCIPEManager* manager, int inGrayScaleID)
    {
        return beeq(manager, 4u, "CurrentID", inGrayScaleID, 20u);
    }

    /// <summary>
    /// Sends 1 or 0 under kind 1 and "CurrentFlag" for item 21, which GetDirectGrayScaleFlag reads.
    /// </summary>
    internal static unsafe bool SetDirectGrayScaleFlag(ARWinCIPEManager* manager, bool inDirectGrayScale)
    {
        int flag = inDirectGrayScale ? 1 : 0;
        return beeq(manager, 1u, "CurrentFlag", flag, 21u);
    }

    internal static unsafe bool GetDirectGrayScaleFlag(ARWinCIPEManager* manager)
    {
        return beec(manager, 21u);
    }

    internal static unsafe bool SetCurrentColorCorrectionId(ARWinCIPEManager* manager, int inColorCorrectionID)
    {
        return beeq(manager, 4u, "CurrentID", inColorCorrectionID, 22u);
    }

    internal static unsafe bool SetCurrentColorModeId(ARWinCIPEManager* manager, int inColorModeID)
    {
        return beeq(manager, 4u, "CurrentID", inColorModeID, 23u);
    }

    /// <summary>
    /// Forwards all three components together to beer in a single call.
    /// </summary>
    internal static unsafe bool SetCurrentCmyValues(ARWinCIPEManager* manager, int inCyan, int inMagenta, int inYellow)
    {
        return beer(manager, inCyan, inMagenta, inYellow);
    }

    /// <summary>
    /// Uses kind 3 and key "CurrentValue1" for item 25.
    /// </summary>
    internal static unsafe bool SetCurrentValueOne(ARWinCIPEManager* manager, int inID)
    {
        return beeq(manager, 3u, "CurrentValue1", inID, 25u);
    }

    /// <summary>
    /// Uses kind 3 and the key "CurrentValue1" as written, with item 26.
    /// </summary>
    internal static unsafe bool SetCurrentValueTwo(ARWinCIPEManager* manager, int inID)
    {
        return beeq(manager, 3u, "CurrentValue1", inID, 26u);
    }

    internal static unsafe bool SetCurrentIccProfileTypeId(ARWinCIPEManager* manager, int inICCProfileTypeID)
    {
        return beeq(manager, 4u, "CurrentID", inICCProfileTypeID, 27u);
    }

    internal static unsafe bool SetCurrentEdgeOverId(ARWinCIPEManager* manager, int inEdgeOverID)
    {
        return beeq(manager, 4u, "CurrentID", inEdgeOverID, 30u);
    }

    /// <summary>
    /// Differs from the other ID setters by passing kind 15 rather than 4, for item 32.
    /// </summary>
    internal static unsafe bool SetCurrentCalPatternPrintId(ARWinCIPEManager* manager, int inCalPatternPrintID)
    {
        return beeq(manager, 15u, "CurrentID", inCalPatternPrintID, 32u);
    }

    /// <summary>
    /// Sends 1 or 0 under kind 1 and "CurrentFlag" for item 33, the item GetLcpmFlag reads.
    /// </summary>
    internal static unsafe bool SetLcpmFlag(ARWinCIPEManager* manager, bool inLCPM)
    {
        int flag = inLCPM ? 1 : 0;
        return beeq(manager, 1u, "CurrentFlag", flag, 33u);
    }

    internal static unsafe bool GetLcpmFlag(ARWinCIPEManager* manager)
    {
        return beec(manager, 33u);
    }

    internal static unsafe bool SetCurrentDuplexUnitId(ARWinCIPEManager* manager, int inDuplexUnitID)
    {
        return beeq(manager, 4u, "CurrentID", inDuplexUnitID, 34u);
    }

    /// <summary>
    /// Sends 1 or 0 under kind 1 and "CurrentFlag" for item 35, which GetCollatedFlag reads back.
    /// </summary>
    internal static unsafe bool SetCollatedFlag(ARWinCIPEManager* manager, bool inCollated)
    {
        int flag = inCollated ? 1 : 0;
        return beeq(manager, 1u, "CurrentFlag", flag, 35u);
    }

    internal static unsafe bool GetCollatedFlag(ARWinCIPEManager* manager)
    {
        return beec(manager, 35u);
    }

    internal static unsafe bool SetCurrentClearCoatingId(ARWinCIPEManager* manager, int inClearCoatingID)
    {
        return beeq(manager, 4u, "CurrentID", inClearCoatingID, 36u);
    }

    internal static unsafe bool SetCurrentReduceSpoolSizeId(ARWinCIPEManager* manager, int inReduceSpoolSizeID)
    {
        return beeq(manager, 4u, "CurrentID", inReduceSpoolSizeID, 37u);
    }

    /// <summary>
    /// Passes kind 11 rather than 4, for item 45.
    /// </summary>
    internal static unsafe bool SetCurrentOutputPaperSizeId(ARWinCIPEManager* manager, int inOutputPaperSizeID)
    {
        return beeq(manager, 11u, "CurrentID", inOutputPaperSizeID, 45u);
    }

    internal static unsafe bool SetCurrentLcpmInfoId(ARWinCIPEManager* manager, int inLCPMInfoID)
    {
        return beeq(manager, 4u, "CurrentID", inLCPMInfoID, 46u);
    }

    /// <summary>
    /// Sends 1 or 0 under kind 1 and "CurrentFlag", with item 1005.
    /// </summary>
    internal static unsafe bool Set16BppFlag(ARWinCIPEManager* manager, bool in16BPPID)
    {
        int flag = in16BPPID ? 1 : 0;
        return beeq(manager, 1u, "CurrentFlag", flag, 1005u);
    }

    /// <summary>
    /// Only a return code of exactly 1 gives true. The two specific codes tested below and every
    /// other value all give false, so the separate branches end in the same outcome.
    /// </summary>
    internal static bool checkSupportReturnCode(uint ReturnCode)
    {
        if (ReturnCode == 1u)
        {
            return true;
        }
        if (ReturnCode == 4294967285u)
        {
            return false;
        }
        if (ReturnCode == 4294967283u)
        {
            return false;
        }
        return false;
    }

    /// <summary>
    /// Reads the first pointer-sized field of the holder as an ObjectSlot pointer.
    /// </summary>
    internal static unsafe ObjectSlot* GetHandleTarget(NativeBlock69* holder)
    {
        return *(ObjectSlot**)holder;
    }

    /// <summary>
    /// GCHandle.Alloc makes a normal handle, which keeps t reachable by the garbage collector while
    /// the handle exists. Its IntPtr form is stored in the slot's first field, and the getters and
    /// setters below turn it back with FromIntPtr.
    /// </summary>
    internal static unsafe HandleSlot* CreatePrinterHandle(HandleSlot* slot, ICIPEPrinter t)
    {
        IntPtr handle = GCHandle.ToIntPtr(GCHandle.Alloc(t));
        *(void**)slot = handle.ToPointer();
        return slot;
    }

    /// <summary>
    /// Allocates a second, independent handle to the object that r's handle refers to. The two
    /// slots then share a target but not a handle, so each handle can be freed on its own. r must
    /// already hold a handle pointer.
    /// </summary>
    internal static unsafe HandleSlot* CopyPrinterHandle(HandleSlot* slot, HandleSlot* r)
    {
        GCHandle source = GCHandle.FromIntPtr(new IntPtr(*(void**)r));
        IntPtr handle = GCHandle.ToIntPtr(GCHandle.Alloc(source.Target));
        *(void**)slot = handle.ToPointer();
        return slot;
    }

    /// <summary>
    /// Changes the target of the handle already in the slot, in place. Any other slot holding the
    /// same handle pointer sees the new object, but copies made by CopyPrinterHandle keep their old
    /// target.
    /// </summary>
    [SecurityCritical]
    [DebuggerStepThrough]
    internal static unsafe HandleSlot* SetPrinterHandleTarget(HandleSlot* slot, ICIPEPrinter t)
    {
        GCHandle handle = GCHandle.FromIntPtr(new IntPtr(*(void**)slot));
        handle.Target = t;
        return slot;
    }

    /// <summary>
    /// Turns the stored pointer back into a GCHandle and casts its target. A null target comes back
    /// as null, and a target that is not an ICIPEPrinter makes the cast throw InvalidCastException.
    /// </summary>
    [SecuritySafeCritical]
    internal static unsafe ICIPEPrinter GetPrinterFromHandle(HandleSlot* slot)
    {
        GCHandle handle = GCHandle.FromIntPtr(new IntPtr(*(void**)slot));
        return (ICIPEPrinter)handle.Target;
    }

    /// <summary>
    /// Does the same as GetPrinterFromHandle, step for step.
    /// </summary>
    [SecuritySafeCritical]
    internal static unsafe ICIPEPrinter GetPrinterFromHandleCopy(HandleSlot* slot)
    {
        GCHandle handle = GCHandle.FromIntPtr(new IntPtr(*(void**)slot));
        return (ICIPEPrinter)handle.Target;
    }

    /// <summary>
    /// Copies the vector's first pointer field into result, which gives an iterator at that
    /// position.
    /// </summary>
    internal static unsafe NativeBlock8Bytes50* CopyVectorBase(VectorBase* vector, NativeBlock8Bytes50* result)
    {
        *(void**)result = *(void**)vector;
        return result;
    }

    internal static unsafe PointerSlot* GetVectorHolderPointer(NativeBlock67* holder)
    {
        return *(PointerSlot**)holder;
    }

    /// <summary>
    /// Replaces the target of the handle stored in the slot, in the same way as
    /// SetPrinterHandleTarget but for a Window.
    /// </summary>
    [SecurityCritical]
    [DebuggerStepThrough]
    internal static unsafe WindowHandle* SetWindowHandleTarget(WindowHandle* slot, Window t)
    {
        GCHandle handle = GCHandle.FromIntPtr(new IntPtr(*(void**)slot));
        handle.Target = t;
        return slot;
    }

    /// <summary>
    /// Casts the handle's target to Window; a target of another type throws InvalidCastException.
    /// </summary>
    [SecuritySafeCritical]
    internal static unsafe Window GetWindowFromHandle(WindowHandle* slot)
    {
        GCHandle handle = GCHandle.FromIntPtr(new IntPtr(*(void**)slot));
        return (Window)handle.Target;
    }

    /// <summary>
    /// Copies the first pointer of the vector into the iterator and returns it.
    /// </summary>
    internal static unsafe VectorIteratorB* CopyVectorIterator(PointerSlot* vector, VectorIteratorB* result)
    {
        *(void**)result = *(void**)vector;
        return result;
    }

    /// <summary>
    /// Casts the element to HandleWrapper and passes it to beib.
    /// </summary>
    internal static unsafe void ReleaseVectorHolder(ElementRef* element)
    {
        beib((HandleWrapper*)element);
    }

    internal static unsafe ARPrinterData* GetPrinterData(ElementRef* element)
    {
        return *(ARPrinterData**)element;
    }

    internal static unsafe ARPrinterData* GetPrinterDataCopy(ElementRef* element)
    {
        return *(ARPrinterData**)element;
    }

    /// <summary>
    /// Sets the iterator to null and returns it.
    /// </summary>
    internal static unsafe VectorIteratorB* ResetVectorIterator(VectorIteratorB* iterator)
    {
        *(void**)iterator = null;
        return iterator;
    }

    internal static unsafe ElementRef* GetVectorIteratorNode(VectorIteratorB* iterator)
    {
        return *(ElementRef**)iterator;
    }

    /// <summary>
    /// Moves the stored address forward by 16 bytes per step, the stride for these elements; an
    /// address of 1000 becomes 1016. No bounds check is made, so the caller must stop at the end
    /// iterator.
    /// </summary>
    internal static unsafe VectorIteratorB* AdvanceVectorIterator(VectorIteratorB* iterator)
    {
        *(long*)iterator += 16L;
        return iterator;
    }

    /// <summary>
    /// Compares only the stored addresses, so a loop ends when advancing lands exactly on the end
    /// pointer.
    /// </summary>
    internal static unsafe bool VectorIteratorNotEquals(NativeBlock8Bytes20* iterator, NativeBlock8Bytes20* _Right)
    {
        return *(void**)iterator != *(void**)_Right;
    }

    internal static unsafe HandleSlot* GetVectorMemberPointer(NativeBlock8Bytes16* iterator)
    {
        return *(HandleSlot**)iterator;
    }

    /// <summary>
    /// Moves the stored address forward by 8 bytes, one pointer-sized HandleSlot per step: 1000
    /// becomes 1008.
    /// </summary>
    internal static unsafe NativeBlock8Bytes16* AdvanceVectorMember(NativeBlock8Bytes16* iterator)
    {
        *(long*)iterator += 8L;
        return iterator;
    }

    internal static unsafe bool VectorMemberNotEquals(NativeBlock8Bytes16* iterator, NativeBlock8Bytes16* _Right)
    {
        return *(void**)iterator != *(void**)_Right;
    }

    /// <summary>
    /// Casts the holder to FuncInfoHolderB and passes it to beik.
    /// </summary>
    internal static unsafe void ReleaseFuncInfoHolder(NativeBlock10* holder)
    {
        beik((FuncInfoHolderB*)holder);
    }

    internal static unsafe CmCipePrinterFuncInfo* GetFuncInfo(NativeBlock10* holder)
    {
        return *(CmCipePrinterFuncInfo**)holder;
    }

    /// <summary>
    /// Casts the holder to VersionInfoHolderB and passes it to bein.
    /// </summary>
    internal static unsafe void ReleaseVersionInfoHolder(NativeBlock13* holder)
    {
        bein((VersionInfoHolderB*)holder);
    }

    internal static unsafe CmCipeVersionInfo* GetVersionInfo(NativeBlock13* holder)
    {
        return *(CmCipeVersionInfo**)holder;
    }

    /// <summary>
    /// Gives the fixed bound 2^60 − 1 regardless of the vector argument.
    /// </summary>
    internal static unsafe ulong MaxVectorSizeA(ObjectSlot* vector)
    {
        return 1152921504606846975ul;
    }

    /// <summary>
    /// Has an empty body and leaves both range pointers untouched.
    /// </summary>
    internal static unsafe void NoopVectorSwap(ObjectSlot* vector, NativeBlock04* first, NativeBlock04* last)
    {
    }

    internal static unsafe void NoopStringBufferA(StringBufferB* buffer)
    {
    }

    internal static unsafe PointerAllocator* IdentityStringBuffer(PointerAllocator* allocator)
    {
        return allocator;
    }

    /// <summary>
    /// Frees the block at _Ptr with a single delete, whatever count is.
    /// </summary>
    internal static unsafe void ReleaseStringNode(PointerAllocator* allocator, NativeBlock04* _Ptr, ulong count)
    {
        delete((void*)_Ptr);
    }

    internal static unsafe void NoopVectorInsert(VectorBase* vector, HandleSlot* first, HandleSlot* last)
    {
    }

    internal static unsafe PointerSlot* GetVectorHolderBValue(OpaqueBlock16Item13* holder)
    {
        return *(PointerSlot**)holder;
    }

    internal static unsafe void NoopVectorAssign(PointerSlot* vector, ElementRef* first, ElementRef* last)
    {
    }

    internal static unsafe void NoopVectorBaseB(VectorBaseB* vector)
    {
    }

    internal static unsafe ElementAllocator* IdentityElementAllocator(ElementAllocator* allocator)
    {
        return allocator;
    }

    internal static unsafe ElementAllocator* AssignElementAllocator(ElementAllocator* self, ElementAllocator* other)
    {
        return self;
    }

    internal static unsafe ARPrinterData* GetPrinterDataPointer(HandleWrapper* wrapper)
    {
        return *(ARPrinterData**)wrapper;
    }

    /// <summary>
    /// Stores _Parg as the iterator position and returns the iterator.
    /// </summary>
    internal static unsafe VectorIteratorB* InitVectorIterator(VectorIteratorB* iterator, ElementRef* _Parg, _Container_base0* _Pvector)
    {
        *(ElementRef**)iterator = _Parg;
        return iterator;
    }

    internal static unsafe NativeBlock8Bytes20* ResetVectorIteratorC(NativeBlock8Bytes20* iterator)
    {
        *(void**)iterator = null;
        return iterator;
    }

    internal static unsafe ElementRef* GetVectorIteratorNodeC(NativeBlock8Bytes20* iterator)
    {
        return *(ElementRef**)iterator;
    }

    /// <summary>
    /// Steps 16 bytes at a time, the same stride as AdvanceVectorIterator.
    /// </summary>
    internal static unsafe NativeBlock8Bytes20* AdvanceVectorIteratorC(NativeBlock8Bytes20* iterator)
    {
        *(long*)iterator += 16L;
        return iterator;
    }

    internal static unsafe bool VectorIteratorCEquals(NativeBlock8Bytes20* iterator, NativeBlock8Bytes20* _Right)
    {
        return *(void**)iterator == *(void**)_Right;
    }

    internal static unsafe bool VectorMemberEquals(NativeBlock8Bytes16* iterator, NativeBlock8Bytes16* _Right)
    {
        return *(void**)iterator == *(void**)_Right;
    }

    /// <summary>
    /// Stores the HandleSlot pointer as the member iterator's position. AdvanceVectorMember then
    /// steps from it in 8-byte units.
    /// </summary>
    internal static unsafe NativeBlock8Bytes50* InitVectorMember(NativeBlock8Bytes50* iterator, HandleSlot* _Parg, _Container_base0* _Pvector)
    {
        *(HandleSlot**)iterator = _Parg;
        return iterator;
    }

    internal static unsafe CmCipePrinterFuncInfo* GetFuncInfoB(FuncInfoHolderB* holder)
    {
        return *(CmCipePrinterFuncInfo**)holder;
    }

    internal static unsafe CmCipeVersionInfo* GetVersionInfoB(VersionInfoHolderB* holder)
    {
        return *(CmCipeVersionInfo**)holder;
    }

    internal static unsafe ulong MaxStringBufferSize(PointerAllocator* allocator)
    {
        return 1152921504606846975ul;
    }

    /// <summary>
    /// Gives the fixed bound 2^61 − 1, twice the 2^60 − 1 figure the other size helpers return.
    /// </summary>
    internal static unsafe ulong MaxVectorSizeB(VectorBase* vector)
    {
        return 2305843009213693951ul;
    }

    internal static unsafe ulong MaxVectorSizeC(PointerSlot* vector)
    {
        return 1152921504606846975ul;
    }

    internal static unsafe NativeBlock8Bytes20* InitVectorIteratorC(NativeBlock8Bytes20* iterator, ElementRef* _Parg, _Container_base0* _Pvector)
    {
        *(ElementRef**)iterator = _Parg;
        return iterator;
    }

    internal static unsafe void NoopVectorIteratorAssign(NativeBlock8Bytes20* iterator, NativeBlock8Bytes20* other)
    {
    }

    internal static unsafe NativeBlock8Bytes16* InitVectorMemberB(NativeBlock8Bytes16* iterator, HandleSlot* _Parg, _Container_base0* _Pvector)
    {
        *(HandleSlot**)iterator = _Parg;
        return iterator;
    }

    internal static unsafe void NoopVectorMemberAssign(NativeBlock8Bytes16* iterator, NativeBlock8Bytes16* other)
    {
    }

    internal static unsafe ulong MaxStringAllocatorSize(NativeAllocator* allocator)
    {
        return 2305843009213693951ul;
    }

    /// <summary>
    /// Frees the element block at _Ptr with one delete.
    /// </summary>
    internal static unsafe void ReleaseVectorBaseC(ElementAllocator* allocator, ElementRef* _Ptr, ulong count)
    {
        delete((void*)_Ptr);
    }

    internal static unsafe ulong MaxVectorBaseSize(ElementAllocator* allocator)
    {
        return 1152921504606846975ul;
    }

    internal static unsafe NativeBlock69* IdentityStringHolder(NativeBlock69* _Arg)
    {
        return _Arg;
    }

    internal static unsafe NativeBlock04* IdentityStringNode(NativeBlock04* _Val)
    {
        return _Val;
    }

    /// <summary>
    /// Passes the allocator together with both node pointers to bemw.
    /// </summary>
    internal static unsafe void MoveStringNodeGuarded(PointerAllocator* _Alval, NativeBlock04* _Pdest, NativeBlock04* _Src)
    {
        bemw(_Alval, _Pdest, _Src);
    }

    /// <summary>
    /// Passes only the destination and source to benn; the allocator is left out of the call.
    /// </summary>
    internal static unsafe void MoveStringNodeAssign(PointerAllocator* _Alval, NativeBlock04* _Pdest, NativeBlock04* _Src)
    {
        benn(_Pdest, _Src);
    }

    internal static unsafe HandleSlot* IdentityPrinterHandle(HandleSlot* _Val)
    {
        return _Val;
    }

    /// <summary>
    /// Follows the guard pattern of CopyConstructGuarded, but the construction step allocates a new
    /// GCHandle to the target of _Src's handle and writes its pointer into _Pdest. If FromIntPtr or
    /// Alloc throws, delete runs on the destination before the exception propagates. A null _Pdest
    /// skips the copy and counts as success.
    /// </summary>
    internal static unsafe void CopyHandleGuarded(NativeAllocator* _Alval, HandleSlot* _Pdest, HandleSlot* _Src)
    {
        HandleSlot* original = _Pdest;
        bool constructed = false;
        try
        {
            if (_Pdest != null)
            {
                GCHandle source = GCHandle.FromIntPtr(new IntPtr(*(void**)_Src));
                IntPtr handle = GCHandle.ToIntPtr(GCHandle.Alloc(source.Target));
                *(void**)_Pdest = handle.ToPointer();
            }
            constructed = true;
        }
        finally
        {
            if (!constructed)
            {
                delete((void*)original, (void*)_Pdest);
            }
        }
    }
}
