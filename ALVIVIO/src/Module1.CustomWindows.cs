/*
 * Reads, writes and copies fields of native settings objects at fixed byte offsets, treating each
 * pointer as raw memory whose ints and pointers are 4 bytes wide. Post-data helpers carry paper
 * width, height and quality between windows. The window-manager copies chain: jws copies the rq
 * part through jwp, which copies the same fields jwm does and then more, before jws adds its own.
 * The remaining helpers back growable int buffers and node trees: they find node links and flag
 * bytes, build elements in place, choose a grown capacity, and free whole subtrees.
 */
using System.Runtime.InteropServices;

internal partial class Module1
{
	/// <summary>
	/// The width lives at offset 4 of the post data, and the height at offset 8 (see jpi and jpj),
	/// ahead of the string that starts at offset 12.
	/// </summary>
	internal static unsafe void jph(ARMainToCustomPaperSizePostData* a, int inPaperWidth)
	{
		*(int*)((nint)a + 4) = inPaperWidth;
	}

	internal static unsafe int jpi(ARMainToCustomPaperSizePostData* a)
	{
		return *(int*)((nint)a + 8);
	}

	internal static unsafe void jpj(ARMainToCustomPaperSizePostData* a, int inPaperHeight)
	{
		*(int*)((nint)a + 8) = inPaperHeight;
	}

	/// <summary>
	/// Copies width and height as plain ints, then copies the string at offset 12 through vyw
	/// rather than byte by byte, so the string's own copy logic runs; returns a for chaining.
	/// </summary>
	internal static unsafe ARMainToCustomPaperSizePostData* jpm(ARMainToCustomPaperSizePostData* a, ARMainToCustomPaperSizePostData* b)
	{
		*(int*)((nint)a + 4) = *(int*)((nint)b + 4);
		*(int*)((nint)a + 8) = *(int*)((nint)b + 8);
		vyw((CmString*)((nint)a + 12), (CmString*)((nint)b + 12));
		return a;
	}

	/// <summary>
	/// Returns a fixed type tag whatever a holds; the main-to-quality and quality-to-main post data
	/// return their own distinct tags (13 and 14).
	/// </summary>
	internal static unsafe tagEVRAVIK_POSTDATATYPE jpq(ARCustomPaperSizeToMainPostData* a)
	{
		return (tagEVRAVIK_POSTDATATYPE)16;
	}

	/// <summary>
	/// Uses the same layout as jpm: two ints at offsets 4 and 8, and a string at 12 copied through
	/// vyw.
	/// </summary>
	internal static unsafe ARCustomPaperSizeToMainPostData* jpr(ARCustomPaperSizeToMainPostData* a, ARCustomPaperSizeToMainPostData* b)
	{
		*(int*)((nint)a + 4) = *(int*)((nint)b + 4);
		*(int*)((nint)a + 8) = *(int*)((nint)b + 8);
		vyw((CmString*)((nint)a + 12), (CmString*)((nint)b + 12));
		return a;
	}

	internal static unsafe void jpw(ARUICustomPaperSizeWindowManager* a, tagEVRAVIKWindowType inCurActiveWindowType)
	{
	}

	internal static unsafe void jpx(ARUICustomPaperSizeWindowManager* a)
	{
	}

	internal static unsafe void jpz(ARUICustomPaperSizeWindowManager* a)
	{
	}

	/// <summary>
	/// In the window manager the width is stored at offset 112 and the height at 116, the same two
	/// slots jws copies.
	/// </summary>
	internal static unsafe void jqd(ARUICustomPaperSizeWindowManager* a, int inPaperWidth)
	{
		*(int*)((nint)a + 112) = inPaperWidth;
	}

	internal static unsafe void jqe(ARUICustomPaperSizeWindowManager* a, int inPaperHeight)
	{
		*(int*)((nint)a + 116) = inPaperHeight;
	}

	internal static unsafe void jqm(std.tr1.ih* a)
	{
		// Only changes the pointer's type before handing it to jsb, so any cleanup is done there.
		jsb((std.tr1.kd*)a);
	}

	internal static unsafe void jqr(std.tr1.pg* a)
	{
		jsg((std.tr1.px*)a);
	}

	[return: MarshalAs(UnmanagedType.U1)]
	internal static unsafe bool jqx(pd* a)
	{
		// Reads a single byte at offset 4 and treats any nonzero value as true.
		return *(byte*)((nint)a + 4) != 0;
	}

	internal static unsafe void jrh(pd* a)
	{
	}

	internal static unsafe void jrq(std.tr1.pn* a)
	{
		jsl((std.tr1.qb*)a);
	}

	internal static unsafe ARMainToCustomPaperSizePostData* jrr(std.tr1.pn* a)
	{
		// Returns the first word of the holder, reinterpreted as a pointer to the held object.
		return (ARMainToCustomPaperSizePostData*)(*(int*)a);
	}

	internal static unsafe void jrs(std.tr1.po* a)
	{
		jsm((std.tr1.qc*)a);
	}

	internal static unsafe pp* jrt(std.tr1.po* a)
	{
		return (pp*)(*(int*)a);
	}

	internal static unsafe void jru(std.tr1.pq* a)
	{
		jsn((std.tr1.qd*)a);
	}

