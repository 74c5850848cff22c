using System;
using System.Diagnostics;
using System.Diagnostics.CodeAnalysis;
using System.Resources;
using System.Runtime.ConstrainedExecution;
using System.Runtime.InteropServices;
using System.Runtime.Versioning;
using System.Security;
using System.Security.Permissions;
using std.tr1;
using Microsoft.Win32;
using System.Runtime.CompilerServices;
using d;
using std;
using System.Collections.Generic;
using System.Windows;
using System.Windows.Controls;
using System.Windows.Documents;
using System.Windows.Media;
using System.Drawing;
using System.Drawing.Imaging;

internal partial class Module1
{
	/// <summary>
	/// Finds the longest prefix of inSrcString that fits within inWidth when rendered in
	/// inTextBlock, adding "..." when the string is cut. It tries lengths from the full string
	/// downward and returns the first one that fits. With bTail 1 the ellipsis is added even to the
	/// full string. Example with bTail 0 and room for "abc..." only: "abcdef", "abcde..." and
	/// "abcd..." are too wide, so "abc..." is returned. Null or empty input yields "".
	/// </summary>
	internal static string BreakTailTruncationText(System.Windows.Controls.TextBlock inTextBlock, string inSrcString, int inWidth, int inHeight, int bTail) {
		if( inSrcString != null && inSrcString.Length>0 ) {
			int w;
			// t stays empty until a candidate fits, and it holds the returned result.
			string t = "";
			string str;
			int c;
			int flag = bTail;
			char[] chars = inSrcString.ToCharArray();
			// The arrange rectangle is twice inWidth by twice inHeight, which leaves room beyond
			// inWidth; ActualWidth after Arrange is the value compared against inWidth.
			System.Windows.Size size = new System.Windows.Size((double)(inWidth*2), (double)(inHeight*2));
			System.Windows.Rect rect = new System.Windows.Rect(size);
			// The loop runs w from Length down to 1; a zero-length prefix is tried only when the
			// surrogate step below pulls w down to 0.
			for( w=inSrcString.Length; 0 < w; w-- ) {
				// flag is reset on every pass because the ellipsis branch clears it to 0.
				flag = bTail;
				if( w != inSrcString.Length ) {
					// chars[w] is the first character to be cut off. If it is either half of a
					// surrogate pair, w drops by one more, so a high surrogate is never left alone
					// at the end; the loop's own decrement then moves past the pair as well.
					// Example: a cut at index 5 on a low surrogate gives w 4, and the prefix ends
					// before the pair at 4 and 5.
					c = (int)chars[w];
					if( 0xD800 <= c && c <= 0xDBFF ||
						0xDC00 <= c && c <= 0xDFFF ) {
						w--;
					}
				}
				str = inSrcString.Substring(0, w);
				// Any cut prefix, and with bTail 1 the full string too, gets "..." and flag 0, so
				// only width decides acceptance. An uncut string with bTail 0 keeps flag 0. Any
				// other bTail value keeps flag nonzero, so the full string is rejected and at
				// least one character is cut.
				if( w != inSrcString.Length || bTail == 1 ) {
					str = str + "...";
					flag = 0;
				}
				// The TextBlock serves as the measuring surface, and its Text is left holding the
				// last candidate tried.
				inTextBlock.Text = str;
				inTextBlock.Arrange(rect);
				// A candidate is rejected when it renders wider than inWidth or when flag still
				// demands a cut; the loop then tries one character shorter.
				if( (double)inWidth < inTextBlock.ActualWidth || flag != 0 ) {
					// wide or must continue
				} else {
					if( 0 < t.Length ) { t.Remove(0); }
					t += str;
					break;
				}
			}

			// When no candidate fit, bTail 1 returns a bare "..." and any other value returns "".
			if( t.Length <= 0 && bTail==1 ) {
				t = "...";
			}

			return t;
		}
		return "";
	}

	internal static unsafe void ReleaseWinXpsContext(CmWinXPSContext* context)
	{
	}

	/// <summary>
	/// Creates a Normal GCHandle with no target and writes its IntPtr into the first 8 bytes of
	/// slot, so native memory can refer to a managed DrawingGroup set later through
	/// SetDrawingGroupHandle. The handle keeps its target alive against garbage collection until
	/// FreeDrawingGroupSlot, so each Allocate needs a matching Free. Returns slot so calls can be
	/// chained.
	/// </summary>
	[DebuggerStepThrough]
	[SecuritySafeCritical]
	internal static unsafe clf* AllocateDrawingGroupSlot(clf* slot)
	{
		IntPtr handle = (IntPtr)GCHandle.Alloc(null);
		*(long*)slot = (long)handle;
		return slot;
	}

	/// <summary>
	/// Frees the handle stored in slot and zeroes those 8 bytes. After this, Get or Set on the slot
	/// passes IntPtr.Zero to GCHandle.FromIntPtr, which throws InvalidOperationException; freeing
	/// the same slot twice raises the same exception.
	/// </summary>
	[DebuggerStepThrough]
	[SecurityCritical]
	internal static unsafe void FreeDrawingGroupSlot(clf* slot)
	{
		GCHandle handle = GCHandle.FromIntPtr(new IntPtr(*(long*)slot));
		handle.Free();
		*(long*)slot = 0L;
		return ;
	}

	/// <summary>
	/// Replaces the target of the existing handle without changing the slot value, so any code
	/// holding the slot sees the new DrawingGroup. Passing null drops the reference but leaves the
	/// handle allocated.
	/// </summary>
	[DebuggerStepThrough]
	[SecurityCritical]
	internal static unsafe clf* SetDrawingGroupHandle(clf* slot, DrawingGroup value)
	{
		GCHandle handle = GCHandle.FromIntPtr(new IntPtr(*(long*)slot));
		handle.Target = value;
		return slot;
	}

