internal partial class Module1
{
    /// <summary>
    /// Copies only the first 8 bytes of source, which hold the element address, into result. It
    /// returns result so the copy can be used directly as an expression.
    /// </summary>
    internal unsafe static NodeIterator* CopyIterator(NodeIteratorSource* source, NodeIterator* result)
    {
        *((long*)result) = *((long*)source);
        return result;
    }

    /// <summary>
    /// Zeroes the stored address. Two reset iterators hold the same word, so the raw-word
    /// comparisons below treat them as equal.
    /// </summary>
    internal unsafe static NodeIterator* ResetIterator(NodeIterator* self)
    {
        *((long*)self) = (long)0;
        return self;
    }

    /// <summary>
    /// Reinterprets the stored word as the current element's address. There is no null check, so a
    /// reset iterator yields a null pointer.
    /// </summary>
    internal unsafe static NativeBlock33* GetIteratorNode(NodeIterator* self)
    {
        return (NativeBlock33*)(*((long*)self));
    }

    /// <summary>
    /// Steps forward one 16-byte element; for example, a stored address of 0x1000 becomes 0x1010.
    /// RetreatIterator and OffsetIterator use the same 16-byte stride, so all three must keep
    /// agreeing on it or positions will drift apart.
    /// </summary>
    internal unsafe static NodeIterator* AdvanceIterator(NodeIterator* self)
    {
        *((long*)self) = *((long*)self) + 16L;
        return self;
    }

    /// <summary>
    /// Compares the two stored address words. It returns true when they differ: 0x1010 against
    /// 0x1010 gives false, and 0x1010 against 0x1020 gives true. IsBufferEqual takes the same type
    /// and always returns the opposite result.
    /// </summary>
    internal unsafe static bool IsIteratorDifferent(NativeBlock8Bytes32* self, NativeBlock8Bytes32* _Right)
    {
        return (*((long*)self) == *((long*)_Right) ? 1 : 0) == 0;
    }

    /// <summary>
    /// Hands the container to atqs, viewed as OpaqueBlock16Item08. GetBazHead reads the first word
    /// of that same view.
    /// </summary>
    internal unsafe static void ClearContainer(std.tr1.alq* self)
    {
        atqs(((OpaqueBlock16Item08*)self));
    }

    /// <summary>
    /// Reads the first 8 bytes of the container as the address of a std.baz.
    /// </summary>
    internal unsafe static std.baz* GetContainerHead(std.tr1.alq* self)
    {
        return (std.baz*)(*((long*)self));
    }

    /// <summary>
    /// Reads the same first word as GetContainerHead, so both methods return the same address for a
    /// given container.
    /// </summary>
    internal unsafe static std.baz* GetContainerTail(std.tr1.alq* self)
    {
        return (std.baz*)(*((long*)self));
    }

    /// <summary>
    /// Copies the source's first word into result and returns result. Nothing beyond those 8 bytes
    /// is transferred.
    /// </summary>
    internal unsafe static NativeBlock8Bytes48* CopyNodeLink(std.baz* source, NativeBlock8Bytes48* result)
    {
        *((long*)result) = *((long*)source);
        return result;
    }

    /// <summary>
    /// Delegates clearing to atqx through a LongBlock19 view of the same memory. The list pointer
    /// itself is not changed here.
    /// </summary>
    internal unsafe static void ClearNodeList(NativeBlock23* self)
    {
        atqx(((LongBlock19*)self));
    }

    /// <summary>
    /// Delegates to atrf through a LongBlock80 view. GetBbeHead reads the first word of that same
    /// LongBlock80 layout.
    /// </summary>
    internal unsafe static void ClearTreeMap(std.tr1.amo* self)
    {
        atrf(((LongBlock80*)self));
    }

    /// <summary>
    /// Reads the first word of the map as a std.bbe address. GetTreeMapTail reads the same word.
    /// </summary>
    internal unsafe static std.bbe* GetTreeMapHead(std.tr1.amo* self)
    {
        return (std.bbe*)(*((long*)self));
    }

    internal unsafe static std.bbe* GetTreeMapTail(std.tr1.amo* self)
    {
        return (std.bbe*)(*((long*)self));
    }

    /// <summary>
    /// Reads the first word of the cache collection as an ARColorAdjustCache address.
    /// GetColorCacheLast reads the identical word, and a zero word gives null.
    /// </summary>
    internal unsafe static ARColorAdjustCache* GetColorCacheFirst(std.tr1.axz* self)
    {
        return (ARColorAdjustCache*)(*((long*)self));
    }

    internal unsafe static ARColorAdjustCache* GetColorCacheLast(std.tr1.axz* self)
    {
        return (ARColorAdjustCache*)(*((long*)self));
    }

    /// <summary>
    /// Returns the address 24 bytes past the node that the iterator holds; for example, node 0x2000
    /// gives 0x2018. GetBbdEntry computes the same address. The iterator must not be reset, or the
    /// result is simply 24.
    /// </summary>
    internal unsafe static std.bal* GetBbdValue(std.bbd* self)
    {
        return (std.bal*)(*((long*)self) + 24L);
    }

    /// <summary>
    /// True only when both iterators store the same address. IsAztDifferent is the exact
    /// complement.
    /// </summary>
    internal unsafe static bool IsIteratorEqual(std.azt* self, std.azt* _Right)
    {
        return (*((long*)self) == *((long*)_Right) ? 1 : 0) != 0;
    }

    /// <summary>
    /// Same 24-byte step as GetBbdValue, applied to a std.bbg. GetBbgEntry returns the identical
    /// address.
    /// </summary>
    internal unsafe static std.bao* GetBbgValue(std.bbg* self)
    {
        return (std.bao*)(*((long*)self) + 24L);
    }

    /// <summary>
    /// True when the stored words differ. IsUnitEqual at the same type returns the opposite.
    /// </summary>
    internal unsafe static bool IsUnitDifferent(std.azu* self, std.azu* _Right)
    {
        return (*((long*)self) == *((long*)_Right) ? 1 : 0) == 0;
    }

    /// <summary>
    /// Delegates to atrv through a std.tr1.bcv view. GetColorHead reads the first word of that
    /// view, so it sees the same head as GetColorListHead.
    /// </summary>
    internal unsafe static void ClearColorList(NativeBlock14* self)
    {
        atrv(((std.tr1.bcv*)self));
    }

    internal unsafe static CmColor* GetColorListHead(NativeBlock14* self)
    {
        return (CmColor*)(*((long*)self));
    }