	internal static unsafe void jrv(std.pr* a)
	{
		jrw((std.ps*)a);
	}

	internal static unsafe void jsa(std.pu* a)
	{
		// Frees the block whose address is kept at offset 4 of the object, and leaves that field
		// unchanged.
		delete((void*)(*(int*)((nint)a + 4)));
	}

	internal static unsafe void jsc(std.tr1.pk* a)
	{
		jtc((std.tr1.qm*)a);
	}

	internal static unsafe void jsk(std.pz* a)
	{
		delete((void*)(*(int*)((nint)a + 4)));
	}

	internal static unsafe std.qk._Node** jsr(std.ph* a)
	{
		// Loads the pointer stored at offset 4, then returns the address 4 bytes into the object
		// it points to, so callers can read or replace that link in place.
		return (std.qk._Node**)(*(int*)((nint)a + 4) + 4);
	}

	internal static unsafe sbyte* jsu(std.qk._Node* _Pnode)
	{
		// For qk nodes the two flag bytes sit at offsets 20 and 21, right after the payload; jty
		// stops its walk when the byte at 21 is nonzero.
		return (sbyte*)((nint)_Pnode + 20);
	}

	internal static unsafe sbyte* jsv(std.qk._Node* _Pnode)
	{
		return (sbyte*)((nint)_Pnode + 21);
	}

	internal static unsafe std.qk._Node** jsw(std.qk._Node* _Pnode)
	{
		// The node's links are at offsets 0, 4 and 8; jty follows offset 8 recursively and moves
		// along offset 0.
		return (std.qk._Node**)_Pnode;
	}

	internal static unsafe std.qk._Node** jsx(std.qk._Node* _Pnode)
	{
		return (std.qk._Node**)((nint)_Pnode + 4);
	}

	internal static unsafe std.qk._Node** jsy(std.qk._Node* _Pnode)
	{
		return (std.qk._Node**)((nint)_Pnode + 8);
	}

	internal static unsafe void jtb(std.ql* a, std.qk._Node* _Ptr, uint __unnamed001)
	{
		delete(_Ptr);
	}

	/// <summary>
	/// Clears both words of a, then swaps them with _Right when they are different objects. Because
	/// a was just cleared, _Right ends up holding two zeros and a takes over its pointer at offset
	/// 0 and its reference-count block at offset 4, without touching any count.
	/// </summary>
	internal static unsafe std.tr1.ig* jtd(std.tr1.ig* a, std.tr1.ig* _Right)
	{
		*(int*)a = 0;
		*(int*)((nint)a + 4) = 0;
		if ((nint)a != (nint)_Right)
		{
			ARUIState* b;
			std.tr1._Ref_count_base* d = (std.tr1._Ref_count_base*)(*(int*)((nint)a + 4));
			*(int*)((nint)a + 4) = *(int*)((nint)_Right + 4);
			*(int*)((nint)_Right + 4) = (int)d;
			b = (ARUIState*)(*(int*)a);
			*(int*)a = *(int*)_Right;
			*(int*)_Right = (int)b;
		}
		return a;
	}

	internal static unsafe std.qp._Node** jtg(std.pm* a)
	{
		return (std.qp._Node**)(*(int*)((nint)a + 4) + 4);
	}

	internal static unsafe sbyte* jtj(std.qp._Node* _Pnode)
	{
		// For qp nodes the flag bytes sit at offsets 48 and 49, after a payload that starts at
		// offset 16 (see jto).
		return (sbyte*)((nint)_Pnode + 48);
	}

	internal static unsafe sbyte* jtk(std.qp._Node* _Pnode)
	{
		return (sbyte*)((nint)_Pnode + 49);
	}

	internal static unsafe std.qp._Node** jtl(std.qp._Node* _Pnode)
	{
		return (std.qp._Node**)_Pnode;
	}

	internal static unsafe std.qp._Node** jtm(std.qp._Node* _Pnode)
	{
		return (std.qp._Node**)((nint)_Pnode + 4);
	}

	internal static unsafe std.qp._Node** jtn(std.qp._Node* _Pnode)
	{
		return (std.qp._Node**)((nint)_Pnode + 8);
	}

	internal static unsafe std.qf* jto(std.qp._Node* _Pnode)
	{
		return (std.qf*)((nint)_Pnode + 16);
	}

	internal static unsafe void jtr(std.qq* a, std.qp._Node* _Ptr, uint __unnamed001)
	{
		delete(_Ptr);
	}

	/// <summary>
	/// Frees a whole subtree. For each node it first recurses into the link at offset 8, then steps
	/// along the link at offset 0 and deletes the node it left; the loop ends at a node whose byte
	/// at offset 21 is nonzero, and that node is never freed. Reading the next link before the
	/// delete is required, since the node's memory is gone afterwards.
	/// </summary>
	internal static unsafe void jty(std.ph* a, std.qk._Node* _Rootnode)
	{
		std.qk._Node* b = _Rootnode;
		if (*(sbyte*)((nint)_Rootnode + 21) == 0)
		{
			do
			{
				jty(a, (std.qk._Node*)(*(int*)((nint)b + 8)));
				b = (std.qk._Node*)(*(int*)b);
				delete(_Rootnode);
				_Rootnode = b;
			}
			while (*(sbyte*)((nint)b + 21) == 0);
		}
	}

