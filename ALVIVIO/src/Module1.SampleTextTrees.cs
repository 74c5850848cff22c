/*
 * Static helpers on Module1 that work directly on raw native memory for the sample-print and
 * text-settings window managers. They read the pointer held in the first field of shared holders,
 * step and compare iterators that keep one node or element pointer, clear holders to null, and run
 * flagged dispose routines that clean up and may then free the block. Many methods return their
 * argument or self unchanged so calls can be chained. Others forward straight to helpers elsewhere
 * in the partial class. Tree iterators find their value 24 bytes past the stored node pointer,
 * while the text container iterators step in 16-byte elements. No state is kept between calls;
 * everything lives in memory the caller supplies.
 */
using System.Runtime.InteropServices;
using d;
using std;
using std.tr1;

internal partial class Module1
{
    /// <summary>
    /// Returns the pointer it was given without reading it; null in gives null out. The
    /// pass-through methods further down follow the same pattern for their own pointer types.
    /// </summary>
    internal static unsafe arr* PassThroughArr(arr* _Arg)
    {
        return _Arg;
    }

    internal static unsafe arn* PassThroughArn(arn* _Arg)
    {
        return _Arg;
    }

    /// <summary>
    /// Both operands are viewed as std.tr1.art pointers and handed to aqzq. Self is then returned,
    /// so the caller gets the left operand back and can chain assignments.
    /// </summary>
    internal static unsafe arn* AssignArn(arn* self, arn* _Right)
    {
        aqzq((std.tr1.art*)self, (std.tr1.art*)_Right);
        return self;
    }

    /// <summary>
    /// The other manager is never read, so nothing is copied; the call only returns self.
    /// </summary>
    internal static unsafe IARUISamplePrintWindowManager* AssignSamplePrintWindowManager(IARUISamplePrintWindowManager* self,
        IARUISamplePrintWindowManager* other)
    {
        return self;
    }

    /// <summary>
    /// arei runs on every call. Bit 0 of flags alone decides whether delete then releases the
    /// block: flags 1 or 3 free it, 0 or 2 do not. The same address is returned either way, so
    /// after a call with bit 0 set the caller must not read through the result.
    /// </summary>
    internal static unsafe void* DisposeBufferHandleFlagged(BufferHandle* self, uint flags)
    {
        arei(self);
        if ((flags & 1u) != 0u) delete((void*)self);
        return (void*)self;
    }

    /// <summary>
    /// Same flagged pattern as the buffer handle above, with arax doing the cleanup before the
    /// optional delete.
    /// </summary>
    internal static unsafe void* DisposeWindowManagerFlagged(ARUISamplePrintWindowManager* self, uint flags)
    {
        arax(self);
        if ((flags & 1u) != 0u) delete((void*)self);
        return (void*)self;
    }

    /// <summary>
    /// Reinterprets the container as ListNodeBaseStd and passes it to arfe; no other work happens
    /// here.
    /// </summary>
    internal static unsafe void DisposeListContainer(ath* self)
    {
        arfe((ListNodeBaseStd*)self);
    }

    /// <summary>
    /// The type-change and reset handlers have empty bodies, so the active window type argument is
    /// ignored and the manager is left untouched.
    /// </summary>
    internal static unsafe void OnWindowTypeChanged(ARUISamplePrintWindowManager* self, tagEVRAVIKWindowType inCurActiveWindowType)
    {
    }

    internal static unsafe void OnWindowReset(ARUISamplePrintWindowManager* self)
    {
    }

    /// <summary>
    /// Activation is the only one of these three events the sample-print manager acts on. It passes
    /// itself, viewed as a WindowHandler, to arfa with callback type 18 and true.
    /// </summary>
    internal static unsafe void OnWindowActivated(ARUISamplePrintWindowManager* self)
    {
        arfa((WindowHandler*)self, (tabEVRAVIKCallBackType)18, true);
    }

    /// <summary>
    /// Views the holder as LongBlock43 and lets arfs handle disposal.
    /// </summary>
    internal static unsafe void DisposeSharedSamplePrintInfo(SharedSamplePrintInfo* self)
    {
        arfs((LongBlock43*)self);
    }

    /// <summary>
    /// Reads the first pointer-sized field of the holder as a CmSamplePrintInfo pointer. The HoB
    /// variant below reads the same field, so both always return the same pointer.
    /// </summary>
    internal static unsafe CmSamplePrintInfo* GetSamplePrintInfoFromHoA(SharedSamplePrintInfo* self)
    {
        return *(CmSamplePrintInfo**)self;
    }

    internal static unsafe CmSamplePrintInfo* GetSamplePrintInfoFromHoB(SharedSamplePrintInfo* self)
    {
        return *(CmSamplePrintInfo**)self;
    }

    /// <summary>
    /// Views the holder as LongBlock55 and passes it to arfw.
    /// </summary>
    internal static unsafe void DisposeSharedWindowSetting(NativeBlock38* self)
    {
        arfw((LongBlock55*)self);
    }

    /// <summary>
    /// Returns the first pointer-sized field as the window setting. The IiB variant reads the
    /// identical field.
    /// </summary>
    internal static unsafe CmWindowSettingForSamplePrint* GetWindowSettingFromIiA(NativeBlock38* self)
    {
        return *(CmWindowSettingForSamplePrint**)self;
    }

    internal static unsafe CmWindowSettingForSamplePrint* GetWindowSettingFromIiB(NativeBlock38* self)
    {
        return *(CmWindowSettingForSamplePrint**)self;
    }

    /// <summary>
    /// The flag is accepted but never stored, so calling this changes nothing.
    /// </summary>
    internal static unsafe void SetNotifyNeeded(NotifyHandle* self, [MarshalAs(UnmanagedType.U1)] bool inNeedsNotify)
    {
    }

    /// <summary>
    /// Empty body; the handle's memory is not modified.
    /// </summary>
    internal static unsafe void ResetBufferHandle(BufferHandle* self)
    {
    }

    /// <summary>
    /// Copy assignment goes through arfy, and the move assignment below goes through arfz. Both
    /// view the operands as ListNodeBaseStd and return self for chaining.
    /// </summary>
    internal static unsafe ath* AssignListContainer(ath* self, ath* _Right)
    {
        arfy((ListNodeBaseStd*)self, (ListNodeBaseStd*)_Right);
        return self;
    }

    internal static unsafe ath* MoveAssignListContainer(ath* self, ath* _Right)
    {
        arfz((ListNodeBaseStd*)self, (ListNodeBaseStd*)_Right);
        return self;
    }

    /// <summary>
    /// Views the holder as SharedDescriptionManagerBase and disposes it through argi.
    /// </summary>
    internal static unsafe void DisposeDescriptionManager(SharedDescriptionManager* self)
    {
        argi((SharedDescriptionManagerBase*)self);
    }

