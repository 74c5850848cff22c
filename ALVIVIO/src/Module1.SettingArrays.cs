/*
 * Manages two-word shared references and growable arrays of them for print settings, and reads or
 * compares fields of text, layout, index cell, area and tone correction records at fixed byte
 * offsets. The code handles a shared reference as two 32-bit words: the object pointer at offset 0
 * and the count pointer at offset 4. A copy takes the object only when jii accepts the count
 * pointer, and passes both to jeu or mvl. A move swaps both words with a zeroed target, so the
 * source ends up empty. The arrays keep the first element at offset 0, one past the last at offset
 * 4 and the storage end at offset 8, with 8-byte elements and a block at offset 12 handed to every
 * element helper.
 */
using System.Runtime.CompilerServices;
using System.Runtime.InteropServices;
using System.Security;
using System.Windows;
using Microsoft.VisualC;

internal partial class Module1
{
	/// <summary>
	/// Zeroes both words of inThisPtr and then swaps them with _Right, so inThisPtr takes over
	/// _Right's pair and _Right is left holding zeros. If both arguments are the same object, the
	/// swap is skipped and the object stays zeroed.
	/// </summary>
	internal unsafe static std.tr1.jt* wxu(std.tr1.jt* inThisPtr, std.tr1.jt* _Right)
	{
		*(int*)inThisPtr = 0;
		*(int*)((byte*)inThisPtr + 4) = 0;
		// Both words are zeroed before the swap, so the pair passed back into _Right is always
		// empty.
		if (inThisPtr != _Right)
		{
			std.tr1._Ref_count_base* num = (std.tr1._Ref_count_base*)*(int*)((byte*)inThisPtr + 4);
			*(int*)((byte*)inThisPtr + 4) = *(int*)((byte*)_Right + 4);
			*(int*)((byte*)_Right + 4) = (int)num;
			std.ju* num2 = (std.ju*)*(int*)inThisPtr;
			*(int*)inThisPtr = *(int*)_Right;
			*(int*)_Right = (int)num2;
		}
		return inThisPtr;
	}

	/// <summary>
	/// Appends a copy of *_Val to the array, growing it through mtf when the end word equals the
	/// storage-end word.
	/// </summary>
	internal unsafe static void msq(std.ju* inThisPtr, std.tr1.ar* _Val)
	{
		uint num = (uint)*(int*)((byte*)inThisPtr + 4);
		// Tests whether _Val points inside the live elements, from the word at offset 0 up to the
		// end word at offset 4. This decides how the source is found after mtf runs.
		if ((uint)_Val < num && (uint)*(int*)inThisPtr <= (uint)_Val)
		{
			// Keeps the source as an element index, not an address. For example, _Val 24 bytes
			// past the first element gives index 3, so the copy reads from the first element plus
			// 24 even if mtf has changed the word at offset 0.
			uint num2 = (uint)((int)_Val - *(int*)inThisPtr >> 3);
			if ((int)num == *(int*)((byte*)inThisPtr + 8))
			{
				mtf(inThisPtr, 1u);
			}
			// Copies into the slot at the current end, then the end word moves forward by one
			// 8-byte element.
			mtx((std.kb*)((byte*)inThisPtr + 12), (std.tr1.ar*)*(int*)((byte*)inThisPtr + 4), (std.tr1.ar*)((int)(num2 * 8) + *(int*)inThisPtr));
			*(int*)((byte*)inThisPtr + 4) = *(int*)((byte*)inThisPtr + 4) + 8;
		}
		else
		{
			// For a source outside the array, its address is used unchanged after mtf.
			if ((int)num == *(int*)((byte*)inThisPtr + 8))
			{
				mtf(inThisPtr, 1u);
			}
			mun((std.tr1.ar*)*(int*)((byte*)inThisPtr + 4), _Val);
			*(int*)((byte*)inThisPtr + 4) = *(int*)((byte*)inThisPtr + 4) + 8;
		}
	}

	/// <summary>
	/// Leaves both words zero, giving an empty pair.
	/// </summary>
	internal unsafe static std.tr1.zj* msr(std.tr1.zj* inThisPtr)
	{
		*(int*)inThisPtr = 0;
		*(int*)((byte*)inThisPtr + 4) = 0;
		return inThisPtr;
	}

	/// <summary>
	/// mst, msw, msy and mwg only reinterpret the pointer and forward it to mtg, mth, mti or mwh.
	/// </summary>
	internal unsafe static void mst(std.tr1.aep* inThisPtr)
	{
		mtg((std.tr1.ahn*)inThisPtr);
	}

	/// <summary>
	/// Builds inThisPtr as a copy of _Other. It starts empty and keeps the object only when
	/// _Other's count pointer is non-null and jii returns true; otherwise both words stay zero.
	/// </summary>
	[SpecialName]
	internal unsafe static std.tr1.aeq* msv(std.tr1.aeq* inThisPtr, std.tr1.aeq* _Other)
	{
		*(int*)inThisPtr = 0;
		*(int*)((byte*)inThisPtr + 4) = 0;
		std.tr1._Ref_count_base* num = (std.tr1._Ref_count_base*)*(int*)((byte*)_Other + 4);
		CmExternalSetting* num2 = (CmExternalSetting*)*(int*)_Other;
		if (num != null && jii(num))
		{
			mue((std.tr1.aho*)inThisPtr, num2, num);
		}
		return inThisPtr;
	}

	internal unsafe static void msw(std.tr1.aeq* inThisPtr)
	{
		mth((std.tr1.aho*)inThisPtr);
	}