	/// <summary>
	/// Returns the handle's current target, which is null before any Set; a target of another type
	/// makes the cast throw InvalidCastException.
	/// </summary>
	[SecuritySafeCritical]
	internal static unsafe DrawingGroup GetDrawingGroupHandle(clf* slot)
	{
		GCHandle handle = GCHandle.FromIntPtr(new IntPtr(*(long*)slot));
		return (DrawingGroup)handle.Target;
	}

	/// <summary>
	/// Follows the same allocate, set and free protocol as the DrawingGroup slot, here holding a
	/// DrawingContext.
	/// </summary>
	[SecuritySafeCritical]
	[DebuggerStepThrough]
	internal static unsafe clg* AllocateDrawingContextSlot(clg* slot)
	{
		IntPtr handle = (IntPtr)GCHandle.Alloc(null);
		*(long*)slot = (long)handle;
		return slot;
	}

	[DebuggerStepThrough]
	[SecurityCritical]
	internal static unsafe void FreeDrawingContextSlot(clg* slot)
	{
		GCHandle handle = GCHandle.FromIntPtr(new IntPtr(*(long*)slot));
		handle.Free();
		*(long*)slot = 0L;
		return ;
	}

	/// <summary>
	/// Swaps in a new DrawingContext target; the handle address in the slot is unchanged.
	/// </summary>
	[SecurityCritical]
	[DebuggerStepThrough]
	internal static unsafe clg* SetDrawingContextHandle(clg* slot, DrawingContext value)
	{
		GCHandle handle = GCHandle.FromIntPtr(new IntPtr(*(long*)slot));
		handle.Target = value;
		return slot;
	}

	/// <summary>
	/// Follows the same slot protocol, here holding a SolidColorBrush.
	/// </summary>
	[DebuggerStepThrough]
	[SecuritySafeCritical]
	internal static unsafe clh* AllocateSolidBrushSlot(clh* slot)
	{
		IntPtr handle = (IntPtr)GCHandle.Alloc(null);
		*(long*)slot = (long)handle;
		return slot;
	}

	[SecurityCritical]
	[DebuggerStepThrough]
	internal static unsafe void FreeSolidBrushSlot(clh* slot)
	{
		GCHandle handle = GCHandle.FromIntPtr(new IntPtr(*(long*)slot));
		handle.Free();
		*(long*)slot = 0L;
		return ;
	}

	[DebuggerStepThrough]
	[SecurityCritical]
	internal static unsafe clh* SetSolidBrushHandle(clh* slot, SolidColorBrush value)
	{
		GCHandle handle = GCHandle.FromIntPtr(new IntPtr(*(long*)slot));
		handle.Target = value;
		return slot;
	}

	/// <summary>
	/// Returns null until SetSolidBrushHandle has stored a brush.
	/// </summary>
	[SecuritySafeCritical]
	internal static unsafe SolidColorBrush GetSolidBrushHandle(clh* slot)
	{
		GCHandle handle = GCHandle.FromIntPtr(new IntPtr(*(long*)slot));
		return (SolidColorBrush)handle.Target;
	}

	/// <summary>
	/// Follows the same slot protocol, here holding a FixedDocument.
	/// </summary>
	[DebuggerStepThrough]
	[SecuritySafeCritical]
	internal static unsafe cli* AllocateFixedDocumentSlot(cli* slot)
	{
		IntPtr handle = (IntPtr)GCHandle.Alloc(null);
		*(long*)slot = (long)handle;
		return slot;
	}

	[SecurityCritical]
	[DebuggerStepThrough]
	internal static unsafe void FreeFixedDocumentSlot(cli* slot)
	{
		GCHandle handle = GCHandle.FromIntPtr(new IntPtr(*(long*)slot));
		handle.Free();
		*(long*)slot = 0L;
		return ;
	}

	[DebuggerStepThrough]
	[SecurityCritical]
	internal static unsafe cli* SetFixedDocumentHandle(cli* slot, FixedDocument value)
	{
		GCHandle handle = GCHandle.FromIntPtr(new IntPtr(*(long*)slot));
		handle.Target = value;
		return slot;
	}

	[SecuritySafeCritical]
	internal static unsafe FixedDocument GetFixedDocumentHandle(cli* slot)
	{
		GCHandle handle = GCHandle.FromIntPtr(new IntPtr(*(long*)slot));
		return (FixedDocument)handle.Target;
	}

	/// <summary>
	/// Reads the slot exactly as GetFixedDocumentHandle does; the handle is neither freed nor
	/// changed.
	/// </summary>
	[SecuritySafeCritical]
	internal static unsafe FixedDocument PeekFixedDocumentHandle(cli* slot)
	{
		GCHandle handle = GCHandle.FromIntPtr(new IntPtr(*(long*)slot));
		return (FixedDocument)handle.Target;
	}

	/// <summary>
	/// Follows the same slot protocol, here holding a Canvas.
	/// </summary>
	[DebuggerStepThrough]
	[SecuritySafeCritical]
	internal static unsafe clj* AllocateCanvasSlot(clj* slot)
	{
		IntPtr handle = (IntPtr)GCHandle.Alloc(null);
		*(long*)slot = (long)handle;
		return slot;
	}

	[SecurityCritical]
	[DebuggerStepThrough]
	internal static unsafe void FreeCanvasSlot(clj* slot)
	{
		GCHandle handle = GCHandle.FromIntPtr(new IntPtr(*(long*)slot));
		handle.Free();
		*(long*)slot = 0L;
		return ;
	}

