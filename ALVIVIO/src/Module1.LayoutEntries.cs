/*
 * Low-level helpers over the native linked lists, trees and reference-counted pointers that hold
 * image info, EXIF data, color-processing modules and page layout entries. Most of them read or
 * write the first eight bytes of a native object, where iterators, positions and shared pointers
 * keep the address of a node or object. Resetting, initializing and comparing these handles all
 * act on that one word. Shared pointers are set up by Init…Ref helpers that pass the object and
 * its control block to a reset routine, and are released by Decrement… routines on the same
 * address viewed as its base type. Layout IDs put the template type in the upper 16 bits and an
 * index in the lower 16, and layout maps order their keys as signed integers.
 */
using std;
using std.tr1;
using System.Runtime.CompilerServices;
using System.Runtime.InteropServices;

internal partial class Module1
{
	/// <summary>
	/// Sets the stored node address to zero, so the iterator refers to no node. The same pointer is
	/// returned so the call can be chained. Any two reset iterators compare equal, because both
	/// hold zero.
	/// </summary>
	internal unsafe static ListNodeIterator* ResetIterator(ListNodeIterator* self)
	{
		*(long*)self = 0L;
		return self;
	}

	/// <summary>
	/// Adds 16 to the node address held in the first eight bytes. For example, a stored node at
	/// 0x1000 yields 0x1010. Nothing checks for zero first, so on a reset iterator the result is
	/// address 16, not null.
	/// </summary>
	internal unsafe static ControlHandle* GetIteratorControl(ListNodeIterator* self)
	{
		return (ControlHandle*)(*(long*)self + 16L);
	}

	[return: MarshalAs(UnmanagedType.U1)]
	internal unsafe static bool AreEqualPositions(ListPosition* self, ListPosition* _Right)
	{
		return *(long*)self == *(long*)_Right;
	}

	[return: MarshalAs(UnmanagedType.U1)]
	internal unsafe static bool AreNotEqualPositions(ListPosition* self, ListPosition* _Right)
	{
		// Returns exactly the negation of AreEqualPositions, using the same eight-byte address
		// comparison.
		if (*(long*)self == *(long*)_Right)
		{
			return false;
		}
		return true;
	}

	internal unsafe static NodeContainer* GetRawPointer(LongBlock60* self)
	{
		// Reads the first eight bytes of self as a container pointer. No reference count changes.
		return *(NodeContainer**)self;
	}

	internal unsafe static void FreeListHead(FreeList* self)
	{
		// Frees the block whose address is stored at the start of self. That stored address is not
		// cleared, so self still holds it after the call.
		delete(*(void**)self);
	}

	internal unsafe static NodeStorage._Node** ToNodePointer(NodeStorage._Node* _Pnode)
	{
		// Only the pointer type changes. The node's own first field is then read as a node
		// pointer. No memory is touched here.
		return (NodeStorage._Node**)_Pnode;
	}

	internal unsafe static ElementAllocator* SelfAllocator(ElementAllocator* self)
	{
		return self;
	}

	/// <summary>
	/// This overload ignores the second allocator and returns self, just like the one-argument
	/// form.
	/// </summary>
	[SpecialName]
	internal unsafe static ElementAllocator* SelfAllocator(ElementAllocator* self, ElementAllocator* other)
	{
		return self;
	}

	internal unsafe static void DeallocateNode(NodeStorageAllocator* self, NodeStorage._Node* _Ptr, ulong count)
	{
		// count is ignored. The whole node block is released by a single delete, whatever count
		// is.
		delete((void*)_Ptr);
	}

	internal unsafe static NativeBlock8Bytes46* InitWithString(NativeBlock8Bytes46* self, CmString* _Parg, _Container_base0* _Pvector)
	{
		*(long*)self = (long)_Parg;
		return self;
	}

	/// <summary>
	/// The iterator keeps just the node address. _Plist is not stored, so the iterator does not
	/// record which list it belongs to.
	/// </summary>
	internal unsafe static ListNodeIterator* InitIteratorWithNode(ListNodeIterator* self, NodeStorage._Node* _Pnode, FreeList* _Plist)
	{
		*(long*)self = (long)_Pnode;
		return self;
	}

	internal unsafe static ListPosition* ResetPosition(ListPosition* self)
	{
		*(long*)self = 0L;
		return self;
	}

	internal unsafe static ControlHandle* GetPositionControl(ListPosition* self)
	{
		// Uses the same arithmetic as GetIteratorControl: the stored node address plus 16, with no
		// check for zero.
		return (ControlHandle*)(*(long*)self + 16L);
	}

	internal unsafe static NodeStorage._Node* GetNodeFromPointer(IndexIterator* self)
	{
		// Reads the node pointer from the first eight bytes of the index iterator.
		return *(NodeStorage._Node**)self;
	}

	internal unsafe static NodeStorage* WithAllocator(NodeStorage* self, ElementAllocator* _Al)
	{
		return self;
	}

	internal unsafe static ListPosition* InitPosition(ListPosition* self, NodeStorage._Node* _Pnode, FreeList* _Plist)
	{
		*(long*)self = (long)_Pnode;
		return self;
	}

	internal unsafe static IndexIterator* ResetIndex(IndexIterator* self)
	{
		*(long*)self = 0L;
		return self;
	}

	internal unsafe static ulong MaxNodeCount(NodeContainer* self)
	{
		// Returns a fixed bound. Nothing in self is read, so every container reports the same
		// value.
		return 1152921504606846975uL;
	}

	internal unsafe static IndexIterator* InitIndex(IndexIterator* self, NodeStorage._Node* _Pnode, FreeList* _Plist)
	{
		*(long*)self = (long)_Pnode;
		return self;
	}

	internal unsafe static ulong MaxAllocatorSize(ElementAllocator* self)
	{
		// Returns the same fixed bound as MaxNodeCount, whatever allocator is passed.
		return 1152921504606846975uL;
	}

	internal unsafe static NativeBlock41* ReturnZuPointer(NativeBlock41* _Arg)
	{
		return _Arg;
	}