	/// <summary>
	/// Returns the object pointer stored in the first word, without changing the pair.
	/// </summary>
	internal unsafe static CmExternalSetting* msx(std.tr1.aeq* inThisPtr)
	{
		return (CmExternalSetting*)*(int*)inThisPtr;
	}

	internal unsafe static void msy(std.tr1.ahl* inThisPtr)
	{
		mti((std.tr1.ahp*)inThisPtr);
	}

	internal unsafe static CmCustomPaperSizeItem* msz(std.tr1.ahl* inThisPtr)
	{
		return (CmCustomPaperSizeItem*)*(int*)inThisPtr;
	}

	/// <summary>
	/// Writes the first-element word into result and returns result, so callers get the start
	/// position.
	/// </summary>
	internal unsafe static std.ahh* mtb(std.ahk* inThisPtr, std.ahh* result)
	{
		*(int*)result = *(int*)inThisPtr;
		return result;
	}

	/// <summary>
	/// Writes the end word at offset 4 into result, so callers get the position one past the last
	/// element.
	/// </summary>
	internal unsafe static std.ahh* mtc(std.ahk* inThisPtr, std.ahh* result)
	{
		*(int*)result = *(int*)((byte*)inThisPtr + 4);
		return result;
	}

	/// <summary>
	/// Does the same append as msq for arrays of the other element type, using mtj to grow and mty
	/// or muo to construct.
	/// </summary>
	internal unsafe static void mtd(std.ahk* inThisPtr, std.tr1.jy* _Val)
	{
		uint num = (uint)*(int*)((byte*)inThisPtr + 4);
		if ((uint)_Val < num && (uint)*(int*)inThisPtr <= (uint)_Val)
		{
			// The index is taken before mtj runs, and the address is rebuilt from the word at
			// offset 0 afterwards.
			uint num2 = (uint)((int)_Val - *(int*)inThisPtr >> 3);
			if ((int)num == *(int*)((byte*)inThisPtr + 8))
			{
				mtj(inThisPtr, 1u);
			}
			mty((std.ahm*)((byte*)inThisPtr + 12), (std.tr1.jy*)*(int*)((byte*)inThisPtr + 4), (std.tr1.jy*)((int)(num2 * 8) + *(int*)inThisPtr));
			*(int*)((byte*)inThisPtr + 4) = *(int*)((byte*)inThisPtr + 4) + 8;
		}
		else
		{
			if ((int)num == *(int*)((byte*)inThisPtr + 8))
			{
				mtj(inThisPtr, 1u);
			}
			muo((std.tr1.jy*)*(int*)((byte*)inThisPtr + 4), _Val);
			*(int*)((byte*)inThisPtr + 4) = *(int*)((byte*)inThisPtr + 4) + 8;
		}
	}

	/// <summary>
	/// Picks a new capacity for a request of _Count elements. The current capacity is the storage
	/// span divided by 8, grown by half. For example, a capacity of 10 gives 15, and a request of
	/// 20 then returns 20. If adding the half would pass 536870911, the proposal drops to 0 and
	/// _Count is returned.
	/// </summary>
	internal unsafe static uint mtm(std.ju* inThisPtr, uint _Count)
	{
		uint value = (uint)(*(int*)((byte*)inThisPtr + 8) - *(int*)inThisPtr >> 3);
		uint num = value >> 1;
		uint num2 = ((536870911u - num >= value) ? (num + value) : 0u);
		uint result = num2;
		if (num2 < _Count)
		{
			result = _Count;
		}
		return result;
	}

	/// <summary>
	/// Releases the array. If storage exists, it calls vyk, destroys the elements from the first to
	/// the end word with mul, and frees the block. All three words are always zeroed, so a second
	/// call finds nothing to free.
	/// </summary>
	internal unsafe static void mtn(std.ju* inThisPtr)
	{
		if (*(int*)inThisPtr != 0)
		{
			vyk((std._Container_base0*)inThisPtr);
			std._Nonscalar_ptr_iterator_tag nonscalar_ptr_iterator_tag = default(std._Nonscalar_ptr_iterator_tag);
			mul((std.tr1.ar*)*(int*)inThisPtr, (std.tr1.ar*)*(int*)((byte*)inThisPtr + 4), (std.kb*)((byte*)inThisPtr + 12), nonscalar_ptr_iterator_tag);
			delete((void*)*(int*)inThisPtr);
		}
		*(int*)inThisPtr = 0;
		*(int*)((byte*)inThisPtr + 4) = 0;
		*(int*)((byte*)inThisPtr + 8) = 0;
	}

	/// <summary>
	/// Has muk construct _Count copies of *_Pval starting at _Ptr. It returns the address just past
	/// them; for example, _Count 3 gives _Ptr plus 24 bytes.
	/// </summary>
	internal unsafe static std.tr1.ar* mto(std.ju* inThisPtr, std.tr1.ar* _Ptr, uint _Count, std.tr1.ar* _Pval)
	{
		std._Nonscalar_ptr_iterator_tag nonscalar_ptr_iterator_tag = default(std._Nonscalar_ptr_iterator_tag);
		muk(_Ptr, _Count, _Pval, (std.kb*)((byte*)inThisPtr + 12), 0, nonscalar_ptr_iterator_tag);
		return (std.tr1.ar*)((int)(_Count * 8) + (byte*)_Ptr);
	}

	/// <summary>
	/// Uses the same growth rule as mtm for the other array type.
	/// </summary>
	internal unsafe static uint mtq(std.ahk* inThisPtr, uint _Count)
	{
		uint value = (uint)(*(int*)((byte*)inThisPtr + 8) - *(int*)inThisPtr >> 3);
		uint num = value >> 1;
		uint num2 = ((536870911u - num >= value) ? (num + value) : 0u);
		uint result = num2;
		if (num2 < _Count)
		{
			result = _Count;
		}
		return result;
	}

