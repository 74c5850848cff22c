/*
 * Manages raw native memory for settings objects laid out with 4-byte pointers: growable arrays of
 * three words (begin, end, capacity end) holding 8-byte shared references, two-word holders
 * (object pointer, count-block pointer) and linked tree nodes. Holder constructors zero both words
 * first; moving ones then swap with the source so the source is left empty, while copying ones
 * share the source's count block only when jii accepts it. Element constructors set a flag inside
 * try and test it in finally, so the slot is released if construction throws. Destroyers release
 * the elements, delete the buffer and zero all three words, and deleting variants also free the
 * object itself when bit 0 of flags is set. Plain setters write fields of paper-size,
 * colour-profile and index-layout records at fixed offsets.
 */
using System.Runtime.InteropServices;

internal partial class Module1
{
	/// <summary>
	/// Releases the buffer of a three-word array: vyk runs on the container, then the block at the
	/// begin word is deleted. All three words are zeroed afterwards, so a second call or a later
	/// destroy sees an empty array and does nothing.
	/// </summary>
	internal unsafe static void spm(std.bik* self)
	{
		if (*(int*)self != 0)
		{
			vyk((std._Container_base0*)self);
			delete(*(void**)self);
		}
		*(int*)(void*)self = 0;
		*(int*)(void*)((nint)self + 4) = 0;
		*(int*)(void*)((nint)self + 8) = 0;
	}

	/// <summary>
	/// Same release as spm for the other array kind; when the begin word is zero, vyk and delete
	/// are skipped but the words are still zeroed.
	/// </summary>
	internal unsafe static void spp(std.bij* self)
	{
		if (*(int*)self != 0)
		{
			vyk((std._Container_base0*)self);
			delete(*(void**)self);
		}
		*(int*)(void*)self = 0;
		*(int*)(void*)((nint)self + 4) = 0;
		*(int*)(void*)((nint)self + 8) = 0;
	}

	/// <summary>
	/// Deallocator: the count argument is ignored and the whole block is deleted in one call, so
	/// the pointer passed must be the one the matching allocation returned.
	/// </summary>
	internal unsafe static void spt(std.bil* self, byte** _Ptr, uint __unnamed001)
	{
		delete((void*)_Ptr);
	}

	/// <summary>
	/// Copies the chars in [_First, _Last) to _Ptr and returns the address just past the last char
	/// written. Example: a 3-char range spans 6 bytes, so count is 3, byteCount is 6 and the result
	/// is _Ptr plus 3 chars.
	/// </summary>
	internal unsafe static char* spu(std.bij* self, char* _First, char* _Last, char* _Ptr)
	{
		long count = (long)((nint)_Last - (nint)_First) >> 1;
		uint byteCount = (uint)((int)count * 2);
		// memmove is used, so the two ranges may overlap; an empty range moves nothing and returns
		// _Ptr unchanged.
		return (char*)((nint)memmove((void*)_Ptr, (void*)_First, byteCount) + (nint)byteCount);
	}

	/// <summary>
	/// Pointer-array counterpart of spu with 4-byte elements: 5 pointers span 20 bytes, count is 5,
	/// byteCount 20, and the result is _Ptr plus 5 elements.
	/// </summary>
	internal unsafe static byte** spv(std.bik* self, byte** _First, byte** _Last, byte** _Ptr)
	{
		long count = (long)((nint)_Last - (nint)_First) >> 2;
		uint byteCount = (uint)((int)count * 4);
		return (byte**)((nint)memmove((void*)_Ptr, (void*)_First, byteCount) + (nint)byteCount);
	}

	internal unsafe static void spy(std.bin* self, char* _Ptr, uint __unnamed001)
	{
		delete((void*)_Ptr);
	}

	/// <summary>
	/// Picks the point array and point count for one tone-curve channel. Counts are 4-byte ints at
	/// offsets 700 to 716 and the arrays start at offset 60, 128 bytes apart, in the order master,
	/// red, green, blue, gray; for red the count comes from 704 and the points start at 188.
	/// </summary>
	internal unsafe static CmToneCurvePoint* sqb(CmCorrectionSetting* self, ToneCurveChannelID channel, int* count)
	{
		if (channel == ToneCurveChannelID.Master)
		{
			*count = *(int*)((nint)self + 700);
			return (CmToneCurvePoint*)((nint)self + 60);
		}
		if (channel == ToneCurveChannelID.Red)
		{
			*count = *(int*)((nint)self + 704);
			return (CmToneCurvePoint*)((nint)self + 188);
		}
		if (channel == ToneCurveChannelID.Green)
		{
			*count = *(int*)((nint)self + 708);
			return (CmToneCurvePoint*)((nint)self + 316);
		}
		if (channel == ToneCurveChannelID.Blue)
		{
			*count = *(int*)((nint)self + 712);
			return (CmToneCurvePoint*)((nint)self + 444);
		}
		if (channel == ToneCurveChannelID.Gray)
		{
			*count = *(int*)((nint)self + 716);
			return (CmToneCurvePoint*)((nint)self + 572);
		}
		// Any other channel returns null and leaves *count as it was, so callers must test the
		// pointer before trusting the count.
		return null;
	}

	/// <summary>
	/// Makes an empty holder with both the object pointer and the count-block pointer zero.
	/// </summary>
	internal unsafe static std.tr1.aim* nar(std.tr1.aim* self)
	{
		*(int*)(void*)self = 0;
		*(int*)(void*)((nint)self + 4) = 0;
		return self;
	}