    /// <summary>
    /// Zeroes the stored address so later comparisons see a null position.
    /// </summary>
    internal unsafe static std.bay* ResetBay(std.bay* self)
    {
        *((long*)self) = (long)0;
        return self;
    }

    /// <summary>
    /// Moves back one 16-byte element. There is no bound check: retreating from the first element,
    /// or from zero, yields an address before it.
    /// </summary>
    internal unsafe static std.bay* RetreatBay(std.bay* self)
    {
        *((long*)self) = *((long*)self) + -16L;
        return self;
    }

    /// <summary>
    /// Zeroes the link word. GetLinkHead then returns null.
    /// </summary>
    internal unsafe static NativeBlock8Bytes48* ResetLinkHead(NativeBlock8Bytes48* self)
    {
        *((long*)self) = (long)0;
        return self;
    }

    internal unsafe static EVRAVIK_PREVIEWOBJTYPE* GetLinkHead(NativeBlock8Bytes48* self)
    {
        return (EVRAVIK_PREVIEWOBJTYPE*)(*((long*)self));
    }

    /// <summary>
    /// The link stride is 4 bytes, not 16; for example, 0x3000 becomes 0x3004. AdvanceLinkCursor
    /// and AdvanceBaqPointer use the same step.
    /// </summary>
    internal unsafe static NativeBlock8Bytes48* AdvanceLink(NativeBlock8Bytes48* self)
    {
        *((long*)self) = *((long*)self) + 4L;
        return self;
    }

    /// <summary>
    /// Raw-word inequality test. IsLinkEqual on the same type returns the complement.
    /// </summary>
    internal unsafe static bool IsLinkDifferent(NativeBlock8Bytes14* self, NativeBlock8Bytes14* _Right)
    {
        return (*((long*)self) == *((long*)_Right) ? 1 : 0) == 0;
    }

    /// <summary>
    /// Like the other Get…Head helpers that follow, it reads the block's first 8 bytes as the
    /// address of its first element. A zero word yields null.
    /// </summary>
    internal unsafe static CmPreviewSlot* GetPreviewSlotHead(LongBlock35* self)
    {
        return (CmPreviewSlot*)(*((long*)self));
    }

    internal unsafe static CmPrintSizeData* GetPrintSizeDataHead(LongBlock40* self)
    {
        return (CmPrintSizeData*)(*((long*)self));
    }

    internal unsafe static std.la* GetLaHead(OpaqueBlock16Item27* self)
    {
        return (std.la*)(*((long*)self));
    }

    internal unsafe static std.agj* GetAgjHead(OpaqueBlock16Item29* self)
    {
        return (std.agj*)(*((long*)self));
    }

    internal unsafe static CmPreviewTextSlot* GetPreviewTextSlotHead(LongBlock37* self)
    {
        return (CmPreviewTextSlot*)(*((long*)self));
    }

    internal unsafe static CmPageCreatorInfo* GetPageCreatorInfoHead(LongBlock27* self)
    {
        return (CmPageCreatorInfo*)(*((long*)self));
    }

    internal unsafe static void ResetRange(std.bc* self, uint* first, uint* last)
    {
    }

    /// <summary>
    /// Returns its own argument, so calls can chain.
    /// </summary>
    internal unsafe static std.qj* GetAllocator(std.qj* self)
    {
        return self;
    }

    /// <summary>
    /// Returns self; other is not read.
    /// </summary>
    internal unsafe static std.qj* AssignAllocator(std.qj* self, std.qj* other)
    {
        return self;
    }

    /// <summary>
    /// Zeroes the element address, which makes GetVectorData return null.
    /// </summary>
    internal unsafe static NativeBlock8Bytes43* ResetVectorBase(NativeBlock8Bytes43* self)
    {
        *((long*)self) = (long)0;
        return self;
    }

    /// <summary>
    /// Stores only the element address in the first word. The container argument is not recorded.
    /// </summary>
    internal unsafe static NativeBlock8Bytes43* InitVectorBase(NativeBlock8Bytes43* self, uint* _Parg, std._Container_base0* _Pvector)
    {
        *((long*)self) = (long)_Parg;
        return self;
    }

    /// <summary>
    /// Returns the stored element address as a uint pointer. AdvanceVectorBase moves it 4 bytes at
    /// a time, matching the size of uint.
    /// </summary>
    internal unsafe static uint* GetVectorData(NativeBlock8Bytes43* self)
    {
        return (uint*)(*((long*)self));
    }

    internal unsafe static void CopyVectorBase(NativeBlock8Bytes43* self, NativeBlock8Bytes43* other)
    {
    }

    internal unsafe static std.agm* GetAgmHead(LongBlock81* self)
    {
        return (std.agm*)(*((long*)self));
    }

    /// <summary>
    /// Reads the first word as the ARUIDragLayout address.
    /// </summary>
    internal unsafe static ARUIDragLayout* GetDragLayout(std.tr1.ade* self)
    {
        return (ARUIDragLayout*)(*((long*)self));
    }

    internal unsafe static CmPreviewFillSlot* GetPreviewFillSlotHead(LongBlock31* self)
    {
        return (CmPreviewFillSlot*)(*((long*)self));
    }

    internal unsafe static std.bc* GetBcHead(OpaqueBlock16Item40* self)
    {
        return (std.bc*)(*((long*)self));
    }

    /// <summary>
    /// attf receives the tree and the key by address. Its pointer result is written into result's
    /// first word, so result then behaves like an iterator positioned on the match. The key value
    /// is never copied.
    /// </summary>
    internal unsafe static std.bas* FindNodeByKey(std.bar* self, std.bas* result, int* _Keyval)
    {
        *((long*)result) = (long)attf(self, _Keyval);
        return result;
    }

    /// <summary>
    /// Reinterprets the node's own address as a pointer to its first field. This works because that
    /// field sits at offset 0.
    /// </summary>
    internal unsafe static std.bbu._Node** NodeToPointer(std.bbu._Node* _Pnode)
    {
        return (std.bbu._Node**)_Pnode;
    }

    internal unsafe static std.bbr* GetSelfReference(std.bbr* self)
    {
        return self;
    }

    /// <summary>
    /// Releases the node with delete. The pointer must not be used afterwards, and every node
    /// passed here must have come from a matching allocation.
    /// </summary>
    internal unsafe static void FreeNode(std.bbw* self, std.bbu._Node* _Ptr, ulong count)
    {
        delete(((void*)_Ptr));
    }

    internal unsafe static void DestroyLaRange(std.la* self, NativeBlock32* first, NativeBlock32* last)
    {
    }