	[DebuggerStepThrough]
	[SecurityCritical]
	internal static unsafe clj* SetCanvasHandle(clj* slot, Canvas value)
	{
		GCHandle handle = GCHandle.FromIntPtr(new IntPtr(*(long*)slot));
		handle.Target = value;
		return slot;
	}

	[SecuritySafeCritical]
	internal static unsafe Canvas GetCanvasHandle(clj* slot)
	{
		GCHandle handle = GCHandle.FromIntPtr(new IntPtr(*(long*)slot));
		return (Canvas)handle.Target;
	}

	/// <summary>
	/// Identical to GetCanvasHandle; reading leaves both the handle and its target in place.
	/// </summary>
	[SecuritySafeCritical]
	internal static unsafe Canvas PeekCanvasHandle(clj* slot)
	{
		GCHandle handle = GCHandle.FromIntPtr(new IntPtr(*(long*)slot));
		return (Canvas)handle.Target;
	}

	/// <summary>
	/// Delegates to bfbv with the same memory viewed as cll.
	/// </summary>
	internal static unsafe void ResetDrawPositionSlot(clk* self)
	{
		bfbv((cll*)self);
		return ;
	}

	/// <summary>
	/// The draw position pointer is the first pointer-sized field of self;
	/// GetDrawPositionPointerFromCell reads that same field through the cll view.
	/// </summary>
	internal static unsafe ARWinXPSDrawPosition* GetDrawPositionPointer(clk* self)
	{
		return *(ARWinXPSDrawPosition**)self;
	}

	internal static unsafe ARWinXPSDrawPosition* GetDrawPositionPointerFromCell(cll* self)
	{
		return *(ARWinXPSDrawPosition**)self;
	}

	internal static unsafe ProfileListRef* PassThroughZr(ProfileListRef* _Arg)
	{
		ProfileListRef* result;
		result = _Arg;
		return result;
	}

	/// <summary>
	/// Delegates to bapg with self viewed as LongBlock06, passing the font pointer and its
	/// reference-count block together as a pair.
	/// </summary>
	internal static unsafe void AssignFontWithRefCount(FontHolder* self, CmFont* _Px, _Ref_count_base* _Rx)
	{
		bapg((LongBlock06*)self, _Px, _Rx);
		return ;
	}

	/// <summary>
	/// Same pairing as AssignFontWithRefCount, via bfcs on the cll view.
	/// </summary>
	internal static unsafe void AssignDrawPositionWithRefCount(clk* self, ARWinXPSDrawPosition* _Px, _Ref_count_base* _Rx)
	{
		bfcs((cll*)self, _Px, _Rx);
		return ;
	}

	internal static unsafe void DestroyClsNode(clr* self)
	{
		bfdh((cls*)self);
		return ;
	}

	/// <summary>
	/// The stored node pointer plus 24 bytes addresses the node's value. GetNodeValuePointer and
	/// GetIteratorValuePointer use the same offset, so a change to the node layout must update all
	/// three.
	/// </summary>
	internal static unsafe clt* GetNodeValueSlot(clo* self)
	{
		clt* result;
		result = (clt*)(*(byte**)self + 24);
		return result;
	}

	/// <summary>
	/// Delegates to bfev and returns self; ResetIterator makes the same call.
	/// </summary>
	internal static unsafe clo* ResetNodeAndRelease(clo* self)
	{
		bfev((NativeBlock8Bytes11*)self);
		return self;
	}

	/// <summary>
	/// Compares the 64-bit node addresses stored in the two iterators, not the values they reach;
	/// ArePointersNotEqual gives the opposite result.
	/// </summary>
	internal static unsafe bool AreEqualPointers(clp* self, clp* _Right)
	{
		bool result;
		result = *(long*)self == *(long*)_Right;
		return result;
	}

	internal static unsafe bool ArePointersNotEqual(clp* self, clp* _Right)
	{
		bool result;
		int equal;
		equal = 0;
		if (*(long*)self == *(long*)_Right)
		{
			equal = 1;
		}
		result = 0 == equal;
		return result;
	}

	/// <summary>
	/// Stores the node address that bfer returns for the key into found and returns found, so the
	/// caller's iterator is filled in place.
	/// </summary>
	internal static unsafe clo* FindNodeByKey(cls* self, clo* found, uint* _Keyval)
	{
		*(long*)found = (long)bfer(self, _Keyval);
		return found;
	}

	internal static unsafe clx._Node** CastNodePointer2(clx._Node* _Pnode)
	{
		clx._Node** result;
		result = (clx._Node**)_Pnode;
		return result;
	}

	internal static unsafe clu* GetAllocatorRef(clu* self)
	{
		clu* result;
		result = self;
		return result;
	}

	/// <summary>
	/// Strict less-than on the unsigned keys: equal keys compare false in both directions, and
	/// 0xFFFFFFFF sorts last.
	/// </summary>
	internal static unsafe bool IsLessUInt(clq* self, uint* _Left, uint* _Right)
	{
		bool result;
		result = *_Left < *_Right;
		return result;
	}

	/// <summary>
	/// Releases the node storage with delete.
	/// </summary>
	internal static unsafe void DeallocateNode(clz* self, clx._Node* _Ptr, ulong count)
	{
		delete((void*)_Ptr);
		return ;
	}

	/// <summary>
	/// The iterator state is only the node address; _Plist is not recorded.
	/// </summary>
	internal static unsafe clo* InitNodeIterator(clo* self, clx._Node* _Pnode, NativeBlock32Bytes36* _Plist)
	{
		*(long*)self = (long)_Pnode;
		return self;
	}

	internal static unsafe clt* GetNodeValuePointer(clo* self)
	{
		clt* result;
		result = (clt*)(*(byte**)self + 24);
		return result;
	}

	internal static unsafe clp* ResetIterator(clp* self)
	{
		bfev((NativeBlock8Bytes11*)self);
		return self;
	}