	/// <summary>
	/// Destroys the elements in [_First, _Last) through mul without freeing storage.
	/// </summary>
	internal unsafe static void mtr(std.ju* inThisPtr, std.tr1.ar* _First, std.tr1.ar* _Last)
	{
		std._Nonscalar_ptr_iterator_tag nonscalar_ptr_iterator_tag = default(std._Nonscalar_ptr_iterator_tag);
		mul(_First, _Last, (std.kb*)((byte*)inThisPtr + 12), nonscalar_ptr_iterator_tag);
	}

	/// <summary>
	/// Frees the block; count does not affect the call.
	/// </summary>
	internal unsafe static void mts(std.kb* inThisPtr, std.tr1.ar* _Ptr, uint count)
	{
		delete((void*)_Ptr);
	}

	internal unsafe static void mtt(std.ahk* inThisPtr, std.tr1.jy* _First, std.tr1.jy* _Last)
	{
		std._Nonscalar_ptr_iterator_tag nonscalar_ptr_iterator_tag = default(std._Nonscalar_ptr_iterator_tag);
		mum(_First, _Last, (std.ahm*)((byte*)inThisPtr + 12), nonscalar_ptr_iterator_tag);
	}

	internal unsafe static void mtu(std.ahm* inThisPtr, std.tr1.jy* _Ptr, uint count)
	{
		delete((void*)_Ptr);
	}

	/// <summary>
	/// Starts from an empty pair and lets muh take ownership of _Px.
	/// </summary>
	internal unsafe static std.tr1.jy* mtv(std.tr1.jy* inThisPtr, CmProfileData* _Px)
	{
		*(int*)inThisPtr = 0;
		*(int*)((byte*)inThisPtr + 4) = 0;
		muh(inThisPtr, _Px);
		return inThisPtr;
	}

	/// <summary>
	/// Copy-constructs a pair at _Pdest from _Src. A null _Pdest does nothing.
	/// </summary>
	internal unsafe static void mtx(std.kb* _Alval, std.tr1.ar* _Pdest, std.tr1.ar* _Src)
	{
		std.tr1.ar* num = _Pdest;
		// flag becomes true on every normal path, so the delete in the finally block runs only
		// when jii or jeu throws. That delete releases the destination slot.
		bool flag = false;
		try
		{
			if (_Pdest == null)
			{
				flag = true;
			}
			else
			{
				*(int*)_Pdest = 0;
				*(int*)((byte*)_Pdest + 4) = 0;
				// Reads the count pointer before the object pointer, and a null count leaves the
				// destination as an empty pair.
				std.tr1._Ref_count_base* num2 = (std.tr1._Ref_count_base*)*(int*)((byte*)_Src + 4);
				CmCIPEIDItem* num3 = (CmCIPEIDItem*)*(int*)_Src;
				if (num2 == null)
				{
					flag = true;
				}
				else if (!jii(num2))
				{
					flag = true;
				}
				else
				{
					jeu((std.tr1.cu*)_Pdest, num3, num2);
					flag = true;
				}
			}
		}
		finally
		{
			if (!flag)
			{
				delete(num, _Pdest);
			}
		}
	}

	/// <summary>
	/// Same copy-construction as mtx for the second element type, taking the reference through mvl.
	/// </summary>
	internal unsafe static void mty(std.ahm* _Alval, std.tr1.jy* _Pdest, std.tr1.jy* _Src)
	{
		std.tr1.jy* num = _Pdest;
		bool flag = false;
		try
		{
			if (_Pdest == null)
			{
				flag = true;
			}
			else
			{
				*(int*)_Pdest = 0;
				*(int*)((byte*)_Pdest + 4) = 0;
				std.tr1._Ref_count_base* num2 = (std.tr1._Ref_count_base*)*(int*)((byte*)_Src + 4);
				CmProfileData* num3 = (CmProfileData*)*(int*)_Src;
				if (num2 == null)
				{
					flag = true;
				}
				else if (!jii(num2))
				{
					flag = true;
				}
				else
				{
					mvl((std.tr1.md*)_Pdest, num3, num2);
					flag = true;
				}
			}
		}
		finally
		{
			if (!flag)
			{
				delete(num, _Pdest);
			}
		}
	}

	/// <summary>
	/// Copies the range [_First, _Last) into storage at _Ptr through mvj and returns what mvj
	/// returns.
	/// </summary>
	internal unsafe static std.tr1.ar* mtz(std.ju* inThisPtr, std.tr1.ar* _First, std.tr1.ar* _Last, std.tr1.ar* _Ptr)
	{
		std._Nonscalar_ptr_iterator_tag nonscalar_ptr_iterator_tag = default(std._Nonscalar_ptr_iterator_tag);
		return mvj(_First, _Last, _Ptr, (std.kb*)((byte*)inThisPtr + 12), 0, nonscalar_ptr_iterator_tag);
	}

	internal unsafe static std.tr1.jy* mua(std.ahk* inThisPtr, std.tr1.jy* _First, std.tr1.jy* _Last, std.tr1.jy* _Ptr)
	{
		std._Nonscalar_ptr_iterator_tag nonscalar_ptr_iterator_tag = default(std._Nonscalar_ptr_iterator_tag);
		return mvk(_First, _Last, _Ptr, (std.ahm*)((byte*)inThisPtr + 12), 0, nonscalar_ptr_iterator_tag);
	}