	/// <summary>
	/// Move-constructs a holder: self is zeroed, then its two words are swapped with _Right's, so
	/// self takes over the object and its count block and _Right is left empty, with no count
	/// change.
	/// </summary>
	internal unsafe static std.tr1.aim* wzt(std.tr1.aim* self, std.tr1.aim* _Right)
	{
		*(int*)(void*)self = 0;
		*(int*)(void*)((nint)self + 4) = 0;
		// When self and _Right are the same address, the zeroing above has already emptied it and
		// no swap follows.
		if (self != _Right)
		{
			std.tr1._Ref_count_base* refCount = *(std.tr1._Ref_count_base**)((nint)self + 4);
			*(std.tr1._Ref_count_base**)((nint)self + 4) = *(std.tr1._Ref_count_base**)((nint)_Right + 4);
			*(std.tr1._Ref_count_base**)((nint)_Right + 4) = refCount;
			std.ajn* pointer = *(std.ajn**)self;
			*(std.ajn**)self = *(std.ajn**)_Right;
			*(std.ajn**)_Right = pointer;
		}
		return self;
	}

	internal unsafe static std.tr1.bbt* rij(std.tr1.bbt* self)
	{
		*(int*)(void*)self = 0;
		*(int*)(void*)((nint)self + 4) = 0;
		return self;
	}

	/// <summary>
	/// Makes an empty three-word array: begin, end and capacity end all zero.
	/// </summary>
	internal unsafe static std.bbv* sqq(std.bbv* self)
	{
		*(int*)(void*)self = 0;
		*(int*)(void*)((nint)self + 4) = 0;
		*(int*)(void*)((nint)self + 8) = 0;
		return self;
	}

	/// <summary>
	/// Appends a new element built from *_Val. The bounds test checks whether _Val points into the
	/// array's own storage; that matters because making room may move the storage.
	/// </summary>
	internal unsafe static void sqr(std.bbv* self, std.tr1.bbu* _Val)
	{
		std.tr1.bbu* last = *(std.tr1.bbu**)((nint)self + 4);
		if (_Val >= last || *(std.tr1.bbu**)self > _Val)
		{
			// End equal to capacity end means the array is full, so sqw is asked for room for one
			// more element before anything is written.
			if (last == *(std.tr1.bbu**)((nint)self + 8))
			{
				sqw(self, 1u);
			}
			// The end word is reread here because sqw may have changed it.
			std.tr1.bbu* target = *(std.tr1.bbu**)((nint)self + 4);
			std.tr1.bbu* allocation = target;
			bool constructed = false;
			// If building the new slot throws, constructed stays false and the finally block
			// releases the slot before the exception goes on; only after success is the end word
			// advanced by one 8-byte element.
			try
			{
				if (target != null)
				{
					*(int*)(void*)target = 0;
					std.tr1.bbu* refSlot = (std.tr1.bbu*)((nint)target + 4);
					*(int*)(void*)refSlot = 0;
					// Swapping rather than copying moves ownership into the new slot and leaves
					// *_Val empty, so no reference count changes.
					if (target != _Val)
					{
						std.tr1._Ref_count_base** refCountSlot = (std.tr1._Ref_count_base**)(void*)refSlot;
						std.tr1._Ref_count_base* refCount = *refCountSlot;
						*refCountSlot = *(std.tr1._Ref_count_base**)((nint)_Val + 4);
						*(std.tr1._Ref_count_base**)((nint)_Val + 4) = refCount;
						ARPreferenceData* data = *(ARPreferenceData**)target;
						*(ARPreferenceData**)target = *(ARPreferenceData**)_Val;
						*(ARPreferenceData**)_Val = data;
					}
				}
				constructed = true;
			}
			finally
			{
				if (!constructed)
				{
					delete((void*)allocation, (void*)target);
				}
			}
			*(int*)((nint)self + 4) = *(int*)((nint)self + 4) + 8;
		}
		else
		{
			// _Val lies inside the array, so its position is kept as an element index instead of
			// an address and is found again from the current begin word after sqw. Example: begin
			// 0x1000 and _Val 0x1018 differ by 24 bytes, giving index 3.
			uint index = (uint)((int)((nint)_Val - *(int*)self) >> 3);
			if (last == *(std.tr1.bbu**)((nint)self + 8))
			{
				sqw(self, 1u);
			}
			// srz builds the new last element from the element at that index, taking its contents.
			srz((std.bir*)((nint)self + 12), *(std.tr1.bbu**)((nint)self + 4), (std.tr1.bbu*)((int)(index * 8u) + *(int*)self));
			*(int*)((nint)self + 4) = *(int*)((nint)self + 4) + 8;
		}
	}

	/// <summary>
	/// Makes an empty one-word object.
	/// </summary>
	internal unsafe static std.bcj* sqs(std.bcj* self)
	{
		*(int*)(void*)self = 0;
		return self;
	}

	internal unsafe static std.bcj* sqt(std.bcj* self)
	{
		sra((std.bcx*)self);
		return self;
	}

	/// <summary>
	/// Compares only the first 4-byte word of each object and returns true when they differ, so
	/// objects with equal first words count as equal whatever their other fields hold.
	/// </summary>
	[return: MarshalAs(UnmanagedType.U1)]
	internal unsafe static bool squ(std.bcl* self, std.bcl* _Right)
	{
		byte notEqual = (byte)((*(int*)(void*)self != *(int*)(void*)_Right) ? 1 : 0);
		return (nint)notEqual != 0;
	}

	/// <summary>
	/// Deletes the block whose pointer sits at offset 4; the pointer word itself is not cleared.
	/// </summary>
	internal unsafe static void sqy(std.bcu* self)
	{
		delete(*(void**)((nint)self + 4));
	}

	/// <summary>
	/// Returns the address 52 bytes into the node.
	/// </summary>
	internal unsafe static sbyte* src(std.bcv._Node* _Pnode)
	{
		return (sbyte*)_Pnode + 52;
	}

	internal unsafe static void sre(std.bit* self, std.bcv._Node* _Ptr, uint __unnamed001)
	{
		delete((void*)_Ptr);
	}

