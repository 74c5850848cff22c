/*
 * Supplies the pointer-level helpers for several ordered trees, keyed by unsigned ints, by
 * loading-mode values and by strings, followed by a few page-layout calculations. Each iterator is
 * a single node pointer kept in its first eight bytes, and each node holds its key/value pair 24
 * bytes in. That is why the Value accessors add 24 to the node address and the Key accessors read
 * offset zero of the pair. Lookup, insertion, increment and decrement are handed to node-level
 * routines, and the wrappers return the caller's result buffer so calls can be chained. Allocator,
 * traits, list-construct, Forward and Move helpers hold no state and return their pointer
 * unchanged, without copying anything. The remaining methods choose a rotation from orientation
 * and shape, center a box on a page, and pass shared-pointer release, reset and get calls on to
 * their base blocks.
 */
using System;
using System.Runtime.CompilerServices;
using System.Runtime.InteropServices;
using std;
using std.tr1;

internal partial class Module1
{
  /// <summary>
  /// Stores the node pointer returned by the node-level lower-bound routine into the first word of
  /// result, which makes result an iterator to that node. The same buffer is returned to the
  /// caller.
  /// </summary>
  unsafe internal static UIntKeyIterator* UIntKeyTreeLowerBound(UIntKeyTree* self, UIntKeyIterator* result, uint* _Keyval)
  {
    *(void**)result = UIntKeyTreeLowerBoundNode(self, _Keyval);
    return result;
  }

  /// <summary>
  /// The allocator carries no state, so initialization has nothing to set up and only returns self.
  /// </summary>
  unsafe internal static UIntKeyAllocator* UIntKeyAllocatorInit(UIntKeyAllocator* self)
  {
    return self;
  }

  /// <summary>
  /// Strict less-than on the unsigned values, so equal keys compare false in both directions and
  /// are treated as the same key. For example, 5 &lt; 7 is true, while 7 &lt; 5 and 5 &lt; 5 are
  /// both false.
  /// </summary>
  [return: MarshalAs(UnmanagedType.U1)]
  unsafe internal static bool CompareUIntKeys(KeyCompare* self, uint* _Left, uint* _Right)
  {
    return *_Left < *_Right;
  }

  /// <summary>
  /// Same pattern as the unsigned-key lower bound: the node found for the loading-mode key becomes
  /// the iterator stored in result.
  /// </summary>
  unsafe internal static LoadingModeIterator* LoadingModeTreeLowerBound(LoadingModeTree* self, LoadingModeIterator* result, tagEVRAVIK_DIBLOADINGMODE* _Keyval)
  {
    *(void**)result = LoadingModeTreeLowerBoundNode(self, _Keyval);
    return result;
  }

  /// <summary>
  /// The core routine writes the pair of bounding iterators into result. This wrapper adds nothing
  /// except returning the same pointer.
  /// </summary>
  unsafe internal static LoadingModeRange* LoadingModeTreeEqualRange(LoadingModeTree* self, LoadingModeRange* result, tagEVRAVIK_DIBLOADINGMODE* _Keyval)
  {
    LoadingModeTreeEqualRangeCore(self, result, _Keyval);
    return result;
  }

  unsafe internal static LoadingModeAllocator* LoadingModeAllocatorInit(LoadingModeAllocator* self)
  {
    return self;
  }

  /// <summary>
  /// Reads both enum keys as signed 32-bit ints, so the tree orders loading modes by their numeric
  /// values, and a negative value sorts before zero.
  /// </summary>
  [return: MarshalAs(UnmanagedType.U1)]
  unsafe internal static bool CompareLoadingModes(LoadingModeCompare* self, tagEVRAVIK_DIBLOADINGMODE* _Left, tagEVRAVIK_DIBLOADINGMODE* _Right)
  {
    return *(int*)_Left < *(int*)_Right;
  }

  /// <summary>
  /// Only the node pointer is stored. The list argument is ignored, so the iterator keeps no
  /// reference to its container.
  /// </summary>
  unsafe internal static LoadingModeIterator* LoadingModeIteratorConstruct(LoadingModeIterator* self, LoadingModeList._Node* _Pnode, NativeBlock32Bytes17* _Plist)
  {
    *(LoadingModeList._Node**)self = _Pnode;
    return self;
  }

  /// <summary>
  /// The iterator's first word is read as a byte pointer so that the 24 is a byte offset. Adding it
  /// skips the node's header to reach the stored key/value pair.
  /// </summary>
  unsafe internal static LoadingModeValuePair* LoadingModeIteratorValue(LoadingModeIterator* self)
  {
    return (LoadingModeValuePair*)(*(byte**)self + 24);
  }

  /// <summary>
  /// Returns the raw node pointer held in the iterator, with no null or end check.
  /// </summary>
  unsafe internal static LoadingModeList._Node* LoadingModeNodeIteratorNode(LoadingModeNodeIterator* self)
  {
    return *(LoadingModeList._Node**)self;
  }

  /// <summary>
  /// Reads the map pointer held in the block's first word and does not touch any reference count.
  /// </summary>
  unsafe internal static ImageCacheMap* GetLongBlock86(LongBlock86* self)
  {
    return *(ImageCacheMap**)self;
  }

  /// <summary>
  /// Image-cache lookup follows the same scheme: the node found for the unsigned key is written
  /// into result as an iterator.
  /// </summary>
  unsafe internal static ImageCacheIterator* ImageCacheTreeLowerBound(ImageCacheTree* self, ImageCacheIterator* result, uint* _Keyval)
  {
    *(void**)result = ImageCacheTreeLowerBoundNode(self, _Keyval);
    return result;
  }

  /// <summary>
  /// The core routine fills result with both bounds for the key, and result is returned unchanged.
  /// </summary>
  unsafe internal static ImageCacheRange* ImageCacheTreeEqualRange(ImageCacheTree* self, ImageCacheRange* result, uint* _Keyval)
  {
    ImageCacheTreeEqualRangeCore(self, result, _Keyval);
    return result;
  }

  unsafe internal static ImageCacheAllocator* ImageCacheAllocatorInit(ImageCacheAllocator* self)
  {
    return self;
  }

  /// <summary>
  /// As with the other iterator constructors, only the node pointer is kept and the list pointer is
  /// unused.
  /// </summary>
  unsafe internal static ImageCacheIterator* ImageCacheIteratorConstruct(ImageCacheIterator* self, ImageCacheList._Node* _Pnode, NativeBlock32Bytes33* _Plist)
  {
    *(ImageCacheList._Node**)self = _Pnode;
    return self;
  }

  /// <summary>
  /// The image-cache pair also sits 24 bytes past the node start.
  /// </summary>
  unsafe internal static ImageCacheValuePair* ImageCacheIteratorValue(ImageCacheIterator* self)
  {
    return (ImageCacheValuePair*)(*(byte**)self + 24);
  }

  /// <summary>
  /// Two iterators are equal only when they hold the identical node pointer. The first eight bytes
  /// of each are compared as a long.
  /// </summary>
  [return: MarshalAs(UnmanagedType.U1)]
  unsafe internal static bool ImageCacheConstIteratorEquals(ImageCacheConstIterator* self, ImageCacheConstIterator* _Right)
  {
    return *(long*)self == *(long*)_Right;
  }

  /// <summary>
  /// Returns the node pointer stored in the 8-byte node iterator block.
  /// </summary>
  unsafe internal static ImageCacheList._Node* ImageCacheNodeIteratorNode(NativeBlock8Bytes08* self)
  {
    return *(ImageCacheList._Node**)self;
  }