	/// <summary>
	/// Constructs a copy of *_Val at _Ptr with the same rules as mtx. Both the original slot
	/// address and the typed pointer are kept for the cleanup delete.
	/// </summary>
	internal unsafe static void mun(std.tr1.ar* _Ptr, std.tr1.ar* _Val)
	{
		void* ptr = _Ptr;
		std.tr1.ar* num = _Ptr;
		bool flag = false;
		try
		{
			if (_Ptr == null)
			{
				flag = true;
			}
			else
			{
				*(int*)_Ptr = 0;
				*(int*)((byte*)_Ptr + 4) = 0;
				std.tr1._Ref_count_base* num2 = (std.tr1._Ref_count_base*)*(int*)((byte*)_Val + 4);
				CmCIPEIDItem* num3 = (CmCIPEIDItem*)*(int*)_Val;
				if (num2 == null)
				{
					flag = true;
				}
				else if (!jii(num2))
				{
					flag = true;
				}
				else
				{
					jeu((std.tr1.cu*)_Ptr, num3, num2);
					flag = true;
				}
			}
		}
		finally
		{
			if (!flag)
			{
				delete(num, ptr);
			}
		}
	}

	/// <summary>
	/// Same as mun for the second element type, using mvl to take the reference.
	/// </summary>
	internal unsafe static void muo(std.tr1.jy* _Ptr, std.tr1.jy* _Val)
	{
		void* ptr = _Ptr;
		std.tr1.jy* num = _Ptr;
		bool flag = false;
		try
		{
			if (_Ptr == null)
			{
				flag = true;
			}
			else
			{
				*(int*)_Ptr = 0;
				*(int*)((byte*)_Ptr + 4) = 0;
				std.tr1._Ref_count_base* num2 = (std.tr1._Ref_count_base*)*(int*)((byte*)_Val + 4);
				CmProfileData* num3 = (CmProfileData*)*(int*)_Val;
				if (num2 == null)
				{
					flag = true;
				}
				else if (!jii(num2))
				{
					flag = true;
				}
				else
				{
					mvl((std.tr1.md*)_Ptr, num3, num2);
					flag = true;
				}
			}
		}
		finally
		{
			if (!flag)
			{
				delete(num, ptr);
			}
		}
	}

	/// <summary>
	/// Tears the array down exactly like mtn, and when bit 0 of flags is set it also deletes the
	/// array object itself.
	/// </summary>
	internal unsafe static void* mup(std.ju* inThisPtr, uint flags)
	{
		if (*(int*)inThisPtr != 0)
		{
			vyk((std._Container_base0*)inThisPtr);
			std._Nonscalar_ptr_iterator_tag nonscalar_ptr_iterator_tag = default(std._Nonscalar_ptr_iterator_tag);
			mul((std.tr1.ar*)*(int*)inThisPtr, (std.tr1.ar*)*(int*)((byte*)inThisPtr + 4), (std.kb*)((byte*)inThisPtr + 12), nonscalar_ptr_iterator_tag);
			delete((void*)*(int*)inThisPtr);
		}
		*(int*)inThisPtr = 0;
		*(int*)((byte*)inThisPtr + 4) = 0;
		*(int*)((byte*)inThisPtr + 8) = 0;
		if ((flags & 1) != 0)
		{
			delete(inThisPtr);
		}
		return inThisPtr;
	}

	/// <summary>
	/// Same teardown as mup for the second array type, destroying elements with mum.
	/// </summary>
	internal unsafe static void* muq(std.ahk* inThisPtr, uint flags)
	{
		if (*(int*)inThisPtr != 0)
		{
			vyk((std._Container_base0*)inThisPtr);
			std._Nonscalar_ptr_iterator_tag nonscalar_ptr_iterator_tag = default(std._Nonscalar_ptr_iterator_tag);
			mum((std.tr1.jy*)*(int*)inThisPtr, (std.tr1.jy*)*(int*)((byte*)inThisPtr + 4), (std.ahm*)((byte*)inThisPtr + 12), nonscalar_ptr_iterator_tag);
			delete((void*)*(int*)inThisPtr);
		}
		*(int*)inThisPtr = 0;
		*(int*)((byte*)inThisPtr + 4) = 0;
		*(int*)((byte*)inThisPtr + 8) = 0;
		if ((flags & 1) != 0)
		{
			delete(inThisPtr);
		}
		return inThisPtr;
	}

	/// <summary>
	/// Copy-constructs like msv for the second element type; the result stays empty unless the
	/// count pointer is non-null and jii accepts it.
	/// </summary>
	[SpecialName]
	internal unsafe static std.tr1.jy* mur(std.tr1.jy* inThisPtr, std.tr1.jy* _Other)
	{
		*(int*)inThisPtr = 0;
		*(int*)((byte*)inThisPtr + 4) = 0;
		std.tr1._Ref_count_base* num = (std.tr1._Ref_count_base*)*(int*)((byte*)_Other + 4);
		CmProfileData* num2 = (CmProfileData*)*(int*)_Other;
		if (num != null && jii(num))
		{
			mvl((std.tr1.md*)inThisPtr, num2, num);
		}
		return inThisPtr;
	}

	/// <summary>
	/// The word at offset 12 points at an array owned by inThisPtr. If present, the array is
	/// emptied, its storage is freed and the array itself is deleted.
	/// </summary>
	internal unsafe static void mut(std.tr1.nq* inThisPtr)
	{
		std.ju* num = (std.ju*)*(int*)((byte*)inThisPtr + 12);
		if (num != null)
		{
			if (*(int*)num != 0)
			{
				vyk((std._Container_base0*)num);
				std._Nonscalar_ptr_iterator_tag nonscalar_ptr_iterator_tag = default(std._Nonscalar_ptr_iterator_tag);
				mul((std.tr1.ar*)*(int*)num, (std.tr1.ar*)*(int*)((byte*)num + 4), (std.kb*)((byte*)num + 12), nonscalar_ptr_iterator_tag);
				delete((void*)*(int*)num);
			}
			*(int*)num = 0;
			*(int*)((byte*)num + 4) = 0;
			*(int*)((byte*)num + 8) = 0;
			delete(num);
		}
	}