	internal unsafe static void srf(std.bir* self, std.tr1.bbu* _Ptr, uint __unnamed001)
	{
		delete((void*)_Ptr);
	}

	/// <summary>
	/// Starts from an empty holder and lets ssh take ownership of _Px; the zeroing means ssh never
	/// sees leftover words.
	/// </summary>
	internal unsafe static std.tr1.aim* srk(std.tr1.aim* self, std.ajn* _Px)
	{
		*(int*)(void*)self = 0;
		*(int*)(void*)((nint)self + 4) = 0;
		ssh(self, _Px);
		return self;
	}

	/// <summary>
	/// Same pattern for a preference-data object, handed to ssi.
	/// </summary>
	internal unsafe static std.tr1.bbu* srl(std.tr1.bbu* self, ARPreferenceData* _Px)
	{
		*(int*)(void*)self = 0;
		*(int*)(void*)((nint)self + 4) = 0;
		ssi(self, _Px);
		return self;
	}

	/// <summary>
	/// Builds a pair in place by passing a key value and a shared reference to ssj and returns
	/// self; sro to srx, swa to swf, syk, tac, tad and tbc differ only in key type and helper.
	/// </summary>
	internal unsafe static std.bck* srm(std.bck* self, c.ahw* _Val1, std.tr1.bbu* _Val2)
	{
		ssj((std.biq*)self, _Val1, _Val2);
		return self;
	}

	/// <summary>
	/// Looks up the slot with ssk on the tree part of self, then sse writes the outcome into result
	/// with false as its last argument; result is returned so the caller's storage holds the
	/// answer.
	/// </summary>
	internal unsafe static std.biu* srn(std.bci* self, std.biu* result, std.bck* _Val)
	{
		sse(self, result, ssk((std.bcu*)self, _Val), false);
		return result;
	}

	internal unsafe static std.bck* sro(std.bck* self, c.ahx* _Val1, std.tr1.bbu* _Val2)
	{
		ssl((std.biq*)self, _Val1, _Val2);
		return self;
	}

	internal unsafe static std.bck* srp(std.bck* self, c.axg* _Val1, std.tr1.bbu* _Val2)
	{
		ssm((std.biq*)self, _Val1, _Val2);
		return self;
	}

	internal unsafe static std.bck* srq(std.bck* self, c.azh* _Val1, std.tr1.bbu* _Val2)
	{
		ssn((std.biq*)self, _Val1, _Val2);
		return self;
	}

	internal unsafe static std.bck* srr(std.bck* self, c.gw* _Val1, std.tr1.bbu* _Val2)
	{
		sso((std.biq*)self, _Val1, _Val2);
		return self;
	}

	internal unsafe static std.bck* srs(std.bck* self, c.hc* _Val1, std.tr1.bbu* _Val2)
	{
		ssp((std.biq*)self, _Val1, _Val2);
		return self;
	}

	internal unsafe static std.bck* srt(std.bck* self, c.aic* _Val1, std.tr1.bbu* _Val2)
	{
		ssq((std.biq*)self, _Val1, _Val2);
		return self;
	}

	internal unsafe static std.bck* sru(std.bck* self, c.gz* _Val1, std.tr1.bbu* _Val2)
	{
		ssr((std.biq*)self, _Val1, _Val2);
		return self;
	}

	internal unsafe static std.bck* srv(std.bck* self, c.arf* _Val1, std.tr1.bbu* _Val2)
	{
		sss((std.biq*)self, _Val1, _Val2);
		return self;
	}

	internal unsafe static std.bck* srw(std.bck* self, c.hb* _Val1, std.tr1.bbu* _Val2)
	{
		sst((std.biq*)self, _Val1, _Val2);
		return self;
	}

	internal unsafe static std.bck* srx(std.bck* self, c.gy* _Val1, std.tr1.bbu* _Val2)
	{
		ssu((std.biq*)self, _Val1, _Val2);
		return self;
	}

	internal unsafe static std.tr1.bbt* sry(std.tr1.bbt* self, std.bbv* _Px)
	{
		*(int*)(void*)self = 0;
		*(int*)(void*)((nint)self + 4) = 0;
		ssv((std.tr1.bbt*)self, _Px);
		return self;
	}

	/// <summary>
	/// Move-constructs one 8-byte element at _Pdest from _Src, with the same flag and finally
	/// cleanup as sqr.
	/// </summary>
	internal unsafe static void srz(std.bir* _Alval, std.tr1.bbu* _Pdest, std.tr1.bbu* _Src)
	{
		std.tr1.bbu* allocation = _Pdest;
		bool constructed = false;
		try
		{
			if (_Pdest != null)
			{
				*(int*)(void*)_Pdest = 0;
				std.tr1.bbu* refSlot = (std.tr1.bbu*)((nint)_Pdest + 4);
				*(int*)(void*)refSlot = 0;
				// Moving an element onto itself leaves the slot zeroed.
				if (_Pdest != _Src)
				{
					std.tr1._Ref_count_base** refCountSlot = (std.tr1._Ref_count_base**)(void*)refSlot;
					std.tr1._Ref_count_base* refCount = *refCountSlot;
					*refCountSlot = *(std.tr1._Ref_count_base**)((nint)_Src + 4);
					*(std.tr1._Ref_count_base**)((nint)_Src + 4) = refCount;
					ARPreferenceData* data = *(ARPreferenceData**)_Pdest;
					*(ARPreferenceData**)_Pdest = *(ARPreferenceData**)_Src;
					*(ARPreferenceData**)_Src = data;
				}
			}
			constructed = true;
		}
		finally
		{
			if (!constructed)
			{
				delete((void*)allocation, (void*)_Pdest);
			}
		}
	}