	internal static unsafe clx._Node* GetIteratorNode(NativeBlock8Bytes11* self)
	{
		return *(clx._Node**)self;
	}

	internal static unsafe clu* CopyAllocator(clu* self, clu* other)
	{
		clu* copy, result;
		copy = self;
		result = copy;
		return result;
	}

	internal static unsafe clp* InitIterator(clp* self, clx._Node* _Pnode, NativeBlock32Bytes36* _Plist)
	{
		*(long*)self = (long)_Pnode;
		return self;
	}

	internal static unsafe clt* GetIteratorValuePointer(clp* self)
	{
		clt* result;
		result = (clt*)(*(byte**)self + 24);
		return result;
	}

	/// <summary>
	/// Reads the argument into a local and returns self without writing to it.
	/// </summary>
	internal static unsafe clx* ConstructFromArgs(clx* self, clq* _Parg, clu* _Al)
	{
		clq argument;
		argument = *_Parg;
		return self;
	}

	internal static unsafe NativeBlock8Bytes11* InitListIterator(NativeBlock8Bytes11* self, clx._Node* _Pnode, NativeBlock32Bytes36* _Plist)
	{
		*(long*)self = (long)_Pnode;
		return self;
	}

	internal static unsafe cmb* ConstructFromValue(cmb* self, clq _Parg)
	{
		cmb* result;
		result = self;
		return result;
	}

	/// <summary>
	/// bffu is evaluated first from the tree and _Val; its result and false go to bffh, which fills
	/// inserted, and inserted is returned to the caller.
	/// </summary>
	internal static unsafe cmd* InsertUniqueNode(cls* self, cmd* inserted, cmc* _Val)
	{
		bffh(self, inserted, bffu((NativeBlock32Bytes36*)self, _Val), false);
		return inserted;
	}

	internal static unsafe clt* PassThroughValue(clt* _Val)
	{
		clt* result;
		result = _Val;
		return result;
	}

	internal static unsafe void DestroyValueAllocator(clu* _Alval, clt* _Pdest)
	{
		return ;
	}

	internal static unsafe uint* GetValueAsUInt(clt* _Val)
	{
		uint* result;
		result = (uint*)_Val;
		return result;
	}

	internal static unsafe clz* BindAllocator(clz* self, clu* other)
	{
		clz* result;
		result = self;
		return result;
	}

	internal static unsafe void DestroyValueSlot(clu* self, clt* _Ptr)
	{
		return ;
	}

	/// <summary>
	/// Delegates to bffq and returns self; ResetListIterator makes the same call.
	/// </summary>
	internal static unsafe clo* ResetIteratorHeader(clo* self)
	{
		bffq((NativeBlock8Bytes11*)self);
		return self;
	}

	/// <summary>
	/// Returns a fixed upper bound that is the same for every instance.
	/// </summary>
	internal static unsafe ulong GetMaxNodeCount(cls* self)
	{
		ulong result;
		result = 1152921504606846975uL;
		return result;
	}

	internal static unsafe clp* ResetListIterator(clp* self)
	{
		bffq((NativeBlock8Bytes11*)self);
		return self;
	}

	internal static unsafe ulong GetMaxAllocCount(clu* self)
	{
		ulong result;
		result = 1152921504606846975uL;
		return result;
	}

	internal static unsafe ARKyuanosImageProcessingModule.KyuanosProfile** PassThroughProfileRef(ARKyuanosImageProcessingModule.KyuanosProfile** _Arg)
	{
		ARKyuanosImageProcessingModule.KyuanosProfile** result;
		result = _Arg;
		return result;
	}

	internal static unsafe cmc* PassThroughCmc(cmc* _Arg)
	{
		cmc* result;
		result = _Arg;
		return result;
	}

	internal static unsafe void NoOpValueDestroy(clt* _Ptr)
	{
		return ;
	}

	internal static unsafe clo* PassThroughIterator(clo* _Arg)
	{
		clo* result;
		result = _Arg;
		return result;
	}

	internal static unsafe clo* PassThroughNodeIterator(clo* _Arg)
	{
		clo* result;
		result = _Arg;
		return result;
	}

	internal static unsafe ARKyuanosImageProcessingModule.KyuanosProfile** PassThroughProfileHandle(ARKyuanosImageProcessingModule.KyuanosProfile** _Arg)
	{
		ARKyuanosImageProcessingModule.KyuanosProfile** result;
		result = _Arg;
		return result;
	}

	/// <summary>
	/// wcscpy_s copies the null-terminated wide string into _Dest with a capacity of 260 characters
	/// including the terminator. It returns 0 on success and a nonzero error code when the source
	/// does not fit or a pointer is null.
	/// </summary>
	internal static unsafe int CopyPathToBuffer(d.cmo* _Dest, char* _Source)
	{
		return wcscpy_s((char*)_Dest, 260uL, _Source);
	}

	internal static unsafe cmy* PassThroughCmy(cmy* self)
	{
		cmy* result;
		result = self;
		return result;
	}

	/// <summary>
	/// Returns self; other is not read.
	/// </summary>
	internal static unsafe cmy* CopyCmy(cmy* self, cmy* other)
	{
		cmy* copy, result;
		copy = self;
		result = copy;
		return result;
	}

	internal static unsafe cmy* AssignCmyFromBki(cmy* self, bki* other)
	{
		cmy* result;
		result = self;
		return result;
	}

	/// <summary>
	/// Returns _Val alone; the remaining arguments are not read.
	/// </summary>
	internal static unsafe ARWinICMImageProcessing** ForwardImageProcessingArgs(ARWinICMImageProcessing** _Val, CmDIBData** _Bx0, bis* _Bx1, uint* _Bx2, void** _Bx3, NilArg* _Bx4, NilArg* _Bx5, NilArg* _Bx6, NilArg* _Bx7, NilArg* _Bx8, NilArg* _Bx9)
	{
		ARWinICMImageProcessing** result;
		result = _Val;
		return result;
	}