	/// <summary>
	/// Same release as mut, for an array of the second element type.
	/// </summary>
	internal unsafe static void muw(std.tr1.ahq* inThisPtr)
	{
		std.ahk* num = (std.ahk*)*(int*)((byte*)inThisPtr + 12);
		if (num != null)
		{
			if (*(int*)num != 0)
			{
				vyk((std._Container_base0*)num);
				std._Nonscalar_ptr_iterator_tag nonscalar_ptr_iterator_tag = default(std._Nonscalar_ptr_iterator_tag);
				mum((std.tr1.jy*)*(int*)num, (std.tr1.jy*)*(int*)((byte*)num + 4), (std.ahm*)((byte*)num + 12), nonscalar_ptr_iterator_tag);
				delete((void*)*(int*)num);
			}
			*(int*)num = 0;
			*(int*)((byte*)num + 4) = 0;
			*(int*)((byte*)num + 8) = 0;
			delete(num);
		}
	}

	/// <summary>
	/// Copies the range given by two position values into raw storage at _Ptr through mvp. The
	/// first position is passed first even though the locals are declared in the reverse order.
	/// </summary>
	internal unsafe static std.tr1.jy* mvh(std.ahk* inThisPtr, std.ahh _First, std.ahh _Last, std.tr1.jy* _Ptr)
	{
		std.ahh num = _Last;
		std.ahh num2 = _First;
		std._Nonscalar_ptr_iterator_tag nonscalar_ptr_iterator_tag = default(std._Nonscalar_ptr_iterator_tag);
		return mvp(num2, num, _Ptr, (std.ahm*)((byte*)inThisPtr + 12), nonscalar_ptr_iterator_tag);
	}

	/// <summary>
	/// Rotates [_First, _Last) so that the element at _Mid comes first. It returns where the old
	/// first element now sits: _First plus (_Last minus _Mid) elements. When either half is empty,
	/// nothing moves and _First is returned.
	/// </summary>
	internal unsafe static std.tr1.jy* mvi(std.tr1.jy* _First, std.tr1.jy* _Mid, std.tr1.jy* _Last)
	{
		if (_First != _Mid && _Mid != _Last)
		{
			mvq(_First, _Mid, _Last, null, null);
			_First = (std.tr1.jy*)((int)((byte*)_Last - (byte*)_Mid >> 3) * 8 + (byte*)_First);
		}
		return _First;
	}

	/// <summary>
	/// Move-constructs at _Pdest. The target is zeroed, and unless it is the same address as _Src,
	/// both words are swapped, which leaves _Src empty. No reference is taken, so the count does
	/// not change.
	/// </summary>
	internal unsafe static void mvn(std.kb* _Alval, std.tr1.ar* _Pdest, std.tr1.ar* _Src)
	{
		std.tr1.ar* ptr = _Pdest;
		bool flag = false;
		try
		{
			if (_Pdest == null)
			{
				flag = true;
			}
			else
			{
				*(int*)_Pdest = 0;
				std.tr1.ar* num = (std.tr1.ar*)((byte*)_Pdest + 4);
				*(int*)num = 0;
				if (_Pdest == _Src)
				{
					flag = true;
				}
				else
				{
					std.tr1._Ref_count_base** num2 = (std.tr1._Ref_count_base**)num;
					std.tr1._Ref_count_base* num3 = (std.tr1._Ref_count_base*)*(int*)num2;
					*(int*)num2 = *(int*)((byte*)_Src + 4);
					*(int*)((byte*)_Src + 4) = (int)num3;
					CmCIPEIDItem* num4 = (CmCIPEIDItem*)*(int*)_Pdest;
					*(int*)_Pdest = *(int*)_Src;
					*(int*)_Src = (int)num4;
					flag = true;
				}
			}
		}
		finally
		{
			if (!flag)
			{
				delete(ptr, _Pdest);
			}
		}
	}

	/// <summary>
	/// Same move construction as mvn for the second element type.
	/// </summary>
	internal unsafe static void mvo(std.ahm* _Alval, std.tr1.jy* _Pdest, std.tr1.jy* _Src)
	{
		std.tr1.jy* ptr = _Pdest;
		bool flag = false;
		try
		{
			if (_Pdest == null)
			{
				flag = true;
			}
			else
			{
				*(int*)_Pdest = 0;
				std.tr1.jy* num = (std.tr1.jy*)((byte*)_Pdest + 4);
				*(int*)num = 0;
				if (_Pdest == _Src)
				{
					flag = true;
				}
				else
				{
					std.tr1._Ref_count_base** num2 = (std.tr1._Ref_count_base**)num;
					std.tr1._Ref_count_base* num3 = (std.tr1._Ref_count_base*)*(int*)num2;
					*(int*)num2 = *(int*)((byte*)_Src + 4);
					*(int*)((byte*)_Src + 4) = (int)num3;
					CmProfileData* num4 = (CmProfileData*)*(int*)_Pdest;
					*(int*)_Pdest = *(int*)_Src;
					*(int*)_Src = (int)num4;
					flag = true;
				}
			}
		}
		finally
		{
			if (!flag)
			{
				delete(ptr, _Pdest);
			}
		}
	}

