/*
 * Treats each handle, iterator and list block as memory whose first pointer-sized field holds the
 * payload pointer. Getters read that field, clear methods write null into it, and copy methods
 * move it from one block to another. Advancing, offsetting and subtracting use raw pointer
 * arithmetic, so they count whole elements of the pointed-to type, not bytes. Release, init,
 * construct and destroy methods reinterpret self as another block type and pass it to helper
 * routines; destroy methods also free the object when bit 0 of their flags is set. Most other
 * methods return an argument unchanged or have empty bodies, so they have no side effects.
 */
using System.Runtime.CompilerServices;
using System.Runtime.InteropServices;
using System.Security;

internal unsafe partial class Module1
{
	/// <summary>
	/// Runs the baja teardown on self first, then frees the memory only when bit 0 of flags is set.
	/// With flags 1 the object is torn down and deleted; with flags 0 it is torn down but its
	/// storage stays with the caller. The address is returned in both cases, so after a deleting
	/// call it must not be dereferenced.
	/// </summary>
	internal static void* DestroyUIState (ARUIState* self, uint flags) {
		baja(self);
		if ((flags & 1u) != 0u) {
			delete((void*) self);
			}
		return ((void*) self);
		}
	/// <summary>
	/// Forwards to ajnr with self reinterpreted as std.ay*, so the std.ai block must have the
	/// layout ajnr expects; nothing is returned.
	/// </summary>
	internal static void ReleaseStdBuffer (std.ai* self) {
		ajnr((std.ay*) self);
		return;
		}
	/// <summary>
	/// Returns self and never reads other, so neither block changes; the other Select methods below
	/// follow the same shape.
	/// </summary>
	internal static ARPostData* SelectPostData (ARPostData* self, ARPostData* other) {
		return (self);
		}
	internal static ARThumbnailSubPostData* SelectThumbnailSubPostData (ARThumbnailSubPostData* self, ARThumbnailSubPostData* other) {
		return (self);
		}
	/// <summary>
	/// The result is a constant and self is never read, so even a null self works.
	/// GetMainToThumbnailPostDataType below returns the constant for the opposite direction.
	/// </summary>
	internal static tagEVRAVIK_POSTDATATYPE GetThumbnailToMainPostDataType (ARThumbnailToMainPostData* self) {
		return (tagEVRAVIK_POSTDATATYPE.EVRAVIK_POSTDATATYPE_THUMBNAIL_TO_MAIN);
		}
	internal static ARMainToThumbSubPostData* SelectMainToThumbSubPostData (ARMainToThumbSubPostData* self, ARMainToThumbSubPostData* other) {
		return (self);
		}
	internal static tagEVRAVIK_POSTDATATYPE GetMainToThumbnailPostDataType (ARMainToThumbnailPostData* self) {
		return (tagEVRAVIK_POSTDATATYPE.EVRAVIK_POSTDATATYPE_MAIN_TO_THUMBNAIL);
		}
	internal static IARUIWindowManager* SelectWindowManager (IARUIWindowManager* self, IARUIWindowManager* other) {
		return (self);
		}
	internal static ARManager* SelectManager (ARManager* self, ARManager* other) {
		return (self);
		}
	/// <summary>
	/// Same teardown-then-optional-delete pattern as DestroyUIState, with bcjy doing the teardown;
	/// pass 1 in flags to also free the manager.
	/// </summary>
	internal static void* DestroyManager (ARManager* self, uint flags) {
		bcjy(self);
		if ((flags & 1u) != 0u) {
			delete((void*) self);
			}
		return ((void*) self);
		}
	/// <summary>
	/// Empty body: the list manager's state is left exactly as it was.
	/// </summary>
	internal static void ResetThumbnailListManager (ARThumbnailListManager* self) {
		return;
		}
	/// <summary>
	/// Hands the handle to ajre as a LongBlock04, the layout GetExifDataFromCe reads, so std.tr1.af
	/// and LongBlock04 must share their leading field.
	/// </summary>
	internal static void ReleaseExifDataHandle (std.tr1.af* self) {
		ajre((LongBlock04*) self);
		return;
		}
	/// <summary>
	/// Reads the CmExifData pointer stored at offset zero of the handle; no count or ownership
	/// changes, so the handle must outlive any use of the result.
	/// </summary>
	internal static CmExifData* GetExifData (std.tr1.af* self) {
		return (*((CmExifData**) self));
		}
	/// <summary>
	/// Performs exactly the same read as GetExifData; the shown code changes no ownership state.
	/// </summary>
	internal static CmExifData* GetExifDataOwner (std.tr1.af* self) {
		return (*((CmExifData**) self));
		}
	/// <summary>
	/// Same release pattern as ReleaseExifDataHandle, but through ajri on a LongBlock10, the layout
	/// GetImageInfoFromCf reads.
	/// </summary>
	internal static void ReleaseImageInfoHandle (std.tr1.ag* self) {
		ajri((LongBlock10*) self);
		return;
		}
	internal static CmImageInfo* GetImageInfo (std.tr1.ag* self) {
		return (*((CmImageInfo**) self));
		}
	internal static CmImageInfo* GetImageInfoOwner (std.tr1.ag* self) {
		return (*((CmImageInfo**) self));
		}
	/// <summary>
	/// Releases through ajrm on a LongBlock47, the same call ReleaseBtElement makes for each stored
	/// element.
	/// </summary>
	internal static void ReleaseThumbnailInfoHandle (std.tr1.ah* self) {
		ajrm((LongBlock47*) self);
		return;
		}
	internal static CmThumbnailInfo* GetThumbnailInfo (std.tr1.ah* self) {
		return (*((CmThumbnailInfo**) self));
		}
	internal static CmThumbnailInfo* GetThumbnailInfoOwner (std.tr1.ah* self) {
		return (*((CmThumbnailInfo**) self));
		}
	/// <summary>
	/// Copy-assignment: ajrn receives both buffers viewed as std.ay*, with _Right as the source.
	/// Self is returned so assignments can chain.
	/// </summary>
	[SpecialName]
	internal static std.ai* AssignStdBuffer (std.ai* self, std.ai* _Right) {
		ajrn((std.ay*) self, ((std.ay*) _Right));
		return (self);
		}
	/// <summary>
	/// Same shape as AssignStdBuffer, but it goes through ajro, so any difference in what happens
	/// to _Right lies entirely in ajro.
	/// </summary>
	internal static std.ai* MoveAssignStdBuffer (std.ai* self, std.ai* _Right) {
		ajro((std.ay*) self, ((std.ay*) _Right));
		return (self);
		}
	/// <summary>
	/// Each ReleaseRefCount method forwards self, reinterpreted as its matching block type, to one
	/// helper and returns nothing. The getter beside it reads that block's first field.
	/// </summary>
	internal static void ReleaseRefCountAj (std.tr1.aj* self) {
		ajrt((std.tr1.ci*) self);
		return;
		}
	internal static void ReleaseRefCountAk (std.tr1.ak* self) {
		ajrx((OpaqueBlock16Item32*) self);
		return;
		}
	/// <summary>
	/// Reads the std.az pointer at the start of the ak block. GetStdAzFromCj reads the same offset
	/// of OpaqueBlock16Item32, the type ReleaseRefCountAk casts to.
	/// </summary>
	internal static std.az* GetStdAzFromAk (std.tr1.ak* self) {
		return (*((std.az**) self));
		}
	internal static std.az* GetStdAzOwnerFromAk (std.tr1.ak* self) {
		return (*((std.az**) self));
		}
	/// <summary>
	/// Copies only the first pointer-sized field, an int pointer, from source into result and
	/// returns result. Afterwards both blocks point at the same int, and source is not modified.
	/// </summary>
	internal static NativeBlock8Bytes51* CopyIteratorBa (std.ba* source, NativeBlock8Bytes51* result) {
		*((int**) result) = (*((int**) source));
		return (result);
		}
	/// <summary>
	/// Compares the stored int pointers by address, not the ints they point at. Two cleared blocks,
	/// both holding null, compare equal.
	/// </summary>
	[return: MarshalAs(UnmanagedType.U1)]
	internal static bool IsEqualL (NativeBlock8Bytes17* self, NativeBlock8Bytes17* _Right) {
		return ((byte) (*((int**) self) == *((int**) _Right) ? 1 : 0) != 0);
		}
	/// <summary>
	/// Nested byte conversions negate IsEqualL: equal pointers give 1, that turns into 0, and the
	/// final != 0 yields false. Different pointers yield true.
	/// </summary>
	[return: MarshalAs(UnmanagedType.U1)]
	internal static bool IsNotEqualL (NativeBlock8Bytes17* self, NativeBlock8Bytes17* _Right) {
		return ((byte) ((byte) (*((int**) self) == *((int**) _Right) ? 1 : 0) == 0 ? 1 : 0) != 0);
		}
	internal static void ReleaseRefCountBf (NativeBlock74* self) {
		ajsj((OpaqueBlock16Item26*) self);
		return;
		}
	/// <summary>
	/// Reads the std.bg pointer at offset zero; GetStdBgFromCk reads the same field through
	/// OpaqueBlock16Item26, the view ReleaseRefCountBf passes to ajsj.
	/// </summary>
	internal static std.bg* GetStdBgFromBf (NativeBlock74* self) {
		return (*((std.bg**) self));
		}
	internal static std.bg* GetStdBgOwnerFromBf (NativeBlock74* self) {
		return (*((std.bg**) self));
		}
	internal static void ReleaseRefCountAm (std.tr1.am* self) {
		ajso((std.tr1.cm*) self);
		return;
		}
	internal static ARMainToThumbSubPostData* GetMainToThumbSubPostDataFromAm (std.tr1.am* self) {
		return (*((ARMainToThumbSubPostData**) self));
		}
	internal static void ReleaseRefCountAn (std.tr1.an* self) {
		ajsq((std.tr1.cn*) self);
		return;
		}
	internal static ARThumbnailSortParameter* GetThumbnailSortParameterFromAn (std.tr1.an* self) {
		return (*((ARThumbnailSortParameter**) self));
		}
	/// <summary>
	/// Copies the stored std.tr1.ah pointer, so result then stands at the same array position as
	/// source.
	/// </summary>
	internal static std.u* CopyAzToU (std.az* source, std.u* result) {
		*((std.tr1.ah**) result) = (*((std.tr1.ah**) source));
		return (result);
		}
	/// <summary>
	/// Copies the std.tr1.ag pointer from a std.bg block into a std.bi block; the result can then
	/// be stepped with AdvanceBi.
	/// </summary>
	internal static std.bi* CopyBgToBi (std.bg* source, std.bi* result) {
		*((std.tr1.ag**) result) = (*((std.tr1.ag**) source));
		return (result);
		}
	/// <summary>
	/// Writes null into the field, so a later GetImageInfoFromBi returns null.
	/// </summary>
	internal static std.bi* ClearBi (std.bi* self) {
		*((std.tr1.ag**) self) = null;
		return (self);
		}
	internal static std.tr1.ag* GetImageInfoFromBi (std.bi* self) {
		return (*((std.tr1.ag**) self));
		}
	/// <summary>
	/// Moves forward one whole std.tr1.ag element, so the address grows by sizeof(std.tr1.ag)
	/// bytes, not 1. There is no end check, so callers stop by comparing with an end position.
	/// </summary>
	internal static std.bi* AdvanceBi (std.bi* self) {
		*((std.tr1.ag**) self) = ((std.tr1.ag*) (*((std.tr1.ag**) self) + 1));
		return (self);
		}
	[return: MarshalAs(UnmanagedType.U1)]
	internal static bool IsNotEqualBj (NativeBlock8Bytes30* self, NativeBlock8Bytes30* _Right) {
		return ((byte) ((byte) (*((std.tr1.ag**) self) == *((std.tr1.ag**) _Right) ? 1 : 0) == 0 ? 1 : 0) != 0);
		}
	/// <summary>
	/// Releases through ajtg with a std.tr1.cp view; GetPostDataFromCp reads the same field that
	/// GetPostDataFromAq reads.
	/// </summary>
	internal static void ReleaseRefCountAq (SharedAq* self) {
		ajtg((std.tr1.cp*) self);
		return;
		}
	internal static ARPostData* GetPostDataFromAq (SharedAq* self) {
		return (*((ARPostData**) self));
		}
	internal static void ReleaseRefCountBk (std.tr1.bk* self) {
		ajti((std.tr1.cq*) self);
		return;
		}
	internal static ARMainToThumbnailPostData* GetMainToThumbnailPostDataFromBk (std.tr1.bk* self) {
		return (*((ARMainToThumbnailPostData**) self));
		}
	internal static ARMainToThumbnailPostData* GetMainToThumbnailPostDataOwnerFromBk (std.tr1.bk* self) {
		return (*((ARMainToThumbnailPostData**) self));
		}
	internal static void ReleaseRefCountBl (std.tr1.bl* self) {
		ajtk((std.tr1.cr*) self);
		return;
		}
	internal static ARMainToThumbSubPostDataImageSwapped* GetImageSwappedPostDataFromBl (std.tr1.bl* self) {
		return (*((ARMainToThumbSubPostDataImageSwapped**) self));
		}
	internal static ARMainToThumbSubPostDataImageSwapped* GetImageSwappedPostDataOwnerFromBl (std.tr1.bl* self) {
		return (*((ARMainToThumbSubPostDataImageSwapped**) self));
		}
	internal static void ReleaseRefCountBm (std.tr1.bm* self) {
		ajtm((std.tr1.cs*) self);
		return;
		}
	internal static ARThumbnailSubPostDataUsingFlagChanged* GetFlagChangedPostDataFromBm (std.tr1.bm* self) {
		return (*((ARThumbnailSubPostDataUsingFlagChanged**) self));
		}
	internal static void ReleaseRefCountBn (std.tr1.bn* self) {
		ajto((std.tr1.ct*) self);
		return;
		}
	internal static ARThumbnailToMainPostData* GetThumbnailToMainPostDataFromBn (std.tr1.bn* self) {
		return (*((ARThumbnailToMainPostData**) self));
		}
	/// <summary>
	/// Releases through ajtq on OpaqueBlock16Item09, whose first field GetStdBaFromCu reads.
	/// </summary>
	internal static void ReleaseRefCountAr (NodePointerB* self) {
		ajtq((OpaqueBlock16Item09*) self);
		return;
		}
	internal static std.ba* GetStdBaFromAr (NodePointerB* self) {
		return (*((std.ba**) self));
		}
	/// <summary>
	/// Clears the int pointer, so GetPointerFromBb returns null afterwards.
	/// </summary>
	internal static NativeBlock8Bytes51* ClearBb (NativeBlock8Bytes51* self) {
		*((int**) self) = null;
		return (self);
		}
	internal static int* GetPointerFromBb (NativeBlock8Bytes51* self) {
		return (*((int**) self));
		}
	/// <summary>
	/// Steps one int forward, i.e. 4 bytes for the 32-bit C# int: a block holding address A holds A
	/// + 4 afterwards.
	/// </summary>
	internal static NativeBlock8Bytes51* AdvanceBb (NativeBlock8Bytes51* self) {
		*((int**) self) = ((int*) (*((int**) self) + 1));
		return (self);
		}
	internal static std.u* ClearU (std.u* self) {
		*((std.tr1.ah**) self) = null;
		return (self);
		}
	internal static std.tr1.ah* GetThumbnailInfoFromU (std.u* self) {
		return (*((std.tr1.ah**) self));
		}
	/// <summary>
	/// Steps one std.tr1.ah element. With elements of size s, a position at base + 2s moves to base
	/// + 3s.
	/// </summary>
	internal static std.u* AdvanceU (std.u* self) {
		*((std.tr1.ah**) self) = ((std.tr1.ah*) (*((std.tr1.ah**) self) + 1));
		return (self);
		}
	[return: MarshalAs(UnmanagedType.U1)]
	internal static bool IsEqualW (NativeBlock8Bytes36* self, NativeBlock8Bytes36* _Right) {
		return ((byte) (*((std.tr1.ah**) self) == *((std.tr1.ah**) _Right) ? 1 : 0) != 0);
		}
	[return: MarshalAs(UnmanagedType.U1)]
	internal static bool IsNotEqualW (NativeBlock8Bytes36* self, NativeBlock8Bytes36* _Right) {
		return ((byte) ((byte) (*((std.tr1.ah**) self) == *((std.tr1.ah**) _Right) ? 1 : 0) == 0 ? 1 : 0) != 0);
		}
	internal static void ReleaseRefCountBo (NativeBlock68* self) {
		ajtx((OpaqueBlock16Item14*) self);
		return;
		}
	internal static std.bp* GetStdBpFromBo (NativeBlock68* self) {
		return (*((std.bp**) self));
		}
	/// <summary>
	/// Copies the std.tr1.an pointer from a std.bp block into a std.z block, leaving source
	/// unchanged. The result can then be used with AdvanceZ and GetThumbnailSortParameterFromZ.
	/// </summary>
	internal static std.z* CopyBpToZ (std.bp* source, std.z* result) {
		*((std.tr1.an**) result) = (*((std.tr1.an**) source));
		return (result);
		}
	internal static std.z* ClearZ (std.z* self) {
		*((std.tr1.an**) self) = null;
		return (self);
		}
	internal static std.tr1.an* GetThumbnailSortParameterFromZ (std.z* self) {
		return (*((std.tr1.an**) self));
		}
	/// <summary>
	/// Steps one sort-parameter handle forward without any bounds check.
	/// </summary>
	internal static std.z* AdvanceZ (std.z* self) {
		*((std.tr1.an**) self) = ((std.tr1.an*) (*((std.tr1.an**) self) + 1));
		return (self);
		}
	[return: MarshalAs(UnmanagedType.U1)]
	internal static bool IsNotEqualBq (NativeBlock8Bytes21* self, NativeBlock8Bytes21* _Right) {
		return ((byte) ((byte) (*((std.tr1.an**) self) == *((std.tr1.an**) _Right) ? 1 : 0) == 0 ? 1 : 0) != 0);
		}
	/// <summary>
	/// Releases through ajui with a std.tr1.cx view; nothing is returned.
	/// </summary>
	internal static void ReleaseRefCountAt (std.tr1.at* self) {
		ajui((std.tr1.cx*) self);
		return;
		}
	/// <summary>
	/// Copies the byte pointer, so result starts at the same byte as source.
	/// </summary>
	internal static NativeBlock8Bytes13* CopyAuToAa (std.au* source, NativeBlock8Bytes13* result) {
		*((sbyte**) result) = (*((sbyte**) source));
		return (result);
		}
	/// <summary>
	/// Empty; self is not read.
	/// </summary>
	internal static void ResetBx (std.bx* self) {
		return;
		}
	/// <summary>
	/// Assignment that keeps self unchanged and never reads other; returning self lets assignments
	/// chain.
	/// </summary>
	[SpecialName]
	internal static std.br* AssignBr (std.br* self, std.br* other) {
		return (self);
		}
	/// <summary>
	/// Reads the CmExifData pointer at offset zero of LongBlock04, the same layout
	/// ReleaseExifDataHandle casts std.tr1.af to.
	/// </summary>
	internal static CmExifData* GetExifDataFromCe (LongBlock04* self) {
		return (*((CmExifData**) self));
		}
	internal static CmImageInfo* GetImageInfoFromCf (LongBlock10* self) {
		return (*((CmImageInfo**) self));
		}
	internal static CmThumbnailInfo* GetThumbnailInfoFromCg (LongBlock47* self) {
		return (*((CmThumbnailInfo**) self));
		}
	internal static std.az* GetStdAzFromCj (OpaqueBlock16Item32* self) {
		return (*((std.az**) self));
		}
	internal static NativeBlock8Bytes17* ClearL (NativeBlock8Bytes17* self) {
		*((int**) self) = null;
		return (self);
		}
	/// <summary>
	/// Stores _Parg and ignores _Pvector, so the container argument may be anything, null included;
	/// the block then points at _Parg.
	/// </summary>
	internal static NativeBlock8Bytes17* InitLFromPointer (NativeBlock8Bytes17* self, int* _Parg, std._Container_base0* _Pvector) {
		*((int**) self) = _Parg;
		return (self);
		}
	internal static int* GetPointerFromL (NativeBlock8Bytes17* self) {
		return (*((int**) self));
		}
	internal static NativeBlock8Bytes17* AdvanceL (NativeBlock8Bytes17* self) {
		*((int**) self) = ((int*) (*((int**) self) + 1));
		return (self);
		}
	/// <summary>
	/// Empty; neither block is touched.
	/// </summary>
	internal static void ResetLPair (NativeBlock8Bytes17* self, NativeBlock8Bytes17* other) {
		return;
		}
	internal static std.bg* GetStdBgFromCk (OpaqueBlock16Item26* self) {
		return (*((std.bg**) self));
		}
	/// <summary>
	/// Reads offset zero of std.tr1.cm, the view ReleaseRefCountAm hands to ajso.
	/// </summary>
	internal static ARMainToThumbSubPostData* GetMainToThumbSubPostDataFromCm (std.tr1.cm* self) {
		return (*((ARMainToThumbSubPostData**) self));
		}
	internal static ARThumbnailSortParameter* GetThumbnailSortParameterFromCn (std.tr1.cn* self) {
		return (*((ARThumbnailSortParameter**) self));
		}
	/// <summary>
	/// Empty: first and last are not read, and no element in that range is released here.
	/// </summary>
	internal static void ResetAzRange (std.az* self, std.tr1.ah* first, std.tr1.ah* last) {
		return;
		}
	internal static void ResetCo (std.co* self) {
		return;
		}
	internal static std.bt* SelectBt (std.bt* self) {
		return (self);
		}
	[SpecialName]
	internal static std.bt* AssignBt (std.bt* self, std.bt* other) {
		return (self);
		}
	/// <summary>
	/// Same as InitLFromPointer, but for std.tr1.ag pointers; _Pvector is ignored.
	/// </summary>
	internal static std.bi* InitBiFromImageInfo (std.bi* self, std.tr1.ag* _Parg, std._Container_base0* _Pvector) {
		*((std.tr1.ag**) self) = _Parg;
		return (self);
		}
	internal static NativeBlock8Bytes30* ClearBj (NativeBlock8Bytes30* self) {
		*((std.tr1.ag**) self) = null;
		return (self);
		}
	internal static std.tr1.ag* GetImageInfoFromBj (NativeBlock8Bytes30* self) {
		return (*((std.tr1.ag**) self));
		}
	internal static NativeBlock8Bytes30* AdvanceBj (NativeBlock8Bytes30* self) {
		*((std.tr1.ag**) self) = ((std.tr1.ag*) (*((std.tr1.ag**) self) + 1));
		return (self);
		}
	[return: MarshalAs(UnmanagedType.U1)]
	internal static bool IsEqualBj (NativeBlock8Bytes30* self, NativeBlock8Bytes30* _Right) {
		return ((byte) (*((std.tr1.ag**) self) == *((std.tr1.ag**) _Right) ? 1 : 0) != 0);
		}
	internal static ARPostData* GetPostDataFromCp (std.tr1.cp* self) {
		return (*((ARPostData**) self));
		}
	internal static ARMainToThumbnailPostData* GetMainToThumbnailPostDataFromCq (std.tr1.cq* self) {
		return (*((ARMainToThumbnailPostData**) self));
		}
	internal static ARMainToThumbSubPostDataImageSwapped* GetImageSwappedPostDataFromCr (std.tr1.cr* self) {
		return (*((ARMainToThumbSubPostDataImageSwapped**) self));
		}
	internal static ARThumbnailSubPostDataUsingFlagChanged* GetFlagChangedPostDataFromCs (std.tr1.cs* self) {
		return (*((ARThumbnailSubPostDataUsingFlagChanged**) self));
		}
	internal static ARThumbnailToMainPostData* GetThumbnailToMainPostDataFromCt (std.tr1.ct* self) {
		return (*((ARThumbnailToMainPostData**) self));
		}
	/// <summary>
	/// Reads offset zero of OpaqueBlock16Item09, the same field GetStdBaFromAr reads through
	/// NodePointerB.
	/// </summary>
	internal static std.ba* GetStdBaFromCu (OpaqueBlock16Item09* self) {
		return (*((std.ba**) self));
		}
	internal static NativeBlock8Bytes51* InitBbFromPointer (NativeBlock8Bytes51* self, int* _Parg, std._Container_base0* _Pvector) {
		*((int**) self) = _Parg;
		return (self);
		}
	internal static std.u* InitUFromThumbnailInfo (std.u* self, std.tr1.ah* _Parg, std._Container_base0* _Pvector) {
		*((std.tr1.ah**) self) = _Parg;
		return (self);
		}
	/// <summary>
	/// Moves by _Off elements in either direction: _Off = 3 advances three std.tr1.ah handles and
	/// _Off = -2 goes back two. _Off is scaled by the element size, and callers must keep the
	/// result inside the array.
	/// </summary>
	internal static std.u* OffsetU (std.u* self, long _Off) {
		*((std.tr1.ah**) self) = ((std.tr1.ah*) (*((std.tr1.ah**) self) + _Off));
		return (self);
		}
	internal static NativeBlock8Bytes36* ClearW (NativeBlock8Bytes36* self) {
		*((std.tr1.ah**) self) = null;
		return (self);
		}
	internal static std.tr1.ah* GetThumbnailInfoFromW (NativeBlock8Bytes36* self) {
		return (*((std.tr1.ah**) self));
		}
	internal static NativeBlock8Bytes36* AdvanceW (NativeBlock8Bytes36* self) {
		*((std.tr1.ah**) self) = ((std.tr1.ah*) (*((std.tr1.ah**) self) + 1));
		return (self);
		}
	/// <summary>
	/// Empty; neither block is read or written.
	/// </summary>
	internal static void ResetWPair (NativeBlock8Bytes36* self, NativeBlock8Bytes36* other) {
		return;
		}
	internal static std.bp* GetStdBpFromCv (OpaqueBlock16Item14* self) {
		return (*((std.bp**) self));
		}
	/// <summary>
	/// Empty: the std.tr1.an range is left untouched.
	/// </summary>
	internal static void ResetBpRange (std.bp* self, std.tr1.an* first, std.tr1.an* last) {
		return;
		}
	internal static void ResetCw (std.cw* self) {
		return;
		}
	internal static std.bv* SelectBv (std.bv* self) {
		return (self);
		}
	[SpecialName]
	internal static std.bv* AssignBv (std.bv* self, std.bv* other) {
		return (self);
		}
	/// <summary>
	/// Stores _Parg as the current position and ignores _Pvector.
	/// </summary>
	internal static std.z* InitZFromThumbnailSortParameter (std.z* self, std.tr1.an* _Parg, std._Container_base0* _Pvector) {
		*((std.tr1.an**) self) = _Parg;
		return (self);
		}
	internal static NativeBlock8Bytes21* ClearBq (NativeBlock8Bytes21* self) {
		*((std.tr1.an**) self) = null;
		return (self);
		}
	internal static std.tr1.an* GetThumbnailSortParameterFromBq (NativeBlock8Bytes21* self) {
		return (*((std.tr1.an**) self));
		}
	/// <summary>
	/// Steps one std.tr1.an element; the companion IsEqualBq and IsNotEqualBq compare positions by
	/// address.
	/// </summary>
	internal static NativeBlock8Bytes21* AdvanceBq (NativeBlock8Bytes21* self) {
		*((std.tr1.an**) self) = ((std.tr1.an*) (*((std.tr1.an**) self) + 1));
		return (self);
		}
	[return: MarshalAs(UnmanagedType.U1)]
	internal static bool IsEqualBq (NativeBlock8Bytes21* self, NativeBlock8Bytes21* _Right) {
		return ((byte) (*((std.tr1.an**) self) == *((std.tr1.an**) _Right) ? 1 : 0) != 0);
		}
	/// <summary>
	/// Always returns ulong.MaxValue whatever self holds, so no size can exceed this bound.
	/// </summary>
	internal static ulong GetMaxSizeAu (std.au* self) {
		return (18446744073709551615uL);
		}
	/// <summary>
	/// Empty; the byte range is not read.
	/// </summary>
	internal static void ResetAuRange (std.au* self, sbyte* _First, sbyte* _Last) {
		return;
		}
	/// <summary>
	/// Returns value, not self, and self is not read.
	/// </summary>
	internal static std.ae* SelectAe (std.ay* self, std.ae* value) {
		return (value);
		}
	[SpecialName]
	internal static std.da* AssignDa (std.da* self, std.da* other) {
		return (self);
		}
	/// <summary>
	/// Frees the node with a single delete. count is not read, so the whole allocation at _Ptr goes
	/// at once.
	/// </summary>
	internal static void FreeDeNode (std.de* self, std.df._Node* _Ptr, ulong count) {
		delete((void*) _Ptr);
		return;
		}
	/// <summary>
	/// Fixed bound equal to 2^60 − 1, returned whatever self holds; GetMaxSizeBp, GetMaxSizeBt and
	/// GetMaxSizeBv return the same figure.
	/// </summary>
	internal static ulong GetMaxSizeAz (std.az* self) {
		return (1152921504606846975uL);
		}
	internal static NativeBlock8Bytes30* InitBjFromImageInfo (NativeBlock8Bytes30* self, std.tr1.ag* _Parg, std._Container_base0* _Pvector) {
		*((std.tr1.ag**) self) = _Parg;
		return (self);
		}
	internal static void ResetBjPair (NativeBlock8Bytes30* self, NativeBlock8Bytes30* other) {
		return;
		}
	internal static NativeBlock8Bytes36* InitWFromThumbnailInfo (NativeBlock8Bytes36* self, std.tr1.ah* _Parg, std._Container_base0* _Pvector) {
		*((std.tr1.ah**) self) = _Parg;
		return (self);
		}
	/// <summary>
	/// Same arithmetic as OffsetU, on a NativeBlock8Bytes36.
	/// </summary>
	internal static NativeBlock8Bytes36* OffsetW (NativeBlock8Bytes36* self, long _Off) {
		*((std.tr1.ah**) self) = ((std.tr1.ah*) (*((std.tr1.ah**) self) + _Off));
		return (self);
		}
	internal static ulong GetMaxSizeBp (std.bp* self) {
		return (1152921504606846975uL);
		}
	internal static NativeBlock8Bytes21* InitBqFromThumbnailSortParameter (NativeBlock8Bytes21* self, std.tr1.an* _Parg, std._Container_base0* _Pvector) {
		*((std.tr1.an**) self) = _Parg;
		return (self);
		}
	internal static void ResetBqPair (NativeBlock8Bytes21* self, NativeBlock8Bytes21* other) {
		return;
		}
	/// <summary>
	/// Stores the byte pointer and ignores _Pvector.
	/// </summary>
	internal static NativeBlock8Bytes13* InitAaFromPointer (NativeBlock8Bytes13* self, sbyte* _Parg, std._Container_base0* _Pvector) {
		*((sbyte**) self) = _Parg;
		return (self);
		}
	/// <summary>
	/// Returns the node's own address, reinterpreted as a pointer to its first pointer-sized field,
	/// so writing through the result overwrites that field of the node. Nothing is read here.
	/// </summary>
	internal static std.df._Node** GetNodeLinkPointer (std.df._Node* _Pnode) {
		return ((std.df._Node**) _Pnode);
		}
	/// <summary>
	/// Reads *_Parg into a local, so _Parg must point to readable memory; self is returned without
	/// anything being stored into it.
	/// </summary>
	internal static std.df* InitDfFromAe (std.df* self, std.ae* _Parg, std.da* _Al) {
		var value = *_Parg;
		return (self);
	}
	/// <summary>
	/// Deletes _Ptr once; count is not read.
	/// </summary>
	internal static void FreeBtNode (std.bt* self, std.tr1.ah* _Ptr, ulong count) {
		delete((void*) _Ptr);
		return;
		}
	internal static ulong GetMaxSizeBt (std.bt* self) {
		return (1152921504606846975uL);
		}
	internal static void FreeBvNode (std.bv* self, std.tr1.an* _Ptr, ulong count) {
		delete((void*) _Ptr);
		return;
		}
	internal static ulong GetMaxSizeBv (std.bv* self) {
		return (1152921504606846975uL);
		}
	/// <summary>
	/// Stores the node pointer; _Plist is ignored.
	/// </summary>
	internal static std.dd* InitDdFromNode (std.dd* self, std.df._Node* _Pnode, NativeBlock32Bytes15* _Plist) {
		*((std.df._Node**) self) = _Pnode;
		return (self);
		}
	/// <summary>
	/// Compares node addresses, so two positions on the same node are equal.
	/// </summary>
	[return: MarshalAs(UnmanagedType.U1)]
	internal static bool IsEqualAc (std.ac* self, std.ac* _Right) {
		return ((byte) (*((std.df._Node**) self) == *((std.df._Node**) _Right) ? 1 : 0) != 0);
		}
	[return: MarshalAs(UnmanagedType.U1)]
	internal static bool IsNotEqualAc (std.ac* self, std.ac* _Right) {
		return ((byte) ((byte) (*((std.df._Node**) self) == *((std.df._Node**) _Right) ? 1 : 0) == 0 ? 1 : 0) != 0);
		}
	internal static std.dh* ReturnDh (std.dh* self, std.ae _Parg) {
		return (self);
		}
	internal static std.ac* InitAcFromNode (std.ac* self, std.df._Node* _Pnode, NativeBlock32Bytes15* _Plist) {
		*((std.df._Node**) self) = _Pnode;
		return (self);
		}
	/// <summary>
	/// Passes the same memory to ajxa, typed as std.di, then returns self. std.ac and std.di must
	/// therefore share a layout with the node pointer first, which is where GetNodeFromDi reads it.
	/// </summary>
	internal static std.ac* ClearAc (std.ac* self) {
		ajxa((std.di*) self);
		return (self);
		}
	internal static std.df._Node* GetNodeFromDi (std.di* self) {
		return (*((std.df._Node**) self));
		}
	internal static std.di* InitDiFromNode (std.di* self, std.df._Node* _Pnode, NativeBlock32Bytes15* _Plist) {
		*((std.df._Node**) self) = _Pnode;
		return (self);
		}
	/// <summary>
	/// akbb receives result to fill in, and the same pointer is returned. _Where is passed by
	/// value, so the caller's position block cannot change through it.
	/// </summary>
	internal static std.u* InsertAzAt (std.az* self, std.u* result, NativeBlock8Bytes36 _Where, std.tr1.ah* _Val) {
		akbb((std.az*) self, (result), _Where, _Val);
		return (result);
		}
	internal static std.tr1.ak* ReturnAk (std.tr1.ak* _Arg) {
		return (_Arg);
		}
	internal static std.tr1.ak* ReturnAkAlt (std.tr1.ak* _Arg) {
		return (_Arg);
		}
	internal static std.tr1.ah* ReturnAh (std.tr1.ah* _Val) {
		return (_Val);
		}
	internal static std.tr1.ah* ReturnAhAlt (std.tr1.ah* _Arg) {
		return (_Arg);
		}
	internal static std.tr1.ah* ReturnAhValue (std.tr1.ah* _Val) {
		return (_Val);
		}
	/// <summary>
	/// Delegates construction at _Pdest from _Src to akbl together with the allocator.
	/// AssignBtRange instead calls akce without the allocator, the same call AssignBtElement makes.
	/// </summary>
	internal static void ConstructBtRange (std.bt* _Alval, std.tr1.ah* _Pdest, std.tr1.ah* _Src) {
		akbl((std.bt*) _Alval, (_Pdest), (_Src));
		return;
		}
	internal static void AssignBtRange (std.bt* _Alval, std.tr1.ah* _Pdest, std.tr1.ah* _Src) {
		akce((_Pdest), (_Src));
		return;
		}
	internal static std.tr1.an* ReturnAn (std.tr1.an* _Val) {
		return (_Val);
		}
	/// <summary>
	/// Bv counterpart of ConstructBtRange, through akbp; AssignBvRange and AssignBvElement both use
	/// akcf.
	/// </summary>
	internal static void ConstructBvRange (std.bv* _Alval, std.tr1.an* _Pdest, std.tr1.an* _Src) {
		akbp((std.bv*) _Alval, (_Pdest), (_Src));
		return;
		}
	internal static void AssignBvRange (std.bv* _Alval, std.tr1.an* _Pdest, std.tr1.an* _Src) {
		akcf((_Pdest), (_Src));
		return;
		}
	internal static OpaqueBlock16Item32* ReturnCj (OpaqueBlock16Item32* _Arg) {
		return (_Arg);
		}
	/// <summary>
	/// Creates a default _Nonscalar_ptr_iterator_tag, overwrites it with a second default instance,
	/// and passes it to ajyr together with the range and allocator.
	/// </summary>
	internal static void CopyBtRange (std.tr1.ah* _First, std.tr1.ah* _Last, std.bt* _Al) {
		var tag = new std._Nonscalar_ptr_iterator_tag();
		var source = new std._Nonscalar_ptr_iterator_tag();
		tag = (source);
		ajyr(_First, _Last, _Al, tag);
		return;
		}
	/// <summary>
	/// Empty: the byte range is neither read nor written.
	/// </summary>
	internal static void CopyBytesRange (sbyte* _First, sbyte* _Last, std.bz* _Al) {
		return;
		}
	/// <summary>
	/// Three-step swap through a temporary: if *_Left is P and *_Right is Q, afterwards *_Left is Q
	/// and *_Right is P. Only the pointers move; the pointed-to objects are not copied.
	/// </summary>
	internal static void SwapImageInfo (CmImageInfo** _Left, CmImageInfo** _Right) {
		var _Tmp = *(_Left);
		*(_Left) = *(_Right);
		*(_Right) = _Tmp;
		return;
		}
	internal static void SwapThumbnailInfo (CmThumbnailInfo** _Left, CmThumbnailInfo** _Right) {
		var _Tmp = *(_Left);
		*(_Left) = *(_Right);
		*(_Right) = _Tmp;
		return;
		}
	internal static void SwapThumbnailSubPostData (ARThumbnailSubPostData** _Left, ARThumbnailSubPostData** _Right) {
		var _Tmp = *(_Left);
		*(_Left) = *(_Right);
		*(_Right) = _Tmp;
		return;
		}
	internal static void SwapAz (std.az** _Left, std.az** _Right) {
		var _Tmp = *(_Left);
		*(_Left) = *(_Right);
		*(_Right) = _Tmp;
		return;
		}
	internal static void SwapMainToThumbSubPostData (ARMainToThumbSubPostData** _Left, ARMainToThumbSubPostData** _Right) {
		var _Tmp = *(_Left);
		*(_Left) = *(_Right);
		*(_Right) = _Tmp;
		return;
		}
	/// <summary>
	/// Exchanges the byte values themselves, unlike the neighbouring swaps, which exchange
	/// pointers.
	/// </summary>
	internal static void SwapBytes (sbyte* _Left, sbyte* _Right) {
		var _Tmp = *(_Left);
		*(_Left) = *(_Right);
		*(_Right) = _Tmp;
		return;
		}
	internal static std.dg* ReturnDg (std.dg* _Val) {
		return (_Val);
		}
	/// <summary>
	/// Empty; _Pdest is not touched.
	/// </summary>
	internal static void ResetDa (std.da* _Alval, std.dg* _Pdest) {
		return;
		}
	internal static std.de* ReturnDe (std.de* self, std.da* allocator) {
		return (self);
		}
	/// <summary>
	/// Bv counterpart of CopyBtRange, forwarding to ajzh with a default tag.
	/// </summary>
	internal static void CopyBvRange (std.tr1.an* _First, std.tr1.an* _Last, std.bv* _Al) {
		var tag = new std._Nonscalar_ptr_iterator_tag();
		var source = new std._Nonscalar_ptr_iterator_tag();
		tag = (source);
		ajzh(_First, _Last, _Al, tag);
		return;
		}
	internal static void ReleaseDa (std.da* self, std.dg* _Ptr) {
		return;
		}
	internal static void AssignBtElement (std.bt* self, std.tr1.ah* _Ptr, std.tr1.ah* _Val) {
		akce((_Ptr), (_Val));
		return;
		}
	/// <summary>
	/// Subtracting two std.tr1.ah pointers gives a count of elements, not bytes: self at base + 5
	/// and _Right at base + 2 give 3. Both must point into the same array for the result to be
	/// meaningful.
	/// </summary>
	internal static long DiffUW (std.u* self, NativeBlock8Bytes36* _Right) {
		return (*((std.tr1.ah**) self) - *((std.tr1.ah**) _Right));
		}
	internal static void AssignBvElement (std.bv* self, std.tr1.an* _Ptr, std.tr1.an* _Val) {
		akcf((_Ptr), (_Val));
		return;
		}
	/// <summary>
	/// Same element-count difference for std.tr1.an pointers; a position before _Right gives a
	/// negative result.
	/// </summary>
	internal static long DiffZBq (std.z* self, NativeBlock8Bytes21* _Right) {
		return (*((std.tr1.an**) self) - *((std.tr1.an**) _Right));
		}
	internal static long DiffWW (NativeBlock8Bytes36* self, NativeBlock8Bytes36* _Right) {
		return (*((std.tr1.ah**) self) - *((std.tr1.ah**) _Right));
		}
	internal static long DiffBqBq (NativeBlock8Bytes21* self, NativeBlock8Bytes21* _Right) {
		return (*((std.tr1.an**) self) - *((std.tr1.an**) _Right));
		}
	/// <summary>
	/// Overwrites the stored position with _Right and returns _Iter; AssignU does the same.
	/// </summary>
	internal static std.u* SetU (std.u* _Iter, std.tr1.ah* _Right) {
		*((std.tr1.ah**) _Iter) = _Right;
		return (_Iter);
		}
	/// <summary>
	/// Returns tag; iterator is not read.
	/// </summary>
	internal static std.random_access_iterator_tag* ReturnRandomAccessTag (std.random_access_iterator_tag* tag, std.u* iterator) {
		return (tag);
		}
	internal static std.tr1.ah* ReturnAhIter (std.tr1.ah* _Arg) {
		return (_Arg);
		}
	/// <summary>
	/// Passes the range blocks by value to aket along with a default nonscalar tag, and returns
	/// aket's result unchanged.
	/// </summary>
	internal static sbyte* CopyAaRange (NativeBlock8Bytes13 _First, NativeBlock8Bytes13 _Last, sbyte* _Dest, std.bz* _Al) {
		var tag = new std._Nonscalar_ptr_iterator_tag();
		var source = new std._Nonscalar_ptr_iterator_tag();
		tag = (source);
		return aket(_First, _Last, _Dest, _Al, tag);
	}
	internal static std.tr1.ah* ReturnAhDest (std.tr1.ah* _Arg) {
		return (_Arg);
		}
	/// <summary>
	/// Returns a default tag; first and last are not read.
	/// </summary>
	internal static std._Nonscalar_ptr_iterator_tag MakeNonscalarTag (std.tr1.ah* first, std.tr1.ah* last) {
		var tag = new std._Nonscalar_ptr_iterator_tag();
		return (tag);
		}
	internal static std.tr1.an* ReturnAnIter (std.tr1.an* _Arg) {
		return (_Arg);
		}
	internal static std.tr1.an* ReturnAnDest (std.tr1.an* _Arg) {
		return (_Arg);
		}
	internal static std._Scalar_ptr_iterator_tag MakeScalarTag (sbyte* first, sbyte* last) {
		var tag = new std._Scalar_ptr_iterator_tag();
		return (tag);
		}
	/// <summary>
	/// Empty; no byte is read or written.
	/// </summary>
	internal static void CopyBytesRangeTagged (sbyte* _First, sbyte* _Last, std.bz* _Al, std._Scalar_ptr_iterator_tag tag) {
		return;
		}
	internal static CmImageInfo** ReturnImageInfoPtr (CmImageInfo** _Arg) {
		return (_Arg);
		}
	internal static CmThumbnailInfo** ReturnThumbnailInfoPtr (CmThumbnailInfo** _Arg) {
		return (_Arg);
		}
	internal static ARThumbnailSubPostData** ReturnThumbnailSubPostDataPtr (ARThumbnailSubPostData** _Arg) {
		return (_Arg);
		}
	internal static std.az** ReturnAzPtr (std.az** _Arg) {
		return (_Arg);
		}
	internal static ARMainToThumbSubPostData** ReturnMainToThumbSubPostDataPtr (ARMainToThumbSubPostData** _Arg) {
		return (_Arg);
		}
	/// <summary>
	/// Forwards the range, destination and allocator to akex with a default nonscalar tag, and
	/// returns akex's result.
	/// </summary>
	internal static std.tr1.ah* CopyBtRangeForward (std.tr1.ah* _First, std.tr1.ah* _Last, std.tr1.ah* _Dest, std.bt* _Al) {
		var tag = new std._Nonscalar_ptr_iterator_tag();
		var source = new std._Nonscalar_ptr_iterator_tag();
		tag = (source);
		return akex(_First, _Last, _Dest, _Al, 0, tag);
	}
	internal static std.tr1.an* CopyBvRangeForward (std.tr1.an* _First, std.tr1.an* _Last, std.tr1.an* _Dest, std.bv* _Al) {
		var tag = new std._Nonscalar_ptr_iterator_tag();
		var source = new std._Nonscalar_ptr_iterator_tag();
		tag = (source);
		return akez(_First, _Last, _Dest, _Al, 0, tag);
	}
	internal static sbyte* ReturnBytePtr (sbyte* _Arg) {
		return (_Arg);
		}
	internal static std.dg* ReturnDgPtr (std.dg* _Arg) {
		return (_Arg);
		}
	internal static std._Nonscalar_ptr_iterator_tag MakeBvNonscalarTag (std.tr1.an* first, std.tr1.an* last) {
		var tag = new std._Nonscalar_ptr_iterator_tag();
		return (tag);
		}
	/// <summary>
	/// Empty; _Ptr is not read.
	/// </summary>
	internal static void ResetDg (std.dg* _Ptr) {
		return;
		}
	internal static LongBlock47* ReturnCg (LongBlock47* _Arg) {
		return (_Arg);
		}
	/// <summary>
	/// Teardown through akdv, followed by delete only when bit 0 of flags is set. ReleaseAz calls
	/// akdv alone, which matches DestroyAz with flags 0.
	/// </summary>
	internal static void* DestroyAz (std.az* self, uint flags) {
		akdv(self);
		if ((flags & 1u) != 0u) {
			delete((void*) self);
			}
		return ((void*) self);
		}
	/// <summary>
	/// Same pattern with akdx; ReleaseBp matches DestroyBp with flags 0.
	/// </summary>
	internal static void* DestroyBp (std.bp* self, uint flags) {
		akdx(self);
		if ((flags & 1u) != 0u) {
			delete((void*) self);
			}
		return ((void*) self);
		}
	internal static void ReleaseAz (std.az* self) {
		akdv(self);
		return;
		}
	internal static std.u* AssignU (std.u* self, std.tr1.ah* _Right) {
		*((std.tr1.ah**) self) = _Right;
		return (self);
		}
	internal static std.tr1.ah* GetThumbnailInfoFromUPtr (std.u* self) {
		return (*((std.tr1.ah**) self));
		}
	internal static void ReleaseBp (std.bp* self) {
		akdx(self);
		return;
		}
	internal static std.tr1.an* GetThumbnailSortParameterFromZPtr (std.z* self) {
		return (*((std.tr1.an**) self));
		}
	/// <summary>
	/// Subtracts _Off elements: _Off = 2 moves back two std.tr1.ah handles, and a negative _Off
	/// moves forward, mirroring OffsetU.
	/// </summary>
	internal static std.u* OffsetUReverse (std.u* self, long _Off) {
		*((std.tr1.ah**) self) = ((std.tr1.ah*) (*((std.tr1.ah**) self) - _Off));
		return (self);
		}
	/// <summary>
	/// Passes the raw pointer and control block to akag, with self viewed as OpaqueBlock16Item32,
	/// the layout GetStdAzFromCj reads.
	/// </summary>
	internal static void InitAkRefCount (std.tr1.ak* self, std.az* _Px, std.tr1._Ref_count_base* _Rx) {
		akag((OpaqueBlock16Item32*) self, _Px, _Rx);
		return;
		}
	/// <summary>
	/// Same pattern through akae on LongBlock47, the layout GetThumbnailInfoFromCg and
	/// ReleaseThumbnailInfoHandle use.
	/// </summary>
	internal static void InitAhRefCount (std.tr1.ah* self, CmThumbnailInfo* _Px, std.tr1._Ref_count_base* _Rx) {
		akae((LongBlock47*) self, _Px, _Rx);
		return;
		}
	internal static void InitBmRefCount (std.tr1.bm* self, ARThumbnailSubPostDataUsingFlagChanged* _Px, std.tr1._Ref_count_base* _Rx) {
		akfi((std.tr1.cs*) self, _Px, _Rx);
		return;
		}
	internal static void InitBnRefCount (std.tr1.bn* self, ARThumbnailToMainPostData* _Px, std.tr1._Ref_count_base* _Rx) {
		akfj((std.tr1.ct*) self, _Px, _Rx);
		return;
		}
	/// <summary>
	/// Compares the pointers stored in two handles, so two handles that hold the same object
	/// compare equal.
	/// </summary>
	[return: MarshalAs(UnmanagedType.U1)]
	internal static bool IsEqualAhPair (std.tr1.ah* _S1, std.tr1.ah* _S2) {
		return ((byte) (*((std.tr1.ah**) _S1) == *((std.tr1.ah**) _S2) ? 1 : 0) != 0);
		}
	internal static void InitBoRefCount (NativeBlock68* self, std.bp* _Px, std.tr1._Ref_count_base* _Rx) {
		akfk((OpaqueBlock16Item14*) self, _Px, _Rx);
		return;
		}
	internal static void InitAnRefCount (std.tr1.an* self, ARThumbnailSortParameter* _Px, std.tr1._Ref_count_base* _Rx) {
		akfe((std.tr1.cn*) self, _Px, _Rx);
		return;
		}
	/// <summary>
	/// Returns a default tag; neither argument is read.
	/// </summary>
	internal static std._Nonscalar_ptr_iterator_tag GetNonscalarTagAa (NativeBlock8Bytes13* iterator, sbyte** destination) {
		var tag = new std._Nonscalar_ptr_iterator_tag();
		return (tag);
		}
	internal static std.tr1.ah* ReturnAhCopy (std.tr1.ah* _Arg) {
		return (_Arg);
		}
	/// <summary>
	/// Releases one element through ajrm, the same call ReleaseThumbnailInfoHandle makes, so a
	/// stored element and a standalone handle are released by the same path.
	/// </summary>
	internal static void ReleaseBtElement (std.bt* _Alval, std.tr1.ah* _Pdest) {
		ajrm((LongBlock47*) _Pdest);
		return;
		}
	/// <summary>
	/// Always returns null; value is not read.
	/// </summary>
	internal static std.tr1.ah* GetNullAh (std.tr1.ah* value) {
		return (null);
		}
	internal static std.tr1.an* GetNullAn (std.tr1.an* value) {
		return (null);
		}
	/// <summary>
	/// Same call as ReleaseRefCountAn: ajsq on a std.tr1.cn view of the element.
	/// </summary>
	internal static void ReleaseBvElement (std.bv* _Alval, std.tr1.an* _Pdest) {
		ajsq((std.tr1.cn*) _Pdest);
		return;
		}
}
