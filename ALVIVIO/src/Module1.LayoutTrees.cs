internal unsafe partial class Module1
{
    /// <summary>
    /// Frees the block whose address is held in the second 32-bit word of the object. No destructor
    /// is run on that block, so any values it owns must already have been released.
    /// </summary>
    internal static void tuv(std.blz *_This)
    {
        delete((void*)(((int*)(_This))[1]));
    }

    /// <summary>
    /// Reads the pointer in the object's second word and returns the address 4 bytes into the block
    /// it points to, as a node-pointer slot. Callers may read or overwrite that slot in place.
    /// </summary>
    internal static std.blu._Node** tuw(std.bli *_This)
    {
        return (std.blu._Node**)(((int*)(_This))[1] + 4);
    }

    /// <summary>
    /// Returns the address of the flag byte at offset 24 inside a blu node. Pointer arithmetic goes
    /// through IntPtr.Add, so the result is only meaningful for a node whose layout matches that
    /// offset.
    /// </summary>
    internal static sbyte* tux(std.blu._Node *_Pnode)
    {
        return ((sbyte*)(System.IntPtr.Add((System.IntPtr)(_Pnode), 24).ToPointer()));
    }

    /// <summary>
    /// Same as tux but for the byte at offset 25 of the node. The two flag bytes sit next to each
    /// other.
    /// </summary>
    internal static sbyte* tuy(std.blu._Node *_Pnode)
    {
        return ((sbyte*)(System.IntPtr.Add((System.IntPtr)(_Pnode), 25).ToPointer()));
    }

    /// <summary>
    /// Returns the node itself, reinterpreted as the address of its first link slot at offset 0.
    /// tvs follows this slot (in the bma layout) to move from one node to the next.
    /// </summary>
    internal static std.blu._Node** tuz(std.blu._Node *_Pnode)
    {
        return ((std.blu._Node**)(_Pnode));
    }

    /// <summary>
    /// Returns the address of the link slot at offset 4 of a blu node.
    /// </summary>
    internal static std.blu._Node** tva(std.blu._Node *_Pnode)
    {
        return ((std.blu._Node**)(System.IntPtr.Add((System.IntPtr)(_Pnode), 4).ToPointer()));
    }

    /// <summary>
    /// Returns the address of the link slot at offset 8 of a blu node.
    /// </summary>
    internal static std.blu._Node** tvb(std.blu._Node *_Pnode)
    {
        return ((std.blu._Node**)(System.IntPtr.Add((System.IntPtr)(_Pnode), 8).ToPointer()));
    }

    /// <summary>
    /// Counterpart of tuw for blw objects: takes the second word as a pointer and returns the
    /// address 4 bytes into that block.
    /// </summary>
    internal static std.bma._Node** tvd(std.blw *_This)
    {
        return (std.bma._Node**)(((int*)(_This))[1] + 4);
    }

    /// <summary>
    /// For bma nodes the flag bytes are at offsets 20 and 21, four bytes earlier than in blu nodes.
    /// tvs tests the byte at offset 21 to decide when to stop.
    /// </summary>
    internal static sbyte* tve(std.bma._Node *_Pnode)
    {
        return ((sbyte*)(System.IntPtr.Add((System.IntPtr)(_Pnode), 20).ToPointer()));
    }

    /// <summary>
    /// Returns the address of the byte at offset 21 of a bma node. tvs treats a nonzero value here
    /// as the point where it stops walking.
    /// </summary>
    internal static sbyte* tvf(std.bma._Node *_Pnode)
    {
        return ((sbyte*)(System.IntPtr.Add((System.IntPtr)(_Pnode), 21).ToPointer()));
    }

    /// <summary>
    /// Returns the first link slot (offset 0) of a bma node. tvs follows this link in its loop.
    /// </summary>
    internal static std.bma._Node** tvg(std.bma._Node *_Pnode)
    {
        return ((std.bma._Node**)(_Pnode));
    }

    /// <summary>
    /// Returns the link slot at offset 4 of a bma node.
    /// </summary>
    internal static std.bma._Node** tvh(std.bma._Node *_Pnode)
    {
        return ((std.bma._Node**)(System.IntPtr.Add((System.IntPtr)(_Pnode), 4).ToPointer()));
    }

    /// <summary>
    /// Returns the link slot at offset 8 of a bma node. tvs recurses through this link before
    /// freeing each node.
    /// </summary>
    internal static std.bma._Node** tvi(std.bma._Node *_Pnode)
    {
        return ((std.bma._Node**)(System.IntPtr.Add((System.IntPtr)(_Pnode), 8).ToPointer()));
    }

    /// <summary>
    /// Releases a single bma node. The container pointer and the count argument are ignored, so
    /// only one block is freed per call, whatever count is passed.
    /// </summary>
    internal static void tvj(std.bmg *_This, std.bma._Node *_Ptr, uint __unnamed001)
    {
        delete((void*)(_Ptr));
    }

    /// <summary>
    /// Like tuw, but returns the slot 8 bytes into the block that the object's second word points
    /// to.
    /// </summary>
    internal static std.blu._Node** tvm(std.bli *_This)
    {
        return (std.blu._Node**)(((int*)(_This))[1] + 8);
    }

    /// <summary>
    /// Forwards to tvy on the same address viewed as a bmb and returns the original pointer, so
    /// calls can be chained.
    /// </summary>
    internal static std.bkx* tvr(std.bkx *_This)
    {
        tvy((std.bmb*)(_This));
        return ((std.bkx*)(_This));
    }

    /// <summary>
    /// Frees a whole bma node structure starting at _Rootnode. The outer if also covers an empty
    /// start: when the root's byte at offset 21 is already nonzero, nothing is freed. For each node
    /// it recurses into the offset-8 link, steps along the offset-0 link, and only then deletes the
    /// node it just left. The order matters because reading the link after the delete would touch
    /// freed memory. Recursion depth grows with the number of offset-8 steps on a path; offset-0
    /// steps are handled iteratively. Node payloads are not destroyed here, only the node blocks.
    /// </summary>
    internal static void tvs(std.blw *_This, std.bma._Node *_Rootnode)
    {
        std.bma._Node * _Node = _Rootnode;
        if (((sbyte*)(System.IntPtr.Add((System.IntPtr)(_Rootnode), 21).ToPointer()))[0] == 0)
        {
            do
            {
                // The right-hand structure is freed completely before this node is released.
                tvs(_This, ((std.bma._Node*)(((std.bma._Node**)(System.IntPtr.Add((System.IntPtr)(_Node), 8).ToPointer()))[0])));
                // The next node is captured while the current one is still valid.
                _Node = ((std.bma._Node*)(((std.bma._Node**)(_Node))[0]));
                delete((void*)(_Rootnode));
                _Rootnode = _Node;
            }
            while (((sbyte*)(System.IntPtr.Add((System.IntPtr)(_Node), 21).ToPointer()))[0] == 0);
        }
    }

    /// <summary>
    /// Like tvd, but returns the slot 8 bytes into the block referenced by the second word.
    /// </summary>
    internal static std.bma._Node** tvu(std.blw *_This)
    {
        return (std.bma._Node**)(((int*)(_This))[1] + 8);
    }

    /// <summary>
    /// Forwards to twa through the bmd view and returns the same pointer for chaining.
    /// </summary>
    internal static std.bky* tvz(std.bky *_This)
    {
        twa((std.bmd*)(_This));
        return ((std.bky*)(_This));
    }

    /// <summary>
    /// Builds a two-word pointer holder. It starts both words at zero, so that if txc fails to fill
    /// them the object is still a valid empty pair. It then lets txc take ownership of _Px.
    /// </summary>
    internal static std.tr1.xt* twb(std.tr1.xt *_This, std.xu *_Px)
    {
        ((int*)(_This))[0] = 0;
        ((int*)(_This))[1] = 0;
        txc(_This, _Px);
        return ((std.tr1.xt*)(_This));
    }

    /// <summary>
    /// Same pattern as twb for CmUILayoutData: the pair is zeroed first, then txd attaches _Px.
    /// </summary>
    internal static std.tr1.xy* twd(std.tr1.xy *_This, CmUILayoutData *_Px)
    {
        ((int*)(_This))[0] = 0;
        ((int*)(_This))[1] = 0;
        txd(_This, _Px);
        return ((std.tr1.xy*)(_This));
    }

    /// <summary>
    /// Inserts through txg, which writes its result into caller-supplied storage. The same storage
    /// pointer is returned so the caller can use the result directly.
    /// </summary>
    internal static std.bkv* twg(std.blf *_This, std.bkv* @__return_storage_ptr__, std.bkw _Where, uint* _Val)
    {
        txg(_This, @__return_storage_ptr__, _Where, _Val);
        return ((std.bkv*)(@__return_storage_ptr__));
    }

    /// <summary>
    /// Zeroes the pointer pair, then hands the blf pointer to txh so the pair takes it over.
    /// </summary>
    internal static std.tr1.blh* twh(std.tr1.blh *_This, std.blf *_Px)
    {
        ((int*)(_This))[0] = 0;
        ((int*)(_This))[1] = 0;
        txh(_This, _Px);
        return ((std.tr1.blh*)(_This));
    }

    /// <summary>
    /// Reinterprets a bll element as its leading layout-template value. That value sits in the
    /// first word, which txe and tyv copy directly.
    /// </summary>
    internal static tagEVRAVIK_LAYOUT_TEMPLATE_TYPE* twl(std.bll *_Val)
    {
        return ((tagEVRAVIK_LAYOUT_TEMPLATE_TYPE*)(_Val));
    }

    /// <summary>
    /// Reinterprets a bmc as a pointer to its first 32-bit word, with no copy made.
    /// </summary>
    internal static uint* twm(std.bmc *_Val)
    {
        return ((uint*)(_Val));
    }

    /// <summary>
    /// Identity helper: returns the element pointer unchanged.
    /// </summary>
    internal static std.bll* twn(std.bll *_Val)
    {
        return _Val;
    }

    /// <summary>
    /// Destroys the element at _Pdest by tearing down the shared pointer that starts 4 bytes in.
    /// The leading value word needs no cleanup. The allocator argument is unused.
    /// </summary>
    internal static void two(std.blr *_Alval, std.bll *_Pdest)
    {
        jmh((std.tr1.kp*)(System.IntPtr.Add((System.IntPtr)(_Pdest), 4).ToPointer()));
    }

    /// <summary>
    /// Forwards to txa via the bmb view and returns the same pointer.
    /// </summary>
    internal static std.bkx* twy(std.bkx *_This)
    {
        txa((std.bmb*)(_This));
        return ((std.bkx*)(_This));
    }

    /// <summary>
    /// Forwards to txb via the bmd view and returns the same pointer.
    /// </summary>
    internal static std.bky* twz(std.bky *_This)
    {
        txb((std.bmd*)(_This));
        return ((std.bky*)(_This));
    }

    /// <summary>
    /// Builds a bll-style element from a template value and a CmLayoutData shared pointer. Word 0
    /// receives the value; the pair at offset 4 is zeroed and then shares _Val2's object only when
    /// _Val2 has a control block and jii accepts it. Otherwise the element holds the value with an
    /// empty pointer. _Val2 itself is left unchanged.
    /// </summary>
    internal static std.ble* txe(std.ble *_This, tagEVRAVIK_LAYOUT_TEMPLATE_TYPE* _Val1, std.tr1.hu* _Val2)
    {
        ((int*)(_This))[0] = ((int*)(_Val1))[0];
        std.tr1._Ref_count_base* _Ptr;
        std.tr1.hu* _Px = (std.tr1.hu*)(System.IntPtr.Add((System.IntPtr)(_This), 4).ToPointer());
        ((int*)(_Px))[0] = 0;
        ((int*)(_Px))[1] = 0;
        _Ptr = (std.tr1._Ref_count_base*)(((int*)(_Val2))[1]);
        CmLayoutData* _Xptr = (CmLayoutData*)(((int*)(_Val2))[0]);
        if (_Ptr != null && jii(_Ptr))
        {
            jno((std.tr1.kp*) _Px, _Xptr, _Ptr);
        }
        return ((std.ble*)(_This));
    }

    /// <summary>
    /// Copy-constructs a CmUILayoutData shared pointer in the slot at _Ptr. A null slot is skipped.
    /// The slot stays empty when the source has no control block, or when jii rejects it. Otherwise
    /// mna links the same raw pointer and control block into the slot. The finally block acts only
    /// when an exception escapes, since every normal path sets __completed first.
    /// </summary>
    internal static void txo(std.tr1.xy *_Ptr, std.tr1.xy *_Val)
    {
        void * __sehstate_copy_object = (_Ptr);
        std.tr1.xy* _Cpy = ((std.tr1.xy*)(_Ptr));
        bool __completed = false;
        try
        {
            if (_Ptr == null)
            {
                /* return */
                __completed = true;
                return;
            }

            ((int*)(_Ptr))[0] = 0;
            ((int*)(_Ptr))[1] = 0;
            // The source layout puts the raw pointer in word 0 and the control block in word 1;
            // both are read before the null check.
            std.tr1._Ref_count_base* _Ptr0 = (std.tr1._Ref_count_base*)(((int*)(_Val))[1]);
            CmUILayoutData* _Xptr = (CmUILayoutData*)(((int*)(_Val))[0]);
            if (_Ptr0 == null)
            {
                /* return */
                __completed = true;
                return;
            }

            if (!jii(_Ptr0))
            {
                /* return */
                __completed = true;
                return;
            }

            // mna is reached only after the control block was accepted, so the slot and the source
            // then refer to the same object.
            mna((std.tr1.zx*) _Ptr, _Xptr, _Ptr0);
            /* return */
            __completed = true;
            return;
        }
        finally
        {
            if (!__completed) delete((void*)(_Cpy), __sehstate_copy_object);
        }
    }

    /// <summary>
    /// Destroys the blf through txs. When bit 0 of the flag is set it also frees the object's own
    /// memory, so callers pass 1 for heap objects and 0 for objects they free themselves. The
    /// pointer is returned in both cases and must not be used after a freeing call.
    /// </summary>
    internal static void* txq(std.blf *_This, uint __unnamed001)
    {
        txs(_This);
        if ((__unnamed001 & 1) != 0)
        {
            delete((void*)(_This));
        }
        return ((void*)(_This));
    }

    /// <summary>
    /// Same flag-driven pattern as txq, with tuf as the teardown step for a blj.
    /// </summary>
    internal static void* txr(std.blj *_This, uint __unnamed001)
    {
        tuf((std.blw*)(_This));
        if ((__unnamed001 & 1) != 0)
        {
            delete((void*)(_This));
        }
        return ((void*)(_This));
    }

    /// <summary>
    /// Reads the owned blf from word 3 (offset 12) of the holder, then tears it down and frees it.
    /// A null pointer is skipped, so calling this on a holder whose object is already gone does
    /// nothing.
    /// </summary>
    internal static void tyc(std.tr1.bmm *_This)
    {
        std.blf* _Ptr = (std.blf*)(((int*)(_This))[3]);
        if (_Ptr != null)
        {
            txs(_Ptr);
            delete((void*)(_Ptr));
        }
    }

    /// <summary>
    /// Same as tyc but for an owned blj at word 3, torn down by tuf before it is freed.
    /// </summary>
    internal static void tyf(std.tr1.bmn *_This)
    {
        std.blj* _Ptr = (std.blj*)(((int*)(_This))[3]);
        if (_Ptr != null)
        {
            tuf((std.blw*) _Ptr);
            delete((void*)(_Ptr));
        }
    }

    /// <summary>
    /// Constructs a bll at _Pdest by moving from a ble through tyw. A null destination is skipped.
    /// After the call, _Src's pointer pair is empty.
    /// </summary>
    internal static void typ(std.blr *_Alval, std.bll *_Pdest, std.ble* _Src)
    {
        std.bll* __sehstate_copy_object = _Pdest;
        std.bll* _Cpy = _Pdest;
        bool __completed = false;
        try
        {
            if (_Pdest == null)
            {
                /* return */
                __completed = true;
                return;
            }

            tyw(_Pdest, _Src);
            /* return */
            __completed = true;
            return;
        }
        finally
        {
            if (!__completed) delete((void*)(__sehstate_copy_object), (void*)(_Cpy));
        }
    }

    /// <summary>
    /// Copies the two words of a bmi into a bmc at _Pdest. This is a plain copy: no reference
    /// counts change and _Src is left intact.
    /// </summary>
    internal static void tyq(std.blx *_Alval, std.bmc *_Pdest, std.bmi *_Src)
    {
        std.bmc* __sehstate_copy_object = _Pdest;
        std.bmc* _Cpy = _Pdest;
        bool __completed = false;
        try
        {
            if (_Pdest == null)
            {
                /* return */
                __completed = true;
                return;
            }

            ((int*)(_Pdest))[0] = ((int*)(_Src))[0];
            ((int*)(_Pdest))[1] = ((int*)(_Src))[1];
            /* return */
            __completed = true;
            return;
        }
        finally
        {
            if (!__completed) delete((void*)(__sehstate_copy_object), (void*)(_Cpy));
        }
    }

    /// <summary>
    /// Moves a CmUILayoutData shared pointer from _Src into the slot at _Pdest. The destination is
    /// zeroed, then its raw pointer and control block are swapped with the source's, so the source
    /// ends up holding the zeros. Example: dest {?, ?}, src {P, C} gives dest {P, C} and src {0,
    /// 0}. No count changes, because ownership just changes hands.
    /// </summary>
    internal static void tyr(std.blk *_Alval, std.tr1.xy *_Pdest, std.tr1.xy* _Src)
    {
        void * __sehstate_copy_object = (_Pdest);
        std.tr1.xy* _Cpy = ((std.tr1.xy*)(_Pdest));
        bool __completed = false;
        try
        {
            if (_Pdest == null)
            {
                /* return */
                __completed = true;
                return;
            }

            ((int*)(_Pdest))[0] = 0;
            std.tr1.xy* _First = (std.tr1.xy*)(System.IntPtr.Add((System.IntPtr)(_Pdest), 4).ToPointer());
            ((int*)(_First))[0] = 0;
            // The self-move check comes after the zeroing, so a slot passed as both source and
            // destination ends up empty.
            if (_Pdest == _Src)
            {
                /* return */
                __completed = true;
                return;
            }

            std.tr1._Ref_count_base** _Last = (std.tr1._Ref_count_base**)(_First);
            std.tr1._Ref_count_base* _Ptr = _Last[0];
            ((int*)(_Last))[0] = ((int*)(_Src))[1];
            ((int*)(_Src))[1] = (int)(_Ptr);
            CmUILayoutData* _Xptr = (CmUILayoutData*)(((int*)(_Pdest))[0]);
            ((int*)(_Pdest))[0] = ((int*)(_Src))[0];
            ((int*)(_Src))[0] = (int)(_Xptr);
            /* return */
            __completed = true;
            return;
        }
        finally
        {
            if (!__completed) delete((void*)(_Cpy), __sehstate_copy_object);
        }
    }

    /// <summary>
    /// Constructs a bll at _Pdest by moving from another bll through tyv. A null destination is
    /// skipped.
    /// </summary>
    internal static void tys(std.blr *_Alval, std.bll *_Pdest, std.bll *_Src)
    {
        std.bll* __sehstate_copy_object = _Pdest;
        std.bll* _Cpy = _Pdest;
        bool __completed = false;
        try
        {
            if (_Pdest == null)
            {
                /* return */
                __completed = true;
                return;
            }

            tyv(_Pdest, _Src);
            /* return */
            __completed = true;
            return;
        }
        finally
        {
            if (!__completed) delete((void*)(__sehstate_copy_object), (void*)(_Cpy));
        }
    }

    /// <summary>
    /// Two-word copy from a bme into a bmc. It is identical in effect to tyq apart from the source
    /// type.
    /// </summary>
    internal static void tyt(std.blx *_Alval, std.bmc *_Pdest, std.bme *_Src)
    {
        std.bmc* __sehstate_copy_object = _Pdest;
        std.bmc* _Cpy = _Pdest;
        bool __completed = false;
        try
        {
            if (_Pdest == null)
            {
                /* return */
                __completed = true;
                return;
            }

            ((int*)(_Pdest))[0] = ((int*)(_Src))[0];
            ((int*)(_Pdest))[1] = ((int*)(_Src))[1];
            /* return */
            __completed = true;
            return;
        }
        finally
        {
            if (!__completed) delete((void*)(__sehstate_copy_object), (void*)(_Cpy));
        }
    }

    /// <summary>
    /// Move-constructs a bll. The value word is copied, and the shared pointer at offset 4 is taken
    /// from _Right by first zeroing this object's pair and then swapping. Example: _Right {7, X, C}
    /// gives this {7, X, C} and _Right {7, 0, 0}. The value word stays in _Right, but its pointer
    /// pair is emptied. No reference counts are touched.
    /// </summary>
    internal static std.bll* tyv(std.bll *_This, std.bll *_Right)
    {
        std.tr1.hu* _Px;
        std.tr1.hu* _Ox = (std.tr1.hu*)(System.IntPtr.Add((System.IntPtr)(_Right), 4).ToPointer());
        ((int*)(_This))[0] = ((int*)(_Right))[0];
        _Px = (std.tr1.hu*)(System.IntPtr.Add((System.IntPtr)(_This), 4).ToPointer());
        ((int*)(_Px))[0] = 0;
        ((int*)(_Px))[1] = 0;
        // The swap is skipped when both pairs are at the same address, which happens only if _This
        // and _Right are the same object.
        if (_Px != _Ox)
        {
            std.tr1._Ref_count_base* _Ptr = (std.tr1._Ref_count_base*)(((int*)(_Px))[1]);
            ((int*)(_Px))[1] = ((int*)(_Ox))[1];
            ((int*)(_Ox))[1] = (int)(_Ptr);
            CmLayoutData* _Xptr = (CmLayoutData*)(((int*)(_Px))[0]);
            ((int*)(_Px))[0] = ((int*)(_Ox))[0];
            ((int*)(_Ox))[0] = (int)(_Xptr);
        }
        return ((std.bll*)(_This));
    }

    /// <summary>
    /// Same move as tyv, but with a ble source. Word 0 and the pair at offset 4 line up, so
    /// _Right's CmLayoutData pointer moves into this object.
    /// </summary>
    internal static std.bll* tyw(std.bll *_This, std.ble *_Right)
    {
        std.tr1.hu* _Px;
        std.tr1.hu* _Ox = (std.tr1.hu*)(System.IntPtr.Add((System.IntPtr)(_Right), 4).ToPointer());
        ((int*)(_This))[0] = ((int*)(_Right))[0];
        _Px = (std.tr1.hu*)(System.IntPtr.Add((System.IntPtr)(_This), 4).ToPointer());
        ((int*)(_Px))[0] = 0;
        ((int*)(_Px))[1] = 0;
        if (_Px != _Ox)
        {
            std.tr1._Ref_count_base* _Ptr = (std.tr1._Ref_count_base*)(((int*)(_Px))[1]);
            ((int*)(_Px))[1] = ((int*)(_Ox))[1];
            ((int*)(_Ox))[1] = (int)(_Ptr);
            CmLayoutData* _Xptr = (CmLayoutData*)(((int*)(_Px))[0]);
            ((int*)(_Px))[0] = ((int*)(_Ox))[0];
            ((int*)(_Ox))[0] = (int)(_Xptr);
        }
        return ((std.bll*)(_This));
    }

    /// <summary>
    /// Tears down the shared pointer stored 4 bytes into a bmt. The leading word is left as it is.
    /// </summary>
    internal static void tzd(std.bmt *_This)
    {
        lih((std.tr1.aak*)(System.IntPtr.Add((System.IntPtr)(_This), 4).ToPointer()));
    }

    /// <summary>
    /// Returns the slot 4 bytes into the block referenced by the bmu object's second word, matching
    /// tuw and tvd.
    /// </summary>
    internal static std.bmx._Node** tzj(std.bmu *_This)
    {
        return (std.bmx._Node**)(((int*)(_This))[1] + 4);
    }

    /// <summary>
    /// Returns the byte at offset 24 of a bmx node. It uses the same offsets as the blu node
    /// accessors.
    /// </summary>
    internal static sbyte* tzl(std.bmx._Node *_Pnode)
    {
        return ((sbyte*)(System.IntPtr.Add((System.IntPtr)(_Pnode), 24).ToPointer()));
    }

    /// <summary>
    /// Returns the byte at offset 25 of a bmx node.
    /// </summary>
    internal static sbyte* tzm(std.bmx._Node *_Pnode)
    {
        return ((sbyte*)(System.IntPtr.Add((System.IntPtr)(_Pnode), 25).ToPointer()));
    }

    /// <summary>
    /// Returns the bmx node's link slot at offset 0.
    /// </summary>
    internal static std.bmx._Node** tzn(std.bmx._Node *_Pnode)
    {
        return ((std.bmx._Node**)(_Pnode));
    }

    /// <summary>
    /// Returns the bmx node's link slot at offset 4.
    /// </summary>
    internal static std.bmx._Node** tzo(std.bmx._Node *_Pnode)
    {
        return ((std.bmx._Node**)(System.IntPtr.Add((System.IntPtr)(_Pnode), 4).ToPointer()));
    }

    /// <summary>
    /// Returns the bmx node's link slot at offset 8.
    /// </summary>
    internal static std.bmx._Node** tzp(std.bmx._Node *_Pnode)
    {
        return ((std.bmx._Node**)(System.IntPtr.Add((System.IntPtr)(_Pnode), 8).ToPointer()));
    }

    /// <summary>
    /// Returns the address of the bmt stored at offset 12 of a bmx node. The three link slots
    /// occupy the first 12 bytes, so the payload starts right after them.
    /// </summary>
    internal static std.bmt* tzq(std.bmx._Node *_Pnode)
    {
        return ((std.bmt*)(System.IntPtr.Add((System.IntPtr)(_Pnode), 12).ToPointer()));
    }

    /// <summary>
    /// Frees one bmx node block. The count and container arguments are ignored.
    /// </summary>
    internal static void tzt(std.bmz *_This, std.bmx._Node *_Ptr, uint __unnamed001)
    {
        delete((void*)(_Ptr));
    }

    /// <summary>
    /// Frees the block referenced by the second word of a bmy, with no per-element cleanup.
    /// </summary>
    internal static void tzw(std.bmy *_This)
    {
        delete((void*)(((int*)(_This))[1]));
    }

    /// <summary>
    /// Identity helper for a bmt pointer.
    /// </summary>
    internal static std.bmt* tzy(std.bmt *_Val)
    {
        return _Val;
    }

    /// <summary>
    /// Destroys a bmt element in place by releasing its shared pointer at offset 4. The allocator
    /// argument is not used.
    /// </summary>
    internal static void tzz(std.bmw *_Alval, std.bmt *_Pdest)
    {
        lih((std.tr1.aak*)(System.IntPtr.Add((System.IntPtr)(_Pdest), 4).ToPointer()));
    }

    /// <summary>
    /// Tears down an acq through tzg. When bit 0 of the flag is set it also frees the acq itself.
    /// </summary>
    internal static void* uaf(std.acq *_This, uint __unnamed001)
    {
        tzg((std.bmu*)(_This));
        if ((__unnamed001 & 1) != 0)
        {
            delete((void*)(_This));
        }
        return ((void*)(_This));
    }

    /// <summary>
    /// Destroys the acq held at word 3 (offset 12) of the holder, then frees it. A null pointer is
    /// skipped.
    /// </summary>
    internal static void uai(std.tr1.bnc *_This)
    {
        std.acq* _Ptr = (std.acq*)(((int*)(_This))[3]);
        if (_Ptr != null)
        {
            tzg((std.bmu*) _Ptr);
            delete((void*)(_Ptr));
        }
    }

    /// <summary>
    /// Move-constructs a bmt at _Pdest from _Src through uan. A null destination is skipped.
    /// </summary>
    internal static void uam(std.bmw *_Alval, std.bmt *_Pdest, std.bmt* _Src)
    {
        std.bmt* __sehstate_copy_object = _Pdest;
        std.bmt* _Cpy = _Pdest;
        bool __completed = false;
        try
        {
            if (_Pdest == null)
            {
                /* return */
                __completed = true;
                return;
            }

            uan(_Pdest, _Src);
            /* return */
            __completed = true;
            return;
        }
        finally
        {
            if (!__completed) delete((void*)(__sehstate_copy_object), (void*)(_Cpy));
        }
    }

    /// <summary>
    /// Move-constructs a bmt. The first word is copied, and the CmPreviewImageInfo shared pointer
    /// at offset 4 is swapped in after this object's pair is zeroed. _Right is therefore left with
    /// a null pointer and control block.
    /// </summary>
    internal static std.bmt* uan(std.bmt *_This, std.bmt *_Right)
    {
        std.tr1.xg* _Px;
        std.tr1.xg* _Ox = (std.tr1.xg*)(System.IntPtr.Add((System.IntPtr)(_Right), 4).ToPointer());
        ((int*)(_This))[0] = ((int*)(_Right))[0];
        _Px = (std.tr1.xg*)(System.IntPtr.Add((System.IntPtr)(_This), 4).ToPointer());
        ((int*)(_Px))[0] = 0;
        ((int*)(_Px))[1] = 0;
        if (_Px != _Ox)
        {
            std.tr1._Ref_count_base* _Ptr = (std.tr1._Ref_count_base*)(((int*)(_Px))[1]);
            ((int*)(_Px))[1] = ((int*)(_Ox))[1];
            ((int*)(_Ox))[1] = (int)(_Ptr);
            CmPreviewImageInfo* _Xptr = (CmPreviewImageInfo*)(((int*)(_Px))[0]);
            ((int*)(_Px))[0] = ((int*)(_Ox))[0];
            ((int*)(_Ox))[0] = (int)(_Xptr);
        }
        return ((std.bmt*)(_This));
    }

    /// <summary>
    /// Passes the value returned by joz straight to uay. The code keeps no other state.
    /// </summary>
    internal static void AROptionDataManagerInitialize()
    {
        uay(joz());
    }

    /// <summary>
    /// Makes an empty two-word pointer holder with both the raw pointer and the control block set
    /// to zero.
    /// </summary>
    internal static std.tr1.gd* qyw(std.tr1.gd *_This)
    {
        ((int*)(_This))[0] = 0;
        ((int*)(_This))[1] = 0;
        return ((std.tr1.gd*)(_This));
    }

    /// <summary>
    /// Tears down the PreferenceContext through naz, reading it as an aio. Bit 0 of the flag
    /// decides whether the object's memory is freed too.
    /// </summary>
    internal static void* udd(PreferenceContext *_This, uint __unnamed001)
    {
        naz((std.tr1.aio*)(_This));
        if ((__unnamed001 & 1) != 0)
        {
            delete((void*)(_This));
        }
        return ((void*)(_This));
    }

    /// <summary>
    /// Passes the pointer stored in the first word to vyv.
    /// </summary>
    internal static void udm(msclr.interop.details.bnk* _This)
    {
        vyv(((int**)(_This))[0]);
    }

    /// <summary>
    /// Constructs a bck at _Pdest through udr. The source is read as a CmString at offset 0,
    /// followed by a bbu at offset 32. A null destination is skipped.
    /// </summary>
    internal static void udq(std.bis *_Alval, std.bck *_Pdest, std.bnh* _Src)
    {
        std.bck* __sehstate_copy_object = _Pdest;
        std.bck* _Cpy = _Pdest;
        bool __completed = false;
        try
        {
            if (_Pdest == null)
            {
                /* return */
                __completed = true;
                return;
            }

            udr((std.biq*) _Pdest, (CmString*) _Src, (std.tr1.bbu*)(System.IntPtr.Add((System.IntPtr)(_Src), 32).ToPointer()));
            /* return */
            __completed = true;
            return;
        }
        finally
        {
            if (!__completed) delete((void*)(__sehstate_copy_object), (void*)(_Cpy));
        }
    }

    /// <summary>
    /// Copy-constructs a CmPrintHistoryDetailData shared pointer in the slot at _Ptr. A null slot
    /// is skipped. The slot stays empty when the source has no control block or when jii rejects
    /// it. Otherwise mfj attaches the same object. The source is not modified.
    /// </summary>
    internal static void uew(std.tr1.jj *_Ptr, std.tr1.jj *_Val)
    {
        void * __sehstate_copy_object = (_Ptr);
        std.tr1.jj* _Cpy = ((std.tr1.jj*)(_Ptr));
        bool __completed = false;
        try
        {
            if (_Ptr == null)
            {
                /* return */
                __completed = true;
                return;
            }

            ((int*)(_Ptr))[0] = 0;
            ((int*)(_Ptr))[1] = 0;
            std.tr1._Ref_count_base* _Ptr0 = (std.tr1._Ref_count_base*)(((int*)(_Val))[1]);
            CmPrintHistoryDetailData* _Xptr = (CmPrintHistoryDetailData*)(((int*)(_Val))[0]);
            if (_Ptr0 == null)
            {
                /* return */
                __completed = true;
                return;
            }

            if (!jii(_Ptr0))
            {
                /* return */
                __completed = true;
                return;
            }

            mfj((std.tr1.lr*) _Ptr, _Xptr, _Ptr0);
            /* return */
            __completed = true;
            return;
        }
        finally
        {
            if (!__completed) delete((void*)(_Cpy), __sehstate_copy_object);
        }
    }

    /// <summary>
    /// Stores the UI dispatcher in the GCHandle whose value is kept at offset 128 of the context.
    /// The handle is rebuilt from that stored integer. Setting Target on the copy updates the
    /// shared handle-table entry, so later reads through the context see the new dispatcher. A zero
    /// stored value makes the GCHandle conversion throw InvalidOperationException, so the handle
    /// must already be allocated before this is called.
    /// </summary>
    internal static void uex(CmWinXPSContext *_This, System.Windows.Threading.Dispatcher inDispatcher)
    {
        System.Runtime.InteropServices.GCHandle _Val = (System.Runtime.InteropServices.GCHandle)(new System.IntPtr(((int*)(System.IntPtr.Add((System.IntPtr)(_This), 128).ToPointer()))[0]));
        _Val.Target = inDispatcher;
    }

    /// <summary>
    /// Forwards to ufw through the bob view.
    /// </summary>
    internal static void uft(std.tr1.bnz *_This)
    {
        ufw((std.tr1.bob*)(_This));
    }

    /// <summary>
    /// Forwards to ufx through the boc view.
    /// </summary>
    internal static void ufu(std.tr1.boa *_This)
    {
        ufx((std.tr1.boc*)(_This));
    }

    /// <summary>
    /// Returns the address 4 bytes into the object, where its stored value begins.
    /// </summary>
    internal static void* ugv(std.tr1.bok *_This)
    {
        return (void*)(System.IntPtr.Add((System.IntPtr)(_This), 4).ToPointer());
    }

    /// <summary>
    /// Same offset-4 accessor as ugv for a bol.
    /// </summary>
    internal static void* uhb(std.tr1.bol *_This)
    {
        return (void*)(System.IntPtr.Add((System.IntPtr)(_This), 4).ToPointer());
    }

    /// <summary>
    /// Same offset-4 accessor as ugv for a bom.
    /// </summary>
    internal static void* uhh(std.tr1.bom *_This)
    {
        return (void*)(System.IntPtr.Add((System.IntPtr)(_This), 4).ToPointer());
    }

    /// <summary>
    /// Calls uhp with the first word passed by value as a c.bnv, and the offset-4 slot passed as
    /// the address of an ARPrintingManager pointer. uhp's error code is returned unchanged.
    /// </summary>
    internal static tagEVRAVIKError uhm(std.tr1.bof *_This, std.tr1.jq *_CA0, IARPrintDialog** _CA1)
    {
        return uhp(*(c.bnv*)(_This), (ARPrintingManager**)(System.IntPtr.Add((System.IntPtr)(_This), 4).ToPointer()), _CA0, _CA1);
    }

    /// <summary>
    /// Reads the signed 32-bit field at offset 36 of the device info and returns it as unsigned. A
    /// value of -1 would come back as 4294967295.
    /// </summary>
    internal static uint uht(CmDeviceInfo *_This)
    {
        return (uint)(((int*)(System.IntPtr.Add((System.IntPtr)(_This), 36).ToPointer()))[0]);
    }

    /// <summary>
    /// Passes the object to vyy as a CmString, so the CNameCompare is read as starting with that
    /// string.
    /// </summary>
    internal static void uid(CNameCompare *_This)
    {
        vyy((CmString*)(_This));
    }

    /// <summary>
    /// Forwards to uiq through the bov view.
    /// </summary>
    internal static void uil(std.tr1.bor *_This)
    {
        uiq((std.tr1.bov*)(_This));
    }

    /// <summary>
    /// Zeroes the three buffer words, so the vector is valid and empty even if qyi throws, and then
    /// lets qyi act on _Count.
    /// </summary>
    internal static std.azn* qyg(std.azn *_This, uint _Count)
    {
        ((int*)(_This))[0] = 0;
        ((int*)(_This))[1] = 0;
        ((int*)(_This))[2] = 0;
        qyi(_This, _Count);
        return ((std.azn*)(_This));
    }

    /// <summary>
    /// Appends by moving a CmProfileData shared pointer onto the end of an 8-byte-element vector.
    /// Word 0 is the buffer start, word 1 the end of the used elements and word 2 the end of the
    /// capacity. The capacity is grown by mtj when words 1 and 2 are equal. A source inside the
    /// vector is first turned into an index, because growing can move the buffer.
    /// </summary>
    internal static void wzr(std.ahk *_This, std.tr1.jy *_Val)
    {
        uint _Mylast = (uint)(((int*)(_This))[1]);
        if ((uint)(_Val) < _Mylast && (uint)(((int*)(_This))[0]) <= (uint)(_Val))
        {
            // The byte distance divided by 8 gives the element index. For example, start 0x1000
            // and _Val 0x1010 give index 2. The index is used because after a reallocation to
            // 0x2000 the source is found again at 0x2010, while the old address would point into
            // freed memory.
            uint _Cap = (uint)(((int)(_Val) - ((int*)(_This))[0]) >> 3);
            if ((int)(_Mylast) == ((int*)(_This))[2])
            {
                mtj(_This, 1u);
            }

            // The source address is rebuilt from the current start word, and mvo constructs the
            // new element at the end.
            mvo((std.ahm*)(System.IntPtr.Add((System.IntPtr)(_This), 12).ToPointer()), (std.tr1.jy*)(((int*)(_This))[1]), (std.tr1.jy*)((int)(_Cap * 8u) + ((int*)(_This))[0]));
            ((int*)(_This))[1] += 8;
            return;
        }

        if ((int)(_Mylast) == ((int*)(_This))[2])
        {
            mtj(_This, 1u);
        }

        // An outside source is moved in: the new end slot is zeroed and then swapped with _Val,
        // which leaves _Val holding null pointers.
        std.tr1.jy* _Px = (std.tr1.jy*)(((int*)(_This))[1]);
        std.tr1.jy* _Cpy = _Px;
        bool __completed = false;
        try
        {
            if (_Px != null)
            {
                ((int*)(_Px))[0] = 0;
                ((int*)(_Px))[1] = 0;
                if (_Px != _Val)
                {
                    std.tr1._Ref_count_base* _Ptr0 = (std.tr1._Ref_count_base*)(((int*)(_Px))[1]);
                    ((int*)(_Px))[1] = ((int*)(_Val))[1];
                    ((int*)(_Val))[1] = (int)(_Ptr0);
                    CmProfileData* _Xptr = (CmProfileData*)(((int*)(_Px))[0]);
                    ((int*)(_Px))[0] = ((int*)(_Val))[0];
                    ((int*)(_Val))[0] = (int)(_Xptr);
                }
            }

            __completed = true;
        }
        finally
        {
            if (!__completed) delete((void*)(_Cpy), (void*)(_Px));
        }

        ((int*)(_This))[1] += 8;
    }

    /// <summary>
    /// Copy-constructs an ARPrinterDeviceInfo shared pointer. This object starts empty and shares
    /// _Other's object through sjg only when _Other has a control block and jii accepts it.
    /// </summary>
    internal static std.tr1.bgo* uim(std.tr1.bgo *_This, std.tr1.bgo *_Other)
    {
        ((int*)(_This))[0] = 0;
        ((int*)(_This))[1] = 0;
        std.tr1._Ref_count_base* _Ptr = (std.tr1._Ref_count_base*)(((int*)(_Other))[1]);
        ARPrinterDeviceInfo* _Xptr = (ARPrinterDeviceInfo*)(((int*)(_Other))[0]);
        if (_Ptr != null && jii(_Ptr))
        {
            sjg((std.tr1.bgy*) _This, _Xptr, _Ptr);
        }
        return ((std.tr1.bgo*)(_This));
    }

    /// <summary>
    /// Forwards to uir through the bow view.
    /// </summary>
    internal static void uin(std.tr1.bos *_This)
    {
        uir((std.tr1.bow*)(_This));
    }

    /// <summary>
    /// Makes an empty vector: buffer start, used end and capacity end all zero. ujg and uip rely on
    /// this layout.
    /// </summary>
    internal static std.bot* uio(std.bot *_This)
    {
        ((int*)(_This))[0] = 0;
        ((int*)(_This))[1] = 0;
        ((int*)(_This))[2] = 0;
        return ((std.bot*)(_This));
    }

    /// <summary>
    /// Appends a copy of an ARICCSortParameter shared pointer. It follows the same rules as wzr: an
    /// index is taken when _Val lies inside the vector, uis grows it when full, and the copy is
    /// then made at the end. Unlike wzr, both branches copy, so _Val keeps its reference.
    /// </summary>
    internal static void uip(std.bot *_This, std.tr1.bor *_Val)
    {
        uint _Old_size = (uint)(((int*)(_This))[1]);
        if ((uint)(_Val) < _Old_size && (uint)(((int*)(_This))[0]) <= (uint)(_Val))
        {
            // For example, with start 0x3000 and _Val 0x3018 the index is 3; the element is
            // located again after uis may have moved the buffer.
            uint _Idx = (uint)(((int)(_Val) - ((int*)(_This))[0]) >> 3);
            if ((int)(_Old_size) == ((int*)(_This))[2])
            {
                uis(_This, 1u);
            }

            uix((std.bou*)(System.IntPtr.Add((System.IntPtr)(_This), 12).ToPointer()), (std.tr1.bor*)(((int*)(_This))[1]), (std.tr1.bor*)((int)(_Idx * 8u) + ((int*)(_This))[0]));
            ((int*)(_This))[1] += 8;
            return;
        }

        if ((int)(_Old_size) == ((int*)(_This))[2])
        {
            uis(_This, 1u);
        }

        // An outside source is copy-constructed by ujf into the slot at the current end, and the
        // end is then advanced by one element.
        ujf((std.tr1.bor*)(((int*)(_This))[1]), _Val);
        ((int*)(_This))[1] += 8;
    }

    /// <summary>
    /// Frees an element buffer with a single delete, ignoring the count and allocator arguments.
    /// </summary>
    internal static void uiu(std.bou *_This, std.tr1.bor *_Ptr, uint __unnamed001)
    {
        delete((void*)(_Ptr));
    }

    /// <summary>
    /// Zeroes the pointer pair, then lets uja take over the bot vector pointer.
    /// </summary>
    internal static std.tr1.bos* uiv(std.tr1.bos *_This, std.bot *_Px)
    {
        ((int*)(_This))[0] = 0;
        ((int*)(_This))[1] = 0;
        uja(_This, _Px);
        return ((std.tr1.bos*)(_This));
    }

    /// <summary>
    /// Copy-constructs an ARICCSortParameter shared pointer at _Pdest. A null destination is
    /// skipped. The slot stays empty when _Src has no control block or jii rejects it. Otherwise
    /// uju links it to the same object.
    /// </summary>
    internal static void uix(std.bou *_Alval, std.tr1.bor *_Pdest, std.tr1.bor* _Src)
    {
        std.tr1.bor* __sehstate_copy_object = _Pdest;
        std.tr1.bor* _Cpy = _Pdest;
        bool __completed = false;
        try
        {
            if (_Pdest == null)
            {
                /* return */
                __completed = true;
                return;
            }

            ((int*)(_Pdest))[0] = 0;
            ((int*)(_Pdest))[1] = 0;
            std.tr1._Ref_count_base* _Ptr = (std.tr1._Ref_count_base*)(((int*)(_Src))[1]);
            ARICCSortParameter* _Xptr = (ARICCSortParameter*)(((int*)(_Src))[0]);
            if (_Ptr == null)
            {
                /* return */
                __completed = true;
                return;
            }

            if (!jii(_Ptr))
            {
                /* return */
                __completed = true;
                return;
            }

            uju((std.tr1.bov*) _Pdest, _Xptr, _Ptr);
            /* return */
            __completed = true;
            return;
        }
        finally
        {
            if (!__completed) delete((void*)(__sehstate_copy_object), (void*)(_Cpy));
        }
    }

    /// <summary>
    /// Copies the range from _First up to _Last into the storage at _Ptr via ujt, using the
    /// allocator at offset 12 of the vector. It returns whatever ujt returns.
    /// </summary>
    internal static std.tr1.bor* uiy(std.bot *_This, std.tr1.bor *_First, std.tr1.bor *_Last, std.tr1.bor *_Ptr)
    {
        std._Nonscalar_ptr_iterator_tag _Tag = default(std._Nonscalar_ptr_iterator_tag);
        return ujt(_First, _Last, _Ptr, (std.bou*)(System.IntPtr.Add((System.IntPtr)(_This), 12).ToPointer()), 0, _Tag);
    }

    /// <summary>
    /// Same copy-construct rules as uix, with the destination given as _Ptr. uip uses it for
    /// appending values that come from outside the vector.
    /// </summary>
    internal static void ujf(std.tr1.bor *_Ptr, std.tr1.bor *_Val)
    {
        void * __sehstate_copy_object = (_Ptr);
        std.tr1.bor* _Cpy = ((std.tr1.bor*)(_Ptr));
        bool __completed = false;
        try
        {
            if (_Ptr == null)
            {
                /* return */
                __completed = true;
                return;
            }

            ((int*)(_Ptr))[0] = 0;
            ((int*)(_Ptr))[1] = 0;
            std.tr1._Ref_count_base* _Ptr0 = (std.tr1._Ref_count_base*)(((int*)(_Val))[1]);
            ARICCSortParameter* _Xptr = (ARICCSortParameter*)(((int*)(_Val))[0]);
            if (_Ptr0 == null)
            {
                /* return */
                __completed = true;
                return;
            }

            if (!jii(_Ptr0))
            {
                /* return */
                __completed = true;
                return;
            }

            uju((std.tr1.bov*) _Ptr, _Xptr, _Ptr0);
            /* return */
            __completed = true;
            return;
        }
        finally
        {
            if (!__completed) delete((void*)(_Cpy), __sehstate_copy_object);
        }
    }

    /// <summary>
    /// Destroys an ARICCSortParameter vector. When the buffer word is nonzero, vyk runs first, uje
    /// destroys each element from start to used end, and the buffer is freed. The three words are
    /// then zeroed, so a second teardown sees an empty vector. Bit 0 of the flag also frees the
    /// vector object itself.
    /// </summary>
    internal static void* ujg(std.bot *_This, uint __unnamed001)
    {
        if (((int*)(_This))[0] != 0)
        {
            vyk((std.@_Container_base0*)(_This));
            std._Nonscalar_ptr_iterator_tag _Tag = default(std._Nonscalar_ptr_iterator_tag);
            uje((std.tr1.bor*)(((int*)(_This))[0]), (std.tr1.bor*)(((int*)(_This))[1]), (std.bou*)(System.IntPtr.Add((System.IntPtr)(_This), 12).ToPointer()), _Tag);
            delete((void*)(((int*)(_This))[0]));
        }
        ((int*)(_This))[0] = 0;
        ((int*)(_This))[1] = 0;
        ((int*)(_This))[2] = 0;
        if ((__unnamed001 & 1) != 0)
        {
            delete((void*)(_This));
        }
        return ((void*)(_This));
    }

    /// <summary>
    /// Copy constructor for the ARICCSortParameter shared pointer. It is empty unless _Other's
    /// control block is non-null and accepted by jii, in which case uju shares the object.
    /// </summary>
    internal static std.tr1.bor* ujh(std.tr1.bor *_This, std.tr1.bor *_Other)
    {
        ((int*)(_This))[0] = 0;
        ((int*)(_This))[1] = 0;
        std.tr1._Ref_count_base* _Ptr = (std.tr1._Ref_count_base*)(((int*)(_Other))[1]);
        ARICCSortParameter* _Xptr = (ARICCSortParameter*)(((int*)(_Other))[0]);
        if (_Ptr != null && jii(_Ptr))
        {
            uju((std.tr1.bov*) _This, _Xptr, _Ptr);
        }
        return ((std.tr1.bor*)(_This));
    }

    /// <summary>
    /// Destroys the vector held at word 3 of the holder, using the same steps as ujg. It then frees
    /// the vector object. A null pointer is skipped.
    /// </summary>
    internal static void ujj(std.tr1.box *_This)
    {
        std.bot* _Ptr = (std.bot*)(((int*)(_This))[3]);
        if (_Ptr != null)
        {
            if (((int*)(_Ptr))[0] != 0)
            {
                vyk((std.@_Container_base0*)(_Ptr));
                std._Nonscalar_ptr_iterator_tag _Tag = default(std._Nonscalar_ptr_iterator_tag);
                uje((std.tr1.bor*)(((int*)(_Ptr))[0]), (std.tr1.bor*)(((int*)(_Ptr))[1]), (std.bou*)(System.IntPtr.Add((System.IntPtr)(_Ptr), 12).ToPointer()), _Tag);
                delete((void*)(((int*)(_Ptr))[0]));
            }
            ((int*)(_Ptr))[0] = 0;
            ((int*)(_Ptr))[1] = 0;
            ((int*)(_Ptr))[2] = 0;
            delete((void*)(_Ptr));
        }
    }

    /// <summary>
    /// Swaps both words of two shared pointers. Ownership is only exchanged, so no reference counts
    /// change. Passing the same pointer twice leaves it as it was.
    /// </summary>
    internal static void ujx(std.tr1.bor *_Left, std.tr1.bor *_Right)
    {
        std.tr1._Ref_count_base* _Ptr = (std.tr1._Ref_count_base*)(((int*)(_Left))[1]);
        ((int*)(_Left))[1] = ((int*)(_Right))[1];
        ((int*)(_Right))[1] = (int)(_Ptr);
        ARICCSortParameter* _Xptr = (ARICCSortParameter*)(((int*)(_Left))[0]);
        ((int*)(_Left))[0] = ((int*)(_Right))[0];
        ((int*)(_Right))[0] = (int)(_Xptr);
    }

    /// <summary>
    /// Move-constructs an ARICCSortParameter shared pointer at _Pdest. The destination is zeroed
    /// and then swapped with _Src, so _Src ends up empty. A null destination is skipped.
    /// </summary>
    internal static void uka(std.bou *_Alval, std.tr1.bor *_Pdest, std.tr1.bor* _Src)
    {
        std.tr1.bor* __sehstate_copy_object = _Pdest;
        std.tr1.bor* _Cpy = _Pdest;
        bool __completed = false;
        try
        {
            if (_Pdest == null)
            {
                /* return */
                __completed = true;
                return;
            }

            ((int*)(_Pdest))[0] = 0;
            std.tr1.bor* _First = (std.tr1.bor*)(System.IntPtr.Add((System.IntPtr)(_Pdest), 4).ToPointer());
            ((int*)(_First))[0] = 0;
            if (_Pdest == _Src)
            {
                /* return */
                __completed = true;
                return;
            }

            std.tr1._Ref_count_base** _Last = (std.tr1._Ref_count_base**)(_First);
            std.tr1._Ref_count_base* _Ptr = _Last[0];
            ((int*)(_Last))[0] = ((int*)(_Src))[1];
            ((int*)(_Src))[1] = (int)(_Ptr);
            ARICCSortParameter* _Xptr = (ARICCSortParameter*)(((int*)(_Pdest))[0]);
            ((int*)(_Pdest))[0] = ((int*)(_Src))[0];
            ((int*)(_Src))[0] = (int)(_Xptr);
            /* return */
            __completed = true;
            return;
        }
        finally
        {
            if (!__completed) delete((void*)(__sehstate_copy_object), (void*)(_Cpy));
        }
    }

    /// <summary>
    /// Stores the flag as a single byte at offset 4, matching the U1 marshalling of the parameter.
    /// </summary>
    internal static void ukl(ARSamplePrintResourceManager *_This, [System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.U1)] bool inIsMonoXYMode)
    {
        ((bool*)(System.IntPtr.Add((System.IntPtr)(_This), 4).ToPointer()))[0] = inIsMonoXYMode;
    }

    /// <summary>
    /// Releases the shared pointer 4 bytes into a bpg through qfy.
    /// </summary>
    internal static void ukn(std.bpg *_This)
    {
        qfy((std.tr1.aot*)(System.IntPtr.Add((System.IntPtr)(_This), 4).ToPointer()));
    }

    /// <summary>
    /// Releases the shared pointer 4 bytes into a bph through uls.
    /// </summary>
    internal static void uko(std.bph *_This)
    {
        uls((std.tr1.bqc*)(System.IntPtr.Add((System.IntPtr)(_This), 4).ToPointer()));
    }

    /// <summary>
    /// Releases the shared pointer 4 bytes into a bpj through ulv.
    /// </summary>
    internal static void ukr(std.bpj *_This)
    {
        ulv((std.tr1.bql*)(System.IntPtr.Add((System.IntPtr)(_This), 4).ToPointer()));
    }

    /// <summary>
    /// Forwards to ulp through the bpx view.
    /// </summary>
    internal static void uky(std.tr1.bpf *_This)
    {
        ulp((std.tr1.bpx*)(_This));
    }

    /// <summary>
    /// Move constructor: this object's pair is zeroed and then swapped with _Right's. The bpl
    /// pointer and its control block move over, and _Right is left empty. When both arguments are
    /// the same object, it is just cleared.
    /// </summary>
    internal static std.tr1.bpi* ukz(std.tr1.bpi *_This, std.tr1.bpi *_Right)
    {
        ((int*)(_This))[0] = 0;
        ((int*)(_This))[1] = 0;
        if (_This != _Right)
        {
            std.tr1._Ref_count_base* _Ptr = (std.tr1._Ref_count_base*)(((int*)(_This))[1]);
            ((int*)(_This))[1] = ((int*)(_Right))[1];
            ((int*)(_Right))[1] = (int)(_Ptr);
            std.bpl* _Xptr = (std.bpl*)(((int*)(_This))[0]);
            ((int*)(_This))[0] = ((int*)(_Right))[0];
            ((int*)(_Right))[0] = (int)(_Xptr);
        }
        return ((std.tr1.bpi*)(_This));
    }

    /// <summary>
    /// Forwards to ulq through the bpy view.
    /// </summary>
    internal static void ulb(std.tr1.bpi *_This)
    {
        ulq((std.tr1.bpy*)(_This));
    }

    /// <summary>
    /// Copy constructor for a bpp shared pointer. It starts empty and shares _Other's object
    /// through uoy only when the control block exists and jii accepts it.
    /// </summary>
    internal static std.tr1.bpo* ule(std.tr1.bpo *_This, std.tr1.bpo *_Other)
    {
        ((int*)(_This))[0] = 0;
        ((int*)(_This))[1] = 0;
        std.tr1._Ref_count_base* _Ptr = (std.tr1._Ref_count_base*)(((int*)(_Other))[1]);
        std.bpp* _Xptr = (std.bpp*)(((int*)(_Other))[0]);
        if (_Ptr != null && jii(_Ptr))
        {
            uoy((std.tr1.bqc*) _This, _Xptr, _Ptr);
        }
        return ((std.tr1.bpo*)(_This));
    }

    /// <summary>
    /// Releases this shared pointer through uls. uko uses the same helper for the pointer embedded
    /// in a bph.
    /// </summary>
    internal static void ulf(std.tr1.bpo *_This)
    {
        uls((std.tr1.bqc*)(_This));
    }

    /// <summary>
    /// Releases this shared pointer through ulv, the same helper ukr uses.
    /// </summary>
    internal static void ulk(std.tr1.bpu *_This)
    {
        ulv((std.tr1.bql*)(_This));
    }

    /// <summary>
    /// Makes an empty bpv vector with all three buffer words set to zero.
    /// </summary>
    internal static std.bpv* ull(std.bpv *_This)
    {
        ((int*)(_This))[0] = 0;
        ((int*)(_This))[1] = 0;
        ((int*)(_This))[2] = 0;
        return ((std.bpv*)(_This));
    }

    /// <summary>
    /// Appends a copy of a bds element to the vector. It follows uip's pattern: an index is taken
    /// when _Val lies inside the buffer, ulw grows a full vector, and uoj or upn builds the element
    /// at the end, which is then advanced by 8.
    /// </summary>
    internal static void uln(std.bpv *_This, std.tr1.bds *_Val)
    {
        uint _Old_size = (uint)(((int*)(_This))[1]);
        if ((uint)(_Val) < _Old_size && (uint)(((int*)(_This))[0]) <= (uint)(_Val))
        {
            uint _Idx = (uint)(((int)(_Val) - ((int*)(_This))[0]) >> 3);
            if ((int)(_Old_size) == ((int*)(_This))[2])
            {
                ulw(_This, 1u);
            }

            uoj((std.bpw*)(System.IntPtr.Add((System.IntPtr)(_This), 12).ToPointer()), (std.tr1.bds*)(((int*)(_This))[1]), (std.tr1.bds*)((int)(_Idx * 8u) + ((int*)(_This))[0]));
            ((int*)(_This))[1] += 8;
            return;
        }

        if ((int)(_Old_size) == ((int*)(_This))[2])
        {
            ulw(_This, 1u);
        }

        upn((std.tr1.bds*)(((int*)(_This))[1]), _Val);
        ((int*)(_This))[1] += 8;
    }

    /// <summary>
    /// Frees the block referenced by the bqa's second word.
    /// </summary>
    internal static void ulz(std.bqa* _This)
    {
        delete((void*)(((int*)(_This))[1]));
    }

    /// <summary>
    /// Returns the bph payload stored at offset 12 of a bqb node.
    /// </summary>
    internal static std.bph* uma(std.bqb._Node* _Pnode)
    {
        return ((std.bph*)(System.IntPtr.Add((System.IntPtr)(_Pnode), 12).ToPointer()));
    }

    /// <summary>
    /// Frees the block referenced by the bqe's second word.
    /// </summary>
    internal static void umd(std.bqe* _This)
    {
        delete((void*)(((int*)(_This))[1]));
    }

    /// <summary>
    /// Returns the bpg payload stored at offset 12 of a bqf node.
    /// </summary>
    internal static std.bpg* ume(std.bqf._Node* _Pnode)
    {
        return ((std.bpg*)(System.IntPtr.Add((System.IntPtr)(_Pnode), 12).ToPointer()));
    }

    /// <summary>
    /// Frees the block referenced by the bqj's second word, without any per-element teardown.
    /// </summary>
    internal static void umh(std.bqj* _This)
    {
        delete((void*)(((int*)(_This))[1]));
    }
}