    /// <summary>
    /// Reads the description manager pointer stored at offset 0 of the holder.
    /// </summary>
    internal static unsafe ARSamplePrintDescriptionManager* GetDescriptionManagerFromAti(SharedDescriptionManager* self)
    {
        return *(ARSamplePrintDescriptionManager**)self;
    }

    /// <summary>
    /// The post data pointer sits at offset 0 of the shared holder and is returned as is.
    /// </summary>
    internal static unsafe ARMainToSamplePrintPostData* GetMainToSamplePrintPostData(SharedPostData* self)
    {
        return *(ARMainToSamplePrintPostData**)self;
    }

    /// <summary>
    /// Views the holder as SharedUiStateBase and passes it to argk.
    /// </summary>
    internal static unsafe void DisposeSharedUiState(SharedUiState* self)
    {
        argk((SharedUiStateBase*)self);
    }

    /// <summary>
    /// Both AtmA and AtmB read the same first field, so they return identical UI state pointers.
    /// </summary>
    internal static unsafe ARUISamplePrintUIState* GetUiStateFromAtmA(SharedUiState* self)
    {
        return *(ARUISamplePrintUIState**)self;
    }

    internal static unsafe ARUISamplePrintUIState* GetUiStateFromAtmB(SharedUiState* self)
    {
        return *(ARUISamplePrintUIState**)self;
    }

    /// <summary>
    /// Compares the window manager pointers stored in the first field of each block. The result is
    /// true only when they differ: two blocks holding the same manager give false.
    /// </summary>
    [return: MarshalAs(UnmanagedType.U1)]
    internal static unsafe bool IsEqualValueAea(NativeBlock8Bytes24* self, NativeBlock8Bytes24* _Right)
    {
        return (byte)((*(ARUISamplePrintWindowManager**)self == *(ARUISamplePrintWindowManager**)_Right) ? 1 : 0) == 0;
    }

    /// <summary>
    /// Reinterprets the value as ato and hands it to arfo.
    /// </summary>
    internal static unsafe void DisposeListValue(atn* self)
    {
        arfo((ato*)self);
    }

    /// <summary>
    /// The base-block getters from here on each return the first pointer-sized field, typed for
    /// their owner.
    /// </summary>
    internal static unsafe CmSamplePrintInfo* GetSamplePrintInfoFromJl(LongBlock43* self)
    {
        return *(CmSamplePrintInfo**)self;
    }

    internal static unsafe CmWindowSettingForSamplePrint* GetWindowSettingFromKi(LongBlock55* self)
    {
        return *(CmWindowSettingForSamplePrint**)self;
    }

    internal static unsafe ARSamplePrintDescriptionManager* GetDescriptionManagerFromAts(SharedDescriptionManagerBase* self)
    {
        return *(ARSamplePrintDescriptionManager**)self;
    }

    internal static unsafe ARUISamplePrintUIState* GetUiStateFromAtt(SharedUiStateBase* self)
    {
        return *(ARUISamplePrintUIState**)self;
    }

    /// <summary>
    /// Shares its shape with AssignSharedAtjB further down, but this one forwards to arhu while
    /// that one uses arqx; both return self.
    /// </summary>
    internal static unsafe atj* AssignSharedAtj(atj* self, atj* _Right)
    {
        arhu((atu*)self, (atu*)_Right);
        return self;
    }

    /// <summary>
    /// Dereferences self to get the node pointer, then adds 24 bytes. A node at p gives p + 24. A
    /// null node yields address 24 rather than null, so self must hold a real node first.
    /// </summary>
    internal static unsafe atv* GetTreeValueEndA(atp* self)
    {
        return (atv*)(*(byte**)self + 24);
    }

    /// <summary>
    /// Clears through arib, viewing the iterator as atw. ResetTreeIteratorFromAtw uses arlj
    /// instead.
    /// </summary>
    internal static unsafe atp* ResetTreeIterator(atp* self)
    {
        arib((atw*)self);
        return self;
    }

    /// <summary>
    /// Nulls the stored node pointer directly without calling any helper, unlike ResetTreeBase
    /// below.
    /// </summary>
    internal static unsafe asr* ClearTreeBase(asr* self)
    {
        *(void**)self = null;
        return self;
    }

    internal static unsafe asr* ResetTreeBase(asr* self)
    {
        arib((atw*)self);
        return self;
    }

    /// <summary>
    /// Returns true when the two stored nodes differ. IsEqualTreeNode takes the same inputs and
    /// returns the opposite answer, true when they match.
    /// </summary>
    [return: MarshalAs(UnmanagedType.U1)]
    internal static unsafe bool IsEqualTreeBase(asr* self, asr* _Right)
    {
        return (byte)((*(aua._Node**)self == *(aua._Node**)_Right) ? 1 : 0) == 0;
    }

    internal static unsafe atv* GetTreeValueEndB(atw* self)
    {
        return (atv*)(*(byte**)self + 24);
    }

    /// <summary>
    /// Self is not read; value comes back unchanged.
    /// </summary>
    internal static unsafe ny* PassThroughSizeType(ListNodeBaseStd* self, ny* value)
    {
        return value;
    }

    /// <summary>
    /// arig receives the tree and the key. Its returned node is written into the first field of
    /// result, and result is returned so it can be used directly.
    /// </summary>
    internal static unsafe atp* ConstructTreeIterator(ListNodeBaseStd* self, atp* result, tabEVRAVIKCallBackType* _Keyval)
    {
        *(aua._Node**)result = arig(self, _Keyval);
        return result;
    }

    /// <summary>
    /// Treats the node as an array of node pointers, so element 0 is the node's own first
    /// pointer-sized field.
    /// </summary>
    internal static unsafe aua._Node** GetNodePointerArray(aua._Node* _Pnode)
    {
        return (aua._Node**)_Pnode;
    }

    internal static unsafe atx* PassThroughAllocator(atx* self)
    {
        return self;
    }

    /// <summary>
    /// The other allocator is ignored; nothing is copied.
    /// </summary>
    internal static unsafe atx* AssignAllocator(atx* self, atx* other)
    {
        return self;
    }

    /// <summary>
    /// The count is ignored and self is unused. The whole block goes through one delete regardless
    /// of how many nodes the caller claims.
    /// </summary>
    internal static unsafe void DeallocateTreeNode(aub* self, aua._Node* _Ptr, ulong count)
    {
        delete((void*)_Ptr);
    }

    /// <summary>
    /// Stores only the node pointer; the list argument is not read or kept.
    /// </summary>
    internal static unsafe atp* InitTreeIteratorFromNode(atp* self, aua._Node* _Pnode, NativeBlock32Bytes10* _Plist)
    {
        *(aua._Node**)self = _Pnode;
        return self;
    }

    internal static unsafe atv* GetTreeValueEndC(atp* self)
    {
        return (atv*)(*(byte**)self + 24);
    }