	internal static unsafe int jua(ap* a)
	{
		// Width is the int at offset 12 minus the int at offset 4; for example, 30 minus 10 gives
		// 20. It can be negative when the edges are reversed.
		return *(int*)((nint)a + 12) - *(int*)((nint)a + 4);
	}

	internal static unsafe int jub(ap* a)
	{
		// Height is the int at offset 16 minus the int at offset 8, computed the same way as the
		// width.
		return *(int*)((nint)a + 16) - *(int*)((nint)a + 8);
	}

	internal static unsafe void juc(ap* a, ap* inRect)
	{
		*(int*)((nint)a + 4) = *(int*)((nint)inRect + 4);
		*(int*)((nint)a + 8) = *(int*)((nint)inRect + 8);
		*(int*)((nint)a + 12) = *(int*)((nint)inRect + 12);
		*(int*)((nint)a + 16) = *(int*)((nint)inRect + 16);
	}

	[return: MarshalAs(UnmanagedType.U1)]
	internal static unsafe bool jud(ap* a, ap* inRect)
	{
		// True only when all four edge values match exactly; it stops at the first difference.
		return *(int*)((nint)a + 4) == *(int*)((nint)inRect + 4) && *(int*)((nint)a + 8) == *(int*)((nint)inRect + 8) && *(int*)((nint)a + 12) == *(int*)((nint)inRect + 12) && *(int*)((nint)a + 16) == *(int*)((nint)inRect + 16);
	}

	/// <summary>
	/// Moves the rectangle without changing its size, because both edges on each axis get the same
	/// offset: with inX 5, left 10 and right 30 become 15 and 35.
	/// </summary>
	internal static unsafe void jue(ap* a, int inX, int inY)
	{
		*(int*)((nint)a + 4) = *(int*)((nint)a + 4) + inX;
		*(int*)((nint)a + 8) = *(int*)((nint)a + 8) + inY;
		*(int*)((nint)a + 12) = *(int*)((nint)a + 12) + inX;
		*(int*)((nint)a + 16) = *(int*)((nint)a + 16) + inY;
	}

	internal static int jug(int a, int b)
	{
		// Returns the smaller value, and b when they are equal.
		return (a >= b) ? b : a;
	}

	internal static unsafe std.qf* juj(std.qf* _Val)
	{
		return _Val;
	}

	internal static unsafe void juk(std.qj* _Alval, std.qf* _Pdest)
	{
		jvg((std.qx*)_Pdest);
	}

	/// <summary>
	/// Builds an element in place from _Src: an int at offset 0 and a byte at offset 4. Both
	/// branches set b to true, so the finally block deletes the target only if the copy throws. A
	/// null target is skipped without error.
	/// </summary>
	internal static unsafe void jvd(std.qi* _Alval, std.qh* _Pdest, std.qh* _Src)
	{
		std.qh* a = _Pdest;
		bool b = false;
		try
		{
			if (_Pdest != null)
			{
				*(int*)_Pdest = *(int*)_Src;
				*(byte*)((nint)_Pdest + 4) = *(byte*)((nint)_Src + 4);
				b = true;
			}
			else
			{
				b = true;
			}
		}
		finally
		{
			if (!b)
			{
				delete(a, _Pdest);
			}
		}
	}

	/// <summary>
	/// Same in-place pattern, but the part at offset 8 is copied by jts, so only that call can
	/// leave b false and trigger the delete.
	/// </summary>
	internal static unsafe void jve(std.qj* _Alval, std.qf* _Pdest, std.qf* _Src)
	{
		std.qf* a = _Pdest;
		bool b = false;
		try
		{
			if (_Pdest != null)
			{
				*(int*)_Pdest = *(int*)_Src;
				jts((std.tr1.qe*)((nint)_Pdest + 8), (std.tr1.qe*)((nint)_Src + 8));
				b = true;
			}
			else
			{
				b = true;
			}
		}
		finally
		{
			if (!b)
			{
				delete(a, _Pdest);
			}
		}
	}

	/// <summary>
	/// Same as jve, except the source is a std.pr and the part at offset 8 is copied by jwa.
	/// </summary>
	internal static unsafe void jvw(std.qj* _Alval, std.qf* _Pdest, std.pr* _Src)
	{
		std.qf* a = _Pdest;
		bool b = false;
		try
		{
			if (_Pdest != null)
			{
				*(int*)_Pdest = *(int*)_Src;
				jwa((std.tr1.qe*)((nint)_Pdest + 8), (std.tr1.qe*)((nint)_Src + 8));
				b = true;
			}
			else
			{
				b = true;
			}
		}
		finally
		{
			if (!b)
			{
				delete(a, _Pdest);
			}
		}
	}

	internal static unsafe void jvx(std.qi* _Alval, std.qh* _Pdest, std.qv* _Src)
	{
		std.qh* a = _Pdest;
		bool b = false;
		try
		{
			if (_Pdest != null)
			{
				*(int*)_Pdest = *(int*)_Src;
				*(byte*)((nint)_Pdest + 4) = *(byte*)((nint)_Src + 4);
				b = true;
			}
			else
			{
				b = true;
			}
		}
		finally
		{
			if (!b)
			{
				delete(a, _Pdest);
			}
		}
	}