	/// <summary>
	/// Copies the cmn value stored at the start of self and passes it to bfih together with the
	/// five arguments, with _Ax0 passed twice, once as the untyped first argument.
	/// InvokeImageProcessing does the same with an explicit cmn.
	/// </summary>
	internal static unsafe bool InvokeImageProcessingFromCmv(cmv* self, ARWinICMImageProcessing** _Ax0, CmDIBData** _Ax1, bis* _Ax2, uint* _Ax3, void** _Ax4)
	{
		cmn member;
		member = *(cmn*)self;
		return bfih((void*)_Ax0, member, _Ax0, _Ax1, _Ax2, _Ax3, _Ax4);
	}

	/// <summary>
	/// Reinterprets the same address as cmj without any conversion.
	/// </summary>
	internal static unsafe cmj* CastToCmj(cmw* self)
	{
		cmj* result;
		result = (cmj*)self;
		return result;
	}

	internal static unsafe bool InvokeImageProcessing(cmn _Pm, ARWinICMImageProcessing** _Fx0, CmDIBData** _Fx1, bis* _Fx2, uint* _Fx3, void** _Fx4)
	{
		return bfih((void*)_Fx0, _Pm, _Fx0, _Fx1, _Fx2, _Fx3, _Fx4);
	}

	internal static unsafe ARWinICMImageProcessing** PassThroughImageProcessingRef(ARWinICMImageProcessing** _Val)
	{
		ARWinICMImageProcessing** result;
		result = _Val;
		return result;
	}

	/// <summary>
	/// Hands only ioData, viewed as cx, to ajui.
	/// </summary>
	internal static unsafe void ApplyImageCropAndResize(at* ioData, ImageHandle* inSrcRect, uint destWidth, uint destHeight, WinImageProcessingModule_Interpolation inInterpolation)
	{
		ajui((cx*)ioData);
		return ;
	}

	/// <summary>
	/// Maps ARPixelFormat values 1 to 6 onto WPF formats by subtracting 1; for example, value 3
	/// becomes case 2 and yields Bgra32. Zero, negative values and values above 6 all fall back to
	/// Bgr24, which is also what value 2 yields.
	/// </summary>
	internal static System.Windows.Media.PixelFormat ToWpfPixelFormat(ARPixelFormat inARPixelFormat)
	{
		System.Windows.Media.PixelFormat result;
		result = new System.Windows.Media.PixelFormat();
		switch ((int)inARPixelFormat - 1)
		{
			case 0:
				result = PixelFormats.Rgb24;
				break;
			case 1:
				result = PixelFormats.Bgr24;
				break;
			case 2:
				result = PixelFormats.Bgra32;
				break;
			case 3:
				result = PixelFormats.Rgb48;
				break;
			case 4:
				result = PixelFormats.Gray8;
				break;
			case 5:
				result = PixelFormats.Gray16;
				break;
			default:
				result = PixelFormats.Bgr24;
				break;
		}
		return result;
	}

	internal static unsafe std.bz* PassThroughBz(std.bz* _Arg)
	{
		std.bz* result;
		result = _Arg;
		return result;
	}

	/// <summary>
	/// Every pair compares equal; NeverEqualBz is the inverse and returns false for every pair.
	/// </summary>
	internal static unsafe bool AlwaysEqualBz(std.bz* self, std.bz* other)
	{
		bool result;
		result = true;
		return result;
	}

	internal static unsafe bool NeverEqualBz(std.bz* _Left, std.bz* _Right)
	{
		bool result;
		result = false;
		return result;
	}

	internal static unsafe std.bz* ReturnSecondBz(ccs* self, std.bz* other)
	{
		std.bz* result;
		result = other;
		return result;
	}

	/// <summary>
	/// Returns ulong.MaxValue minus 1.
	/// </summary>
	internal static unsafe ulong GetMaxStringSize(ccs* self)
	{
		ulong result;
		result = 18446744073709551614uL;
		return result;
	}

	/// <summary>
	/// Offset 0 with count ulong.MaxValue hands the whole of _Right to bfjh; ForwardStringRangeFull
	/// makes the same call.
	/// </summary>
	internal static unsafe ccs* ForwardStringRange(ccs* self, ccs* _Right)
	{
		ccs* result;
		result = bfjh(self, _Right, 0uL, 18446744073709551615uL);
		return result;
	}

	internal static unsafe ccs* ForwardStringRangeFull(ccs* self, ccs* _Right)
	{
		ccs* result;
		result = bfjh(self, _Right, 0uL, 18446744073709551615uL);
		return result;
	}

	/// <summary>
	/// memmove allows overlapping source and destination and returns _First1.
	/// </summary>
	internal static unsafe sbyte* MoveBytes(sbyte* _First1, sbyte* _First2, ulong _Count)
	{
		sbyte* result;
		result = (sbyte*)memmove((void*)_First1, (void*)_First2, _Count);
		return result;
	}

	internal static unsafe ccs* PassThroughCcs(ccs* _Arg)
	{
		ccs* result;
		result = _Arg;
		return result;
	}

	internal static unsafe ccz* InitStringAllocator(ccz* self, std.bz* _Al)
	{
		ccz* result;
		result = self;
		return result;
	}

	internal static unsafe void ResetStringAllocator(ccz* self)
	{
		return ;
	}

	/// <summary>
	/// Copies a single byte from _Right to _Left.
	/// </summary>
	internal static unsafe void CopyByte(sbyte* _Left, sbyte* _Right)
	{
		*_Left = *_Right;
		return ;
	}