    /// <summary>
    /// Same as InitTreeIteratorFromNode, but typed for the tree base.
    /// </summary>
    internal static unsafe asr* InitTreeBaseFromNode(asr* self, aua._Node* _Pnode, NativeBlock32Bytes10* _Plist)
    {
        *(aua._Node**)self = _Pnode;
        return self;
    }

    /// <summary>
    /// True only when both bases point to the same node, the inverse of IsEqualTreeBase above.
    /// </summary>
    [return: MarshalAs(UnmanagedType.U1)]
    internal static unsafe bool IsEqualTreeNode(asr* self, asr* _Right)
    {
        return (byte)((*(aua._Node**)self == *(aua._Node**)_Right) ? 1 : 0) != 0;
    }

    /// <summary>
    /// Nulls the first field so the base no longer refers to any node.
    /// </summary>
    internal static unsafe atw* ResetTreeNodeBase(atw* self)
    {
        *(void**)self = null;
        return self;
    }

    internal static unsafe atv* GetTreeNodeEnd(atw* self)
    {
        return (atv*)(*(byte**)self + 24);
    }

    internal static unsafe aua._Node* GetTreeNodeRoot(atw* self)
    {
        return *(aua._Node**)self;
    }

    /// <summary>
    /// Neither the argument nor the allocator is used; the storage comes back exactly as passed.
    /// </summary>
    internal static unsafe aua* BuildTreeStorage(aua* self, ny* _Parg, atx* _Al)
    {
        return self;
    }

    internal static unsafe atv* GetTreeBaseEnd(asr* self)
    {
        return (atv*)(*(byte**)self + 24);
    }

    internal static unsafe atw* InitTreeNodeBaseFromNode(atw* self, aua._Node* _Pnode, NativeBlock32Bytes10* _Plist)
    {
        *(aua._Node**)self = _Pnode;
        return self;
    }

    /// <summary>
    /// The by-value argument is discarded and self returned untouched.
    /// </summary>
    internal static unsafe aud* InitListAllocatorRef(aud* self, ny _Parg)
    {
        return self;
    }

    internal static unsafe SharedSamplePrintInfo* PassThroughSharedSamplePrintInfo(SharedSamplePrintInfo* _Arg)
    {
        return _Arg;
    }

    internal static unsafe SharedSamplePrintInfo* PassThroughSharedSamplePrintInfoB(SharedSamplePrintInfo* _Arg)
    {
        return _Arg;
    }

    internal static unsafe NativeBlock38* PassThroughSharedWindowSetting(NativeBlock38* _Arg)
    {
        return _Arg;
    }

    internal static unsafe NativeBlock38* PassThroughSharedWindowSettingB(NativeBlock38* _Arg)
    {
        return _Arg;
    }

    internal static unsafe SharedPp* PassThroughPp(SharedPp* _Arg)
    {
        return _Arg;
    }

    /// <summary>
    /// armj runs first, with self viewed as NativeBlock32Bytes10 and the value. Its result,
    /// together with false, goes to arkd, which is given result to fill. Result is returned
    /// afterwards.
    /// </summary>
    internal static unsafe TreeInsertResultA* BuildTreeInsertResult(ListNodeBaseStd* self, TreeInsertResultA* result, atn* _Val)
    {
        arkd(self, result, armj((NativeBlock32Bytes10*)self, _Val), false);
        return result;
    }

    internal static unsafe LongBlock43* PassThroughSamplePrintInfoBase(LongBlock43* _Arg)
    {
        return _Arg;
    }

    internal static unsafe LongBlock55* PassThroughWindowSettingBase(LongBlock55* _Arg)
    {
        return _Arg;
    }

    internal static unsafe OpaqueBlock16Item17* PassThroughQo(OpaqueBlock16Item17* _Arg)
    {
        return _Arg;
    }

    internal static unsafe atv* PassThroughTreeValue(atv* _Val)
    {
        return _Val;
    }

    /// <summary>
    /// The allocator is not used; only the destination, viewed as ava, reaches armu.
    /// </summary>
    internal static unsafe void ReleaseTreeValueToAva(atx* _Alval, atv* _Pdest)
    {
        armu((ava*)_Pdest);
    }

    /// <summary>
    /// Exchanges the two pointers through a temporary, and the objects they point to are not
    /// touched. Passing the same address for both leaves it unchanged.
    /// </summary>
    internal static unsafe void SwapSamplePrintInfo(CmSamplePrintInfo** _Left, CmSamplePrintInfo** _Right)
    {
        CmSamplePrintInfo* _Tmp = *_Left;
        *_Left = *_Right;
        *_Right = _Tmp;
    }

    internal static unsafe void SwapWindowSetting(CmWindowSettingForSamplePrint** _Left, CmWindowSettingForSamplePrint** _Right)
    {
        CmWindowSettingForSamplePrint* _Tmp = *_Left;
        *_Left = *_Right;
        *_Right = _Tmp;
    }

    /// <summary>
    /// Returns the same address viewed as a callback-type key, so the key is read from the value's
    /// leading bytes.
    /// </summary>
    internal static unsafe tabEVRAVIKCallBackType* CastToCallbackType(atv* _Val)
    {
        return (tabEVRAVIKCallBackType*)_Val;
    }

    /// <summary>
    /// Same three-step exchange as the other swap helpers, applied to the zy pointers named by the
    /// two arguments.
    /// </summary>
    internal static unsafe void SwapZyPointers(zy** _Left, zy** _Right)
    {
        zy* _Tmp = *_Left;
        *_Left = *_Right;
        *_Right = _Tmp;
    }

    internal static unsafe aub* ConstructTreeNodeList(aub* self, atx* allocator)
    {
        return self;
    }

    internal static unsafe void ReleaseTreeValuePtr(atx* self, atv* _Ptr)
    {
        armu((ava*)_Ptr);
    }

    /// <summary>
    /// Resets through arlj rather than arib, which ResetTreeIterator uses.
    /// </summary>
    internal static unsafe atp* ResetTreeIteratorFromAtw(atp* self)
    {
        arlj((atw*)self);
        return self;
    }

    /// <summary>
    /// Returns a fixed constant without reading self, so the limit is the same for every instance.
    /// MaxSizeAllocator returns the same value.
    /// </summary>
    internal static unsafe ulong MaxSizeListNodeBase(ListNodeBaseStd* self)
    {
        return 461168601842738790;
    }

    internal static unsafe asr* ResetTreeBaseFromAtw(asr* self)
    {
        arlj((atw*)self);
        return self;
    }

    internal static unsafe ulong MaxSizeAllocator(atx* self)
    {
        return 461168601842738790;
    }

    internal static unsafe SharedUiState* PassThroughSharedUiState(SharedUiState* _Arg)
    {
        return _Arg;
    }

    internal static unsafe atj* PassThroughAtj(atj* _Arg)
    {
        return _Arg;
    }

    internal static unsafe atn* PassThroughListValue(atn* _Arg)
    {
        return _Arg;
    }

