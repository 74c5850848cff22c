/*
 * Provides thin pointer-level helpers over native memory. Most take a raw pointer, treat its first
 * eight bytes as an address or integer, and read, zero, compare, copy or advance it, returning the
 * same pointer so calls can be chained. The iterator-style helpers step through contiguous 16-byte
 * elements and compare positions by raw address. The destroy, deallocate and reset helpers cast
 * the pointer to another layout type and forward it to routines of this class. No state is shared
 * between methods: each acts only on the memory it is handed, so the caller owns every pointer and
 * its lifetime.
 */
using System.Runtime.CompilerServices;

internal partial class Module1
{
    /// <summary>
    /// Each ResetShared method in this group hands its block and two zero 64-bit values to its own
    /// helper; what the zeros select is up to that helper.
    /// </summary>
    internal static unsafe void ResetSharedBor(std.tr1.LongBlock17* self)
    {
        axvf(self, 0L, 0L);
    }

    internal static unsafe void ResetSharedBos(std.tr1.LongBlock25* self)
    {
        axvh(self, 0L, 0L);
    }

    internal static unsafe void ResetSharedBou(std.tr1.LongBlock21* self)
    {
        axvj(self, 0L, 0L);
    }

    /// <summary>
    /// Reads the first eight bytes at self as an address and returns it without dereferencing it;
    /// self must be non-null and point to at least eight readable bytes.
    /// </summary>
    internal static unsafe std.hn* ReadSharedPointer(std.tr1.SharedTextValueHm* self)
    {
        return *(std.hn**)self;
    }

    /// <summary>
    /// Casts to a different layout type before forwarding, so the block passed in must begin with
    /// the layout the helper expects.
    /// </summary>
    internal static unsafe void DestroySharedHu(std.tr1.hu* self)
    {
        ayae((std.tr1.LongBlock66*)self);
    }

    internal static unsafe void DestroySharedHw(std.tr1.hw* self)
    {
        ayag((std.tr1.LongBlock67*)self);
    }

    /// <summary>
    /// Writes zero over the first eight bytes so the block holds a null address, and returns self
    /// so the call can sit inside an expression.
    /// </summary>
    internal static unsafe std.hz* ClearHzPointer(std.hz* self)
    {
        *(long*)self = 0L;
        return self;
    }

    /// <summary>
    /// Forwards to the same helper as DestroyGp after a cast, then returns self; this method does
    /// not release the memory of self.
    /// </summary>
    internal static unsafe std.hz* DestroyHz(std.hz* self)
    {
        aybn((std.jz*)self);
        return self;
    }

    internal static unsafe std.ic* ClearIcPointer(std.ic* self)
    {
        *(long*)self = 0L;
        return self;
    }

    /// <summary>
    /// Uses the same helper as DestroyGq.
    /// </summary>
    internal static unsafe std.ic* DestroyIc(std.ic* self)
    {
        aybr((std.kf*)self);
        return self;
    }

    /// <summary>
    /// ReadBnvPointer and ReadBnvPointerAlt have identical bodies: both return the leading address
    /// stored in the holder.
    /// </summary>
    internal static unsafe ARPreferenceData* ReadBnvPointer(std.tr1.MapValueHolder* self)
    {
        return *(ARPreferenceData**)self;
    }

    internal static unsafe ARPreferenceData* ReadBnvPointerAlt(std.tr1.MapValueHolder* self)
    {
        return *(ARPreferenceData**)self;
    }

    internal static unsafe std.MapOrderTag* ClearBokPointer(std.MapOrderTag* self)
    {
        *(long*)self = 0L;
        return self;
    }

    /// <summary>
    /// Uses the same helper as DestroyBom.
    /// </summary>
    internal static unsafe std.MapOrderTag* DestroyBok(std.MapOrderTag* self)
    {
        ayby((std.boy*)self);
        return self;
    }

    /// <summary>
    /// Compares two positions by the raw 64-bit value of their first field, so they are unequal
    /// exactly when they hold different addresses; element contents are never examined.
    /// </summary>
    internal static unsafe bool IsNotEqualBom(std.bom* self, std.bom* _Right)
    {
        return *(long*)self != *(long*)_Right;
    }

    internal static unsafe std.bnw* ReadBnuPointer(std.tr1.bnu* self)
    {
        return *(std.bnw**)self;
    }

    /// <summary>
    /// Copies the eight-byte address from self into result so both refer to the same place; self is
    /// unchanged, and result is written and returned.
    /// </summary>
    internal static unsafe std.bpp* CopyBnwToBpp(std.bnw* self, std.bpp* result)
    {
        *(long*)result = *(long*)self;
        return result;
    }

    /// <summary>
    /// Zeroing leaves the position null, and it then compares equal only to another null position.
    /// </summary>
    internal static unsafe std.bpp* ClearBppPointer(std.bpp* self)
    {
        *(long*)self = 0L;
        return self;
    }

    /// <summary>
    /// Returns the element address the position currently holds; it is valid to dereference only
    /// while that address lies inside a live element range.
    /// </summary>
    internal static unsafe std.tr1.MapValueHolder* ReadBppPointer(std.bpp* self)
    {
        return *(std.tr1.MapValueHolder**)self;
    }

    /// <summary>
    /// Moves the stored address forward by 16 bytes, one element; for example 0x1000 becomes
    /// 0x1010. No bounds check is made, so callers must stop by comparing against an end position.
    /// </summary>
    internal static unsafe std.bpp* AdvanceBppPointer(std.bpp* self)
    {
        *(long*)self += 16L;
        return self;
    }

    /// <summary>
    /// A loop advances a position with AdvanceBpqPointer until this returns false against the end
    /// position.
    /// </summary>
    internal static unsafe bool IsNotEqualBpq(std.NativeBlock8Bytes19* self, std.NativeBlock8Bytes19* _Right)
    {
        return *(long*)self != *(long*)_Right;
    }

    /// <summary>
    /// Hands back self unchanged; the other Return methods below follow the same pattern for their
    /// own pointer types.
    /// </summary>
    internal static unsafe std.ju* ReturnJu(std.ju* self)
    {
        return self;
    }

    internal static unsafe std.gp* ClearGpPointer(std.gp* self)
    {
        *(long*)self = 0L;
        return self;
    }