	/// <summary>
	/// Rotates 8-byte elements in place by following cycles. The step m is the distance from _First
	/// to _Mid, and n is the total count.
	/// </summary>
	internal unsafe static void mvq(std.tr1.jy* _First, std.tr1.jy* _Mid, std.tr1.jy* _Last, int* distanceTag, std.tr1.jy* valueTag)
	{
		int num = (int)((byte*)_Mid - (byte*)_First >> 3);
		int num2 = (int)((byte*)_Last - (byte*)_First >> 3);
		int num3 = num2;
		int num4 = num;
		// Euclid's method leaves the greatest common divisor of n and m in num3. For n 6 and m 2,
		// the steps are 6 % 2 = 0, so the divisor is 2 and there are two cycles.
		if (num != 0)
		{
			do
			{
				int num5 = num3 % num4;
				num3 = num4;
				num4 = num5;
			}
			while (num4 != 0);
		}
		// When the divisor equals n, the rotation is a no-op and nothing is swapped.
		if (num3 < num2 && 0 < num3)
		{
			// Starts each cycle at index num3 and counts down to index 1. Each cycle walks forward
			// by m and wraps past the end back to the front.
			byte* ptr = (byte*)_First + num3 * 8;
			do
			{
				byte* ptr2 = ptr;
				byte* ptr3 = ptr + num * 8;
				byte* ptr4 = ((ptr3 == (byte*)_Last) ? ((byte*)_First) : ptr3);
				byte* ptr5;
				do
				{
					// Swaps both words of the two elements, count pointer first and then object
					// pointer, so no reference is copied.
					int num6 = *(int*)(ptr2 + 4);
					*(int*)(ptr2 + 4) = *(int*)(ptr4 + 4);
					*(int*)(ptr4 + 4) = num6;
					num6 = *(int*)ptr2;
					*(int*)ptr2 = *(int*)ptr4;
					*(int*)ptr4 = num6;
					ptr2 = ptr4;
					// Wraps the next index. From index 4 with n 6 and m 2, only 2 elements remain,
					// so the next index is 0. A b c d e f ends as c d e f a b.
					int num7 = (int)((byte*)_Last - ptr4 >> 3);
					if (num < num7)
					{
						ptr5 = ptr4 + num * 8;
					}
					else
					{
						ptr5 = (byte*)_First + (num - num7) * 8;
					}
					ptr4 = ptr5;
				}
				while (ptr5 != ptr);
				num3--;
				ptr -= 8;
			}
			while (num3 > 0);
		}
	}

	/// <summary>
	/// Returns true when the two positions hold different addresses in their first word.
	/// </summary>
	[return: MarshalAs(UnmanagedType.U1)]
	internal unsafe static bool mvr(std.ahi* inThisPtr, std.ahi* _Right)
	{
		if (*(int*)inThisPtr != *(int*)_Right)
		{
			return true;
		}
		return false;
	}

	/// <summary>
	/// Reads the page direction from the word at offset 4.
	/// </summary>
	internal unsafe static EVRAVIK_PAGEDIRECTION mvt(CmPreviewPageData* inThisPtr)
	{
		return (EVRAVIK_PAGEDIRECTION)(*(int*)((byte*)inThisPtr + 4));
	}

	internal unsafe static CmPreviewPageData* mwf(std.tr1.xn* inThisPtr)
	{
		return (CmPreviewPageData*)*(int*)inThisPtr;
	}

	internal unsafe static void mwg(std.tr1.aht* inThisPtr)
	{
		mwh((std.tr1.ahu*)inThisPtr);
	}

	/// <summary>
	/// Reads the tone curve channel from the word at offset 12.
	/// </summary>
	internal unsafe static ToneCurveChannelID mwn(CmCorrectionSetting* inThisPtr)
	{
		return (ToneCurveChannelID)(*(int*)((byte*)inThisPtr + 12));
	}