    internal static unsafe CmSamplePrintInfo** PassThroughSamplePrintInfoPtr(CmSamplePrintInfo** _Arg)
    {
        return _Arg;
    }

    internal static unsafe CmWindowSettingForSamplePrint** PassThroughWindowSettingPtr(CmWindowSettingForSamplePrint** _Arg)
    {
        return _Arg;
    }

    internal static unsafe zy** PassThroughZyPtr(zy** _Arg)
    {
        return _Arg;
    }

    internal static unsafe atv* PassThroughTreeValueB(atv* _Arg)
    {
        return _Arg;
    }

    /// <summary>
    /// Same armu release as ReleaseTreeValuePtr, but without an allocator parameter.
    /// </summary>
    internal static unsafe void ReleaseTreeValuePtrB(atv* _Ptr)
    {
        armu((ava*)_Ptr);
    }

    internal static unsafe atp* PassThroughTreeIterator(atp* _Arg)
    {
        return _Arg;
    }

    /// <summary>
    /// armu runs unconditionally. Only when bit 0 of flags is set is the value freed with delete,
    /// and the returned address is the same in both cases.
    /// </summary>
    internal static unsafe void* DisposeTreeValueFlagged(atv* self, uint flags)
    {
        armu((ava*)self);
        if ((flags & 1u) != 0u) delete((void*)self);
        return (void*)self;
    }

    internal static unsafe void ReleaseTreeValue(atv* self)
    {
        armu((ava*)self);
    }

    /// <summary>
    /// The new pointer and its control block are both passed on to arko, with the holder viewed as
    /// LongBlock43.
    /// </summary>
    internal static unsafe void ResetSharedSamplePrintInfo(SharedSamplePrintInfo* self, CmSamplePrintInfo* _Px, _Ref_count_base* _Rx)
    {
        arko((LongBlock43*)self, _Px, _Rx);
    }

    /// <summary>
    /// Forwards to aror. ResetWindowSettingNull uses the same routine with both inputs null.
    /// </summary>
    internal static unsafe void ResetSharedWindowSetting(NativeBlock38* self, CmWindowSettingForSamplePrint* _Px, _Ref_count_base* _Rx)
    {
        aror((LongBlock55*)self, _Px, _Rx);
    }

    /// <summary>
    /// Forwards the UI state pointer and control block to arou. ResetUiStateNull uses the same
    /// routine with null inputs.
    /// </summary>
    internal static unsafe void ResetSharedUiState(SharedUiState* self, ARUISamplePrintUIState* _Px, _Ref_count_base* _Rx)
    {
        arou((SharedUiStateBase*)self, _Px, _Rx);
    }

    internal static unsafe SharedUiState* PassThroughSharedUiStateB(SharedUiState* _Arg)
    {
        return _Arg;
    }

    /// <summary>
    /// The description manager and control block reach arkq through the base view of the holder.
    /// </summary>
    internal static unsafe void ResetSharedDescriptionManager(SharedDescriptionManager* self, ARSamplePrintDescriptionManager* _Px, _Ref_count_base* _Rx)
    {
        arkq((SharedDescriptionManagerBase*)self, _Px, _Rx);
    }

    /// <summary>
    /// Forwards to apmm with the holder viewed as SharedSamplePrintPostDataBase.
    /// </summary>
    internal static unsafe void ResetSharedPostData(SharedSamplePrintPostData* self, ARSamplePrintToMainPostData* _Px, _Ref_count_base* _Rx)
    {
        apmm((SharedSamplePrintPostDataBase*)self, _Px, _Rx);
    }

    internal static unsafe atp* PassThroughTreeIteratorB(atp* _Arg)
    {
        return _Arg;
    }

    /// <summary>
    /// Calls the same aror routine as ResetSharedWindowSetting, with both pointer and control block
    /// null.
    /// </summary>
    internal static unsafe void ResetWindowSettingNull(LongBlock55* self)
    {
        aror(self, null, null);
    }

    /// <summary>
    /// apjd receives null for both the pointer and the control block.
    /// </summary>
    internal static unsafe void ResetCallbackStateNull(SharedCallbackState* self)
    {
        apjd(self, null, null);
    }

    internal static unsafe void ResetUiStateNull(SharedUiStateBase* self)
    {
        arou(self, null, null);
    }

    /// <summary>
    /// The forward-list pass, assign and bind helpers all return self. The assign variants ignore
    /// other, and the bind variants ignore facet.
    /// </summary>
    internal static unsafe ave* PassThroughForwardListA(ave* self)
    {
        return self;
    }

    internal static unsafe ave* AssignForwardListA(ave* self, ave* other)
    {
        return self;
    }

    internal static unsafe avf* PassThroughForwardListB(avf* self)
    {
        return self;
    }

    internal static unsafe avf* AssignForwardListB(avf* self, avf* other)
    {
        return self;
    }

    internal static unsafe avg* PassThroughForwardListC(avg* self)
    {
        return self;
    }

    internal static unsafe avg* AssignForwardListC(avg* self, avg* other)
    {
        return self;
    }

    /// <summary>
    /// The facet is not stored, so binding leaves the list unchanged.
    /// </summary>
    internal static unsafe ave* BindForwardListA(ave* self, ahz* facet)
    {
        return self;
    }

    internal static unsafe avf* BindForwardListB(avf* self, aih* facet)
    {
        return self;
    }

    internal static unsafe avg* BindForwardListC(avg* self, LocaleFacet* facet)
    {
        return self;
    }

    internal static unsafe atj* PassThroughAtjB(atj* _Arg)
    {
        return _Arg;
    }

    internal static unsafe atj* AssignSharedAtjB(atj* self, atj* _Right)
    {
        arqx((atu*)self, (atu*)_Right);
        return self;
    }

    /// <summary>
    /// Only _Val is returned. The callback type, bool and trailing NilArg pointers are never read.
    /// </summary>
    internal static unsafe ARUISamplePrintWindowManager** BuildWindowManagerArgsCallback(ARUISamplePrintWindowManager** _Val, tabEVRAVIKCallBackType* _Bx0,
        bool* _Bx1, NilArg* _Bx2, NilArg* _Bx3, NilArg* _Bx4, NilArg* _Bx5, NilArg* _Bx6, NilArg* _Bx7,
        NilArg* _Bx8, NilArg* _Bx9)
    {
        return _Val;
    }

    /// <summary>
    /// As with the callback variant, only _Val is returned and every other argument is ignored.
    /// </summary>
    internal static unsafe ARUISamplePrintWindowManager** BuildWindowManagerArgsUint(ARUISamplePrintWindowManager** _Val, ArgListBase* _Bx0, uint* _Bx1, NilArg* _Bx2,
        NilArg* _Bx3, NilArg* _Bx4, NilArg* _Bx5, NilArg* _Bx6, NilArg* _Bx7, NilArg* _Bx8, NilArg* _Bx9)
    {
        return _Val;
    }