  /// <summary>
  /// Stores the node pointer and ignores the list argument.
  /// </summary>
  unsafe internal static UIntKeyIterator* UIntKeyIteratorConstruct(UIntKeyIterator* self, UIntKeyList._Node* _Pnode, NativeBlock32Bytes32* _Plist)
  {
    *(UIntKeyList._Node**)self = _Pnode;
    return self;
  }

  /// <summary>
  /// Returns the unsigned-key pair located 24 bytes into the current node.
  /// </summary>
  unsafe internal static UIntKeyValuePair* UIntKeyIteratorValue(UIntKeyIterator* self)
  {
    return (UIntKeyValuePair*)(*(byte**)self + 24);
  }

  unsafe internal static UIntKeyList._Node* UIntKeyNodeIteratorNode(NativeBlock8Bytes07* self)
  {
    return *(UIntKeyList._Node**)self;
  }

  /// <summary>
  /// Returns the image pointer from the first word of the pointer base without changing ownership
  /// or counts.
  /// </summary>
  unsafe internal static CARImage* GetImagePointerBase(ImagePointerBase* self)
  {
    return *(CARImage**)self;
  }

  /// <summary>
  /// A node's first field is its link, so the node's own address is reinterpreted as the address of
  /// that link. Writing through the result changes the node itself.
  /// </summary>
  unsafe internal static UIntKeyList._Node** UIntKeyNextNode(UIntKeyList._Node* _Pnode)
  {
    return (UIntKeyList._Node**)_Pnode;
  }

  /// <summary>
  /// Copying an allocator has no state to transfer, so other is never read and self is returned.
  /// </summary>
  [SpecialName]
  unsafe internal static UIntKeyAllocator* UIntKeyAllocatorCopy(UIntKeyAllocator* self, UIntKeyAllocator* other)
  {
    return self;
  }

  /// <summary>
  /// Frees one node with delete. The count parameter is not used, so each call releases exactly the
  /// node passed in.
  /// </summary>
  unsafe internal static void UIntKeyNodeDeallocate(UIntKeyNodeAllocator* self, UIntKeyList._Node* _Ptr, ulong count)
  {
    delete((void*)_Ptr);
  }

  [SpecialName]
  unsafe internal static LoadingModeAllocator* LoadingModeAllocatorCopy(LoadingModeAllocator* self, LoadingModeAllocator* other)
  {
    return self;
  }

  /// <summary>
  /// Const iterators have the same layout as plain ones: one node pointer, with the list argument
  /// ignored.
  /// </summary>
  unsafe internal static LoadingModeConstIterator* LoadingModeConstIteratorConstruct(LoadingModeConstIterator* self, LoadingModeList._Node* _Pnode, NativeBlock32Bytes17* _Plist)
  {
    *(LoadingModeList._Node**)self = _Pnode;
    return self;
  }

  /// <summary>
  /// Read-only view of the same pair found at node plus 24 bytes.
  /// </summary>
  unsafe internal static LoadingModeValuePair* LoadingModeConstIteratorValue(LoadingModeConstIterator* self)
  {
    return (LoadingModeValuePair*)(*(byte**)self + 24);
  }

  [SpecialName]
  unsafe internal static ImageCacheAllocator* ImageCacheAllocatorCopy(ImageCacheAllocator* self, ImageCacheAllocator* other)
  {
    return self;
  }

  /// <summary>
  /// Stores the node pointer in the const iterator's first word.
  /// </summary>
  unsafe internal static ImageCacheConstIterator* ImageCacheConstIteratorConstruct(ImageCacheConstIterator* self, ImageCacheList._Node* _Pnode, NativeBlock32Bytes33* _Plist)
  {
    *(ImageCacheList._Node**)self = _Pnode;
    return self;
  }

  unsafe internal static ImageCacheValuePair* ImageCacheConstIteratorValue(ImageCacheConstIterator* self)
  {
    return (ImageCacheValuePair*)(*(byte**)self + 24);
  }

  /// <summary>
  /// Same single-pointer construction for the unsigned-key const iterator.
  /// </summary>
  unsafe internal static UIntKeyConstIterator* UIntKeyConstIteratorConstruct(UIntKeyConstIterator* self, UIntKeyList._Node* _Pnode, NativeBlock32Bytes32* _Plist)
  {
    *(UIntKeyList._Node**)self = _Pnode;
    return self;
  }

  unsafe internal static UIntKeyValuePair* UIntKeyConstIteratorValue(UIntKeyConstIterator* self)
  {
    return (UIntKeyValuePair*)(*(byte**)self + 24);
  }

  /// <summary>
  /// Reinterprets the const iterator as the 8-byte node iterator and advances it in place, then
  /// returns self for prefix-style use.
  /// </summary>
  unsafe internal static UIntKeyConstIterator* UIntKeyConstIteratorIncrement(UIntKeyConstIterator* self)
  {
    UIntKeyNodeIteratorIncrement((NativeBlock8Bytes07*)self);
    return self;
  }

  /// <summary>
  /// Neither the comparer nor the allocator is stored, so construction leaves the list memory as it
  /// was.
  /// </summary>
  unsafe internal static UIntKeyList* UIntKeyListConstruct(UIntKeyList* self, KeyCompare* _Parg, UIntKeyAllocator* _Al)
  {
    return self;
  }

  /// <summary>
  /// Same reinterpretation as the unsigned-key version: the node address doubles as the address of
  /// its first link field.
  /// </summary>
  unsafe internal static LoadingModeList._Node** LoadingModeNextNode(LoadingModeList._Node* _Pnode)
  {
    return (LoadingModeList._Node**)_Pnode;
  }

  unsafe internal static LoadingModeList* LoadingModeListConstruct(LoadingModeList* self, LoadingModeCompare* _Parg, LoadingModeAllocator* _Al)
  {
    return self;
  }

  /// <summary>
  /// Deletes a single loading-mode node, regardless of count.
  /// </summary>
  unsafe internal static void LoadingModeNodeDeallocate(LoadingModeNodeAllocator* self, LoadingModeList._Node* _Ptr, ulong count)
  {
    delete((void*)_Ptr);
  }

  /// <summary>
  /// Advances in place through the node iterator and returns the same iterator.
  /// </summary>
  unsafe internal static LoadingModeConstIterator* LoadingModeConstIteratorIncrement(LoadingModeConstIterator* self)
  {
    LoadingModeNodeIteratorIncrement((LoadingModeNodeIterator*)self);
    return self;
  }

  /// <summary>
  /// Node iterators wrap the same single pointer that the list-level iterators use.
  /// </summary>
  unsafe internal static LoadingModeNodeIterator* LoadingModeNodeIteratorConstruct(LoadingModeNodeIterator* self, LoadingModeList._Node* _Pnode, NativeBlock32Bytes17* _Plist)
  {
    *(LoadingModeList._Node**)self = _Pnode;
    return self;
  }

  /// <summary>
  /// The image-cache node's first field is read as its link pointer.
  /// </summary>
  unsafe internal static ImageCacheList._Node** ImageCacheNextNode(ImageCacheList._Node* _Pnode)
  {
    return (ImageCacheList._Node**)_Pnode;
  }

  unsafe internal static ImageCacheList* ImageCacheListConstruct(ImageCacheList* self, KeyCompare* _Parg, ImageCacheAllocator* _Al)
  {
    return self;
  }