	/// <summary>
	/// Reads the CmFont pointer held in the holder's first field.
	/// </summary>
	internal static unsafe CmFont* GetFontPointer2(FontHolder* self)
	{
		return *(CmFont**)self;
	}

	internal static unsafe cng* GetCngPointer(NativeBlock78* self)
	{
		return *(cng**)self;
	}

	/// <summary>
	/// Delegates to bfku; DestroyCnhAt, DestroyCnhSlot and DestroyCnh make the same call.
	/// </summary>
	internal static unsafe void ReleaseCnhNode(NativeBlock62* self)
	{
		bfku((OpaqueBlock16Item02*)self);
		return ;
	}

	internal static unsafe bqm* GetBqmPointer(NativeBlock62* self)
	{
		return *(bqm**)self;
	}

	internal static unsafe cng* GetCngPointerFromAws(OpaqueBlock16Item34* self)
	{
		return *(cng**)self;
	}

	internal static unsafe void NoOpCngTransfer(cng* self, NativeBlock62* first, NativeBlock62* last)
	{
		return ;
	}

	internal static unsafe void NoOpCnk(cnk* self)
	{
		return ;
	}

	internal static unsafe cni* PassThroughCni(cni* self)
	{
		cni* result;
		result = self;
		return result;
	}

	internal static unsafe cni* CopyCni(cni* self, cni* other)
	{
		cni* copy, result;
		copy = self;
		result = copy;
		return result;
	}

	internal static unsafe bqm* GetBqmPointerFromCnl(OpaqueBlock16Item02* self)
	{
		return *(bqm**)self;
	}

	/// <summary>
	/// Returns a fixed bound that does not depend on self.
	/// </summary>
	internal static unsafe ulong GetCngMaxSize(cng* self)
	{
		ulong result;
		result = 1152921504606846975uL;
		return result;
	}

	internal static unsafe void DeallocateCnh(cni* self, NativeBlock62* _Ptr, ulong count)
	{
		delete((void*)_Ptr);
		return ;
	}

	internal static unsafe ulong GetCniMaxSize(cni* self)
	{
		ulong result;
		result = 1152921504606846975uL;
		return result;
	}

	internal static unsafe FontHolder* PassThroughBih(FontHolder* _Arg)
	{
		FontHolder* result;
		result = _Arg;
		return result;
	}

	internal static unsafe FontHolder* PassThroughBihHandle(FontHolder* _Arg)
	{
		FontHolder* result;
		result = _Arg;
		return result;
	}

	internal static unsafe NativeBlock78* PassThroughAwg(NativeBlock78* _Arg)
	{
		NativeBlock78* result;
		result = _Arg;
		return result;
	}

	internal static unsafe NativeBlock62* PassThroughCnh(NativeBlock62* _Val)
	{
		NativeBlock62* result;
		result = _Val;
		return result;
	}

	internal static unsafe void ConstructCnhAt(cni* _Alval, NativeBlock62* _Pdest, NativeBlock62* _Src)
	{
		bfmd(_Alval, _Pdest, _Src);
		return ;
	}

	/// <summary>
	/// Unlike ConstructCnhAt, which goes through bfmd with the allocator, this calls bfmj directly
	/// on destination and source; AssignCnhValue makes the same call.
	/// </summary>
	internal static unsafe void ConstructCnhFromSource(cni* _Alval, NativeBlock62* _Pdest, NativeBlock62* _Src)
	{
		bfmj(_Pdest, _Src);
		return ;
	}

	internal static unsafe LongBlock06* PassThroughBii(LongBlock06* _Arg)
	{
		LongBlock06* result;
		result = _Arg;
		return result;
	}

	internal static unsafe OpaqueBlock16Item34* PassThroughAws(OpaqueBlock16Item34* _Arg)
	{
		OpaqueBlock16Item34* result;
		result = _Arg;
		return result;
	}

	/// <summary>
	/// Exchanges the two pointers through a temporary; the fonts themselves are not touched.
	/// </summary>
	internal static unsafe void SwapFontPointers(CmFont** _Left, CmFont** _Right)
	{
		CmFont* t;
		t = *_Left;
		*_Left = *_Right;
		*_Right = t;
		return ;
	}

	internal static unsafe void SwapCngPointers(cng** _Left, cng** _Right)
	{
		cng* t;
		t = *_Left;
		*_Left = *_Right;
		*_Right = t;
		return ;
	}

	/// <summary>
	/// The tag carries no data; building it selects the bflw overload for non-scalar element
	/// ranges.
	/// </summary>
	internal static unsafe void UninitializedCopyRange(NativeBlock62* _First, NativeBlock62* _Last, cni* _Al)
	{
		_Nonscalar_ptr_iterator_tag tag = new _Nonscalar_ptr_iterator_tag();
		bflw(_First, _Last, _Al, tag);
		return ;
	}

	internal static unsafe void AssignCnhValue(cni* self, NativeBlock62* _Ptr, NativeBlock62* _Val)
	{
		bfmj(_Ptr, _Val);
		return ;
	}

	internal static unsafe NativeBlock62* PassThroughCnhPointer(NativeBlock62* _Arg)
	{
		NativeBlock62* result;
		result = _Arg;
		return result;
	}

	internal static unsafe NativeBlock62* PassThroughCnhRef(NativeBlock62* _Arg)
	{
		NativeBlock62* result;
		result = _Arg;
		return result;
	}

	internal static unsafe CmFont** PassThroughFontRef(CmFont** _Arg)
	{
		CmFont** result;
		result = _Arg;
		return result;
	}