	/// <summary>
	/// Copies [_First, _Last) to _Ptr through str, using the allocator stored 12 bytes into the
	/// array, and returns str's result.
	/// </summary>
	internal unsafe static std.tr1.bbu* ssa(std.bbv* self, std.tr1.bbu* _First, std.tr1.bbu* _Last, std.tr1.bbu* _Ptr)
	{
		std._Nonscalar_ptr_iterator_tag nonscalar_ptr_iterator_tag = default(std._Nonscalar_ptr_iterator_tag);
		return str(_First, _Last, _Ptr, (std.bir*)((nint)self + 12), 0, nonscalar_ptr_iterator_tag);
	}

	/// <summary>
	/// Returns its argument unchanged.
	/// </summary>
	internal unsafe static std.bck* ssc(std.bck* _Val)
	{
		return _Val;
	}

	/// <summary>
	/// Destroys the object with sqv, then frees it when bit 0 of flags is set; the pointer is
	/// returned either way, so it must not be used after a freeing call.
	/// </summary>
	internal unsafe static void* ssx(std.ajn* self, uint flags)
	{
		sqv((std.bci*)self);
		if ((flags & 1u) != 0)
		{
			delete((void*)self);
		}
		return (void*)self;
	}

	/// <summary>
	/// Destroys the array: ssw releases every element from begin to end with the allocator at
	/// offset 12, the buffer is deleted and all three words zeroed; bit 0 of flags also frees the
	/// array object.
	/// </summary>
	internal unsafe static void* ssy(std.bbv* self, uint flags)
	{
		if (*(int*)(void*)self != 0)
		{
			vyk((std._Container_base0*)self);
			std._Nonscalar_ptr_iterator_tag nonscalar_ptr_iterator_tag = default(std._Nonscalar_ptr_iterator_tag);
			ssw(*(std.tr1.bbu**)self, *(std.tr1.bbu**)((nint)self + 4), (std.bir*)((nint)self + 12), nonscalar_ptr_iterator_tag);
			delete(*(void**)self);
		}
		*(int*)(void*)self = 0;
		*(int*)(void*)((nint)self + 4) = 0;
		*(int*)(void*)((nint)self + 8) = 0;
		if ((flags & 1u) != 0)
		{
			delete((void*)self);
		}
		return (void*)self;
	}

	/// <summary>
	/// The owned object pointer at offset 12 is destroyed with sqv and freed; a null pointer does
	/// nothing, and the pointer word is never cleared.
	/// </summary>
	internal unsafe static void stb(std.tr1.biv* self)
	{
		std.ajn* owned = *(std.ajn**)((nint)self + 12);
		if (owned != null)
		{
			sqv((std.bci*)owned);
			delete((void*)owned);
		}
	}

	/// <summary>
	/// Releases an owned array at offset 12 in the same steps as ssy with bit 0 set, skipping
	/// everything when the pointer is null.
	/// </summary>
	internal unsafe static void sti(std.tr1.bix* self)
	{
		std.bbv* owned = *(std.bbv**)((nint)self + 12);
		if (owned != null)
		{
			if (*(int*)(void*)owned != 0)
			{
				vyk((std._Container_base0*)owned);
				std._Nonscalar_ptr_iterator_tag nonscalar_ptr_iterator_tag = default(std._Nonscalar_ptr_iterator_tag);
				ssw(*(std.tr1.bbu**)owned, *(std.tr1.bbu**)((nint)owned + 4), (std.bir*)((nint)owned + 12), nonscalar_ptr_iterator_tag);
				delete(*(void**)owned);
			}
			*(int*)(void*)owned = 0;
			*(int*)((nint)owned + 4) = 0;
			*(int*)((nint)owned + 8) = 0;
			delete((void*)owned);
		}
	}

	/// <summary>
	/// Builds a pair at _Pdest from the string at the start of _Src and the shared reference 32
	/// bytes in.
	/// </summary>
	internal unsafe static void stq(std.bis* _Alval, std.bck* _Pdest, std.bck* _Src)
	{
		std.bck* allocation = _Pdest;
		bool constructed = false;
		try
		{
			if (_Pdest != null)
			{
				sts((std.biq*)_Pdest, (CmString*)_Src, (std.tr1.bbu*)((nint)_Src + 32));
			}
			constructed = true;
		}
		finally
		{
			if (!constructed)
			{
				delete((void*)allocation, (void*)_Pdest);
			}
		}
	}

	internal unsafe static void sux(std.tr1.it* self)
	{
		svc((std.tr1.lc*)self);
	}

	internal unsafe static void sva(std.tr1.iv* self)
	{
		svd((std.tr1.ld*)self);
	}

	/// <summary>
	/// Deletes the block whose pointer sits at offset 4, as sqy does.
	/// </summary>
	internal unsafe static void svh(std.lf* self)
	{
		delete(*(void**)((nint)self + 4));
	}

	internal unsafe static void svk(std.lj* self)
	{
		delete(*(void**)((nint)self + 4));
	}

	/// <summary>
	/// Returns the address 20 bytes into the node.
	/// </summary>
	internal unsafe static sbyte* svn(std.lg._Node* _Pnode)
	{
		return (sbyte*)_Pnode + 20;
	}

	internal unsafe static void svp(std.mf* self, std.lg._Node* _Ptr, uint __unnamed001)
	{
		delete((void*)_Ptr);
	}

	/// <summary>
	/// Frees a whole subtree. A nonzero byte at offset 21 marks a node that ends the walk, so such
	/// a root frees nothing. For every other node the subtree at offset 8 is freed by recursion,
	/// then the walk moves to the node at offset 0, so recursion depth grows only along offset-8
	/// links.
	/// </summary>
	internal unsafe static void svu(std.ix* self, std.lg._Node* _Rootnode)
	{
		std.lg._Node* node = _Rootnode;
		if (*((byte*)_Rootnode + 21) == 0)
		{
			do
			{
				svu(self, *(std.lg._Node**)((nint)node + 8));
				node = *(std.lg._Node**)node;
				// The next node is read before the delete, so freed memory is never touched.
				delete((void*)_Rootnode);
				_Rootnode = node;
			}
			while (*((byte*)node + 21) == 0);
		}
	}