	[return: MarshalAs(UnmanagedType.U1)]
	internal unsafe static bool AreHandlesEqual(ControlHandle* _S1, ControlHandle* _S2)
	{
		// Handles are equal when their first eight bytes match. Only the stored address is
		// compared.
		return *(long*)_S1 == *(long*)_S2;
	}

	internal unsafe static MapValueHolder* ReturnBnvPointer(MapValueHolder* _Val)
	{
		return _Val;
	}

	internal unsafe static void ConstructBnvElement(MapValueAllocator* _Alval, MapValueHolder* _Pdest, MapValueHolder* _Src)
	{
		// Passes the allocator on to ConstructMapValue, which builds the value at _Pdest from
		// _Src.
		ConstructMapValue(_Alval, _Pdest, _Src);
	}

	internal unsafe static void AssignBnvElement(MapValueAllocator* _Alval, MapValueHolder* _Pdest, MapValueHolder* _Src)
	{
		// The allocator is not passed on here. The value is written with CopyMapValue, the same
		// routine ConstructBnvAt uses.
		CopyMapValue(_Pdest, _Src);
	}

	internal unsafe static NativeBlock41* ReturnZuPointerCopy(NativeBlock41* _Arg)
	{
		return _Arg;
	}

	internal unsafe static LongBlock60* ReturnAcqPointer(LongBlock60* _Arg)
	{
		return _Arg;
	}

	internal unsafe static void SwapNodePointers(NodeContainer** _Left, NodeContainer** _Right)
	{
		// Swaps the two slots through a temporary in three steps. If both arguments are the same
		// slot, it is left unchanged.
		NodeContainer* _Temp = *_Left;
		*_Left = *_Right;
		*_Right = _Temp;
	}

	internal unsafe static ControlHandle* ReturnHsPointer(ControlHandle* _Val)
	{
		return _Val;
	}

	internal unsafe static void AssignHsElement(ElementAllocator* _Alval, ControlHandle* _Pdest, ControlHandle* _Src)
	{
		// Copies the handle with CopyHandle. ConstructHsElement below uses the same routine, so
		// assigning and constructing behave alike here.
		CopyHandle(_Pdest, _Src);
	}

	internal unsafe static NodeStorageAllocator* ReturnBxyAllocator(NodeStorageAllocator* self, ElementAllocator* other)
	{
		return self;
	}

	internal unsafe static void ConstructHsElement(ElementAllocator* self, ControlHandle* _Ptr, ControlHandle* _Val)
	{
		// Despite the construct name, this copies through CopyHandle and never touches the
		// allocator.
		CopyHandle(_Ptr, _Val);
	}

	internal unsafe static void ConstructBnvAt(MapValueAllocator* self, MapValueHolder* _Ptr, MapValueHolder* _Val)
	{
		CopyMapValue(_Ptr, _Val);
	}

	internal unsafe static void CopyNodeRange(NodeContainer* self, ListPosition _Where, NodeContainer* _Right, ListPosition _First, ListPosition _Last, ulong _Count)
	{
		// Hands every argument, including _Count, to SpliceNodes in the same order. The moving of
		// nodes between containers happens there.
		SpliceNodes(self, _Where, _Right, _First, _Last, _Count);
	}

	internal unsafe static void ClearContainer(NodeContainer* self)
	{
		// All teardown of the container is left to TidyContainer.
		TidyContainer(self);
	}

	internal unsafe static ControlHandle* ReturnHsArgument(ControlHandle* _Arg)
	{
		return _Arg;
	}

	internal unsafe static bidirectional_iterator_tag* ReturnBidirectionalTag(bidirectional_iterator_tag* self, ListNodeIterator* other)
	{
		return self;
	}

	internal unsafe static MapValueHolder* ReturnBnvArgument(MapValueHolder* _Arg)
	{
		return _Arg;
	}

	internal unsafe static NodeContainer** ReturnNodeSlot(NodeContainer** _Arg)
	{
		return _Arg;
	}

	internal unsafe static ControlHandle* ReturnHsArgumentCopy(ControlHandle* _Arg)
	{
		return _Arg;
	}

	[return: MarshalAs(UnmanagedType.U1)]
	internal unsafe static bool AlwaysTrue(ElementAllocator* self, ElementAllocator* other)
	{
		// Returns true for any pair of allocators. Neither argument is read.
		return true;
	}

	internal unsafe static void SwapNodeSlots(NodeStorage._Node** _Left, NodeStorage._Node** _Right)
	{
		// Swaps two node slots through a temporary. This is the same three-step exchange as
		// SwapNodePointers.
		NodeStorage._Node* _Temp = *_Left;
		*_Left = *_Right;
		*_Right = _Temp;
	}

	internal unsafe static void SwapUlongValues(ulong* _Left, ulong* _Right)
	{
		// Exchanges two 64-bit values in place. For example, 3 and 7 become 7 and 3.
		ulong _Temp = *_Left;
		*_Left = *_Right;
		*_Right = _Temp;
	}

	internal unsafe static void InitRefCountedZu(NativeBlock41* self, NodeContainer* _Px, std.tr1._Ref_count_base* _Rx)
	{
		// Views self as a LongBlock60 and passes the object and its control block to
		// ResetRefCount. The cast changes only the pointer type, not the address.
		ResetRefCount((LongBlock60*)self, _Px, _Rx);
	}

	internal unsafe static NodeStorage._Node** ReturnNodeSlotCopy(NodeStorage._Node** _Arg)
	{
		return _Arg;
	}

	internal unsafe static ulong* ReturnUlongPointer(ulong* _Arg)
	{
		return _Arg;
	}

	internal unsafe static void AssignHsValue(ElementAllocator* _Alval, ControlHandle* _Pdest, ControlHandle* _Src)
	{
		// Despite the assign name, this calls ConstructHandle and passes the allocator along.
		// AssignHsElement, by contrast, uses CopyHandle.
		ConstructHandle(_Alval, _Pdest, _Src);
	}

	internal unsafe static void DoNothingInit(BlockBuffer* self, ImageInfoPointer* first, ImageInfoPointer* last)
	{
	}

	internal unsafe static void ReleaseNothing(BlockReleaser* self)
	{
	}