  /// <summary>
  /// Deletes a single image-cache node, regardless of count.
  /// </summary>
  unsafe internal static void ImageCacheNodeDeallocate(ImageCacheNodeAllocator* self, ImageCacheList._Node* _Ptr, ulong count)
  {
    delete((void*)_Ptr);
  }

  /// <summary>
  /// Moves to the neighbouring node through the 8-byte node iterator and returns self.
  /// </summary>
  unsafe internal static ImageCacheConstIterator* ImageCacheConstIteratorIncrement(ImageCacheConstIterator* self)
  {
    ImageCacheNodeIteratorIncrement((NativeBlock8Bytes08*)self);
    return self;
  }

  unsafe internal static NativeBlock8Bytes08* ImageCacheNodeIteratorConstruct(NativeBlock8Bytes08* self, ImageCacheList._Node* _Pnode, NativeBlock32Bytes33* _Plist)
  {
    *(ImageCacheList._Node**)self = _Pnode;
    return self;
  }

  unsafe internal static NativeBlock8Bytes07* UIntKeyNodeIteratorConstruct(NativeBlock8Bytes07* self, UIntKeyList._Node* _Pnode, NativeBlock32Bytes32* _Plist)
  {
    *(UIntKeyList._Node**)self = _Pnode;
    return self;
  }

  /// <summary>
  /// Traits receive the comparer by value but store nothing, so any comparer argument gives the
  /// same result.
  /// </summary>
  unsafe internal static UIntKeyTraits* UIntKeyTraitsConstruct(UIntKeyTraits* self, KeyCompare _Parg)
  {
    return self;
  }

  unsafe internal static LoadingModeTraits* LoadingModeTraitsConstruct(LoadingModeTraits* self, LoadingModeCompare _Parg)
  {
    return self;
  }

  unsafe internal static ImageCacheTraits* ImageCacheTraitsConstruct(ImageCacheTraits* self, KeyCompare _Parg)
  {
    return self;
  }

  /// <summary>
  /// Builds the pair through its base constructor, which is at the same address, then returns the
  /// pair so it can be used inline.
  /// </summary>
  unsafe internal static UIntKeyValuePair* UIntKeyValuePairConstruct(UIntKeyValuePair* self, uint* _Val1, NativeBlock01* _Val2)
  {
    UIntKeyPairBaseConstruct((UIntKeyPairBase*)self, _Val1, _Val2);
    return self;
  }

  /// <summary>
  /// The node is bought and filled from _Val before linking starts, so the copy is made before the
  /// tree changes. The false flag is passed unchanged to the node insert routine, which writes the
  /// outcome into result.
  /// </summary>
  unsafe internal static UIntKeyInsertResult* UIntKeyTreeInsert(UIntKeyTree* self, UIntKeyInsertResult* result, UIntKeyValuePair* _Val)
  {
    UIntKeyTreeInsertNode(self, result, UIntKeyBuyNode((NativeBlock32Bytes32*)self, _Val), false);
    return result;
  }

  /// <summary>
  /// Constructs the loading-mode pair through its base in the same way as the unsigned-key pair.
  /// </summary>
  unsafe internal static LoadingModeValuePair* LoadingModeValuePairConstruct(LoadingModeValuePair* self, tagEVRAVIK_DIBLOADINGMODE* _Val1, NativeBlock60* _Val2)
  {
    LoadingModePairBaseConstruct((LoadingModePairBase*)self, _Val1, _Val2);
    return self;
  }

  /// <summary>
  /// Same two steps as the unsigned-key insert: build the node from _Val, then link it and report
  /// through result.
  /// </summary>
  unsafe internal static LoadingModeInsertResult* LoadingModeTreeInsert(LoadingModeTree* self, LoadingModeInsertResult* result, LoadingModeValuePair* _Val)
  {
    LoadingModeTreeInsertNode(self, result, LoadingModeBuyNode((NativeBlock32Bytes17*)self, _Val), false);
    return result;
  }

  /// <summary>
  /// The image-cache pair is built from a key pointer and an entry-pointer value through its base
  /// constructor.
  /// </summary>
  unsafe internal static ImageCacheValuePair* ImageCacheValuePairConstruct(ImageCacheValuePair* self, uint* _Val1, ImageCacheEntryPointer* _Val2)
  {
    ImageCachePairBaseConstruct((ImageCachePairBase*)self, _Val1, _Val2);
    return self;
  }

  /// <summary>
  /// Allocates the image-cache node from _Val, then inserts it with the same false flag.
  /// </summary>
  unsafe internal static ImageCacheInsertResult* ImageCacheTreeInsert(ImageCacheTree* self, ImageCacheInsertResult* result, ImageCacheValuePair* _Val)
  {
    ImageCacheTreeInsertNode(self, result, ImageCacheBuyNode((NativeBlock32Bytes33*)self, _Val), false);
    return result;
  }

  /// <summary>
  /// Forward and Move helpers like this one return their argument. They neither copy the pointee
  /// nor clear the source, so the caller still shares the same object.
  /// </summary>
  unsafe internal static NativeBlock59* ForwardNativeBlock59(NativeBlock59* _Arg)
  {
    return _Arg;
  }

  unsafe internal static NativeBlock45* ForwardNativeBlock45(NativeBlock45* _Arg)
  {
    return _Arg;
  }

  unsafe internal static NativeBlock60* ForwardNativeBlock60(NativeBlock60* _Arg)
  {
    return _Arg;
  }

  unsafe internal static NativeBlock01* ForwardNativeBlock01(NativeBlock01* _Arg)
  {
    return _Arg;
  }

  unsafe internal static NativeBlock59* MoveNativeBlock59(NativeBlock59* _Arg)
  {
    return _Arg;
  }

  unsafe internal static NativeBlock45* MoveNativeBlock45(NativeBlock45* _Arg)
  {
    return _Arg;
  }

  unsafe internal static UIntKeyValuePair* MoveUIntKeyValuePair(UIntKeyValuePair* _Val)
  {
    return _Val;
  }

  /// <summary>
  /// The key is the pair's first member at offset zero, so the pair pointer is reinterpreted as a
  /// pointer to the key.
  /// </summary>
  unsafe internal static uint* UIntKeyValuePairKey(UIntKeyValuePair* _Val)
  {
    return (uint*)_Val;
  }

  /// <summary>
  /// The loading-mode key also sits at offset zero of its pair.
  /// </summary>
  unsafe internal static tagEVRAVIK_DIBLOADINGMODE* LoadingModeValuePairKey(LoadingModeValuePair* _Val)
  {
    return (tagEVRAVIK_DIBLOADINGMODE*)_Val;
  }

  unsafe internal static NativeBlock60* MoveNativeBlock60(NativeBlock60* _Arg)
  {
    return _Arg;
  }

  /// <summary>
  /// The image-cache key is likewise the pair's first member.
  /// </summary>
  unsafe internal static uint* ImageCacheValuePairKey(ImageCacheValuePair* _Val)
  {
    return (uint*)_Val;
  }

  unsafe internal static NativeBlock01* MoveNativeBlock01(NativeBlock01* _Arg)
  {
    return _Arg;
  }

  unsafe internal static LongBlock85* MoveLongBlock85(LongBlock85* _Arg)
  {
    return _Arg;
  }

  /// <summary>
  /// Exchanges the two pointer slots through a temporary. The maps they point to are not moved or
  /// copied.
  /// </summary>
  unsafe internal static void SwapUIntKeyMapPointers(UIntKeyMap** _Left, UIntKeyMap** _Right)
  {
    UIntKeyMap* temp = *_Left;
    *_Left = *_Right;
    *_Right = temp;
  }

