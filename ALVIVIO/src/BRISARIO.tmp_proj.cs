/*
 * Native vectors, red-black trees and reference-counted pointers that hold device and media data
 * are built, copied, grown and torn down here, alongside raw byte-offset accessors for print
 * setting, roll paper and custom paper size structures. The container routines share one layout:
 * first, last and _Mylast pointers at the front, with the allocator at byte 12. Tree nodes keep
 * left, parent and right links at bytes 0, 4 and 8, and the head node is stored in end. Teardown
 * runs in a fixed order: destroy the elements, free the buffer, then null the pointers, and free
 * self only when flag bit 0 is set.
 */
using System.Runtime.InteropServices;
using System.Runtime.CompilerServices;
using System.Security;
#pragma warning disable 0168

internal unsafe partial class Module1
{
    /// <summary>
    /// Takes the container base with the thiscall convention; the vector teardown routines call it
    /// before destroying elements.
    /// </summary>
    [DllImport("MSVCP100.dll", EntryPoint = "?_Orphan_all@_Container_base0@std@@QAEXXZ", SetLastError = true, CallingConvention = CallingConvention.ThisCall)]
    [MethodImpl(MethodImplOptions.Unmanaged)]
    [SuppressUnmanagedCodeSecurity]
    internal static extern void vyk(std._Container_base0* p0);
    internal static void roh(std.tr1.bdz* self)
    {
    // Forwards to rpg by reinterpreting self, so both types must share the same leading layout.
    rpg((std.tr1.bev*)self);
    }
    internal static std.bdr* roi(std.tr1.bdz* self)
    {
    // The owned object pointer is returned without touching the reference count.
    return (std.bdr*)self->_Ptr;
    }
    internal static std.bea* roj(std.bbv* self, std.bea* result)
    {
    *(int*)result = (int)self->second;
    return result;
    }
    internal static std.tr1.bbu* rok(std.bea* self)
    {
    return (std.tr1.bbu*)self->first;
    }
    internal static std.bea* rol(std.bea* self)
    {
    *(int*)self = *(int*)self + 8;
    return self;
    }
    [return : MarshalAs(UnmanagedType.U1)]
    internal static bool rom(std.beb* self, std.beb* _Right)
    {
    // Positions are compared by their first pointer alone.
    return self->first != _Right->first;
    }
    internal static void ron(std.tr1.bec* self)
    {
    rph((std.tr1.bew*)self);
    }
    internal static std.bed* roo(std.tr1.bec* self)
    {
    return (std.bed*)self->_Ptr;
    }
    internal static void roq(std.tr1.bee* self)
    {
    rpj((std.tr1.bez*)self);
    }
    internal static void ros(std.tr1.beg* self)
    {
    rpl((std.tr1.bfc*)self);
    }
    internal static std.bdp* rot(std.tr1.beg* self)
    {
    return (std.bdp*)self->_Ptr;
    }
    internal static std.bdt* rou(std.bdt* self)
    {
    self->first = null;
    self->last = null;
    self->_Mylast = null;
    return self;
    }
    /// <summary>
    /// Appends a copy of _Val, even when _Val points into this vector's own storage.
    /// </summary>
    internal unsafe static void rov(std.bdt* self, std.tr1.bf* _Val)
    {
    var oldLast = self->last;
    // True when _Val lies in [first, last), so growing the buffer could move the element it points
    // to.
    bool isInside = !(_Val >= oldLast) && !(self->first > _Val);
    if (isInside)
    {
        // The index is taken before any regrowth; for example, _Val at first + 2 gives index 2,
        // and the copy is later read from the new first + 2.
        var index = (uint)(_Val - self->first);
        // The buffer is full only when last has reached _Mylast; only then does rpm grow it by one
        // slot.
        if (oldLast == self->_Mylast)
        {
            rpm(self, 1u);
        }
        // The allocator sits at byte 12, after the three vector pointers.
        rsh((std.bej*)((byte*)self + 12), self->last, self->first + index);
        self->last = self->last + 1;
    }
    else
    {
        if (oldLast == self->_Mylast)
        {
            rpm(self, 1u);
        }
        // _Val lies outside the buffer, so it stays valid after regrowth and is copied straight
        // into the slot at last.
        rto(self->last, _Val);
        self->last = self->last + 1;
    }
    }
    internal static void rpp(std.bes* self)
    {
    // The head node kept in end is freed; the tree nodes must already be gone, or they are not
    // freed here.
    delete((void*)self->end);
    }
    internal static std.bdw* rpq(std.bet._Node* _Pnode)
    {
    // A node's stored value begins at byte 12, after the left, parent and right links.
    return (std.bdw*)((byte*)_Pnode + 12);
    }
    internal static void rpt(std.bfd* self)
    {
    delete((void*)self->end);
    }
    internal static void rpv(std.bfe* self)
    {
    delete((void*)self->end);
    }
    internal static std.bet._Node** rpy(std.bdu* self)
    {
    // The head node's parent link at byte 4 holds the root.
    return (std.bet._Node**)((byte*)self->end + 4);
    }
    internal static sbyte* rpz(std.bet._Node* _Pnode)
    {
    // Byte 76 of this node type holds the color flag, and byte 77 the nil marker.
    return (sbyte*)((byte*)_Pnode + 76);
    }
    internal static sbyte* rqa(std.bet._Node* _Pnode)
    {
    return (sbyte*)((byte*)_Pnode + 77);
    }
    internal static std.bet._Node** rqb(std.bet._Node* _Pnode)
    {
    // Left link at byte 0; the two accessors below give parent at 4 and right at 8.
    return (std.bet._Node**)_Pnode;
    }
    internal static std.bet._Node** rqc(std.bet._Node* _Pnode)
    {
    return (std.bet._Node**)((byte*)_Pnode + 4);
    }
    internal static std.bet._Node** rqd(std.bet._Node* _Pnode)
    {
    return (std.bet._Node**)((byte*)_Pnode + 8);
    }
    internal static void rqe(std.bfg* self, std.bet._Node* _Ptr, uint count)
    {
    // count plays no part; the whole block is freed through a single delete.
    delete((void*)_Ptr);
    }
    internal static void rqf(std.bei* _Alval, std.tr1.bdy* _Ptr, uint count)
    {
    delete((void*)_Ptr);
    }
    internal static sbyte* rqh(std.bfi._Node* _Pnode)
    {
    // For this node type the color flag is at byte 20 and the nil marker at byte 21.
    return (sbyte*)((byte*)_Pnode + 20);
    }
    internal static sbyte* rqi(std.bfi._Node* _Pnode)
    {
    return (sbyte*)((byte*)_Pnode + 21);
    }
    internal static std.bfi._Node** rqj(std.bfi._Node* _Pnode)
    {
    return (std.bfi._Node**)_Pnode;
    }
    internal static std.bfi._Node** rqk(std.bfi._Node* _Pnode)
    {
    return (std.bfi._Node**)((byte*)_Pnode + 4);
    }
    internal static std.bfi._Node** rql(std.bfi._Node* _Pnode)
    {
    return (std.bfi._Node**)((byte*)_Pnode + 8);
    }
    internal static void rqm(std.bfj* self, std.bfi._Node* _Ptr, uint count)
    {
    delete((void*)_Ptr);
    }
    internal static sbyte* rqo(std.bfl._Node* _Pnode)
    {
    return (sbyte*)((byte*)_Pnode + 20);
    }
    internal static sbyte* rqp(std.bfl._Node* _Pnode)
    {
    return (sbyte*)((byte*)_Pnode + 21);
    }
    internal static std.bfl._Node** rqq(std.bfl._Node* _Pnode)
    {
    return (std.bfl._Node**)_Pnode;
    }
    internal static std.bfl._Node** rqr(std.bfl._Node* _Pnode)
    {
    return (std.bfl._Node**)((byte*)_Pnode + 4);
    }
    internal static std.bfl._Node** rqs(std.bfl._Node* _Pnode)
    {
    return (std.bfl._Node**)((byte*)_Pnode + 8);
    }
    internal static void rqt(std.bfm* self, std.bfl._Node* _Ptr, uint count)
    {
    delete((void*)_Ptr);
    }
    internal static void rqu(std.bej* _Alval, std.tr1.bf* _Ptr, uint count)
    {
    delete((void*)_Ptr);
    }
    [return : MarshalAs(UnmanagedType.U1)]
    internal static bool rqx(std.bdj* self, std.bdj* _Right)
    {
    // Positions are equal when their first pointers match.
    return self->first == _Right->first;
    }
    /// <summary>
    /// Frees the subtree under _Rootnode. It recurses into each right child, then walks the left
    /// chain iteratively, so recursion depth follows right links only.
    /// </summary>
    internal static void rrd(std.bex* self, std.bfi._Node* _Rootnode)
    {
    var node = _Rootnode;
    // A nonzero byte 21 marks the nil head node, where the walk stops.
    if (*(sbyte*)((byte*)_Rootnode + 21) == 0)
    {
        do
        {
            rrd(self, *(std.bfi._Node**)((byte*)node + 8));
            // The left child is read before _Rootnode is freed, because the link lives inside the
            // freed node.
            node = *(std.bfi._Node**)node;
            delete((void*)_Rootnode);
            _Rootnode = node;
        }
        while (*(sbyte*)((byte*)node + 21) == 0);
    }
    }
    internal static std.bfi._Node** rrf(std.bex* self)
    {
    return (std.bfi._Node**)((byte*)self->end + 4);
    }
    /// <summary>
    /// Same erase walk as rrd, for the other node type with the same offsets.
    /// </summary>
    internal static void rrj(std.bfa* self, std.bfl._Node* _Rootnode)
    {
    var node = _Rootnode;
    if (*(sbyte*)((byte*)_Rootnode + 21) == 0)
    {
        do
        {
            rrj(self, *(std.bfl._Node**)((byte*)node + 8));
            node = *(std.bfl._Node**)node;
            delete((void*)_Rootnode);
            _Rootnode = node;
        }
        while (*(sbyte*)((byte*)node + 21) == 0);
    }
    }
    internal static std.bfl._Node** rrl(std.bfa* self)
    {
    return (std.bfl._Node**)((byte*)self->end + 4);
    }
    internal static std.tr1.bdz* rrs(std.tr1.bdz* self, std.bdr* _Px)
    {
    // Starts empty so that rtc attaches _Px to a clean pointer and rep pair.
    self->_Rep = null;
    self->_Ptr = null;
    rtc(self, _Px);
    return self;
    }
    internal static std.bfr* rru(std.bdu* self, std.bfr* result, std.bdn* _Val)
    {
    // rtd works on _Val first, and its result is passed to rso with false; the outcome is written
    // into result.
    rso(self, result, rtd((std.bes*)self, _Val), false);
    return result;
    }
    internal static std.tr1.bee* rry(std.tr1.bee* self, std.bef* _Px)
    {
    self->_Rep = null;
    self->_Ptr = null;
    rtg(self, _Px);
    return self;
    }
    internal static std.bft* rrz(std.bfa* self, std.bft* result, std.bfp* _Val)
    {
    rsq(self, result, rth((std.bfe*)self, _Val), false);
    return result;
    }
    internal static std.tr1.beg* rsb(std.tr1.beg* self, std.bdp* _Px)
    {
    self->_Rep = null;
    self->_Ptr = null;
    rti(self, _Px);
    return self;
    }
    internal static std.tr1.bdy* rsc(std.tr1.bdy* self, CmDeviceInfo* _Px)
    {
    self->_Rep = null;
    self->_Ptr = null;
    rtj(self, _Px);
    return self;
    }
    internal static std.tr1.bds* rsf(std.tr1.bds* self, std.bdt* _Px)
    {
    self->_Rep = null;
    self->_Ptr = null;
    rtk(self, _Px);
    return self;
    }
    /// <summary>
    /// Copy-constructs a shared pointer into raw storage at _Pdest. A null _Pdest is skipped.
    /// </summary>
    internal unsafe static void rsg(std.bei* _Alval, std.tr1.bdy* _Pdest, std.tr1.bdy* _Src)
    {
    var pdest = _Pdest;
    bool constructed = false;
    try
    {
        if (_Pdest == null)
        {
            constructed = true;
        }
        else
        {
            // Destination starts empty, and it stays empty when the source has no rep.
            _Pdest->_Ptr = null;
            _Pdest->_Rep = null;
            var rep = _Src->_Rep;
            var ptr = _Src->_Ptr;
            if (rep == null)
            {
                constructed = true;
            }
            else
            {
                // The pointer and rep are attached through rvg only when jii accepts the source
                // rep.
                if (!jii(rep))
                {
                    constructed = true;
                }
                else
                {
                    rvg((std.tr1.beu*)_Pdest, ptr, rep);
                    constructed = true;
                }
            }
        }
    }
    finally
    {
        // constructed is set true on every normal path, so this block frees only when an exception
        // escapes partway through.
        if (!constructed)
        {
            delete((void*)pdest, (void*)_Pdest);
        }
    }
    }
    /// <summary>
    /// Same copy-construct as rsg for the other shared pointer type, attaching through kcx.
    /// </summary>
    internal unsafe static void rsh(std.bej* _Alval, std.tr1.bf* _Pdest, std.tr1.bf* _Src)
    {
    var pdest = _Pdest;
    bool constructed = false;
    try
    {
        if (_Pdest == null)
        {
            constructed = true;
        }
        else
        {
            _Pdest->_Ptr = null;
            _Pdest->_Rep = null;
            var rep = _Src->_Rep;
            var ptr = _Src->_Ptr;
            if (rep == null)
            {
                constructed = true;
            }
            else
            {
                if (!jii(rep))
                {
                    constructed = true;
                }
                else
                {
                    kcx((std.tr1.dm*)_Pdest, ptr, rep);
                    constructed = true;
                }
            }
        }
    }
    finally
    {
        if (!constructed)
        {
            delete((void*)pdest, (void*)_Pdest);
        }
    }
    }
    internal static std.tr1.bdy* rsi(std.bdp* self, std.tr1.bdy* _First, std.tr1.bdy* _Last, std.tr1.bdy* _Ptr)
    {
    var iteratorTag = default(std._Nonscalar_ptr_iterator_tag);
    // Hands the range, the destination and the allocator at byte 12 to rve, tagged as a non-scalar
    // pointer range; rve's result is returned as is.
    return rve(_First, _Last, _Ptr, (std.bei*)checked(&((byte*)self)[12]), 0U, iteratorTag);
    }
    internal static std.tr1.bf* rsj(std.bdt* self, std.tr1.bf* _First, std.tr1.bf* _Last, std.tr1.bf* _Ptr)
    {
    var iteratorTag = default(std._Nonscalar_ptr_iterator_tag);
    return rvf(_First, _Last, _Ptr, (std.bej*)checked(&((byte*)self)[12]), 0U, iteratorTag);
    }
    internal static std.bdw* rsm(std.bdw* _Val)
    {
    return _Val;
    }
    /// <summary>
    /// Construct-in-place form of rsg; vector growth uses it to copy one shared pointer into the
    /// slot at _Ptr.
    /// </summary>
    internal unsafe static void rtn(std.tr1.bdy* _Ptr, std.tr1.bdy* _Val)
    {
    void* pv = _Ptr;
    var temp = _Ptr;
    bool constructed = false;
    try
    {
        if (_Ptr == null)
        {
            constructed = true;
        }
        else
        {
            _Ptr->_Ptr = null;
            _Ptr->_Rep = null;
            var rep = _Val->_Rep;
            var ptr = _Val->_Ptr;
            if (rep == null)
            {
                constructed = true;
            }
            else
            {
                if (!jii(rep))
                {
                    constructed = true;
                }
                else
                {
                    rvg((std.tr1.beu*)_Ptr, ptr, rep);
                    constructed = true;
                }
            }
        }
    }
    finally
    {
        if (!constructed)
        {
            delete((void*)temp, pv);
        }
    }
    }
    internal unsafe static void rto(std.tr1.bf* _Ptr, std.tr1.bf* _Val)
    {
    void* pv = _Ptr;
    var temp = _Ptr;
    bool constructed = false;
    try
    {
        if (_Ptr == null)
        {
            constructed = true;
        }
        else
        {
            _Ptr->_Ptr = null;
            _Ptr->_Rep = null;
            var rep = _Val->_Rep;
            var ptr = _Val->_Ptr;
            if (rep == null)
            {
                constructed = true;
            }
            else
            {
                if (!jii(rep))
                {
                    constructed = true;
                }
                else
                {
                    kcx((std.tr1.dm*)_Ptr, ptr, rep);
                    constructed = true;
                }
            }
        }
    }
    finally
    {
        if (!constructed)
        {
            delete((void*)temp, pv);
        }
    }
    }
    /// <summary>
    /// Tears down the contents through rpd, then frees self only when flag bit 0 is set; flags 1
    /// frees and 0 does not, and self is returned either way.
    /// </summary>
    internal static void* rtp(std.bdr* self, uint flags)
    {
    rpd((std.bdu*)self);
    if ((flags & 1U) != 0U)
    {
        delete((void*)self);
    }
    return (void*)self;
    }
    internal static void* rtq(std.bed* self, uint flags)
    {
    rpi((std.bex*)self);
    if ((flags & 1U) != 0U)
    {
        delete((void*)self);
    }
    return (void*)self;
    }
    internal static void* rtr(std.bef* self, uint flags)
    {
    rpk((std.bfa*)self);
    if ((flags & 1U) != 0U)
    {
        delete((void*)self);
    }
    return (void*)self;
    }
    /// <summary>
    /// Vector destructor with an optional free of self.
    /// </summary>
    internal static void* rts(std.bdp* self, uint flags)
    {
    // A null first means no buffer was ever allocated, so there is nothing to destroy or free.
    if (self->first != null)
    {
        vyk((std._Container_base0*)self);
        var iteratorTag = default(std._Nonscalar_ptr_iterator_tag);
        // Elements in [first, last) are destroyed before their buffer is freed.
        rtl(self->first, self->last, (std.bei*)((byte*)self + 12), iteratorTag);
        delete((void*)self->first);
    }
    // The pointers are nulled on both paths, leaving an empty vector.
    self->first = null;
    self->last = null;
    self->_Mylast = null;
    if ((flags & 1U) != 0U)
    {
        delete((void*)self);
    }
    return (void*)self;
    }
    internal static void* rtt(std.bdt* self, uint flags)
    {
    if (self->first != null)
    {
        vyk((std._Container_base0*)self);
        var iteratorTag = default(std._Nonscalar_ptr_iterator_tag);
        rtm(self->first, self->last, (std.bej*)((byte*)self + 12), iteratorTag);
        delete((void*)self->first);
    }
    self->first = null;
    self->last = null;
    self->_Mylast = null;
    if ((flags & 1U) != 0U)
    {
        delete((void*)self);
    }
    return (void*)self;
    }
    /// <summary>
    /// Reads the owned object pointer from byte 12 of self, then tears it down with rpd and frees
    /// it; a null pointer is skipped.
    /// </summary>
    internal unsafe static void rty(std.tr1.bfu* self)
    {
    var ptr = *(std.bdr**)((byte*)self + 12);
    if (ptr != (std.bdr*)null)
    {
        rpd((std.bdu*)ptr);
        delete((void*)ptr);
    }
    }
    internal unsafe static void rub(std.tr1.bfv* self)
    {
    var ptr = *(std.bed**)((byte*)self + 12);
    if (ptr != (std.bed*)null)
    {
        rpi((std.bex*)ptr);
        delete((void*)ptr);
    }
    }
    internal unsafe static void rue(std.tr1.bfw* self)
    {
    var ptr = *(std.bef**)((byte*)self + 12);
    if (ptr != (std.bef*)null)
    {
        rpk((std.bfa*)ptr);
        delete((void*)ptr);
    }
    }
    /// <summary>
    /// Same release as rty, but the owned object is a vector, so its elements and buffer are
    /// destroyed before the vector itself is freed.
    /// </summary>
    internal unsafe static void ruh(std.tr1.bfx* self)
    {
    var ptr = *(std.bdp**)((byte*)self + 12);
    if (ptr != (std.bdp*)null)
    {
        if (ptr->first != null)
        {
            vyk((std._Container_base0*)ptr);
            var iteratorTag = default(std._Nonscalar_ptr_iterator_tag);
            rtl(ptr->first, ptr->last, (std.bei*)((byte*)ptr + 12), iteratorTag);
            delete((void*)ptr->first);
        }
        ptr->first = null;
        ptr->last = null;
        ptr->_Mylast = null;
        delete((void*)ptr);
    }
    }
    internal unsafe static void run(std.tr1.bfz* self)
    {
    var ptr = *(std.bdt**)((byte*)self + 12);
    if (ptr != (std.bdt*)null)
    {
        if (ptr->first != null)
        {
            vyk((std._Container_base0*)ptr);
            var iteratorTag = default(std._Nonscalar_ptr_iterator_tag);
            rtm(ptr->first, ptr->last, (std.bej*)((byte*)ptr + 12), iteratorTag);
            delete((void*)ptr->first);
        }
        ptr->first = null;
        ptr->last = null;
        ptr->_Mylast = null;
        delete((void*)ptr);
    }
    }
    /// <summary>
    /// Copies the two fields of a pair into raw storage; a null destination is skipped.
    /// </summary>
    internal unsafe static void rvc(std.bey* _Alval, std.bfn* _Pdest, std.bfn* _Src)
    {
    var pdest = _Pdest;
    bool constructed = false;
    try
    {
        if (_Pdest == null)
        {
            constructed = true;
        }
        else
        {
            _Pdest->first = _Src->first;
            _Pdest->second = _Src->second;
            constructed = true;
        }
    }
    finally
    {
        if (!constructed)
        {
            delete((void*)pdest, (void*)_Pdest);
        }
    }
    }
    internal unsafe static void rvd(std.bfb* _Alval, std.bfp* _Pdest, std.bfp* _Src)
    {
    var pdest = _Pdest;
    bool constructed = false;
    try
    {
        if (_Pdest == null)
        {
            constructed = true;
        }
        else
        {
            _Pdest->first = _Src->first;
            _Pdest->second = _Src->second;
            constructed = true;
        }
    }
    finally
    {
        if (!constructed)
        {
            delete((void*)pdest, (void*)_Pdest);
        }
    }
    }
    /// <summary>
    /// Move-constructs a shared pointer. The destination is emptied and then swapped with _Src, so
    /// _Src ends up empty and the reference count does not change.
    /// </summary>
    internal unsafe static void rvn(std.bei* _Alval, std.tr1.bdy* _Pdest, std.tr1.bdy* _Src)
    {
    var pdest = _Pdest;
    bool constructed = false;
    try
    {
        if (_Pdest == null)
        {
            constructed = true;
        }
        else
        {
            _Pdest->_Ptr = null;
            _Pdest->_Rep = null;
            // A self-move leaves the slot empty.
            if (_Pdest == _Src)
            {
                constructed = true;
            }
            else
            {
                var rep = _Pdest->_Rep;
                _Pdest->_Rep = _Src->_Rep;
                _Src->_Rep = rep;
                var ptr = _Pdest->_Ptr;
                _Pdest->_Ptr = _Src->_Ptr;
                _Src->_Ptr = ptr;
                constructed = true;
            }
        }
    }
    finally
    {
        if (!constructed)
        {
            delete((void*)pdest, (void*)_Pdest);
        }
    }
    }
    internal unsafe static void rvo(std.bej* _Alval, std.tr1.bf* _Pdest, std.tr1.bf* _Src)
    {
    var pdest = _Pdest;
    bool constructed = false;
    try
    {
        if (_Pdest == null)
        {
            constructed = true;
        }
        else
        {
            _Pdest->_Ptr = null;
            _Pdest->_Rep = null;
            if (_Pdest == _Src)
            {
                constructed = true;
            }
            else
            {
                var rep = _Pdest->_Rep;
                _Pdest->_Rep = _Src->_Rep;
                _Src->_Rep = rep;
                var ptr = _Pdest->_Ptr;
                _Pdest->_Ptr = _Src->_Ptr;
                _Src->_Ptr = ptr;
                constructed = true;
            }
        }
    }
    finally
    {
        if (!constructed)
        {
            delete((void*)pdest, (void*)_Pdest);
        }
    }
    }
    /// <summary>
    /// The margin type is kept as an int at byte 44 of the media item.
    /// </summary>
    internal unsafe static tagEVRAVIK_MEDIAMARGINTYPE rvp(CmCIPEMediaItem* self)
    {
    return (tagEVRAVIK_MEDIAMARGINTYPE)(*(int*)((byte*)self + 44));
    }
    [return : MarshalAs(UnmanagedType.U1)]
    internal unsafe static bool rvq(CmPrintSettingOptionData* self)
    {
    return *((byte*)self + 6) != 0;
    }
    [return : MarshalAs(UnmanagedType.U1)]
    internal unsafe static bool rvr(CmPrintSettingOptionData* self)
    {
    return *((byte*)self + 7) != 0;
    }
    [return : MarshalAs(UnmanagedType.U1)]
    internal unsafe static bool rvs(CmPrintSettingOptionData* self)
    {
    return *((byte*)self + 4) != 0;
    }
    [return : MarshalAs(UnmanagedType.U1)]
    internal unsafe static bool rvt(CmPrintSettingOptionData* self)
    {
    return *((byte*)self + 5) != 0;
    }
    [return : MarshalAs(UnmanagedType.U1)]
    internal unsafe static bool rvu(CmPrintSettingOptionData* self)
    {
    return *((byte*)self + 8) != 0;
    }
    [return : MarshalAs(UnmanagedType.U1)]
    internal unsafe static bool rvv(CmPrintSettingOptionData* self)
    {
    return *((byte*)self + 9) != 0;
    }
    [return : MarshalAs(UnmanagedType.U1)]
    internal unsafe static bool rvw(CmPrintSettingOptionData* self)
    {
    return *((byte*)self + 10) != 0;
    }
    [return : MarshalAs(UnmanagedType.U1)]
    internal unsafe static bool rvx(CmPrintSettingOptionData* self)
    {
    return *((byte*)self + 11) != 0;
    }
    [return : MarshalAs(UnmanagedType.U1)]
    internal unsafe static bool rvy(CmPrintSettingOptionData* self)
    {
    return *((byte*)self + 24) != 0;
    }
    /// <summary>
    /// The centering value is stored as an int at byte 8.
    /// </summary>
    internal unsafe static void rvz(CmRollPaperPrintSetting* self, tagEVRAVIK_UNKNOWABLE_BOOL rollPaperCenteringType)
    {
    *(int*)checked(&((byte*)self)[8]) = (int)rollPaperCenteringType;
    }
    internal unsafe static uint rwa(CmCipeID* self)
    {
    return (uint)(*(int*)((byte*)self + 4));
    }
    internal unsafe static uint rwd(CmCipeMediaInfo* self)
    {
    return (uint)(*(int*)((byte*)self + 4));
    }
    internal unsafe static int rwh(CmExternalSetting* self)
    {
    return *(int*)((byte*)self + 12);
    }
    /// <summary>
    /// Stored at byte 73; sac and sah use the flag next to it at byte 74.
    /// </summary>
    internal unsafe static void rwi(ARPrintSettingUtility* self, [MarshalAs(UnmanagedType.U1)] bool inPrintSettingConfigured)
    {
    *(bool*)((byte*)self + 73) = inPrintSettingConfigured;
    }
    /// <summary>
    /// The ID goes at byte 12, and the two availability flags go at bytes 16 and 17.
    /// </summary>
    internal unsafe static void rwj(ARCustomPaperSizeDataManager* self, int inID, [MarshalAs(UnmanagedType.U1)] bool inE2EAva, [MarshalAs(UnmanagedType.U1)] bool inCDRAva)
    {
    *(int*)checked(&((byte*)self)[12]) = inID;
    *(bool*)checked(&((byte*)self)[16]) = inE2EAva;
    *(bool*)checked(&((byte*)self)[17]) = inCDRAva;
    }
    /// <summary>
    /// Written at byte 192, the same byte rwr reads back.
    /// </summary>
    internal unsafe static void rwq(ARPrintSettingUtility* self, [MarshalAs(UnmanagedType.U1)] bool isUpdatePrintQuality)
    {
    *(bool*)((byte*)self + 192) = isUpdatePrintQuality;
    }
    [return : MarshalAs(UnmanagedType.U1)]
    internal unsafe static bool rwr(ARPrintSettingUtility* self)
    {
    return *((byte*)self + 192) != 0;
    }
    internal unsafe static void rxo(std.bgh* self)
    {
    // lhc receives the member at byte 4 of self.
    lhc((std.tr1.ls*)checked(&((byte*)self)[4]));
    }
    [return : MarshalAs(UnmanagedType.U1)]
    internal unsafe static bool rxr(ARPrintSettingUtility* self, int inMedia)
    {
    int currentMedia;
    if (!sjx(self))
    {
        currentMedia = 0;
    }
    else
    {
        currentMedia = 1;
    }
    return inMedia == currentMedia;
    }
    internal unsafe static void ryg(std.bgj* self)
    {
    lhi((std.tr1.qr*)checked(&((byte*)self)[4]));
    }
    /// <summary>
    /// Copies the fields at bytes 8, 12, 16 (a double), 24, 25 and 26 from other; bytes 0 to 7 of
    /// self keep their value, and self is returned for chaining.
    /// </summary>
    internal unsafe static CmPaperInfoForFitRoll* ryr(CmPaperInfoForFitRoll* self, CmPaperInfoForFitRoll* other)
    {
    *(int*)checked(&((byte*)self)[4 + 4]) = *(int*)checked(&((byte*)other)[4 + 4]);
    *(int*)checked(&((byte*)self)[4 + 8]) = *(int*)checked(&((byte*)other)[4 + 8]);
    *(double*)checked(&((byte*)self)[16]) = *(double*)checked(&((byte*)other)[16]);
    *(bool*)checked(&((byte*)self)[24]) = *(bool*)checked(&((byte*)other)[24]);
    *(bool*)checked(&((byte*)self)[25]) = *(bool*)checked(&((byte*)other)[25]);
    *(bool*)checked(&((byte*)self)[26]) = *(bool*)checked(&((byte*)other)[26]);
    return self;
    }
    [return : MarshalAs(UnmanagedType.U1)]
    internal unsafe static bool rzm(int inQualityID)
    {
    // IDs below 4 wrap to large unsigned values; for example, 3 gives 0xFFFFFFFF and fails, 8
    // gives 4 and passes, and 9 gives 5 and fails.
    return unchecked((uint)(inQualityID - 4)) <= 4U;
    }
    [return : MarshalAs(UnmanagedType.U1)]
    internal unsafe static bool rzu()
    {
    // True on every architecture other than x64.
    return !IsArchitectureX64();
    }
    [return : MarshalAs(UnmanagedType.U1)]
    internal unsafe static bool rzx(ARPrintSettingUtility* self, int inEdgeOverLevel)
    {
    // Levels 0 to 3 and 9999 are accepted; any other value, including a negative one, is rejected.
    // self is not read.
    switch (inEdgeOverLevel)
    {
    case 0:
    case 1:
    case 2:
    case 3:
    case 9999:
        return true;
    default:
        return false;
    }
    }
    [return : MarshalAs(UnmanagedType.U1)]
    internal unsafe static bool sac(ARPrintSettingUtility* self)
    {
    return *((byte*)self + 74) != 0;
    }
    internal unsafe static void sah(ARPrintSettingUtility* self, [MarshalAs(UnmanagedType.U1)] bool inApplyHighLevelFilter)
    {
    *(bool*)((byte*)self + 74) = inApplyHighLevelFilter;
    }
    /// <summary>
    /// Copy-constructs a shared pointer from _Other, attaching through sge only when the rep is
    /// non-null and jii accepts it; otherwise self stays empty.
    /// </summary>
    [SpecialName]
    internal unsafe static std.tr1.bx* sar(std.tr1.bx* self, std.tr1.bx* _Other)
    {
    self->_Ptr = null;
    self->_Rep = null;
    var rep = _Other->_Rep;
    var ptr = _Other->_Ptr;
    if (rep != null)
    {
        if (jii(rep))
        {
            sge((std.tr1.cz*)self, ptr, rep);
        }
    }
    return self;
    }
    internal unsafe static void sas(std.tr1.bx* self)
    {
    sct((std.tr1.cz*)self);
    }
    internal static std.bed* sau(std.tr1.bdk* self)
    {
    // The first 32-bit word of self is read and cast to the object pointer, which assumes 4-byte
    // pointers.
    return (std.bed*)*(uint*)self;
    }
    internal static std.bef* saw(std.tr1.bdl* self)
    {
    return (std.bef*)*(uint*)self;
    }
    /// <summary>
    /// Appends _Val, moving it when it lies outside the vector and copying it when it points into
    /// the vector's own storage.
    /// </summary>
    internal unsafe static void wzo(std.ju* self, std.tr1.ar* _Val)
    {
    var oldLast = self->last;
    bool isInside = !(_Val >= oldLast) && !(self->first > _Val);
    if (isInside)
    {
        // As in rov, the index survives regrowth by mtf; for example, _Val at first + 1 is copied
        // from the new first + 1.
        var index = (uint)(_Val - self->first);
        if (oldLast == self->_Mylast)
        {
            mtf(self, 1U);
        }
        // An element inside the vector is copied, not moved, so the source slot keeps its value.
        mvn((std.kb*)checked(&((byte*)self)[12]), self->last, self->first + index);
        self->last = self->last + 1;
    }
    else
    {
        if (oldLast == self->_Mylast)
        {
            mtf(self, 1U);
        }
        var dest = self->last;
        var dtor = dest;
        bool constructed = false;
        try
        {
            if (dest == (std.tr1.ar*)null)
            {
                constructed = true;
            }
            else
            {
                // The new slot is emptied and then swapped with _Val, so _Val is left empty.
                dest->_Ptr = null;
                dest->_Rep = null;
                if (dest == _Val)
                {
                    constructed = true;
                }
                else
                {
                    var rep = dest->_Rep;
                    dest->_Rep = _Val->_Rep;
                    _Val->_Rep = rep;
                    var ptr = dest->_Ptr;
                    dest->_Ptr = _Val->_Ptr;
                    _Val->_Ptr = ptr;
                    constructed = true;
                }
            }
        }
        finally
        {
            if (!constructed)
            {
                // This frees only when an exception escapes before constructed becomes true.
                delete((void*)dtor, (void*)dest);
            }
        }
        // last moves forward only after the slot is filled.
        self->last = self->last + 1;
    }
    }
    internal static std.tr1.jk* jlf(std.tr1.jk* self)
    {
    // A two-pointer range starts empty.
    self->first = null;
    self->last = null;
    return self;
    }
    internal static std.jl* saz(std.jl* self)
    {
    // An empty vector has all three pointers null, and this is the state the teardown routines
    // check for.
    self->first = null;
    self->last = null;
    self->_Mylast = null;
    return self;
    }
}