	internal static unsafe int jwd(CmCIPEIDItem* a)
	{
		return *(int*)((nint)a + 4);
	}

	internal static unsafe IARUICustomQualityWindowManager* jwj(IARUICustomQualityWindowManager* a, IARUICustomQualityWindowManager* b)
	{
		return a;
	}

	/// <summary>
	/// Copies two members, at offsets 4 and 20, each through its own copy routine; jwp repeats
	/// these two steps before copying its extra fields.
	/// </summary>
	internal static unsafe rp* jwm(rp* a, rp* b)
	{
		jyw((std.rr*)((nint)a + 4), (std.rr*)((nint)b + 4));
		jqj((std.pf*)((nint)a + 20), (std.pf*)((nint)b + 20));
		return a;
	}

	/// <summary>
	/// Copies the fields shared with jwm first, then the byte at offset 40 and the four
	/// smart-pointer-like members from offset 44 to 88, each through its own routine.
	/// </summary>
	internal static unsafe rq* jwp(rq* a, rq* b)
	{
		jyw((std.rr*)((nint)a + 4), (std.rr*)((nint)b + 4));
		jqj((std.pf*)((nint)a + 20), (std.pf*)((nint)b + 20));
		*(byte*)((nint)a + 40) = *(byte*)((nint)b + 40);
		wxv((std.tr1.ih*)((nint)a + 44), (std.tr1.ih*)((nint)b + 44));
		jlh((std.tr1.ig*)((nint)a + 52), (std.tr1.ig*)((nint)b + 52));
		jqo((std.tr1.pi*)((nint)a + 64), (std.tr1.pi*)((nint)b + 64));
		jqq((std.tr1.pj*)((nint)a + 88), (std.tr1.pj*)((nint)b + 88));
		return a;
	}

	/// <summary>
	/// Relies on the layout starting with rq, so jwp copies everything up to offset 88. It then
	/// copies the two ints at 112 and 116 and the holders at 120 and 128.
	/// </summary>
	internal static unsafe ARUICustomQualityWindowManager* jws(ARUICustomQualityWindowManager* a, ARUICustomQualityWindowManager* b)
	{
		jwp((rq*)a, (rq*)b);
		*(int*)((nint)a + 112) = *(int*)((nint)b + 112);
		*(int*)((nint)a + 116) = *(int*)((nint)b + 116);
		wxx((std.tr1.bf*)((nint)a + 120), (std.tr1.bf*)((nint)b + 120));
		wxy((std.tr1.rv*)((nint)a + 128), (std.tr1.rv*)((nint)b + 128));
		return a;
	}

	internal static unsafe void jwu(std.rr* a)
	{
		jyx((std.ru*)a);
	}

	/// <summary>
	/// Returns a fixed tag; the quality ID itself is at offset 4 (see jxa and jxb).
	/// </summary>
	internal static unsafe tagEVRAVIK_POSTDATATYPE jwz(ARMainToCustomQualityPostData* a)
	{
		return (tagEVRAVIK_POSTDATATYPE)13;
	}

	internal static unsafe int jxa(ARMainToCustomQualityPostData* a)
	{
		return *(int*)((nint)a + 4);
	}

	internal static unsafe void jxb(ARMainToCustomQualityPostData* a, int inCustomQualityID)
	{
		*(int*)((nint)a + 4) = inCustomQualityID;
	}

	internal static unsafe ARMainToCustomQualityPostData* jxc(ARMainToCustomQualityPostData* a, ARMainToCustomQualityPostData* b)
	{
		*(int*)((nint)a + 4) = *(int*)((nint)b + 4);
		return a;
	}

	internal static unsafe tagEVRAVIK_POSTDATATYPE jxg(ARCustomQualityToMainPostData* a)
	{
		return (tagEVRAVIK_POSTDATATYPE)14;
	}

	internal static unsafe ARCustomQualityToMainPostData* jxh(ARCustomQualityToMainPostData* a, ARCustomQualityToMainPostData* b)
	{
		*(int*)((nint)a + 4) = *(int*)((nint)b + 4);
		return a;
	}

	internal static unsafe void jxl(std.rs* a)
	{
		// Releases only the string that starts at offset 4 of the element, through vyy.
		vyy((CmString*)((nint)a + 4));
	}

	internal static unsafe void jxn(ARUICustomQualityWindowManager* a, tagEVRAVIKWindowType inCurActiveWindowType)
	{
	}

	internal static unsafe void jxo(ARUICustomQualityWindowManager* a)
	{
	}

	internal static unsafe void jxq(ARUICustomQualityWindowManager* a)
	{
	}

	internal static unsafe int jxt(ARUICustomQualityWindowManager* a)
	{
		// Reads offset 80, a different slot from the one jxv writes at 116.
		return *(int*)((nint)a + 80);
	}