  unsafe internal static LongBlock69* MoveLongBlock69(LongBlock69* _Arg)
  {
    return _Arg;
  }

  /// <summary>
  /// Swaps only the two map pointers, not the maps.
  /// </summary>
  unsafe internal static void SwapLoadingModeMapPointers(LoadingModeMap** _Left, LoadingModeMap** _Right)
  {
    LoadingModeMap* temp = *_Left;
    *_Left = *_Right;
    *_Right = temp;
  }

  unsafe internal static LoadingModeValuePair* MoveLoadingModeValuePair(LoadingModeValuePair* _Val)
  {
    return _Val;
  }

  unsafe internal static LongBlock86* MoveLongBlock86(LongBlock86* _Arg)
  {
    return _Arg;
  }

  /// <summary>
  /// Pointer swap for image-cache maps, with the same slot-only behaviour.
  /// </summary>
  unsafe internal static void SwapImageCacheMapPointers(ImageCacheMap** _Left, ImageCacheMap** _Right)
  {
    ImageCacheMap* temp = *_Left;
    *_Left = *_Right;
    *_Right = temp;
  }

  unsafe internal static ImageCacheValuePair* MoveImageCacheValuePair(ImageCacheValuePair* _Val)
  {
    return _Val;
  }

  unsafe internal static ImagePointerBase* MoveImagePointerBase(ImagePointerBase* _Arg)
  {
    return _Arg;
  }

  /// <summary>
  /// Swaps the image pointers held in the two slots. Reference counts are not involved.
  /// </summary>
  unsafe internal static void SwapImagePointers(CARImage** _Left, CARImage** _Right)
  {
    CARImage* temp = *_Left;
    *_Left = *_Right;
    *_Right = temp;
  }

  /// <summary>
  /// Rebinding a node allocator from a value allocator carries no state, so self is returned.
  /// </summary>
  unsafe internal static UIntKeyNodeAllocator* UIntKeyNodeAllocatorConstruct(UIntKeyNodeAllocator* self, UIntKeyAllocator* other)
  {
    return self;
  }

  unsafe internal static LoadingModeNodeAllocator* LoadingModeNodeAllocatorConstruct(LoadingModeNodeAllocator* self, LoadingModeAllocator* other)
  {
    return self;
  }

  unsafe internal static ImageCacheNodeAllocator* ImageCacheNodeAllocatorConstruct(ImageCacheNodeAllocator* self, ImageCacheAllocator* other)
  {
    return self;
  }

  /// <summary>
  /// Steps back one node in place through the node iterator and returns self.
  /// </summary>
  unsafe internal static LoadingModeIterator* LoadingModeIteratorDecrement(LoadingModeIterator* self)
  {
    LoadingModeNodeIteratorDecrement((LoadingModeNodeIterator*)self);
    return self;
  }

  unsafe internal static ImageCacheIterator* ImageCacheIteratorDecrement(ImageCacheIterator* self)
  {
    ImageCacheNodeIteratorDecrement((NativeBlock8Bytes08*)self);
    return self;
  }

  unsafe internal static UIntKeyIterator* UIntKeyIteratorDecrement(UIntKeyIterator* self)
  {
    UIntKeyNodeIteratorDecrement((NativeBlock8Bytes07*)self);
    return self;
  }

  /// <summary>
  /// Reports a fixed maximum element count whatever the tree contains. The loading-mode and
  /// image-cache trees and all three allocators return the same constant.
  /// </summary>
  unsafe internal static ulong UIntKeyTreeMaxSize(UIntKeyTree* self)
  {
    return 768614336404564650ul;
  }

  unsafe internal static ulong LoadingModeTreeMaxSize(LoadingModeTree* self)
  {
    return 768614336404564650ul;
  }

  /// <summary>
  /// Decrements in place through the loading-mode node iterator.
  /// </summary>
  unsafe internal static LoadingModeConstIterator* LoadingModeConstIteratorDecrement(LoadingModeConstIterator* self)
  {
    LoadingModeNodeIteratorDecrement((LoadingModeNodeIterator*)self);
    return self;
  }

  unsafe internal static ulong ImageCacheTreeMaxSize(ImageCacheTree* self)
  {
    return 768614336404564650ul;
  }

  /// <summary>
  /// Decrements in place through the 8-byte image-cache node iterator.
  /// </summary>
  unsafe internal static ImageCacheConstIterator* ImageCacheConstIteratorDecrement(ImageCacheConstIterator* self)
  {
    ImageCacheNodeIteratorDecrement((NativeBlock8Bytes08*)self);
    return self;
  }

  /// <summary>
  /// Decrements in place through the unsigned-key node iterator.
  /// </summary>
  unsafe internal static UIntKeyConstIterator* UIntKeyConstIteratorDecrement(UIntKeyConstIterator* self)
  {
    UIntKeyNodeIteratorDecrement((NativeBlock8Bytes07*)self);
    return self;
  }

  unsafe internal static ulong UIntKeyAllocatorMaxSize(UIntKeyAllocator* self)
  {
    return 768614336404564650ul;
  }

  unsafe internal static ulong LoadingModeAllocatorMaxSize(LoadingModeAllocator* self)
  {
    return 768614336404564650ul;
  }

  unsafe internal static ulong ImageCacheAllocatorMaxSize(ImageCacheAllocator* self)
  {
    return 768614336404564650ul;
  }

  unsafe internal static NativeBlock01* ForwardNativeBlock01Argument(NativeBlock01* _Arg)
  {
    return _Arg;
  }

  unsafe internal static UIntKeyValuePair* ForwardUIntKeyValuePair(UIntKeyValuePair* _Arg)
  {
    return _Arg;
  }

  unsafe internal static tagEVRAVIK_DIBLOADINGMODE* ForwardLoadingMode(tagEVRAVIK_DIBLOADINGMODE* _Arg)
  {
    return _Arg;
  }

  unsafe internal static NativeBlock60* ForwardNativeBlock60Argument(NativeBlock60* _Arg)
  {
    return _Arg;
  }

  unsafe internal static LoadingModeValuePair* ForwardLoadingModeValuePair(LoadingModeValuePair* _Arg)
  {
    return _Arg;
  }

  unsafe internal static ImageCacheEntryPointer* ForwardImageCacheEntryPointer(ImageCacheEntryPointer* _Arg)
  {
    return _Arg;
  }

  unsafe internal static ImageCacheValuePair* ForwardImageCacheValuePair(ImageCacheValuePair* _Arg)
  {
    return _Arg;
  }

  /// <summary>
  /// The iterator-category query only returns the tag buffer. The iterator argument is not read.
  /// </summary>
  unsafe internal static bidirectional_iterator_tag* LoadingModeIteratorCategory(bidirectional_iterator_tag* self, LoadingModeIterator* other)
  {
    return self;
  }

  unsafe internal static bidirectional_iterator_tag* ImageCacheIteratorCategory(bidirectional_iterator_tag* self, ImageCacheIterator* other)
  {
    return self;
  }

  unsafe internal static UIntKeyMap** ForwardUIntKeyMapPointer(UIntKeyMap** _Arg)
  {
    return _Arg;
  }

  unsafe internal static LoadingModeMap** ForwardLoadingModeMapPointer(LoadingModeMap** _Arg)
  {
    return _Arg;
  }

  unsafe internal static LoadingModeIterator* ForwardLoadingModeIterator(LoadingModeIterator* _Arg)
  {
    return _Arg;
  }