    internal unsafe static void ReleaseBbx(std.bbx* self)
    {
    }

    internal unsafe static std.bbk* GetAllocatorSelf(std.bbk* self)
    {
        return self;
    }

    internal unsafe static std.bbk* AssignAllocatorSelf(std.bbk* self, std.bbk* other)
    {
        return self;
    }

    /// <summary>
    /// Reads the first word as an ARMainToThumbSubPostDataTrimChanged address.
    /// </summary>
    internal unsafe static ARMainToThumbSubPostDataTrimChanged* GetTrimChangedHead(std.tr1.bby* self)
    {
        return (ARMainToThumbSubPostDataTrimChanged*)(*((long*)self));
    }

    /// <summary>
    /// Records only the element address.
    /// </summary>
    internal unsafe static std.baq* InitBaqPointer(std.baq* self, uint* _Parg, std._Container_base0* _Pvector)
    {
        *((long*)self) = (long)_Parg;
        return self;
    }

    /// <summary>
    /// Advances by 4 bytes, one uint step.
    /// </summary>
    internal unsafe static std.baq* AdvanceBaqPointer(std.baq* self)
    {
        *((long*)self) = *((long*)self) + 4L;
        return self;
    }

    internal unsafe static std.bae* InitBaePointer(std.bae* self, NativeBlock32* _Parg, std._Container_base0* _Pvector)
    {
        *((long*)self) = (long)_Parg;
        return self;
    }

    /// <summary>
    /// Scales _Off by 16 bytes. For example, _Off = -2 moves back 32 bytes, from 0x4040 to 0x4020.
    /// No range or overflow check is made.
    /// </summary>
    internal unsafe static std.bae* OffsetBaePointer(std.bae* self, long _Off)
    {
        *((long*)self) = *((long*)self) + _Off * 16L;
        return self;
    }

    /// <summary>
    /// Returns true when the two stored words differ. AreHoldersEqual at the same type returns the
    /// opposite result for the same inputs.
    /// </summary>
    internal unsafe static bool IsHolderEqual(NativeBlock8Bytes31* self, NativeBlock8Bytes31* _Right)
    {
        return (*((long*)self) == *((long*)_Right) ? 1 : 0) == 0;
    }

    internal unsafe static ARUIDragIndexLayout* GetDragIndexLayoutHead(std.tr1.bbz* self)
    {
        return (ARUIDragIndexLayout*)(*((long*)self));
    }

    /// <summary>
    /// Reads the first word as the CmPreviewSlotFrameData address.
    /// </summary>
    internal unsafe static CmPreviewSlotFrameData* GetSlotFrameDataHead(LongBlock36* self)
    {
        return (CmPreviewSlotFrameData*)(*((long*)self));
    }

    /// <summary>
    /// Stores just the node address. The list argument is not kept.
    /// </summary>
    internal unsafe static std.bas* InitBasNode(std.bas* self, std.bbu._Node* _Pnode, NativeBlock32Bytes28* _Plist)
    {
        *((long*)self) = (long)_Pnode;
        return self;
    }

    /// <summary>
    /// Yields the std.bak stored 24 bytes past the current node. GetAzqEntry computes the same
    /// offset.
    /// </summary>
    internal unsafe static std.bak* GetListHead(std.bas* self)
    {
        return (std.bak*)(*((long*)self) + 24L);
    }

    /// <summary>
    /// Steps through attu using the NativeBlock8Bytes03 view. AdvanceAzq shares this routine, so
    /// std.bas and std.azq must keep their node address in the same first word that GetBcbNode
    /// reads.
    /// </summary>
    internal unsafe static std.bas* AdvanceBas(std.bas* self)
    {
        attu(((NativeBlock8Bytes03*)self));
        return self;
    }

    internal unsafe static std.azq* AdvanceAzq(std.azq* self)
    {
        attu(((NativeBlock8Bytes03*)self));
        return self;
    }

    /// <summary>
    /// Reads the current node address back out of the shared first word.
    /// </summary>
    internal unsafe static std.bbu._Node* GetBcbNode(NativeBlock8Bytes03* self)
    {
        return (std.bbu._Node*)(*((long*)self));
    }

    internal unsafe static std.baw* GetBawHead(LongBlock78* self)
    {
        return (std.baw*)(*((long*)self));
    }

    /// <summary>
    /// Reads the first word as the NodeIteratorSource address.
    /// </summary>
    internal unsafe static NodeIteratorSource* GetNodeIteratorSource(OpaqueBlock16Item28* self)
    {
        return (NodeIteratorSource*)(*((long*)self));
    }

    internal unsafe static void DestroyNodeRange(NodeIteratorSource* self, NativeBlock33* first, NativeBlock33* last)
    {
    }

    internal unsafe static void ReleaseBce(std.bce* self)
    {
    }

    internal unsafe static std.bbm* GetBbmSelf(std.bbm* self)
    {
        return self;
    }

    internal unsafe static std.bbm* AssignBbmSelf(std.bbm* self, std.bbm* other)
    {
        return self;
    }

    /// <summary>
    /// Points the iterator at _Parg. Only that address is stored.
    /// </summary>
    internal unsafe static NodeIterator* InitIterator(NodeIterator* self, NativeBlock33* _Parg, std._Container_base0* _Pvector)
    {
        *((long*)self) = (long)_Parg;
        return self;
    }

    /// <summary>
    /// Moves back 16 bytes. No check stops it from passing the first element.
    /// </summary>
    internal unsafe static NodeIterator* RetreatIterator(NodeIterator* self)
    {
        *((long*)self) = *((long*)self) + -16L;
        return self;
    }

    /// <summary>
    /// _Off counts 16-byte elements; for example, _Off = 3 from 0x1000 lands at 0x1030. Negative
    /// offsets move backward.
    /// </summary>
    internal unsafe static NodeIterator* OffsetIterator(NodeIterator* self, long _Off)
    {
        *((long*)self) = *((long*)self) + _Off * 16L;
        return self;
    }

    /// <summary>
    /// Clears the buffer position to zero.
    /// </summary>
    internal unsafe static NativeBlock8Bytes32* ResetBuffer(NativeBlock8Bytes32* self)
    {
        *((long*)self) = (long)0;
        return self;
    }

    /// <summary>
    /// Returns the position as a NativeBlock33 address, the same element type that GetIteratorNode
    /// returns.
    /// </summary>
    internal unsafe static NativeBlock33* GetBufferNode(NativeBlock8Bytes32* self)
    {
        return (NativeBlock33*)(*((long*)self));
    }