	/// <summary>
	/// Stores the value and fires callback type 98 only when it changed, so setting the same
	/// quality twice raises no second notification.
	/// </summary>
	internal static unsafe void jxv(ARUICustomQualityWindowManager* a, int inCustomQuality)
	{
		if (*(int*)((nint)a + 116) != inCustomQuality)
		{
			*(int*)((nint)a + 116) = inCustomQuality;
			jyu((rp*)a, (tabEVRAVIKCallBackType)98, true);
		}
	}

	internal static unsafe CmCIPEIDItem* jxw(std.tr1.ar* a)
	{
		return (CmCIPEIDItem*)(*(int*)a);
	}

	internal static unsafe CmCIPEIDItem* jxx(std.tr1.ar* a)
	{
		return (CmCIPEIDItem*)(*(int*)a);
	}

	/// <summary>
	/// An empty buffer is three zero pointers: begin at offset 0, end at 4 and capacity end at 8.
	/// </summary>
	internal static unsafe std.bm* jxy(std.bm* a)
	{
		*(int*)a = 0;
		*(int*)((nint)a + 4) = 0;
		*(int*)((nint)a + 8) = 0;
		return a;
	}

	/// <summary>
	/// Appends *_Val at the end. h is 1 when _Val points inside [begin, end), that is, into the
	/// buffer itself.
	/// </summary>
	internal static unsafe void jxz(std.bm* a, int* _Val)
	{
		void* b;
		int* d;
		uint g = (uint)(*(int*)((nint)a + 4));
		int h;
		if (!((nuint)_Val >= g) && !((uint)(*(int*)a) > (nuint)_Val))
		{
			h = 1;
		}
		else
		{
			h = 0;
		}
		int* i;
		if ((byte)h != 0)
		{
			// Saves the element's position before jzy may move storage, so it can be found again
			// from the current begin. For example, begin 0x1000 and _Val 0x1008 give index 2,
			// which is later read as begin plus 8.
			nint t = (nint)_Val - *(int*)a >> 2;
			// End equal to capacity end means the buffer is full, so jzy is asked for room for one
			// more element.
			if ((int)g == *(int*)((nint)a + 8))
			{
				jzy(a, 1u);
			}
			int* n;
			int* r = (int*)(t * 4 + *(int*)a);
			d = (int*)(*(int*)((nint)a + 4));
			n = d;
			bool w = false;
			try
			{
				if (d != null)
				{
					*d = *r;
					w = true;
				}
				else
				{
					w = true;
				}
			}
			finally
			{
				if (!w)
				{
					delete(n, d);
				}
			}
			*(int*)((nint)a + 4) = *(int*)((nint)a + 4) + 4;
		}
		else
		{
			// If _Val points outside the buffer, its value is read directly after jzy, since
			// moving storage does not affect it.
			if ((int)g == *(int*)((nint)a + 8))
			{
				jzy(a, 1u);
			}
			b = (void*)(*(int*)((nint)a + 4));
			i = (int*)b;
			bool x = false;
			try
			{
				if (b != null)
				{
					*(int*)b = *_Val;
					x = true;
				}
				else
				{
					x = true;
				}
			}
			finally
			{
				if (!x)
				{
					delete(i, b);
				}
			}
			*(int*)((nint)a + 4) = *(int*)((nint)a + 4) + 4;
		}
	}

	[return: MarshalAs(UnmanagedType.U1)]
	internal static unsafe bool jyf(rq* a)
	{
		return *(byte*)((nint)a + 4) != 0;
	}

	internal static unsafe void jyp(rq* a)
	{
	}

	internal static unsafe void jza(std.tr1.rv* a)
	{
		kae((std.tr1.sm*)a);
	}

	internal static unsafe std.rw* jzb(std.tr1.rv* a)
	{
		return (std.rw*)(*(int*)a);
	}

	internal static unsafe void jzc(std.tr1.jt* a)
	{
		kaf((std.tr1.mb*)a);
	}

	internal static unsafe std.rk* jzd(std.ju* a, std.rk* b)
	{
		*(int*)b = *(int*)a;
		return b;
	}

	internal static unsafe std.rk* jze(std.ju* a, std.rk* b)
	{
		*(int*)b = *(int*)((nint)a + 4);
		return b;
	}

	internal static unsafe void jzf(std.tr1.jv* a)
	{
		kag((std.tr1.mc*)a);
	}

	internal static unsafe void jzg(std.tr1.ry* a)
	{
		kah((std.tr1.sn*)a);
	}

	internal static unsafe ARMainToCustomQualityPostData* jzh(std.tr1.ry* a)
	{
		return (ARMainToCustomQualityPostData*)(*(int*)a);
	}

	internal static unsafe void jzi(std.tr1.rz* a)
	{
		kai((std.tr1.so*)a);
	}

	internal static unsafe CmCipeID* jzj(std.tr1.rz* a)
	{
		return (CmCipeID*)(*(int*)a);
	}

	internal static unsafe void jzk(std.tr1.sa* a)
	{
		kaj((std.tr1.sq*)a);
	}

	internal static unsafe std.sc* jzm(std.sb* a, std.sc* b)
	{
		*(int*)b = *(int*)((nint)a + 4);
		return b;
	}

	internal static unsafe std.tr1.ar* jzo(std.rk* a)
	{
		return (std.tr1.ar*)(*(int*)a);
	}