	/// <summary>
	/// Same walk as svu for the other node kind.
	/// </summary>
	internal unsafe static void svy(std.ja* self, std.lk._Node* _Rootnode)
	{
		std.lk._Node* node = _Rootnode;
		if (*((byte*)_Rootnode + 21) == 0)
		{
			do
			{
				svy(self, *(std.lk._Node**)((nint)node + 8));
				node = *(std.lk._Node**)node;
				delete((void*)_Rootnode);
				_Rootnode = node;
			}
			while (*((byte*)node + 21) == 0);
		}
	}

	internal unsafe static std.bck* swa(std.bck* self, c.afh* _Val1, std.tr1.bbu* _Val2)
	{
		swn((std.biq*)self, _Val1, _Val2);
		return self;
	}

	internal unsafe static std.bck* swb(std.bck* self, c.bja* _Val1, std.tr1.bbu* _Val2)
	{
		swo((std.biq*)self, _Val1, _Val2);
		return self;
	}

	internal unsafe static std.bck* swc(std.bck* self, c.ahv* _Val1, std.tr1.bbu* _Val2)
	{
		swp((std.biq*)self, _Val1, _Val2);
		return self;
	}

	internal unsafe static std.bck* swd(std.bck* self, c.gv* _Val1, std.tr1.bbu* _Val2)
	{
		swq((std.biq*)self, _Val1, _Val2);
		return self;
	}

	internal unsafe static std.bck* swe(std.bck* self, c.ajt* _Val1, std.tr1.bbu* _Val2)
	{
		swr((std.biq*)self, _Val1, _Val2);
		return self;
	}

	internal unsafe static std.bck* swf(std.bck* self, c.gx* _Val1, std.tr1.bbu* _Val2)
	{
		sws((std.biq*)self, _Val1, _Val2);
		return self;
	}

	/// <summary>
	/// Destroys the object with svf and frees it when bit 0 of flags is set, as ssx does.
	/// </summary>
	internal unsafe static void* swt(std.iw* self, uint flags)
	{
		svf((std.ja*)self);
		if ((flags & 1u) != 0)
		{
			delete((void*)self);
		}
		return (void*)self;
	}

	internal unsafe static void* swu(std.iu* self, uint flags)
	{
		sve((std.ix*)self);
		if ((flags & 1u) != 0)
		{
			delete((void*)self);
		}
		return (void*)self;
	}

	/// <summary>
	/// Copies two 4-byte words from _Src to _Pdest under the same flag and finally cleanup; the
	/// source is left unchanged.
	/// </summary>
	internal unsafe static void sxh(std.le* _Alval, std.iz* _Pdest, std.iz* _Src)
	{
		std.iz* allocation = _Pdest;
		bool constructed = false;
		try
		{
			if (_Pdest != null)
			{
				*(int*)(void*)_Pdest = *(int*)(void*)_Src;
				*(int*)((nint)_Pdest + 4) = *(int*)((nint)_Src + 4);
			}
			constructed = true;
		}
		finally
		{
			if (!constructed)
			{
				delete((void*)allocation, (void*)_Pdest);
			}
		}
	}

	/// <summary>
	/// Assigns inProfilePath to the string held 68 bytes into the setting through vyw.
	/// </summary>
	internal unsafe static void sxj(CmExternalSetting* self, CmString* inProfilePath)
	{
		vyw((CmString*)((nint)self + 68), inProfilePath);
	}

	internal unsafe static void sxl(std.bjb* self)
	{
		rjg((std.tr1.bcs*)((nint)self + 4));
	}

	/// <summary>
	/// Returns the stored object pointer without touching the count block.
	/// </summary>
	internal unsafe static CmPrintHistoryDetailData* sya(std.tr1.jj* self)
	{
		return *(CmPrintHistoryDetailData**)self;
	}

	/// <summary>
	/// Move-constructs a setting holder in the same way as wzt.
	/// </summary>
	internal unsafe static std.tr1.aeq* wzq(std.tr1.aeq* self, std.tr1.aeq* _Right)
	{
		*(int*)(void*)self = 0;
		*(int*)(void*)((nint)self + 4) = 0;
		if (self != _Right)
		{
			std.tr1._Ref_count_base* refCount = *(std.tr1._Ref_count_base**)((nint)self + 4);
			*(std.tr1._Ref_count_base**)((nint)self + 4) = *(std.tr1._Ref_count_base**)((nint)_Right + 4);
			*(std.tr1._Ref_count_base**)((nint)_Right + 4) = refCount;
			CmExternalSetting* setting = *(CmExternalSetting**)self;
			*(CmExternalSetting**)self = *(CmExternalSetting**)_Right;
			*(CmExternalSetting**)_Right = setting;
		}
		return self;
	}

	/// <summary>
	/// Same lookup and result flow as srn, with sys finding the slot.
	/// </summary>
	internal unsafe static std.biu* syg(std.bci* self, std.biu* result, std.bjb* _Val)
	{
		sse(self, result, sys((std.bcu*)self, _Val), false);
		return result;
	}

	internal unsafe static std.bck* syk(std.bck* self, c.anu* _Val1, std.tr1.bbu* _Val2)
	{
		syt((std.biq*)self, _Val1, _Val2);
		return self;
	}

	/// <summary>
	/// Builds a pair at _Pdest from the char string at the start of _Src and the shared reference 4
	/// bytes in.
	/// </summary>
	internal unsafe static void sza(std.bis* _Alval, std.bck* _Pdest, std.bjb* _Src)
	{
		std.bck* allocation = _Pdest;
		bool constructed = false;
		try
		{
			if (_Pdest != null)
			{
				szb((std.biq*)_Pdest, (char**)_Src, (std.tr1.bbu*)((nint)_Src + 4));
			}
			constructed = true;
		}
		finally
		{
			if (!constructed)
			{
				delete((void*)allocation, (void*)_Pdest);
			}
		}
	}