    /// <summary>
    /// Identical in effect to DestroyHz.
    /// </summary>
    internal static unsafe std.gp* DestroyGp(std.gp* self)
    {
        aybn((std.jz*)self);
        return self;
    }

    internal static unsafe std.ka* ReturnKa(std.ka* self)
    {
        return self;
    }

    internal static unsafe std.gq* ClearGqPointer(std.gq* self)
    {
        *(long*)self = 0L;
        return self;
    }

    /// <summary>
    /// Identical in effect to DestroyIc.
    /// </summary>
    internal static unsafe std.gq* DestroyGq(std.gq* self)
    {
        aybr((std.kf*)self);
        return self;
    }

    internal static unsafe ARPreferenceData* ReadBotPointer(std.tr1.bot* self)
    {
        return *(ARPreferenceData**)self;
    }

    internal static unsafe std.bpt* ReturnBpt(std.bpt* self)
    {
        return self;
    }

    /// <summary>
    /// Same zeroing as the other Clear methods, applied to this position type.
    /// </summary>
    internal static unsafe std.bom* ClearBomPointer(std.bom* self)
    {
        *(long*)self = 0L;
        return self;
    }

    internal static unsafe std.bom* DestroyBom(std.bom* self)
    {
        ayby((std.boy*)self);
        return self;
    }

    /// <summary>
    /// Empty body: the range arguments are accepted and nothing is done with them.
    /// </summary>
    internal static unsafe void NoOpBnwRange(std.bnw* self, std.tr1.MapValueHolder* first, std.tr1.MapValueHolder* last)
    {
    }

    internal static unsafe void NoOpBpw(std.bpw* self)
    {
    }

    internal static unsafe std.bpr* ReturnBpr(std.bpr* self)
    {
        return self;
    }

    /// <summary>
    /// This overload takes a second pointer but ignores it and still returns self.
    /// </summary>
    [SpecialName]
    internal static unsafe std.bpr* ReturnBpr(std.bpr* self, std.bpr* other)
    {
        return self;
    }

    /// <summary>
    /// Stores _Parg as the position; _Pvector is accepted but not recorded, so the position keeps
    /// no link to its container.
    /// </summary>
    internal static unsafe std.bpp* InitBppFromNode(std.bpp* self, std.tr1.MapValueHolder* _Parg, std._Container_base0* _Pvector)
    {
        *(std.tr1.MapValueHolder**)self = _Parg;
        return self;
    }

    /// <summary>
    /// After zeroing, ReadBpqPointer returns null for this position.
    /// </summary>
    internal static unsafe std.NativeBlock8Bytes19* ClearBpqPointer(std.NativeBlock8Bytes19* self)
    {
        *(long*)self = 0L;
        return self;
    }

    internal static unsafe std.tr1.MapValueHolder* ReadBpqPointer(std.NativeBlock8Bytes19* self)
    {
        return *(std.tr1.MapValueHolder**)self;
    }

    internal static unsafe std.NativeBlock8Bytes19* AdvanceBpqPointer(std.NativeBlock8Bytes19* self)
    {
        *(long*)self += 16L;
        return self;
    }

    /// <summary>
    /// Equality counterpart of IsNotEqualBpq: for any two positions exactly one of the pair returns
    /// true.
    /// </summary>
    internal static unsafe bool IsEqualBpq(std.NativeBlock8Bytes19* self, std.NativeBlock8Bytes19* _Right)
    {
        return *(long*)self == *(long*)_Right;
    }

    internal static unsafe std.jz* ClearJzPointer(std.jz* self)
    {
        *(long*)self = 0L;
        return self;
    }

    internal static unsafe std.kf* ClearKfPointer(std.kf* self)
    {
        *(long*)self = 0L;
        return self;
    }

    [SpecialName]
    internal static unsafe std.bpt* ReturnBpt(std.bpt* self, std.bpt* other)
    {
        return self;
    }

    internal static unsafe std.boy* ClearBoyPointer(std.boy* self)
    {
        *(long*)self = 0L;
        return self;
    }

    /// <summary>
    /// Returns a fixed constant whatever the container holds.
    /// </summary>
    internal static unsafe ulong MaxSizeBnw(std.bnw* self)
    {
        return 1152921504606846975uL;
    }

    internal static unsafe std.NativeBlock8Bytes19* InitBpqFromNode(std.NativeBlock8Bytes19* self, std.tr1.MapValueHolder* _Parg, std._Container_base0* _Pvector)
    {
        *(std.tr1.MapValueHolder**)self = _Parg;
        return self;
    }

    internal static unsafe void NoOpBpqPair(std.NativeBlock8Bytes19* self, std.NativeBlock8Bytes19* other)
    {
    }

    internal static unsafe std.jy* ConstructJyFromValue(std.jy* self, std.gr* _Parg, std.ju* _Al)
    {
        std.gr _Val = *_Parg;
        return self;
    }

    /// <summary>
    /// self and count are ignored; only the node at _Ptr is released, with a single delete.
    /// </summary>
    internal static unsafe void FreeJyNode(std.ks* self, std.jy._Node* _Ptr, ulong count)
    {
        delete((void*)_Ptr);
    }

    internal static unsafe std.ke* ConstructKeFromValue(std.ke* self, std.gr* _Parg, std.ka* _Al)
    {
        std.gr _Val = *_Parg;
        return self;
    }

    internal static unsafe std.bow* ConstructBowFromValue(std.bow* self, std.ListPointerB* _Parg, std.bpt* _Al)
    {
        std.ListPointerB _Val = *_Parg;
        return self;
    }

    internal static unsafe void FreeBowNode(std.bpx* self, std.bow._Node* _Ptr, ulong count)
    {
        delete((void*)_Ptr);
    }

    /// <summary>
    /// Like FreeJyNode, this releases only _Ptr and ignores the count.
    /// </summary>
    internal static unsafe void FreeBprNode(std.bpr* self, std.tr1.MapValueHolder* _Ptr, ulong count)
    {
        delete((void*)_Ptr);
    }

    /// <summary>
    /// Returns the same constant as MaxSizeBnw.
    /// </summary>
    internal static unsafe ulong MaxSizeBpr(std.bpr* self)
    {
        return 1152921504606846975uL;
    }