	internal unsafe static BlockAllocator* ReturnAllocator(BlockAllocator* self)
	{
		return self;
	}

	[SpecialName]
	internal unsafe static BlockAllocator* ReturnAllocator(BlockAllocator* self, BlockAllocator* other)
	{
		return self;
	}

	internal unsafe static ulong MaxBgSize(BlockBuffer* self)
	{
		// Returns a fixed bound. The buffer itself is not examined.
		return 1152921504606846975uL;
	}

	internal unsafe static void DeallocateAg(BlockAllocator* self, ImageInfoPointer* _Ptr, ulong count)
	{
		// The element count is ignored. One delete releases the whole array of image-info
		// pointers.
		delete((void*)_Ptr);
	}

	internal unsafe static ulong MaxBycSize(BlockAllocator* self)
	{
		return 1152921504606846975uL;
	}

	internal unsafe static ExifDataPointer* ReturnAfPointer(ExifDataPointer* _Arg)
	{
		return _Arg;
	}

	internal unsafe static NativeBlock74* ReturnBfPointer(NativeBlock74* _Arg)
	{
		return _Arg;
	}

	internal unsafe static ImageInfoPointer* ReturnAgPointer(ImageInfoPointer* _Val)
	{
		return _Val;
	}

	internal unsafe static void ConstructAgPointer(BlockAllocator* _Alval, ImageInfoPointer* _Pdest, ImageInfoPointer* _Src)
	{
		// Builds the pointer at _Pdest through ConstructImageInfoPointer, with the allocator
		// passed on.
		ConstructImageInfoPointer(_Alval, _Pdest, _Src);
	}

	internal unsafe static void AssignAgPointer(BlockAllocator* _Alval, ImageInfoPointer* _Pdest, ImageInfoPointer* _Src)
	{
		// Overwrites _Pdest using CopyImageInfoPointer. Unlike ConstructAgPointer, no allocator is
		// involved.
		CopyImageInfoPointer(_Pdest, _Src);
	}

	internal unsafe static ExifDataPointer* ReturnAfArgument(ExifDataPointer* _Arg)
	{
		return _Arg;
	}

	internal unsafe static NativeBlock74* ReturnBfArgument(NativeBlock74* _Arg)
	{
		return _Arg;
	}

	internal unsafe static LongBlock04* ReturnCePointer(LongBlock04* _Arg)
	{
		return _Arg;
	}

	internal unsafe static void SwapExifDataPointers(CmExifData** _Left, CmExifData** _Right)
	{
		// Exchanges two EXIF data pointers through a temporary. The EXIF objects themselves are
		// not touched.
		CmExifData* _Temp = *_Left;
		*_Left = *_Right;
		*_Right = _Temp;
	}

	internal unsafe static OpaqueBlock16Item26* ReturnCkPointer(OpaqueBlock16Item26* _Arg)
	{
		return _Arg;
	}

	internal unsafe static void SwapBgPointers(BlockBuffer** _Left, BlockBuffer** _Right)
	{
		// Swaps buffer pointers through a temporary. Neither buffer is read.
		BlockBuffer* _Temp = *_Left;
		*_Left = *_Right;
		*_Right = _Temp;
	}

	internal unsafe static void DestroyAgRange(ImageInfoPointer* _First, ImageInfoPointer* _Last, BlockAllocator* _Al)
	{
		// The tag only steers overload resolution to the four-argument DestroyAgRange. Without it,
		// this call would resolve to itself and recurse.
		_Nonscalar_ptr_iterator_tag _Ftag = new _Nonscalar_ptr_iterator_tag();
		DestroyAgRange(_First, _Last, _Al, _Ftag);
	}

	internal unsafe static void SetAgValue(BlockAllocator* self, ImageInfoPointer* _Ptr, ImageInfoPointer* _Val)
	{
		// Writes the value with CopyImageInfoPointer. This is the same path AssignAgPointer uses.
		CopyImageInfoPointer(_Ptr, _Val);
	}

	internal unsafe static ImageInfoPointer* ReturnAgArgument(ImageInfoPointer* _Arg)
	{
		return _Arg;
	}

	internal unsafe static ImageInfoPointer* ReturnAgArgumentCopy(ImageInfoPointer* _Arg)
	{
		return _Arg;
	}

	internal unsafe static CmExifData** ReturnExifDataSlot(CmExifData** _Arg)
	{
		return _Arg;
	}

	internal unsafe static BlockBuffer** ReturnBgSlot(BlockBuffer** _Arg)
	{
		return _Arg;
	}

	internal unsafe static ImageInfoPointer* MoveAgRangeTo(ImageInfoPointer* _First, ImageInfoPointer* _Last, ImageInfoPointer* _Dest, BlockAllocator* _Al)
	{
		_Nonscalar_ptr_iterator_tag _Ftag = new _Nonscalar_ptr_iterator_tag();
		// The tag selects the six-parameter MoveAgRange, and null fills its fifth parameter. The
		// address that MoveAgRange returns is handed straight back.
		return MoveAgRange(_First, _Last, _Dest, _Al, null, _Ftag);
	}

	internal unsafe static _Nonscalar_ptr_iterator_tag EmptyIteratorTag(ImageInfoPointer* first, ImageInfoPointer* last)
	{
		// Returns a newly built tag. first and last are not read.
		_Nonscalar_ptr_iterator_tag _Ftag = new _Nonscalar_ptr_iterator_tag();
		return _Ftag;
	}

	internal unsafe static void* DestroyAndFreeBg(BlockBuffer* self, uint flags)
	{
		// Teardown through DestroyBlock always runs first.
		DestroyBlock(self);
		// Memory is freed only when bit 0 of flags is set. For example, flags 1 or 3 free it,
		// while 0 or 2 only tear it down. The same address is returned either way, and after a
		// freeing call it no longer refers to live memory.
		if ((flags & 1u) != 0)
		{
			delete((void*)self);
		}
		return (void*)self;
	}

	internal unsafe static void DestroyBgPointer(BlockBuffer* self)
	{
		// Tears the buffer down without freeing it. This is DestroyAndFreeBg with flags 0.
		DestroyBlock(self);
	}