	[return: MarshalAs(UnmanagedType.U1)]
	internal static unsafe bool jzp(std.sd* a, std.sd* _Right)
	{
		// Returns true when the stored pointers differ, so this is an inequality test.
		return (byte)((*(int*)a == *(int*)_Right) ? 1 : 0) == 0;
	}

	internal static unsafe void jzq(std.tr1.se* a)
	{
		kal((std.tr1.su*)a);
	}

	internal static unsafe std.rs* jzt(std.sc* a)
	{
		// Loads the node pointer and returns the element that starts 12 bytes into that node, the
		// same offset kbi uses.
		return (std.rs*)(*(int*)a + 12);
	}

	internal static unsafe void jzu(std.tr1.sg* a)
	{
		kam((std.tr1.sw*)a);
	}

	internal static unsafe void jzv(std.si* a)
	{
		jzx((std.sj*)a);
	}

	internal static unsafe void kac(std.sl* a)
	{
		delete((void*)(*(int*)((nint)a + 4)));
	}

	internal static unsafe std.tr1.bf* kad(std.tr1.bf* a, std.tr1.bf* _Right)
	{
		*(int*)a = 0;
		*(int*)((nint)a + 4) = 0;
		if ((nint)a != (nint)_Right)
		{
			std.bm* b;
			std.tr1._Ref_count_base* d = (std.tr1._Ref_count_base*)(*(int*)((nint)a + 4));
			*(int*)((nint)a + 4) = *(int*)((nint)_Right + 4);
			*(int*)((nint)_Right + 4) = (int)d;
			b = (std.bm*)(*(int*)a);
			*(int*)a = *(int*)_Right;
			*(int*)_Right = (int)b;
		}
		return a;
	}

	internal static unsafe uint kap(std.bm* a)
	{
		// Counts elements from the byte distance: end 0x1010 minus begin 0x1000 is 16 bytes,
		// shifted right by 2, giving 4.
		return (uint)(*(int*)((nint)a + 4) - *(int*)a >> 2);
	}

	/// <summary>
	/// Picks a new capacity: the current one plus half of it, unless that sum would pass
	/// 1073741823, in which case 0 is used so _Count wins. Any result below _Count is raised to
	/// _Count. For example, capacity 4 with _Count 1 gives 6, and capacity 4 with _Count 10 gives
	/// 10.
	/// </summary>
	internal static unsafe uint kaq(std.bm* a, uint _Count)
	{
		uint a2;
		uint d = (uint)(*(int*)((nint)a + 8) - *(int*)a >> 2);
		uint g = d >> 1;
		if (1073741823u - g < d)
		{
			a2 = 0u;
		}
		else
		{
			a2 = g + d;
		}
		uint h = a2;
		if (a2 < _Count)
		{
			h = _Count;
		}
		return h;
	}

	internal static unsafe std.tb._Node** kat(std.ru* a)
	{
		return (std.tb._Node**)(*(int*)((nint)a + 4) + 4);
	}

	internal static unsafe sbyte* kaw(std.tb._Node* _Pnode)
	{
		return (sbyte*)((nint)_Pnode + 48);
	}

	internal static unsafe sbyte* kax(std.tb._Node* _Pnode)
	{
		return (sbyte*)((nint)_Pnode + 49);
	}

	internal static unsafe std.tb._Node** kay(std.tb._Node* _Pnode)
	{
		return (std.tb._Node**)_Pnode;
	}

	internal static unsafe std.tb._Node** kaz(std.tb._Node* _Pnode)
	{
		return (std.tb._Node**)((nint)_Pnode + 4);
	}

	internal static unsafe std.tb._Node** kba(std.tb._Node* _Pnode)
	{
		return (std.tb._Node**)((nint)_Pnode + 8);
	}

	internal static unsafe std.sy* kbb(std.tb._Node* _Pnode)
	{
		return (std.sy*)((nint)_Pnode + 16);
	}

	internal static unsafe void kbe(std.tc* a, std.tb._Node* _Ptr, uint __unnamed001)
	{
		delete(_Ptr);
	}

	internal static unsafe void kbh(std.ss* a)
	{
		delete((void*)(*(int*)((nint)a + 4)));
	}

	internal static unsafe std.rs* kbi(std.st._Node* _Pnode)
	{
		return (std.rs*)((nint)_Pnode + 12);
	}

	internal static unsafe void kbl(std.sh* a, int* _Ptr, uint __unnamed001)
	{
		delete(_Ptr);
	}

	internal static unsafe std.st._Node** kbo(std.sb* a)
	{
		return (std.st._Node**)(*(int*)((nint)a + 4) + 4);
	}

	internal static unsafe sbyte* kbp(std.st._Node* _Pnode)
	{
		return (sbyte*)((nint)_Pnode + 48);
	}

	internal static unsafe sbyte* kbq(std.st._Node* _Pnode)
	{
		return (sbyte*)((nint)_Pnode + 49);
	}

	internal static unsafe std.st._Node** kbr(std.st._Node* _Pnode)
	{
		return (std.st._Node**)_Pnode;
	}

	internal static unsafe std.st._Node** kbs(std.st._Node* _Pnode)
	{
		return (std.st._Node**)((nint)_Pnode + 4);
	}