  unsafe internal static ImageCacheMap** ForwardImageCacheMapPointer(ImageCacheMap** _Arg)
  {
    return _Arg;
  }

  unsafe internal static ImageCacheIterator* ForwardImageCacheIterator(ImageCacheIterator* _Arg)
  {
    return _Arg;
  }

  unsafe internal static CARImage** ForwardImagePointer(CARImage** _Arg)
  {
    return _Arg;
  }

  unsafe internal static UIntKeyIterator* MoveUIntKeyIterator(UIntKeyIterator* _Arg)
  {
    return _Arg;
  }

  unsafe internal static LoadingModeIterator* MoveLoadingModeIterator(LoadingModeIterator* _Arg)
  {
    return _Arg;
  }

  unsafe internal static ImageCacheIterator* MoveImageCacheIterator(ImageCacheIterator* _Arg)
  {
    return _Arg;
  }

  /// <summary>
  /// Runs the tree destructor first, then frees the map's own memory only when bit 0 of flags is
  /// set. For example, flags 1 or 3 destroy and free, while 0 or 2 only destroy. The pointer is
  /// returned in both cases, so after a freeing call it must not be dereferenced.
  /// </summary>
  unsafe internal static void* DeleteUIntKeyMap(UIntKeyMap* self, uint flags)
  {
    DestroyUIntKeyTree((UIntKeyTree*)self);
    if ((flags & 1u) != 0u)
    {
      delete((void*)self);
    }

    return (void*)self;
  }

  /// <summary>
  /// Same bit-0 rule as the unsigned-key map: destroy the tree, and free the storage only when
  /// flags has bit 0 set.
  /// </summary>
  unsafe internal static void* DeleteLoadingModeMap(LoadingModeMap* self, uint flags)
  {
    DestroyLoadingModeTree((LoadingModeTree*)self);
    if ((flags & 1u) != 0u)
    {
      delete((void*)self);
    }

    return (void*)self;
  }

  /// <summary>
  /// Destroys the image-cache tree and frees the map itself only when bit 0 of flags is set.
  /// </summary>
  unsafe internal static void* DeleteImageCacheMap(ImageCacheMap* self, uint flags)
  {
    DestroyImageCacheTree((ImageCacheTree*)self);
    if ((flags & 1u) != 0u)
    {
      delete((void*)self);
    }

    return (void*)self;
  }

  /// <summary>
  /// Destroys the tree contents in place and leaves the map's own storage allocated.
  /// </summary>
  unsafe internal static void DestroyUIntKeyMap(UIntKeyMap* self)
  {
    DestroyUIntKeyTree((UIntKeyTree*)self);
  }

  unsafe internal static void DestroyLoadingModeMap(LoadingModeMap* self)
  {
    DestroyLoadingModeTree((LoadingModeTree*)self);
  }

  unsafe internal static void DestroyImageCacheMap(ImageCacheMap* self)
  {
    DestroyImageCacheTree((ImageCacheTree*)self);
  }

  /// <summary>
  /// Advances in place through the loading-mode node iterator and returns the same iterator.
  /// </summary>
  unsafe internal static LoadingModeIterator* LoadingModeIteratorIncrement(LoadingModeIterator* self)
  {
    LoadingModeNodeIteratorIncrement((LoadingModeNodeIterator*)self);
    return self;
  }

  /// <summary>
  /// Advances in place through the 8-byte image-cache node iterator.
  /// </summary>
  unsafe internal static ImageCacheIterator* ImageCacheIteratorIncrement(ImageCacheIterator* self)
  {
    ImageCacheNodeIteratorIncrement((NativeBlock8Bytes08*)self);
    return self;
  }

  /// <summary>
  /// Treats self as its base block, which is at the same address, and hands it the new object
  /// pointer and its reference-count block to install.
  /// </summary>
  unsafe internal static void ResetNativeBlock59(NativeBlock59* self, UIntKeyMap* _Px, _Ref_count_base* _Rx)
  {
    ResetLongBlock85((LongBlock85*)self, _Px, _Rx);
  }

  unsafe internal static void ResetNativeBlock45(NativeBlock45* self, LoadingModeMap* _Px, _Ref_count_base* _Rx)
  {
    ResetLongBlock69((LongBlock69*)self, _Px, _Rx);
  }

  unsafe internal static void ResetNativeBlock01(NativeBlock01* self, CARImage* _Px, _Ref_count_base* _Rx)
  {
    ResetImagePointerBase((ImagePointerBase*)self, _Px, _Rx);
  }