	internal unsafe static void InitImageInfoRef(ImageInfoPointer* self, CmImageInfo* _Px, std.tr1._Ref_count_base* _Rx)
	{
		// Views self as its base type and passes the image-info object and its control block to
		// ResetImageInfo.
		ResetImageInfo((ImageInfoPointerBase*)self, _Px, _Rx);
	}

	internal unsafe static void InitBlockRef(NativeBlock74* self, BlockBuffer* _Px, std.tr1._Ref_count_base* _Rx)
	{
		// Resets the buffer reference through the OpaqueBlock16Item26 view, passing the object and
		// its control block to ResetBlock.
		ResetBlock((OpaqueBlock16Item26*)self, _Px, _Rx);
	}

	internal unsafe static void InitExifDataRef(ExifDataPointer* self, CmExifData* _Px, std.tr1._Ref_count_base* _Rx)
	{
		// Sets up the EXIF data reference through its LongBlock04 view with ResetExifData.
		ResetExifData((LongBlock04*)self, _Px, _Rx);
	}

	internal unsafe static ImageInfoPointer* NullAgPointer(ImageInfoPointer* self)
	{
		// Always returns null. self is not read.
		return null;
	}

	internal unsafe static void ReleaseDestination(BlockAllocator* _Alval, ImageInfoPointer* _Pdest)
	{
		// Drops this pointer's reference through DecrementImageInfoRef. The allocator takes no
		// part.
		DecrementImageInfoRef((ImageInfoPointerBase*)_Pdest);
	}

	internal unsafe static void ReleaseContent(BlockAllocator* self, ImageInfoPointer* _Ptr)
	{
		// Uses the same release path as ReleaseDestination, through the base-type view of the
		// pointer.
		DecrementImageInfoRef((ImageInfoPointerBase*)_Ptr);
	}

	internal unsafe static void ReleaseStorage(ImageInfoPointer* _Ptr)
	{
		// Releases the reference without any allocator argument. The pointer object's own memory
		// is not freed.
		DecrementImageInfoRef((ImageInfoPointerBase*)_Ptr);
	}

	internal unsafe static void* ReleaseAndFreeAg(ImageInfoPointer* self, uint flags)
	{
		// Drops the image-info reference before anything else.
		DecrementImageInfoRef((ImageInfoPointerBase*)self);
		// As in DestroyAndFreeBg, the pointer's own storage is deleted only when bit 0 of flags is
		// set. The address is returned either way.
		if ((flags & 1u) != 0)
		{
			delete((void*)self);
		}
		return (void*)self;
	}

	internal unsafe static void ReleaseColorProcessing(ColorProcessingPointer* self)
	{
		// Releases the reference through the base-type view of the pointer.
		DecrementColorProcessingRef((ColorProcessingPointerBase*)self);
	}

	internal unsafe static ARColorImageProcessing* GetColorProcessing(ColorProcessingPointer* self)
	{
		// Reads the processing object address from the first eight bytes. No count is adjusted
		// here.
		return *(ARColorImageProcessing**)self;
	}

	internal unsafe static void ReleaseIcmProcessing(IcmProcessingPointer* self)
	{
		// Releases the ICM processing reference via DecrementIcmProcessingRef on the base-type
		// view.
		DecrementIcmProcessingRef((IcmProcessingPointerBase*)self);
	}

	internal unsafe static ARICMImageProcessing* GetIcmProcessing(IcmProcessingPointer* self)
	{
		// Reads the ICM processing object from the start of the shared pointer.
		return *(ARICMImageProcessing**)self;
	}

	internal unsafe static void ReleaseKyuanosProcessing(KyuanosProcessingPointer* self)
	{
		// Decrements the Kyuanos processing reference through its base-type view.
		DecrementKyuanosProcessingRef((KyuanosProcessingPointerBase*)self);
	}

	internal unsafe static ARKyuanosImageProcessing* GetKyuanosProcessing(KyuanosProcessingPointer* self)
	{
		// Reads the Kyuanos processing object from the first eight bytes.
		return *(ARKyuanosImageProcessing**)self;
	}

	internal unsafe static void ReleaseWinIcmProcessing(WinIcmProcessingPointer* self)
	{
		// Releases the WinIcm processing reference through DecrementWinIcmProcessingRef.
		DecrementWinIcmProcessingRef((WinIcmProcessingPointerBase*)self);
	}

	internal unsafe static ARColorImageProcessing* GetColorProcessingPointer(ColorProcessingPointerBase* self)
	{
		// Reads the same word as GetColorProcessing, so both give the same result for the same
		// address.
		return *(ARColorImageProcessing**)self;
	}

	internal unsafe static ARICMImageProcessing* GetIcmProcessingPointer(IcmProcessingPointerBase* self)
	{
		// Reads the ICM processing object from the first word of the base type.
		return *(ARICMImageProcessing**)self;
	}

	internal unsafe static ARKyuanosImageProcessing* GetKyuanosProcessingPointer(KyuanosProcessingPointerBase* self)
	{
		// Reads the Kyuanos processing object from the base type's first word.
		return *(ARKyuanosImageProcessing**)self;
	}

	internal unsafe static NativeBlock83* AssignLayoutRange(NativeBlock83* self, KyuanosModulePointer* _Right)
	{
		// Both pointers are viewed as their base type, and AssignKyuanosModuleRef copies the
		// reference from _Right. self is returned so assignments can be chained.
		AssignKyuanosModuleRef((KyuanosModulePointerBase*)self, (KyuanosModulePointerBase*)_Right);
		return self;
	}

	[return: MarshalAs(UnmanagedType.U1)]
	internal unsafe static bool AreAtEqual(SharedHandle* _S1, SharedHandle* _S2)
	{
		// Equal when both handles hold the same address in their first eight bytes.
		return *(long*)_S1 == *(long*)_S2;
	}

	internal unsafe static KyuanosModulePointer* ReturnBjqPointer(KyuanosModulePointer* _Arg)
	{
		return _Arg;
	}

	internal unsafe static ColorModulePointer* ReturnBioPointer(ColorModulePointer* _Arg)
	{
		return _Arg;
	}