	/// <summary>
	/// bfnc receives the range, the destination, the allocator, 0 and the tag, and its return value
	/// is passed back.
	/// </summary>
	internal static unsafe NativeBlock62* CopyCnhRange(NativeBlock62* _First, NativeBlock62* _Last, NativeBlock62* _Dest, cni* _Al)
	{
		_Nonscalar_ptr_iterator_tag tag = new _Nonscalar_ptr_iterator_tag();
		return bfnc(_First, _Last, _Dest, _Al, 0L, tag);
	}

	internal static unsafe cng** PassThroughCngRef(cng** _Arg)
	{
		cng** result;
		result = _Arg;
		return result;
	}

	internal static unsafe _Nonscalar_ptr_iterator_tag MakeCnhIteratorTag(NativeBlock62* first, NativeBlock62* last)
	{
		_Nonscalar_ptr_iterator_tag tag = new _Nonscalar_ptr_iterator_tag();
		return tag;
	}

	/// <summary>
	/// Runs bfmy on self, then releases the memory only when bit 0 of flags is set, so flags 1 or 3
	/// free it and 0 or 2 do not. The same address is returned either way, and after a free it must
	/// not be dereferenced.
	/// </summary>
	internal static unsafe void* DestroyCngAndFree(cng* self, uint flags)
	{
		bfmy(self);
		if ((flags & 1u) != 0u)
		{
			delete((void*)self);
		}
		return (void*)self;
	}

	internal static unsafe void DestroyCng(cng* self)
	{
		bfmy(self);
		return ;
	}

	/// <summary>
	/// Delegates to bfnf with the OpaqueBlock16Item34 view, passing the pointer and its
	/// reference-count block as a pair.
	/// </summary>
	internal static unsafe void AssignCngWithRefCount(NativeBlock78* self, cng* _Px, _Ref_count_base* _Rx)
	{
		bfnf((OpaqueBlock16Item34*)self, _Px, _Rx);
		return ;
	}

	/// <summary>
	/// Delegates to bfni with self viewed as OpaqueBlock16Item02, passing the pointer and its
	/// reference-count block together.
	/// </summary>
	internal static unsafe void AssignBqmWithRefCount(NativeBlock62* self, bqm* _Px, _Ref_count_base* _Rx)
	{
		bfni((OpaqueBlock16Item02*)self, _Px, _Rx);
		return ;
	}

	/// <summary>
	/// Returns null for any self.
	/// </summary>
	internal static unsafe NativeBlock62* GetNullCnhPointer(NativeBlock62* self)
	{
		NativeBlock62* result;
		result = null;
		return result;
	}

	internal static unsafe void DestroyCnhAt(cni* _Alval, NativeBlock62* _Pdest)
	{
		bfku((OpaqueBlock16Item02*)_Pdest);
		return ;
	}

	internal static unsafe void DestroyCnhSlot(cni* self, NativeBlock62* _Ptr)
	{
		bfku((OpaqueBlock16Item02*)_Ptr);
		return ;
	}

	internal static unsafe void DestroyCnh(NativeBlock62* _Ptr)
	{
		bfku((OpaqueBlock16Item02*)_Ptr);
		return ;
	}

	/// <summary>
	/// Follows the same pattern as DestroyCngAndFree: bfku always runs, and delete runs only when
	/// bit 0 of flags is set.
	/// </summary>
	internal static unsafe void* DestroyCnhAndFree(NativeBlock62* self, uint flags)
	{
		bfku((OpaqueBlock16Item02*)self);
		if ((flags & 1u) != 0u)
		{
			delete((void*)self);
		}
		return (void*)self;
	}

	internal static unsafe NativeBlock62* PassThroughCnhValue(NativeBlock62* _Arg)
	{
		NativeBlock62* result;
		result = _Arg;
		return result;
	}

	internal static unsafe OpaqueBlock16Item02* PassThroughCnl(OpaqueBlock16Item02* _Arg)
	{
		OpaqueBlock16Item02* result;
		result = _Arg;
		return result;
	}

	/// <summary>
	/// Exchanges the two pointers through a temporary.
	/// </summary>
	internal static unsafe void SwapBqmPointers(bqm** _Left, bqm** _Right)
	{
		bqm* t;
		t = *_Left;
		*_Left = *_Right;
		*_Right = t;
		return ;
	}

	internal static unsafe bqm** PassThroughBqmRef(bqm** _Arg)
	{
		bqm** result;
		result = _Arg;
		return result;
	}

	internal static unsafe void DestroyCnp(cnp* self)
	{
		bfot(self);
		return ;
	}

	/// <summary>
	/// Delegates to bfpd with the cnu view; DestroyCnqAt, DestroyCnqSlot and DestroyCnq make the
	/// same call.
	/// </summary>
	internal static unsafe void DestroyCnqNode(cnq* self)
	{
		bfpd((cnu*)self);
		return ;
	}

	/// <summary>
	/// The draw-position-info pointer is the first field of self; GetDrawPositionInfoPointerFromCnu
	/// reads that same field.
	/// </summary>
	internal static unsafe ARWinGDIDrawPositionInfo* GetDrawPositionInfoPointer(cnq* self)
	{
		return *(ARWinGDIDrawPositionInfo**)self;
	}

	internal static unsafe ulong GetCnpMaxSize(cnp* self)
	{
		ulong result;
		result = 1152921504606846975uL;
		return result;
	}

	internal static unsafe void NoOpCnpTransfer(cnp* self, cnq* first, cnq* last)
	{
		return ;
	}

	internal static unsafe void NoOpCnt(cnt* self)
	{
		return ;
	}

	internal static unsafe cnr* PassThroughCnr(cnr* self)
	{
		cnr* result;
		result = self;
		return result;
	}

	internal static unsafe cnr* CopyCnr(cnr* self, cnr* other)
	{
		cnr* copy, result;
		copy = self;
		result = copy;
		return result;
	}