	/// <summary>
	/// Returns true only if the scalar fields match and the compared entries of each tone table
	/// match.
	/// </summary>
	[return: MarshalAs(UnmanagedType.U1)]
	internal unsafe static bool mwo(CmCorrectionSetting* inThisPtr, CmCorrectionSetting* inOther)
	{
		// Compares thirteen words from offset 4 to 52, the byte at 56, and the five counts at
		// offsets 700 to 716.
		if (*(int*)((byte*)inThisPtr + 4) == *(int*)((byte*)inOther + 4) && *(int*)((byte*)inThisPtr + 8) == *(int*)((byte*)inOther + 8) && *(int*)((byte*)inThisPtr + 12) == *(int*)((byte*)inOther + 12) && *(int*)((byte*)inThisPtr + 16) == *(int*)((byte*)inOther + 16) && *(int*)((byte*)inThisPtr + 20) == *(int*)((byte*)inOther + 20) && *(int*)((byte*)inThisPtr + 24) == *(int*)((byte*)inOther + 24) && *(int*)((byte*)inThisPtr + 28) == *(int*)((byte*)inOther + 28) && *(int*)((byte*)inThisPtr + 32) == *(int*)((byte*)inOther + 32) && *(int*)((byte*)inThisPtr + 36) == *(int*)((byte*)inOther + 36) && *(int*)((byte*)inThisPtr + 40) == *(int*)((byte*)inOther + 40) && *(int*)((byte*)inThisPtr + 44) == *(int*)((byte*)inOther + 44) && *(int*)((byte*)inThisPtr + 48) == *(int*)((byte*)inOther + 48) && *(int*)((byte*)inThisPtr + 52) == *(int*)((byte*)inOther + 52) && *(byte*)((byte*)inThisPtr + 56) == *(byte*)((byte*)inOther + 56) && *(int*)((byte*)inThisPtr + 700) == *(int*)((byte*)inOther + 700) && *(int*)((byte*)inThisPtr + 704) == *(int*)((byte*)inOther + 704) && *(int*)((byte*)inThisPtr + 708) == *(int*)((byte*)inOther + 708) && *(int*)((byte*)inThisPtr + 712) == *(int*)((byte*)inOther + 712) && *(int*)((byte*)inThisPtr + 716) == *(int*)((byte*)inOther + 716))
		{
			// Each table holds 8-byte entries of two words. The tables start at offsets 60, 188,
			// 316, 444 and 572, and only the first count entries are compared. For example, a
			// count of 3 compares bytes 60 to 83.
			int num = 0;
			int num2 = *(int*)((byte*)inThisPtr + 700);
			if (0 < num2)
			{
				CmCorrectionSetting* ptr = (CmCorrectionSetting*)((byte*)inOther + 64);
				CmCorrectionSetting* ptr2 = (CmCorrectionSetting*)((byte*)inThisPtr + 60);
				// num3 is the distance between the two records. It lets the first word of each
				// entry be read at the same offset in inOther, while ptr steps through inOther's
				// second words.
				int num3 = (int)inOther - (int)inThisPtr;
				while (*(int*)ptr2 == *(int*)((int)ptr2 + num3) && *(int*)((byte*)ptr2 + 4) == *(int*)ptr)
				{
					num++;
					ptr2 = (CmCorrectionSetting*)((byte*)ptr2 + 8);
					ptr = (CmCorrectionSetting*)((byte*)ptr + 8);
					if (num >= num2)
					{
						break;
					}
				}
				// Stopping before the count means an entry differed.
				if (num < num2)
				{
					return false;
				}
			}
			int num4 = 0;
			int num5 = *(int*)((byte*)inThisPtr + 704);
			if (0 < num5)
			{
				CmCorrectionSetting* ptr3 = (CmCorrectionSetting*)((byte*)inOther + 192);
				CmCorrectionSetting* ptr4 = (CmCorrectionSetting*)((byte*)inThisPtr + 188);
				int num6 = (int)inOther - (int)inThisPtr;
				while (*(int*)ptr4 == *(int*)((int)ptr4 + num6) && *(int*)((byte*)ptr4 + 4) == *(int*)ptr3)
				{
					num4++;
					ptr4 = (CmCorrectionSetting*)((byte*)ptr4 + 8);
					ptr3 = (CmCorrectionSetting*)((byte*)ptr3 + 8);
					if (num4 >= num5)
					{
						break;
					}
				}
				if (num4 < num5)
				{
					return false;
				}
			}
			int num7 = 0;
			int num8 = *(int*)((byte*)inThisPtr + 708);
			if (0 < num8)
			{
				CmCorrectionSetting* ptr5 = (CmCorrectionSetting*)((byte*)inOther + 320);
				CmCorrectionSetting* ptr6 = (CmCorrectionSetting*)((byte*)inThisPtr + 316);
				int num9 = (int)inOther - (int)inThisPtr;
				while (*(int*)ptr6 == *(int*)((int)ptr6 + num9) && *(int*)((byte*)ptr6 + 4) == *(int*)ptr5)
				{
					num7++;
					ptr6 = (CmCorrectionSetting*)((byte*)ptr6 + 8);
					ptr5 = (CmCorrectionSetting*)((byte*)ptr5 + 8);
					if (num7 >= num8)
					{
						break;
					}
				}
				if (num7 < num8)
				{
					return false;
				}
			}
			int num10 = 0;
			int num11 = *(int*)((byte*)inThisPtr + 712);
			if (0 < num11)
			{
				CmCorrectionSetting* ptr7 = (CmCorrectionSetting*)((byte*)inOther + 448);
				CmCorrectionSetting* ptr8 = (CmCorrectionSetting*)((byte*)inThisPtr + 444);
				int num12 = (int)inOther - (int)inThisPtr;
				while (*(int*)ptr8 == *(int*)((int)ptr8 + num12) && *(int*)((byte*)ptr8 + 4) == *(int*)ptr7)
				{
					num10++;
					ptr8 = (CmCorrectionSetting*)((byte*)ptr8 + 8);
					ptr7 = (CmCorrectionSetting*)((byte*)ptr7 + 8);
					if (num10 >= num11)
					{
						break;
					}
				}
				if (num10 < num11)
				{
					return false;
				}
			}
			int num13 = 0;
			// The fifth table's count at offset 716 is read only from inThisPtr, because the first
			// check has already matched it with inOther's.
			int num14 = *(int*)((byte*)inThisPtr + 716);
			if (0 < num14)
			{
				CmCorrectionSetting* ptr9 = (CmCorrectionSetting*)((byte*)inOther + 576);
				CmCorrectionSetting* ptr10 = (CmCorrectionSetting*)((byte*)inThisPtr + 572);
				int num15 = (int)inOther - (int)inThisPtr;
				while (*(int*)ptr10 == *(int*)((int)ptr10 + num15) && *(int*)((byte*)ptr10 + 4) == *(int*)ptr9)
				{
					num13++;
					ptr10 = (CmCorrectionSetting*)((byte*)ptr10 + 8);
					ptr9 = (CmCorrectionSetting*)((byte*)ptr9 + 8);
					if (num13 >= num14)
					{
						break;
					}
				}
				if (num13 < num14)
				{
					return false;
				}
			}
			return true;
		}
		return false;
	}

	/// <summary>
	/// mwq through mwt return the four doubles at offsets 8, 16, 24 and 32.
	/// </summary>
	internal unsafe static double mwq(CmIndexCellData* inThisPtr)
	{
		return *(double*)((byte*)inThisPtr + 8);
	}

	internal unsafe static double mwr(CmIndexCellData* inThisPtr)
	{
		return *(double*)((byte*)inThisPtr + 16);
	}