	internal unsafe static KyuanosModulePointer* ReturnBjqArgument(KyuanosModulePointer* _Arg)
	{
		return _Arg;
	}

	internal unsafe static ColorModulePointer* ReturnBioArgument(ColorModulePointer* _Arg)
	{
		return _Arg;
	}

	internal unsafe static KyuanosModulePointerBase* ReturnBjvPointer(KyuanosModulePointerBase* _Arg)
	{
		return _Arg;
	}

	internal unsafe static void SwapKyuanosModules(ARKyuanosImageProcessingModule** _Left, ARKyuanosImageProcessingModule** _Right)
	{
		// Exchanges two module pointers through a temporary. No reference counts change.
		ARKyuanosImageProcessingModule* _Temp = *_Left;
		*_Left = *_Right;
		*_Right = _Temp;
	}

	internal unsafe static ColorModulePointerBase* ReturnBiwPointer(ColorModulePointerBase* _Arg)
	{
		return _Arg;
	}

	internal unsafe static void SwapColorModules(ARColorImageProcessingModule** _Left, ARColorImageProcessingModule** _Right)
	{
		// Swaps color module pointers in the same three steps as SwapKyuanosModules.
		ARColorImageProcessingModule* _Temp = *_Left;
		*_Left = *_Right;
		*_Right = _Temp;
	}

	internal unsafe static WinIcmProcessingPointer* ReturnByoPointer(WinIcmProcessingPointer* _Arg)
	{
		return _Arg;
	}

	internal unsafe static ARKyuanosImageProcessingModule** ReturnKyuanosModuleSlot(ARKyuanosImageProcessingModule** _Arg)
	{
		return _Arg;
	}

	internal unsafe static ARColorImageProcessingModule** ReturnColorModuleSlot(ARColorImageProcessingModule** _Arg)
	{
		return _Arg;
	}

	internal unsafe static void InitColorModuleRef(ColorModulePointer* self, ARColorImageProcessingModule* _Px, std.tr1._Ref_count_base* _Rx)
	{
		// Passes the module and its control block to ResetColorModule through the base-type view.
		ResetColorModule((ColorModulePointerBase*)self, _Px, _Rx);
	}

	internal unsafe static void InitKyuanosModuleRef(KyuanosModulePointer* self, ARKyuanosImageProcessingModule* _Px, std.tr1._Ref_count_base* _Rx)
	{
		// Sets up the Kyuanos module reference through ResetKyuanosModule.
		ResetKyuanosModule((KyuanosModulePointerBase*)self, _Px, _Rx);
	}

	internal unsafe static void InitColorProcessingRef(ColorProcessingPointer* self, ARColorImageProcessing* _Px, std.tr1._Ref_count_base* _Rx)
	{
		// Sets up the color processing reference through ResetColorProcessing on the base-type
		// view.
		ResetColorProcessing((ColorProcessingPointerBase*)self, _Px, _Rx);
	}

	internal unsafe static void InitKyuanosProcessingRef(KyuanosProcessingPointer* self, ARKyuanosImageProcessing* _Px, std.tr1._Ref_count_base* _Rx)
	{
		// Sets up the Kyuanos processing reference through ResetKyuanosProcessing.
		ResetKyuanosProcessing((KyuanosProcessingPointerBase*)self, _Px, _Rx);
	}

	internal unsafe static void InitWinIcmProcessingRef(WinIcmProcessingPointer* self, ARWinICMImageProcessing* _Px, std.tr1._Ref_count_base* _Rx)
	{
		// Sets up the WinIcm processing reference through ResetWinIcmProcessing.
		ResetWinIcmProcessing((WinIcmProcessingPointerBase*)self, _Px, _Rx);
	}

	internal static uint GetOrderID(uint inID)
	{
		// When bit 0x100000 is set, the ID comes back whole. For example, 0x00100005 stays
		// 0x00100005.
		if ((inID & 0x100000) == 1048576)
		{
			return inID;
		}
		// Otherwise only the upper 16 bits are kept. For example, 0x00030005 becomes 0x00030000,
		// which drops the index that MakeID put in the low half.
		return inID & 0xFFFF0000u;
	}


	internal unsafe static void ReleaseLayoutList(LayoutList* self)
	{
		// Clears the layout map through the MapAllocator view of the list.
		ClearLayoutMap((MapAllocator*)self);
	}

	[return: MarshalAs(UnmanagedType.U1)]
	internal unsafe static bool IsTemplateSupported(ARLayoutDataManager* self, tagEVRAVIK_LAYOUT_TEMPLATE_TYPE inTemplate)
	{
		// self is never read. The answer depends only on the template value.
		switch (inTemplate)
		{
		case tagEVRAVIK_LAYOUT_TEMPLATE_TYPE.PTYPE_2UP:
		case tagEVRAVIK_LAYOUT_TEMPLATE_TYPE.PTYPE_6UP:
		case tagEVRAVIK_LAYOUT_TEMPLATE_TYPE.PTYPE_16UP:
			// These three templates are reported as unsupported.
			return false;
		default:
			// Every other value returns true, including values that no enum member names.
			return true;
		}
	}

	internal unsafe static void ReleaseLayoutOrder(LayoutListOrderFunction* self)
	{
		// Drops the layout order reference through its OpaqueBlock16Item01 view.
		DecrementLayoutOrderRef((OpaqueBlock16Item01*)self);
	}

	internal unsafe static SourceIterator* CopyLayoutIterator(VectorNodePointer* self, SourceIterator* result)
	{
		*(long*)result = *(long*)self;
		return result;
	}

	internal unsafe static void ReleaseLayoutNodes(NativeBlock42* self)
	{
		// Releases the layout nodes reference through DecrementLayoutNodesRef on the LongBlock62
		// view.
		DecrementLayoutNodesRef((LongBlock62*)self);
	}

	internal unsafe static VectorNodePointer* GetLayoutHead(NativeBlock42* self)
	{
		// Reads the node pointer stored in the first eight bytes of self.
		return *(VectorNodePointer**)self;
	}

	internal unsafe static VectorNodePointer* GetLayoutTail(NativeBlock42* self)
	{
		return *(VectorNodePointer**)self;
	}