    /// <summary>
    /// Copies an ArgBundle by value out of the first bytes of self. It then calls arrn with _Ax0 as
    /// both the first argument, as void*, and the third argument, followed by the list and uint
    /// pointers.
    /// </summary>
    internal static unsafe void ForwardArgsBundle(SharedArgsHolder* self, ARUISamplePrintWindowManager** _Ax0, ArgListBase* _Ax1, uint* _Ax2)
    {
        ArgBundle _Pm = *(ArgBundle*)self;
        arrn((void*)_Ax0, _Pm, _Ax0, _Ax1, _Ax2);
    }

    /// <summary>
    /// The error pointer and NilArg slots are ignored; _Val comes back unchanged.
    /// </summary>
    internal static unsafe ARUISamplePrintWindowManager** BuildWindowManagerArgsError(ARUISamplePrintWindowManager** _Val, tagEVRAVIKError* _Bx0, NilArg* _Bx1,
        NilArg* _Bx2, NilArg* _Bx3, NilArg* _Bx4, NilArg* _Bx5, NilArg* _Bx6, NilArg* _Bx7, NilArg* _Bx8, NilArg* _Bx9)
    {
        return _Val;
    }

    /// <summary>
    /// The three cast helpers return the same address retyped, with no copy or check.
    /// </summary>
    internal static unsafe ArgView* CastArgHolderAToView(ArgHolderA* self)
    {
        return (ArgView*)self;
    }

    internal static unsafe ArgSlot* CastArgHolderBToSlot(ArgHolderB* self)
    {
        return (ArgSlot*)self;
    }

    internal static unsafe ArgCursor* CastArgHolderCToCursor(ArgHolderC* self)
    {
        return (ArgCursor*)self;
    }

    /// <summary>
    /// Makes the same arrn call as ForwardArgsBundle, but takes the bundle directly instead of
    /// copying it out of a holder.
    /// </summary>
    internal static unsafe void ForwardDispatchArgs(ArgBundle _Pm, ARUISamplePrintWindowManager** _Fx0, ArgListBase* _Fx1, uint* _Fx2)
    {
        arrn((void*)_Fx0, _Pm, _Fx0, _Fx1, _Fx2);
    }

    internal static unsafe ARUISamplePrintWindowManager** PassThroughWindowManagerPtr(ARUISamplePrintWindowManager** _Val)
    {
        return _Val;
    }

    internal static unsafe ARUISamplePrintWindowManager** PassThroughWindowManagerPtrB(ARUISamplePrintWindowManager** _Val)
    {
        return _Val;
    }

    internal static unsafe ARUISamplePrintWindowManager** PassThroughWindowManagerPtrC(ARUISamplePrintWindowManager** _Val)
    {
        return _Val;
    }

    /// <summary>
    /// The other manager is not read; self is returned with nothing assigned.
    /// </summary>
    internal static unsafe IARUITextSettingsWindowManager* AssignTextSettingsWindowManager(IARUITextSettingsWindowManager* self,
        IARUITextSettingsWindowManager* other)
    {
        return self;
    }

    /// <summary>
    /// arvt cleans up first, then bit 0 of flags decides whether delete frees the handle. Flags 1
    /// frees it; flags 0 does not.
    /// </summary>
    internal static unsafe void* DisposeTextSettingsHandleFlagged(TextSettingsWindowHandle* self, uint flags)
    {
        arvt(self);
        if ((flags & 1u) != 0u) delete((void*)self);
        return (void*)self;
    }

    /// <summary>
    /// Same flagged pattern, with artj as the cleanup step for the text-settings manager.
    /// </summary>
    internal static unsafe void* DisposeTextSettingsManagerFlagged(ARUITextSettingsWindowManager* self, uint flags)
    {
        artj(self);
        if ((flags & 1u) != 0u) delete((void*)self);
        return (void*)self;
    }

    /// <summary>
    /// Views the handle as TextSettingsBase and passes it to arwp.
    /// </summary>
    internal static unsafe void DisposeTextSettingsHandle(TextSettingsHandle* self)
    {
        arwp((TextSettingsBase*)self);
    }

    /// <summary>
    /// All three text-settings handlers have empty bodies, including activation, unlike the
    /// sample-print manager's activation, which calls arfa.
    /// </summary>
    internal static unsafe void OnTextSettingsTypeChanged(ARUITextSettingsWindowManager* self, tagEVRAVIKWindowType inCurActiveWindowType)
    {
    }

    internal static unsafe void OnTextSettingsReset(ARUITextSettingsWindowManager* self)
    {
    }

    internal static unsafe void OnTextSettingsActivated(ARUITextSettingsWindowManager* self)
    {
    }

    /// <summary>
    /// Disposes through arxf with the holder viewed as LongBlock45.
    /// </summary>
    internal static unsafe void DisposeSharedTextSettingsHk(SharedTextSettingsHk* self)
    {
        arxf((LongBlock45*)self);
    }

    /// <summary>
    /// HkA and HkB both return the CmTextSettings pointer stored in the holder's first field.
    /// </summary>
    internal static unsafe CmTextSettings* GetCmTextSettingsFromHkA(SharedTextSettingsHk* self)
    {
        return *(CmTextSettings**)self;
    }

    internal static unsafe CmTextSettings* GetCmTextSettingsFromHkB(SharedTextSettingsHk* self)
    {
        return *(CmTextSettings**)self;
    }

    /// <summary>
    /// Copies the container's first pointer-sized field into result, so the iterator starts at
    /// whatever element that field addresses.
    /// </summary>
    internal static unsafe ContainerIterA* CopyContainerIter(ContainerBase* self, ContainerIterA* result)
    {
        *(SharedTextValueHm**)result = *(SharedTextValueHm**)self;
        return result;
    }

    /// <summary>
    /// Setting the element pointer to null leaves the iterator pointing at nothing.
    /// </summary>
    internal static unsafe ContainerIterA* ResetContainerIterA(ContainerIterA* self)
    {
        *(SharedTextValueHm**)self = null;
        return self;
    }

    internal static unsafe SharedTextValueHm* GetValueFromContainerIter(ContainerIterA* self)
    {
        return *(SharedTextValueHm**)self;
    }

    /// <summary>
    /// Moves the element pointer forward by 16 bytes, one element. A pointer p becomes p + 16, and
    /// two calls give p + 32.
    /// </summary>
    internal static unsafe ContainerIterA* AdvanceContainerIter(ContainerIterA* self)
    {
        *(byte**)self += 16;
        return self;
    }

    /// <summary>
    /// True only when the two iterators hold different element pointers. IsEqualContainerIterC
    /// returns the opposite result.
    /// </summary>
    [return: MarshalAs(UnmanagedType.U1)]
    internal static unsafe bool IsEqualContainerIterB(NativeBlock8Bytes39* self, NativeBlock8Bytes39* _Right)
    {
        return (byte)((*(SharedTextValueHm**)self == *(SharedTextValueHm**)_Right) ? 1 : 0) == 0;
    }