    internal static unsafe std.ku* ReturnKu(std.ku* self, std.gr _Parg)
    {
        return self;
    }

    internal static unsafe std.kv* ReturnKv(std.kv* self, std.gr _Parg)
    {
        return self;
    }

    internal static unsafe std.boz* ReturnBoz(std.boz* self, std.ListPointerB _Parg)
    {
        return self;
    }

    /// <summary>
    /// The inner call runs first and its result becomes the third argument of the outer call. The
    /// outer call fills result and gets false as its final flag, and result is then returned to the
    /// caller.
    /// </summary>
    internal static unsafe std.kw* FindInHyTree(std.hy* self, std.kw* result, std.ia* _Val)
    {
        aygq(self, result, ayho((std.NativeBlock32Bytes13*)self, _Val), false);
        return result;
    }

    /// <summary>
    /// Each InsertBol method below casts the holder to its base layout and passes both values to a
    /// helper chosen by the type of _Val1, then returns the holder. The overloads differ only in
    /// key type and helper.
    /// </summary>
    internal static unsafe std.MapPairHolder* InsertBolWk(std.MapPairHolder* self, d.wk* _Val1, std.tr1.MapValueHolder* _Val2)
    {
        ayhw((std.MapPairBase*)self, _Val1, _Val2);
        return self;
    }

    /// <summary>
    /// Same two-step shape as FindInHyTree: the inner call's result goes to aygs together with
    /// false, and aygs writes result.
    /// </summary>
    internal static unsafe std.TextBuffer* FindInBojTree(std.MapBase* self, std.TextBuffer* result, std.MapPairHolder* _Val)
    {
        aygs(self, result, ayhy((std.NativeBlock32Bytes03*)self, _Val), false);
        return result;
    }

    internal static unsafe std.MapPairHolder* InsertBolEi(std.MapPairHolder* self, d.ei* _Val1, std.tr1.MapValueHolder* _Val2)
    {
        ayia((std.MapPairBase*)self, _Val1, _Val2);
        return self;
    }

    internal static unsafe std.MapPairHolder* InsertBolEh(std.MapPairHolder* self, d.eh* _Val1, std.tr1.MapValueHolder* _Val2)
    {
        ayic((std.MapPairBase*)self, _Val1, _Val2);
        return self;
    }

    internal static unsafe std.MapPairHolder* InsertBolGh(std.MapPairHolder* self, d.gh* _Val1, std.tr1.MapValueHolder* _Val2)
    {
        ayie((std.MapPairBase*)self, _Val1, _Val2);
        return self;
    }

    internal static unsafe std.MapPairHolder* InsertBolString(std.MapPairHolder* self, CmString* _Val1, std.tr1.MapValueHolder* _Val2)
    {
        ayig((std.MapPairBase*)self, _Val1, _Val2);
        return self;
    }

    internal static unsafe std.MapPairHolder* InsertBolBjc(std.MapPairHolder* self, d.bjc* _Val1, std.tr1.MapValueHolder* _Val2)
    {
        ayii((std.MapPairBase*)self, _Val1, _Val2);
        return self;
    }

    internal static unsafe std.MapPairHolder* InsertBolAmq(std.MapPairHolder* self, d.amq* _Val1, std.tr1.MapValueHolder* _Val2)
    {
        ayil((std.MapPairBase*)self, _Val1, _Val2);
        return self;
    }

    internal static unsafe std.MapPairHolder* InsertBolGk(std.MapPairHolder* self, d.gk* _Val1, std.tr1.MapValueHolder* _Val2)
    {
        ayin((std.MapPairBase*)self, _Val1, _Val2);
        return self;
    }

    internal static unsafe std.MapPairHolder* InsertBolGg(std.MapPairHolder* self, d.gg* _Val1, std.tr1.MapValueHolder* _Val2)
    {
        ayiq((std.MapPairBase*)self, _Val1, _Val2);
        return self;
    }

    internal static unsafe std.MapPairHolder* InsertBolGe(std.MapPairHolder* self, d.ge* _Val1, std.tr1.MapValueHolder* _Val2)
    {
        ayis((std.MapPairBase*)self, _Val1, _Val2);
        return self;
    }

    internal static unsafe std.MapPairHolder* InsertBolBpk(std.MapPairHolder* self, d.bpk* _Val1, std.tr1.MapValueHolder* _Val2)
    {
        ayiv((std.MapPairBase*)self, _Val1, _Val2);
        return self;
    }

    internal static unsafe std.MapPairHolder* InsertBolGj(std.MapPairHolder* self, d.gj* _Val1, std.tr1.MapValueHolder* _Val2)
    {
        ayix((std.MapPairBase*)self, _Val1, _Val2);
        return self;
    }

    internal static unsafe std.MapPairHolder* InsertBolXp(std.MapPairHolder* self, d.xp* _Val1, std.tr1.MapValueHolder* _Val2)
    {
        ayiz((std.MapPairBase*)self, _Val1, _Val2);
        return self;
    }

    internal static unsafe std.MapPairHolder* InsertBolGf(std.MapPairHolder* self, d.gf* _Val1, std.tr1.MapValueHolder* _Val2)
    {
        ayjb((std.MapPairBase*)self, _Val1, _Val2);
        return self;
    }

    internal static unsafe std.MapPairHolder* InsertBolBgx(std.MapPairHolder* self, d.bgx* _Val1, std.tr1.MapValueHolder* _Val2)
    {
        ayjd((std.MapPairBase*)self, _Val1, _Val2);
        return self;
    }

    internal static unsafe std.MapPairHolder* InsertBolAxt(std.MapPairHolder* self, d.axt* _Val1, std.tr1.MapValueHolder* _Val2)
    {
        ayjf((std.MapPairBase*)self, _Val1, _Val2);
        return self;
    }

    internal static unsafe std.MapPairHolder* InsertBolAxu(std.MapPairHolder* self, d.axu* _Val1, std.tr1.MapValueHolder* _Val2)
    {
        ayjh((std.MapPairBase*)self, _Val1, _Val2);
        return self;
    }

    internal static unsafe std.MapPairHolder* InsertBolBnt(std.MapPairHolder* self, d.bnt* _Val1, std.tr1.MapValueHolder* _Val2)
    {
        ayjj((std.MapPairBase*)self, _Val1, _Val2);
        return self;
    }