	internal static unsafe std.st._Node** kbt(std.st._Node* _Pnode)
	{
		return (std.st._Node**)((nint)_Pnode + 8);
	}

	internal static unsafe void kbu(std.te* a, std.st._Node* _Ptr, uint __unnamed001)
	{
		delete(_Ptr);
	}

	[return: MarshalAs(UnmanagedType.U1)]
	internal static unsafe bool kbw(std.rn* a, std.rn* _Right)
	{
		return (byte)((*(int*)a == *(int*)_Right) ? 1 : 0) == 0;
	}

	/// <summary>
	/// Subtree free for st nodes, with the same order of steps as jty but stopping on the byte at
	/// offset 49. It also releases the string inside the element at offset 12 before each node is
	/// deleted.
	/// </summary>
	internal static unsafe void kbx(std.sb* a, std.st._Node* _Rootnode)
	{
		std.st._Node* b = _Rootnode;
		if (*(sbyte*)((nint)_Rootnode + 49) == 0)
		{
			do
			{
				kbx(a, (std.st._Node*)(*(int*)((nint)b + 8)));
				b = (std.st._Node*)(*(int*)b);
				std.rs* d = (std.rs*)((nint)_Rootnode + 12);
				vyy((CmString*)((nint)d + 4));
				delete(_Rootnode);
				_Rootnode = b;
			}
			while (*(sbyte*)((nint)b + 49) == 0);
		}
	}

	/// <summary>
	/// Starts both words at zero, then lets kdc take ownership of _Px; kcf and kcg do the same with
	/// their own routines.
	/// </summary>
	internal static unsafe std.tr1.bf* kce(std.tr1.bf* a, std.bm* _Px)
	{
		*(int*)a = 0;
		*(int*)((nint)a + 4) = 0;
		kdc(a, _Px);
		return a;
	}

	internal static unsafe std.tr1.rv* kcf(std.tr1.rv* a, std.rw* _Px)
	{
		*(int*)a = 0;
		*(int*)((nint)a + 4) = 0;
		kdd(a, _Px);
		return a;
	}

	internal static unsafe std.tr1.se* kcg(std.tr1.se* a, sf* _Px)
	{
		*(int*)a = 0;
		*(int*)((nint)a + 4) = 0;
		kde(a, _Px);
		return a;
	}

	internal static unsafe std.tf* kci(std.sb* a, std.tf* b, std.rs* _Val)
	{
		// kdg builds a node holding _Val, and kcv places it and writes the resulting position into
		// b, which is returned.
		kcv(a, b, kdg((std.ss*)a, _Val), false);
		return b;
	}

	internal static unsafe void kck(std.sh* _Alval, int* _Pdest, int* _Src)
	{
		int* a = _Pdest;
		bool b = false;
		try
		{
			if (_Pdest != null)
			{
				*_Pdest = *_Src;
				b = true;
			}
			else
			{
				b = true;
			}
		}
		finally
		{
			if (!b)
			{
				delete(a, _Pdest);
			}
		}
	}

	internal static unsafe std.sy* kcm(std.sy* _Val)
	{
		return _Val;
	}

	internal static unsafe void kcn(std.ta* _Alval, std.sy* _Pdest)
	{
		kdn((std.th*)_Pdest);
	}

	internal static unsafe int* kco(std.bm* a, int* _First, int* _Last, int* _Ptr)
	{
		// Byte count is the element count times 4: for 3 ints it is 12. The return value is the
		// destination end, one past the last int copied.
		uint b = (uint)(((nint)_Last - (nint)_First >> 2) * 4);
		return (int*)((nint)memmove(_Ptr, _First, b) + (int)b);
	}

	internal static unsafe std.rs* kcr(std.rs* _Val)
	{
		return _Val;
	}

	internal static unsafe void kcs(std.sr* _Alval, std.rs* _Pdest)
	{
		vyy((CmString*)((nint)_Pdest + 4));
	}

	internal static unsafe void kdj(std.ta* _Alval, std.sy* _Pdest, std.sy* _Src)
	{
		std.sy* a = _Pdest;
		bool b = false;
		try
		{
			if (_Pdest != null)
			{
				*(int*)_Pdest = *(int*)_Src;
				kbj((std.tr1.sx*)((nint)_Pdest + 8), (std.tr1.sx*)((nint)_Src + 8));
				b = true;
			}
			else
			{
				b = true;
			}
		}
		finally
		{
			if (!b)
			{
				delete(a, _Pdest);
			}
		}
	}

	/// <summary>
	/// Frees the buffer only when begin is set, then clears all three pointers so the object reads
	/// as empty. Bit 1 of b also frees the object itself, and a is returned either way.
	/// </summary>
	internal static unsafe void* kdl(std.bm* a, uint b)
	{
		if (*(int*)a != 0)
		{
			vyk((std._Container_base0*)a);
			delete((void*)(*(int*)a));
		}
		*(int*)a = 0;
		*(int*)((nint)a + 4) = 0;
		*(int*)((nint)a + 8) = 0;
		if ((b & 1u) != 0u)
		{
			delete(a);
		}
		return a;
	}