    /// <summary>
    /// Forward one 16-byte element, matching AdvanceIterator.
    /// </summary>
    internal unsafe static NativeBlock8Bytes32* AdvanceBuffer(NativeBlock8Bytes32* self)
    {
        *((long*)self) = *((long*)self) + 16L;
        return self;
    }

    /// <summary>
    /// True only for identical stored words. It is the complement of IsIteratorDifferent.
    /// </summary>
    internal unsafe static bool IsBufferEqual(NativeBlock8Bytes32* self, NativeBlock8Bytes32* _Right)
    {
        return (*((long*)self) == *((long*)_Right) ? 1 : 0) != 0;
    }

    internal unsafe static std.baz* GetBazHead(OpaqueBlock16Item08* self)
    {
        return (std.baz*)(*((long*)self));
    }

    internal unsafe static void ReleaseBcg(std.bcg* self)
    {
    }

    internal unsafe static std.bbo* GetBboSelf(std.bbo* self)
    {
        return self;
    }

    internal unsafe static std.bbo* AssignBboSelf(std.bbo* self, std.bbo* other)
    {
        return self;
    }

    /// <summary>
    /// Runs the lookup through atui and stores its pointer result in result's first word.
    /// </summary>
    internal unsafe static std.bbd* FindBbdByKey(std.bbc* self, std.bbd* result, int* _Keyval)
    {
        *((long*)result) = (long)atui(self, _Keyval);
        return result;
    }

    internal unsafe static std.bci* GetSelfBase(std.bci* self)
    {
        return self;
    }

    /// <summary>
    /// Reads the LongBlock80's first word. ClearTreeMap passes the same layout to atrf.
    /// </summary>
    internal unsafe static std.bbe* GetBbeHead(LongBlock80* self)
    {
        return (std.bbe*)(*((long*)self));
    }

    /// <summary>
    /// Reads the first word as the ARColorAdjustCache address.
    /// </summary>
    internal unsafe static ARColorAdjustCache* GetColorCacheHead(std.tr1.aym* self)
    {
        return (ARColorAdjustCache*)(*((long*)self));
    }

    /// <summary>
    /// Records only the node pointer. The list argument is not kept.
    /// </summary>
    internal unsafe static std.bbd* InitBbdNode(std.bbd* self, std.bcm._Node* _Pnode, NativeBlock32Bytes25* _Plist)
    {
        *((long*)self) = (long)_Pnode;
        return self;
    }

    internal unsafe static std.bal* GetBbdEntry(std.bbd* self)
    {
        return (std.bal*)(*((long*)self) + 24L);
    }

    /// <summary>
    /// Reads the stored node address, with no further traversal.
    /// </summary>
    internal unsafe static std.bcm._Node* GetTreeRoot(std.bco* self)
    {
        return (std.bcm._Node*)(*((long*)self));
    }

    /// <summary>
    /// Lookup through atur, with the resulting pointer stored in result.
    /// </summary>
    internal unsafe static std.bbg* FindBbgByKey(std.bbf* self, std.bbg* result, int* _Keyval)
    {
        *((long*)result) = (long)atur(self, _Keyval);
        return result;
    }

    internal unsafe static std.bcp* GetBcpSelf(std.bcp* self)
    {
        return self;
    }

    /// <summary>
    /// Stores the node pointer.
    /// </summary>
    internal unsafe static std.bbg* InitBbgPointer(std.bbg* self, std.bct._Node* _Pnode, NativeBlock32Bytes27* _Plist)
    {
        *((long*)self) = (long)_Pnode;
        return self;
    }

    /// <summary>
    /// The entry is 24 bytes past the node.
    /// </summary>
    internal unsafe static std.bao* GetBbgEntry(std.bbg* self)
    {
        return (std.bao*)(*((long*)self) + 24L);
    }

    /// <summary>
    /// True only when both stored words match.
    /// </summary>
    internal unsafe static bool IsUnitEqual(std.azu* self, std.azu* _Right)
    {
        return (*((long*)self) == *((long*)_Right) ? 1 : 0) != 0;
    }

    /// <summary>
    /// Reads the node address that AdvanceAzu moves through atye.
    /// </summary>
    internal unsafe static std.bct._Node* GetBcuNode(NativeBlock8Bytes02* self)
    {
        return (std.bct._Node*)(*((long*)self));
    }

    internal unsafe static CmColor* GetColorHead(std.tr1.bcv* self)
    {
        return (CmColor*)(*((long*)self));
    }

    /// <summary>
    /// Zeroes the stored address.
    /// </summary>
    internal unsafe static std.bbi* ResetBbi(std.bbi* self)
    {
        *((long*)self) = (long)0;
        return self;
    }

    /// <summary>
    /// Back one 16-byte step with no lower bound.
    /// </summary>
    internal unsafe static std.bbi* RetreatBbi(std.bbi* self)
    {
        *((long*)self) = *((long*)self) + -16L;
        return self;
    }

    /// <summary>
    /// Stores _Parg as the link head.
    /// </summary>
    internal unsafe static NativeBlock8Bytes48* InitLinkHead(NativeBlock8Bytes48* self, EVRAVIK_PREVIEWOBJTYPE* _Parg, std._Container_base0* _Pvector)
    {
        *((long*)self) = (long)_Parg;
        return self;
    }

    internal unsafe static NativeBlock8Bytes14* ResetLinkCursor(NativeBlock8Bytes14* self)
    {
        *((long*)self) = (long)0;
        return self;
    }

    /// <summary>
    /// Returns the current link address, or null after a reset.
    /// </summary>
    internal unsafe static EVRAVIK_PREVIEWOBJTYPE* GetLinkCursorValue(NativeBlock8Bytes14* self)
    {
        return (EVRAVIK_PREVIEWOBJTYPE*)(*((long*)self));
    }

    /// <summary>
    /// Advances 4 bytes, the same stride as AdvanceLink.
    /// </summary>
    internal unsafe static NativeBlock8Bytes14* AdvanceLinkCursor(NativeBlock8Bytes14* self)
    {
        *((long*)self) = *((long*)self) + 4L;
        return self;
    }

    internal unsafe static bool IsLinkEqual(NativeBlock8Bytes14* self, NativeBlock8Bytes14* _Right)
    {
        return (*((long*)self) == *((long*)_Right) ? 1 : 0) != 0;
    }

    /// <summary>
    /// Returns a fixed bound that does not depend on self.
    /// </summary>
    internal unsafe static ulong GetBcMaxSize(std.bc* self)
    {
        return (ulong)0x3fffffffffffffffL;
    }