	internal unsafe static void ReleaseCafLayout(SharedPointerC* self)
	{
		// Uses the same DecrementLayoutOrderRef as ReleaseLayoutOrder, on the shared pointer
		// viewed as OpaqueBlock16Item01.
		DecrementLayoutOrderRef((OpaqueBlock16Item01*)self);
	}

	internal unsafe static VectorBuffer* GetCafHead(SharedPointerC* self)
	{
		return *(VectorBuffer**)self;
	}

	internal unsafe static VectorBuffer* GetCafTail(SharedPointerC* self)
	{
		return *(VectorBuffer**)self;
	}

	internal unsafe static IARExistingLayoutData* GetExistingLayoutData(NativeBlock39* self)
	{
		// Reads the layout data interface pointer from the first word of the holder.
		return *(IARExistingLayoutData**)self;
	}

	internal unsafe static ARExistingIndexLayoutData* GetExistingIndexLayoutData(ExistingIndexLayoutDataPointer* self)
	{
		// Reads the index layout data object from the first word of the pointer.
		return *(ARExistingIndexLayoutData**)self;
	}

	internal unsafe static SourceIterator* ResetLayoutIterator(SourceIterator* self)
	{
		*(long*)self = 0L;
		return self;
	}

	internal unsafe static uint* GetLayoutIteratorPointer(SourceIterator* self)
	{
		// Adds 16 to the stored node address, with no check for zero.
		return (uint*)(*(long*)self + 16L);
	}

	[return: MarshalAs(UnmanagedType.U1)]
	internal unsafe static bool AreByzEqual(LayoutListIterator* self, LayoutListIterator* _Right)
	{
		// Compares the stored node addresses of the two layout list iterators.
		return *(long*)self == *(long*)_Right;
	}

	[return: MarshalAs(UnmanagedType.U1)]
	internal unsafe static bool AreByzNotEqual(LayoutListIterator* self, LayoutListIterator* _Right)
	{
		// Returns the negation of AreByzEqual.
		if (*(long*)self == *(long*)_Right)
		{
			return false;
		}
		return true;
	}

	internal unsafe static void FreeListHeadBzu(ListPlist* self)
	{
		// Frees the block addressed by the first word of self and leaves that word as it was.
		delete(*(void**)self);
	}

	internal unsafe static ListBase._Node** ToBzvNodePointer(ListBase._Node* _Pnode)
	{
		return (ListBase._Node**)_Pnode;
	}

	internal unsafe static void DeallocateBzvNode(NodeList* self, ListBase._Node* _Ptr, ulong count)
	{
		// count is ignored, and the node is freed with one delete.
		delete((void*)_Ptr);
	}

	internal unsafe static void FreeAcnList(NodeListHelper* self)
	{
		// Frees the block addressed by the first word of self.
		delete(*(void**)self);
	}

	internal unsafe static ListIterator* ReturnBzpPointer(ListIterator* self)
	{
		return self;
	}

	[SpecialName]
	internal unsafe static ListIterator* ReturnBzpPointer(ListIterator* self, ListIterator* other)
	{
		return self;
	}

	internal unsafe static void DeallocateBzxNode(NodeListAllocator* self, NodeListBase._Node* _Ptr, ulong count)
	{
		// Frees a single node, whatever count is.
		delete((void*)_Ptr);
	}

	internal unsafe static VectorNodePointer* GetBzjHead(LongBlock62* self)
	{
		return *(VectorNodePointer**)self;
	}

	internal unsafe static ListBase2* CreateLayoutEntry(MapAllocator* self, ListBase2* result, tagEVRAVIK_LAYOUT_TEMPLATE_TYPE* _Keyval)
	{
		*(long*)result = (long)FindLayoutEntry(self, _Keyval);
		return result;
	}

	internal unsafe static VectorAllocator* ReturnBzzPointer(VectorAllocator* self)
	{
		return self;
	}

	[return: MarshalAs(UnmanagedType.U1)]
	internal unsafe static bool IsLayoutKeyLess(LayoutKeyCompare* self, tagEVRAVIK_LAYOUT_TEMPLATE_TYPE* _Left, tagEVRAVIK_LAYOUT_TEMPLATE_TYPE* _Right)
	{
		// Keys are compared as signed 32-bit values under strict less-than. For example, 3 against
		// 5 gives true and 5 against 3 gives false. 4 against 4 gives false both ways, so equal
		// keys count as one key.
		if (*(int*)_Left < *(int*)_Right)
		{
			return true;
		}
		return false;
	}

	internal unsafe static VectorBuffer* GetCafTarget(OpaqueBlock16Item01* self)
	{
		return *(VectorBuffer**)self;
	}

	internal unsafe static PairBase* CreateCagEntry(SizeAllocator* self, PairBase* result, uint* _Keyval)
	{
		*(long*)result = (long)FindIdEntry(self, _Keyval);
		return result;
	}

	internal unsafe static NodeAllocator* ReturnCahPointer(NodeAllocator* self)
	{
		return self;
	}

	internal unsafe static NodeListBase._Node* GetAfaNode(ConstRefA* self)
	{
		return *(NodeListBase._Node**)self;
	}

	internal unsafe static VectorPointer* GetCacValuePointer(ListBase2* self)
	{
		// Adds 24 to the stored tree node address to reach the value pointer.
		return (VectorPointer*)(*(long*)self + 24L);
	}

	[return: MarshalAs(UnmanagedType.U1)]
	internal unsafe static bool AreBzaEqual(ValueTypeA* self, ValueTypeA* _Right)
	{
		// Equal when both hold the same tree node address.
		return *(long*)self == *(long*)_Right;
	}

	internal unsafe static LayoutTreeNode._Node* GetCanNode(ListHead* self)
	{
		return *(LayoutTreeNode._Node**)self;
	}

	internal unsafe static SourceIterator* InitLayoutIteratorNode(SourceIterator* self, ListBase._Node* _Pnode, ListPlist* _Plist)
	{
		*(long*)self = (long)_Pnode;
		return self;
	}