    internal static unsafe std.MapPairHolder* InsertBolGd(std.MapPairHolder* self, d.gd* _Val1, std.tr1.MapValueHolder* _Val2)
    {
        ayjl((std.MapPairBase*)self, _Val1, _Val2);
        return self;
    }

    internal static unsafe std.MapPairHolder* InsertBolAmp(std.MapPairHolder* self, d.amp* _Val1, std.tr1.MapValueHolder* _Val2)
    {
        ayju((std.MapPairBase*)self, _Val1, _Val2);
        return self;
    }

    internal static unsafe std.MapPairHolder* InsertBolApg(std.MapPairHolder* self, d.apg* _Val1, std.tr1.MapValueHolder* _Val2)
    {
        ayjw((std.MapPairBase*)self, _Val1, _Val2);
        return self;
    }

    /// <summary>
    /// Takes a bpn value. It uses the same outer helper as FindInBojTree but a different inner one.
    /// </summary>
    internal static unsafe std.TextBuffer* FindInBojTreeByValue(std.MapBase* self, std.TextBuffer* result, std.bpn* _Val)
    {
        aygs(self, result, ayjz((std.NativeBlock32Bytes03*)self, _Val), false);
        return result;
    }

    /// <summary>
    /// Identity accessors like this one return their argument unchanged, so the caller's pointer
    /// and any null it holds pass straight through.
    /// </summary>
    internal static unsafe EVRAVIK_PHOTOINFOTYPE* ReturnPhotoInfoType(EVRAVIK_PHOTOINFOTYPE* _Arg)
    {
        return _Arg;
    }

    internal static unsafe std.tr1.hu* ReturnHu(std.tr1.hu* _Arg)
    {
        return _Arg;
    }

    internal static unsafe std.tr1.hw* ReturnHw(std.tr1.hw* _Arg)
    {
        return _Arg;
    }

    internal static unsafe std.tr1.hw* ReturnHwAlt(std.tr1.hw* _Arg)
    {
        return _Arg;
    }

    internal static unsafe std.tr1.ank* ReturnAnk(std.tr1.ank* _Arg)
    {
        return _Arg;
    }

    internal static unsafe std.tr1.ank* ReturnAnkAlt(std.tr1.ank* _Arg)
    {
        return _Arg;
    }

    internal static unsafe std.tr1.MapValueHolder* ReturnBnv(std.tr1.MapValueHolder* _Arg)
    {
        return _Arg;
    }

    internal static unsafe std.tr1.bnu* ReturnBnu(std.tr1.bnu* _Arg)
    {
        return _Arg;
    }

    internal static unsafe std.tr1.MapValueHolder* ReturnBnvValue(std.tr1.MapValueHolder* _Val)
    {
        return _Val;
    }

    internal static unsafe std.tr1.MapValueHolder* ReturnBnvAlt(std.tr1.MapValueHolder* _Arg)
    {
        return _Arg;
    }

    internal static unsafe std.tr1.LongBlock66* ReturnJs(std.tr1.LongBlock66* _Arg)
    {
        return _Arg;
    }

    internal static unsafe std.tr1.LongBlock67* ReturnJt(std.tr1.LongBlock67* _Arg)
    {
        return _Arg;
    }

    internal static unsafe std.tr1.LongBlock65* ReturnAnl(std.tr1.LongBlock65* _Arg)
    {
        return _Arg;
    }

    internal static unsafe std.tr1.OpaqueBlock16Item12* ReturnBon(std.tr1.OpaqueBlock16Item12* _Arg)
    {
        return _Arg;
    }

    /// <summary>
    /// Exchanges the two stored pointers through a temporary; passing the same address for both
    /// leaves it unchanged.
    /// </summary>
    internal static unsafe void SwapHvPointers(std.hv** _Left, std.hv** _Right)
    {
        std.hv* temp = *_Left;
        *_Left = *_Right;
        *_Right = temp;
    }

    internal static unsafe void SwapHxPointers(std.hx** _Left, std.hx** _Right)
    {
        std.hx* temp = *_Left;
        *_Left = *_Right;
        *_Right = temp;
    }

    internal static unsafe void SwapApaPointers(std.apa** _Left, std.apa** _Right)
    {
        std.apa* temp = *_Left;
        *_Left = *_Right;
        *_Right = temp;
    }

    internal static unsafe std.tr1.bot* ReturnBot(std.tr1.bot* _Arg)
    {
        return _Arg;
    }

    internal static unsafe void SwapPreferencePointers(ARPreferenceData** _Left, ARPreferenceData** _Right)
    {
        ARPreferenceData* temp = *_Left;
        *_Left = *_Right;
        *_Right = temp;
    }

    /// <summary>
    /// The allocator argument is ignored and self is returned as is.
    /// </summary>
    internal static unsafe std.ks* ReturnKs(std.ks* self, std.ju* allocator)
    {
        return self;
    }

    internal static unsafe std.kt* ReturnKt(std.kt* self, std.ka* allocator)
    {
        return self;
    }

    internal static unsafe std.bpx* ReturnBpx(std.bpx* self, std.bpt* allocator)
    {
        return self;
    }

    internal static unsafe void SwapBnwPointers(std.bnw** _Left, std.bnw** _Right)
    {
        std.bnw* temp = *_Left;
        *_Left = *_Right;
        *_Right = temp;
    }

    /// <summary>
    /// Builds a default tag value and passes it with the range and allocator; the tag's type
    /// decides which helper overload is selected.
    /// </summary>
    internal static unsafe void DestroyBnvRange(std.tr1.MapValueHolder* _First, std.tr1.MapValueHolder* _Last, std.bpr* _Al)
    {
        std._Nonscalar_ptr_iterator_tag _Val = default(std._Nonscalar_ptr_iterator_tag);
        aygk(_First, _Last, _Al, _Val);
    }

    internal static unsafe std.ia* ReturnIa(std.ia* _Val)
    {
        return _Val;
    }

    internal static unsafe void NoOpJuIa(std.ju* _Alval, std.ia* _Pdest)
    {
    }

    internal static unsafe std.MapPairHolder* ReturnBol(std.MapPairHolder* _Val)
    {
        return _Val;
    }