    /// <summary>
    /// Moves the element address forward by 4 bytes, one uint.
    /// </summary>
    internal unsafe static NativeBlock8Bytes43* AdvanceVectorBase(NativeBlock8Bytes43* self)
    {
        *((long*)self) = *((long*)self) + 4L;
        return self;
    }

    internal unsafe static std.bbr* AssignSelfReference(std.bbr* self, std.bbr* other)
    {
        return self;
    }

    /// <summary>
    /// Returns a fixed bound whatever the contents.
    /// </summary>
    internal unsafe static ulong GetLaMaxSize(std.la* self)
    {
        return 1152921504606846975;
    }

    /// <summary>
    /// Stores _Parg as the holder's position.
    /// </summary>
    internal unsafe static NativeBlock8Bytes31* InitHolder(NativeBlock8Bytes31* self, NativeBlock32* _Parg, std._Container_base0* _Pvector)
    {
        *((long*)self) = (long)_Parg;
        return self;
    }

    /// <summary>
    /// Scales _Off by 16 bytes, the same as OffsetBaePointer.
    /// </summary>
    internal unsafe static NativeBlock8Bytes31* OffsetHolder(NativeBlock8Bytes31* self, long _Off)
    {
        *((long*)self) = *((long*)self) + _Off * 16L;
        return self;
    }

    /// <summary>
    /// True only when both words are equal.
    /// </summary>
    internal unsafe static bool AreHoldersEqual(NativeBlock8Bytes31* self, NativeBlock8Bytes31* _Right)
    {
        return (*((long*)self) == *((long*)_Right) ? 1 : 0) != 0;
    }

    /// <summary>
    /// Stores the node pointer.
    /// </summary>
    internal unsafe static std.azq* InitAzqNode(std.azq* self, std.bbu._Node* _Pnode, NativeBlock32Bytes28* _Plist)
    {
        *((long*)self) = (long)_Pnode;
        return self;
    }

    /// <summary>
    /// The std.bak entry is 24 bytes past the node.
    /// </summary>
    internal unsafe static std.bak* GetAzqEntry(std.azq* self)
    {
        return (std.bak*)(*((long*)self) + 24L);
    }

    /// <summary>
    /// Returns a fixed bound whatever the contents.
    /// </summary>
    internal unsafe static ulong GetIteratorSourceMaxSize(NodeIteratorSource* self)
    {
        return 1152921504606846975;
    }

    /// <summary>
    /// Stores _Parg as the buffer position.
    /// </summary>
    internal unsafe static NativeBlock8Bytes32* InitBuffer(NativeBlock8Bytes32* self, NativeBlock33* _Parg, std._Container_base0* _Pvector)
    {
        *((long*)self) = (long)_Parg;
        return self;
    }

    /// <summary>
    /// Back 16 bytes with no bounds check.
    /// </summary>
    internal unsafe static NativeBlock8Bytes32* RetreatBuffer(NativeBlock8Bytes32* self)
    {
        *((long*)self) = *((long*)self) + -16L;
        return self;
    }

    /// <summary>
    /// Moves _Off elements of 16 bytes; for example, _Off = -1 moves 0x1020 to 0x1010.
    /// </summary>
    internal unsafe static NativeBlock8Bytes32* OffsetBuffer(NativeBlock8Bytes32* self, long _Off)
    {
        *((long*)self) = *((long*)self) + _Off * 16L;
        return self;
    }

    internal unsafe static void CopyBuffer(NativeBlock8Bytes32* self, NativeBlock8Bytes32* other)
    {
    }

    internal unsafe static std.bci* AssignSelfBase(std.bci* self, std.bci* other)
    {
        return self;
    }

    /// <summary>
    /// Stores the node pointer.
    /// </summary>
    internal unsafe static std.azt* InitAztNode(std.azt* self, std.bcm._Node* _Pnode, NativeBlock32Bytes25* _Plist)
    {
        *((long*)self) = (long)_Pnode;
        return self;
    }

    /// <summary>
    /// Returns the address 24 bytes past the node, the same as GetBbdValue.
    /// </summary>
    internal unsafe static std.bal* GetAztEntry(std.azt* self)
    {
        return (std.bal*)(*((long*)self) + 24L);
    }

    internal unsafe static std.bcp* AssignBcpSelf(std.bcp* self, std.bcp* other)
    {
        return self;
    }

    /// <summary>
    /// Stores the node pointer.
    /// </summary>
    internal unsafe static std.azu* InitAzuPointer(std.azu* self, std.bct._Node* _Pnode, NativeBlock32Bytes27* _Plist)
    {
        *((long*)self) = (long)_Pnode;
        return self;
    }

    /// <summary>
    /// The std.bao entry is 24 bytes past the node.
    /// </summary>
    internal unsafe static std.bao* GetAzuEntry(std.azu* self)
    {
        return (std.bao*)(*((long*)self) + 24L);
    }

    /// <summary>
    /// Stores _Parg as the cursor position.
    /// </summary>
    internal unsafe static NativeBlock8Bytes14* InitLinkCursor(NativeBlock8Bytes14* self, EVRAVIK_PREVIEWOBJTYPE* _Parg, std._Container_base0* _Pvector)
    {
        *((long*)self) = (long)_Parg;
        return self;
    }

    internal unsafe static void CopyLinkCursor(NativeBlock8Bytes14* self, NativeBlock8Bytes14* other)
    {
    }

    internal unsafe static ulong GetQjMaxSize(std.qj* self)
    {
        return 4611686018427387903L;
    }

    internal unsafe static std.bbu* ConstructBbuNode(std.bbu* self, std.se* _Parg, std.bbr* _Al)
    {
        return self;
    }

    /// <summary>
    /// Releases the block with delete. Callers must not touch _Ptr afterwards.
    /// </summary>
    internal unsafe static void FreeBlock32(std.bbk* self, NativeBlock32* _Ptr, ulong count)
    {
        delete(((void*)_Ptr));
    }

    internal unsafe static ulong GetBbkMaxSize(std.bbk* self)
    {
        return 1152921504606846975;
    }

    internal unsafe static void CopyHolder(NativeBlock8Bytes31* self, NativeBlock8Bytes31* other)
    {
    }

    /// <summary>
    /// Stores the node pointer in the first word that GetBcbNode and attu use.
    /// </summary>
    internal unsafe static NativeBlock8Bytes03* InitBcbNode(NativeBlock8Bytes03* self, std.bbu._Node* _Pnode, NativeBlock32Bytes28* _Plist)
    {
        *((long*)self) = (long)_Pnode;
        return self;
    }

