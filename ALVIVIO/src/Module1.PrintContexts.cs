/*
 * Gives the print path small native helpers that share one memory layout: objects are raw 32-bit
 * words at fixed offsets. A shared pointer is an object word followed by a reference-count word,
 * and a vector is a begin word, an end word and a capacity word. Construct, move, copy and destroy
 * helpers keep those words consistent for quality items, printer data, printer elements and string
 * pointer lists. The GDI+ wrappers pass the native handle held in an object's first word and
 * record a failing status in its second word. GDI and XPS context accessors read size, resolution
 * and scale from fixed offsets, and the XPS helpers convert device units to 96-per-inch units
 * before adding shapes to a page panel held through a GCHandle. Two managed routines merge XPS
 * document references into one sequence and shorten text with an ellipsis until it fits a width.
 */
using Microsoft.VisualC;
using System;
using System.Collections.Generic;
using System.Diagnostics;
using System.IO;
using System.IO.Packaging;
using System.Runtime.CompilerServices;
using System.Runtime.ConstrainedExecution;
using System.Runtime.InteropServices;
using System.Security;
using System.Security.Permissions;
using System.Windows;
using System.Windows.Controls;
using System.Windows.Documents;
using System.Windows.Markup;
using System.Windows.Media;
using System.Windows.Shapes;
using System.Windows.Xps;
using System.Windows.Xps.Packaging;

internal partial class Module1
{
	/// <summary>
	/// Builds a shared pointer at pointer from _Other. Both words are zeroed first, so an empty
	/// source or one with a null count word leaves an empty result. sge runs only when the count
	/// word, read from offset 4, is non-null and jii returns true. The third argument is never
	/// read.
	/// </summary>
	internal unsafe static std.tr1.bx* ConstructPaperSizeItemPtr(std.tr1.bx* pointer, std.tr1.av* _Other, void** unused)
	{
		*(int*)pointer = 0;
		*(int*)((uint)pointer + 4U) = 0;
		std.tr1._Ref_count_base* refCount = (std.tr1._Ref_count_base*)*(int*)((uint)_Other + 4U);
		CmCIPEPaperSizeItem* item = (CmCIPEPaperSizeItem*)*(int*)_Other;
		if (refCount != null && jii(refCount))
		{
			sge((std.tr1.cz*)pointer, item, refCount);
		}
		return pointer;
	}

	/// <summary>
	/// Forwards [_First, _Last) and the destination _Ptr to vgu, passing the allocator word at
	/// offset 12 of the vector, just past its begin, end and capacity words, and returns whatever
	/// vgu returns.
	/// </summary>
	internal unsafe static std.tr1.ns* MoveQualityItemPtrs(std.jw* vector, std.tr1.ns* _First, std.tr1.ns* _Last, std.tr1.ns* _Ptr)
	{
		return vgu(_First, _Last, _Ptr, (std.kc*)((uint)vector + 12U), 0, new std._Nonscalar_ptr_iterator_tag());
	}