	internal unsafe static std.bck* tac(std.bck* self, c.ev* _Val1, std.tr1.bbu* _Val2)
	{
		taj((std.biq*)self, _Val1, _Val2);
		return self;
	}

	internal unsafe static std.bck* tad(std.bck* self, c.vi* _Val1, std.tr1.bbu* _Val2)
	{
		tak((std.biq*)self, _Val1, _Val2);
		return self;
	}

	/// <summary>
	/// Stores the width at offset 80 with no range check, so any int, negative included, is kept as
	/// given.
	/// </summary>
	internal unsafe static void tal(CmCustomPaperSizeItem* self, int inWidth)
	{
		*(int*)((nint)self + 80) = inWidth;
	}

	/// <summary>
	/// Stores the height at offset 84, also unchecked.
	/// </summary>
	internal unsafe static void tam(CmCustomPaperSizeItem* self, int inHeight)
	{
		*(int*)((nint)self + 84) = inHeight;
	}

	/// <summary>
	/// Makes an empty paper-size holder.
	/// </summary>
	internal unsafe static std.tr1.ahl* scm(std.tr1.ahl* self)
	{
		*(int*)(void*)self = 0;
		*(int*)(void*)((nint)self + 4) = 0;
		return self;
	}

	internal unsafe static std.bck* tbc(std.bck* self, c.ew* _Val1, std.tr1.bbu* _Val2)
	{
		tbf((std.biq*)self, _Val1, _Val2);
		return self;
	}

	internal unsafe static std.tr1.az* tbd(std.tr1.az* self, CmRollPaperPrintSetting* _Px)
	{
		*(int*)(void*)self = 0;
		*(int*)(void*)((nint)self + 4) = 0;
		tbg((std.tr1.az*)self, _Px);
		return self;
	}

	internal unsafe static std.tr1.ahl* tbe(std.tr1.ahl* self, CmCustomPaperSizeItem* _Px)
	{
		*(int*)(void*)self = 0;
		*(int*)(void*)((nint)self + 4) = 0;
		tbh((std.tr1.ahl*)self, _Px);
		return self;
	}

	/// <summary>
	/// Appends a copy of *_Val, growing through tde when full; the same index re-addressing as sqr
	/// covers a _Val that lies inside the array's own storage.
	/// </summary>
	internal unsafe static void tdc(std.ri* self, std.tr1.ahl* _Val)
	{
		std.tr1.ahl* last = *(std.tr1.ahl**)((nint)self + 4);
		if (_Val >= last || *(std.tr1.ahl**)self > _Val)
		{
			if (last == *(std.tr1.ahl**)((nint)self + 8))
			{
				tde(self, 1u);
			}
			tdr(*(std.tr1.ahl**)((nint)self + 4), _Val);
			*(int*)((nint)self + 4) = *(int*)((nint)self + 4) + 8;
		}
		else
		{
			// Byte offset over 8 gives the element index; an offset of 16 means index 2.
			uint index = (uint)((int)((nint)_Val - *(int*)self) >> 3);
			if (last == *(std.tr1.ahl**)((nint)self + 8))
			{
				tde(self, 1u);
			}
			tdm((std.bjh*)((nint)self + 12), *(std.tr1.ahl**)((nint)self + 4), (std.tr1.ahl*)((int)(index * 8u) + *(int*)self));
			*(int*)((nint)self + 4) = *(int*)((nint)self + 4) + 8;
		}
	}

	internal unsafe static void tdg(std.bjh* self, std.tr1.ahl* _Ptr, uint __unnamed001)
	{
		delete((void*)_Ptr);
	}

	/// <summary>
	/// Copy-constructs a holder: the destination starts empty and shares the source object and
	/// count block only when the block is not null and jii accepts it; otherwise it stays empty,
	/// and the source is never changed.
	/// </summary>
	internal unsafe static void tdm(std.bjh* _Alval, std.tr1.ahl* _Pdest, std.tr1.ahl* _Src)
	{
		std.tr1.ahl* allocation = _Pdest;
		bool constructed = false;
		try
		{
			if (_Pdest != null)
			{
				*(int*)(void*)_Pdest = 0;
				*(int*)((nint)_Pdest + 4) = 0;
				std.tr1._Ref_count_base* refCount = *(std.tr1._Ref_count_base**)((nint)_Src + 4);
				CmCustomPaperSizeItem* item = *(CmCustomPaperSizeItem**)_Src;
				if (refCount != null && jii(refCount))
				{
					sgk((std.tr1.ahp*)_Pdest, item, refCount);
				}
			}
			constructed = true;
		}
		finally
		{
			if (!constructed)
			{
				delete((void*)allocation, (void*)_Pdest);
			}
		}
	}

	/// <summary>
	/// Copies a range of paper-size holders through tdy, using the allocator at offset 12.
	/// </summary>
	internal unsafe static std.tr1.ahl* tdn(std.ri* self, std.tr1.ahl* _First, std.tr1.ahl* _Last, std.tr1.ahl* _Ptr)
	{
		std._Nonscalar_ptr_iterator_tag nonscalar_ptr_iterator_tag = default(std._Nonscalar_ptr_iterator_tag);
		return tdy(_First, _Last, _Ptr, (std.bjh*)((nint)self + 12), 0, nonscalar_ptr_iterator_tag);
	}