	internal unsafe static LayoutListIterator* ResetByzIterator(LayoutListIterator* self)
	{
		*(long*)self = 0L;
		return self;
	}

	internal unsafe static uint* GetByzPointer(LayoutListIterator* self)
	{
		// Gives the stored node address plus 16, in the same way as GetLayoutIteratorPointer.
		return (uint*)(*(long*)self + 16L);
	}

	internal unsafe static ListBase._Node* GetCaoNode(ConstRefB* self)
	{
		return *(ListBase._Node**)self;
	}

	internal unsafe static NodePointer* GetCakValuePointer(PairBase* self)
	{
		// Gives the stored ID tree node address plus 24.
		return (NodePointer*)(*(long*)self + 24L);
	}

	[return: MarshalAs(UnmanagedType.U1)]
	internal unsafe static bool AreBzbEqual(ValueTypeB* self, ValueTypeB* _Right)
	{
		// Compares the stored ID tree node addresses.
		return *(long*)self == *(long*)_Right;
	}

	internal unsafe static IdTreeNode._Node* GetCaqNode(NativeBlock8Bytes10* self)
	{
		return *(IdTreeNode._Node**)self;
	}

	internal unsafe static ListBase* ReturnBzvAllocator(ListBase* self, ListNodeAllocator* _Al)
	{
		return self;
	}

	internal unsafe static NodeListBase* ReturnAcoAllocator(NodeListBase* self, ListIterator* _Al)
	{
		return self;
	}

	[SpecialName]
	internal unsafe static VectorAllocator* ReturnBzzPointer(VectorAllocator* self, VectorAllocator* other)
	{
		return self;
	}

	internal unsafe static void DeallocateCasNode(LayoutNodeAllocator* self, LayoutTreeNode._Node* _Ptr, ulong count)
	{
		delete((void*)_Ptr);
	}

	[SpecialName]
	internal unsafe static NodeAllocator* ReturnCahPointer(NodeAllocator* self, NodeAllocator* other)
	{
		return self;
	}

	internal unsafe static ListBase2* InitCacNode(ListBase2* self, LayoutTreeNode._Node* _Pnode, NativeBlock32Bytes19* _Plist)
	{
		*(long*)self = (long)_Pnode;
		return self;
	}

	internal unsafe static VectorPointer* GetBzaValuePointer(ValueTypeA* self)
	{
		// Gives the node address plus 24, with the same offset GetCacValuePointer uses.
		return (VectorPointer*)(*(long*)self + 24L);
	}

	internal unsafe static LayoutListIterator* InitByzNode(LayoutListIterator* self, ListBase._Node* _Pnode, ListPlist* _Plist)
	{
		*(long*)self = (long)_Pnode;
		return self;
	}

	internal unsafe static ConstRefB* ResetCaoIterator(ConstRefB* self)
	{
		*(long*)self = 0L;
		return self;
	}

	internal unsafe static PairBase* InitCakNode(PairBase* self, IdTreeNode._Node* _Pnode, NativeBlock32Bytes35* _Plist)
	{
		*(long*)self = (long)_Pnode;
		return self;
	}

	internal unsafe static NodePointer* GetCapValuePointer(ValueTypeB* self)
	{
		return (NodePointer*)(*(long*)self + 24L);
	}

	internal unsafe static ulong MaxBzjSize(VectorNodePointer* self)
	{
		// Returns a fixed bound that differs from the bound the other Max…Size helpers return.
		// Nothing in self is read.
		return 4611686018427387903uL;
	}

	internal unsafe static ulong MaxAagSize(TreeNodeRef* self)
	{
		return 1152921504606846975uL;
	}

	internal unsafe static LayoutTreeNode._Node** ToCaeNodePointer(LayoutTreeNode._Node* _Pnode)
	{
		return (LayoutTreeNode._Node**)_Pnode;
	}

	internal unsafe static LayoutTreeNode* ConstructCae(LayoutTreeNode* self, LayoutKeyCompare* _Parg, VectorAllocator* _Al)
	{
		// Only reads *_Parg into a local copy. self is returned unchanged, so _Parg must point to
		// readable memory.
		LayoutKeyCompare _Keyval = *_Parg;
		return self;
	}

	internal unsafe static IdTreeNode._Node** ToCamNodePointer(IdTreeNode._Node* _Pnode)
	{
		return (IdTreeNode._Node**)_Pnode;
	}

	internal unsafe static IdTreeNode* ConstructCam(IdTreeNode* self, KeyCompare* _Parg, NodeAllocator* _Al)
	{
		// Reads the comparer by value and writes nothing to self.
		KeyCompare _Keyval = *_Parg;
		return self;
	}

	internal unsafe static void DeallocateCauNode(AllocatorRef* self, IdTreeNode._Node* _Ptr, ulong count)
	{
		delete((void*)_Ptr);
	}

	internal unsafe static ValueTypeA* InitBzaNode(ValueTypeA* self, LayoutTreeNode._Node* _Pnode, NativeBlock32Bytes19* _Plist)
	{
		*(long*)self = (long)_Pnode;
		return self;
	}

	[return: MarshalAs(UnmanagedType.U1)]
	internal unsafe static bool AreBzaNotEqual(ValueTypeA* self, ValueTypeA* _Right)
	{
		// Returns the negation of AreBzaEqual.
		if (*(long*)self == *(long*)_Right)
		{
			return false;
		}
		return true;
	}

	internal unsafe static ConstRefB* InitCaoNode(ConstRefB* self, ListBase._Node* _Pnode, ListPlist* _Plist)
	{
		*(long*)self = (long)_Pnode;
		return self;
	}

	internal unsafe static ValueTypeB* InitBzbNode(ValueTypeB* self, IdTreeNode._Node* _Pnode, NativeBlock32Bytes35* _Plist)
	{
		*(long*)self = (long)_Pnode;
		return self;
	}

	internal unsafe static ulong MaxBzpSize(ListIterator* self)
	{
		return 1152921504606846975uL;
	}

	internal unsafe static LayoutKeyComparer* ReturnCavPointer(LayoutKeyComparer* self, LayoutKeyCompare _Parg)
	{
		return self;
	}