	/// <summary>
	/// Clears the tree through kak, then frees the object itself only when bit 1 of b is set.
	/// </summary>
	internal static unsafe void* kdm(std.rw* a, uint b)
	{
		kak((std.sb*)a);
		if ((b & 1u) != 0u)
		{
			delete(a);
		}
		return a;
	}

	/// <summary>
	/// Frees the buffer owned at offset 12, if there is one: first its storage, then the buffer
	/// object. A null pointer leaves nothing to do.
	/// </summary>
	internal static unsafe void kdq(std.tr1.ti* a)
	{
		std.bm* b = (std.bm*)(*(int*)((nint)a + 12));
		if (b != null)
		{
			if (*(int*)b != 0)
			{
				vyk((std._Container_base0*)b);
				delete((void*)(*(int*)b));
			}
			*(int*)b = 0;
			*(int*)((nint)b + 4) = 0;
			*(int*)((nint)b + 8) = 0;
			delete(b);
		}
	}

	internal static unsafe void kdt(std.tr1.tj* a)
	{
		// Same ownership rule for the tree at offset 12: kak clears it, then the object is
		// deleted.
		std.rw* b = (std.rw*)(*(int*)((nint)a + 12));
		if (b != null)
		{
			kak((std.sb*)b);
			delete(b);
		}
	}

	/// <summary>
	/// In-place copy of an element: an int at offset 0 and a string at 4 copied through vyx; the
	/// delete runs only if vyx throws.
	/// </summary>
	internal static unsafe void kej(std.sr* _Alval, std.rs* _Pdest, std.rs* _Src)
	{
		std.rs* a = _Pdest;
		bool b = false;
		try
		{
			if (_Pdest != null)
			{
				*(int*)_Pdest = *(int*)_Src;
				vyx((CmString*)((nint)_Pdest + 4), (CmString*)((nint)_Src + 4));
				b = true;
			}
			else
			{
				b = true;
			}
		}
		finally
		{
			if (!b)
			{
				delete(a, _Pdest);
			}
		}
	}

	internal static unsafe void kek(std.ta* _Alval, std.sy* _Pdest, std.si* _Src)
	{
		std.sy* a = _Pdest;
		bool b = false;
		try
		{
			if (_Pdest != null)
			{
				*(int*)_Pdest = *(int*)_Src;
				keo((std.tr1.sx*)((nint)_Pdest + 8), (std.tr1.sx*)((nint)_Src + 8));
				b = true;
			}
			else
			{
				b = true;
			}
		}
		finally
		{
			if (!b)
			{
				delete(a, _Pdest);
			}
		}
	}

	[return: MarshalAs(UnmanagedType.U1)]
	internal static unsafe bool ket(CmExSetting* a)
	{
		// The options are single bytes at offsets 4 to 8, and any nonzero value counts as true;
		// kfe to kfh write offsets 5 to 8, and none of them writes offset 4.
		return *(byte*)((nint)a + 4) != 0;
	}

	[return: MarshalAs(UnmanagedType.U1)]
	internal static unsafe bool keu(CmExSetting* a)
	{
		return *(byte*)((nint)a + 5) != 0;
	}

	[return: MarshalAs(UnmanagedType.U1)]
	internal static unsafe bool kev(CmExSetting* a)
	{
		return *(byte*)((nint)a + 6) != 0;
	}

	[return: MarshalAs(UnmanagedType.U1)]
	internal static unsafe bool kew(CmExSetting* a)
	{
		return *(byte*)((nint)a + 7) != 0;
	}

	[return: MarshalAs(UnmanagedType.U1)]
	internal static unsafe bool kex(CmExSetting* a)
	{
		return *(byte*)((nint)a + 8) != 0;
	}

	internal static unsafe void kfe(CmExSetting* a, [MarshalAs(UnmanagedType.U1)] bool inUseTrueColor)
	{
		*(bool*)((nint)a + 5) = inUseTrueColor;
	}

	internal static unsafe void kff(CmExSetting* a, [MarshalAs(UnmanagedType.U1)] bool inUseColorAdjustPreview)
	{
		*(bool*)((nint)a + 6) = inUseColorAdjustPreview;
	}

	internal static unsafe void kfg(CmExSetting* a, [MarshalAs(UnmanagedType.U1)] bool inOnlyCurrentImage)
	{
		*(bool*)((nint)a + 7) = inOnlyCurrentImage;
	}

	internal static unsafe void kfh(CmExSetting* a, [MarshalAs(UnmanagedType.U1)] bool inApplyProfileToThumbnail)
	{
		*(bool*)((nint)a + 8) = inApplyProfileToThumbnail;
	}

	internal static unsafe IARUIExSettingsWindowManager* kfm(IARUIExSettingsWindowManager* a, IARUIExSettingsWindowManager* b)
	{
		return a;
	}

	internal static unsafe uc* kfp(uc* a, uc* b)
	{
		// Copies the member at offset 4 through kiv, then the one at offset 20 through the same
		// jqj used by jwm.
		kiv((std.ue*)((nint)a + 4), (std.ue*)((nint)b + 4));
		jqj((std.pf*)((nint)a + 20), (std.pf*)((nint)b + 20));
		return a;
	}
}