	/// <summary>
	/// Same copy as tdm, without an allocator argument.
	/// </summary>
	internal unsafe static void tdr(std.tr1.ahl* _Ptr, std.tr1.ahl* _Val)
	{
		std.tr1.ahl* allocation = _Ptr;
		bool constructed = false;
		try
		{
			if (_Ptr != null)
			{
				*(int*)(void*)_Ptr = 0;
				*(int*)((nint)_Ptr + 4) = 0;
				std.tr1._Ref_count_base* refCount = *(std.tr1._Ref_count_base**)((nint)_Val + 4);
				CmCustomPaperSizeItem* item = *(CmCustomPaperSizeItem**)_Val;
				if (refCount != null && jii(refCount))
				{
					sgk((std.tr1.ahp*)_Ptr, item, refCount);
				}
			}
			constructed = true;
		}
		finally
		{
			if (!constructed)
			{
				delete((void*)allocation, (void*)_Ptr);
			}
		}
	}

	/// <summary>
	/// Destroys a paper-size array as ssy does, releasing elements through tdq.
	/// </summary>
	internal unsafe static void* tds(std.ri* self, uint flags)
	{
		if (*(int*)(void*)self != 0)
		{
			vyk((std._Container_base0*)self);
			std._Nonscalar_ptr_iterator_tag nonscalar_ptr_iterator_tag = default(std._Nonscalar_ptr_iterator_tag);
			tdq(*(std.tr1.ahl**)self, *(std.tr1.ahl**)((nint)self + 4), (std.bjh*)((nint)self + 12), nonscalar_ptr_iterator_tag);
			delete(*(void**)self);
		}
		*(int*)(void*)self = 0;
		*(int*)(void*)((nint)self + 4) = 0;
		*(int*)(void*)((nint)self + 8) = 0;
		if ((flags & 1u) != 0)
		{
			delete((void*)self);
		}
		return (void*)self;
	}

	/// <summary>
	/// Releases an owned paper-size array at offset 12 as sti does.
	/// </summary>
	internal unsafe static void tdu(std.tr1.bji* self)
	{
		std.ri* owned = *(std.ri**)((nint)self + 12);
		if (owned != null)
		{
			if (*(int*)(void*)owned != 0)
			{
				vyk((std._Container_base0*)owned);
				std._Nonscalar_ptr_iterator_tag nonscalar_ptr_iterator_tag = default(std._Nonscalar_ptr_iterator_tag);
				tdq(*(std.tr1.ahl**)owned, *(std.tr1.ahl**)((nint)owned + 4), (std.bjh*)((nint)owned + 12), nonscalar_ptr_iterator_tag);
				delete(*(void**)owned);
			}
			*(int*)(void*)owned = 0;
			*(int*)((nint)owned + 4) = 0;
			*(int*)((nint)owned + 8) = 0;
			delete((void*)owned);
		}
	}

	/// <summary>
	/// Move-constructs a paper-size holder by swapping, leaving _Src empty.
	/// </summary>
	internal unsafe static void tdz(std.bjh* _Alval, std.tr1.ahl* _Pdest, std.tr1.ahl* _Src)
	{
		std.tr1.ahl* allocation = _Pdest;
		bool constructed = false;
		try
		{
			if (_Pdest != null)
			{
				*(int*)(void*)_Pdest = 0;
				std.tr1.ahl* refSlot = (std.tr1.ahl*)((nint)_Pdest + 4);
				*(int*)(void*)refSlot = 0;
				if (_Pdest != _Src)
				{
					std.tr1._Ref_count_base** refCountSlot = (std.tr1._Ref_count_base**)(void*)refSlot;
					std.tr1._Ref_count_base* refCount = *refCountSlot;
					*refCountSlot = *(std.tr1._Ref_count_base**)((nint)_Src + 4);
					*(std.tr1._Ref_count_base**)((nint)_Src + 4) = refCount;
					CmCustomPaperSizeItem* item = *(CmCustomPaperSizeItem**)_Pdest;
					*(CmCustomPaperSizeItem**)_Pdest = *(CmCustomPaperSizeItem**)_Src;
					*(CmCustomPaperSizeItem**)_Src = item;
				}
			}
			constructed = true;
		}
		finally
		{
			if (!constructed)
			{
				delete((void*)allocation, (void*)_Pdest);
			}
		}
	}

	/// <summary>
	/// Stores a double at offset 8; the next setter writes the double at offset 16.
	/// </summary>
	internal unsafe static void teq(ARExistingIndexLayoutData* self, double value)
	{
		*(double*)((nint)self + 8) = value;
	}

	internal unsafe static void ter(ARExistingIndexLayoutData* self, double value)
	{
		*(double*)((nint)self + 16) = value;
	}

	/// <summary>
	/// Stores the uint bit pattern as an int, so values above int.MaxValue read back as negative
	/// through int but keep their bits.
	/// </summary>
	internal unsafe static void tes(ARExistingIndexLayoutData* self, uint value)
	{
		*(int*)((nint)self + 84) = (int)value;
	}

	internal unsafe static void tet(ARExistingIndexLayoutData* self, tagEVRAVIK_LAYOUT_TYPE value)
	{
		*(int*)((nint)self + 88) = (int)value;
	}

	/// <summary>
	/// Writes the bool as one byte at offset 108.
	/// </summary>
	internal unsafe static void teu(ARExistingIndexLayoutData* self, [MarshalAs(UnmanagedType.U1)] bool value)
	{
		*(bool*)((nint)self + 108) = value;
	}

	internal unsafe static void tev(ARExistingIndexLayoutData* self, uint value)
	{
		*(int*)((nint)self + 104) = (int)value;
	}

	internal unsafe static void tez(ARExistingLayoutDataManager* self)
	{
		tfb(self);
	}

	internal unsafe static void tfc(std.bjk* self)
	{
		tgb((std.tr1.adq*)((nint)self + 4));
	}

	internal unsafe static void tfh(std.tr1.xv* self)
	{
		tfv((std.tr1.zs*)self);
	}

	/// <summary>
	/// Returns the stored object pointer without touching the count block.
	/// </summary>
	internal unsafe static std.xw* tfi(std.tr1.xv* self)
	{
		return *(std.xw**)self;
	}