    /// <summary>
    /// Releases the block with delete.
    /// </summary>
    internal unsafe static void FreeBlock33(std.bbm* self, NativeBlock33* _Ptr, ulong count)
    {
        delete(((void*)_Ptr));
    }

    internal unsafe static ulong GetBbmMaxSize(std.bbm* self)
    {
        return 1152921504606846975;
    }

    internal unsafe static ulong GetBazMaxSize(std.baz* self)
    {
        return 4611686018427387903L;
    }

    internal unsafe static void DestroyPreviewObjRange(std.baz* self, EVRAVIK_PREVIEWOBJTYPE* _First, EVRAVIK_PREVIEWOBJTYPE* _Last)
    {
    }

    /// <summary>
    /// Releases the whole object array through a single delete of _Ptr.
    /// </summary>
    internal unsafe static void FreePreviewObjs(std.bbo* self, EVRAVIK_PREVIEWOBJTYPE* _Ptr, ulong count)
    {
        delete(((void*)_Ptr));
    }

    /// <summary>
    /// Reinterprets the node as a pointer to its offset-0 field.
    /// </summary>
    internal unsafe static std.bcm._Node** BcmNodeToPointer(std.bcm._Node* _Pnode)
    {
        return (std.bcm._Node**)_Pnode;
    }

    internal unsafe static std.bcm* ConstructBcmNode(std.bcm* self, std.se* _Parg, std.bci* _Al)
    {
        return self;
    }

    /// <summary>
    /// Releases the node with delete.
    /// </summary>
    internal unsafe static void FreeBcmNode(std.bcw* self, std.bcm._Node* _Ptr, ulong count)
    {
        delete(((void*)_Ptr));
    }

    /// <summary>
    /// Stores the node pointer that GetTreeRoot reads back.
    /// </summary>
    internal unsafe static std.bco* InitBcoNode(std.bco* self, std.bcm._Node* _Pnode, NativeBlock32Bytes25* _Plist)
    {
        *((long*)self) = (long)_Pnode;
        return self;
    }

    /// <summary>
    /// Reinterprets the node as a pointer to its offset-0 field.
    /// </summary>
    internal unsafe static std.bct._Node** BctNodeToPointer(std.bct._Node* _Pnode)
    {
        return (std.bct._Node**)_Pnode;
    }

    internal unsafe static std.bct* ConstructBctNode(std.bct* self, std.se* _Parg, std.bcp* _Al)
    {
        return self;
    }

    /// <summary>
    /// Releases the node with delete.
    /// </summary>
    internal unsafe static void FreeBctNode(std.bcx* self, std.bct._Node* _Ptr, ulong count)
    {
        delete(((void*)_Ptr));
    }

    /// <summary>
    /// Stores the node pointer that GetBcuNode reads back.
    /// </summary>
    internal unsafe static NativeBlock8Bytes02* InitBcuPointer(NativeBlock8Bytes02* self, std.bct._Node* _Pnode, NativeBlock32Bytes27* _Plist)
    {
        *((long*)self) = (long)_Pnode;
        return self;
    }

    internal unsafe static std.bcy* ConstructBcy(std.bcy* self, std.se _Parg)
    {
        return self;
    }

    internal unsafe static ulong GetBboMaxSize(std.bbo* self)
    {
        return 4611686018427387903L;
    }

    internal unsafe static std.bcz* ConstructBcz(std.bcz* self, std.se _Parg)
    {
        return self;
    }

    /// <summary>
    /// True when the stored words differ. It is the complement of IsIteratorEqual.
    /// </summary>
    internal unsafe static bool IsAztDifferent(std.azt* self, std.azt* _Right)
    {
        return (*((long*)self) == *((long*)_Right) ? 1 : 0) == 0;
    }

    internal unsafe static std.bda* ConstructBda(std.bda* self, std.se _Parg)
    {
        return self;
    }

    /// <summary>
    /// Steps through atyd using the std.bco view, whose first word is the node address that
    /// GetTreeRoot reads.
    /// </summary>
    internal unsafe static std.azt* AdvanceAzt(std.azt* self)
    {
        atyd(((std.bco*)self));
        return self;
    }

    /// <summary>
    /// Steps through atye using the NativeBlock8Bytes02 view, whose first word GetBcuNode reads.
    /// </summary>
    internal unsafe static std.azu* AdvanceAzu(std.azu* self)
    {
        atye(((NativeBlock8Bytes02*)self));
        return self;
    }

    /// <summary>
    /// Swaps through a temporary. When both pointers address the same int, the value stays as it
    /// was.
    /// </summary>
    internal unsafe static void SwapInts2(int* left, int* right)
    {
        int n = (*left);
        (*left) = (*right);
        (*right) = n;
    }

    /// <summary>
    /// _Where is passed by value, so the caller's position is not altered. auia writes the
    /// resulting position into result.
    /// </summary>
    internal unsafe static std.bae* InsertLaElement(std.la* self, std.bae* result, NativeBlock8Bytes31 _Where, NativeBlock32* _Val)
    {
        auia(self, result, _Where, _Val);
        return result;
    }

    /// <summary>
    /// Builds the pair through auir on a std.bam view. The int key ends up at offset 0, where
    /// GetBakKey reads it.
    /// </summary>
    internal unsafe static std.bak* ConstructBakPair(std.bak* self, int* _Val1, NativeBlock53* _Val2)
    {
        auir(((std.bam*)self), _Val1, _Val2);
        return self;
    }

    /// <summary>
    /// auit runs first on the container viewed as NativeBlock32Bytes28. Its result, with false as
    /// the last argument, then goes to auel, which fills result.
    /// </summary>
    internal unsafe static std.bdc* InsertBarValue(std.bar* self, std.bdc* result, std.bak* _Val)
    {
        auel(self, result, auit(((NativeBlock32Bytes28*)self), _Val), (bool)false);
        return result;
    }

    /// <summary>
    /// Builds the pair through auiy. The key lands at offset 0, where GetBalKey reads it.
    /// </summary>
    internal unsafe static std.bal* ConstructBalPair(std.bal* self, uint* _Val1, std.tr1.axz* _Val2)
    {
        auiy(((std.ban*)self), _Val1, _Val2);
        return self;
    }

    /// <summary>
    /// auja runs before aufc. aufc then writes the outcome into result.
    /// </summary>
    internal unsafe static std.bdd* InsertBbcValue(std.bbc* self, std.bdd* result, std.bal* _Val)
    {
        aufc(self, result, auja(((NativeBlock32Bytes25*)self), _Val), (bool)false);
        return result;
    }