    internal static unsafe void NoOpJuIaPtr(std.ju* self, std.ia* _Ptr)
    {
    }

    /// <summary>
    /// Passes self, cast to the base layout, to the same helper as ClearGpTree, then returns self.
    /// </summary>
    internal static unsafe std.hz* ClearHzTree(std.hz* self)
    {
        ayhi((std.jz*)self);
        return self;
    }

    internal static unsafe std.MapOrderTag* ClearBokTree(std.MapOrderTag* self)
    {
        ayhk((std.boy*)self);
        return self;
    }

    /// <summary>
    /// Returns a fixed constant. MaxSizeJu returns the same value, and MaxSizeBoj and MaxSizeBpt
    /// share a different one.
    /// </summary>
    internal static unsafe ulong MaxSizeHy(std.hy* self)
    {
        return 2305843009213693951uL;
    }

    internal static unsafe std.gp* ClearGpTree(std.gp* self)
    {
        ayhi((std.jz*)self);
        return self;
    }

    internal static unsafe ulong MaxSizeBoj(std.MapBase* self)
    {
        return 288230376151711743uL;
    }

    internal static unsafe std.bom* ClearBomTree(std.bom* self)
    {
        ayhk((std.boy*)self);
        return self;
    }

    internal static unsafe ulong MaxSizeJu(std.ju* self)
    {
        return 2305843009213693951uL;
    }

    internal static unsafe ulong MaxSizeBpt(std.bpt* self)
    {
        return 288230376151711743uL;
    }

    internal static unsafe tagNWFUIAreaState* ReturnAreaState(tagNWFUIAreaState* _Arg)
    {
        return _Arg;
    }

    internal static unsafe std.ia* ReturnIaAlt(std.ia* _Arg)
    {
        return _Arg;
    }

    internal static unsafe tagNWFUIAreaKey* ReturnAreaKey(tagNWFUIAreaKey* _Arg)
    {
        return _Arg;
    }

    internal static unsafe tagNWFUIAreaState* ReturnAreaStateAlt(tagNWFUIAreaState* _Arg)
    {
        return _Arg;
    }

    internal static unsafe d.wk* ReturnWk(d.wk* _Arg)
    {
        return _Arg;
    }

    internal static unsafe std.tr1.MapValueHolder* ReturnBnvRef(std.tr1.MapValueHolder* _Arg)
    {
        return _Arg;
    }

    internal static unsafe std.MapPairHolder* ReturnBolRef(std.MapPairHolder* _Arg)
    {
        return _Arg;
    }

    internal static unsafe d.ei* ReturnEi(d.ei* _Arg)
    {
        return _Arg;
    }

    internal static unsafe d.eh* ReturnEh(d.eh* _Arg)
    {
        return _Arg;
    }

    internal static unsafe d.gh* ReturnGh(d.gh* _Arg)
    {
        return _Arg;
    }

    internal static unsafe d.bjc* ReturnBjc(d.bjc* _Arg)
    {
        return _Arg;
    }

    internal static unsafe d.amq* ReturnAmq(d.amq* _Arg)
    {
        return _Arg;
    }

    internal static unsafe d.gk* ReturnGk(d.gk* _Arg)
    {
        return _Arg;
    }

    internal static unsafe d.gg* ReturnGg(d.gg* _Arg)
    {
        return _Arg;
    }

    internal static unsafe d.ge* ReturnGe(d.ge* _Arg)
    {
        return _Arg;
    }

    internal static unsafe d.bpk* ReturnBpk(d.bpk* _Arg)
    {
        return _Arg;
    }

    internal static unsafe d.gj* ReturnGj(d.gj* _Arg)
    {
        return _Arg;
    }

    internal static unsafe d.xp* ReturnXp(d.xp* _Arg)
    {
        return _Arg;
    }

    internal static unsafe d.gf* ReturnGf(d.gf* _Arg)
    {
        return _Arg;
    }

    internal static unsafe d.bgx* ReturnBgx(d.bgx* _Arg)
    {
        return _Arg;
    }

    internal static unsafe d.axt* ReturnAxt(d.axt* _Arg)
    {
        return _Arg;
    }

    internal static unsafe d.axu* ReturnAxu(d.axu* _Arg)
    {
        return _Arg;
    }

    internal static unsafe d.bnt* ReturnBnt(d.bnt* _Arg)
    {
        return _Arg;
    }

    internal static unsafe d.gd* ReturnGd(d.gd* _Arg)
    {
        return _Arg;
    }

    internal static unsafe d.amp* ReturnAmp(d.amp* _Arg)
    {
        return _Arg;
    }

    internal static unsafe d.apg* ReturnApg(d.apg* _Arg)
    {
        return _Arg;
    }

    /// <summary>
    /// Forwards the text pointer and holder to one helper after a cast, then returns self. The
    /// method itself does no lookup and returns no found element.
    /// </summary>
    internal static unsafe std.bpn* FindInBpnTreeByText(std.bpn* self, char** _Val1, std.tr1.MapValueHolder* _Val2)
    {
        aymr((std.bpo*)self, _Val1, _Val2);
        return self;
    }

    internal static unsafe std.bpn* ReturnBpn(std.bpn* _Arg)
    {
        return _Arg;
    }

    internal static unsafe std.hv** ReturnHvPointerRef(std.hv** _Arg)
    {
        return _Arg;
    }

    internal static unsafe std.hx** ReturnHxPointerRef(std.hx** _Arg)
    {
        return _Arg;
    }

    internal static unsafe std.apa** ReturnApaPointerRef(std.apa** _Arg)
    {
        return _Arg;
    }

    internal static unsafe ARPreferenceData** ReturnPreferencePointerRef(ARPreferenceData** _Arg)
    {
        return _Arg;
    }

    /// <summary>
    /// Passes zero and a default tag alongside the range, destination and allocator, and returns
    /// whatever address the helper gives back.
    /// </summary>
    internal static unsafe std.tr1.MapValueHolder* CopyBnvRange(std.tr1.MapValueHolder* _First, std.tr1.MapValueHolder* _Last, std.tr1.MapValueHolder* _Dest, std.bpr* _Al)
    {
        std._Nonscalar_ptr_iterator_tag _Fdest_iter_cat = default(std._Nonscalar_ptr_iterator_tag);
        return aymu(_First, _Last, _Dest, _Al, 0L, _Fdest_iter_cat);
    }