	internal unsafe static double mws(CmIndexCellData* inThisPtr)
	{
		return *(double*)((byte*)inThisPtr + 24);
	}

	internal unsafe static double mwt(CmIndexCellData* inThisPtr)
	{
		return *(double*)((byte*)inThisPtr + 32);
	}

	/// <summary>
	/// The doubles are compared with ==, so a NaN never matches and 0.0 equals -0.0.
	/// </summary>
	[return: MarshalAs(UnmanagedType.U1)]
	internal unsafe static bool mwu(CmIndexCellData* inThisPtr, CmIndexCellData* inOther)
	{
		// inThisPtr's integers at offsets 40 to 68 are compared with inOther's values read through
		// wbv down to wbo, in that order.
		if (*(double*)((byte*)inThisPtr + 8) == *(double*)((byte*)inOther + 8) && *(double*)((byte*)inThisPtr + 16) == *(double*)((byte*)inOther + 16) && *(double*)((byte*)inThisPtr + 24) == *(double*)((byte*)inOther + 24) && *(double*)((byte*)inThisPtr + 32) == *(double*)((byte*)inOther + 32) && *(int*)((byte*)inThisPtr + 40) == wbv(inOther) && *(int*)((byte*)inThisPtr + 44) == wbu(inOther) && *(int*)((byte*)inThisPtr + 48) == wbt(inOther) && *(int*)((byte*)inThisPtr + 52) == wbs(inOther) && *(int*)((byte*)inThisPtr + 56) == wbr(inOther) && *(int*)((byte*)inThisPtr + 60) == wbq(inOther) && *(int*)((byte*)inThisPtr + 64) == wbp(inOther) && *(int*)((byte*)inThisPtr + 68) == wbo(inOther))
		{
			return true;
		}
		return false;
	}

	/// <summary>
	/// Reads the alignment style stored as an integer at offset 52.
	/// </summary>
	internal unsafe static EVRAVIK_ALSTYLE mwx(CmTextSettings* inThisPtr)
	{
		return (EVRAVIK_ALSTYLE)(*(int*)((byte*)inThisPtr + 52));
	}

	/// <summary>
	/// Reads the font style stored as an integer at offset 48.
	/// </summary>
	internal unsafe static EVRAVIK_FONTSTYLE mwy(CmTextSettings* inThisPtr)
	{
		return (EVRAVIK_FONTSTYLE)(*(int*)((byte*)inThisPtr + 48));
	}

	/// <summary>
	/// Returns whether the flag byte at offset 92 is non-zero.
	/// </summary>
	[return: MarshalAs(UnmanagedType.U1)]
	internal unsafe static bool mxd(CmFooterTextSettings* inThisPtr)
	{
		return *(byte*)((byte*)inThisPtr + 92) != 0;
	}

	[return: MarshalAs(UnmanagedType.U1)]
	internal unsafe static bool mxf(CmPageTextSettings* inThisPtr)
	{
		return *(byte*)((byte*)inThisPtr + 60) != 0;
	}

	/// <summary>
	/// mxq through mxu read five flag bytes spaced 12 bytes apart, at offsets 4, 16, 28, 40 and 52;
	/// any non-zero byte counts as true.
	/// </summary>
	[return: MarshalAs(UnmanagedType.U1)]
	internal unsafe static bool mxq(CmTextSettingsContainer* inThisPtr)
	{
		return *(byte*)((byte*)inThisPtr + 4) != 0;
	}

	[return: MarshalAs(UnmanagedType.U1)]
	internal unsafe static bool mxr(CmTextSettingsContainer* inThisPtr)
	{
		return *(byte*)((byte*)inThisPtr + 16) != 0;
	}

	[return: MarshalAs(UnmanagedType.U1)]
	internal unsafe static bool mxs(CmTextSettingsContainer* inThisPtr)
	{
		return *(byte*)((byte*)inThisPtr + 28) != 0;
	}

	[return: MarshalAs(UnmanagedType.U1)]
	internal unsafe static bool mxt(CmTextSettingsContainer* inThisPtr)
	{
		return *(byte*)((byte*)inThisPtr + 40) != 0;
	}

	[return: MarshalAs(UnmanagedType.U1)]
	internal unsafe static bool mxu(CmTextSettingsContainer* inThisPtr)
	{
		return *(byte*)((byte*)inThisPtr + 52) != 0;
	}

	/// <summary>
	/// Returns the address of the embedded string at offset 8, not a copy, so it is valid only
	/// while the layout record lives.
	/// </summary>
	internal unsafe static CmString* myd(CmLayoutData* inThisPtr)
	{
		return (CmString*)((byte*)inThisPtr + 8);
	}

	/// <summary>
	/// myf through myi read four integers at offsets 92, 96, 100 and 104.
	/// </summary>
	internal unsafe static int myf(CmLayoutData* inThisPtr)
	{
		return *(int*)((byte*)inThisPtr + 92);
	}

	internal unsafe static int myg(CmLayoutData* inThisPtr)
	{
		return *(int*)((byte*)inThisPtr + 96);
	}

	internal unsafe static int myh(CmLayoutData* inThisPtr)
	{
		return *(int*)((byte*)inThisPtr + 100);
	}

	internal unsafe static int myi(CmLayoutData* inThisPtr)
	{
		return *(int*)((byte*)inThisPtr + 104);
	}

	/// <summary>
	/// myr and mys read the integers at offsets 84 and 88.
	/// </summary>
	internal unsafe static int myr(CmAreaInfo* inThisPtr)
	{
		return *(int*)((byte*)inThisPtr + 84);
	}

	internal unsafe static int mys(CmAreaInfo* inThisPtr)
	{
		return *(int*)((byte*)inThisPtr + 88);
	}
}