    /// <summary>
    /// Returns the container pointer held in the first field of the shared holder.
    /// </summary>
    internal static unsafe CmTextSettingsContainer* GetTextContainerFromHa(SharedTextContainerHa* self)
    {
        return *(CmTextSettingsContainer**)self;
    }

    internal static unsafe void ResetTextSettingsHandle(TextSettingsWindowHandle* self)
    {
    }

    /// <summary>
    /// Copy assignment forwards to arxt and move assignment to arxu. Both view the handles as
    /// TextSettingsBase.
    /// </summary>
    internal static unsafe TextSettingsHandle* AssignTextSettingsHandle(TextSettingsHandle* self, TextSettingsHandle* _Right)
    {
        arxt((TextSettingsBase*)self, (TextSettingsBase*)_Right);
        return self;
    }

    internal static unsafe TextSettingsHandle* MoveAssignTextSettingsHandle(TextSettingsHandle* self, TextSettingsHandle* _Right)
    {
        arxu((TextSettingsBase*)self, (TextSettingsBase*)_Right);
        return self;
    }

    /// <summary>
    /// Reads the post data pointer kept at offset 0 of the holder.
    /// </summary>
    internal static unsafe ARMainToTextPostData* GetMainToTextPostData(SharedTextPostData* self)
    {
        return *(ARMainToTextPostData**)self;
    }

    /// <summary>
    /// The A and B disposers forward to aryb and arye respectively, each through its own view of
    /// the block.
    /// </summary>
    internal static unsafe void DisposeSharedTextSettingsA(NativeBlock78* self)
    {
        aryb((OpaqueBlock16Item34*)self);
    }

    internal static unsafe void DisposeSharedTextSettingsB(NativeBlock79* self)
    {
        arye((OpaqueBlock16Item35*)self);
    }

    /// <summary>
    /// The node list pointer is the block's first field.
    /// </summary>
    internal static unsafe TextNodeList* GetTextNodeListFromAwh(NativeBlock79* self)
    {
        return *(TextNodeList**)self;
    }

    /// <summary>
    /// Disposes through aryl with the block viewed as OpaqueBlock16Item03.
    /// </summary>
    internal static unsafe void DisposeSharedTextValue(NativeBlock63* self)
    {
        aryl((OpaqueBlock16Item03*)self);
    }

    /// <summary>
    /// Passes the value to arxb after viewing it as TextValueAwp.
    /// </summary>
    internal static unsafe void DisposeTextValueAwm(TextValueAwm* self)
    {
        arxb((TextValueAwp*)self);
    }

    internal static unsafe CmTextSettings* GetCmTextSettingsFromIy(LongBlock45* self)
    {
        return *(CmTextSettings**)self;
    }

    /// <summary>
    /// First and last are ignored, so no element in the range is touched.
    /// </summary>
    internal static unsafe void NoOpContainerRange(ContainerBase* self, SharedTextValueHm* first, SharedTextValueHm* last)
    {
    }

    internal static unsafe void NoOpContainerJe(ContainerJe* self)
    {
    }

    internal static unsafe SharedAllocBase* PassThroughSharedAllocBase(SharedAllocBase* self)
    {
        return self;
    }

    /// <summary>
    /// Stores only the element pointer; the vector argument is ignored.
    /// </summary>
    internal static unsafe ContainerIterA* InitContainerIterFromHm(ContainerIterA* self, SharedTextValueHm* _Parg, _Container_base0* _Pvector)
    {
        *(SharedTextValueHm**)self = _Parg;
        return self;
    }

    /// <summary>
    /// Moves by _Off times 16 bytes. An offset of 3 advances 48 bytes, and an offset of -1 steps
    /// back one element.
    /// </summary>
    internal static unsafe ContainerIterA* AdvanceContainerIterBy(ContainerIterA* self, long _Off)
    {
        *(byte**)self += _Off * 16;
        return self;
    }

    internal static unsafe NativeBlock8Bytes39* ResetContainerIterB(NativeBlock8Bytes39* self)
    {
        *(SharedTextValueHm**)self = null;
        return self;
    }

    /// <summary>
    /// Returns the element pointer held in the iterator's first field.
    /// </summary>
    internal static unsafe SharedTextValueHm* GetValueFromContainerIterB(NativeBlock8Bytes39* self)
    {
        return *(SharedTextValueHm**)self;
    }

    internal static unsafe NativeBlock8Bytes39* AdvanceContainerIterB(NativeBlock8Bytes39* self)
    {
        *(byte**)self += 16;
        return self;
    }

    /// <summary>
    /// True only when both iterators hold the same element pointer.
    /// </summary>
    [return: MarshalAs(UnmanagedType.U1)]
    internal static unsafe bool IsEqualContainerIterC(NativeBlock8Bytes39* self, NativeBlock8Bytes39* _Right)
    {
        return (byte)((*(SharedTextValueHm**)self == *(SharedTextValueHm**)_Right) ? 1 : 0) != 0;
    }

    internal static unsafe TextNodeList* GetTextNodeListFromAwt(OpaqueBlock16Item35* self)
    {
        return *(TextNodeList**)self;
    }

    /// <summary>
    /// The node list and range arguments are unused; nothing happens.
    /// </summary>
    internal static unsafe void NoOpTextNodeList(TextNodeList* self, NativeBlock63* first, NativeBlock63* last)
    {
    }

    internal static unsafe void NoOpTextValueAwu(TextValueAwu* self)
    {
    }

    internal static unsafe TextNodeAlloc* PassThroughTextNodeAlloc(TextNodeAlloc* self)
    {
        return self;
    }

    internal static unsafe TextNodeAlloc* AssignTextNodeAlloc(TextNodeAlloc* self, TextNodeAlloc* other)
    {
        return self;
    }

    /// <summary>
    /// Assignment goes through asai on the base views of both iterators, and self is returned.
    /// </summary>
    internal static unsafe SharedTextSettingsIter* AssignSharedTextSettingsIter(SharedTextSettingsIter* self, SharedTextSettingsIter* _Right)
    {
        asai((SharedTextSettingsIterBase*)self, (SharedTextSettingsIterBase*)_Right);
        return self;
    }

    /// <summary>
    /// Reads the stored node pointer and returns the address 24 bytes past it. A node at p yields p
    /// + 24.
    /// </summary>
    internal static unsafe TextValueRef* GetTextValueEndA(TextIterator* self)
    {
        return (TextValueRef*)(*(byte**)self + 24);
    }

    /// <summary>
    /// Both this and ResetTextTreeBaseViaAwy clear through asap. ResetTextTreeBase instead nulls
    /// the field directly.
    /// </summary>
    internal static unsafe TextIterator* ResetTextIterator(TextIterator* self)
    {
        asap((TextTreeNodeBase*)self);
        return self;
    }