    internal static unsafe std.bnw** ReturnBnwPointerRef(std.bnw** _Arg)
    {
        return _Arg;
    }

    /// <summary>
    /// Both arguments are ignored; the result is always the default value of the tag type.
    /// </summary>
    internal static unsafe std._Nonscalar_ptr_iterator_tag MakeIteratorTag(std.tr1.MapValueHolder* _First, std.tr1.MapValueHolder* _Last)
    {
        std._Nonscalar_ptr_iterator_tag _Cat = default(std._Nonscalar_ptr_iterator_tag);
        return _Cat;
    }

    internal static unsafe void NoOpIa(std.ia* _Ptr)
    {
    }

    internal static unsafe std.hz* ReturnHzRef(std.hz* _Arg)
    {
        return _Arg;
    }

    internal static unsafe std.MapOrderTag* ReturnBokRef(std.MapOrderTag* _Arg)
    {
        return _Arg;
    }

    /// <summary>
    /// Runs the cleanup helper first, then frees the memory only when bit 0 of flags is set: flags
    /// 1 or 3 free it, 0 or 2 do not. The same address is returned either way, and once it is freed
    /// it must not be dereferenced.
    /// </summary>
    internal static unsafe void* DeallocateHx(std.hx* self, uint flags)
    {
        ayam((std.ib*)self);
        if ((flags & 1) != 0)
        {
            delete((void*)self);
        }
        return (void*)self;
    }

    /// <summary>
    /// Same flag handling as DeallocateHx, with a different cleanup helper.
    /// </summary>
    internal static unsafe void* DeallocateHv(std.hv* self, uint flags)
    {
        ayai((std.hy*)self);
        if ((flags & 1) != 0)
        {
            delete((void*)self);
        }
        return (void*)self;
    }

    /// <summary>
    /// Same flag handling as DeallocateHx; the cleanup helper receives self cast to the map base
    /// layout.
    /// </summary>
    internal static unsafe void* DeallocateApa(std.apa* self, uint flags)
    {
        ayas((std.MapBase*)self);
        if ((flags & 1) != 0)
        {
            delete((void*)self);
        }
        return (void*)self;
    }

    internal static unsafe void* DeallocateBnw(std.bnw* self, uint flags)
    {
        aymc(self);
        if ((flags & 1) != 0)
        {
            delete((void*)self);
        }
        return (void*)self;
    }

    /// <summary>
    /// Cleanup without freeing. It matches DeallocateHx called with bit 0 of flags clear, except
    /// that nothing is returned.
    /// </summary>
    internal static unsafe void DestroyHxNode(std.hx* self)
    {
        ayam((std.ib*)self);
    }

    internal static unsafe void DestroyHvNode(std.hv* self)
    {
        ayai((std.hy*)self);
    }

    internal static unsafe void DestroyApaNode(std.apa* self)
    {
        ayas((std.MapBase*)self);
    }

    internal static unsafe void DestroyBnwNode(std.bnw* self)
    {
        aymc(self);
    }

    /// <summary>
    /// Passes the object pointer and its count block unchanged to the helper for self's layout.
    /// </summary>
    internal static unsafe void ResetSharedHw(std.tr1.hw* self, std.hx* _Px, std.tr1._Ref_count_base* _Rx)
    {
        akqp((std.tr1.LongBlock67*)self, _Px, _Rx);
    }

    internal static unsafe void ResetSharedHu(std.tr1.hu* self, std.hv* _Px, std.tr1._Ref_count_base* _Rx)
    {
        akqo((std.tr1.LongBlock66*)self, _Px, _Rx);
    }

    internal static unsafe void ResetSharedAnk(std.tr1.ank* self, std.apa* _Px, std.tr1._Ref_count_base* _Rx)
    {
        aqga((std.tr1.LongBlock65*)self, _Px, _Rx);
    }

    /// <summary>
    /// Same forwarding shape as ResetSharedHw, for preference data held in a map value holder.
    /// </summary>
    internal static unsafe void ResetSharedPreference(std.tr1.MapValueHolder* self, ARPreferenceData* _Px, std.tr1._Ref_count_base* _Rx)
    {
        axru((std.tr1.bot*)self, _Px, _Rx);
    }

    internal static unsafe void ResetSharedAreaInfo(std.tr1.ht* self, CmCipeAreaInfo* _Px, std.tr1._Ref_count_base* _Rx)
    {
        akqn((std.tr1.jr*)self, _Px, _Rx);
    }

    internal static unsafe void ResetSharedBnu(std.tr1.bnu* self, std.bnw* _Px, std.tr1._Ref_count_base* _Rx)
    {
        axrt((std.tr1.OpaqueBlock16Item12*)self, _Px, _Rx);
    }

    internal static unsafe char** ReturnCharPointerRef(char** _Arg)
    {
        return _Arg;
    }

    /// <summary>
    /// Always returns null; self is not read.
    /// </summary>
    internal static unsafe std.tr1.MapValueHolder* NullBnv(std.tr1.MapValueHolder* self)
    {
        return null;
    }

    /// <summary>
    /// The allocator argument is ignored and only the element at _Pdest is passed on. DestroyBnvAt
    /// and DestroyBnv use the same helper.
    /// </summary>
    internal static unsafe void DestroyBnvElement(std.bpr* _Alval, std.tr1.MapValueHolder* _Pdest)
    {
        axoo((std.tr1.bot*)_Pdest);
    }

    internal static unsafe std.hz* ReturnHzAlt(std.hz* _Arg)
    {
        return _Arg;
    }

    internal static unsafe std.MapOrderTag* ReturnBokAlt(std.MapOrderTag* _Arg)
    {
        return _Arg;
    }

    internal static unsafe void ResetSharedIz(std.tr1.LongBlock08* self)
    {
        akqa(self, 0L, 0L);
    }

    internal static unsafe void ResetSharedJa(std.tr1.LongBlock07* self)
    {
        akqb(self, 0L, 0L);
    }

    internal static unsafe void ResetSharedJb(std.tr1.LongBlock28* self)
    {
        akqc(self, 0L, 0L);
    }