	internal unsafe static void tfk(std.tr1.bjm* self)
	{
		tfz((std.tr1.bjr*)self);
	}

	internal unsafe static void tfl(std.tr1.bjn* self)
	{
		tga((std.tr1.bjs*)self);
	}

	internal unsafe static ARExistingIndexLayoutData* tfm(std.tr1.bjn* self)
	{
		return *(ARExistingIndexLayoutData**)self;
	}

	internal unsafe static void tfn(std.tr1.acv* self)
	{
		tgb((std.tr1.adq*)self);
	}

	internal unsafe static std.bjo* tfo(std.tr1.acv* self)
	{
		return *(std.bjo**)self;
	}

	/// <summary>
	/// Makes an empty three-word layout array.
	/// </summary>
	internal unsafe static std.bjo* tfp(std.bjo* self)
	{
		*(int*)(void*)self = 0;
		*(int*)(void*)((nint)self + 4) = 0;
		*(int*)(void*)((nint)self + 8) = 0;
		return self;
	}

	/// <summary>
	/// Appends a layout holder, growing through tgc when full, with thq copying at the end and tha
	/// used when _Val lies inside the array, as in tdc.
	/// </summary>
	internal unsafe static void tfr(std.bjo* self, std.tr1.bjl* _Val)
	{
		std.tr1.bjl* last = *(std.tr1.bjl**)((nint)self + 4);
		if (_Val >= last || *(std.tr1.bjl**)self > _Val)
		{
			if (last == *(std.tr1.bjl**)((nint)self + 8))
			{
				tgc(self, 1u);
			}
			thq(*(std.tr1.bjl**)((nint)self + 4), _Val);
			*(int*)((nint)self + 4) = *(int*)((nint)self + 4) + 8;
		}
		else
		{
			uint index = (uint)((int)((nint)_Val - *(int*)self) >> 3);
			if (last == *(std.tr1.bjl**)((nint)self + 8))
			{
				tgc(self, 1u);
			}
			tha((std.bjq*)((nint)self + 12), *(std.tr1.bjl**)((nint)self + 4), (std.tr1.bjl*)((int)(index * 8u) + *(int*)self));
			*(int*)((nint)self + 4) = *(int*)((nint)self + 4) + 8;
		}
	}

	internal unsafe static void tfs(std.tr1.bjl* self)
	{
		tge((std.tr1.bjt*)self);
	}

	internal unsafe static IARExistingLayoutData* tfu(std.tr1.bjl* self)
	{
		return *(IARExistingLayoutData**)self;
	}

	/// <summary>
	/// Reads the pointer at offset 4 of self and returns the address 4 bytes into the object it
	/// points to, so that pointer must not be null.
	/// </summary>
	internal unsafe static std.acc._Node** tfy(std.zt* self)
	{
		return (std.acc._Node**)(*(int*)((nint)self + 4) + 4);
	}

	internal unsafe static void tgd(std.bjq* self, std.tr1.bjl* _Ptr, uint __unnamed001)
	{
		delete((void*)_Ptr);
	}

	internal unsafe static void tgh(std.abs* self)
	{
		delete(*(void**)((nint)self + 4));
	}

	/// <summary>
	/// Node field accessors: links at offsets 0, 4 and 8, value at 12, and single bytes at 24 and
	/// 25.
	/// </summary>
	internal unsafe static sbyte* tgi(std.acc._Node* _Pnode)
	{
		return (sbyte*)_Pnode + 25;
	}

	internal unsafe static std.acc._Node** tgj(std.acc._Node* _Pnode)
	{
		return (std.acc._Node**)(void*)_Pnode;
	}

	internal unsafe static std.acc._Node** tgk(std.acc._Node* _Pnode)
	{
		return (std.acc._Node**)((nint)_Pnode + 4);
	}

	internal unsafe static std.acc._Node** tgl(std.acc._Node* _Pnode)
	{
		return (std.acc._Node**)((nint)_Pnode + 8);
	}

	internal unsafe static std.aci* tgm(std.acc._Node* _Pnode)
	{
		return (std.aci*)((nint)_Pnode + 12);
	}

	internal unsafe static void tgn(std.acd* self, std.acc._Node* _Ptr, uint __unnamed001)
	{
		delete((void*)_Ptr);
	}

	internal unsafe static sbyte* tgq(std.acc._Node* _Pnode)
	{
		return (sbyte*)_Pnode + 24;
	}

	internal unsafe static std.tr1.acv* tgv(std.tr1.acv* self, std.bjo* _Px)
	{
		*(int*)(void*)self = 0;
		*(int*)(void*)((nint)self + 4) = 0;
		thm((std.tr1.acv*)self, _Px);
		return self;
	}

	/// <summary>
	/// Copy-constructs a shared reference from _Other, sharing only when the count block is not
	/// null and jii accepts it; the third argument is not used.
	/// </summary>
	internal unsafe static std.tr1.bjl* tgw(std.tr1.bjl* self, std.tr1.bjn* _Other, void** __unnamed001)
	{
		*(int*)(void*)self = 0;
		*(int*)(void*)((nint)self + 4) = 0;
		std.tr1._Ref_count_base* refCount = *(std.tr1._Ref_count_base**)((nint)_Other + 4);
		IARExistingLayoutData* data = *(IARExistingLayoutData**)_Other;
		if (refCount != null && jii(refCount))
		{
			thh((std.tr1.bjt*)self, data, refCount);
		}
		return self;
	}

	/// <summary>
	/// Same lookup and result flow as srn, with tho finding the slot and the writing the result.
	/// </summary>
	internal unsafe static std.bju* tgy(std.zt* self, std.bju* result, std.bjk* _Val)
	{
		the(self, result, tho((std.abs*)self, _Val), false);
		return result;
	}
}