    internal static unsafe TextTreeBase* ResetTextTreeBase(TextTreeBase* self)
    {
        *(void**)self = null;
        return self;
    }

    internal static unsafe TextTreeBase* ResetTextTreeBaseViaAwy(TextTreeBase* self)
    {
        asap((TextTreeNodeBase*)self);
        return self;
    }

    /// <summary>
    /// Returns true when the two stored storage nodes differ. IsEqualTextTreeNode gives the
    /// inverse.
    /// </summary>
    [return: MarshalAs(UnmanagedType.U1)]
    internal static unsafe bool IsEqualTextTreeBase(TextTreeBase* self, TextTreeBase* _Right)
    {
        return (byte)((*(TextStorage._Node**)self == *(TextStorage._Node**)_Right) ? 1 : 0) == 0;
    }

    internal static unsafe TextValueRef* GetTextValueEndB(TextTreeNodeBase* self)
    {
        return (TextValueRef*)(*(byte**)self + 24);
    }

    /// <summary>
    /// Fixed constant that does not read self. The same value is returned by MaxSizeTextNodeList,
    /// MaxSizeSharedAllocBase and MaxSizeTextNodeAlloc.
    /// </summary>
    internal static unsafe ulong MaxSizeContainerBase(ContainerBase* self)
    {
        return 1152921504606846975;
    }

    internal static unsafe NativeBlock8Bytes39* InitContainerIterBFromHm(NativeBlock8Bytes39* self, SharedTextValueHm* _Parg, _Container_base0* _Pvector)
    {
        *(SharedTextValueHm**)self = _Parg;
        return self;
    }

    /// <summary>
    /// Same 16-byte stride as AdvanceContainerIterBy: an offset of 2 moves 32 bytes.
    /// </summary>
    internal static unsafe NativeBlock8Bytes39* AdvanceContainerIterByB(NativeBlock8Bytes39* self, long _Off)
    {
        *(byte**)self += _Off * 16;
        return self;
    }

    /// <summary>
    /// Neither iterator is read or changed.
    /// </summary>
    internal static unsafe void NoOpContainerIterPair(NativeBlock8Bytes39* self, NativeBlock8Bytes39* other)
    {
    }

    internal static unsafe ny* PassThroughSizeTypeAwj(TextSettingsBase* self, ny* value)
    {
        return value;
    }

    /// <summary>
    /// asaw looks up the key on the settings base. The node it returns is written into result's
    /// first field.
    /// </summary>
    internal static unsafe TextIterator* BuildTextIterator(TextSettingsBase* self, TextIterator* result, tabEVRAVIKCallBackType* _Keyval)
    {
        *(TextStorage._Node**)result = asaw(self, _Keyval);
        return result;
    }

    /// <summary>
    /// Reinterprets the node as an array of node pointers so element 0 is its first field.
    /// </summary>
    internal static unsafe TextStorage._Node** GetTextStorageNodeArray(TextStorage._Node* _Pnode)
    {
        return (TextStorage._Node**)_Pnode;
    }

    internal static unsafe TextAllocBase* PassThroughTextAllocBase(TextAllocBase* self)
    {
        return self;
    }

    internal static unsafe TextAllocBase* AssignTextAllocBase(TextAllocBase* self, TextAllocBase* other)
    {
        return self;
    }

    /// <summary>
    /// The count is not used; one delete releases the node.
    /// </summary>
    internal static unsafe void DeallocateTextStorageNode(TextAllocatorRef* self, TextStorage._Node* _Ptr, ulong count)
    {
        delete((void*)_Ptr);
    }

    internal static unsafe ulong MaxSizeTextNodeList(TextNodeList* self)
    {
        return 1152921504606846975;
    }

    /// <summary>
    /// Only the node pointer is stored; the list argument is ignored.
    /// </summary>
    internal static unsafe TextIterator* InitTextIteratorFromNode(TextIterator* self, TextStorage._Node* _Pnode, NativeBlock32Bytes11* _Plist)
    {
        *(TextStorage._Node**)self = _Pnode;
        return self;
    }

    internal static unsafe TextValueRef* GetTextValueEndC(TextIterator* self)
    {
        return (TextValueRef*)(*(byte**)self + 24);
    }

    internal static unsafe TextTreeBase* InitTextTreeBaseFromNode(TextTreeBase* self, TextStorage._Node* _Pnode, NativeBlock32Bytes11* _Plist)
    {
        *(TextStorage._Node**)self = _Pnode;
        return self;
    }

    [return: MarshalAs(UnmanagedType.U1)]
    internal static unsafe bool IsEqualTextTreeNode(TextTreeBase* self, TextTreeBase* _Right)
    {
        // True only when both bases refer to the same storage node.
        return (byte)((*(TextStorage._Node**)self == *(TextStorage._Node**)_Right) ? 1 : 0) != 0;
    }

    /// <summary>
    /// Writes null into the first field and returns self.
    /// </summary>
    internal static unsafe TextTreeNodeBase* ResetTextTreeNodeBase(TextTreeNodeBase* self)
    {
        *(void**)self = null;
        return self;
    }

    internal static unsafe TextValueRef* GetTextValueEndD(TextTreeNodeBase* self)
    {
        return (TextValueRef*)(*(byte**)self + 24);
    }

    /// <summary>
    /// Returns the storage node pointer held at offset 0.
    /// </summary>
    internal static unsafe TextStorage._Node* GetTextStorageNodeFromAwy(TextTreeNodeBase* self)
    {
        return *(TextStorage._Node**)self;
    }

    /// <summary>
    /// Self and count are both ignored; the block is freed with a single delete.
    /// </summary>
    internal static unsafe void DeallocateSharedHm(SharedAllocBase* self, SharedTextValueHm* _Ptr, ulong count)
    {
        delete((void*)_Ptr);
    }

    internal static unsafe ulong MaxSizeSharedAllocBase(SharedAllocBase* self)
    {
        return 1152921504606846975;
    }

    /// <summary>
    /// The argument and allocator are unused, and the storage is returned untouched.
    /// </summary>
    internal static unsafe TextStorage* BuildTextStorage(TextStorage* self, ny* _Parg, TextAllocBase* _Al)
    {
        return self;
    }

    /// <summary>
    /// Frees the text value block with delete, regardless of count.
    /// </summary>
    internal static unsafe void DeallocateTextValue(TextNodeAlloc* self, NativeBlock63* _Ptr, ulong count)
    {
        delete((void*)_Ptr);
    }

    internal static unsafe ulong MaxSizeTextNodeAlloc(TextNodeAlloc* self)
    {
        return 1152921504606846975;
    }

    internal static unsafe TextValueRef* GetTextValueEndE(TextTreeBase* self)
    {
        return (TextValueRef*)(*(byte**)self + 24);
    }