    /// <summary>
    /// Applies the lower bound first, then the upper bound. For example, (15, 0, 10) gives 10 and
    /// (-3, 0, 10) gives 0. If minValue exceeds maxValue, maxValue wins: (5, 10, 0) gives 0.
    /// </summary>
    internal static int ClampValue(int checkValue, int minValue, int maxValue)
    {
        int lowerBounded;
        if (checkValue <= minValue)
        {
            lowerBounded = minValue;
        }
        else
        {
            lowerBounded = checkValue;
        }
        int value = lowerBounded;
        int result;
        // The value equal to maxValue also takes this branch, with the same result.
        if (value >= maxValue)
        {
            result = maxValue;
        }
        else
        {
            result = value;
        }
        return result;
    }

    /// <summary>
    /// aujl runs before auff, and auff writes result.
    /// </summary>
    internal unsafe static std.bde* InsertBbfValue(std.bbf* self, std.bde* result, std.bao* _Val)
    {
        auff(self, result, aujl(((NativeBlock32Bytes27*)self), _Val), (bool)false);
        return result;
    }

    /// <summary>
    /// Returns its argument unchanged. All the Forward and Move helpers below are identity
    /// functions on pointers, so passing through them neither copies nor moves the pointee.
    /// </summary>
    internal unsafe static NativeBlock33* ForwardBlock33(NativeBlock33* _Arg)
    {
        return _Arg;
    }

    internal unsafe static std.tr1.bh* ForwardBh(std.tr1.bh* _Arg)
    {
        return _Arg;
    }

    internal unsafe static std.tr1.bh* MoveBh(std.tr1.bh* _Arg)
    {
        return _Arg;
    }

    internal unsafe static std.tr1.ik* ForwardIk(std.tr1.ik* _Arg)
    {
        return _Arg;
    }

    internal unsafe static std.tr1.ik* MoveIk(std.tr1.ik* _Arg)
    {
        return _Arg;
    }

    internal unsafe static NativeBlock75* ForwardBlock75(NativeBlock75* _Arg)
    {
        return _Arg;
    }

    internal unsafe static std.tr1.gt* ForwardGt(std.tr1.gt* _Arg)
    {
        return _Arg;
    }

    internal unsafe static std.tr1.hb* ForwardHb(std.tr1.hb* _Arg)
    {
        return _Arg;
    }

    internal unsafe static std.tr1.zt* ForwardZt(std.tr1.zt* _Arg)
    {
        return _Arg;
    }

    internal unsafe static std.tr1.aam* ForwardAam(std.tr1.aam* _Arg)
    {
        return _Arg;
    }

    internal unsafe static uint* ForwardUInt(uint* _Val)
    {
        return _Val;
    }

    /// <summary>
    /// A null destination is skipped without error. Otherwise the uint at _Src is copied into
    /// _Pdest.
    /// </summary>
    internal unsafe static void ConstructUInt(std.qj* _Alval, uint* _Pdest, uint* _Src)
    {
        if (_Pdest != null)
        {
            (*_Pdest) = (*_Src);
        }
    }

    /// <summary>
    /// Behaves exactly like ConstructUInt: null destinations are ignored.
    /// </summary>
    internal unsafe static void PlaceUInt(std.qj* _Alval, uint* _Pdest, uint* _Src)
    {
        if (_Pdest != null)
        {
            (*_Pdest) = (*_Src);
        }
    }

    internal unsafe static NativeBlock55* ForwardBlock55(NativeBlock55* _Arg)
    {
        return _Arg;
    }

    internal unsafe static std.tr1.aat* ForwardAat(std.tr1.aat* _Arg)
    {
        return _Arg;
    }

    internal unsafe static std.tr1.ayc* ForwardAyc(std.tr1.ayc* _Arg)
    {
        return _Arg;
    }

    internal unsafe static std.bak* ForwardBak(std.bak* _Val)
    {
        return _Val;
    }

    internal unsafe static NativeBlock32* ForwardBlock32(NativeBlock32* _Val)
    {
        return _Val;
    }

    internal unsafe static NativeBlock32* MoveBlock32(NativeBlock32* _Arg)
    {
        return _Arg;
    }

    internal unsafe static NativeBlock32* ValueBlock32(NativeBlock32* _Val)
    {
        return _Val;
    }

    /// <summary>
    /// Construction is delegated to aujo together with the allocator.
    /// </summary>
    internal unsafe static void ConstructBlock32(std.bbk* _Alval, NativeBlock32* _Pdest, NativeBlock32* _Src)
    {
        aujo(_Alval, _Pdest, _Src);
    }

    /// <summary>
    /// Delegates to aukr, which receives only the destination and source.
    /// </summary>
    internal unsafe static void CopyConstructBlock32(std.bbk* _Alval, NativeBlock32* _Pdest, NativeBlock32* _Src)
    {
        aukr(_Pdest, _Src);
    }

    /// <summary>
    /// Delegates to anmo on a LongBlock34 view. The memory itself is not freed here.
    /// </summary>
    internal unsafe static void DestroyBlock32(std.bbk* _Alval, NativeBlock32* _Pdest)
    {
        anmo(((LongBlock34*)_Pdest));
    }

    internal unsafe static std.tr1.bau* ForwardBau(std.tr1.bau* _Arg)
    {
        return _Arg;
    }

    internal unsafe static NativeBlock53* ForwardBlock53(NativeBlock53* _Arg)
    {
        return _Arg;
    }

    internal unsafe static std.tr1.mx* ForwardMx(std.tr1.mx* _Arg)
    {
        return _Arg;
    }

    internal unsafe static NativeBlock33* MoveBlock33(NativeBlock33* _Val)
    {
        return _Val;
    }

    /// <summary>
    /// Construction is delegated to aujs together with the allocator.
    /// </summary>
    internal unsafe static void ConstructBlock33(std.bbm* _Alval, NativeBlock33* _Pdest, NativeBlock33* _Src)
    {
        aujs(_Alval, _Pdest, _Src);
    }

    /// <summary>
    /// Delegates to aukt, which receives only the destination and source.
    /// </summary>
    internal unsafe static void CopyConstructBlock33(std.bbm* _Alval, NativeBlock33* _Pdest, NativeBlock33* _Src)
    {
        aukt(_Pdest, _Src);
    }

    internal unsafe static EVRAVIK_PREVIEWOBJTYPE* ForwardPreviewObj(EVRAVIK_PREVIEWOBJTYPE* _Val)
    {
        return _Val;
    }