	/// <summary>
	/// Releases _Ptr with delete.
	/// </summary>
	internal static unsafe void DeallocateCnq(cnr* self, cnq* _Ptr, ulong count)
	{
		delete((void*)_Ptr);
		return ;
	}

	internal static unsafe ARWinGDIDrawPositionInfo* GetDrawPositionInfoPointerFromCnu(cnu* self)
	{
		return *(ARWinGDIDrawPositionInfo**)self;
	}

	internal static unsafe ulong GetCnrMaxSize(cnr* self)
	{
		ulong result;
		result = 1152921504606846975uL;
		return result;
	}

	internal static unsafe cnq* PassThroughCnq(cnq* _Val)
	{
		cnq* result;
		result = _Val;
		return result;
	}

	internal static unsafe void ConstructCnqAt(cnr* _Alval, cnq* _Pdest, cnq* _Src)
	{
		bfps(_Alval, _Pdest, _Src);
		return ;
	}

	/// <summary>
	/// Calls bfpv directly, skipping the allocator that ConstructCnqAt passes to bfps;
	/// AssignCnqValue makes the same call.
	/// </summary>
	internal static unsafe void ConstructCnqFromSource(cnr* _Alval, cnq* _Pdest, cnq* _Src)
	{
		bfpv(_Pdest, _Src);
		return ;
	}

	/// <summary>
	/// The tag only selects the bfpl overload.
	/// </summary>
	internal static unsafe void UninitializedCopyCnqRange(cnq* _First, cnq* _Last, cnr* _Al)
	{
		_Nonscalar_ptr_iterator_tag tag = new _Nonscalar_ptr_iterator_tag();
		bfpl(_First, _Last, _Al, tag);
		return ;
	}

	internal static unsafe void AssignCnqValue(cnr* self, cnq* _Ptr, cnq* _Val)
	{
		bfpv(_Ptr, _Val);
		return ;
	}

	/// <summary>
	/// Forwards to bfqe with 0 and the tag and returns its result.
	/// </summary>
	internal static unsafe cnq* CopyCnqRange(cnq* _First, cnq* _Last, cnq* _Dest, cnr* _Al)
	{
		_Nonscalar_ptr_iterator_tag tag = new _Nonscalar_ptr_iterator_tag();
		return bfqe(_First, _Last, _Dest, _Al, 0L, tag);
	}

	internal static unsafe cnq* PassThroughCnqPointer(cnq* _Arg)
	{
		cnq* result;
		result = _Arg;
		return result;
	}

	internal static unsafe cnq* PassThroughCnqRef(cnq* _Arg)
	{
		cnq* result;
		result = _Arg;
		return result;
	}

	internal static unsafe _Nonscalar_ptr_iterator_tag MakeCnqIteratorTag(cnq* first, cnq* last)
	{
		_Nonscalar_ptr_iterator_tag tag = new _Nonscalar_ptr_iterator_tag();
		return tag;
	}

	/// <summary>
	/// Delegates to bfqj with the cnu view, passing the pointer and its reference-count block as a
	/// pair.
	/// </summary>
	internal static unsafe void AssignDrawPositionInfoWithRefCount(cnq* self, ARWinGDIDrawPositionInfo* _Px, _Ref_count_base* _Rx)
	{
		bfqj((cnu*)self, _Px, _Rx);
		return ;
	}

	internal static unsafe cnq* GetNullCnqPointer(cnq* self)
	{
		cnq* result;
		result = null;
		return result;
	}

	internal static unsafe void DestroyCnqAt(cnr* _Alval, cnq* _Pdest)
	{
		bfpd((cnu*)_Pdest);
		return ;
	}

	internal static unsafe void DestroyCnqSlot(cnr* self, cnq* _Ptr)
	{
		bfpd((cnu*)_Ptr);
		return ;
	}

	internal static unsafe void DestroyCnq(cnq* _Ptr)
	{
		bfpd((cnu*)_Ptr);
		return ;
	}

	/// <summary>
	/// bfpd always runs and delete runs only when bit 0 of flags is set; the returned address is
	/// invalid after a free.
	/// </summary>
	internal static unsafe void* DestroyCnqAndFree(cnq* self, uint flags)
	{
		bfpd((cnu*)self);
		if ((flags & 1u) != 0u)
		{
			delete((void*)self);
		}
		return (void*)self;
	}

	internal static unsafe cnq* PassThroughCnqValue(cnq* _Arg)
	{
		cnq* result;
		result = _Arg;
		return result;
	}

	internal static unsafe cnu* PassThroughCnu(cnu* _Arg)
	{
		cnu* result;
		result = _Arg;
		return result;
	}

	/// <summary>
	/// Exchanges the two pointers through a temporary; neither pointed-to object changes.
	/// </summary>
	internal static unsafe void SwapDrawPositionInfoPointers(ARWinGDIDrawPositionInfo** _Left, ARWinGDIDrawPositionInfo** _Right)
	{
		ARWinGDIDrawPositionInfo* t;
		t = *_Left;
		*_Left = *_Right;
		*_Right = t;
		return ;
	}

	internal static unsafe ARWinGDIDrawPositionInfo** PassThroughDrawPositionInfoRef(ARWinGDIDrawPositionInfo** _Arg)
	{
		ARWinGDIDrawPositionInfo** result;
		result = _Arg;
		return result;
	}

	/// <summary>
	/// Delegates to bggd with the context viewed as CmString and returns the same context pointer.
	/// </summary>
	internal static unsafe ARProfileUtilityDataContext* ReleaseProfileUtilityContext(ARProfileUtilityDataContext* self)
	{
		bggd((CmString*)self);
		return self;
	}
}
