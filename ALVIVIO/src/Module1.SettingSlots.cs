/*
 * Copies, swaps and releases two-word shared slots for many settings types, and tears down vectors
 * built from such slots. Each slot holds an object pointer at offset 0 and a _Ref_count_base
 * pointer at offset 4. Every copy zeros its destination first and links the source object only
 * when the source count block is non-null and jii accepts it, so a rejected copy leaves an empty
 * slot. Compound copiers such as jja, jot and jow walk a layout field by field: they copy plain
 * ints and doubles directly and hand each embedded slot to its own helper. jhz rotates a range of
 * eight-byte slots in place, and jpf and jpg report the tag and the stored int of the
 * main-to-custom-paper-size post data.
 */
using System;
using System.Runtime.InteropServices;
using System.Runtime.CompilerServices;
using System.Security;
internal partial class Module1
{
	/// <summary>
	/// Constructs a slot at _Ptr from _Val. A null _Ptr is a no-op. The destination is zeroed
	/// before _Val is read, so every early return leaves it as an empty slot rather than holding
	/// stale words.
	/// </summary>
	internal static unsafe void jfs(std.tr1.bb* _Ptr, std.tr1.bb* _Val)
	{
		std.tr1._Ref_count_base* refCount;
		ARThumbnailSortParameter* value;
		std.tr1.bb* target;
		var pointer = _Ptr;
		target = _Ptr;
		// Every path through the try sets this flag before leaving it, so the finally calls the
		// two-argument delete only when an exception escapes before the slot is complete.
		var constructed = false;
		try
		{
			if (_Ptr == null)
			{
				constructed = true;

				return;
			}
			*(int*)_Ptr = 0;
			*(int*)((nint)_Ptr + 4) = 0;
			// The count block at offset 4 and the object pointer at offset 0 are read as raw
			// 32-bit words; every offset in this file assumes 4-byte pointers.
			refCount = *(std.tr1._Ref_count_base**)((nint)_Val + 4);
			value = *(ARThumbnailSortParameter**)_Val;
			// A null count block means _Val is empty, so the destination stays zeroed.
			if (refCount == null)
			{
				constructed = true;

				return;
			}
			// When jii returns false for the count block, the object is not linked and the
			// destination stays empty instead of pointing at it without a count.
			if (!jii(refCount))
			{
				constructed = true;

				return;
			}
			// jhi stores the object and its count block into the zeroed destination.
			jhi((std.tr1.dg*)_Ptr, value, refCount);
			constructed = true;
		}
		finally
		{
			if (!constructed)
				delete(target, pointer);
		}
	}
	/// <summary>
	/// Tears down a vector-shaped block whose first-element, end and capacity words sit at offsets
	/// 0, 4 and 8. It passes the range and the word at offset 12 to jfo, then frees the storage.
	/// Bit 0 of flags also frees the block itself. For example, flags 1 resets the block and frees
	/// it, while flags 0 only resets it.
	/// </summary>
	internal static unsafe void* jft(std.bl* vector, uint flags)
	{
		// A zero first-element word means no storage was ever allocated, so there is nothing to
		// pass to jfo or free.
		if (*(int*)vector != 0)
		{
			vyk((std._Container_base0*)vector);
			// The default tag carries no data; it is passed only because jfo takes one.
			var iteratorTag = default(std._Nonscalar_ptr_iterator_tag);
			jfo(*(int*)vector, *(int*)((nint)vector + 4), (std.ci*)((nint)vector + 12), iteratorTag);
			delete(*(void**)vector);
		}
		*(int*)vector = 0;
		*(int*)((nint)vector + 4) = 0;
		*(int*)((nint)vector + 8) = 0;
		if ((flags & 1u) != 0)
			delete(vector);

		// The same address comes back even when bit 0 freed it, so a caller that passed flags 1
		// must not dereference the result.
		return vector;
	}
	/// <summary>
	/// Same teardown as jft, for the std.cg layout, with jfq handling the range.
	/// </summary>
	internal static unsafe void* jfu(std.cg* vector, uint flags)
	{
		if (*(int*)vector != 0)
		{
			vyk((std._Container_base0*)vector);
			var iteratorTag = default(std._Nonscalar_ptr_iterator_tag);
			jfq(*(int*)vector, *(int*)((nint)vector + 4), (std.cj*)((nint)vector + 12), iteratorTag);
			delete(*(void**)vector);
		}
		*(int*)vector = 0;
		*(int*)((nint)vector + 4) = 0;
		*(int*)((nint)vector + 8) = 0;
		if ((flags & 1u) != 0)
			delete(vector);

		return vector;
	}
	/// <summary>
	/// Copy-constructs self from _Other with the same empty-on-reject rule as jfs. It has no null
	/// check on self and no exception guard, and it returns self.
	/// </summary>
	[SpecialName]
	internal static unsafe std.tr1.bb* jfv(std.tr1.bb* self, std.tr1.bb* _Other)
	{
		*(int*)self = 0;
		*(int*)((nint)self + 4) = 0;
		std.tr1._Ref_count_base* refCount = *(std.tr1._Ref_count_base**)((nint)_Other + 4);
		ARThumbnailSortParameter* value = *(ARThumbnailSortParameter**)_Other;
		if (refCount != null && jii(refCount))
			jhi((std.tr1.dg*)self, value, refCount);

		return self;
	}
	/// <summary>
	/// Frees the std.bl vector whose address is stored as a 32-bit word at offset 12 of self. It
	/// does this by running the same steps as jft with bit 0 set. A null word leaves everything
	/// untouched.
	/// </summary>
	internal static unsafe void jfx(std.tr1.ei* self)
	{
		var vector = (std.bl*)(*(int*)((nint)self + 12));
		if (vector != null)
		{
			if (*(int*)((nint)vector + 0) != 0)
			{
				vyk((std._Container_base0*)vector);
				var iteratorTag = default(std._Nonscalar_ptr_iterator_tag);
				jfo(*(int*)((nint)vector + 0), *(int*)((nint)vector + 4), (std.ci*)((nint)vector + 12), iteratorTag);
				delete(*(void**)((nint)vector + 0));
			}
			*(int*)((nint)vector + 0) = 0;
			*(int*)((nint)vector + 4) = 0;
			*(int*)((nint)vector + 8) = 0;
			delete(vector);
		}
	}
	/// <summary>
	/// Same as jfx, for the std.cg vector at offset 12, with jfq handling the range.
	/// </summary>
	internal static unsafe void jgj(std.tr1.em* self)
	{
		var vector = (std.cg*)(*(int*)((nint)self + 12));
		if (vector != null)
		{
			if (*(int*)((nint)vector + 0) != 0)
			{
				vyk((std._Container_base0*)vector);
				var iteratorTag = default(std._Nonscalar_ptr_iterator_tag);
				jfq(*(int*)((nint)vector + 0), *(int*)((nint)vector + 4), (std.cj*)((nint)vector + 12), iteratorTag);
				delete(*(void**)((nint)vector + 0));
			}
			*(int*)((nint)vector + 0) = 0;
			*(int*)((nint)vector + 4) = 0;
			*(int*)((nint)vector + 8) = 0;
			delete(vector);
		}
	}
	/// <summary>
	/// Appends a copy of _Val at the end word of the vector. When end equals the capacity word,
	/// jci(vector, 1) runs first to make room for one more eight-byte slot. For example, with first
	/// 0x1000, end 0x1010 and capacity 0x1010, jci runs before the slot at end is built.
	/// </summary>
	internal static unsafe void jha(std.bl* vector, std.tr1.al* _Val)
	{
		if (*(int*)((nint)vector + 4) == *(int*)((nint)vector + 8))
			jci(vector, 1u);

		// The end word is read only after jci so that it reflects any storage jci set up.
		var element = *(std.tr1.al**)((nint)vector + 4);
		std.tr1._Ref_count_base* refCount;
		CmThumbnailInfo* value;
		var target = element;
		var constructed = false;
		try
		{
			if (element == null)
			{
				constructed = true;
			}
			else
			{
				*(int*)element = 0;
				*(int*)((nint)element + 4) = 0;
				// Same construction rule as jfs: zeroed first, linked only for a non-null count
				// block that jii accepts.
				refCount = *(std.tr1._Ref_count_base**)((nint)_Val + 4);
				value = *(CmThumbnailInfo**)_Val;
				if (refCount == null)
				{
					constructed = true;
				}
				else if (!jii(refCount))
				{
					constructed = true;
				}
				else
				{
					// jep links the CmThumbnailInfo object and its count block into the new
					// element.
					jep((std.tr1.co*)element, value, refCount);
					constructed = true;
				}
			}
		}
		finally
		{
			// Even when _Val is empty or rejected, the end word still advances by 8 below, so the
			// vector always gains exactly one slot per call, possibly an empty one.
			if (!constructed)
				delete(target, element);
		}
		*(int*)((nint)vector + 4) = *(int*)((nint)vector + 4) + 8;
	}
	/// <summary>
	/// Swaps two CmThumbnailInfo slots word by word: count blocks at offset 4 first, then object
	/// pointers. No count changes, because ownership only trades places.
	/// </summary>
	internal static unsafe void jhd(std.tr1.al* _Left, std.tr1.al* _Right)
	{
		CmThumbnailInfo* value;
		var refCount = *(int*)((nint)_Left + 4);
		*(int*)((nint)_Left + 4) = *(int*)((nint)_Right + 4);
		*(int*)((nint)_Right + 4) = refCount;
		value = *(CmThumbnailInfo**)_Left;
		*(CmThumbnailInfo**)_Left = *(CmThumbnailInfo**)_Right;
		*(CmThumbnailInfo**)_Right = value;
	}
	/// <summary>
	/// Compares only the first int word of each argument and returns true when they differ; the
	/// result is marshalled as a single byte.
	/// </summary>
	[return: MarshalAs(UnmanagedType.U1)]
	internal static unsafe bool jhm(std.ae* _Left, std.ae* _Right)
	{
		return (((*(int*)((nint)_Left + 0) != *(int*)((nint)_Right + 0)) ? 1 : 0) != 0);
	}
	/// <summary>
	/// Same word swap as jhd, for ARThumbnailSortParameter slots.
	/// </summary>
	internal static unsafe void jhq(std.tr1.bb* _Left, std.tr1.bb* _Right)
	{
		ARThumbnailSortParameter* value;
		var refCount = *(int*)((nint)_Left + 4);
		*(int*)((nint)_Left + 4) = *(int*)((nint)_Right + 4);
		*(int*)((nint)_Right + 4) = refCount;
		value = *(ARThumbnailSortParameter**)_Left;
		*(ARThumbnailSortParameter**)_Left = *(ARThumbnailSortParameter**)_Right;
		*(ARThumbnailSortParameter**)_Right = value;
	}
	/// <summary>
	/// Copies one signed byte from _Src into _Pdest; a null _Pdest is a no-op, and the finally
	/// reaches delete only on an exception.
	/// </summary>
	internal static unsafe void jhw(std.ck* _Alval, sbyte* _Pdest, sbyte* _Src)
	{
		sbyte* target;
		var pointer = _Pdest;
		target = _Pdest;
		var constructed = false;
		try
		{
			if (_Pdest == null)
			{
				constructed = true;

				return;
			}
			*_Pdest = *_Src;
			constructed = true;
		}
		finally
		{
			if (!constructed)
				delete(target, pointer);
		}
	}
	/// <summary>
	/// Move-constructs a slot. It zeros _Pdest, then swaps both words with _Src, so _Pdest takes
	/// the object and count block and _Src gets the zeros. For example, _Src {A, B} gives _Pdest
	/// {A, B} and _Src {0, 0}, with no count change.
	/// </summary>
	internal static unsafe void jhx(std.cj* _Alval, std.tr1.bb* _Pdest, std.tr1.bb* _Src)
	{
		std.tr1._Ref_count_base** refCountSlot;
		std.tr1.bb* refCountField;
		ARThumbnailSortParameter* value;
		std.tr1._Ref_count_base* refCount;
		var target = _Pdest;
		var constructed = false;
		try
		{
			if (_Pdest == null)
			{
				constructed = true;

				return;
			}
			*(int*)_Pdest = 0;
			refCountField = (std.tr1.bb*)((nint)_Pdest + 4);
			*(int*)refCountField = 0;
			if (_Pdest == _Src)
			{
				constructed = true;

				return;
			}
			// First the count-block words are exchanged through the slot pointer, then the object
			// words are.
			refCountSlot = (std.tr1._Ref_count_base**)refCountField;
			refCount = *refCountSlot;
			*(int*)refCountSlot = *(int*)((nint)_Src + 4);
			*(std.tr1._Ref_count_base**)((nint)_Src + 4) = refCount;
			value = *(ARThumbnailSortParameter**)_Pdest;
			*(int*)_Pdest = *(int*)_Src;
			*(ARThumbnailSortParameter**)_Src = value;
			constructed = true;
		}
		finally
		{
			if (!constructed)
				delete(target, _Pdest);
		}
	}
	/// <summary>
	/// Rotates the range of eight-byte slots [_First, _Last) left, so the slot at _Mid becomes
	/// first; the last two arguments are never read. It first finds gcd(count, shift) by Euclid,
	/// and each of that many independent cycles is then walked once.
	/// </summary>
	internal static unsafe void jhz(std.tr1.al* _First, std.tr1.al* _Mid, std.tr1.al* _Last, int* distanceTag, std.tr1.al* valueTag)
	{
		std.tr1.al* next;
		int cycleCount;
		var shift = (int)((nint)_Mid - (nint)_First >> 3);
		std.tr1.al* hole;
		std.tr1.al* start;
		std.tr1.al* following;
		int divisor;
		int remaining;
		std.tr1.al* candidate;
		int remainder;
		var count = (int)((nint)_Last - (nint)_First >> 3);
		cycleCount = count;
		divisor = shift;
		// If shift is 0, cycleCount stays equal to count, so the next test fails and nothing
		// moves. If _Mid equals _Last, the gcd is count itself, which also skips the work.
		if (shift != 0)
		{
			while (true)
			{
				// Example: count 6 and shift 4 give remainder 2, then 0, leaving cycleCount 2, so
				// two cycles follow.
				remainder = cycleCount % divisor;
				cycleCount = divisor;
				divisor = remainder;
				if (remainder == 0)
					break;
			}
		}
		if (cycleCount < count && 0 < cycleCount)
		{
			// Cycles start at slot cycleCount and step down to slot 1; these starting slots cover
			// every residue modulo the gcd.
			start = (std.tr1.al*)(cycleCount * 8 + (nint)_First);
			while (true)
			{
				hole = start;
				candidate = (std.tr1.al*)(shift * 8 + (nint)start);
				std.tr1.al* wrapped;
				// start + shift never passes _Last, because cycleCount ≤ gcd ≤ count − shift, so
				// only equality needs the wrap.
				if (candidate == _Last)
					wrapped = (std.tr1.al*)_First;
				else
					wrapped = candidate;
				next = wrapped;
				while (true)
				{
					// Swapping hole and next along the cycle carries the starting value forward
					// one step at a time; both words of the slot move together.
					var swappedRefCount = *(int*)((nint)hole + 4);
					*(int*)((nint)hole + 4) = *(int*)((nint)next + 4);
					*(int*)((nint)next + 4) = swappedRefCount;
					var swappedValue = *(int*)((nint)hole + 0);
					*(int*)((nint)hole + 0) = *(int*)((nint)next + 0);
					*(int*)((nint)next + 0) = swappedValue;
					hole = next;
					// The distance from next to _Last, in slots, decides whether stepping shift
					// forward stays in range or wraps to _First + (shift − remaining).
					remaining = (int)((nint)_Last - (nint)next >> 3);
					if (shift < remaining)
						following = (std.tr1.al*)(shift * 8 + (nint)next);
					else
						following = (std.tr1.al*)((shift - remaining) * 8 + (nint)_First);
					next = following;
					// Traced for a b c d e f with _Mid at e: the first cycle swaps 2,0 and then
					// 0,4; the second swaps 1,5 and then 5,3, giving e f a b c d.
					if ((nint)following == (nint)start)
						break;
				}
				cycleCount = cycleCount - 1;
				start = (std.tr1.al*)((nint)start - 8);

				if (cycleCount > 0)
					continue;

				break;
			}
		}
	}
	/// <summary>
	/// Placement form: it frees nothing, since the storage belongs to the caller.
	/// </summary>
	internal static unsafe void delete(void* target, void* place)
	{
	}
	/// <summary>
	/// Releases _Ptr with the single-argument delete; the count does not affect the call.
	/// </summary>
	internal static unsafe void jij(std.ck* allocator, sbyte* _Ptr, uint count)
	{
		delete(_Ptr);
	}
	internal static unsafe void jin(std._Bool_struct* self)
	{
	}
	internal static unsafe void jis(std.tr1.ax* self)
	{
		jir((std.tr1.ea*)self);
	}
	/// <summary>
	/// Copies the four ints at offsets 4 to 16 from source; the word at offset 0 of target is left
	/// as it is.
	/// </summary>
	internal static unsafe ap* jiu(ap* target, ap* source)
	{
		*(int*)((nint)target + 4) = *(int*)((nint)source + 4);
		*(int*)((nint)target + 8) = *(int*)((nint)source + 8);
		*(int*)((nint)target + 12) = *(int*)((nint)source + 12);
		*(int*)((nint)target + 16) = *(int*)((nint)source + 16);

		return target;
	}
	internal static unsafe IARUIPrintSupportedWindowManager* jix(IARUIPrintSupportedWindowManager* target, IARUIPrintSupportedWindowManager* source)
	{
		return target;
	}
	/// <summary>
	/// Copy-assigns ARPageDataManager member by member. Plain ints and doubles are copied directly,
	/// while each shared-slot member goes through its own assignment helper so that member's counts
	/// are kept by its own code. Offsets below 8 are not touched.
	/// </summary>
	internal static unsafe ARPageDataManager* jja(ARPageDataManager* target, ARPageDataManager* source)
	{
		*(int*)((nint)target + 8) = *(int*)((nint)source + 8);
		jlm((std.tr1.jp*)((nint)target + 12), (std.tr1.jp*)((nint)source + 12));
		// jlp handles the std.tr1.jq slot both here and at offset 204, so both members share one
		// type.
		jlp((std.tr1.jq*)((nint)target + 20), (std.tr1.jq*)((nint)source + 20));
		*(int*)((nint)target + 28) = *(int*)((nint)source + 28);
		*(int*)((nint)target + 32) = *(int*)((nint)source + 32);
		*(int*)((nint)target + 36 + 4) = *(int*)((nint)source + 36 + 4);
		*(int*)((nint)target + 36 + 8) = *(int*)((nint)source + 36 + 8);
		*(int*)((nint)target + 36 + 12) = *(int*)((nint)source + 36 + 12);
		*(int*)((nint)target + 36 + 16) = *(int*)((nint)source + 36 + 16);
		*(int*)((nint)target + 56) = *(int*)((nint)source + 56);
		jjs((std.tr1.bw*)((nint)target + 60), (std.tr1.bw*)((nint)source + 60));
		jlb((std.tr1.ir*)((nint)target + 68), (std.tr1.ir*)((nint)source + 68));
		*(double*)((nint)target + 80 + 8) = *(double*)((nint)source + 80 + 8);
		*(double*)((nint)target + 80 + 16) = *(double*)((nint)source + 80 + 16);
		*(double*)((nint)target + 80 + 24) = *(double*)((nint)source + 80 + 24);
		*(double*)((nint)target + 80 + 32) = *(double*)((nint)source + 80 + 32);
		*(int*)((nint)target + 120) = *(int*)((nint)source + 120);
		izh((std.tr1.bc*)((nint)target + 128), (std.tr1.bc*)((nint)source + 128));
		jls((std.tr1.jr*)((nint)target + 152), (std.tr1.jr*)((nint)source + 152));
		izm((std.tr1.bd*)((nint)target + 176), (std.tr1.bd*)((nint)source + 176));
		jlp((std.tr1.jq*)((nint)target + 204), (std.tr1.jq*)((nint)source + 204));
		jlk((std.tr1.jo*)((nint)target + 212), (std.tr1.jo*)((nint)source + 212));
		jlv((std.tr1.js*)((nint)target + 220), (std.tr1.js*)((nint)source + 220));

		return target;
	}
	/// <summary>
	/// Copies only the jlh member at offset 4; jjl does the same for ARUIPrintSupportedUIState.
	/// </summary>
	internal static unsafe ARUIBaseUIState* jjh(ARUIBaseUIState* target, ARUIBaseUIState* source)
	{
		jlh((std.tr1.ig*)((nint)target + 4), (std.tr1.ig*)((nint)source + 4));

		return target;
	}
	internal static unsafe ARUIPrintSupportedUIState* jjl(ARUIPrintSupportedUIState* target, ARUIPrintSupportedUIState* source)
	{
		jlh((std.tr1.ig*)((nint)target + 4), (std.tr1.ig*)((nint)source + 4));

		return target;
	}
	internal static unsafe ARStringResourceUtility* jjn(ARStringResourceUtility* target, ARStringResourceUtility* source)
	{
		return target;
	}
	/// <summary>
	/// Copy-constructs a CmPrintSetting slot with the same rule as jfv: zero self, then link the
	/// object through jnc only for a non-null count block that jii accepts. The constructors down
	/// to jlw repeat this rule, each with its own pointee type and linker.
	/// </summary>
	[SpecialName]
	internal static unsafe std.tr1.bz* jjo(std.tr1.bz* self, std.tr1.bz* _Other)
	{
		*(int*)self = 0;
		*(int*)((nint)self + 4) = 0;
		std.tr1._Ref_count_base* refCount = *(std.tr1._Ref_count_base**)((nint)_Other + 4);
		CmPrintSetting* value = *(CmPrintSetting**)_Other;
		if (refCount != null && jii(refCount))
			jnc((std.tr1.de*)self, value, refCount);

		return self;
	}
	/// <summary>
	/// Releases the slot through jlx; each release helper in this run likewise forwards self,
	/// recast, to one routine.
	/// </summary>
	internal static unsafe void jjp(std.tr1.bz* self)
	{
		jlx((std.tr1.de*)self);
	}
	[SpecialName]
	internal static unsafe std.tr1.bw* jjq(std.tr1.bw* self, std.tr1.bw* _Other)
	{
		*(int*)self = 0;
		*(int*)((nint)self + 4) = 0;
		std.tr1._Ref_count_base* refCount = *(std.tr1._Ref_count_base**)((nint)_Other + 4);
		CmColorSetting* value = *(CmColorSetting**)_Other;
		if (refCount != null && jii(refCount))
			jnd((std.tr1.cy*)self, value, refCount);

		return self;
	}
	internal static unsafe void jjr(std.tr1.bw* self)
	{
		jly((std.tr1.cy*)self);
	}
	[SpecialName]
	internal static unsafe std.tr1.hl* jjt(std.tr1.hl* self, std.tr1.hl* _Other)
	{
		*(int*)self = 0;
		*(int*)((nint)self + 4) = 0;
		std.tr1._Ref_count_base* refCount = *(std.tr1._Ref_count_base**)((nint)_Other + 4);
		CmIndexCellData* value = *(CmIndexCellData**)_Other;
		if (refCount != null && jii(refCount))
			jne((std.tr1.ke*)self, value, refCount);

		return self;
	}
	internal static unsafe void jju(std.tr1.hl* self)
	{
		jlz((std.tr1.ke*)self);
	}
	[SpecialName]
	internal static unsafe std.tr1.hm* jjv(std.tr1.hm* self, std.tr1.hm* _Other)
	{
		*(int*)self = 0;
		*(int*)((nint)self + 4) = 0;
		std.tr1._Ref_count_base* refCount = *(std.tr1._Ref_count_base**)((nint)_Other + 4);
		CmHeaderTextSettings* value = *(CmHeaderTextSettings**)_Other;
		if (refCount != null && jii(refCount))
			jnf((std.tr1.kg*)self, value, refCount);

		return self;
	}
	internal static unsafe void jjw(std.tr1.hm* self)
	{
		jma((std.tr1.kg*)self);
	}
	[SpecialName]
	internal static unsafe std.tr1.hn* jjx(std.tr1.hn* self, std.tr1.hn* _Other)
	{
		*(int*)self = 0;
		*(int*)((nint)self + 4) = 0;
		std.tr1._Ref_count_base* refCount = *(std.tr1._Ref_count_base**)((nint)_Other + 4);
		CmFooterTextSettings* value = *(CmFooterTextSettings**)_Other;
		if (refCount != null && jii(refCount))
			jng((std.tr1.kh*)self, value, refCount);

		return self;
	}
	internal static unsafe void jjy(std.tr1.hn* self)
	{
		jmb((std.tr1.kh*)self);
	}
	[SpecialName]
	internal static unsafe std.tr1.ho* jjz(std.tr1.ho* self, std.tr1.ho* _Other)
	{
		*(int*)self = 0;
		*(int*)((nint)self + 4) = 0;
		std.tr1._Ref_count_base* refCount = *(std.tr1._Ref_count_base**)((nint)_Other + 4);
		CmPageTextSettings* value = *(CmPageTextSettings**)_Other;
		if (refCount != null && jii(refCount))
			jnh((std.tr1.ki*)self, value, refCount);

		return self;
	}
	internal static unsafe void jka(std.tr1.ho* self)
	{
		jmc((std.tr1.ki*)self);
	}
	[SpecialName]
	internal static unsafe std.tr1.hp* jkb(std.tr1.hp* self, std.tr1.hp* _Other)
	{
		*(int*)self = 0;
		*(int*)((nint)self + 4) = 0;
		std.tr1._Ref_count_base* refCount = *(std.tr1._Ref_count_base**)((nint)_Other + 4);
		CmCopyrightTextSettings* value = *(CmCopyrightTextSettings**)_Other;
		if (refCount != null && jii(refCount))
			jni((std.tr1.kj*)self, value, refCount);

		return self;
	}
	internal static unsafe void jkc(std.tr1.hp* self)
	{
		jmd((std.tr1.kj*)self);
	}
	[SpecialName]
	internal static unsafe std.tr1.hq* jkd(std.tr1.hq* self, std.tr1.hq* _Other)
	{
		*(int*)self = 0;
		*(int*)((nint)self + 4) = 0;
		std.tr1._Ref_count_base* refCount = *(std.tr1._Ref_count_base**)((nint)_Other + 4);
		std.ij* value = *(std.ij**)_Other;
		if (refCount != null && jii(refCount))
			jnj((std.tr1.kk*)self, value, refCount);

		return self;
	}
	[SpecialName]
	internal static unsafe std.tr1.hr* jke(std.tr1.hr* self, std.tr1.hr* _Other)
	{
		*(int*)self = 0;
		*(int*)((nint)self + 4) = 0;
		std.tr1._Ref_count_base* refCount = *(std.tr1._Ref_count_base**)((nint)_Other + 4);
		CmPhotoInformationTextSettings* value = *(CmPhotoInformationTextSettings**)_Other;
		if (refCount != null && jii(refCount))
			jnl((std.tr1.km*)self, value, refCount);

		return self;
	}
	internal static unsafe void jkf(std.tr1.hr* self)
	{
		jme((std.tr1.km*)self);
	}
	[SpecialName]
	internal static unsafe std.tr1.hs* jkg(std.tr1.hs* self, std.tr1.hs* _Other)
	{
		*(int*)self = 0;
		*(int*)((nint)self + 4) = 0;
		std.tr1._Ref_count_base* refCount = *(std.tr1._Ref_count_base**)((nint)_Other + 4);
		CmTextSettingsContainer* value = *(CmTextSettingsContainer**)_Other;
		if (refCount != null && jii(refCount))
			jnm((std.tr1.kn*)self, value, refCount);

		return self;
	}
	internal static unsafe void jkh(std.tr1.hs* self)
	{
		jmf((std.tr1.kn*)self);
	}
	[SpecialName]
	internal static unsafe std.tr1.ht* jki(std.tr1.ht* self, std.tr1.ht* _Other)
	{
		*(int*)self = 0;
		*(int*)((nint)self + 4) = 0;
		std.tr1._Ref_count_base* refCount = *(std.tr1._Ref_count_base**)((nint)_Other + 4);
		CmLayoutOptionData* value = *(CmLayoutOptionData**)_Other;
		if (refCount != null && jii(refCount))
			jnn((std.tr1.ko*)self, value, refCount);

		return self;
	}
	internal static unsafe void jkj(std.tr1.ht* self)
	{
		jmg((std.tr1.ko*)self);
	}
	[SpecialName]
	internal static unsafe std.tr1.hu* jkk(std.tr1.hu* self, std.tr1.hu* _Other)
	{
		*(int*)self = 0;
		*(int*)((nint)self + 4) = 0;
		std.tr1._Ref_count_base* refCount = *(std.tr1._Ref_count_base**)((nint)_Other + 4);
		CmLayoutData* value = *(CmLayoutData**)_Other;
		if (refCount != null && jii(refCount))
			jno((std.tr1.kp*)self, value, refCount);

		return self;
	}
	internal static unsafe void jkl(std.tr1.hu* self)
	{
		jmh((std.tr1.kp*)self);
	}
	/// <summary>
	/// Holds CmLayoutData like jkk, but as a std.tr1.ib slot linked by jnp, so the two slot types
	/// must not be mixed.
	/// </summary>
	[SpecialName]
	internal static unsafe std.tr1.ib* jkm(std.tr1.ib* self, std.tr1.ib* _Other)
	{
		*(int*)self = 0;
		*(int*)((nint)self + 4) = 0;
		std.tr1._Ref_count_base* refCount = *(std.tr1._Ref_count_base**)((nint)_Other + 4);
		CmLayoutData* value = *(CmLayoutData**)_Other;
		if (refCount != null && jii(refCount))
			jnp((std.tr1.kq*)self, value, refCount);

		return self;
	}
	internal static unsafe void jkn(std.tr1.ib* self)
	{
		jmi((std.tr1.kq*)self);
	}
	/// <summary>
	/// Release-only: no copy constructor for std.tr1.hv appears beside it.
	/// </summary>
	internal static unsafe void jko(std.tr1.hv* self)
	{
		jmj((std.tr1.ks*)self);
	}
	[SpecialName]
	internal static unsafe std.tr1.hw* jkp(std.tr1.hw* self, std.tr1.hw* _Other)
	{
		*(int*)self = 0;
		*(int*)((nint)self + 4) = 0;
		std.tr1._Ref_count_base* refCount = *(std.tr1._Ref_count_base**)((nint)_Other + 4);
		CmDisplayMatchingSetting* value = *(CmDisplayMatchingSetting**)_Other;
		if (refCount != null && jii(refCount))
			jnr((std.tr1.kt*)self, value, refCount);

		return self;
	}
	internal static unsafe void jkq(std.tr1.hw* self)
	{
		jmk((std.tr1.kt*)self);
	}
	[SpecialName]
	internal static unsafe std.tr1.hx* jkr(std.tr1.hx* self, std.tr1.hx* _Other)
	{
		*(int*)self = 0;
		*(int*)((nint)self + 4) = 0;
		std.tr1._Ref_count_base* refCount = *(std.tr1._Ref_count_base**)((nint)_Other + 4);
		CmAreaInfo* value = *(CmAreaInfo**)_Other;
		if (refCount != null && jii(refCount))
			jns((std.tr1.kv*)self, value, refCount);

		return self;
	}
	internal static unsafe void jks(std.tr1.hx* self)
	{
		jml((std.tr1.kv*)self);
	}
	[SpecialName]
	internal static unsafe std.tr1.hy* jkt(std.tr1.hy* self, std.tr1.hy* _Other)
	{
		*(int*)self = 0;
		*(int*)((nint)self + 4) = 0;
		std.tr1._Ref_count_base* refCount = *(std.tr1._Ref_count_base**)((nint)_Other + 4);
		CmRollPaperWidthInfo* value = *(CmRollPaperWidthInfo**)_Other;
		if (refCount != null && jii(refCount))
			jnt((std.tr1.kw*)self, value, refCount);

		return self;
	}
	internal static unsafe void jku(std.tr1.hy* self)
	{
		jmm((std.tr1.kw*)self);
	}
	[SpecialName]
	internal static unsafe std.tr1.hz* jkv(std.tr1.hz* self, std.tr1.hz* _Other)
	{
		*(int*)self = 0;
		*(int*)((nint)self + 4) = 0;
		std.tr1._Ref_count_base* refCount = *(std.tr1._Ref_count_base**)((nint)_Other + 4);
		CmLimit* value = *(CmLimit**)_Other;
		if (refCount != null && jii(refCount))
			jnu((std.tr1.kx*)self, value, refCount);

		return self;
	}
	internal static unsafe void jkw(std.tr1.hz* self)
	{
		jmn((std.tr1.kx*)self);
	}
	[SpecialName]
	internal static unsafe std.tr1.ia* jkx(std.tr1.ia* self, std.tr1.ia* _Other)
	{
		*(int*)self = 0;
		*(int*)((nint)self + 4) = 0;
		std.tr1._Ref_count_base* refCount = *(std.tr1._Ref_count_base**)((nint)_Other + 4);
		CmCustomSizeLimit* value = *(CmCustomSizeLimit**)_Other;
		if (refCount != null && jii(refCount))
			jnv((std.tr1.ky*)self, value, refCount);

		return self;
	}
	internal static unsafe void jky(std.tr1.ia* self)
	{
		jmo((std.tr1.ky*)self);
	}
	[SpecialName]
	internal static unsafe std.tr1.ir* jkz(std.tr1.ir* self, std.tr1.ir* _Other)
	{
		*(int*)self = 0;
		*(int*)((nint)self + 4) = 0;
		std.tr1._Ref_count_base* refCount = *(std.tr1._Ref_count_base**)((nint)_Other + 4);
		CmCipeAreaInfo* value = *(CmCipeAreaInfo**)_Other;
		if (refCount != null && jii(refCount))
			jnw((std.tr1.lb*)self, value, refCount);

		return self;
	}
	internal static unsafe void jla(std.tr1.ir* self)
	{
		jmp((std.tr1.lb*)self);
	}
	[SpecialName]
	internal static unsafe std.tr1.it* jlc(std.tr1.it* self, std.tr1.it* _Other)
	{
		*(int*)self = 0;
		*(int*)((nint)self + 4) = 0;
		std.tr1._Ref_count_base* refCount = *(std.tr1._Ref_count_base**)((nint)_Other + 4);
		std.iu* value = *(std.iu**)_Other;
		if (refCount != null && jii(refCount))
			jnx((std.tr1.lc*)self, value, refCount);

		return self;
	}
	[SpecialName]
	internal static unsafe std.tr1.iv* jld(std.tr1.iv* self, std.tr1.iv* _Other)
	{
		*(int*)self = 0;
		*(int*)((nint)self + 4) = 0;
		std.tr1._Ref_count_base* refCount = *(std.tr1._Ref_count_base**)((nint)_Other + 4);
		std.iw* value = *(std.iw**)_Other;
		if (refCount != null && jii(refCount))
			jny((std.tr1.ld*)self, value, refCount);

		return self;
	}
	[SpecialName]
	internal static unsafe std.tr1.jg* jle(std.tr1.jg* self, std.tr1.jg* _Other)
	{
		*(int*)self = 0;
		*(int*)((nint)self + 4) = 0;
		std.tr1._Ref_count_base* refCount = *(std.tr1._Ref_count_base**)((nint)_Other + 4);
		std.jh* value = *(std.jh**)_Other;
		if (refCount != null && jii(refCount))
			jnz((std.tr1.lp*)self, value, refCount);

		return self;
	}
	[SpecialName]
	internal static unsafe std.tr1.jk* jlf(std.tr1.jk* self, std.tr1.jk* _Other)
	{
		*(int*)self = 0;
		*(int*)((nint)self + 4) = 0;
		std.tr1._Ref_count_base* refCount = *(std.tr1._Ref_count_base**)((nint)_Other + 4);
		std.jl* value = *(std.jl**)_Other;
		if (refCount != null && jii(refCount))
			joa((std.tr1.ls*)self, value, refCount);

		return self;
	}
	internal static unsafe void jlg(std.tr1.ig* self)
	{
		jmq((std.tr1.lu*)self);
	}
	[SpecialName]
	internal static unsafe std.tr1.jo* jli(std.tr1.jo* self, std.tr1.jo* _Other)
	{
		*(int*)self = 0;
		*(int*)((nint)self + 4) = 0;
		std.tr1._Ref_count_base* refCount = *(std.tr1._Ref_count_base**)((nint)_Other + 4);
		CmPreviewImageSlot* value = *(CmPreviewImageSlot**)_Other;
		if (refCount != null && jii(refCount))
			joc((std.tr1.lw*)self, value, refCount);

		return self;
	}
	internal static unsafe void jlj(std.tr1.jo* self)
	{
		jmr((std.tr1.lw*)self);
	}
	internal static unsafe void jll(std.tr1.jp* self)
	{
		jms((std.tr1.lx*)self);
	}
	[SpecialName]
	internal static unsafe std.tr1.jq* jln(std.tr1.jq* self, std.tr1.jq* _Other)
	{
		*(int*)self = 0;
		*(int*)((nint)self + 4) = 0;
		std.tr1._Ref_count_base* refCount = *(std.tr1._Ref_count_base**)((nint)_Other + 4);
		CmDrawingContext* value = *(CmDrawingContext**)_Other;
		if (refCount != null && jii(refCount))
			joe((std.tr1.ly*)self, value, refCount);

		return self;
	}
	internal static unsafe void jlo(std.tr1.jq* self)
	{
		jmt((std.tr1.ly*)self);
	}
	/// <summary>
	/// Assignment rather than construction: it delegates to jbw on the std.tr1.bp view of both
	/// sides and returns self for chaining.
	/// </summary>
	[SpecialName]
	internal static unsafe std.tr1.bc* jlq(std.tr1.bc* self, std.tr1.bc* _Right)
	{
		jbw((std.tr1.bp*)self, (std.tr1.bp*)_Right);

		return self;
	}
	[SpecialName]
	internal static unsafe std.tr1.js* jlt(std.tr1.js* self, std.tr1.js* _Other)
	{
		*(int*)self = 0;
		*(int*)((nint)self + 4) = 0;
		std.tr1._Ref_count_base* refCount = *(std.tr1._Ref_count_base**)((nint)_Other + 4);
		ARColorAdjustCache* value = *(ARColorAdjustCache**)_Other;
		if (refCount != null && jii(refCount))
			jof((std.tr1.ma*)self, value, refCount);

		return self;
	}
	internal static unsafe void jlu(std.tr1.js* self)
	{
		jmv((std.tr1.ma*)self);
	}
	[SpecialName]
	internal static unsafe std.tr1.jt* jlw(std.tr1.jt* self, std.tr1.jt* _Other)
	{
		*(int*)self = 0;
		*(int*)((nint)self + 4) = 0;
		std.tr1._Ref_count_base* refCount = *(std.tr1._Ref_count_base**)((nint)_Other + 4);
		std.ju* value = *(std.ju**)_Other;
		if (refCount != null && jii(refCount))
			jog((std.tr1.mb*)self, value, refCount);

		return self;
	}
	internal static unsafe IARUICustomPaperSizeWindowManager* jol(IARUICustomPaperSizeWindowManager* target, IARUICustomPaperSizeWindowManager* source)
	{
		return target;
	}
	/// <summary>
	/// Copies the std.pe member at offset 4 with jro and the std.pf member at offset 20 with jqj.
	/// </summary>
	internal static unsafe pc* joq(pc* target, pc* source)
	{
		jro((std.pe*)((nint)target + 4), (std.pe*)((nint)source + 4));
		jqj((std.pf*)((nint)target + 20), (std.pf*)((nint)source + 20));

		return target;
	}
	/// <summary>
	/// Copies the same two members as joq, then the byte at 40 and four slot members at 44, 52, 64
	/// and 88, each through its own helper.
	/// </summary>
	internal static unsafe pd* jot(pd* target, pd* source)
	{
		jro((std.pe*)((nint)target + 4), (std.pe*)((nint)source + 4));
		jqj((std.pf*)((nint)target + 20), (std.pf*)((nint)source + 20));
		*(byte*)((nint)target + 40) = *(byte*)((nint)source + 40);
		wxv((std.tr1.ih*)((nint)target + 44), (std.tr1.ih*)((nint)source + 44));
		jlh((std.tr1.ig*)((nint)target + 52), (std.tr1.ig*)((nint)source + 52));
		jqo((std.tr1.pi*)((nint)target + 64), (std.tr1.pi*)((nint)source + 64));
		jqq((std.tr1.pj*)((nint)target + 88), (std.tr1.pj*)((nint)source + 88));

		return target;
	}
	/// <summary>
	/// Copies the pd part through jot first, then the ints at 112 and 116, the CmString at 120 via
	/// vyw, and the ints from 152 to 164.
	/// </summary>
	internal static unsafe ARUICustomPaperSizeWindowManager* jow(ARUICustomPaperSizeWindowManager* target, ARUICustomPaperSizeWindowManager* source)
	{
		jot((pd*)target, (pd*)source);
		*(int*)((nint)target + 112) = *(int*)((nint)source + 112);
		*(int*)((nint)target + 116) = *(int*)((nint)source + 116);
		vyw((CmString*)((nint)target + 120), (CmString*)((nint)source + 120));
		*(int*)((nint)target + 152) = *(int*)((nint)source + 152);
		*(int*)((nint)target + 156) = *(int*)((nint)source + 156);
		*(int*)((nint)target + 160) = *(int*)((nint)source + 160);
		*(int*)((nint)target + 164) = *(int*)((nint)source + 164);

		return target;
	}
	internal static unsafe void joy(std.pe* self)
	{
		jrp((std.pm*)self);
	}
	/// <summary>
	/// Always returns EVRAVIK_CUSTOM_PAPER_SIZE without reading self, so every instance reports the
	/// same tag.
	/// </summary>
	internal static unsafe tagEVRAVIK_POSTDATATYPE jpf(ARMainToCustomPaperSizePostData* self)
	{
		return tagEVRAVIK_POSTDATATYPE.EVRAVIK_CUSTOM_PAPER_SIZE;
	}
	/// <summary>
	/// Returns the int stored at offset 4 of the post data.
	/// </summary>
	internal static unsafe int jpg(ARMainToCustomPaperSizePostData* self)
	{
		return *(int*)((nint)self + 4);
	}
}