  /// <summary>
  /// Copies _Src into the raw slot _Pdest. A null destination skips the copy but still counts as
  /// success. If the copy throws, the finally block runs delete with the original and current slot
  /// pointers, and the exception then continues outward.
  /// </summary>
  unsafe internal static void ConsUIntKeyValue(UIntKeyAllocator* _Alval, UIntKeyValuePair* _Pdest, UIntKeyValuePair* _Src)
  {
    UIntKeyValuePair* original = _Pdest;
    // Set to true only after the copy returns, so the cleanup in finally runs on the throwing path
    // alone.
    bool constructed = false;
    try
    {
      if (_Pdest != null)
      {
        CopyUIntKeyValuePair(_Pdest, _Src);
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
  /// Installs a new image-cache map and its reference block through the base block's reset.
  /// </summary>
  unsafe internal static void ResetNativeBlock60(NativeBlock60* self, ImageCacheMap* _Px, _Ref_count_base* _Rx)
  {
    ResetLongBlock86((LongBlock86*)self, _Px, _Rx);
  }

  /// <summary>
  /// Same guarded copy as the unsigned-key version: a null slot is skipped, and cleanup in finally
  /// runs only if the copy throws.
  /// </summary>
  unsafe internal static void ConsLoadingModeValue(LoadingModeAllocator* _Alval, LoadingModeValuePair* _Pdest, LoadingModeValuePair* _Src)
  {
    LoadingModeValuePair* original = _Pdest;
    bool constructed = false;
    try
    {
      if (_Pdest != null)
      {
        CopyLoadingModeValuePair(_Pdest, _Src);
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
  /// Guarded copy of an image-cache pair into raw storage, with the same flag-driven cleanup on
  /// failure.
  /// </summary>
  unsafe internal static void ConsImageCacheValue(ImageCacheAllocator* _Alval, ImageCacheValuePair* _Pdest, ImageCacheValuePair* _Src)
  {
    ImageCacheValuePair* original = _Pdest;
    bool constructed = false;
    try
    {
      if (_Pdest != null)
      {
        CopyImageCacheValuePair(_Pdest, _Src);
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

  unsafe internal static UIntKeyIterator* ForwardUIntKeyIterator(UIntKeyIterator* _Arg)
  {
    return _Arg;
  }

  /// <summary>
  /// The allocator's construct call repeats the guarded copy. self is not read, so the behaviour
  /// depends only on _Ptr and _Val.
  /// </summary>
  unsafe internal static void UIntKeyAllocatorConstructValue(UIntKeyAllocator* self, UIntKeyValuePair* _Ptr, UIntKeyValuePair* _Val)
  {
    UIntKeyValuePair* original = _Ptr;
    bool constructed = false;
    try
    {
      if (_Ptr != null)
      {
        CopyUIntKeyValuePair(_Ptr, _Val);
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
  /// Guarded copy-construction for loading-mode pairs. self is not used.
  /// </summary>
  unsafe internal static void LoadingModeAllocatorConstructValue(LoadingModeAllocator* self, LoadingModeValuePair* _Ptr, LoadingModeValuePair* _Val)
  {
    LoadingModeValuePair* original = _Ptr;
    bool constructed = false;
    try
    {
      if (_Ptr != null)
      {
        CopyLoadingModeValuePair(_Ptr, _Val);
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
  /// Guarded copy-construction for image-cache pairs. self is not used.
  /// </summary>
  unsafe internal static void ImageCacheAllocatorConstructValue(ImageCacheAllocator* self, ImageCacheValuePair* _Ptr, ImageCacheValuePair* _Val)
  {
    ImageCacheValuePair* original = _Ptr;
    bool constructed = false;
    try
    {
      if (_Ptr != null)
      {
        CopyImageCacheValuePair(_Ptr, _Val);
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

  unsafe internal static uint* ForwardUIntKey(uint* _Arg)
  {
    return _Arg;
  }

  unsafe internal static tagEVRAVIK_DIBLOADINGMODE* ForwardLoadingModeKey(tagEVRAVIK_DIBLOADINGMODE* _Arg)
  {
    return _Arg;
  }

  unsafe internal static tagEVRAVIK_DIBLOADINGMODE* MoveLoadingModeKey(tagEVRAVIK_DIBLOADINGMODE* _Arg)
  {
    return _Arg;
  }

  unsafe internal static uint* MoveUIntKey(uint* _Arg)
  {
    return _Arg;
  }

  /// <summary>
  /// Only automatic page direction produces a rotation: landscape gives 90 and portrait gives 270.
  /// Any other orientation, or any other direction, leaves the initial 0.
  /// </summary>
  internal static EVRAVIK_ROTATE_TYPE GetRotateTypeForDirection(tagEVRAVIK_LAYOUT_ORIENTATION inOrientation, EVRAVIK_PAGEDIRECTION inDirection)
  {
    EVRAVIK_ROTATE_TYPE rotate = EVRAVIK_ROTATE_TYPE.EVRAVIK_ROTATE_0;
    if (inDirection == EVRAVIK_PAGEDIRECTION.EVRAVIK_PAGEDIRECTION_AUTO)
    {
      if (inOrientation == tagEVRAVIK_LAYOUT_ORIENTATION.EVRAVIK_LAYOUT_ORIENTATION_LANDSCAPE)
      {
        rotate = EVRAVIK_ROTATE_TYPE.EVRAVIK_ROTATE_90;
      }
      else
      {
        EVRAVIK_ROTATE_TYPE otherRotate;
        if (inOrientation == tagEVRAVIK_LAYOUT_ORIENTATION.EVRAVIK_LAYOUT_ORIENTATION_PORTRAIT)
        {
          otherRotate = EVRAVIK_ROTATE_TYPE.EVRAVIK_ROTATE_270;
        }
        else
        {
          // An orientation that is neither landscape nor portrait keeps the default of 0.
          otherRotate = rotate;
        }

        rotate = otherRotate;
      }
    }

    return rotate;
  }

  /// <summary>
  /// Rotates when the image's shape disagrees with the slot's shape. A slot or image counts as wide
  /// only if strictly wider than tall, so squares fall on the tall side. Orientation 1 uses 270 for
  /// a mismatch and every other value uses 90. Example: a 800x600 image in a 300x400 slot with
  /// orientation 0 has a tall slot and a wide image, so the result is 90.
  /// </summary>
  internal static EVRAVIK_ROTATE_TYPE GetRotateTypeForSlot(int inImageWidth, int inImageHeight, int inSlotWidth, int inSlotHeight, int inOrientation)
  {
    EVRAVIK_ROTATE_TYPE rotate;
    if (inOrientation == 1)
    {
      // Wide slot: a tall or square image is turned and a wide image is left as is.
      if (inSlotWidth > inSlotHeight)
      {
        EVRAVIK_ROTATE_TYPE wideSlotRotate;
        if (inImageWidth <= inImageHeight)
        {
          wideSlotRotate = EVRAVIK_ROTATE_TYPE.EVRAVIK_ROTATE_270;
        }
        else
        {
          wideSlotRotate = EVRAVIK_ROTATE_TYPE.EVRAVIK_ROTATE_0;
        }

        rotate = wideSlotRotate;
      }
      else
      {
        // Tall or square slot: only a strictly wide image needs turning.
        EVRAVIK_ROTATE_TYPE tallSlotRotate;
        if (inImageWidth <= inImageHeight)
        {
          tallSlotRotate = EVRAVIK_ROTATE_TYPE.EVRAVIK_ROTATE_0;
        }
        else
        {
          tallSlotRotate = EVRAVIK_ROTATE_TYPE.EVRAVIK_ROTATE_270;
        }

        rotate = tallSlotRotate;
      }
    }
    else if (inSlotWidth > inSlotHeight)
    {
      // Same shape test as the orientation-1 branch, but a mismatch rotates by 90 instead of 270.
      EVRAVIK_ROTATE_TYPE wideSlotRotate;
      if (inImageWidth <= inImageHeight)
      {
        wideSlotRotate = EVRAVIK_ROTATE_TYPE.EVRAVIK_ROTATE_90;
      }
      else
      {
        wideSlotRotate = EVRAVIK_ROTATE_TYPE.EVRAVIK_ROTATE_0;
      }

      rotate = wideSlotRotate;
    }
    else
    {
      EVRAVIK_ROTATE_TYPE tallSlotRotate;
      if (inImageWidth <= inImageHeight)
      {
        tallSlotRotate = EVRAVIK_ROTATE_TYPE.EVRAVIK_ROTATE_0;
      }
      else
      {
        tallSlotRotate = EVRAVIK_ROTATE_TYPE.EVRAVIK_ROTATE_90;
      }

      rotate = tallSlotRotate;
    }

    return rotate;
  }

  /// <summary>
  /// Writes margins that center an inWidth by inHeight box on the paper along the axis or axes
  /// chosen by inAlignment. Nothing is written unless all four output pointers are non-null, and
  /// alignment values other than the three cases below leave every output untouched.
  /// </summary>
  unsafe internal static void CalculateAlignedMargins(tagEVRAVIK_MARGIN_ALIGNMENT inAlignment, int inPaperWidth, int inPaperHeight, int inWidth, int inHeight, int* outLeft, int* outTop, int* outRight, int* outBottom)
  {
    if (outLeft != null && outTop != null && outRight != null && outBottom != null)
    {
      switch (inAlignment)
      {
        case tagEVRAVIK_MARGIN_ALIGNMENT.EVRAVIK_MARGIN_ALIGNMENT_HORIZONTAL_CENTER:
          {
            // Right gets the truncated half of the spare width and left gets the rest, so an odd
            // remainder goes to the left. With paper 101 and width 50, right is 25 and left is 26.
            // A box wider than the paper gives a negative spare: -3 yields right -1 and left -2.
            int marginX = (inPaperWidth - inWidth) / 2;
            *outRight = marginX;
            *outLeft = inPaperWidth - marginX - inWidth;
            *outBottom = inPaperHeight - *outTop - inHeight;
            break;
          }
        case tagEVRAVIK_MARGIN_ALIGNMENT.EVRAVIK_MARGIN_ALIGNMENT_VERTICAL_CENTER:
          {
            *outRight = inPaperWidth - *outLeft - inWidth;
            // Bottom takes the truncated half of the spare height and top takes the rest. With
            // paper 297 and height 200, bottom is 48 and top is 49.
            int marginY = (inPaperHeight - inHeight) / 2;
            *outBottom = marginY;
            *outTop = inPaperHeight - marginY - inHeight;
            break;
          }
        case tagEVRAVIK_MARGIN_ALIGNMENT.EVRAVIK_MARGIN_ALIGNMENT_CENTER:
          {
            // Both axes are split as described above, so no incoming output values are read in
            // this case.
            int marginX = (inPaperWidth - inWidth) / 2;
            *outRight = marginX;
            *outLeft = inPaperWidth - marginX - inWidth;
            int marginY = (inPaperHeight - inHeight) / 2;
            *outBottom = marginY;
            *outTop = inPaperHeight - marginY - inHeight;
            break;
          }
      }
    }
  }

  /// <summary>
  /// Ignores both arguments, forces a full garbage collection, and always reports true.
  /// </summary>
  [return: MarshalAs(UnmanagedType.U1)]
  unsafe internal static bool OnLowMemory(ARLowMemory* self, CmObject* inObject)
  {
    System.GC.Collect();
    return true;
  }

  /// <summary>
  /// Release passes the holder to its base block's release routine. The numbered NativeBlock
  /// release helpers below follow the same pattern.
  /// </summary>
  unsafe internal static void ReleaseSharedPointer01(SharedPointer01* self)
  {
    ReleaseOpaqueBlock16Item12((OpaqueBlock16Item12*)self);
  }

  /// <summary>
  /// Reads the stored target pointer from the holder's first word and does not change any count.
  /// </summary>
  unsafe internal static OpaqueBlock16Item12Target* GetSharedPointer01(SharedPointer01* self)
  {
    return *(OpaqueBlock16Item12Target**)self;
  }

  /// <summary>
  /// Returns the target pointer from the first word of the second shared pointer.
  /// </summary>
  unsafe internal static SharedPointer02Target* GetSharedPointer02(SharedPointer02* self)
  {
    return *(SharedPointer02Target**)self;
  }

  unsafe internal static void ReleaseNativeBlock24(NativeBlock24* self)
  {
    ReleaseLongBlock20((LongBlock20*)self);
  }

  unsafe internal static NativeBlock24Target* GetNativeBlock24(NativeBlock24* self)
  {
    return *(NativeBlock24Target**)self;
  }

  /// <summary>
  /// Dereference reads the same first word as Get, so both return the same pointer. Neither checks
  /// for null.
  /// </summary>
  unsafe internal static NativeBlock24Target* DereferenceNativeBlock24(NativeBlock24* self)
  {
    return *(NativeBlock24Target**)self;
  }

  unsafe internal static void ReleaseNativeBlock30(NativeBlock30* self)
  {
    ReleaseLongBlock26((LongBlock26*)self);
  }

  unsafe internal static NativeBlock30Target* GetNativeBlock30(NativeBlock30* self)
  {
    return *(NativeBlock30Target**)self;
  }

  unsafe internal static NativeBlock30Target* DereferenceNativeBlock30(NativeBlock30* self)
  {
    return *(NativeBlock30Target**)self;
  }

  unsafe internal static void ReleaseNativeBlock22(NativeBlock22* self)
  {
    ReleaseLongBlock18((LongBlock18*)self);
  }

  unsafe internal static NativeBlock22Target* GetNativeBlock22(NativeBlock22* self)
  {
    return *(NativeBlock22Target**)self;
  }

  unsafe internal static NativeBlock22Target* DereferenceNativeBlock22(NativeBlock22* self)
  {
    return *(NativeBlock22Target**)self;
  }

  unsafe internal static void ReleaseNativeBlock21(NativeBlock21* self)
  {
    ReleaseLongBlock17((LongBlock17*)self);
  }

  unsafe internal static NativeBlock21Target* GetNativeBlock21(NativeBlock21* self)
  {
    return *(NativeBlock21Target**)self;
  }

  unsafe internal static NativeBlock21Target* DereferenceNativeBlock21(NativeBlock21* self)
  {
    return *(NativeBlock21Target**)self;
  }

  unsafe internal static void ReleaseNativeBlock29(NativeBlock29* self)
  {
    ReleaseLongBlock25((LongBlock25*)self);
  }

  unsafe internal static NativeBlock29Target* GetNativeBlock29(NativeBlock29* self)
  {
    return *(NativeBlock29Target**)self;
  }

  unsafe internal static NativeBlock29Target* DereferenceNativeBlock29(NativeBlock29* self)
  {
    return *(NativeBlock29Target**)self;
  }

  /// <summary>
  /// Releases the value holder through its base holder at the same address.
  /// </summary>
  unsafe internal static void ReleaseMapValueHolder(MapValueHolder* self)
  {
    ReleaseMapValueHolderBase((MapValueHolderBase*)self);
  }

  unsafe internal static void ReleaseNativeBlock25(NativeBlock25* self)
  {
    ReleaseLongBlock21((LongBlock21*)self);
  }

  unsafe internal static NativeBlock25Target* GetNativeBlock25(NativeBlock25* self)
  {
    return *(NativeBlock25Target**)self;
  }

  unsafe internal static NativeBlock25Target* DereferenceNativeBlock25(NativeBlock25* self)
  {
    return *(NativeBlock25Target**)self;
  }

  /// <summary>
  /// Computes the same address as MapOrderTagValue: the string-keyed pair 24 bytes into the node
  /// the tag points to.
  /// </summary>
  unsafe internal static MapPairHolder* MapOrderTagPointer(MapOrderTag* self)
  {
    return (MapPairHolder*)(*(byte**)self + 24);
  }

  /// <summary>
  /// String-map iterators are equal when their node pointers, read as eight-byte values, are
  /// identical.
  /// </summary>
  [return: MarshalAs(UnmanagedType.U1)]
  unsafe internal static bool StringMapConstIteratorEquals(StringMapConstIterator* self, StringMapConstIterator* _Right)
  {
    return *(long*)self == *(long*)_Right;
  }

  unsafe internal static OpaqueBlock16Item12Target* GetOpaqueBlock16Item12(OpaqueBlock16Item12* self)
  {
    return *(OpaqueBlock16Item12Target**)self;
  }

  /// <summary>
  /// The LongBlock getters read the same first word as their NativeBlock counterparts and return
  /// the same target types.
  /// </summary>
  unsafe internal static NativeBlock24Target* GetLongBlock20(LongBlock20* self)
  {
    return *(NativeBlock24Target**)self;
  }

  unsafe internal static NativeBlock30Target* GetLongBlock26(LongBlock26* self)
  {
    return *(NativeBlock30Target**)self;
  }

  unsafe internal static NativeBlock22Target* GetLongBlock18(LongBlock18* self)
  {
    return *(NativeBlock22Target**)self;
  }

  unsafe internal static NativeBlock21Target* GetLongBlock17(LongBlock17* self)
  {
    return *(NativeBlock21Target**)self;
  }

  unsafe internal static NativeBlock29Target* GetLongBlock25(LongBlock25* self)
  {
    return *(NativeBlock29Target**)self;
  }

  unsafe internal static NativeBlock25Target* GetLongBlock21(LongBlock21* self)
  {
    return *(NativeBlock25Target**)self;
  }

  /// <summary>
  /// String-keyed lookup stores the node chosen by the node-level routine into result and returns
  /// result.
  /// </summary>
  unsafe internal static MapOrderTag* MapLowerBound(MapBase* self, MapOrderTag* result, CmString* _Keyval)
  {
    *(void**)result = MapLowerBoundNode(self, _Keyval);
    return result;
  }

  /// <summary>
  /// Key order is whatever CmStringLess defines. The comparer object itself is not read.
  /// </summary>
  [return: MarshalAs(UnmanagedType.U1)]
  unsafe internal static bool CompareStringKeys(ListPointerB* self, CmString* _Left, CmString* _Right)
  {
    return CmStringLess(_Left, _Right);
  }

  /// <summary>
  /// The order tag is built like the other iterators: a single node pointer, with the list argument
  /// ignored.
  /// </summary>
  unsafe internal static MapOrderTag* MapOrderTagConstruct(MapOrderTag* self, StringMapList._Node* _Pnode, NativeBlock32Bytes03* _Plist)
  {
    *(StringMapList._Node**)self = _Pnode;
    return self;
  }

  unsafe internal static MapPairHolder* MapOrderTagValue(MapOrderTag* self)
  {
    return (MapPairHolder*)(*(byte**)self + 24);
  }

  unsafe internal static StringMapList._Node* StringMapNodeIteratorNode(StringMapNodeIterator* self)
  {
    return *(StringMapList._Node**)self;
  }

  unsafe internal static StringMapConstIterator* StringMapConstIteratorConstruct(StringMapConstIterator* self, StringMapList._Node* _Pnode, NativeBlock32Bytes03* _Plist)
  {
    *(StringMapList._Node**)self = _Pnode;
    return self;
  }

  unsafe internal static MapPairHolder* StringMapConstIteratorValue(StringMapConstIterator* self)
  {
    return (MapPairHolder*)(*(byte**)self + 24);
  }

  /// <summary>
  /// The string-map node's first field is its link, so the node address is reinterpreted as a
  /// pointer to that link.
  /// </summary>
  unsafe internal static StringMapList._Node** StringMapNextNode(StringMapList._Node* _Pnode)
  {
    return (StringMapList._Node**)_Pnode;
  }

  unsafe internal static StringMapNodeIterator* StringMapNodeIteratorConstruct(StringMapNodeIterator* self, StringMapList._Node* _Pnode, NativeBlock32Bytes03* _Plist)
  {
    *(StringMapList._Node**)self = _Pnode;
    return self;
  }

  unsafe internal static NativeBlock30* ForwardNativeBlock30(NativeBlock30* _Arg)
  {
    return _Arg;
  }

  unsafe internal static NativeBlock30* MoveNativeBlock30(NativeBlock30* _Arg)
  {
    return _Arg;
  }

  /// <summary>
  /// The string key is the pair's first member, so the holder address is reinterpreted as the key's
  /// address.
  /// </summary>
  unsafe internal static CmString* MapPairKey(MapPairHolder* _Val)
  {
    return (CmString*)_Val;
  }

  unsafe internal static LongBlock26* MoveLongBlock26(LongBlock26* _Arg)
  {
    return _Arg;
  }

  /// <summary>
  /// Exchanges two target pointers through a temporary without touching the targets.
  /// </summary>
  unsafe internal static void SwapNativeBlock30Targets(NativeBlock30Target** _Left, NativeBlock30Target** _Right)
  {
    NativeBlock30Target* temp = *_Left;
    *_Left = *_Right;
    *_Right = temp;
  }

  unsafe internal static NativeBlock24* ForwardNativeBlock24(NativeBlock24* _Arg)
  {
    return _Arg;
  }

  unsafe internal static NativeBlock22* ForwardNativeBlock22(NativeBlock22* _Arg)
  {
    return _Arg;
  }

  unsafe internal static NativeBlock21* ForwardNativeBlock21(NativeBlock21* _Arg)
  {
    return _Arg;
  }

  unsafe internal static NativeBlock29* ForwardNativeBlock29(NativeBlock29* _Arg)
  {
    return _Arg;
  }

  unsafe internal static NativeBlock25* ForwardNativeBlock25(NativeBlock25* _Arg)
  {
    return _Arg;
  }

  unsafe internal static NativeBlock30Target** ForwardNativeBlock30Target(NativeBlock30Target** _Arg)
  {
    return _Arg;
  }

  /// <summary>
  /// Swaps two object pointer slots; the objects themselves stay where they are.
  /// </summary>
  unsafe internal static void SwapObjectPointers(CmObject** _Left, CmObject** _Right)
  {
    CmObject* temp = *_Left;
    *_Left = *_Right;
    *_Right = temp;
  }

  /// <summary>
  /// Installs a new target and reference block through the base block's reset. The other
  /// ResetNativeBlock helpers below do the same for their own base types.
  /// </summary>
  unsafe internal static void ResetNativeBlock30(NativeBlock30* self, NativeBlock30Target* _Px, _Ref_count_base* _Rx)
  {
    ResetLongBlock26((LongBlock26*)self, _Px, _Rx);
  }

  unsafe internal static void ResetNativeBlock24(NativeBlock24* self, NativeBlock24Target* _Px, _Ref_count_base* _Rx)
  {
    ResetLongBlock20((LongBlock20*)self, _Px, _Rx);
  }

  unsafe internal static NativeBlock24* MoveNativeBlock24(NativeBlock24* _Arg)
  {
    return _Arg;
  }

  unsafe internal static void ResetNativeBlock22(NativeBlock22* self, NativeBlock22Target* _Px, _Ref_count_base* _Rx)
  {
    ResetLongBlock18((LongBlock18*)self, _Px, _Rx);
  }

  unsafe internal static NativeBlock22* MoveNativeBlock22(NativeBlock22* _Arg)
  {
    return _Arg;
  }

  unsafe internal static void ResetNativeBlock21(NativeBlock21* self, NativeBlock21Target* _Px, _Ref_count_base* _Rx)
  {
    ResetLongBlock17((LongBlock17*)self, _Px, _Rx);
  }

  unsafe internal static NativeBlock21* MoveNativeBlock21(NativeBlock21* _Arg)
  {
    return _Arg;
  }

  unsafe internal static void ResetNativeBlock29(NativeBlock29* self, NativeBlock29Target* _Px, _Ref_count_base* _Rx)
  {
    ResetLongBlock25((LongBlock25*)self, _Px, _Rx);
  }

  unsafe internal static NativeBlock29* MoveNativeBlock29(NativeBlock29* _Arg)
  {
    return _Arg;
  }

  unsafe internal static void ResetNativeBlock25(NativeBlock25* self, NativeBlock25Target* _Px, _Ref_count_base* _Rx)
  {
    ResetLongBlock21((LongBlock21*)self, _Px, _Rx);
  }

  unsafe internal static NativeBlock25* MoveNativeBlock25(NativeBlock25* _Arg)
  {
    return _Arg;
  }

  unsafe internal static CmObject** ForwardObjectPointer(CmObject** _Arg)
  {
    return _Arg;
  }

  /// <summary>
  /// Clearing passes null for both the object and its reference block, which empties the holder
  /// through the same reset path used for assignment.
  /// </summary>
  unsafe internal static void ClearLongBlock44(LongBlock44* self)
  {
    ResetLongBlock44(self, null, null);
  }

  unsafe internal static void ClearLongBlock20(LongBlock20* self)
  {
    ResetLongBlock20(self, null, null);
  }

  unsafe internal static void ClearLongBlock26(LongBlock26* self)
  {
    ResetLongBlock26(self, null, null);
  }

  unsafe internal static void ClearLongBlock18(LongBlock18* self)
  {
    ResetLongBlock18(self, null, null);
  }
}
