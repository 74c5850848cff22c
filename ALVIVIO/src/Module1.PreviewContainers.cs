internal unsafe partial class Module1
{
   /// <summary>
   /// Frees the block whose address is stored at offset 4 of self. plk and plo do the same for
   /// their types.
   /// </summary>
   internal static void pla(std.aui* self)
{
delete(*(void**)((byte*)self+4));
}

   /// <summary>
   /// Picks a new capacity, counted in 8-byte elements, for storage that must hold at least _Count.
   /// It is normally one and a half times the current capacity, or _Count if that is larger.
   /// </summary>
   internal static uint ple(std.atr* self, uint _Count)
{
uint _C0;
uint _Size;
uint _Max;
// Capacity is the span between the start word at offset 0 and the end-of-storage word at offset 8,
// divided by 8. For example, a 96-byte span gives 12.
_Size = (uint)((*(int*)((byte*)self+8)-*(int*)self)>>3);
_Max = 536870911U;
// Growth by half is used only while it stays within _Max; otherwise _C0 is 0 and _Count decides.
// _Size 10 gives 15. _Size 400000000 gives 0, because _Max minus 200000000 is below 400000000.
_C0 = _Max-(_Size>>1)<_Size?0:(_Size>>1)+_Size;
// Never returns less than _Count. With _Size 10, a request of 12 yields 15, but a request of 20
// yields 20.
return _Count<_C0?_C0:_Count;
}

   /// <summary>
   /// Empties the storage held in self's three words. If the start word is non-zero it calls vyk
   /// and then frees the block. In every case it leaves all three words zero, so a repeated call
   /// only re-zeroes them.
   /// </summary>
   internal static void plg(std.att* self)
{
if (*(int*)self!=0)
{
vyk((std._Container_base0*)self);
delete(*(void**)self);
}
*(int*)self=0;
*(int*)((byte*)self+4)=0;
*(int*)((byte*)self+8)=0;
}

   /// <summary>
   /// Writes the 4-byte value at _Pval into _Count consecutive slots from _Ptr and returns the
   /// address just past them. For _Count 3 it fills _Ptr, _Ptr+4 and _Ptr+8 and returns _Ptr+12.
   /// For 0 it writes nothing and returns _Ptr.
   /// </summary>
   internal static EVRAVIK_PREVIEWOBJTYPE* plh(std.att* self, EVRAVIK_PREVIEWOBJTYPE* _Ptr, uint _Count, EVRAVIK_PREVIEWOBJTYPE* _Pval)
{
EVRAVIK_PREVIEWOBJTYPE* _Dest;
uint _Idest;
_Dest=_Ptr;
for (_Idest=_Count;
0<_Idest;
--_Idest, _Dest=(EVRAVIK_PREVIEWOBJTYPE*)((byte*)_Dest+4))
*(int*)_Dest=*(int*)_Pval;
return (EVRAVIK_PREVIEWOBJTYPE*)((byte*)_Ptr+(int)(_Count*4U));
}

   internal static void plk(std.aut* self)
{
delete(*(void**)((byte*)self+4));
}

   /// <summary>
   /// Returns the address of the node's value, which begins at offset 12, after the three link
   /// words reached by pme, pmf and pmg. plp does the same for std.auz nodes.
   /// </summary>
   internal static std.atj* pll(std.auu._Node* _Pnode)
{
return (std.atj*)((byte*)_Pnode+12);
}

   internal static void plo(std.auy* self)
{
delete(*(void**)((byte*)self+4));
}

   internal static std.atk* plp(std.auz._Node* _Pnode)
{
return (std.atk*)((byte*)_Pnode+12);
}

   internal static void plw(std.auc* self, uint* _Ptr, uint __unnamed001)
{
delete((void*)_Ptr);
}

   internal static void plx(std.aud* self, std.tr1.xn* _Ptr, uint __unnamed001)
{
delete((void*)_Ptr);
}

   /// <summary>
   /// Passes the range [_First, _Last) and the allocator part at offset 12 of self to pro. The
   /// default tag only selects that overload.
   /// </summary>
   internal static void ply(std.atr* self, std.tr1.jn* _First, std.tr1.jn* _Last)
{
std._Nonscalar_ptr_iterator_tag _Scope_iterator_category = default(std._Nonscalar_ptr_iterator_tag);
pro(_First, _Last, (std.aue*)((byte*)self+12), _Scope_iterator_category);
}

   internal static void plz(std.aue* self, std.tr1.jn* _Ptr, uint __unnamed001)
{
delete((void*)_Ptr);
}

   /// <summary>
   /// Loads the head node whose address sits at offset 4 of self and returns the address of that
   /// node's offset-4 word. This is the same slot pmf gives for any node; pmj repeats this for
   /// std.atz.
   /// </summary>
   internal static std.auu._Node** pmb(std.atw* self)
{
return (std.auu._Node**)(*(byte**)((byte*)self+4)+4);
}

   /// <summary>
   /// pmc and pmd return the two single-byte fields after the node value, at offsets 24 and 25. pmk
   /// and pml match them for std.auz nodes.
   /// </summary>
   internal static sbyte* pmc(std.auu._Node* _Pnode)
{
return (sbyte*)((byte*)_Pnode+24);
}

   internal static sbyte* pmd(std.auu._Node* _Pnode)
{
return (sbyte*)((byte*)_Pnode+25);
}

   /// <summary>
   /// pme, pmf and pmg return the addresses of the link words at offsets 0, 4 and 8, so callers can
   /// rewrite links in place.
   /// </summary>
   internal static std.auu._Node** pme(std.auu._Node* _Pnode)
{
return (std.auu._Node**)_Pnode;
}

   internal static std.auu._Node** pmf(std.auu._Node* _Pnode)
{
return (std.auu._Node**)((byte*)_Pnode+4);
}

   internal static std.auu._Node** pmg(std.auu._Node* _Pnode)
{
return (std.auu._Node**)((byte*)_Pnode+8);
}

   internal static void pmh(std.avc* self, std.auu._Node* _Ptr, uint __unnamed001)
{
delete((void*)_Ptr);
}

   internal static std.auz._Node** pmj(std.atz* self)
{
return (std.auz._Node**)(*(byte**)((byte*)self+4)+4);
}

   internal static sbyte* pmk(std.auz._Node* _Pnode)
{
return (sbyte*)((byte*)_Pnode+24);
}

   internal static sbyte* pml(std.auz._Node* _Pnode)
{
return (sbyte*)((byte*)_Pnode+25);
}

   internal static std.auz._Node** pmm(std.auz._Node* _Pnode)
{
return (std.auz._Node**)_Pnode;
}

   internal static std.auz._Node** pmn(std.auz._Node* _Pnode)
{
return (std.auz._Node**)((byte*)_Pnode+4);
}

   internal static std.auz._Node** pmo(std.auz._Node* _Pnode)
{
return (std.auz._Node**)((byte*)_Pnode+8);
}

   internal static void pmp(std.avd* self, std.auz._Node* _Ptr, uint __unnamed001)
{
delete((void*)_Ptr);
}

   /// <summary>
   /// Point test against the edges at offsets 4, 8, 12 and 16. Low edges are inclusive and high
   /// edges exclusive, so for edges (0, 0, 10, 10) the point (9, 9) is inside and (10, 5) is not.
   /// </summary>
   [return: System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.U1)]
   internal static bool pne(ap* self, int inX, int inY)
{
return inX>=*(int*)((byte*)self+4)&&inX<*(int*)((byte*)self+12)&&inY>=*(int*)((byte*)self+8)&&inY<*(int*)((byte*)self+16);
}

   /// <summary>
   /// Tests whether inRect lies wholly within self, comparing every edge inclusively, so an equal
   /// rectangle counts as inside. For self (0, 0, 10, 10), (2, 2, 10, 8) passes and (2, 2, 11, 8)
   /// fails.
   /// </summary>
   [return: System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.U1)]
   internal static bool pnf(ap* self, ap* inRect)
{
return *(int*)((byte*)inRect+4)>=*(int*)((byte*)self+4)&&*(int*)((byte*)inRect+12)<=*(int*)((byte*)self+12)&&*(int*)((byte*)inRect+8)>=*(int*)((byte*)self+8)&&*(int*)((byte*)inRect+16)<=*(int*)((byte*)self+16);
}

   /// <summary>
   /// Enlarges by a separate amount per side: the offset-4 and offset-8 edges drop by inLeft and
   /// inTop, and the other two rise by inRight and inBottom. Negative amounts shrink it.
   /// </summary>
   internal static void png(ap* self, int inLeft, int inTop, int inRight, int inBottom)
{
*(int*)((byte*)self+4)=*(int*)((byte*)self+4)-inLeft;
*(int*)((byte*)self+8)=*(int*)((byte*)self+8)-inTop;
*(int*)((byte*)self+12)=*(int*)((byte*)self+12)+inRight;
*(int*)((byte*)self+16)=*(int*)((byte*)self+16)+inBottom;
}

   /// <summary>
   /// Enlarges evenly: edges (10, 10, 20, 20) with (2, 3) become (8, 7, 22, 23).
   /// </summary>
   internal static void png(ap* self, int inX, int inY)
{
*(int*)((byte*)self+4)=*(int*)((byte*)self+4)-inX;
*(int*)((byte*)self+8)=*(int*)((byte*)self+8)-inY;
*(int*)((byte*)self+12)=*(int*)((byte*)self+12)+inX;
*(int*)((byte*)self+16)=*(int*)((byte*)self+16)+inY;
}

   /// <summary>
   /// Returns the pointer to the larger int; on a tie, _Left is returned.
   /// </summary>
   internal static int* pni(int* _Left, int* _Right)
{
return (_Left[0]<_Right[0])?_Right:_Left;
}

   /// <summary>
   /// Like the other single-pointer initialisers, this zeroes both words of self before handing _Px
   /// to its pq or pr call, so self starts empty. It then returns self.
   /// </summary>
   internal static std.tr1.yb* pnj(std.tr1.yb* self, CmPreviewTextSlot* _Px)
{
*(int*)self=0;
*(int*)((byte*)self+4)=0;
pqp(self, _Px);
return self;
}

   internal static std.tr1.arm* pnk(std.tr1.arm* self, CmPreviewFillSlot* _Px)
{
*(int*)self=0;
*(int*)((byte*)self+4)=0;
pqq(self, _Px);
return self;
}

   internal static std.tr1.yh* pnl(std.tr1.yh* self, std.acr* _Px)
{
*(int*)self=0;
*(int*)((byte*)self+4)=0;
pqr(self, _Px);
return self;
}

   internal static std.tr1.bt* pnm(std.tr1.bt* self, CmPrintSizeData* _Px)
{
*(int*)self=0;
*(int*)((byte*)self+4)=0;
pqs(self, _Px);
return self;
}

   /// <summary>
   /// Swaps two ints through a temporary; poh does the same for uints.
   /// </summary>
   internal static void pnn(int* left, int* right)
{
int temp;
temp=left[0];
*left=right[0];
*right=temp;
}

   internal static std.tr1.jp* pno(std.tr1.jp* self, std.mk* _Px)
{
*(int*)self=0;
*(int*)((byte*)self+4)=0;
pqt(self, _Px);
return self;
}

   internal static std.tr1.xn* pnp(std.tr1.xn* self, CmPreviewPageData* _Px)
{
*(int*)self=0;
*(int*)((byte*)self+4)=0;
pqu(self, _Px);
return self;
}

   internal static std.tr1.cb* pnr(std.tr1.cb* self, ARMainToThumbnailPostData* _Px)
{
*(int*)self=0;
*(int*)((byte*)self+4)=0;
pqv(self, _Px);
return self;
}

   internal static std.tr1.atn* pns(std.tr1.atn* self, ARMainToThumbSubPostDataTrimChanged* _Px)
{
*(int*)self=0;
*(int*)((byte*)self+4)=0;
pqw(self, _Px);
return self;
}

   internal static std.tr1.ath* pnt(std.tr1.ath* self, std.bo* _Px)
{
*(int*)self=0;
*(int*)((byte*)self+4)=0;
pqx(self, _Px);
return self;
}

   /// <summary>
   /// Copies from _Other into a zeroed self. Only when _Other's count word at offset 4 is non-null
   /// and jii accepts it does jfb receive the pointee and count. _Other is only read. pnv, pov and
   /// pox follow this pattern with jfc, ppz and jfb.
   /// </summary>
   internal static std.tr1.ba* pnu(std.tr1.ba* self, std.tr1.atn* _Other, void** __unnamed001)
{
*(int*)self=0;
*(int*)((byte*)self+4)=0;
std.tr1._Ref_count_base* refCount;
ARMainToThumbSubPostData* pointee;
refCount=*(std.tr1._Ref_count_base**)((byte*)_Other+4);
pointee=*(ARMainToThumbSubPostData**)_Other;
// With a null count, or when jii returns false, self stays with both words zero even if _Other's
// offset-0 pointer is set.
if (refCount!=null)
if (jii(refCount))
jfb((std.tr1.df*)self, pointee, refCount);
return self;
}

   internal static std.tr1.be* pnv(std.tr1.be* self, std.tr1.cb* _Other, void** __unnamed001)
{
*(int*)self=0;
*(int*)((byte*)self+4)=0;
std.tr1._Ref_count_base* refCount;
ARPostData* pointee;
refCount=*(std.tr1._Ref_count_base**)((byte*)_Other+4);
pointee=*(ARPostData**)_Other;
if (refCount!=null)
if (jii(refCount))
jfc((std.tr1.dh*)self, pointee, refCount);
return self;
}

   /// <summary>
   /// Forwards to pqy and returns the caller-supplied result.
   /// </summary>
   internal static std.atc* pnw(std.mk* self, std.atc* result, std.asp _Where, std.tr1.xn* _Val)
{
pqy(self, result, _Where, _Val);
return result;
}

   /// <summary>
   /// Clamps checkValue by taking the larger with minValue, then the smaller with maxValue. poc(15,
   /// 0, 10) gives 10 and poc(-3, 0, 10) gives 0.
   /// </summary>
   internal static int poc(int checkValue, int minValue, int maxValue)
{
int lowerBounded;
lowerBounded=(checkValue>minValue)?checkValue:minValue;
// Because the maximum is applied last, it wins when the bounds are reversed: poc(5, 8, 2) gives 2.
return (lowerBounded<maxValue)?lowerBounded:maxValue;
}

   /// <summary>
   /// Moves both words from _Right into self and then zeroes _Right's, so no count call is made and
   /// _Right is left empty.
   /// </summary>
   internal static std.tr1.pk* pog(std.tr1.pk* self, std.tr1.atv* _Right, void** __unnamed001)
{
*(int*)self=*(int*)_Right;
*(int*)((byte*)self+4)=*(int*)((byte*)_Right+4);
*(int*)_Right=0;
*(int*)((byte*)_Right+4)=0;
return self;
}

   internal static void poh(uint* left, uint* right)
{
uint temp;
temp=left[0];
*left=right[0];
*right=temp;
}

   /// <summary>
   /// Zeroes the three storage words so prc starts from empty; poy does the same before prj.
   /// </summary>
   internal static std.atr* poi(std.atr* self, std.asv _First, std.asv _Last)
{
std.input_iterator_tag _Iter_cat = default(std.input_iterator_tag);
*(int*)self=0;
*(int*)((byte*)self+4)=0;
*(int*)((byte*)self+8)=0;
prc(self, _First, _Last, _Iter_cat);
return self;
}

   internal static std.tr1.op* poj(std.tr1.op* self, std.atr* _Px)
{
*(int*)self=0;
*(int*)((byte*)self+4)=0;
prd(self, _Px);
return self;
}

   internal static std.tr1.atp* pok(std.tr1.atp* self, std.atq* _Px)
{
*(int*)self=0;
*(int*)((byte*)self+4)=0;
pre(self, _Px);
return self;
}

   /// <summary>
   /// Builds a pair: the int from _Val1 goes to offset 0, and the second member at offset 4 is
   /// zeroed. pqg then fills it from _Val2's pointer and count, only if the count is non-null and
   /// jii accepts it. pop follows this pattern with jof.
   /// </summary>
   internal static std.ati* pol(std.ati* self, int* _Val1, std.tr1.atp* _Val2)
{
*(int*)self=*_Val1;
std.tr1.atp* second;
second=(std.tr1.atp*)((byte*)self+4);
*(int*)second=0;
*(int*)((byte*)second+4)=0;
std.tr1._Ref_count_base* refCount;
std.atq* pointee;
refCount=*(std.tr1._Ref_count_base**)((byte*)_Val2+4);
pointee=*(std.atq**)_Val2;
if (refCount!=null)
if (jii(refCount))
pqg((std.tr1.auo*)second, pointee, refCount);
return self;
}

   /// <summary>
   /// prf runs first on self with _Val, and its result is passed to ppw with result and false. poq
   /// and ppb keep this order with prh/ppx and prm/ppy.
   /// </summary>
   internal static std.avg* pom(std.atl* self, std.avg* result, std.ati* _Val)
{
ppw(self, result, prf((std.aui*)self, _Val), false);
return result;
}

   internal static std.tr1.js* poo(std.tr1.js* self, ARColorAdjustCache* _Px)
{
*(int*)self=0;
*(int*)((byte*)self+4)=0;
prg(self, _Px);
return self;
}

   internal static std.atj* pop(std.atj* self, uint* _Val1, std.tr1.js* _Val2)
{
*(uint*)self=*_Val1;
std.tr1.js* second;
second=(std.tr1.js*)((byte*)self+4);
*(int*)second=0;
*(int*)((byte*)second+4)=0;
std.tr1._Ref_count_base* refCount;
ARColorAdjustCache* pointee;
refCount=*(std.tr1._Ref_count_base**)((byte*)_Val2+4);
pointee=*(ARColorAdjustCache**)_Val2;
if (refCount!=null)
if (jii(refCount))
jof((std.tr1.ma*)second, pointee, refCount);
return self;
}

   internal static std.avh* poq(std.atw* self, std.avh* result, std.atj* _Val)
{
ppx(self, result, prh((std.aut*)self, _Val), false);
return result;
}

   /// <summary>
   /// Larger of two doubles. When the comparison is false, right is returned, so pos(NaN, 1) gives
   /// 1 but pos(1, NaN) gives NaN.
   /// </summary>
   internal static double pos(double left, double right)
{
return (left>right)?left:right;
}

   /// <summary>
   /// Smaller of two doubles. When left&lt;right is false, right is returned, including on a tie.
   /// </summary>
   internal static double pot(double left, double right)
{
return (left<right)?left:right;
}

   internal static std.tr1.jn* pov(std.tr1.jn* self, std.tr1.jo* _Other, void** __unnamed001)
{
*(int*)self=0;
*(int*)((byte*)self+4)=0;
std.tr1._Ref_count_base* refCount;
CmPreviewSlot* pointee;
refCount=*(std.tr1._Ref_count_base**)((byte*)_Other+4);
pointee=*(CmPreviewSlot**)_Other;
if (refCount!=null)
if (jii(refCount))
ppz((std.tr1.lv*)self, pointee, refCount);
return self;
}

   internal static std.tr1.cc* pow(std.tr1.cc* self, ARMainToThumbSubPostDataImageSwapped* _Px)
{
*(int*)self=0;
*(int*)((byte*)self+4)=0;
pri(self, _Px);
return self;
}

   internal static std.tr1.ba* pox(std.tr1.ba* self, std.tr1.cc* _Other, void** __unnamed001)
{
*(int*)self=0;
*(int*)((byte*)self+4)=0;
std.tr1._Ref_count_base* refCount;
ARMainToThumbSubPostData* pointee;
refCount=*(std.tr1._Ref_count_base**)((byte*)_Other+4);
pointee=*(ARMainToThumbSubPostData**)_Other;
if (refCount!=null)
if (jii(refCount))
jfb((std.tr1.df*)self, pointee, refCount);
return self;
}

   internal static std.bo* poy(std.bo* self, std.asw _First, std.asw _Last)
{
std.input_iterator_tag _Iter_cat = default(std.input_iterator_tag);
*(int*)self=0;
*(int*)((byte*)self+4)=0;
*(int*)((byte*)self+8)=0;
prj(self, _First, _Last, _Iter_cat);
return self;
}

   internal static std.tr1.aub* poz(std.tr1.aub* self, CmColor* _Px)
{
*(int*)self=0;
*(int*)((byte*)self+4)=0;
prl(self, _Px);
return self;
}

   /// <summary>
   /// Builds a pair by moving: after the int is stored, the zeroed second member swaps both words
   /// with _Val2. This leaves _Val2 with zero pointer and count, and no count call is made.
   /// </summary>
   internal static std.atk* ppa(std.atk* self, int* _Val1, std.tr1.aub* _Val2)
{
*(int*)self=*_Val1;
std.tr1.aub* second;
second=(std.tr1.aub*)((byte*)self+4);
*(int*)second=0;
*(int*)((byte*)second+4)=0;
// The swap runs only when _Val2 is a different object from the new second member.
if (second!=_Val2)
{
std.tr1._Ref_count_base* refCount;
CmColor* pointee;
refCount=*(std.tr1._Ref_count_base**)((byte*)second+4);
*(std.tr1._Ref_count_base**)((byte*)second+4)=*(std.tr1._Ref_count_base**)((byte*)_Val2+4);
*(std.tr1._Ref_count_base**)((byte*)_Val2+4)=refCount;
pointee=*(CmColor**)second;
*(CmColor**)second=*(CmColor**)_Val2;
*(CmColor**)_Val2=pointee;
}
return self;
}

   internal static std.avi* ppb(std.atz* self, std.avi* result, std.atk* _Val)
{
ppy(self, result, prm((std.auy*)self, _Val), false);
return result;
}

   /// <summary>
   /// Copies one uint into _Pdest when it is non-null. constructed turns true only after the copy,
   /// so the finally block's delete runs only when an exception leaves it false. ppd follows the
   /// same flow.
   /// </summary>
   internal static void ppc(std.auc* _Alval, uint* _Pdest, uint* _Src)
{
uint* _Pdest_save;
bool constructed;
_Pdest_save=_Pdest;
constructed=false;
try
{
if (_Pdest!=null)
*_Pdest=*_Src;
constructed=true;
}
finally
{
if (!constructed)
delete((void*)_Pdest_save, (void*)_Pdest);
}
}

   internal static void ppd(std.auc* _Alval, uint* _Pdest, uint* _Src)
{
void* _Unaligned_temporary40;
uint* _Pdest_save;
bool constructed;
_Unaligned_temporary40=((void*)_Pdest);
_Pdest_save=_Pdest;
constructed=false;
try
{
if (_Pdest!=null)
*_Pdest=*_Src;
constructed=true;
}
finally
{
if (!constructed)
delete((void*)_Pdest_save, _Unaligned_temporary40);
}
}

   /// <summary>
   /// Returns its argument unchanged; ppq and pps do the same.
   /// </summary>
   internal static std.ati* ppe(std.ati* _Val)
{
return _Val;
}

   /// <summary>
   /// Tears down only the member at offset 4 of the pair by passing it to pkj. ppr and ppt do the
   /// same with jmv and pks.
   /// </summary>
   internal static void ppf(std.aug* _Alval, std.ati* _Pdest)
{
pkj((std.tr1.auo*)((byte*)_Pdest+4));
}

   /// <summary>
   /// Moves into the raw slot _Pdest: both words are zeroed and then swapped with _Src's, which
   /// leaves _Src empty without a count call.
   /// </summary>
   internal static void ppg(std.aud* _Alval, std.tr1.xn* _Pdest, std.tr1.xn* _Src)
{
std.tr1.xn* _Pdest_save;
bool constructed;
_Pdest_save=_Pdest;
constructed=false;
try
{
if (_Pdest!=null)
{
*(int*)_Pdest=0;
std.tr1._Ref_count_base** refSlot;
refSlot=(std.tr1._Ref_count_base**)((byte*)_Pdest+4);
*refSlot=null;
if (_Pdest!=_Src)
{
std.tr1._Ref_count_base* refCount;
CmPreviewPageData* pointee;
refCount=*refSlot;
*refSlot=*(std.tr1._Ref_count_base**)((byte*)_Src+4);
*(std.tr1._Ref_count_base**)((byte*)_Src+4)=refCount;
pointee=*(CmPreviewPageData**)_Pdest;
*(CmPreviewPageData**)_Pdest=*(CmPreviewPageData**)_Src;
*(CmPreviewPageData**)_Src=pointee;
}
}
constructed=true;
}
finally
{
if (!constructed)
delete((void*)_Pdest_save, (void*)_Pdest);
}
}

   /// <summary>
   /// Copies into the raw slot _Pdest: it is zeroed first. pqf then receives _Src's pointee and
   /// count only for a non-null count that jii accepts. ppi, prp and prq follow this rule, with ppz
   /// filling preview slots.
   /// </summary>
   internal static void pph(std.aud* _Alval, std.tr1.xn* _Pdest, std.tr1.xn* _Src)
{
std.tr1.xn* _Pdest_save;
bool constructed;
_Pdest_save=_Pdest;
constructed=false;
try
{
if (_Pdest!=null)
{
*(int*)_Pdest=0;
*(int*)((byte*)_Pdest+4)=0;
std.tr1._Ref_count_base* refCount;
CmPreviewPageData* pointee;
refCount=*(std.tr1._Ref_count_base**)((byte*)_Src+4);
pointee=*(CmPreviewPageData**)_Src;
if (refCount!=null)
if (jii(refCount))
pqf((std.tr1.abm*)_Pdest, pointee, refCount);
}
constructed=true;
}
finally
{
if (!constructed)
delete((void*)_Pdest_save, (void*)_Pdest);
}
}

   internal static void ppi(std.aue* _Alval, std.tr1.jn* _Pdest, std.tr1.jn* _Src)
{
std.tr1.jn* _Pdest_save;
bool constructed;
_Pdest_save=_Pdest;
constructed=false;
try
{
if (_Pdest!=null)
{
*(int*)_Pdest=0;
*(int*)((byte*)_Pdest+4)=0;
std.tr1._Ref_count_base* refCount;
CmPreviewSlot* pointee;
refCount=*(std.tr1._Ref_count_base**)((byte*)_Src+4);
pointee=*(CmPreviewSlot**)_Src;
if (refCount!=null)
if (jii(refCount))
ppz((std.tr1.lv*)_Pdest, pointee, refCount);
}
constructed=true;
}
finally
{
if (!constructed)
delete((void*)_Pdest_save, (void*)_Pdest);
}
}

   /// <summary>
   /// Copies the uints in [_First, _Last) to _Ptr with memmove, which permits overlapping ranges.
   /// It returns the address just past the copied data.
   /// </summary>
   internal static uint* ppj(std.bo* self, uint* _First, uint* _Last, uint* _Ptr)
{
uint _Sz;
// The pointer difference is an element count, scaled by 4 into bytes. Five elements give 20 bytes,
// and the result is _Ptr plus five elements.
_Sz=(uint)((_Last-_First)*4);
return (uint*)((byte*)memmove(_Ptr, _First, _Sz)+(int)_Sz);
}

   /// <summary>
   /// Passes the range, destination and allocator part at offset 12 of self to pvy; ppl does the
   /// same through pvz.
   /// </summary>
   internal static std.tr1.xn* ppk(std.mk* self, std.tr1.xn* _First, std.tr1.xn* _Last, std.tr1.xn* _Ptr)
{
std._Nonscalar_ptr_iterator_tag __3temporary54 = default(std._Nonscalar_ptr_iterator_tag);
return pvy(_First, _Last, _Ptr, (std.aud*)((byte*)self+12), 0, __3temporary54);
}

   internal static std.tr1.jn* ppl(std.atr* self, std.tr1.jn* _First, std.tr1.jn* _Last, std.tr1.jn* _Ptr)
{
std._Nonscalar_ptr_iterator_tag __3temporary55 = default(std._Nonscalar_ptr_iterator_tag);
return pvz(_First, _Last, _Ptr, (std.aue*)((byte*)self+12), 0, __3temporary55);
}

   internal static std.atj* ppq(std.atj* _Val)
{
return _Val;
}

   internal static void ppr(std.aus* _Alval, std.atj* _Pdest)
{
jmv((std.tr1.ma*)((byte*)_Pdest+4));
}

   internal static std.atk* pps(std.atk* _Val)
{
return _Val;
}

   internal static void ppt(std.aux* _Alval, std.atk* _Pdest)
{
pks((std.tr1.avb*)((byte*)_Pdest+4));
}

   internal static void prp(std.tr1.xn* _Ptr, std.tr1.xn* _Val)
{
std.tr1.xn* _Ptr_save;
void* _Unaligned__Ptr_save_temporary56;
bool constructed;
_Unaligned__Ptr_save_temporary56=((void*)_Ptr);
_Ptr_save=_Ptr;
constructed=false;
try
{
if (_Ptr!=null)
{
*(int*)_Ptr=0;
*(int*)((byte*)_Ptr+4)=0;
std.tr1._Ref_count_base* refCount;
CmPreviewPageData* pointee;
refCount=*(std.tr1._Ref_count_base**)((byte*)_Val+4);
pointee=*(CmPreviewPageData**)_Val;
if (refCount!=null)
if (jii(refCount))
pqf((std.tr1.abm*)_Ptr, pointee, refCount);
}
constructed=true;
}
finally
{
if (!constructed)
delete((void*)_Ptr_save, _Unaligned__Ptr_save_temporary56);
}
}

   internal static void prq(std.tr1.jn* _Ptr, std.tr1.jn* _Val)
{
std.tr1.jn* _Ptr_save;
void* _Unaligned__Ptr_save_temporary71;
bool constructed;
_Unaligned__Ptr_save_temporary71=((void*)_Ptr);
_Ptr_save=_Ptr;
constructed=false;
try
{
if (_Ptr!=null)
{
*(int*)_Ptr=0;
*(int*)((byte*)_Ptr+4)=0;
std.tr1._Ref_count_base* refCount;
CmPreviewSlot* pointee;
refCount=*(std.tr1._Ref_count_base**)((byte*)_Val+4);
pointee=*(CmPreviewSlot**)_Val;
if (refCount!=null)
if (jii(refCount))
ppz((std.tr1.lv*)_Ptr, pointee, refCount);
}
constructed=true;
}
finally
{
if (!constructed)
delete((void*)_Ptr_save, _Unaligned__Ptr_save_temporary71);
}
}

   /// <summary>
   /// pjs cleans up self's contents, then bit 0 of flags decides whether self's own memory is
   /// freed. Flags 1 frees it and flags 0 keeps it. prw and prx do the same after pkp and pkr.
   /// </summary>
   internal static void* prr(std.acr* self, uint flags)
{
pjs((std.atl*)self);
{
if ((flags&1)!=0)
delete((void*)self);
}
return (void*)self;
}

   /// <summary>
   /// When storage exists, vyk runs first. prn then runs over the elements between the words at
   /// offsets 0 and 4, using the allocator part at offset 12, before the buffer is freed and the
   /// three words are zeroed. prv does the same using pro.
   /// </summary>
   internal static void* prs(std.mk* self, uint flags)
{
if (*(int*)self!=0)
{
vyk((std._Container_base0*)self);
std._Nonscalar_ptr_iterator_tag _Scope_iterator_category = default(std._Nonscalar_ptr_iterator_tag);
prn(*(std.tr1.xn**)self, *(std.tr1.xn**)((byte*)self+4), (std.aud*)((byte*)self+12), _Scope_iterator_category);
delete(*(void**)self);
}
*(int*)self=0;
*(int*)((byte*)self+4)=0;
*(int*)((byte*)self+8)=0;
{
if ((flags&1)!=0)
delete((void*)self);
}
return (void*)self;
}

   /// <summary>
   /// Same teardown as prs but with no per-element step; pru matches it.
   /// </summary>
   internal static void* prt(std.bo* self, uint flags)
{
if (*(int*)self!=0)
{
vyk((std._Container_base0*)self);
delete(*(void**)self);
}
*(int*)self=0;
*(int*)((byte*)self+4)=0;
*(int*)((byte*)self+8)=0;
{
if ((flags&1)!=0)
delete((void*)self);
}
return (void*)self;
}

   internal static void* pru(std.att* self, uint flags)
{
if (*(int*)self!=0)
{
vyk((std._Container_base0*)self);
delete(*(void**)self);
}
*(int*)self=0;
*(int*)((byte*)self+4)=0;
*(int*)((byte*)self+8)=0;
{
if ((flags&1)!=0)
delete((void*)self);
}
return (void*)self;
}

   internal static void* prv(std.atr* self, uint flags)
{
if (*(int*)self!=0)
{
vyk((std._Container_base0*)self);
std._Nonscalar_ptr_iterator_tag _Scope_iterator_category = default(std._Nonscalar_ptr_iterator_tag);
pro(*(std.tr1.jn**)self, *(std.tr1.jn**)((byte*)self+4), (std.aue*)((byte*)self+12), _Scope_iterator_category);
delete(*(void**)self);
}
*(int*)self=0;
*(int*)((byte*)self+4)=0;
*(int*)((byte*)self+8)=0;
{
if ((flags&1)!=0)
delete((void*)self);
}
return (void*)self;
}

   internal static void* prw(std.atq* self, uint flags)
{
pkp((std.atw*)self);
{
if ((flags&1)!=0)
delete((void*)self);
}
return (void*)self;
}

   internal static void* prx(std.aty* self, uint flags)
{
pkr((std.atz*)self);
{
if ((flags&1)!=0)
delete((void*)self);
}
return (void*)self;
}

   /// <summary>
   /// Empties a std.atr like prv but without the flag step, so self stays allocated with all three
   /// words zero.
   /// </summary>
   internal static void psa(std.atr* self)
{
if (*(int*)self!=0)
{
vyk((std._Container_base0*)self);
std._Nonscalar_ptr_iterator_tag _Scope_iterator_category = default(std._Nonscalar_ptr_iterator_tag);
pro(*(std.tr1.jn**)self, *(std.tr1.jn**)((byte*)self+4), (std.aue*)((byte*)self+12), _Scope_iterator_category);
delete(*(void**)self);
}
*(int*)self=0;
*(int*)((byte*)self+4)=0;
*(int*)((byte*)self+8)=0;
}

   /// <summary>
   /// Releases the object whose address is at offset 12: pjs runs on it, then it is freed. A null
   /// address does nothing. ptp and ptz do the same with pkp and pkr.
   /// </summary>
   internal static void psk(std.tr1.avo* self)
{
std.acr* _Ptr;
_Ptr=*(std.acr**)((byte*)self+12);
if (_Ptr!=null)
{
pjs((std.atl*)_Ptr);
delete((void*)_Ptr);
}
}

   /// <summary>
   /// Empties the held object's storage inline, as prs does, and only then frees the object. The
   /// buffer address is read from inside the object, so this order is required. pta, ptg and ptm
   /// follow this pattern.
   /// </summary>
   internal static void pso(std.tr1.avq* self)
{
std.mk* _Ptr;
_Ptr=*(std.mk**)((byte*)self+12);
if (_Ptr!=null)
{
if (*(int*)_Ptr!=0)
{
vyk((std._Container_base0*)_Ptr);
std._Nonscalar_ptr_iterator_tag _Scope_iterator_category = default(std._Nonscalar_ptr_iterator_tag);
prn(*(std.tr1.xn**)_Ptr, *(std.tr1.xn**)((byte*)_Ptr+4), (std.aud*)((byte*)_Ptr+12), _Scope_iterator_category);
delete(*(void**)_Ptr);
}
*(int*)_Ptr=0;
*(int*)((byte*)_Ptr+4)=0;
*(int*)((byte*)_Ptr+8)=0;
delete((void*)_Ptr);
}
}

   internal static void pta(std.tr1.avu* self)
{
std.bo* _Ptr;
_Ptr=*(std.bo**)((byte*)self+12);
if (_Ptr!=null)
{
if (*(int*)_Ptr!=0)
{
vyk((std._Container_base0*)_Ptr);
delete(*(void**)_Ptr);
}
*(int*)_Ptr=0;
*(int*)((byte*)_Ptr+4)=0;
*(int*)((byte*)_Ptr+8)=0;
delete((void*)_Ptr);
}
}

   internal static void ptg(std.tr1.avw* self)
{
std.att* _Ptr;
_Ptr=*(std.att**)((byte*)self+12);
if (_Ptr!=null)
{
if (*(int*)_Ptr!=0)
{
vyk((std._Container_base0*)_Ptr);
delete(*(void**)_Ptr);
}
*(int*)_Ptr=0;
*(int*)((byte*)_Ptr+4)=0;
*(int*)((byte*)_Ptr+8)=0;
delete((void*)_Ptr);
}
}

   internal static void ptm(std.tr1.avy* self)
{
std.atr* _Ptr;
_Ptr=*(std.atr**)((byte*)self+12);
if (_Ptr!=null)
{
if (*(int*)_Ptr!=0)
{
vyk((std._Container_base0*)_Ptr);
std._Nonscalar_ptr_iterator_tag _Scope_iterator_category = default(std._Nonscalar_ptr_iterator_tag);
pro(*(std.tr1.jn**)_Ptr, *(std.tr1.jn**)((byte*)_Ptr+4), (std.aue*)((byte*)_Ptr+12), _Scope_iterator_category);
delete(*(void**)_Ptr);
}
*(int*)_Ptr=0;
*(int*)((byte*)_Ptr+4)=0;
*(int*)((byte*)_Ptr+8)=0;
delete((void*)_Ptr);
}
}

   internal static void ptp(std.tr1.avz* self)
{
std.atq* _Ptr;
_Ptr=*(std.atq**)((byte*)self+12);
if (_Ptr!=null)
{
pkp((std.atw*)_Ptr);
delete((void*)_Ptr);
}
}

   internal static void ptz(std.tr1.awc* self)
{
std.aty* _Ptr;
_Ptr=*(std.aty**)((byte*)self+12);
if (_Ptr!=null)
{
pkr((std.atz*)_Ptr);
delete((void*)_Ptr);
}
}

   /// <summary>
   /// Appends a copy of _Val. If the next-free word at offset 4 equals the end word at offset 8,
   /// pkf is called with 1 first. The copy is then built at offset 4, and that word advances 8
   /// bytes.
   /// </summary>
   internal static void pvo(std.mk* self, std.tr1.xn* _Val)
{
if (*(int*)((byte*)self+4)==*(int*)((byte*)self+8))
pkf(self, 1U);
std.tr1.xn* _Ptr_save;
std.tr1.xn* _Ptr;
bool constructed;
// The slot address is read only after pkf returns, so it reflects whatever offset 4 holds at that
// point.
_Ptr=_Ptr_save=*(std.tr1.xn**)((byte*)self+4);
constructed=false;
try
{
if (_Ptr!=null)
{
*(int*)_Ptr=0;
*(int*)((byte*)_Ptr+4)=0;
std.tr1._Ref_count_base* refCount;
CmPreviewPageData* pointee;
refCount=*(std.tr1._Ref_count_base**)((byte*)_Val+4);
pointee=*(CmPreviewPageData**)_Val;
if (refCount!=null)
if (jii(refCount))
pqf((std.tr1.abm*)_Ptr, pointee, refCount);
}
constructed=true;
}
finally
{
if (!constructed)
delete((void*)_Ptr_save, (void*)_Ptr);
}
*(int*)((byte*)self+4)=*(int*)((byte*)self+4)+8;
}

   /// <summary>
   /// Forwards to pwz, with the forward-iterator tag selecting the overload; pvw does the same
   /// through pxa.
   /// </summary>
   internal static void pvt(std.atr* self, std.atd _Where, std.asv _First, std.asv _Last)
{
std.forward_iterator_tag _Iter_cat = default(std.forward_iterator_tag);
pwz(self, _Where, _First, _Last, _Iter_cat);
}

   /// <summary>
   /// Fills the raw slot _Pdest through pxc when it is non-null, and the flag limits the delete to
   /// a throwing pxc. pvv and pvx use pxd and pxe.
   /// </summary>
   internal static void pvu(std.aug* _Alval, std.ati* _Pdest, std.ati* _Src)
{
std.ati* _Pdest_save;
bool constructed;
_Pdest_save=_Pdest;
constructed=false;
try
{
if (_Pdest!=null)
pxc(_Pdest, _Src);
constructed=true;
}
finally
{
if (!constructed)
delete((void*)_Pdest_save, (void*)_Pdest);
}
}

   internal static void pvv(std.aus* _Alval, std.atj* _Pdest, std.atj* _Src)
{
std.atj* _Pdest_save;
bool constructed;
_Pdest_save=_Pdest;
constructed=false;
try
{
if (_Pdest!=null)
pxd(_Pdest, _Src);
constructed=true;
}
finally
{
if (!constructed)
delete((void*)_Pdest_save, (void*)_Pdest);
}
}

   internal static void pvw(std.bo* self, std.o _Where, std.asw _First, std.asw _Last)
{
std.forward_iterator_tag _Iter_cat = default(std.forward_iterator_tag);
pxa(self, _Where, _First, _Last, _Iter_cat);
}

   internal static void pvx(std.aux* _Alval, std.atk* _Pdest, std.atk* _Src)
{
std.atk* _Pdest_save;
bool constructed;
_Pdest_save=_Pdest;
constructed=false;
try
{
if (_Pdest!=null)
pxe(_Pdest, _Src);
constructed=true;
}
finally
{
if (!constructed)
delete((void*)_Pdest_save, (void*)_Pdest);
}
}
}