    internal static unsafe void ResetSharedJc(std.tr1.jc* self)
    {
        akqd(self, 0L, 0L);
    }

    internal static unsafe void ResetSharedJg(std.tr1.LongBlock29* self)
    {
        akqg(self, 0L, 0L);
    }

    internal static unsafe void DestroyBnvAt(std.bpr* self, std.tr1.MapValueHolder* _Ptr)
    {
        axoo((std.tr1.bot*)_Ptr);
    }

    internal static unsafe void DestroyBnv(std.tr1.MapValueHolder* _Ptr)
    {
        axoo((std.tr1.bot*)_Ptr);
    }

    /// <summary>
    /// Same pattern as DeallocateHx, using the element cleanup helper shared with DestroyBnv.
    /// </summary>
    internal static unsafe void* DeallocateBnv(std.tr1.MapValueHolder* self, uint flags)
    {
        axoo((std.tr1.bot*)self);
        if ((flags & 1) != 0)
        {
            delete((void*)self);
        }
        return (void*)self;
    }

    internal static unsafe CmString* ReturnString(CmString* _Arg)
    {
        return _Arg;
    }

    internal static unsafe tagNWFUIAreaState* ReturnAreaStateRef(tagNWFUIAreaState* _Arg)
    {
        return _Arg;
    }

    internal static unsafe CmString* ReturnStringAlt(CmString* _Arg)
    {
        return _Arg;
    }

    internal static unsafe std.tr1.ValueHolder* ReturnNn(std.tr1.ValueHolder* _Arg)
    {
        return _Arg;
    }

    /// <summary>
    /// Packs the low byte of each character into the hash, with the first character in the highest
    /// byte used. For "AB" the shift starts at 8, giving (0x41 &lt;&lt; 8) + 0x42 = 0x4142. An
    /// empty string, or any length of zero or less, yields 0.
    /// </summary>
    internal static unsafe uint HashString(CmString* inString)
    {
        int index;
        int shift;
        int length;
        uint hash = 0u;
        length = StringLength(inString);
        index = 0;
        if (0 < length)
        {
            // For lengths above four the starting shift is 32 or more. C# masks a 32-bit shift
            // count to its low five bits, so a shift of 32 acts as 0 and 40 as 8, and early
            // characters overlap later ones instead of dropping out. Sums wrap in the default
            // unchecked context.
            shift = length * 8 - 8;
            do
            {
                // Masking with 0xFF keeps only the low eight bits, so characters that differ only
                // above bit 7 add the same amount.
                hash += (StringCharAt(inString, index) & 0xFFu) << shift;
                index++;
                shift -= 8;
            }
            while (index < length);
        }
        return hash;
    }

    /// <summary>
    /// All four calls take the same manager pointer. Nothing is checked between them, so each runs
    /// after the previous one returns, whatever state it left.
    /// </summary>
    internal static unsafe void InitializePrintSettings(ARPrintSettingResourceManager* manager)
    {
        ayom(manager);
        ayop(manager);
        ayoq(manager);
        ayor(manager);
    }

    internal static unsafe void ReleasePrintSettings(ARPrintSettingResourceManager* manager)
    {
    }

    /// <summary>
    /// The DestroyBq methods each cast their block to the layout their helper takes and forward it;
    /// the block's memory is not released here.
    /// </summary>
    internal static unsafe void DestroyBqi(std.tr1.NativeBlock64* self)
    {
        ayqi((std.tr1.OpaqueBlock16Item07*)self);
    }

    internal static unsafe void DestroyBqo(std.tr1.NativeBlock72* self)
    {
        ayql((std.tr1.OpaqueBlock16Item24*)self);
    }

    /// <summary>
    /// Returns the address held in the block's first eight bytes without touching what it points
    /// to.
    /// </summary>
    internal static unsafe std.bqp* ReadBqoPointer(std.tr1.NativeBlock72* self)
    {
        return *(std.bqp**)self;
    }

    internal static unsafe void DestroyBqq(std.tr1.NativeBlock44* self)
    {
        ayqo((std.tr1.LongBlock64*)self);
    }

    internal static unsafe std.bqr* ReadBqqPointer(std.tr1.NativeBlock44* self)
    {
        return *(std.bqr**)self;
    }

    internal static unsafe void DestroyBqj(std.tr1.NativeBlock50* self)
    {
        ayqq((std.tr1.LongBlock75*)self);
    }

    internal static unsafe void DestroyBqk(std.tr1.NativeBlock52* self)
    {
        ayqs((std.tr1.LongBlock77*)self);
    }

    internal static unsafe void DestroyBql(std.tr1.NativeBlock65* self)
    {
        ayqu((std.tr1.OpaqueBlock16Item10*)self);
    }

    /// <summary>
    /// Two node positions are equal only when their stored node addresses are identical.
    /// </summary>
    internal static unsafe bool IsEqualBqf(std.bqf* self, std.bqf* _Right)
    {
        return *(long*)self == *(long*)_Right;
    }

    /// <summary>
    /// Reads the node address stored at self and returns it plus 24 bytes, so a node at 0x2000
    /// gives 0x2018. self must hold a valid node address, since the result is plain pointer
    /// arithmetic with no check.
    /// </summary>
    internal static unsafe std.bqu* OffsetBqt(std.bqt* self)
    {
        return (std.bqu*)(*(byte**)self + 24);
    }

    /// <summary>
    /// Copies the leading address so result starts where self's first field points.
    /// </summary>
    internal static unsafe std.NativeBlock8Bytes29* CopyBqpToBqv(std.bqp* self, std.NativeBlock8Bytes29* result)
    {
        *(long*)result = *(long*)self;
        return result;
    }

    /// <summary>
    /// After zeroing, ReadBqvPointer returns null and IsEqualBqv matches only other null positions.
    /// </summary>
    internal static unsafe std.NativeBlock8Bytes29* ClearBqvPointer(std.NativeBlock8Bytes29* self)
    {
        *(long*)self = 0L;
        return self;
    }

    internal static unsafe std.tr1.NativeBlock19* ReadBqvPointer(std.NativeBlock8Bytes29* self)
    {
        return *(std.tr1.NativeBlock19**)self;
    }