	/// <summary>
	/// Constructs one quality-item shared pointer at _Pdest from _Src using the same rules as
	/// ConstructPaperSizeItemPtr; _Alval is never read and a null _Pdest does nothing. The
	/// constructed flag is set on every normal path, so the delete in the finally block runs only
	/// when an exception leaves the try block.
	/// </summary>
	internal unsafe static void ConstructQualityItemPtr(std.kc* _Alval, std.tr1.ns* _Pdest, std.tr1.ns* _Src)
	{
		std.tr1.ns* destination = _Pdest;
		bool constructed = false;
		try
		{
			if (_Pdest == null)
			{
				constructed = true;
			}
			else
			{
				*(int*)_Pdest = 0;
				*(int*)((uint)_Pdest + 4U) = 0;
				std.tr1._Ref_count_base* refCount = (std.tr1._Ref_count_base*)*(int*)((uint)_Src + 4U);
				CmCIPEQualityItem* item = (CmCIPEQualityItem*)*(int*)_Src;
				// A null count word or a false result from jii leaves the destination as the
				// zeroed, empty pointer.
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
					sgl((std.tr1.nt*)_Pdest, item, refCount);
					constructed = true;
				}
			}
		}
		finally
		{
			if (!constructed)
			{
				delete((void*)destination, (void*)_Pdest);
			}
		}
	}

	/// <summary>
	/// Printer-data counterpart of ConstructQualityItemPtr: vdm attaches the object and count only
	/// when the source count word is non-null and jii returns true, and the finally cleanup runs
	/// only when an exception leaves the try block.
	/// </summary>
	internal unsafe static void ConstructPrinterDataPtr(std.bro* _Alval, std.tr1.brk* _Pdest, std.tr1.brk* _Src)
	{
		std.tr1.brk* destination = _Pdest;
		bool constructed = false;
		try
		{
			if (_Pdest == null)
			{
				constructed = true;
			}
			else
			{
				*(int*)_Pdest = 0;
				*(int*)((uint)_Pdest + 4U) = 0;
				std.tr1._Ref_count_base* refCount = (std.tr1._Ref_count_base*)*(int*)((uint)_Src + 4U);
				ARPrinterData* data = (ARPrinterData*)*(int*)_Src;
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
					vdm((std.tr1.brp*)_Pdest, data, refCount);
					constructed = true;
				}
			}
		}
		finally
		{
			if (!constructed)
			{
				delete((void*)destination, (void*)_Pdest);
			}
		}
	}

	/// <summary>
	/// Forwards to vgv with the allocator word at offset 12, in the same way as
	/// MoveQualityItemPtrs.
	/// </summary>
	internal unsafe static yk* MovePrinterHandles(std.yl* vector, yk* _First, yk* _Last, yk* _Ptr)
	{
		return vgv(_First, _Last, _Ptr, (std.ze*)((uint)vector + 12U), 0, new std._Nonscalar_ptr_iterator_tag());
	}

	/// <summary>
	/// Forwards to vgw with the allocator word at offset 12, in the same way as
	/// MoveQualityItemPtrs.
	/// </summary>
	internal unsafe static std.tr1.brk* MovePrinterDataPtrs(std.brm* vector, std.tr1.brk* _First, std.tr1.brk* _Last, std.tr1.brk* _Ptr)
	{
		return vgw(_First, _Last, _Ptr, (std.bro*)((uint)vector + 12U), 0, new std._Nonscalar_ptr_iterator_tag());
	}

	/// <summary>
	/// Copies element by element. Each 4-byte source word is turned back into a GCHandle, and its
	/// target is assigned into the handle already held in the matching destination word. No handles
	/// are allocated or freed, so every destination word must already hold a live handle. Returns
	/// the position just past the last destination written: three elements from _Dest 0x100 return
	/// 0x10C, and an empty range returns _Dest unchanged.
	/// </summary>
	internal unsafe static yk* CopyPrinterHandles(yk* _First, yk* _Last, yk* _Dest, std._Nonscalar_ptr_iterator_tag tag)
	{
		if (_First != _Last)
		{
			do
			{
				IntPtr sourcePointer = new IntPtr(*(int*)_First);
				GCHandle sourceHandle = (GCHandle)sourcePointer;
				GarlaZo.PrintEngine.Xps.ICIPEPrinter printer = (GarlaZo.PrintEngine.Xps.ICIPEPrinter)sourceHandle.Target;
				IntPtr destinationPointer = new IntPtr(*(int*)_Dest);
				GCHandle destinationHandle = (GCHandle)destinationPointer;
				// Assigning Target reuses the destination handle, so source and destination refer
				// to the same printer object while each handle stays separately owned.
				destinationHandle.Target = printer;
				_Dest = (yk*)((uint)_Dest + 4U);
				_First = (yk*)((uint)_First + 4U);
			}
			while (_First != _Last);
		}
		return _Dest;
	}

	/// <summary>
	/// Same construction as ConstructQualityItemPtr without an allocator argument; on an exception,
	/// the finally block calls delete with the slot address.
	/// </summary>
	internal unsafe static void ConstructQualityItemPtrAt(std.tr1.ns* _Ptr, std.tr1.ns* _Val)
	{
		void* memory = (void*)_Ptr;
		std.tr1.ns* destination = _Ptr;
		bool constructed = false;
		try
		{
			if (_Ptr == null)
			{
				constructed = true;
			}
			else
			{
				*(int*)_Ptr = 0;
				*(int*)((uint)_Ptr + 4U) = 0;
				std.tr1._Ref_count_base* refCount = (std.tr1._Ref_count_base*)*(int*)((uint)_Val + 4U);
				CmCIPEQualityItem* item = (CmCIPEQualityItem*)*(int*)_Val;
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
					sgl((std.tr1.nt*)_Ptr, item, refCount);
					constructed = true;
				}
			}
		}
		finally
		{
			if (!constructed)
			{
				delete((void*)destination, memory);
			}
		}
	}

	/// <summary>
	/// Printer-data counterpart of ConstructQualityItemPtrAt, using vdm to attach the object and
	/// count.
	/// </summary>
	internal unsafe static void ConstructPrinterDataPtrAt(std.tr1.brk* _Ptr, std.tr1.brk* _Val)
	{
		void* memory = (void*)_Ptr;
		std.tr1.brk* destination = _Ptr;
		bool constructed = false;
		try
		{
			if (_Ptr == null)
			{
				constructed = true;
			}
			else
			{
				*(int*)_Ptr = 0;
				*(int*)((uint)_Ptr + 4U) = 0;
				std.tr1._Ref_count_base* refCount = (std.tr1._Ref_count_base*)*(int*)((uint)_Val + 4U);
				ARPrinterData* data = (ARPrinterData*)*(int*)_Val;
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
					vdm((std.tr1.brp*)_Ptr, data, refCount);
					constructed = true;
				}
			}
		}
		finally
		{
			if (!constructed)
			{
				delete((void*)destination, memory);
			}
		}
	}

	/// <summary>
	/// Calls vyk when the begin word is non-null, then runs vea over [begin, end) with the
	/// allocator at offset 12 and deletes the buffer. Begin, end and capacity are then zeroed, so
	/// the vector reads as empty. The vector address is returned in every case.
	/// </summary>
	internal unsafe static void* DestroyQualityItemVector(std.jw* vector, uint flags)
	{
		if (*(int*)vector != 0)
		{
			vyk((std._Container_base0*)vector);
			vea((std.tr1.ns*)*(int*)vector, (std.tr1.ns*)*(int*)((uint)vector + 4U), (std.kc*)((uint)vector + 12U), new std._Nonscalar_ptr_iterator_tag());
			delete((void*)*(int*)vector);
		}
		*(int*)vector = 0;
		*(int*)((uint)vector + 4U) = 0;
		*(int*)((uint)vector + 8U) = 0;
		// Only the lowest bit is tested: flags 1 also deletes the vector block itself, while flags
		// 0 or 2 release only its contents.
		if ((flags & 1U) != 0U)
		{
			delete((void*)vector);
		}
		return (void*)vector;
	}

	/// <summary>
	/// Printer-data counterpart of DestroyQualityItemVector, destroying the elements with vec
	/// instead of vea.
	/// </summary>
	internal unsafe static void* DestroyPrinterDataVector(std.brm* vector, uint flags)
	{
		if (*(int*)vector != 0)
		{
			vyk((std._Container_base0*)vector);
			vec((std.tr1.brk*)*(int*)vector, (std.tr1.brk*)*(int*)((uint)vector + 4U), (std.bro*)((uint)vector + 12U), new std._Nonscalar_ptr_iterator_tag());
			delete((void*)*(int*)vector);
		}
		*(int*)vector = 0;
		*(int*)((uint)vector + 4U) = 0;
		*(int*)((uint)vector + 8U) = 0;
		if ((flags & 1U) != 0U)
		{
			delete((void*)vector);
		}
		return (void*)vector;
	}

	/// <summary>
	/// Releases the vector whose address is stored at offset 12 of refCountObject. Its elements and
	/// buffer are freed as in DestroyQualityItemVector, and the vector block itself is always
	/// deleted. A null word at offset 12 makes this a no-op. That word is left as it is afterwards,
	/// so the same object must be released only once.
	/// </summary>
	internal unsafe static void ReleaseQualityItemVector(std.tr1.nr* refCountObject)
	{
		std.jw* vector = (std.jw*)*(int*)((uint)refCountObject + 12U);
		if (vector != null)
		{
			if (*(int*)vector != 0)
			{
				vyk((std._Container_base0*)vector);
				vea((std.tr1.ns*)*(int*)vector, (std.tr1.ns*)*(int*)((uint)vector + 4U), (std.kc*)((uint)vector + 12U), new std._Nonscalar_ptr_iterator_tag());
				delete((void*)*(int*)vector);
			}
			*(int*)vector = 0;
			*(int*)((uint)vector + 4U) = 0;
			*(int*)((uint)vector + 8U) = 0;
			delete((void*)vector);
		}
	}

	/// <summary>
	/// Printer-data counterpart of ReleaseQualityItemVector, using vec for the elements.
	/// </summary>
	internal unsafe static void ReleasePrinterDataVector(std.tr1.brs* refCountObject)
	{
		std.brm* vector = (std.brm*)*(int*)((uint)refCountObject + 12U);
		if (vector != null)
		{
			if (*(int*)vector != 0)
			{
				vyk((std._Container_base0*)vector);
				vec((std.tr1.brk*)*(int*)vector, (std.tr1.brk*)*(int*)((uint)vector + 4U), (std.bro*)((uint)vector + 12U), new std._Nonscalar_ptr_iterator_tag());
				delete((void*)*(int*)vector);
			}
			*(int*)vector = 0;
			*(int*)((uint)vector + 4U) = 0;
			*(int*)((uint)vector + 8U) = 0;
			delete((void*)vector);
		}
	}

	/// <summary>
	/// Move-constructs a quality-item pointer. The destination is zeroed, then its object and count
	/// words are swapped with the source's, so the destination takes over the source's object and
	/// count and the source is left with both words zero. No count is changed, unlike the copy
	/// paths that go through jii and sgl. Example: a source holding (A, C) gives a destination of
	/// (A, C) and a source of (0, 0).
	/// </summary>
	internal unsafe static void MoveConstructQualityItemPtr(std.kc* _Alval, std.tr1.ns* _Pdest, std.tr1.ns* _Src)
	{
		std.tr1.ns* destination = _Pdest;
		bool constructed = false;
		try
		{
			if (_Pdest == null)
			{
				constructed = true;
			}
			else
			{
				*(int*)_Pdest = 0;
				std.tr1._Ref_count_base** refCountSlot = (std.tr1._Ref_count_base**)((uint)_Pdest + 4U);
				*refCountSlot = null;
				if (_Pdest == _Src)
				{
					constructed = true;
				}
				else
				{
					std.tr1._Ref_count_base* refCount = *refCountSlot;
					*refCountSlot = *(std.tr1._Ref_count_base**)((uint)_Src + 4U);
					*(std.tr1._Ref_count_base**)((uint)_Src + 4U) = refCount;
					CmCIPEQualityItem* item = *(CmCIPEQualityItem**)_Pdest;
					*(CmCIPEQualityItem**)_Pdest = *(CmCIPEQualityItem**)_Src;
					*(CmCIPEQualityItem**)_Src = item;
					constructed = true;
				}
			}
		}
		finally
		{
			if (!constructed)
			{
				delete((void*)destination, (void*)_Pdest);
			}
		}
	}

	/// <summary>
	/// Copy-constructs an element by reading the source word as a GCHandle and allocating a new
	/// GCHandle to the same target, then storing its 32-bit value in the destination. The two
	/// handles are owned independently and each must be freed on its own. A null _Pdest allocates
	/// nothing.
	/// </summary>
	internal unsafe static void ConstructPrinterHandle(std.ze* _Alval, yk* _Pdest, yk* _Src)
	{
		yk* destination = _Pdest;
		bool constructed = false;
		try
		{
			if (_Pdest == null)
			{
				constructed = true;
			}
			else
			{
				IntPtr sourcePointer = new IntPtr(*(int*)_Src);
				GCHandle sourceHandle = (GCHandle)sourcePointer;
				// GCHandle.Alloc without a type makes a normal strong handle, which keeps the
				// target alive until this new handle is freed.
				IntPtr newPointer = (IntPtr)GCHandle.Alloc(sourceHandle.Target);
				*(int*)_Pdest = (int)newPointer.ToPointer();
				constructed = true;
			}
		}
		finally
		{
			if (!constructed)
			{
				delete((void*)destination, (void*)_Pdest);
			}
		}
	}

	/// <summary>
	/// Printer-data counterpart of MoveConstructQualityItemPtr: the object and count words move to
	/// _Pdest, and _Src ends with both words zero.
	/// </summary>
	internal unsafe static void MoveConstructPrinterDataPtr(std.bro* _Alval, std.tr1.brk* _Pdest, std.tr1.brk* _Src)
	{
		std.tr1.brk* destination = _Pdest;
		bool constructed = false;
		try
		{
			if (_Pdest == null)
			{
				constructed = true;
			}
			else
			{
				*(int*)_Pdest = 0;
				std.tr1._Ref_count_base** refCountSlot = (std.tr1._Ref_count_base**)((uint)_Pdest + 4U);
				*refCountSlot = null;
				if (_Pdest == _Src)
				{
					constructed = true;
				}
				else
				{
					std.tr1._Ref_count_base* refCount = *refCountSlot;
					*refCountSlot = *(std.tr1._Ref_count_base**)((uint)_Src + 4U);
					*(std.tr1._Ref_count_base**)((uint)_Src + 4U) = refCount;
					ARPrinterData* data = *(ARPrinterData**)_Pdest;
					*(ARPrinterData**)_Pdest = *(ARPrinterData**)_Src;
					*(ARPrinterData**)_Src = data;
					constructed = true;
				}
			}
		}
		finally
		{
			if (!constructed)
			{
				delete((void*)destination, (void*)_Pdest);
			}
		}
	}

	/// <summary>
	/// Reads the GCHandle stored at offset 40 of the thread object and returns IsCanceling from the
	/// progress window it targets; that word must hold a live handle.
	/// </summary>
	[return: MarshalAs(UnmanagedType.U1)]
	internal unsafe static bool IsPrintCanceling(ARWinPrintThread* thread)
	{
		IntPtr windowPointer = new IntPtr(*(int*)((uint)thread + 40U));
		GCHandle windowHandle = (GCHandle)windowPointer;
		return ((PrintDialog.EVRAVIKProgressWindow)windowHandle.Target).IsCanceling();
	}

	/// <summary>
	/// Returns the static ijf; the thread argument is not read, so every caller sees the same
	/// value.
	/// </summary>
	[return: MarshalAs(UnmanagedType.U1)]
	internal unsafe static bool GetPrintThreadFlag(ARWinPrintThread* thread)
	{
		return ijf;
	}

	/// <summary>
	/// Returns the static ije; the thread argument is not read.
	/// </summary>
	internal unsafe static int GetPrintThreadCode(ARWinPrintThread* thread)
	{
		return ije;
	}

	/// <summary>
	/// Frees the GCHandle held in the first word and zeroes that word. Converting zero to GCHandle
	/// throws InvalidOperationException, so GetProgressWindow must not be called on this holder
	/// until a new handle is stored.
	/// </summary>
	[DebuggerStepThrough]
	[SecurityCritical]
	internal unsafe static void FreeProgressWindowHandle(bsg* handleHolder)
	{
		IntPtr windowPointer = new IntPtr(*(int*)handleHolder);
		GCHandle windowHandle = (GCHandle)windowPointer;
		windowHandle.Free();
		*(int*)handleHolder = 0;
	}

	/// <summary>
	/// Returns the window referenced by the handle in the holder's first word without freeing it,
	/// so the holder keeps ownership of the handle.
	/// </summary>
	[SecuritySafeCritical]
	internal unsafe static PrintDialog.EVRAVIKProgressWindow GetProgressWindow(bsg* handleHolder)
	{
		IntPtr windowPointer = new IntPtr(*(int*)handleHolder);
		GCHandle windowHandle = (GCHandle)windowPointer;
		return (PrintDialog.EVRAVIKProgressWindow)windowHandle.Target;
	}

	/// <summary>
	/// The handle lives in the font's second word, at offset 4.
	/// </summary>
	internal unsafe static void* GetFontHandle(CmFont* font)
	{
		return (void*)*(int*)((uint)font + 4U);
	}

	/// <summary>
	/// Always reports GDI, whatever the context holds; GetXpsContextType is the XPS counterpart.
	/// </summary>
	internal unsafe static tagEVRAVIK_DRAWINGCONTEXT_TYPE GetGdiContextType(CmWinGDIContext* context)
	{
		return tagEVRAVIK_DRAWINGCONTEXT_TYPE.EVRAVIK_DRAWINGCONTEXT_TYPE_GDI;
	}

	/// <summary>
	/// Width, height and the two resolutions sit in consecutive words at offsets 16, 20, 24 and 28.
	/// They are read as unsigned, so a stored -1 comes back as 4294967295.
	/// </summary>
	internal unsafe static uint GetGdiWidth(CmWinGDIContext* context)
	{
		return (uint)(*(int*)((uint)context + 16U));
	}

	internal unsafe static uint GetGdiHeight(CmWinGDIContext* context)
	{
		return (uint)(*(int*)((uint)context + 20U));
	}

	internal unsafe static uint GetGdiResolutionX(CmWinGDIContext* context)
	{
		return (uint)(*(int*)((uint)context + 24U));
	}

	internal unsafe static uint GetGdiResolutionY(CmWinGDIContext* context)
	{
		return (uint)(*(int*)((uint)context + 28U));
	}

	internal unsafe static void DrawGdiImage(CmWinGDIContext* context, int inDstX, int inDstY, int inDstWidth, int inDstHeight, std.tr1.jq* inImage, int inSrcX, int inSrcY, int inSrcWidth, int inSrcHeight, EVRAVIK_ROTATE_TYPE inRotate, byte inAlpha)
	{
		jmt((std.tr1.ly*)inImage);
	}

	/// <summary>
	/// The scale is a double at offset 72, the same slot GetGdiScale reads.
	/// </summary>
	internal unsafe static void SetGdiScale(CmWinGDIContext* context, double inScale)
	{
		*(double*)((uint)context + 72U) = inScale;
	}

	internal unsafe static double GetGdiScale(CmWinGDIContext* context)
	{
		return *(double*)((uint)context + 72U);
	}

	/// <summary>
	/// The int at offset 80 is cast to the enum without checking that it is a defined member.
	/// </summary>
	internal unsafe static EVRAVIK_OUTPUT_BPP_TYPE GetGdiOutputBpp(CmWinGDIContext* context)
	{
		return (EVRAVIK_OUTPUT_BPP_TYPE)(*(int*)((uint)context + 80U));
	}

	/// <summary>
	/// FreeGdiplusMemory and FreeGdiplusArray both end in GdipFree, so a block from
	/// AllocGdiplusMemory may be released through either one.
	/// </summary>
	internal unsafe static void FreeGdiplusMemory(void* in_pVoid)
	{
		GdipFree(in_pVoid);
	}

	internal unsafe static void FreeGdiplusArray(void* in_pVoid)
	{
		GdipFree(in_pVoid);
	}

	/// <summary>
	/// Memory from GdipAlloc must go back through GdipFree, using one of the two functions above.
	/// </summary>
	internal unsafe static void* AllocGdiplusMemory(uint in_size)
	{
		return GdipAlloc(in_size);
	}

	/// <summary>
	/// Writes x and y as two consecutive floats and returns the same pointer so the call can be
	/// used as an expression.
	/// </summary>
	internal unsafe static Gdiplus.PointF* InitPointF(Gdiplus.PointF* point, float x, float y)
	{
		*(float*)point = x;
		*(float*)((uint)point + 4U) = y;
		return point;
	}

	/// <summary>
	/// The layout is x, y, width and height at offsets 0, 4, 8 and 12.
	/// </summary>
	internal unsafe static Gdiplus.RectF* InitRectF(Gdiplus.RectF* rect, float x, float y, float width, float height)
	{
		*(float*)rect = x;
		*(float*)((uint)rect + 4U) = y;
		*(float*)((uint)rect + 8U) = width;
		*(float*)((uint)rect + 12U) = height;
		return rect;
	}

	/// <summary>
	/// Packs the four bytes into one ARGB word with alpha highest: alpha 255, red 1, green 2 and
	/// blue 3 give 0xFF010203.
	/// </summary>
	internal unsafe static Gdiplus.Color* InitColor(Gdiplus.Color* color, byte alpha, byte red, byte green, byte blue)
	{
		*(int*)color = ((((int)alpha << 8 | (int)red) << 8 | (int)green) << 8 | (int)blue);
		return color;
	}

	/// <summary>
	/// The handle word is zeroed first so a failed clone leaves no stale handle.
	/// GdipCloneStringFormat writes the new handle into word 0, and its status, Ok included, goes
	/// to word 4. A null format passes a null handle.
	/// </summary>
	internal unsafe static Gdiplus.StringFormat* CloneStringFormat(Gdiplus.StringFormat* stringFormat, Gdiplus.StringFormat* format)
	{
		*(int*)stringFormat = 0;
		Gdiplus.GpStringFormat* pFormat;
		if (format != null)
		{
			pFormat = *(Gdiplus.GpStringFormat**)format;
		}
		else
		{
			pFormat = null;
		}
		*(int*)((uint)stringFormat + 4U) = (int)GdipCloneStringFormat(pFormat, (Gdiplus.GpStringFormat**)stringFormat);
		return stringFormat;
	}

	/// <summary>
	/// Deletes only the native handle; the wrapper memory itself is not freed.
	/// </summary>
	internal unsafe static void DeleteStringFormat(Gdiplus.StringFormat* stringFormat)
	{
		GdipDeleteStringFormat(*(Gdiplus.GpStringFormat**)stringFormat);
	}

	/// <summary>
	/// On failure, the status is also recorded in word 4. An Ok result leaves any earlier recorded
	/// status untouched, and the return value matches the GDI+ result in both cases.
	/// </summary>
	internal unsafe static Gdiplus.Status SetMeasurableCharacterRanges(Gdiplus.StringFormat* stringFormat, int rangeCount, Gdiplus.CharacterRange* ranges)
	{
		Gdiplus.Status status = GdipSetStringFormatMeasurableCharacterRanges(*(Gdiplus.GpStringFormat**)stringFormat, rangeCount, ranges);
		Gdiplus.Status result;
		if (status == Gdiplus.Status.Ok)
		{
			result = Gdiplus.Status.Ok;
		}
		else
		{
			*(int*)((uint)stringFormat + 4U) = (int)status;
			result = status;
		}
		return result;
	}

	internal unsafe static void DeleteGraphics(Gdiplus.Graphics* graphics)
	{
		GdipDeleteGraphics(*(Gdiplus.GpGraphics**)graphics);
	}

	/// <summary>
	/// ResetTransform, TranslateTransform, RotateTransform and SetPageUnit share one pattern: call
	/// the flat GDI+ function on the handle in word 0, record a non-Ok status in word 4 of the
	/// graphics wrapper, and return the status.
	/// </summary>
	internal unsafe static Gdiplus.Status ResetTransform(Gdiplus.Graphics* graphics)
	{
		Gdiplus.Status status = GdipResetWorldTransform(*(Gdiplus.GpGraphics**)graphics);
		Gdiplus.Status result;
		if (status != Gdiplus.Status.Ok)
		{
			*(int*)((uint)graphics + 4U) = (int)status;
			result = status;
		}
		else
		{
			result = Gdiplus.Status.Ok;
		}
		return result;
	}

	/// <summary>
	/// order chooses whether the translation is prepended or appended to the current world
	/// transform.
	/// </summary>
	internal unsafe static Gdiplus.Status TranslateTransform(Gdiplus.Graphics* graphics, float dx, float dy, Gdiplus.MatrixOrder order)
	{
		Gdiplus.Status status = GdipTranslateWorldTransform(*(Gdiplus.GpGraphics**)graphics, dx, dy, order);
		Gdiplus.Status result;
		if (status != Gdiplus.Status.Ok)
		{
			*(int*)((uint)graphics + 4U) = (int)status;
			result = status;
		}
		else
		{
			result = Gdiplus.Status.Ok;
		}
		return result;
	}

	internal unsafe static Gdiplus.Status RotateTransform(Gdiplus.Graphics* graphics, float angle, Gdiplus.MatrixOrder order)
	{
		Gdiplus.Status status = GdipRotateWorldTransform(*(Gdiplus.GpGraphics**)graphics, angle, order);
		Gdiplus.Status result;
		if (status != Gdiplus.Status.Ok)
		{
			*(int*)((uint)graphics + 4U) = (int)status;
			result = status;
		}
		else
		{
			result = Gdiplus.Status.Ok;
		}
		return result;
	}

	internal unsafe static Gdiplus.Status SetPageUnit(Gdiplus.Graphics* graphics, Gdiplus.Unit unit)
	{
		Gdiplus.Status status = GdipSetPageUnit(*(Gdiplus.GpGraphics**)graphics, unit);
		Gdiplus.Status result;
		if (status != Gdiplus.Status.Ok)
		{
			*(int*)((uint)graphics + 4U) = (int)status;
			result = status;
		}
		else
		{
			result = Gdiplus.Status.Ok;
		}
		return result;
	}

	/// <summary>
	/// Measures character ranges into caller-supplied regions. Their handles are gathered into a
	/// temporary contiguous array from wee, passed to GdipMeasureCharacterRanges, and the array is
	/// then passed to vyv. A null regions pointer or a count of zero or less returns
	/// InvalidParameter without any GDI+ call.
	/// </summary>
	internal unsafe static Gdiplus.Status MeasureCharacterRanges(Gdiplus.Graphics* graphics, char* @string, int length, Gdiplus.Font* font, Gdiplus.RectF* layoutRect, Gdiplus.StringFormat* stringFormat, int regionCount, Gdiplus.Region* regions)
	{
		if (regions != null && regionCount > 0)
		{
			int byteCount;
			// Each handle takes 4 bytes, and 1073741823 is the largest count whose byte size fits
			// in 32 unsigned bits. For example, 3 regions ask for 12 bytes, while a larger count
			// asks for 0xFFFFFFFF bytes, the -1 read as uint.
			if ((uint)regionCount <= 1073741823U)
			{
				byteCount = regionCount << 2;
			}
			else
			{
				byteCount = -1;
			}
			Gdiplus.GpRegion** regionHandles = (Gdiplus.GpRegion**)wee((uint)byteCount);
			// A null array returns OutOfMemory before any GDI+ call, so no status is recorded on
			// the graphics.
			if (regionHandles == null)
			{
				return Gdiplus.Status.OutOfMemory;
			}
			for (int i = 0; i < regionCount; i++)
			{
				// Region wrappers sit 8 bytes apart, a handle word and then a status word, so only
				// the first word of each is copied.
				regionHandles[i] = *(Gdiplus.GpRegion**)((uint)regions + (uint)i * 8U);
			}
			Gdiplus.GpFont* fontHandle;
			// A null font or format wrapper becomes a null handle for GDI+.
			if (font != null)
			{
				fontHandle = *(Gdiplus.GpFont**)font;
			}
			else
			{
				fontHandle = null;
			}
			Gdiplus.GpStringFormat* formatHandle;
			if (stringFormat != null)
			{
				formatHandle = *(Gdiplus.GpStringFormat**)stringFormat;
			}
			else
			{
				formatHandle = null;
			}
			Gdiplus.Status status = GdipMeasureCharacterRanges(*(Gdiplus.GpGraphics**)graphics, @string, length, fontHandle, layoutRect, formatHandle, regionCount, regionHandles);
			Gdiplus.Status result;
			if (status != Gdiplus.Status.Ok)
			{
				*(int*)((uint)graphics + 4U) = (int)status;
				result = status;
			}
			else
			{
				result = Gdiplus.Status.Ok;
			}
			// vyv receives the temporary array on both the success and the failure path; the
			// regions keep their own handles.
			vyv((void*)regionHandles);
			return result;
		}
		return Gdiplus.Status.InvalidParameter;
	}

	internal unsafe static void DeleteRegion(Gdiplus.Region* region)
	{
		GdipDeleteRegion(*(Gdiplus.GpRegion**)region);
	}

	/// <summary>
	/// On failure, the status is recorded on the region wrapper, not on the graphics.
	/// </summary>
	internal unsafe static Gdiplus.Status GetRegionBounds(Gdiplus.Region* region, Gdiplus.RectF* rect, Gdiplus.Graphics* g)
	{
		Gdiplus.Status status = GdipGetRegionBounds(*(Gdiplus.GpRegion**)region, *(Gdiplus.GpGraphics**)g, rect);
		Gdiplus.Status result;
		if (status != Gdiplus.Status.Ok)
		{
			*(int*)((uint)region + 4U) = (int)status;
			result = status;
		}
		else
		{
			result = Gdiplus.Status.Ok;
		}
		return result;
	}

	internal unsafe static void DeleteFont(Gdiplus.Font* font)
	{
		GdipDeleteFont(*(Gdiplus.GpFont**)font);
	}

	internal unsafe static void EndGdiContext(CmWinGDIContext* context)
	{
	}

	/// <summary>
	/// Calls AbortDoc on the device context at offset 4; the context still holds that DC
	/// afterwards.
	/// </summary>
	internal unsafe static void AbortGdiDocument(CmWinGDIContext* context)
	{
		AbortDoc((HDC__*)*(int*)((uint)context + 4U));
	}

	/// <summary>
	/// Installs inHDC as the context's device context. Any DC already held at offset 4 is deleted
	/// with DeleteDC first, so the context owns the DC it holds. Passing null deletes the current
	/// DC and leaves the slot empty.
	/// </summary>
	internal unsafe static void SetGdiDeviceContext(CmWinGDIContext* context, HDC__* inHDC)
	{
		HDC__* deviceContext = (HDC__*)*(int*)((uint)context + 4U);
		if (deviceContext != null)
		{
			DeleteDC(deviceContext);
			*(int*)((uint)context + 4U) = 0;
		}
		*(int*)((uint)context + 4U) = (int)inHDC;
	}

	/// <summary>
	/// Stores the horizontal and vertical shifts at offsets 40 and 44, overwriting earlier values.
	/// </summary>
	internal unsafe static void SetGdiShift(CmWinGDIContext* context, int inShiftX, int inShiftY)
	{
		*(int*)((uint)context + 40U) = inShiftX;
		*(int*)((uint)context + 44U) = inShiftY;
	}

	/// <summary>
	/// Returns 1 for any UTF-16 surrogate code unit, high (0xD800 to 0xDBFF) or low (0xDC00 to
	/// 0xDFFF), else 0. The unsigned subtraction folds both bounds into one test: for 0xD7FF the
	/// difference wraps to 0xFFFFFFFF and fails the 1023 check. Only the first character is
	/// examined.
	/// </summary>
	internal unsafe static int IsSurrogate(char* lpString)
	{
		int result = 0;
		int code = (int)(*(ushort*)lpString);
		if ((uint)(code - 55296) <= 1023U)
		{
			result = 1;
		}
		else if ((uint)(code - 56320) <= 1023U)
		{
			result = 1;
		}
		return result;
	}

	/// <summary>
	/// Returns the object word without touching the count, so the result is usable only while that
	/// shared pointer holds its reference.
	/// </summary>
	internal unsafe static CmFont* GetFont(std.tr1.ayn* fontPtr)
	{
		return *(CmFont**)fontPtr;
	}

	internal unsafe static void ReleaseDrawPosition(std.tr1.bsk* positionPtr)
	{
		vla((std.tr1.bso*)positionPtr);
	}

	/// <summary>
	/// Returns the raw object word without taking a reference.
	/// </summary>
	internal unsafe static ARWinGDIDrawPosition* GetDrawPosition(std.tr1.bsk* positionPtr)
	{
		return *(ARWinGDIDrawPosition**)positionPtr;
	}

	/// <summary>
	/// Zeroes begin, end and capacity, the empty state that GetStringPointerCount reports as 0.
	/// </summary>
	internal unsafe static std.bsl* InitStringPointerVector(std.bsl* vector)
	{
		*(int*)vector = 0;
		*(int*)((uint)vector + 4U) = 0;
		*(int*)((uint)vector + 8U) = 0;
		return vector;
	}

	/// <summary>
	/// After vyk, only the pointer buffer is deleted; the strings the elements point to are not.
	/// The words are zeroed, so a repeated call finds a null begin and only zeroes again.
	/// </summary>
	internal unsafe static void DestroyStringPointerVector(std.bsl* vector)
	{
		if (*(int*)vector != 0)
		{
			vyk((std._Container_base0*)vector);
			delete((void*)*(int*)vector);
		}
		*(int*)vector = 0;
		*(int*)((uint)vector + 4U) = 0;
		*(int*)((uint)vector + 8U) = 0;
	}

	/// <summary>
	/// The count is end minus begin divided by the 4-byte pointer size: begin 0x1000 and end 0x100C
	/// give 3.
	/// </summary>
	internal unsafe static uint GetStringPointerCount(std.bsl* vector)
	{
		return (uint)(*(int*)((uint)vector + 4U) - *(int*)vector >> 2);
	}

	/// <summary>
	/// Appends the pointer held at _Val and advances end by 4. vlb is called only when end has
	/// reached the capacity word at offset 8. If _Val points inside the vector's own storage, its
	/// position is kept as an index and the element is re-read through the begin word as it stands
	/// after vlb; otherwise the value is read straight from _Val.
	/// </summary>
	internal unsafe static void PushStringPointer(std.bsl* vector, char** _Val)
	{
		uint last = (uint)(*(int*)((uint)vector + 4U));
		bool isInside;
		// _Val counts as inside when begin <= _Val < end; with begin 0x2000, end 0x2010 and _Val
		// 0x2008, the index is 2.
		if (!((uint)_Val >= last) && !((uint)(*(int*)vector) > (uint)_Val))
		{
			isInside = true;
		}
		else
		{
			isInside = false;
		}
		if (isInside)
		{
			int index = ((int)_Val - *(int*)vector) >> 2;
			if ((int)last == *(int*)((uint)vector + 8U))
			{
				vlb(vector, 1U);
			}
			char** element = (char**)(index * 4 + *(int*)vector);
			char** destination = (char**)*(int*)((uint)vector + 4U);
			char** memory = destination;
			bool constructed = false;
			try
			{
				if (destination == null)
				{
					constructed = true;
				}
				else
				{
					*destination = *element;
					constructed = true;
				}
			}
			finally
			{
				if (!constructed)
				{
					delete((void*)memory, (void*)destination);
				}
			}
			*(int*)((uint)vector + 4U) = *(int*)((uint)vector + 4U) + 4;
		}
		else
		{
			if ((int)last == *(int*)((uint)vector + 8U))
			{
				vlb(vector, 1U);
			}
			void* destination = (void*)*(int*)((uint)vector + 4U);
			char** memory = (char**)destination;
			bool constructed = false;
			try
			{
				if (destination == null)
				{
					constructed = true;
				}
				else
				{
					*(int*)destination = *(int*)_Val;
					constructed = true;
				}
			}
			finally
			{
				if (!constructed)
				{
					delete((void*)memory, destination);
				}
			}
			*(int*)((uint)vector + 4U) = *(int*)((uint)vector + 4U) + 4;
		}
	}

	/// <summary>
	/// Zeroes the single allocator word and returns it.
	/// </summary>
	internal unsafe static std.bsm* InitStringPointerAllocator(std.bsm* allocator)
	{
		*(int*)allocator = 0;
		return allocator;
	}

	/// <summary>
	/// Frees the block with delete; count is not used.
	/// </summary>
	internal unsafe static void DeallocateStringPointers(std.bsn* allocator, char** _Ptr, uint count)
	{
		delete((void*)_Ptr);
	}

	/// <summary>
	/// Zeroes both words, then passes the shared pointer and _Px to vli.
	/// </summary>
	internal unsafe static std.tr1.bsk* ConstructDrawPositionPtr(std.tr1.bsk* positionPtr, ARWinGDIDrawPosition* _Px)
	{
		*(int*)positionPtr = 0;
		*(int*)((uint)positionPtr + 4U) = 0;
		vli(positionPtr, _Px);
		return positionPtr;
	}

	/// <summary>
	/// Moves [_First, _Last) to _Ptr with memmove, which allows overlapping ranges, and returns the
	/// end of the destination range. Three pointers are 12 bytes, so the result is _Ptr plus 12
	/// bytes.
	/// </summary>
	internal unsafe static char** MoveStringPointers(std.bsl* vector, char** _First, char** _Last, char** _Ptr)
	{
		uint byteCount = (uint)((int)(((uint)_Last - (uint)_First >> 2) * 4));
		return (char**)((uint)memmove((void*)_Ptr, (void*)_First, byteCount) + byteCount);
	}

	/// <summary>
	/// Always reports XPS.
	/// </summary>
	internal unsafe static tagEVRAVIK_DRAWINGCONTEXT_TYPE GetXpsContextType(CmWinXPSContext* context)
	{
		return tagEVRAVIK_DRAWINGCONTEXT_TYPE.EVRAVIK_DRAWINGCONTEXT_TYPE_XPS;
	}

	/// <summary>
	/// The XPS context keeps width, height and integer resolutions at offsets 4, 8, 12 and 16, all
	/// read as unsigned.
	/// </summary>
	internal unsafe static uint GetXpsWidth(CmWinXPSContext* context)
	{
		return (uint)(*(int*)((uint)context + 4U));
	}

	internal unsafe static uint GetXpsHeight(CmWinXPSContext* context)
	{
		return (uint)(*(int*)((uint)context + 8U));
	}

	internal unsafe static uint GetXpsResolutionX(CmWinXPSContext* context)
	{
		return (uint)(*(int*)((uint)context + 12U));
	}

	internal unsafe static uint GetXpsResolutionY(CmWinXPSContext* context)
	{
		return (uint)(*(int*)((uint)context + 16U));
	}

	/// <summary>
	/// The scale is a double at offset 40, the slot GetXpsScale reads.
	/// </summary>
	internal unsafe static void SetXpsScale(CmWinXPSContext* context, double inScale)
	{
		*(double*)((uint)context + 40U) = inScale;
	}

	internal unsafe static double GetXpsScale(CmWinXPSContext* context)
	{
		return *(double*)((uint)context + 40U);
	}

	internal unsafe static EVRAVIK_OUTPUT_BPP_TYPE GetXpsOutputBpp(CmWinXPSContext* context)
	{
		return (EVRAVIK_OUTPUT_BPP_TYPE)(*(int*)((uint)context + 108U));
	}

	/// <summary>
	/// Converts a device X coordinate to 96-per-inch units using the double at offset 24 as the
	/// resolution: at 600, an input of 600 gives 96. The Y version divides by the double at offset
	/// 32, so each axis has its own resolution.
	/// </summary>
	internal unsafe static double ToXpsUnitsX(CmWinXPSContext* context, double inX)
	{
		return inX * 96.0 / *(double*)((uint)context + 24U);
	}

	internal unsafe static double ToXpsUnitsY(CmWinXPSContext* context, double inY)
	{
		return inY * 96.0 / *(double*)((uint)context + 32U);
	}

	/// <summary>
	/// Builds one FixedDocumentSequence whose references copy the Source and BaseUri of every
	/// document reference in each listed file, in list order. Each file is opened read-only and
	/// closed in a finally block even when reading it throws, and the exception still propagates.
	/// An empty list yields an empty sequence.
	/// </summary>
	internal static FixedDocumentSequence BuildFixedDocumentSequence(List<string> xpsFileNameList)
	{
		FixedDocumentSequence fixedDocumentSequence = new FixedDocumentSequence();
		List<string>.Enumerator enumerator = xpsFileNameList.GetEnumerator();

		try
		{
			while (enumerator.MoveNext())
			{
				string fileName = enumerator.Current;
				XpsDocument xpsDocument = null;

				try
				{
					xpsDocument = new XpsDocument(fileName, FileAccess.Read);
					FixedDocumentSequence sourceSequence = xpsDocument.GetFixedDocumentSequence();

					using (IEnumerator<DocumentReference> referenceEnumerator = sourceSequence.References.GetEnumerator())
					{
						while (referenceEnumerator.MoveNext())
						{
							DocumentReference sourceReference = referenceEnumerator.Current;
							DocumentReference newReference = new DocumentReference();
							((IUriContext)newReference).BaseUri = ((IUriContext)sourceReference).BaseUri;
							newReference.Source = sourceReference.Source;
							fixedDocumentSequence.References.Add(newReference);
						}
					}

					// Every page of the source sequence is loaded through its paginator, and its
					// FixedPage children are cleared before the package is closed; PageCount is
					// read again on each pass.
					DocumentPaginator documentPaginator = sourceSequence.DocumentPaginator;
					int i = 0;

					while (i < documentPaginator.PageCount)
					{
						((FixedPage)documentPaginator.GetPage(i).Visual).Children.Clear();
						i++;
					}

				}
				finally
				{
					if (xpsDocument != null)
					{
						xpsDocument.Close();
					}
				}
			}
		}
		finally
		{
			enumerator.Dispose();
		}
		return fixedDocumentSequence;
	}

	/// <summary>
	/// Sets the target of the page handle at offset 124 to null without freeing the handle, so the
	/// same slot can later be pointed at another page.
	/// </summary>
	internal unsafe static void ClearXpsPageHandle(CmWinXPSContext* context)
	{
		IntPtr pagePointer = new IntPtr(*(int*)((uint)context + 124U));
		GCHandle pageHandle = (GCHandle)pagePointer;
		pageHandle.Target = null;
	}

	/// <summary>
	/// Outlines a rectangle on the current page. Device coordinates are converted with the X and Y
	/// resolution doubles at offsets 24 and 32, the stroke brush comes from the handle at offset
	/// 112, and the shape is placed with a TranslateTransform. At 600 per inch, left 600 and right
	/// 1800 give width 192 and an X offset of 96. Exceptions propagate to the caller.
	/// </summary>
	internal unsafe static void DrawXpsRectangle(CmWinXPSContext* context, int inLeft, int inTop, int inRight, int inBottom)
	{
		Rectangle rectangle = new Rectangle();
		rectangle.Width = (double)(inRight - inLeft) * 96.0 / *(double*)((uint)context + 24U);
		rectangle.Height = (double)(inBottom - inTop) * 96.0 / *(double*)((uint)context + 32U);
		IntPtr brushPointer = new IntPtr(*(int*)((uint)context + 112U));
		GCHandle brushHandle = (GCHandle)brushPointer;
		rectangle.Stroke = (Brush)brushHandle.Target;
		double top = (double)inTop * 96.0 / *(double*)((uint)context + 32U);
		double left = (double)inLeft * 96.0 / *(double*)((uint)context + 24U);
		rectangle.RenderTransform = new TranslateTransform(left, top);
		IntPtr pagePointer = new IntPtr(*(int*)((uint)context + 124U));
		GCHandle pageHandle = (GCHandle)pagePointer;
		((Panel)pageHandle.Target).Children.Add(rectangle);
	}

	/// <summary>
	/// Filled counterpart of DrawXpsRectangle: the brush comes from GetBrush on offset 116 and the panel
	/// from GetCanvas on offset 124. Every exception is caught and dropped, and the rectangle is added
	/// last, so a failure leaves the page without it.
	/// </summary>
	internal unsafe static void FillXpsRectangle(CmWinXPSContext* context, int inLeft, int inTop, int inRight, int inBottom)
	{
		try
		{
			Rectangle rectangle = new Rectangle();
			rectangle.Width = (double)(inRight - inLeft) * 96.0 / *(double*)((uint)context + 24U);
			rectangle.Height = (double)(inBottom - inTop) * 96.0 / *(double*)((uint)context + 32U);
			rectangle.Fill = (Brush)GetBrush((bsu*)((uint)context + 116U));
			double top = (double)inTop * 96.0 / *(double*)((uint)context + 32U);
			double left = (double)inLeft * 96.0 / *(double*)((uint)context + 24U);
			rectangle.RenderTransform = new TranslateTransform(left, top);
			UIElementCollection children = GetCanvas((bsv*)((uint)context + 124U)).Children;
			children.Add(rectangle);
		}
		catch (Exception)
		{
		}
	}

	/// <summary>
	/// Returns the longest prefix of inSrcString that fits inWidth when shown in inTextBlock,
	/// trying lengths from the full string downwards and adding "..." to every cut string. With
	/// bTail 1, the ellipsis is added even to the full string, and "..." alone is returned when
	/// nothing fits. With bTail 0, the full string is returned unchanged if it fits, and "" when
	/// nothing does. inTextBlock.Text is left holding the last candidate tried.
	/// </summary>
	internal static string TrimTextToWidth(TextBlock inTextBlock, string inSrcString, double inWidth, double inHeight, int bTail)
	{
		if (inSrcString != null && inSrcString.Length > 0)
		{
			string result = "";
			char[] characters = inSrcString.ToCharArray();
			Size size = new Size(inWidth * 2.0, inHeight * 2.0);
			Rect rect = new Rect(size);
			int length = inSrcString.Length;
			while (0 < length)
			{
				int tail = bTail;
				// When the first dropped character is a surrogate, one more is dropped. For "ab"
				// followed by a pair, length 3 would keep the high surrogate; index 3 holds the
				// low one, so the cut moves to 2.
				if (length != inSrcString.Length && char.IsSurrogate(characters[length]))
				{
					length--;
				}
				string candidate = inSrcString.Substring(0, length);
				// tail is cleared whenever an ellipsis is added. For the uncut string without an
				// ellipsis it keeps bTail, so that string is accepted only when bTail is 0.
				if (length != inSrcString.Length || bTail == 1)
				{
					candidate += "...";
					tail = 0;
				}
				inTextBlock.Text = candidate;
				inTextBlock.Arrange(rect);
				// Example: "ABCDEF" with room for five characters and bTail 0. The full string is
				// too wide, then "ABCDE..." and shorter candidates fail until "AB...", the first
				// that fits, is returned.
				if (inTextBlock.ActualWidth <= inWidth && tail == 0)
				{
					if (0 < result.Length)
					{
						result = result.Remove(0);
					}
					result += candidate;
					break;
				}
				// Each pass drops one character; together with the surrogate step, a pass can drop
				// two.
				length--;
			}
			if (result.Length <= 0 && bTail == 1)
			{
				result = "...";
			}
			return result;
		}
		return "";
	}
}