    /// <summary>
    /// Records the node pointer only; the list pointer is not kept.
    /// </summary>
    internal static unsafe TextTreeNodeBase* InitTextTreeNodeFromNode(TextTreeNodeBase* self, TextStorage._Node* _Pnode, NativeBlock32Bytes11* _Plist)
    {
        *(TextStorage._Node**)self = _Pnode;
        return self;
    }

    /// <summary>
    /// The by-value argument is dropped and self returned unchanged.
    /// </summary>
    internal static unsafe TextInsertRef* InitTextInsertRef(TextInsertRef* self, ny _Parg)
    {
        return self;
    }

    /// <summary>
    /// The insertion position is passed to asek by value along with the value pointer. asek is
    /// given result to fill, and result is returned.
    /// </summary>
    internal static unsafe ContainerIterA* EmplaceContainerIter(ContainerBase* self, ContainerIterA* result, NativeBlock8Bytes39 _Where, SharedTextValueHm* _Val)
    {
        asek(self, result, _Where, _Val);
        return result;
    }

    /// <summary>
    /// Both values go to asez with self viewed as TextEmplaceTarget. Self is then returned.
    /// </summary>
    internal static unsafe TextEmplaceRef* EmplaceTextEntry(TextEmplaceRef* self, CmString* _Val1, SharedTextValueHm* _Val2)
    {
        asez((TextEmplaceTarget*)self, _Val1, _Val2);
        return self;
    }

    internal static unsafe SharedTextSettingsHk* PassThroughSharedTextSettingsHk(SharedTextSettingsHk* _Arg)
    {
        return _Arg;
    }

    internal static unsafe SharedTextSettingsHk* PassThroughSharedTextSettingsHkB(SharedTextSettingsHk* _Arg)
    {
        return _Arg;
    }

    internal static unsafe SharedGu* PassThroughSharedGu(SharedGu* _Arg)
    {
        return _Arg;
    }

    internal static unsafe SharedGu* PassThroughSharedGuB(SharedGu* _Arg)
    {
        return _Arg;
    }

    internal static unsafe SharedGv* PassThroughSharedGv(SharedGv* _Arg)
    {
        return _Arg;
    }

    internal static unsafe SharedGv* PassThroughSharedGvB(SharedGv* _Arg)
    {
        return _Arg;
    }

    internal static unsafe SharedGw* PassThroughSharedGw(SharedGw* _Arg)
    {
        return _Arg;
    }

    internal static unsafe SharedGw* PassThroughSharedGwB(SharedGw* _Arg)
    {
        return _Arg;
    }

    internal static unsafe SharedGx* PassThroughSharedGx(SharedGx* _Arg)
    {
        return _Arg;
    }

    internal static unsafe SharedGx* PassThroughSharedGxB(SharedGx* _Arg)
    {
        return _Arg;
    }

    internal static unsafe SharedGy* PassThroughSharedGy(SharedGy* _Arg)
    {
        return _Arg;
    }

    internal static unsafe SharedGy* PassThroughSharedGyB(SharedGy* _Arg)
    {
        return _Arg;
    }

    internal static unsafe SharedTextValueHm* PassThroughSharedHm(SharedTextValueHm* _Val)
    {
        return _Val;
    }

    /// <summary>
    /// This variant passes the allocator to asfc. ReleaseSharedHmRangeB instead calls asfu without
    /// it.
    /// </summary>
    internal static unsafe void ReleaseSharedHmRange(SharedAllocBase* _Alval, SharedTextValueHm* _Pdest, SharedTextValueHm* _Src)
    {
        asfc(_Alval, _Pdest, _Src);
    }

    internal static unsafe void ReleaseSharedHmRangeB(SharedAllocBase* _Alval, SharedTextValueHm* _Pdest, SharedTextValueHm* _Src)
    {
        asfu(_Pdest, _Src);
    }

    internal static unsafe SharedGz* PassThroughSharedGz(SharedGz* _Arg)
    {
        return _Arg;
    }

    internal static unsafe SharedGz* PassThroughSharedGzB(SharedGz* _Arg)
    {
        return _Arg;
    }

    internal static unsafe SharedTextContainerHa* PassThroughSharedHa(SharedTextContainerHa* _Arg)
    {
        return _Arg;
    }

    /// <summary>
    /// asfi runs first, with self viewed as NativeBlock32Bytes11. Its result and false then go to
    /// asdw, which gets result to fill, mirroring BuildTreeInsertResult.
    /// </summary>
    internal static unsafe axh* BuildTextSettingsIter(TextSettingsBase* self, axh* result, TextValueAwm* _Val)
    {
        asdw(self, result, asfi((NativeBlock32Bytes11*)self, _Val), false);
        return result;
    }

    internal static unsafe PairRef* PassThroughSharedZk(PairRef* _Arg)
    {
        return _Arg;
    }

    internal static unsafe SharedAq* PassThroughSharedAq(SharedAq* _Arg)
    {
        return _Arg;
    }

    internal static unsafe SharedAq* PassThroughSharedAqB(SharedAq* _Arg)
    {
        return _Arg;
    }

    internal static unsafe NativeBlock79* PassThroughSharedTextSettingsB(NativeBlock79* _Arg)
    {
        return _Arg;
    }

    internal static unsafe NativeBlock63* PassThroughSharedTextValue(NativeBlock63* _Val)
    {
        return _Val;
    }

    /// <summary>
    /// Passes the allocator to asfk. The B variant below calls asfx with only the two range
    /// pointers.
    /// </summary>
    internal static unsafe void ReleaseTextValueRange(TextNodeAlloc* _Alval, NativeBlock63* _Pdest, NativeBlock63* _Src)
    {
        asfk(_Alval, _Pdest, _Src);
    }

    internal static unsafe void ReleaseTextValueRangeB(TextNodeAlloc* _Alval, NativeBlock63* _Pdest, NativeBlock63* _Src)
    {
        asfx(_Pdest, _Src);
    }

    internal static unsafe LongBlock45* PassThroughSharedTextSettingsIy(LongBlock45* _Arg)
    {
        return _Arg;
    }

    internal static unsafe OpaqueBlock16Item37* PassThroughSharedJd(OpaqueBlock16Item37* _Arg)
    {
        return _Arg;
    }

    /// <summary>
    /// A default _Nonscalar_ptr_iterator_tag is built on every call with nothing set in it, and
    /// handed to asdd after the range bounds and allocator.
    /// </summary>
    internal static unsafe void FillSharedHmRange(SharedTextValueHm* _First, SharedTextValueHm* _Last, SharedAllocBase* _Al)
    {
        _Nonscalar_ptr_iterator_tag _Tag = default(_Nonscalar_ptr_iterator_tag);
        asdd(_First, _Last, _Al, _Tag);
    }

    /// <summary>
    /// Returns the value reference unchanged, like the other pass-through helpers.
    /// </summary>
    internal static unsafe TextValueRef* PassThroughTextValueRef(TextValueRef* _Val)
    {
        return _Val;
    }
}