    internal unsafe static std.tr1.amo* ForwardAmo(std.tr1.amo* _Arg)
    {
        return _Arg;
    }

    internal unsafe static std.tr1.axz* ForwardAxz(std.tr1.axz* _Arg)
    {
        return _Arg;
    }

    internal unsafe static LongBlock35* ForwardLongBlock35(LongBlock35* _Arg)
    {
        return _Arg;
    }

    internal unsafe static LongBlock40* ForwardLongBlock40(LongBlock40* _Arg)
    {
        return _Arg;
    }

    internal unsafe static LongBlock33* ForwardLongBlock33(LongBlock33* _Arg)
    {
        return _Arg;
    }

    internal unsafe static NativeBlock75* MoveBlock75(NativeBlock75* _Arg)
    {
        return _Arg;
    }

    internal unsafe static LongBlock08* ForwardLongBlock08(LongBlock08* _Arg)
    {
        return _Arg;
    }

    internal unsafe static LongBlock07* ForwardLongBlock07(LongBlock07* _Arg)
    {
        return _Arg;
    }

    internal unsafe static LongBlock28* ForwardLongBlock28(LongBlock28* _Arg)
    {
        return _Arg;
    }

    internal unsafe static std.tr1.jc* ForwardJc(std.tr1.jc* _Arg)
    {
        return _Arg;
    }

    internal unsafe static LongBlock29* ForwardLongBlock29(LongBlock29* _Arg)
    {
        return _Arg;
    }

    internal unsafe static LongBlock37* ForwardLongBlock37(LongBlock37* _Arg)
    {
        return _Arg;
    }

    internal unsafe static NativeBlock55* MoveBlock55(NativeBlock55* _Arg)
    {
        return _Arg;
    }

    internal unsafe static std.tr1.aat* MoveAat(std.tr1.aat* _Arg)
    {
        return _Arg;
    }

    internal unsafe static LongBlock31* ForwardLongBlock31(LongBlock31* _Arg)
    {
        return _Arg;
    }

    /// <summary>
    /// The int key sits at offset 0 of the pair, so the pair address itself serves as the key
    /// address.
    /// </summary>
    internal unsafe static int* GetBakKey(std.bak* _Val)
    {
        return (int*)_Val;
    }

    /// <summary>
    /// A default tag value is passed to auck along with the range and allocator.
    /// </summary>
    internal unsafe static void DestroyBlock32Range(NativeBlock32* _First, NativeBlock32* _Last, std.bbk* _Al)
    {
        std._Nonscalar_ptr_iterator_tag iteratorTag = default(std._Nonscalar_ptr_iterator_tag);
        auck(_First, _Last, _Al, iteratorTag);
    }

    internal unsafe static std.tr1.bau* MoveBau(std.tr1.bau* _Arg)
    {
        return _Arg;
    }

    internal unsafe static NativeBlock53* MoveBlock53(NativeBlock53* _Arg)
    {
        return _Arg;
    }

    internal unsafe static OpaqueBlock16Item28* ForwardOpaqueBlock16Item28(OpaqueBlock16Item28* _Arg)
    {
        return _Arg;
    }

    /// <summary>
    /// Reads the key from offset 0 of the pair.
    /// </summary>
    internal unsafe static int* GetBalKey(std.bal* _Val)
    {
        return (int*)_Val;
    }

    internal unsafe static LongBlock80* ForwardLongBlock80(LongBlock80* _Arg)
    {
        return _Arg;
    }

    internal unsafe static std.tr1.axz* MoveAxz(std.tr1.axz* _Arg)
    {
        return _Arg;
    }

    /// <summary>
    /// Reads the key from offset 0 of the pair.
    /// </summary>
    internal unsafe static int* GetBaoKey(std.bao* _Val)
    {
        return (int*)_Val;
    }

    /// <summary>
    /// Swaps only the two pointer values through a temporary. The slots they point to are not
    /// touched, and the other Swap helpers below work the same way.
    /// </summary>
    internal unsafe static void SwapPreviewSlots(CmPreviewSlot** _Left, CmPreviewSlot** _Right)
    {
        CmPreviewSlot* n = (*_Left);
        (*_Left) = (*_Right);
        (*_Right) = n;
    }

    internal unsafe static void SwapPrintSizeData(CmPrintSizeData** _Left, CmPrintSizeData** _Right)
    {
        CmPrintSizeData* n = (*_Left);
        (*_Left) = (*_Right);
        (*_Right) = n;
    }

    internal unsafe static void SwapPreviewImageSlots(CmPreviewImageSlot** _Left, CmPreviewImageSlot** _Right)
    {
        CmPreviewImageSlot* n = (*_Left);
        (*_Left) = (*_Right);
        (*_Right) = n;
    }

    internal unsafe static OpaqueBlock16Item27* ForwardOpaqueBlock16Item27(OpaqueBlock16Item27* _Arg)
    {
        return _Arg;
    }

    internal unsafe static void SwapPreviewTextSlots(CmPreviewTextSlot** _Left, CmPreviewTextSlot** _Right)
    {
        CmPreviewTextSlot* n = (*_Left);
        (*_Left) = (*_Right);
        (*_Right) = n;
    }

    internal unsafe static LongBlock81* ForwardLongBlock81(LongBlock81* _Arg)
    {
        return _Arg;
    }

    internal unsafe static std.tr1.ade* ForwardAde(std.tr1.ade* _Arg)
    {
        return _Arg;
    }

    /// <summary>
    /// Exchanges the container pointers; the container contents stay where they are.
    /// </summary>
    internal unsafe static void SwapContainers(std.bc** _Left, std.bc** _Right)
    {
        std.bc* n = (*_Left);
        (*_Left) = (*_Right);
        (*_Right) = n;
    }

    internal unsafe static std.tr1.bbz* ForwardBbz(std.tr1.bbz* _Arg)
    {
        return _Arg;
    }

    internal unsafe static void SwapDragIndexLayouts(ARUIDragIndexLayout** _Left, ARUIDragIndexLayout** _Right)
    {
        ARUIDragIndexLayout* n = (*_Left);
        (*_Left) = (*_Right);
        (*_Right) = n;
    }

    internal unsafe static LongBlock78* ForwardLongBlock78(LongBlock78* _Arg)
    {
        return _Arg;
    }

    /// <summary>
    /// Exchanges the std.baw pointers through a temporary.
    /// </summary>
    internal unsafe static void SwapBaws(std.baw** _Left, std.baw** _Right)
    {
        std.baw* n = (*_Left);
        (*_Left) = (*_Right);
        (*_Right) = n;
    }
}