    /// <summary>
    /// Same 16-byte step as AdvanceBppPointer: 0x3000 becomes 0x3010. There is no end check.
    /// </summary>
    internal static unsafe std.NativeBlock8Bytes29* AdvanceBqvPointer(std.NativeBlock8Bytes29* self)
    {
        *(long*)self += 16L;
        return self;
    }

    /// <summary>
    /// Inverse of IsEqualBqv, comparing the raw addresses held by the two positions.
    /// </summary>
    internal static unsafe bool IsNotEqualBqv(std.NativeBlock8Bytes29* self, std.NativeBlock8Bytes29* _Right)
    {
        return *(long*)self != *(long*)_Right;
    }

    internal static unsafe void DestroyBqw(std.tr1.NativeBlock19* self)
    {
        ayrm((std.tr1.brr*)self);
    }

    /// <summary>
    /// Reinterprets the block's first eight bytes as a device-info address; ReadBrrDeviceInfo reads
    /// the same field from its own layout.
    /// </summary>
    internal static unsafe CmDeviceInfo* ReadBqwDeviceInfo(std.tr1.NativeBlock19* self)
    {
        return *(CmDeviceInfo**)self;
    }

    internal static unsafe void DestroyBqx(std.tr1.NativeBlock43* self)
    {
        ayro((std.tr1.LongBlock63*)self);
    }

    internal static unsafe std.bqr* ReadBqxPointer(std.tr1.NativeBlock43* self)
    {
        return *(std.bqr**)self;
    }

    internal static unsafe void DestroyBqy(std.tr1.NativeBlock49* self)
    {
        ayrq((std.tr1.LongBlock74*)self);
    }

    internal static unsafe std.bqz* ReadBqyPointer(std.tr1.NativeBlock49* self)
    {
        return *(std.bqz**)self;
    }

    internal static unsafe void DestroyBra(std.tr1.NativeBlock51* self)
    {
        ayrv((std.tr1.LongBlock76*)self);
    }

    internal static unsafe std.brb* ReadBraPointer(std.tr1.NativeBlock51* self)
    {
        return *(std.brb**)self;
    }

    internal static unsafe void DestroyBrc(std.tr1.NativeBlock71* self)
    {
        aysa((std.tr1.OpaqueBlock16Item23*)self);
    }

    internal static unsafe std.bqp* ReadBrcPointer(std.tr1.NativeBlock71* self)
    {
        return *(std.bqp**)self;
    }

    internal static unsafe std.bqp* ReadBrgPointer(std.tr1.OpaqueBlock16Item24* self)
    {
        return *(std.bqp**)self;
    }

    internal static unsafe std.bqr* ReadBrhPointer(std.tr1.LongBlock64* self)
    {
        return *(std.bqr**)self;
    }

    /// <summary>
    /// Stores the node address returned by the lookup helper straight into result's first field and
    /// returns result. Result can then be compared with IsEqualBqf like any other position.
    /// </summary>
    internal static unsafe std.bqf* FindBqsByKey(std.bqs* self, std.bqf* result, CmString* _Keyval)
    {
        *(std.brp._Node**)result = aysb(self, _Keyval);
        return result;
    }

    internal static unsafe std.brl* ReturnBrl(std.brl* self)
    {
        return self;
    }

    /// <summary>
    /// Records only the node address; _Plist is not stored, so the position carries no reference to
    /// its list.
    /// </summary>
    internal static unsafe std.bqf* InitBqfFromNode(std.bqf* self, std.brp._Node* _Pnode, std.NativeBlock32Bytes02* _Plist)
    {
        *(std.brp._Node**)self = _Pnode;
        return self;
    }

    /// <summary>
    /// Same computation as OffsetBqt: stored node address plus 24 bytes.
    /// </summary>
    internal static unsafe std.bqu* OffsetBqtAlt(std.bqt* self)
    {
        return (std.bqu*)(*(byte**)self + 24);
    }

    /// <summary>
    /// Returns the node address itself; OffsetBqt returns the address 24 bytes past it.
    /// </summary>
    internal static unsafe std.brp._Node* ReadBqtNode(std.bqt* self)
    {
        return *(std.brp._Node**)self;
    }

    internal static unsafe void NoOpBqpRange(std.bqp* self, std.tr1.NativeBlock19* first, std.tr1.NativeBlock19* last)
    {
    }

    internal static unsafe void NoOpBrq(std.brq* self)
    {
    }

    internal static unsafe std.brd* ReturnBrd(std.brd* self)
    {
        return self;
    }

    [SpecialName]
    internal static unsafe std.brd* ReturnBrd(std.brd* self, std.brd* other)
    {
        return self;
    }

    /// <summary>
    /// Same as InitBppFromNode for this position type: _Parg is stored and _Pvector is not
    /// recorded.
    /// </summary>
    internal static unsafe std.NativeBlock8Bytes29* InitBqvFromNode(std.NativeBlock8Bytes29* self, std.tr1.NativeBlock19* _Parg, std._Container_base0* _Pvector)
    {
        *(std.tr1.NativeBlock19**)self = _Parg;
        return self;
    }

    internal static unsafe bool IsEqualBqv(std.NativeBlock8Bytes29* self, std.NativeBlock8Bytes29* _Right)
    {
        return *(long*)self == *(long*)_Right;
    }

    /// <summary>
    /// Reads the block's first eight bytes as a device-info address, without dereferencing it.
    /// </summary>
    internal static unsafe CmDeviceInfo* ReadBrrDeviceInfo(std.tr1.brr* self)
    {
        return *(CmDeviceInfo**)self;
    }

    internal static unsafe std.bqr* ReadBrsPointer(std.tr1.LongBlock63* self)
    {
        return *(std.bqr**)self;
    }

    internal static unsafe std.bqz* ReadBrtPointer(std.tr1.LongBlock74* self)
    {
        return *(std.bqz**)self;
    }

    internal static unsafe std.brv* ReturnBrv(std.brv* self)
    {
        return self;
    }

    /// <summary>
    /// Returns the leading address of the block, unchanged and unchecked.
    /// </summary>
    internal static unsafe std.brb* ReadBryPointer(std.tr1.LongBlock76* self)
    {
        return *(std.brb**)self;
    }
}