	internal unsafe static IdKeyComparer* ReturnCawPointer(IdKeyComparer* self, KeyCompare _Parg)
	{
		return self;
	}

	internal unsafe static ValueTypeA* ResetBzaIterator(ValueTypeA* self)
	{
		// Clears the iterator through ResetListHead, using the ListHead view of the same address.
		ResetListHead((ListHead*)self);
		return self;
	}

	internal unsafe static ListHead* InitCanNode(ListHead* self, LayoutTreeNode._Node* _Pnode, NativeBlock32Bytes19* _Plist)
	{
		*(long*)self = (long)_Pnode;
		return self;
	}

	[return: MarshalAs(UnmanagedType.U1)]
	internal unsafe static bool AreBzbNotEqual(ValueTypeB* self, ValueTypeB* _Right)
	{
		// Returns the negation of AreBzbEqual.
		if (*(long*)self == *(long*)_Right)
		{
			return false;
		}
		return true;
	}

	internal unsafe static NativeBlock8Bytes10* InitCaqNode(NativeBlock8Bytes10* self, IdTreeNode._Node* _Pnode, NativeBlock32Bytes35* _Plist)
	{
		*(long*)self = (long)_Pnode;
		return self;
	}

	internal unsafe static ValueTypeB* ResetBzbIterator(ValueTypeB* self)
	{
		// Clears the iterator through ResetSetHeader, using the NativeBlock8Bytes10 view of self.
		ResetSetHeader((NativeBlock8Bytes10*)self);
		return self;
	}

	internal unsafe static LayoutInsertResult* BuildCaxRange(MapAllocator* self, LayoutInsertResult* result, VectorBase2* _Val)
	{
		// BuildLayoutNode makes the node from _Val before InsertLayoutNode links it in with the
		// flag false. InsertLayoutNode fills result, and self is reinterpreted for the build call
		// without its address changing.
		InsertLayoutNode(self, result, BuildLayoutNode((NativeBlock32Bytes19*)self, _Val), false);
		return result;
	}

	internal unsafe static IdInsertResult* BuildCazRange(SizeAllocator* self, IdInsertResult* result, HashBase* _Val)
	{
		// Builds an ID node from _Val, then inserts it through InsertIdNode, which writes the
		// outcome to result.
		InsertIdNode(self, result, BuildIdNode((NativeBlock32Bytes35*)self, _Val), false);
		return result;
	}

	internal unsafe static SharedPointerA* ReturnZsPointer(SharedPointerA* _Arg)
	{
		return _Arg;
	}

	internal unsafe static void DoNothingBzw(NodeList* _Alval, ListBase._Node* _Pdest)
	{
	}

	internal unsafe static NodeRef* ReturnAakPointer2(NodeRef* _Arg)
	{
		return _Arg;
	}

	internal unsafe static NodeRef* ReturnAakArgument(NodeRef* _Arg)
	{
		return _Arg;
	}

	internal unsafe static ListBase2* InsertCacAt(MapAllocator* self, ListBase2* result, ValueTypeA _Where, VectorPointer* _Val)
	{
		// Builds a node from _Val, then inserts it with _Where passed as the position to
		// InsertLayoutNodeAt. The result iterator is written by that call.
		InsertLayoutNodeAt(self, result, _Where, BuildLayoutNodeFrom((NativeBlock32Bytes19*)self, _Val));
		return result;
	}

	internal unsafe static uint* ReturnUintPointer3(uint* _Arg)
	{
		return _Arg;
	}

	internal unsafe static PairBase* InsertCakAt(SizeAllocator* self, PairBase* result, ValueTypeB _Where, StringBase* _Val)
	{
		// Builds an ID node from _Val and inserts it at _Where through InsertIdNodeAt.
		InsertIdNodeAt(self, result, _Where, BuildIdNodeFrom((NativeBlock32Bytes35*)self, _Val));
		return result;
	}

	internal unsafe static LongBlock48* ReturnAcpPointer(LongBlock48* _Arg)
	{
		return _Arg;
	}

	internal unsafe static tagEVRAVIK_LAYOUT_TEMPLATE_TYPE* CastToLayoutKey(VectorPointer* _Val)
	{
		// Only the pointer type changes, so the key is read from the first four bytes of the
		// value.
		return (tagEVRAVIK_LAYOUT_TEMPLATE_TYPE*)_Val;
	}

	internal unsafe static uint* CastToUintPointer(NodePointer* _Val)
	{
		// Reinterprets the value so that its first four bytes are read as a uint key.
		return (uint*)_Val;
	}

	internal unsafe static NodeList* ReturnBzwAllocator(NodeList* self, ListNodeAllocator* other)
	{
		return self;
	}

	internal unsafe static NodeRef* ReturnAakValue(NodeRef* _Val)
	{
		return _Val;
	}

	internal unsafe static void AssignAakValue(ListIterator* _Alval, NodeRef* _Pdest, NodeRef* _Src)
	{
		// Copies the node reference with CopyNodeRef. The allocator plays no part.
		CopyNodeRef(_Pdest, _Src);
	}

	internal unsafe static NodeListAllocator* ReturnBzxAllocator(NodeListAllocator* self, ListIterator* other)
	{
		return self;
	}

	internal unsafe static void SwapBzjSlots(VectorNodePointer** _Left, VectorNodePointer** _Right)
	{
		// Swaps two vector node pointers through a temporary.
		VectorNodePointer* _Temp = *_Left;
		*_Left = *_Right;
		*_Right = _Temp;
	}

	internal unsafe static void SwapUiLayoutSlots(CmUILayoutData** _Left, CmUILayoutData** _Right)
	{
		// Exchanges two UI layout data pointers through a temporary. The layout data is not
		// touched.
		CmUILayoutData* _Temp = *_Left;
		*_Left = *_Right;
		*_Right = _Temp;
	}

	internal unsafe static VectorPointer* ReturnBzsValue(VectorPointer* _Val)
	{
		return _Val;
	}

	internal unsafe static LayoutNodeAllocator* ReturnCasAllocator(LayoutNodeAllocator* self, VectorAllocator* other)
	{
		return self;
	}
}
