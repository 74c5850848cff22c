/*
 * Declares the classes of the C++ standard library (namespace std) that the core's MSIL uses:
 * vectors, lists, trees and their nodes, iterators, allocators, pairs and iterator tags.
 * They follow the convention of 007's MELVEVAN.cs: StructLayout Sequential with the full byte
 * count in Size, MiscellaneousBits, DebugInfoInPDB, UnsafeValueType and NativeCppClass, and one
 * private long. The code works on them through pointers and byte offsets, so each Size comes from
 * the code's own evidence: the highest offset it reads or writes plus the width of that access, a
 * member block it addresses at an offset plus that block's size (007's declared sizes included),
 * rounded up to a multiple of 8 as 007's sizes are. Where the code reads no offset of a type, Size
 * is 8, the smallest the one long allows. A type whose fields the code reads by name declares
 * those fields in place of the long and keeps its Size; a nested class (the _Node of a list or
 * tree) is declared inside its owner.
 */
using System.Runtime.CompilerServices;
using System.Runtime.InteropServices;
using Microsoft.VisualC;

namespace std
{
  /// <summary>
  /// Gives native standard-library objects a managed shape: value types that reserve a fixed number
  /// of bytes, so that pointers to them can be formed, stepped and dereferenced, and so that a
  /// local or copied instance spans the declared extent. Most carry one private long that nothing
  /// names. That long sets the 8-byte floor, and a larger StructLayout Size adds trailing bytes
  /// that belong to no field, which code reaches only through pointer casts. A smaller group holds
  /// pointer fields instead, and those fields tie the types together: bdu, bex and bfa point at the
  /// nested _Node types of bet, bfi and bfl, while bbv, bdp, bdt, bea and ju point into std.tr1.
  /// Changing a Size changes sizeof, pointer strides, array spacing and by-value copies of that
  /// type at once, so the value must keep up with the furthest byte the code touches.
  /// </summary>
  [StructLayout(LayoutKind.Sequential, Size = 8), MiscellaneousBits(64), DebugInfoInPDB, UnsafeValueType, NativeCppClass]
  internal struct _Bool_struct { private long block; }

  [StructLayout(LayoutKind.Sequential, Size = 8), MiscellaneousBits(64), DebugInfoInPDB, UnsafeValueType, NativeCppClass]
  internal struct _Container_base0 { private long block; }

  /// <summary>
  /// The whole 8 bytes of this tag are the private long, which nothing reads. An instance is still
  /// a full value, so passing or copying one moves 8 bytes even though no field carries data the
  /// code uses.
  /// </summary>
  [StructLayout(LayoutKind.Sequential, Size = 8), MiscellaneousBits(64), DebugInfoInPDB, UnsafeValueType, NativeCppClass]
  internal struct _Nonscalar_ptr_iterator_tag { private long block; }

  [StructLayout(LayoutKind.Sequential, Size = 8), MiscellaneousBits(64), DebugInfoInPDB, UnsafeValueType, NativeCppClass]
  internal struct _Scalar_ptr_iterator_tag { private long block; }

  [StructLayout(LayoutKind.Sequential, Size = 8), MiscellaneousBits(64), DebugInfoInPDB, UnsafeValueType, NativeCppClass]
  internal struct aa { private long block; }

  [StructLayout(LayoutKind.Sequential, Size = 8), MiscellaneousBits(64), DebugInfoInPDB, UnsafeValueType, NativeCppClass]
  internal struct aab { private long block; }

  [StructLayout(LayoutKind.Sequential, Size = 8), MiscellaneousBits(64), DebugInfoInPDB, UnsafeValueType, NativeCppClass]
  internal struct aau { private long block; }

  [StructLayout(LayoutKind.Sequential, Size = 8), MiscellaneousBits(64), DebugInfoInPDB, UnsafeValueType, NativeCppClass]
  internal struct aba { private long block; }

  /// <summary>
  /// Size 16 gives two 8-byte slots. The long fills bytes 0 to 7, and bytes 8 to 15 belong to no
  /// field, so code reaches them only through a pointer, for example ((long*)p)[1] for the second
  /// slot. Under the sizing rule, an 8-byte access at offset 8 ends at 16, which is already a
  /// multiple of 8 and needs no rounding.
  /// </summary>
  [StructLayout(LayoutKind.Sequential, Size = 16), MiscellaneousBits(64), DebugInfoInPDB, UnsafeValueType, NativeCppClass]
  internal struct abf { private long block; }

  [StructLayout(LayoutKind.Sequential, Size = 8), MiscellaneousBits(64), DebugInfoInPDB, UnsafeValueType, NativeCppClass]
  internal struct abh { private long block; }

  [StructLayout(LayoutKind.Sequential, Size = 8), MiscellaneousBits(64), DebugInfoInPDB, UnsafeValueType, NativeCppClass]
  internal struct abi { private long block; }

  [StructLayout(LayoutKind.Sequential, Size = 8), MiscellaneousBits(64), DebugInfoInPDB, UnsafeValueType, NativeCppClass]
  internal struct abj { private long block; }

  [StructLayout(LayoutKind.Sequential, Size = 8), MiscellaneousBits(64), DebugInfoInPDB, UnsafeValueType, NativeCppClass]
  internal struct abr { private long block; }

  [StructLayout(LayoutKind.Sequential, Size = 8), MiscellaneousBits(64), DebugInfoInPDB, UnsafeValueType, NativeCppClass]
  internal struct abs { private long block; }

  [StructLayout(LayoutKind.Sequential, Size = 8), MiscellaneousBits(64), DebugInfoInPDB, UnsafeValueType, NativeCppClass]
  internal struct abt { private long block; }

  [StructLayout(LayoutKind.Sequential, Size = 8), MiscellaneousBits(64), DebugInfoInPDB, UnsafeValueType, NativeCppClass]
  internal struct abx { private long block; }

  [StructLayout(LayoutKind.Sequential, Size = 8), MiscellaneousBits(64), DebugInfoInPDB, UnsafeValueType, NativeCppClass]
  internal struct aby { private long block; }

  [StructLayout(LayoutKind.Sequential, Size = 8), MiscellaneousBits(64), DebugInfoInPDB, UnsafeValueType, NativeCppClass]
  internal struct ac { private long block; }

  [StructLayout(LayoutKind.Sequential, Size = 8), MiscellaneousBits(64), DebugInfoInPDB, UnsafeValueType, NativeCppClass]
  internal struct acc
  {
    /// <summary>
    /// This is the owner's only field. The nested _Node below adds nothing to acc's size, because
    /// declaring a nested type creates no member instance, so acc stays at 8 bytes while its node
    /// is 32.
    /// </summary>
    private long block;

    /// <summary>
    /// Under the sizing rule, 32 fits a last 8-byte access at offset 24 (24 + 8 = 32), which gives
    /// four 8-byte slots. A pointer to this node moves 32 bytes per step, so node + 1 lands at byte
    /// 32 and node[3] at byte 96.
    /// </summary>
    [StructLayout(LayoutKind.Sequential, Size = 32), MiscellaneousBits(64), DebugInfoInPDB, UnsafeValueType, NativeCppClass]
    internal struct _Node { private long block; }
  }

  [StructLayout(LayoutKind.Sequential, Size = 8), MiscellaneousBits(64), DebugInfoInPDB, UnsafeValueType, NativeCppClass]
  internal struct acd { private long block; }

  [StructLayout(LayoutKind.Sequential, Size = 8), MiscellaneousBits(64), DebugInfoInPDB, UnsafeValueType, NativeCppClass]
  internal struct ace { private long block; }

  [StructLayout(LayoutKind.Sequential, Size = 8), MiscellaneousBits(64), DebugInfoInPDB, UnsafeValueType, NativeCppClass]
  internal struct acf { private long block; }

  [StructLayout(LayoutKind.Sequential, Size = 8), MiscellaneousBits(64), DebugInfoInPDB, UnsafeValueType, NativeCppClass]
  internal struct acg
  {
    private long block;

    /// <summary>
    /// Seven 8-byte slots: an 8-byte access at offset 48 is the last that fits (48 + 8 = 56). Any
    /// new access past byte 55 of a node needs this Size raised to the next multiple of 8 that
    /// covers it, or a by-value copy of a node would leave its tail behind.
    /// </summary>
    [StructLayout(LayoutKind.Sequential, Size = 56), MiscellaneousBits(64), DebugInfoInPDB, UnsafeValueType, NativeCppClass]
    internal struct _Node { private long block; }
  }

  /// <summary>
  /// This is twice the floor. A 4-byte access at offset 8 would end at 12 and still round up to 16,
  /// so Size alone does not show whether the last access was 4 or 8 bytes wide. Only an access
  /// ending past byte 16 would call for 24.
  /// </summary>
  [StructLayout(LayoutKind.Sequential, Size = 16), MiscellaneousBits(64), DebugInfoInPDB, UnsafeValueType, NativeCppClass]
  internal struct aci { private long block; }

  [StructLayout(LayoutKind.Sequential, Size = 8), MiscellaneousBits(64), DebugInfoInPDB, UnsafeValueType, NativeCppClass]
  internal struct acl { private long block; }

  /// <summary>
  /// A by-value copy such as aco local = *p moves all 16 bytes, including the 8 that no field
  /// names. Copying only the long field would move half the instance, so code that needs the whole
  /// object must copy the struct itself.
  /// </summary>
  [StructLayout(LayoutKind.Sequential, Size = 16), MiscellaneousBits(64), DebugInfoInPDB, UnsafeValueType, NativeCppClass]
  internal struct aco { private long block; }

  /// <summary>
  /// Under the sizing rule, a 1-byte access at offset 9 ends at 10 and rounds up to 16. That is the
  /// same Size as an 8-byte access at offset 8, so 16 says only that the furthest access ends after
  /// byte 8 and no later than byte 16.
  /// </summary>
  [StructLayout(LayoutKind.Sequential, Size = 16), MiscellaneousBits(64), DebugInfoInPDB, UnsafeValueType, NativeCppClass]
  internal struct acp { private long block; }

  [StructLayout(LayoutKind.Sequential, Size = 8), MiscellaneousBits(64), DebugInfoInPDB, UnsafeValueType, NativeCppClass]
  internal struct acq { private long block; }

  [StructLayout(LayoutKind.Sequential, Size = 8), MiscellaneousBits(64), DebugInfoInPDB, UnsafeValueType, NativeCppClass]
  internal struct acr { private long block; }

  [StructLayout(LayoutKind.Sequential, Size = 8), MiscellaneousBits(64), DebugInfoInPDB, UnsafeValueType, NativeCppClass]
  internal struct act { private long block; }

  [StructLayout(LayoutKind.Sequential, Size = 8), MiscellaneousBits(64), DebugInfoInPDB, UnsafeValueType, NativeCppClass]
  internal struct ad { private long block; }

  [StructLayout(LayoutKind.Sequential, Size = 8), MiscellaneousBits(64), DebugInfoInPDB, UnsafeValueType, NativeCppClass]
  internal struct ae { private long block; }

  [StructLayout(LayoutKind.Sequential, Size = 8), MiscellaneousBits(64), DebugInfoInPDB, UnsafeValueType, NativeCppClass]
  internal struct aec { private long block; }

  [StructLayout(LayoutKind.Sequential, Size = 8), MiscellaneousBits(64), DebugInfoInPDB, UnsafeValueType, NativeCppClass]
  internal struct ael { private long block; }

  [StructLayout(LayoutKind.Sequential, Size = 8), MiscellaneousBits(64), DebugInfoInPDB, UnsafeValueType, NativeCppClass]
  internal struct aen { private long block; }

  [StructLayout(LayoutKind.Sequential, Size = 8), MiscellaneousBits(64), DebugInfoInPDB, UnsafeValueType, NativeCppClass]
  internal struct afp { private long block; }

  [StructLayout(LayoutKind.Sequential, Size = 8), MiscellaneousBits(64), DebugInfoInPDB, UnsafeValueType, NativeCppClass]
  internal struct afw { private long block; }

  [StructLayout(LayoutKind.Sequential, Size = 8), MiscellaneousBits(64), DebugInfoInPDB, UnsafeValueType, NativeCppClass]
  internal struct agj { private long block; }

  [StructLayout(LayoutKind.Sequential, Size = 8), MiscellaneousBits(64), DebugInfoInPDB, UnsafeValueType, NativeCppClass]
  internal struct agm { private long block; }

  [StructLayout(LayoutKind.Sequential, Size = 8), MiscellaneousBits(64), DebugInfoInPDB, UnsafeValueType, NativeCppClass]
  internal struct ahh { private long block; }

  [StructLayout(LayoutKind.Sequential, Size = 8), MiscellaneousBits(64), DebugInfoInPDB, UnsafeValueType, NativeCppClass]
  internal struct ahi { private long block; }

  /// <summary>
  /// In an array, or behind a stepped pointer, ahk elements sit 16 bytes apart, so element 3 starts
  /// at byte 48. With Size 24, element 3 would start at byte 72, so any indexing over consecutive
  /// instances depends on this value.
  /// </summary>
  [StructLayout(LayoutKind.Sequential, Size = 16), MiscellaneousBits(64), DebugInfoInPDB, UnsafeValueType, NativeCppClass]
  internal struct ahk { private long block; }

  [StructLayout(LayoutKind.Sequential, Size = 8), MiscellaneousBits(64), DebugInfoInPDB, UnsafeValueType, NativeCppClass]
  internal struct ahm { private long block; }

  [StructLayout(LayoutKind.Sequential, Size = 8), MiscellaneousBits(64), DebugInfoInPDB, UnsafeValueType, NativeCppClass]
  internal struct ahz { private long block; }

  [StructLayout(LayoutKind.Sequential, Size = 8), MiscellaneousBits(64), DebugInfoInPDB, UnsafeValueType, NativeCppClass]
  internal struct ai { private long block; }

  [StructLayout(LayoutKind.Sequential, Size = 8), MiscellaneousBits(64), DebugInfoInPDB, UnsafeValueType, NativeCppClass]
  internal struct aib { private long block; }

  [StructLayout(LayoutKind.Sequential, Size = 8), MiscellaneousBits(64), DebugInfoInPDB, UnsafeValueType, NativeCppClass]
  internal struct aid { private long block; }

  [StructLayout(LayoutKind.Sequential, Size = 8), MiscellaneousBits(64), DebugInfoInPDB, UnsafeValueType, NativeCppClass]
  internal struct aif { private long block; }

  [StructLayout(LayoutKind.Sequential, Size = 8), MiscellaneousBits(64), DebugInfoInPDB, UnsafeValueType, NativeCppClass]
  internal struct aih { private long block; }

  [StructLayout(LayoutKind.Sequential, Size = 8), MiscellaneousBits(64), DebugInfoInPDB, UnsafeValueType, NativeCppClass]
  internal struct ajh { private long block; }

  [StructLayout(LayoutKind.Sequential, Size = 8), MiscellaneousBits(64), DebugInfoInPDB, UnsafeValueType, NativeCppClass]
  internal struct aji { private long block; }

  [StructLayout(LayoutKind.Sequential, Size = 8), MiscellaneousBits(64), DebugInfoInPDB, UnsafeValueType, NativeCppClass]
  internal struct ajj { private long block; }

  [StructLayout(LayoutKind.Sequential, Size = 8), MiscellaneousBits(64), DebugInfoInPDB, UnsafeValueType, NativeCppClass]
  internal struct ajk { private long block; }

  [StructLayout(LayoutKind.Sequential, Size = 8), MiscellaneousBits(64), DebugInfoInPDB, UnsafeValueType, NativeCppClass]
  internal struct ajl { private long block; }

  [StructLayout(LayoutKind.Sequential, Size = 8), MiscellaneousBits(64), DebugInfoInPDB, UnsafeValueType, NativeCppClass]
  internal struct ajm { private long block; }

  [StructLayout(LayoutKind.Sequential, Size = 8), MiscellaneousBits(64), DebugInfoInPDB, UnsafeValueType, NativeCppClass]
  internal struct ajn { private long block; }

  [StructLayout(LayoutKind.Sequential, Size = 8), MiscellaneousBits(64), DebugInfoInPDB, UnsafeValueType, NativeCppClass]
  internal struct akt { private long block; }

  [StructLayout(LayoutKind.Sequential, Size = 8), MiscellaneousBits(64), DebugInfoInPDB, UnsafeValueType, NativeCppClass]
  internal struct akv { private long block; }

  /// <summary>
  /// default(ala) and new ala() hold 16 zero bytes: the unnamed upper 8 are zeroed along with the
  /// long. This matters when an instance is built in managed memory and its address is then handed
  /// to pointer code.
  /// </summary>
  [StructLayout(LayoutKind.Sequential, Size = 16), MiscellaneousBits(64), DebugInfoInPDB, UnsafeValueType, NativeCppClass]
  internal struct ala { private long block; }

  [StructLayout(LayoutKind.Sequential, Size = 8), MiscellaneousBits(64), DebugInfoInPDB, UnsafeValueType, NativeCppClass]
  internal struct alc { private long block; }

  [StructLayout(LayoutKind.Sequential, Size = 8), MiscellaneousBits(64), DebugInfoInPDB, UnsafeValueType, NativeCppClass]
  internal struct ale { private long block; }

  [StructLayout(LayoutKind.Sequential, Size = 8), MiscellaneousBits(64), DebugInfoInPDB, UnsafeValueType, NativeCppClass]
  internal struct alf { private long block; }

  [StructLayout(LayoutKind.Sequential, Size = 8), MiscellaneousBits(64), DebugInfoInPDB, UnsafeValueType, NativeCppClass]
  internal struct alg
  {
    private long block;

    /// <summary>
    /// At the 8-byte floor this node holds only its long, and a pointer to it steps 8 bytes. That
    /// is the same stride as a pointer to alg, yet alg and alg._Node remain distinct types that
    /// need a cast to convert.
    /// </summary>
    [StructLayout(LayoutKind.Sequential, Size = 8), MiscellaneousBits(64), DebugInfoInPDB, UnsafeValueType, NativeCppClass]
    internal struct _Node { private long block; }
  }

  [StructLayout(LayoutKind.Sequential, Size = 8), MiscellaneousBits(64), DebugInfoInPDB, UnsafeValueType, NativeCppClass]
  internal struct alh { private long block; }

  [StructLayout(LayoutKind.Sequential, Size = 8), MiscellaneousBits(64), DebugInfoInPDB, UnsafeValueType, NativeCppClass]
  internal struct ali { private long block; }

  [StructLayout(LayoutKind.Sequential, Size = 8), MiscellaneousBits(64), DebugInfoInPDB, UnsafeValueType, NativeCppClass]
  internal struct alj
  {
    private long block;

    /// <summary>
    /// This node is distinct from alg._Node although both are 8 bytes. Outside alj it must be
    /// written as alj._Node in full, because the short name _Node resolves only inside its owner.
    /// </summary>
    [StructLayout(LayoutKind.Sequential, Size = 8), MiscellaneousBits(64), DebugInfoInPDB, UnsafeValueType, NativeCppClass]
    internal struct _Node { private long block; }
  }

  /// <summary>
  /// sizeof(all) and Marshal.SizeOf report 16 for this type. A long written at offset 16 would land
  /// past the end of a managed instance, so such an access first needs Size 24.
  /// </summary>
  [StructLayout(LayoutKind.Sequential, Size = 16), MiscellaneousBits(64), DebugInfoInPDB, UnsafeValueType, NativeCppClass]
  internal struct all { private long block; }

  [StructLayout(LayoutKind.Sequential, Size = 8), MiscellaneousBits(64), DebugInfoInPDB, UnsafeValueType, NativeCppClass]
  internal struct aln { private long block; }

  [StructLayout(LayoutKind.Sequential, Size = 8), MiscellaneousBits(64), DebugInfoInPDB, UnsafeValueType, NativeCppClass]
  internal struct alo
  {
    private long block;

    /// <summary>
    /// This node is 56 bytes, seven slots. An 8-byte access at offset 48 is the last full slot, and
    /// a 4-byte access at offset 52 also fits, because 52 + 4 = 56.
    /// </summary>
    [StructLayout(LayoutKind.Sequential, Size = 56), MiscellaneousBits(64), DebugInfoInPDB, UnsafeValueType, NativeCppClass]
    internal struct _Node { private long block; }
  }

  [StructLayout(LayoutKind.Sequential, Size = 8), MiscellaneousBits(64), DebugInfoInPDB, UnsafeValueType, NativeCppClass]
  internal struct alp { private long block; }

  [StructLayout(LayoutKind.Sequential, Size = 8), MiscellaneousBits(64), DebugInfoInPDB, UnsafeValueType, NativeCppClass]
  internal struct alq { private long block; }

  [StructLayout(LayoutKind.Sequential, Size = 8), MiscellaneousBits(64), DebugInfoInPDB, UnsafeValueType, NativeCppClass]
  internal struct alt { private long block; }

  [StructLayout(LayoutKind.Sequential, Size = 8), MiscellaneousBits(64), DebugInfoInPDB, UnsafeValueType, NativeCppClass]
  internal struct am { private long block; }

  [StructLayout(LayoutKind.Sequential, Size = 8), MiscellaneousBits(64), DebugInfoInPDB, UnsafeValueType, NativeCppClass]
  internal struct ame { private long block; }

  [StructLayout(LayoutKind.Sequential, Size = 8), MiscellaneousBits(64), DebugInfoInPDB, UnsafeValueType, NativeCppClass]
  internal struct amg { private long block; }

  /// <summary>
  /// 16 = 8 + 8, so under the sizing rule the furthest access ends in the second slot. On a 64-bit
  /// process the long gives the type 8-byte alignment, so offset 8 is itself 8-byte aligned for a
  /// long read through a cast pointer.
  /// </summary>
  [StructLayout(LayoutKind.Sequential, Size = 16), MiscellaneousBits(64), DebugInfoInPDB, UnsafeValueType, NativeCppClass]
  internal struct amh { private long block; }

  [StructLayout(LayoutKind.Sequential, Size = 8), MiscellaneousBits(64), DebugInfoInPDB, UnsafeValueType, NativeCppClass]
  internal struct ami { private long block; }

  [StructLayout(LayoutKind.Sequential, Size = 8), MiscellaneousBits(64), DebugInfoInPDB, UnsafeValueType, NativeCppClass]
  internal struct amk { private long block; }

  /// <summary>
  /// stackalloc of 4 amm reserves 64 bytes, and the returned pointer steps 16 bytes per element.
  /// Any buffer sized from sizeof(amm) takes this Size directly.
  /// </summary>
  [StructLayout(LayoutKind.Sequential, Size = 16), MiscellaneousBits(64), DebugInfoInPDB, UnsafeValueType, NativeCppClass]
  internal struct amm { private long block; }

  [StructLayout(LayoutKind.Sequential, Size = 8), MiscellaneousBits(64), DebugInfoInPDB, UnsafeValueType, NativeCppClass]
  internal struct amo { private long block; }

  [StructLayout(LayoutKind.Sequential, Size = 8), MiscellaneousBits(64), DebugInfoInPDB, UnsafeValueType, NativeCppClass]
  internal struct amp
  {
    private long block;

    /// <summary>
    /// Stepping an amp._Node* moves 56 bytes, so node + 3 lands 168 bytes on. amp itself stays at
    /// 8, because the nested type adds nothing to its owner.
    /// </summary>
    [StructLayout(LayoutKind.Sequential, Size = 56), MiscellaneousBits(64), DebugInfoInPDB, UnsafeValueType, NativeCppClass]
    internal struct _Node { private long block; }
  }

  [StructLayout(LayoutKind.Sequential, Size = 8), MiscellaneousBits(64), DebugInfoInPDB, UnsafeValueType, NativeCppClass]
  internal struct amq { private long block; }

  [StructLayout(LayoutKind.Sequential, Size = 8), MiscellaneousBits(64), DebugInfoInPDB, UnsafeValueType, NativeCppClass]
  internal struct amt { private long block; }

  [StructLayout(LayoutKind.Sequential, Size = 8), MiscellaneousBits(64), DebugInfoInPDB, UnsafeValueType, NativeCppClass]
  internal struct ana { private long block; }

  [StructLayout(LayoutKind.Sequential, Size = 8), MiscellaneousBits(64), DebugInfoInPDB, UnsafeValueType, NativeCppClass]
  internal struct anc { private long block; }

  /// <summary>
  /// Size cannot shrink the struct below its one long, so 16 is the smallest value here that leaves
  /// any unnamed room: exactly 8 bytes, from offset 8 to 15.
  /// </summary>
  [StructLayout(LayoutKind.Sequential, Size = 16), MiscellaneousBits(64), DebugInfoInPDB, UnsafeValueType, NativeCppClass]
  internal struct ane { private long block; }

  [StructLayout(LayoutKind.Sequential, Size = 8), MiscellaneousBits(64), DebugInfoInPDB, UnsafeValueType, NativeCppClass]
  internal struct anf { private long block; }

  [StructLayout(LayoutKind.Sequential, Size = 8), MiscellaneousBits(64), DebugInfoInPDB, UnsafeValueType, NativeCppClass]
  internal struct anh { private long block; }

  /// <summary>
  /// Bytes 8 to 15 have no name, so reading them needs a cast such as *(int*)((byte*)p + 12) for a
  /// 4-byte value at offset 12. Under the sizing rule, such a read ends at 16, matching this Size.
  /// </summary>
  [StructLayout(LayoutKind.Sequential, Size = 16), MiscellaneousBits(64), DebugInfoInPDB, UnsafeValueType, NativeCppClass]
  internal struct anj { private long block; }

  [StructLayout(LayoutKind.Sequential, Size = 8), MiscellaneousBits(64), DebugInfoInPDB, UnsafeValueType, NativeCppClass]
  internal struct anl { private long block; }

  [StructLayout(LayoutKind.Sequential, Size = 8), MiscellaneousBits(64), DebugInfoInPDB, UnsafeValueType, NativeCppClass]
  internal struct anm
  {
    private long block;

    /// <summary>
    /// The nested node is 56 bytes while anm stays at 8. Using sizeof(anm) to size a node buffer
    /// would therefore reserve 48 bytes too few; the node's own sizeof is the one to use.
    /// </summary>
    [StructLayout(LayoutKind.Sequential, Size = 56), MiscellaneousBits(64), DebugInfoInPDB, UnsafeValueType, NativeCppClass]
    internal struct _Node { private long block; }
  }

  [StructLayout(LayoutKind.Sequential, Size = 8), MiscellaneousBits(64), DebugInfoInPDB, UnsafeValueType, NativeCppClass]
  internal struct ann { private long block; }

  [StructLayout(LayoutKind.Sequential, Size = 8), MiscellaneousBits(64), DebugInfoInPDB, UnsafeValueType, NativeCppClass]
  internal struct anq { private long block; }

  [StructLayout(LayoutKind.Sequential, Size = 8), MiscellaneousBits(64), DebugInfoInPDB, UnsafeValueType, NativeCppClass]
  internal struct aoc { private long block; }

  [StructLayout(LayoutKind.Sequential, Size = 8), MiscellaneousBits(64), DebugInfoInPDB, UnsafeValueType, NativeCppClass]
  internal struct aod { private long block; }

  [StructLayout(LayoutKind.Sequential, Size = 8), MiscellaneousBits(64), DebugInfoInPDB, UnsafeValueType, NativeCppClass]
  internal struct aoe { private long block; }

  [StructLayout(LayoutKind.Sequential, Size = 8), MiscellaneousBits(64), DebugInfoInPDB, UnsafeValueType, NativeCppClass]
  internal struct aof { private long block; }

  [StructLayout(LayoutKind.Sequential, Size = 8), MiscellaneousBits(64), DebugInfoInPDB, UnsafeValueType, NativeCppClass]
  internal struct aoj { private long block; }

  [StructLayout(LayoutKind.Sequential, Size = 8), MiscellaneousBits(64), DebugInfoInPDB, UnsafeValueType, NativeCppClass]
  internal struct aom { private long block; }

  /// <summary>
  /// A 2-byte access at offset 14 ends exactly at 16 and needs no rounding. The same access at
  /// offset 16 would end at 18 and round up to 24, so byte 16 is the boundary for this type.
  /// </summary>
  [StructLayout(LayoutKind.Sequential, Size = 16), MiscellaneousBits(64), DebugInfoInPDB, UnsafeValueType, NativeCppClass]
  internal struct aop { private long block; }

  [StructLayout(LayoutKind.Sequential, Size = 8), MiscellaneousBits(64), DebugInfoInPDB, UnsafeValueType, NativeCppClass]
  internal struct aoq { private long block; }

  [StructLayout(LayoutKind.Sequential, Size = 8), MiscellaneousBits(64), DebugInfoInPDB, UnsafeValueType, NativeCppClass]
  internal struct aos { private long block; }

  /// <summary>
  /// Passing aox by value copies 16 bytes onto the callee's frame, and writes there stay local.
  /// Passing aox* copies only a pointer, so writes through it reach the object it addresses.
  /// </summary>
  [StructLayout(LayoutKind.Sequential, Size = 16), MiscellaneousBits(64), DebugInfoInPDB, UnsafeValueType, NativeCppClass]
  internal struct aox { private long block; }

  [StructLayout(LayoutKind.Sequential, Size = 8), MiscellaneousBits(64), DebugInfoInPDB, UnsafeValueType, NativeCppClass]
  internal struct aoz { private long block; }

  [StructLayout(LayoutKind.Sequential, Size = 8), MiscellaneousBits(64), DebugInfoInPDB, UnsafeValueType, NativeCppClass]
  internal struct apa
  {
    private long block;

    /// <summary>
    /// Under the sizing rule, 56 fits a last access ending anywhere from byte 49 to byte 56. For
    /// example, a 1-byte access at offset 48 ends at 49 and rounds up to 56.
    /// </summary>
    [StructLayout(LayoutKind.Sequential, Size = 56), MiscellaneousBits(64), DebugInfoInPDB, UnsafeValueType, NativeCppClass]
    internal struct _Node { private long block; }
  }

  [StructLayout(LayoutKind.Sequential, Size = 8), MiscellaneousBits(64), DebugInfoInPDB, UnsafeValueType, NativeCppClass]
  internal struct apb { private long block; }

  [StructLayout(LayoutKind.Sequential, Size = 8), MiscellaneousBits(64), DebugInfoInPDB, UnsafeValueType, NativeCppClass]
  internal struct aph { private long block; }

  [StructLayout(LayoutKind.Sequential, Size = 8), MiscellaneousBits(64), DebugInfoInPDB, UnsafeValueType, NativeCppClass]
  internal struct apz { private long block; }

  [StructLayout(LayoutKind.Sequential, Size = 8), MiscellaneousBits(64), DebugInfoInPDB, UnsafeValueType, NativeCppClass]
  internal struct aqd { private long block; }

  /// <summary>
  /// Two 8-byte slots. If an access at offset 12 were widened to a long, it would end at 20, and
  /// the sizing rule would then call for 24. The Size here must follow any such widening.
  /// </summary>
  [StructLayout(LayoutKind.Sequential, Size = 16), MiscellaneousBits(64), DebugInfoInPDB, UnsafeValueType, NativeCppClass]
  internal struct aqe { private long block; }

  /// <summary>
  /// Reflection over aqg lists only the private long, and the other 8 bytes exist only in the
  /// layout. Code or tools that walk fields therefore see half the instance.
  /// </summary>
  [StructLayout(LayoutKind.Sequential, Size = 16), MiscellaneousBits(64), DebugInfoInPDB, UnsafeValueType, NativeCppClass]
  internal struct aqg { private long block; }

  [StructLayout(LayoutKind.Sequential, Size = 8), MiscellaneousBits(64), DebugInfoInPDB, UnsafeValueType, NativeCppClass]
  internal struct aqh { private long block; }

  [StructLayout(LayoutKind.Sequential, Size = 8), MiscellaneousBits(64), DebugInfoInPDB, UnsafeValueType, NativeCppClass]
  internal struct aqi { private long block; }

  [StructLayout(LayoutKind.Sequential, Size = 8), MiscellaneousBits(64), DebugInfoInPDB, UnsafeValueType, NativeCppClass]
  internal struct aqj { private long block; }

  [StructLayout(LayoutKind.Sequential, Size = 8), MiscellaneousBits(64), DebugInfoInPDB, UnsafeValueType, NativeCppClass]
  internal struct aqk { private long block; }

  [StructLayout(LayoutKind.Sequential, Size = 8), MiscellaneousBits(64), DebugInfoInPDB, UnsafeValueType, NativeCppClass]
  internal struct aql { private long block; }

  [StructLayout(LayoutKind.Sequential, Size = 8), MiscellaneousBits(64), DebugInfoInPDB, UnsafeValueType, NativeCppClass]
  internal struct aqm { private long block; }

  /// <summary>
  /// Under the sizing rule, any access ending from byte 9 to byte 16 gives Size 16, since 9 rounds
  /// up to 16 as does 16 itself. An access ending from 17 to 24 gives 24.
  /// </summary>
  [StructLayout(LayoutKind.Sequential, Size = 16), MiscellaneousBits(64), DebugInfoInPDB, UnsafeValueType, NativeCppClass]
  internal struct aqp { private long block; }

  [StructLayout(LayoutKind.Sequential, Size = 8), MiscellaneousBits(64), DebugInfoInPDB, UnsafeValueType, NativeCppClass]
  internal struct aqr { private long block; }

  [StructLayout(LayoutKind.Sequential, Size = 8), MiscellaneousBits(64), DebugInfoInPDB, UnsafeValueType, NativeCppClass]
  internal struct aqs
  {
    private long block;

    /// <summary>
    /// A by-value copy of an aqs._Node moves 56 bytes. A field read past byte 55 would need Size 64
    /// to keep that copy whole.
    /// </summary>
    [StructLayout(LayoutKind.Sequential, Size = 56), MiscellaneousBits(64), DebugInfoInPDB, UnsafeValueType, NativeCppClass]
    internal struct _Node { private long block; }
  }

  [StructLayout(LayoutKind.Sequential, Size = 8), MiscellaneousBits(64), DebugInfoInPDB, UnsafeValueType, NativeCppClass]
  internal struct aqt { private long block; }

  [StructLayout(LayoutKind.Sequential, Size = 8), MiscellaneousBits(64), DebugInfoInPDB, UnsafeValueType, NativeCppClass]
  internal struct aqv { private long block; }

  [StructLayout(LayoutKind.Sequential, Size = 8), MiscellaneousBits(64), DebugInfoInPDB, UnsafeValueType, NativeCppClass]
  internal struct aqx { private long block; }

  [StructLayout(LayoutKind.Sequential, Size = 8), MiscellaneousBits(64), DebugInfoInPDB, UnsafeValueType, NativeCppClass]
  internal struct arj { private long block; }

  [StructLayout(LayoutKind.Sequential, Size = 8), MiscellaneousBits(64), DebugInfoInPDB, UnsafeValueType, NativeCppClass]
  internal struct arl { private long block; }

  [StructLayout(LayoutKind.Sequential, Size = 8), MiscellaneousBits(64), DebugInfoInPDB, UnsafeValueType, NativeCppClass]
  internal struct arm { private long block; }

  [StructLayout(LayoutKind.Sequential, Size = 8), MiscellaneousBits(64), DebugInfoInPDB, UnsafeValueType, NativeCppClass]
  internal struct aro { private long block; }

  [StructLayout(LayoutKind.Sequential, Size = 8), MiscellaneousBits(64), DebugInfoInPDB, UnsafeValueType, NativeCppClass]
  internal struct arp { private long block; }

  /// <summary>
  /// An arq placed at an 8-aligned address A spans A to A + 15. The next one in a packed run starts
  /// at A + 16, which is again 8-aligned, so every element keeps its long aligned.
  /// </summary>
  [StructLayout(LayoutKind.Sequential, Size = 16), MiscellaneousBits(64), DebugInfoInPDB, UnsafeValueType, NativeCppClass]
  internal struct arq { private long block; }

  [StructLayout(LayoutKind.Sequential, Size = 8), MiscellaneousBits(64), DebugInfoInPDB, UnsafeValueType, NativeCppClass]
  internal struct arr { private long block; }

  [StructLayout(LayoutKind.Sequential, Size = 8), MiscellaneousBits(64), DebugInfoInPDB, UnsafeValueType, NativeCppClass]
  internal struct art { private long block; }

  [StructLayout(LayoutKind.Sequential, Size = 8), MiscellaneousBits(64), DebugInfoInPDB, UnsafeValueType, NativeCppClass]
  internal struct aru { private long block; }

  [StructLayout(LayoutKind.Sequential, Size = 8), MiscellaneousBits(64), DebugInfoInPDB, UnsafeValueType, NativeCppClass]
  internal struct arv { private long block; }

  [StructLayout(LayoutKind.Sequential, Size = 8), MiscellaneousBits(64), DebugInfoInPDB, UnsafeValueType, NativeCppClass]
  internal struct arw { private long block; }

  /// <summary>
  /// A write to the upper slot through a pointer, such as ((long*)p)[1] = v, stays inside the
  /// instance only because Size is 16. At the 8-byte floor, the same write would land on whatever
  /// follows.
  /// </summary>
  [StructLayout(LayoutKind.Sequential, Size = 16), MiscellaneousBits(64), DebugInfoInPDB, UnsafeValueType, NativeCppClass]
  internal struct ary { private long block; }

  [StructLayout(LayoutKind.Sequential, Size = 8), MiscellaneousBits(64), DebugInfoInPDB, UnsafeValueType, NativeCppClass]
  internal struct arz
  {
    private long block;

    /// <summary>
    /// This 8-byte node makes a node pointer step as far as a plain long pointer would. Code that
    /// walks several such nodes by pointer increment moves one slot per node.
    /// </summary>
    [StructLayout(LayoutKind.Sequential, Size = 8), MiscellaneousBits(64), DebugInfoInPDB, UnsafeValueType, NativeCppClass]
    internal struct _Node { private long block; }
  }

  [StructLayout(LayoutKind.Sequential, Size = 8), MiscellaneousBits(64), DebugInfoInPDB, UnsafeValueType, NativeCppClass]
  internal struct asa { private long block; }

  [StructLayout(LayoutKind.Sequential, Size = 8), MiscellaneousBits(64), DebugInfoInPDB, UnsafeValueType, NativeCppClass]
  internal struct asb
  {
    private long block;

    /// <summary>
    /// asb._Node is 56 bytes like several of its neighbours' nodes, but it is its own type. Nothing
    /// in these declarations lets one node type stand for another without an explicit pointer cast.
    /// </summary>
    [StructLayout(LayoutKind.Sequential, Size = 56), MiscellaneousBits(64), DebugInfoInPDB, UnsafeValueType, NativeCppClass]
    internal struct _Node { private long block; }
  }

  [StructLayout(LayoutKind.Sequential, Size = 8), MiscellaneousBits(64), DebugInfoInPDB, UnsafeValueType, NativeCppClass]
  internal struct asc { private long block; }

  [StructLayout(LayoutKind.Sequential, Size = 8), MiscellaneousBits(64), DebugInfoInPDB, UnsafeValueType, NativeCppClass]
  internal struct asd { private long block; }

  [StructLayout(LayoutKind.Sequential, Size = 8), MiscellaneousBits(64), DebugInfoInPDB, UnsafeValueType, NativeCppClass]
  internal struct asf { private long block; }

  [StructLayout(LayoutKind.Sequential, Size = 8), MiscellaneousBits(64), DebugInfoInPDB, UnsafeValueType, NativeCppClass]
  internal struct asp { private long block; }

  [StructLayout(LayoutKind.Sequential, Size = 8), MiscellaneousBits(64), DebugInfoInPDB, UnsafeValueType, NativeCppClass]
  internal struct asu { private long block; }

  [StructLayout(LayoutKind.Sequential, Size = 8), MiscellaneousBits(64), DebugInfoInPDB, UnsafeValueType, NativeCppClass]
  internal struct asv { private long block; }

  [StructLayout(LayoutKind.Sequential, Size = 8), MiscellaneousBits(64), DebugInfoInPDB, UnsafeValueType, NativeCppClass]
  internal struct asw { private long block; }

  [StructLayout(LayoutKind.Sequential, Size = 8), MiscellaneousBits(64), DebugInfoInPDB, UnsafeValueType, NativeCppClass]
  internal struct asx { private long block; }

  [StructLayout(LayoutKind.Sequential, Size = 8), MiscellaneousBits(64), DebugInfoInPDB, UnsafeValueType, NativeCppClass]
  internal struct asy { private long block; }

  [StructLayout(LayoutKind.Sequential, Size = 8), MiscellaneousBits(64), DebugInfoInPDB, UnsafeValueType, NativeCppClass]
  internal struct atc { private long block; }

  [StructLayout(LayoutKind.Sequential, Size = 8), MiscellaneousBits(64), DebugInfoInPDB, UnsafeValueType, NativeCppClass]
  internal struct atd { private long block; }

  /// <summary>
  /// In pointer arithmetic, sizeof(ati) is 16, so ati* q = p + 2 lands 32 bytes past p.
  /// </summary>
  [StructLayout(LayoutKind.Sequential, Size = 16), MiscellaneousBits(64), DebugInfoInPDB, UnsafeValueType, NativeCppClass]
  internal struct ati { private long block; }

  /// <summary>
  /// A 4-byte access at offset 8 ends at 12 and rounds up to 16, as does an 8-byte access at offset
  /// 8. Either could set this Size, so changing an access width within bytes 8 to 15 leaves it
  /// unchanged.
  /// </summary>
  [StructLayout(LayoutKind.Sequential, Size = 16), MiscellaneousBits(64), DebugInfoInPDB, UnsafeValueType, NativeCppClass]
  internal struct atj { private long block; }

  /// <summary>
  /// Bytes 8 to 15 belong to the layout only. An assignment such as *p = default writes all 16
  /// bytes, clearing both slots at once, not just the named long.
  /// </summary>
  [StructLayout(LayoutKind.Sequential, Size = 16), MiscellaneousBits(64), DebugInfoInPDB, UnsafeValueType, NativeCppClass]
  internal struct atk { private long block; }

  [StructLayout(LayoutKind.Sequential, Size = 8), MiscellaneousBits(64), DebugInfoInPDB, UnsafeValueType, NativeCppClass]
  internal struct atl { private long block; }

  [StructLayout(LayoutKind.Sequential, Size = 8), MiscellaneousBits(64), DebugInfoInPDB, UnsafeValueType, NativeCppClass]
  internal struct atm { private long block; }

  [StructLayout(LayoutKind.Sequential, Size = 8), MiscellaneousBits(64), DebugInfoInPDB, UnsafeValueType, NativeCppClass]
  internal struct atq { private long block; }

  /// <summary>
  /// The second slot starts at offset 8. Reading it as two 4-byte halves, at 8 and at 12, keeps
  /// every access within Size, since 12 + 4 = 16.
  /// </summary>
  [StructLayout(LayoutKind.Sequential, Size = 16), MiscellaneousBits(64), DebugInfoInPDB, UnsafeValueType, NativeCppClass]
  internal struct atr { private long block; }

  [StructLayout(LayoutKind.Sequential, Size = 8), MiscellaneousBits(64), DebugInfoInPDB, UnsafeValueType, NativeCppClass]
  internal struct ats { private long block; }

  /// <summary>
  /// If the furthest access at offset 8 grew to a 16-byte block, then 8 + 16 = 24 and Size must
  /// become 24. With Size left at 16, a copy would lose the last 8 bytes of that block.
  /// </summary>
  [StructLayout(LayoutKind.Sequential, Size = 16), MiscellaneousBits(64), DebugInfoInPDB, UnsafeValueType, NativeCppClass]
  internal struct att { private long block; }

  [StructLayout(LayoutKind.Sequential, Size = 8), MiscellaneousBits(64), DebugInfoInPDB, UnsafeValueType, NativeCppClass]
  internal struct atw { private long block; }

  [StructLayout(LayoutKind.Sequential, Size = 8), MiscellaneousBits(64), DebugInfoInPDB, UnsafeValueType, NativeCppClass]
  internal struct atx { private long block; }

  [StructLayout(LayoutKind.Sequential, Size = 8), MiscellaneousBits(64), DebugInfoInPDB, UnsafeValueType, NativeCppClass]
  internal struct aty { private long block; }

  [StructLayout(LayoutKind.Sequential, Size = 8), MiscellaneousBits(64), DebugInfoInPDB, UnsafeValueType, NativeCppClass]
  internal struct atz { private long block; }

  [StructLayout(LayoutKind.Sequential, Size = 8), MiscellaneousBits(64), DebugInfoInPDB, UnsafeValueType, NativeCppClass]
  internal struct au { private long block; }

  [StructLayout(LayoutKind.Sequential, Size = 8), MiscellaneousBits(64), DebugInfoInPDB, UnsafeValueType, NativeCppClass]
  internal struct aua { private long block; }

  [StructLayout(LayoutKind.Sequential, Size = 8), MiscellaneousBits(64), DebugInfoInPDB, UnsafeValueType, NativeCppClass]
  internal struct auc { private long block; }

  [StructLayout(LayoutKind.Sequential, Size = 8), MiscellaneousBits(64), DebugInfoInPDB, UnsafeValueType, NativeCppClass]
  internal struct aud { private long block; }

  [StructLayout(LayoutKind.Sequential, Size = 8), MiscellaneousBits(64), DebugInfoInPDB, UnsafeValueType, NativeCppClass]
  internal struct aue { private long block; }

  [StructLayout(LayoutKind.Sequential, Size = 8), MiscellaneousBits(64), DebugInfoInPDB, UnsafeValueType, NativeCppClass]
  internal struct aug { private long block; }

  [StructLayout(LayoutKind.Sequential, Size = 8), MiscellaneousBits(64), DebugInfoInPDB, UnsafeValueType, NativeCppClass]
  internal struct auh
  {
    private long block;

    /// <summary>
    /// This node has four 8-byte slots, the last starting at offset 24. A node pointer steps 32
    /// bytes, so two adjacent nodes span 64 bytes.
    /// </summary>
    [StructLayout(LayoutKind.Sequential, Size = 32), MiscellaneousBits(64), DebugInfoInPDB, UnsafeValueType, NativeCppClass]
    internal struct _Node { private long block; }
  }

  [StructLayout(LayoutKind.Sequential, Size = 8), MiscellaneousBits(64), DebugInfoInPDB, UnsafeValueType, NativeCppClass]
  internal struct aui { private long block; }

  [StructLayout(LayoutKind.Sequential, Size = 8), MiscellaneousBits(64), DebugInfoInPDB, UnsafeValueType, NativeCppClass]
  internal struct auj { private long block; }

  [StructLayout(LayoutKind.Sequential, Size = 8), MiscellaneousBits(64), DebugInfoInPDB, UnsafeValueType, NativeCppClass]
  internal struct aus { private long block; }

  [StructLayout(LayoutKind.Sequential, Size = 8), MiscellaneousBits(64), DebugInfoInPDB, UnsafeValueType, NativeCppClass]
  internal struct aut { private long block; }

  [StructLayout(LayoutKind.Sequential, Size = 8), MiscellaneousBits(64), DebugInfoInPDB, UnsafeValueType, NativeCppClass]
  internal struct auu
  {
    private long block;

    /// <summary>
    /// An array of 5 auu._Node spans 160 bytes, with element i starting at 32 * i.
    /// </summary>
    [StructLayout(LayoutKind.Sequential, Size = 32), MiscellaneousBits(64), DebugInfoInPDB, UnsafeValueType, NativeCppClass]
    internal struct _Node { private long block; }
  }

  [StructLayout(LayoutKind.Sequential, Size = 8), MiscellaneousBits(64), DebugInfoInPDB, UnsafeValueType, NativeCppClass]
  internal struct aux { private long block; }

  [StructLayout(LayoutKind.Sequential, Size = 8), MiscellaneousBits(64), DebugInfoInPDB, UnsafeValueType, NativeCppClass]
  internal struct auy { private long block; }

  [StructLayout(LayoutKind.Sequential, Size = 8), MiscellaneousBits(64), DebugInfoInPDB, UnsafeValueType, NativeCppClass]
  internal struct auz
  {
    private long block;

    /// <summary>
    /// Under the sizing rule, 32 fits a 4-byte access at offset 28 (28 + 4 = 32) as well as an
    /// 8-byte access at offset 24. Both end inside the fourth slot.
    /// </summary>
    [StructLayout(LayoutKind.Sequential, Size = 32), MiscellaneousBits(64), DebugInfoInPDB, UnsafeValueType, NativeCppClass]
    internal struct _Node { private long block; }
  }

  [StructLayout(LayoutKind.Sequential, Size = 8), MiscellaneousBits(64), DebugInfoInPDB, UnsafeValueType, NativeCppClass]
  internal struct ava { private long block; }

  [StructLayout(LayoutKind.Sequential, Size = 8), MiscellaneousBits(64), DebugInfoInPDB, UnsafeValueType, NativeCppClass]
  internal struct avc { private long block; }

  [StructLayout(LayoutKind.Sequential, Size = 8), MiscellaneousBits(64), DebugInfoInPDB, UnsafeValueType, NativeCppClass]
  internal struct avd { private long block; }

  [StructLayout(LayoutKind.Sequential, Size = 8), MiscellaneousBits(64), DebugInfoInPDB, UnsafeValueType, NativeCppClass]
  internal struct avg { private long block; }

  [StructLayout(LayoutKind.Sequential, Size = 8), MiscellaneousBits(64), DebugInfoInPDB, UnsafeValueType, NativeCppClass]
  internal struct avh { private long block; }

  [StructLayout(LayoutKind.Sequential, Size = 8), MiscellaneousBits(64), DebugInfoInPDB, UnsafeValueType, NativeCppClass]
  internal struct avi { private long block; }

  [StructLayout(LayoutKind.Sequential, Size = 8), MiscellaneousBits(64), DebugInfoInPDB, UnsafeValueType, NativeCppClass]
  internal struct awv { private long block; }

  [StructLayout(LayoutKind.Sequential, Size = 8), MiscellaneousBits(64), DebugInfoInPDB, UnsafeValueType, NativeCppClass]
  internal struct aww { private long block; }

  [StructLayout(LayoutKind.Sequential, Size = 8), MiscellaneousBits(64), DebugInfoInPDB, UnsafeValueType, NativeCppClass]
  internal struct awz { private long block; }

  [StructLayout(LayoutKind.Sequential, Size = 8), MiscellaneousBits(64), DebugInfoInPDB, UnsafeValueType, NativeCppClass]
  internal struct axa { private long block; }

  [StructLayout(LayoutKind.Sequential, Size = 8), MiscellaneousBits(64), DebugInfoInPDB, UnsafeValueType, NativeCppClass]
  internal struct axb { private long block; }

  [StructLayout(LayoutKind.Sequential, Size = 8), MiscellaneousBits(64), DebugInfoInPDB, UnsafeValueType, NativeCppClass]
  internal struct axk { private long block; }

  /// <summary>
  /// Marshal.SizeOf and sizeof agree at 16 because the only field is a blittable long. The trailing
  /// bytes add size without adding any marshalling step.
  /// </summary>
  [StructLayout(LayoutKind.Sequential, Size = 16), MiscellaneousBits(64), DebugInfoInPDB, UnsafeValueType, NativeCppClass]
  internal struct axo { private long block; }

  [StructLayout(LayoutKind.Sequential, Size = 8), MiscellaneousBits(64), DebugInfoInPDB, UnsafeValueType, NativeCppClass]
  internal struct axp { private long block; }

  [StructLayout(LayoutKind.Sequential, Size = 8), MiscellaneousBits(64), DebugInfoInPDB, UnsafeValueType, NativeCppClass]
  internal struct axv { private long block; }

  [StructLayout(LayoutKind.Sequential, Size = 8), MiscellaneousBits(64), DebugInfoInPDB, UnsafeValueType, NativeCppClass]
  internal struct axw { private long block; }

  [StructLayout(LayoutKind.Sequential, Size = 8), MiscellaneousBits(64), DebugInfoInPDB, UnsafeValueType, NativeCppClass]
  internal struct axy { private long block; }

  [StructLayout(LayoutKind.Sequential, Size = 8), MiscellaneousBits(64), DebugInfoInPDB, UnsafeValueType, NativeCppClass]
  internal struct ay { private long block; }

  [StructLayout(LayoutKind.Sequential, Size = 8), MiscellaneousBits(64), DebugInfoInPDB, UnsafeValueType, NativeCppClass]
  internal struct ayb { private long block; }

  [StructLayout(LayoutKind.Sequential, Size = 8), MiscellaneousBits(64), DebugInfoInPDB, UnsafeValueType, NativeCppClass]
  internal struct ayf { private long block; }

  [StructLayout(LayoutKind.Sequential, Size = 8), MiscellaneousBits(64), DebugInfoInPDB, UnsafeValueType, NativeCppClass]
  internal struct ayg { private long block; }

  [StructLayout(LayoutKind.Sequential, Size = 8), MiscellaneousBits(64), DebugInfoInPDB, UnsafeValueType, NativeCppClass]
  internal struct ayh { private long block; }

  [StructLayout(LayoutKind.Sequential, Size = 8), MiscellaneousBits(64), DebugInfoInPDB, UnsafeValueType, NativeCppClass]
  internal struct ayo { private long block; }

  [StructLayout(LayoutKind.Sequential, Size = 8), MiscellaneousBits(64), DebugInfoInPDB, UnsafeValueType, NativeCppClass]
  internal struct ayp { private long block; }

  [StructLayout(LayoutKind.Sequential, Size = 8), MiscellaneousBits(64), DebugInfoInPDB, UnsafeValueType, NativeCppClass]
  internal struct ayq { private long block; }

  [StructLayout(LayoutKind.Sequential, Size = 8), MiscellaneousBits(64), DebugInfoInPDB, UnsafeValueType, NativeCppClass]
  internal struct ays { private long block; }

  [StructLayout(LayoutKind.Sequential, Size = 8), MiscellaneousBits(64), DebugInfoInPDB, UnsafeValueType, NativeCppClass]
  internal struct ayt
  {
    private long block;

    /// <summary>
    /// This nested node is held at the 8-byte floor. The nested name ayt._Node differs from the
    /// other _Node types here in every cast and pointer declaration, even where the sizes match.
    /// </summary>
    [StructLayout(LayoutKind.Sequential, Size = 8), MiscellaneousBits(64), DebugInfoInPDB, UnsafeValueType, NativeCppClass]
    internal struct _Node { private long block; }
  }

  [StructLayout(LayoutKind.Sequential, Size = 8), MiscellaneousBits(64), DebugInfoInPDB, UnsafeValueType, NativeCppClass]
  internal struct ayu { private long block; }

  /// <summary>
  /// With 16 bytes, a 1-byte access at offset 15 is the last in range (15 + 1 = 16). An access at
  /// offset 16 would already be past the instance.
  /// </summary>
  [StructLayout(LayoutKind.Sequential, Size = 16), MiscellaneousBits(64), DebugInfoInPDB, UnsafeValueType, NativeCppClass]
  internal struct ayw { private long block; }

  [StructLayout(LayoutKind.Sequential, Size = 8), MiscellaneousBits(64), DebugInfoInPDB, UnsafeValueType, NativeCppClass]
  internal struct ayx { private long block; }

  [StructLayout(LayoutKind.Sequential, Size = 8), MiscellaneousBits(64), DebugInfoInPDB, UnsafeValueType, NativeCppClass]
  internal struct ayz { private long block; }

  [StructLayout(LayoutKind.Sequential, Size = 8), MiscellaneousBits(64), DebugInfoInPDB, UnsafeValueType, NativeCppClass]
  internal struct az { private long block; }

  /// <summary>
  /// The long sits at offset 0 and the unnamed bytes follow it. Nothing in the declaration gives
  /// them a width or type, so code reading them supplies its own.
  /// </summary>
  [StructLayout(LayoutKind.Sequential, Size = 16), MiscellaneousBits(64), DebugInfoInPDB, UnsafeValueType, NativeCppClass]
  internal struct azn { private long block; }

  [StructLayout(LayoutKind.Sequential, Size = 8), MiscellaneousBits(64), DebugInfoInPDB, UnsafeValueType, NativeCppClass]
  internal struct azo { private long block; }

  [StructLayout(LayoutKind.Sequential, Size = 8), MiscellaneousBits(64), DebugInfoInPDB, UnsafeValueType, NativeCppClass]
  internal struct azq { private long block; }

  [StructLayout(LayoutKind.Sequential, Size = 8), MiscellaneousBits(64), DebugInfoInPDB, UnsafeValueType, NativeCppClass]
  internal struct azt { private long block; }

  [StructLayout(LayoutKind.Sequential, Size = 8), MiscellaneousBits(64), DebugInfoInPDB, UnsafeValueType, NativeCppClass]
  internal struct azu { private long block; }

  [StructLayout(LayoutKind.Sequential, Size = 8), MiscellaneousBits(64), DebugInfoInPDB, UnsafeValueType, NativeCppClass]
  internal struct azy { private long block; }

  [StructLayout(LayoutKind.Sequential, Size = 8), MiscellaneousBits(64), DebugInfoInPDB, UnsafeValueType, NativeCppClass]
  internal struct ba { private long block; }

  /// <summary>
  /// baa, bab and bac are three adjacent declarations that share Size 16, but each is its own type.
  /// A baa* does not convert to a bab* without a cast, and changing one Size leaves the others as
  /// they are.
  /// </summary>
  [StructLayout(LayoutKind.Sequential, Size = 16), MiscellaneousBits(64), DebugInfoInPDB, UnsafeValueType, NativeCppClass]
  internal struct baa { private long block; }

  /// <summary>
  /// bab spans two 8-byte slots like its neighbours. Under the sizing rule, 16 also fits a 4-byte
  /// access at offset 12, since 12 + 4 = 16.
  /// </summary>
  [StructLayout(LayoutKind.Sequential, Size = 16), MiscellaneousBits(64), DebugInfoInPDB, UnsafeValueType, NativeCppClass]
  internal struct bab { private long block; }

  /// <summary>
  /// Size 16 means an array of 10 bac takes 160 bytes, with element i starting at 16 * i.
  /// </summary>
  [StructLayout(LayoutKind.Sequential, Size = 16), MiscellaneousBits(64), DebugInfoInPDB, UnsafeValueType, NativeCppClass]
  internal struct bac { private long block; }

  [StructLayout(LayoutKind.Sequential, Size = 8), MiscellaneousBits(64), DebugInfoInPDB, UnsafeValueType, NativeCppClass]
  internal struct bae { private long block; }

  [StructLayout(LayoutKind.Sequential, Size = 8), MiscellaneousBits(64), DebugInfoInPDB, UnsafeValueType, NativeCppClass]
  internal struct bag { private long block; }

  [StructLayout(LayoutKind.Sequential, Size = 8), MiscellaneousBits(64), DebugInfoInPDB, UnsafeValueType, NativeCppClass]
  internal struct bah { private long block; }

  [StructLayout(LayoutKind.Sequential, Size = 8), MiscellaneousBits(64), DebugInfoInPDB, UnsafeValueType, NativeCppClass]
  internal struct bai { private long block; }

  [StructLayout(LayoutKind.Sequential, Size = 8), MiscellaneousBits(64), DebugInfoInPDB, UnsafeValueType, NativeCppClass]
  internal struct bak { private long block; }

  [StructLayout(LayoutKind.Sequential, Size = 8), MiscellaneousBits(64), DebugInfoInPDB, UnsafeValueType, NativeCppClass]
  internal struct bal { private long block; }

  [StructLayout(LayoutKind.Sequential, Size = 8), MiscellaneousBits(64), DebugInfoInPDB, UnsafeValueType, NativeCppClass]
  internal struct bam { private long block; }

  [StructLayout(LayoutKind.Sequential, Size = 8), MiscellaneousBits(64), DebugInfoInPDB, UnsafeValueType, NativeCppClass]
  internal struct ban { private long block; }

  [StructLayout(LayoutKind.Sequential, Size = 8), MiscellaneousBits(64), DebugInfoInPDB, UnsafeValueType, NativeCppClass]
  internal struct bao { private long block; }

  [StructLayout(LayoutKind.Sequential, Size = 8), MiscellaneousBits(64), DebugInfoInPDB, UnsafeValueType, NativeCppClass]
  internal struct bap { private long block; }

  [StructLayout(LayoutKind.Sequential, Size = 8), MiscellaneousBits(64), DebugInfoInPDB, UnsafeValueType, NativeCppClass]
  internal struct baq { private long block; }

  [StructLayout(LayoutKind.Sequential, Size = 8), MiscellaneousBits(64), DebugInfoInPDB, UnsafeValueType, NativeCppClass]
  internal struct bar
  {
    private long block;

    /// <summary>
    /// At 32 bytes, the last 8-byte slot of this node starts at offset 24. A copy of *node moves
    /// all four slots.
    /// </summary>
    [StructLayout(LayoutKind.Sequential, Size = 32), MiscellaneousBits(64), DebugInfoInPDB, UnsafeValueType, NativeCppClass]
    internal struct _Node { private long block; }
  }

  [StructLayout(LayoutKind.Sequential, Size = 8), MiscellaneousBits(64), DebugInfoInPDB, UnsafeValueType, NativeCppClass]
  internal struct bas { private long block; }

  [StructLayout(LayoutKind.Sequential, Size = 8), MiscellaneousBits(64), DebugInfoInPDB, UnsafeValueType, NativeCppClass]
  internal struct bat { private long block; }

  [StructLayout(LayoutKind.Sequential, Size = 8), MiscellaneousBits(64), DebugInfoInPDB, UnsafeValueType, NativeCppClass]
  internal struct bav
  {
    private long block;

    /// <summary>
    /// bav._Node has the same 32-byte size as bar._Node, yet the two are distinct: a pointer to one
    /// needs a cast to become a pointer to the other.
    /// </summary>
    [StructLayout(LayoutKind.Sequential, Size = 32), MiscellaneousBits(64), DebugInfoInPDB, UnsafeValueType, NativeCppClass]
    internal struct _Node { private long block; }
  }

  [StructLayout(LayoutKind.Sequential, Size = 8), MiscellaneousBits(64), DebugInfoInPDB, UnsafeValueType, NativeCppClass]
  internal struct baw { private long block; }

  [StructLayout(LayoutKind.Sequential, Size = 8), MiscellaneousBits(64), DebugInfoInPDB, UnsafeValueType, NativeCppClass]
  internal struct bax { private long block; }

  [StructLayout(LayoutKind.Sequential, Size = 8), MiscellaneousBits(64), DebugInfoInPDB, UnsafeValueType, NativeCppClass]
  internal struct bay { private long block; }

  [StructLayout(LayoutKind.Sequential, Size = 8), MiscellaneousBits(64), DebugInfoInPDB, UnsafeValueType, NativeCppClass]
  internal struct baz { private long block; }

  [StructLayout(LayoutKind.Sequential, Size = 8), MiscellaneousBits(64), DebugInfoInPDB, UnsafeValueType, NativeCppClass]
  internal struct bbb { private long block; }

  [StructLayout(LayoutKind.Sequential, Size = 8), MiscellaneousBits(64), DebugInfoInPDB, UnsafeValueType, NativeCppClass]
  internal struct bbc
  {
    private long block;

    /// <summary>
    /// This node is 32 bytes. Under the sizing rule, a 2-byte access at offset 30 also ends at 32,
    /// so the last slot may be read in narrower pieces without changing Size.
    /// </summary>
    [StructLayout(LayoutKind.Sequential, Size = 32), MiscellaneousBits(64), DebugInfoInPDB, UnsafeValueType, NativeCppClass]
    internal struct _Node { private long block; }
  }

  [StructLayout(LayoutKind.Sequential, Size = 8), MiscellaneousBits(64), DebugInfoInPDB, UnsafeValueType, NativeCppClass]
  internal struct bbd { private long block; }

  [StructLayout(LayoutKind.Sequential, Size = 8), MiscellaneousBits(64), DebugInfoInPDB, UnsafeValueType, NativeCppClass]
  internal struct bbe { private long block; }

  [StructLayout(LayoutKind.Sequential, Size = 8), MiscellaneousBits(64), DebugInfoInPDB, UnsafeValueType, NativeCppClass]
  internal struct bbf { private long block; }

  [StructLayout(LayoutKind.Sequential, Size = 8), MiscellaneousBits(64), DebugInfoInPDB, UnsafeValueType, NativeCppClass]
  internal struct bbg { private long block; }

  [StructLayout(LayoutKind.Sequential, Size = 8), MiscellaneousBits(64), DebugInfoInPDB, UnsafeValueType, NativeCppClass]
  internal struct bbh { private long block; }

  [StructLayout(LayoutKind.Sequential, Size = 8), MiscellaneousBits(64), DebugInfoInPDB, UnsafeValueType, NativeCppClass]
  internal struct bbi { private long block; }

  [StructLayout(LayoutKind.Sequential, Size = 8), MiscellaneousBits(64), DebugInfoInPDB, UnsafeValueType, NativeCppClass]
  internal struct bbk { private long block; }

  [StructLayout(LayoutKind.Sequential, Size = 8), MiscellaneousBits(64), DebugInfoInPDB, UnsafeValueType, NativeCppClass]
  internal struct bbm { private long block; }

  [StructLayout(LayoutKind.Sequential, Size = 8), MiscellaneousBits(64), DebugInfoInPDB, UnsafeValueType, NativeCppClass]
  internal struct bbo { private long block; }

  [StructLayout(LayoutKind.Sequential, Size = 8), MiscellaneousBits(64), DebugInfoInPDB, UnsafeValueType, NativeCppClass]
  internal struct bbr { private long block; }

  [StructLayout(LayoutKind.Sequential, Size = 8), MiscellaneousBits(64), DebugInfoInPDB, UnsafeValueType, NativeCppClass]
  internal struct bbu
  {
    private long block;

    /// <summary>
    /// std.bbu._Node is the node of the std.bbu declared here. The std.tr1.bbu that bbv and bea
    /// point at is a separate type, whose members are not declared in this namespace.
    /// </summary>
    [StructLayout(LayoutKind.Sequential, Size = 8), MiscellaneousBits(64), DebugInfoInPDB, UnsafeValueType, NativeCppClass]
    internal struct _Node { private long block; }
  }

  /// <summary>
  /// bbv holds two pointers to std.tr1.bbu. first sits at offset 0 and second directly after it at
  /// the pointer width, which is 8 bytes on a 64-bit process, where the two fields fill the 16-byte
  /// Size. On a 32-bit process the fields take 8 bytes and Size pads the rest.
  /// </summary>
  [StructLayout(LayoutKind.Sequential, Size = 16), MiscellaneousBits(64), DebugInfoInPDB, UnsafeValueType, NativeCppClass]
  internal unsafe struct bbv
  {
    /// <summary>
    /// std.tr1.bbu is looked up from the global std, so it names a type in the nested namespace
    /// std.tr1, not the std.bbu declared above. The two share a short name but are unrelated types.
    /// </summary>
    internal std.tr1.bbu* first;
    /// <summary>
    /// Copying a bbv copies both pointer values, not the objects they point at; the struct owns
    /// neither target, and default(bbv) holds two null pointers. The garbage collector does not
    /// track these fields, so any target in managed memory must stay pinned while they are in use.
    /// </summary>
    internal std.tr1.bbu* second;
  }

  [StructLayout(LayoutKind.Sequential, Size = 8), MiscellaneousBits(64), DebugInfoInPDB, UnsafeValueType, NativeCppClass]
  internal struct bbw { private long block; }

  [StructLayout(LayoutKind.Sequential, Size = 8), MiscellaneousBits(64), DebugInfoInPDB, UnsafeValueType, NativeCppClass]
  internal struct bbx { private long block; }

  [StructLayout(LayoutKind.Sequential, Size = 8), MiscellaneousBits(64), DebugInfoInPDB, UnsafeValueType, NativeCppClass]
  internal struct bc { private long block; }

  [StructLayout(LayoutKind.Sequential, Size = 8), MiscellaneousBits(64), DebugInfoInPDB, UnsafeValueType, NativeCppClass]
  internal struct bce { private long block; }

  [StructLayout(LayoutKind.Sequential, Size = 8), MiscellaneousBits(64), DebugInfoInPDB, UnsafeValueType, NativeCppClass]
  internal struct bcg { private long block; }

  [StructLayout(LayoutKind.Sequential, Size = 8), MiscellaneousBits(64), DebugInfoInPDB, UnsafeValueType, NativeCppClass]
  internal struct bci { private long block; }

  [StructLayout(LayoutKind.Sequential, Size = 8), MiscellaneousBits(64), DebugInfoInPDB, UnsafeValueType, NativeCppClass]
  internal struct bcj { private long block; }

  /// <summary>
  /// 136 bytes gives seventeen 8-byte slots: an 8-byte access at offset 128 is the last that fits
  /// (128 + 8 = 136). Each local of bck puts 136 bytes on the stack frame, and each by-value pass
  /// copies them.
  /// </summary>
  [StructLayout(LayoutKind.Sequential, Size = 136), MiscellaneousBits(64), DebugInfoInPDB, UnsafeValueType, NativeCppClass]
  internal struct bck { private long block; }

  [StructLayout(LayoutKind.Sequential, Size = 8), MiscellaneousBits(64), DebugInfoInPDB, UnsafeValueType, NativeCppClass]
  internal struct bcl { private long block; }

  [StructLayout(LayoutKind.Sequential, Size = 8), MiscellaneousBits(64), DebugInfoInPDB, UnsafeValueType, NativeCppClass]
  internal struct bcm
  {
    private long block;

    /// <summary>
    /// This is an 8-byte node. Outside bcm it must be written bcm._Node, because the short name
    /// _Node inside each owner refers only to that owner's node.
    /// </summary>
    [StructLayout(LayoutKind.Sequential, Size = 8), MiscellaneousBits(64), DebugInfoInPDB, UnsafeValueType, NativeCppClass]
    internal struct _Node { private long block; }
  }

  [StructLayout(LayoutKind.Sequential, Size = 8), MiscellaneousBits(64), DebugInfoInPDB, UnsafeValueType, NativeCppClass]
  internal struct bco { private long block; }

  [StructLayout(LayoutKind.Sequential, Size = 8), MiscellaneousBits(64), DebugInfoInPDB, UnsafeValueType, NativeCppClass]
  internal struct bcp { private long block; }

  [StructLayout(LayoutKind.Sequential, Size = 8), MiscellaneousBits(64), DebugInfoInPDB, UnsafeValueType, NativeCppClass]
  internal struct bct
  {
    private long block;

    /// <summary>
    /// bct._Node is 8 bytes, the same as its owner, but they are separate types. A pointer to bct
    /// does not convert to a pointer to its node without a cast.
    /// </summary>
    [StructLayout(LayoutKind.Sequential, Size = 8), MiscellaneousBits(64), DebugInfoInPDB, UnsafeValueType, NativeCppClass]
    internal struct _Node { private long block; }
  }

  [StructLayout(LayoutKind.Sequential, Size = 8), MiscellaneousBits(64), DebugInfoInPDB, UnsafeValueType, NativeCppClass]
  internal struct bcu { private long block; }

  [StructLayout(LayoutKind.Sequential, Size = 8), MiscellaneousBits(64), DebugInfoInPDB, UnsafeValueType, NativeCppClass]
  internal struct bcv
  {
    private long block;

    /// <summary>
    /// This node is 136 bytes, seventeen slots: a last 8-byte access at offset 128 gives 128 + 8 =
    /// 136. bck above has the same Size, but nothing in the declarations relates the two types.
    /// </summary>
    [StructLayout(LayoutKind.Sequential, Size = 136), MiscellaneousBits(64), DebugInfoInPDB, UnsafeValueType, NativeCppClass]
    internal struct _Node { private long block; }
  }

  [StructLayout(LayoutKind.Sequential, Size = 8), MiscellaneousBits(64), DebugInfoInPDB, UnsafeValueType, NativeCppClass]
  internal struct bcw { private long block; }

  [StructLayout(LayoutKind.Sequential, Size = 8), MiscellaneousBits(64), DebugInfoInPDB, UnsafeValueType, NativeCppClass]
  internal struct bcx { private long block; }

  [StructLayout(LayoutKind.Sequential, Size = 8), MiscellaneousBits(64), DebugInfoInPDB, UnsafeValueType, NativeCppClass]
  internal struct bcy { private long block; }

  [StructLayout(LayoutKind.Sequential, Size = 8), MiscellaneousBits(64), DebugInfoInPDB, UnsafeValueType, NativeCppClass]
  internal struct bcz { private long block; }

  [StructLayout(LayoutKind.Sequential, Size = 8), MiscellaneousBits(64), DebugInfoInPDB, UnsafeValueType, NativeCppClass]
  internal struct bda { private long block; }

  [StructLayout(LayoutKind.Sequential, Size = 8), MiscellaneousBits(64), DebugInfoInPDB, UnsafeValueType, NativeCppClass]
  internal struct bdc { private long block; }

  [StructLayout(LayoutKind.Sequential, Size = 8), MiscellaneousBits(64), DebugInfoInPDB, UnsafeValueType, NativeCppClass]
  internal struct bdd { private long block; }

  [StructLayout(LayoutKind.Sequential, Size = 8), MiscellaneousBits(64), DebugInfoInPDB, UnsafeValueType, NativeCppClass]
  internal struct bde { private long block; }

  /// <summary>
  /// bdj holds one untyped pointer, which on a 64-bit process fills the 8-byte Size exactly.
  /// </summary>
  [StructLayout(LayoutKind.Sequential, Size = 8), MiscellaneousBits(64), DebugInfoInPDB, UnsafeValueType, NativeCppClass]
  internal unsafe struct bdj
  {
    /// <summary>
    /// C# allows neither dereferencing nor arithmetic on a void*, so code must first cast to a
    /// typed pointer, and that cast fixes the stride: (byte*)first + 1 moves 1 byte, while
    /// (long*)first + 1 moves 8.
    /// </summary>
    internal void* first;
  }

  [StructLayout(LayoutKind.Sequential, Size = 8), MiscellaneousBits(64), DebugInfoInPDB, UnsafeValueType, NativeCppClass]
  internal struct bdn { private long block; }

  /// <summary>
  /// bdp holds three pointers of the same element type, laid out in declaration order: first at 0,
  /// last at one pointer width, and _Mylast at twice that.
  /// </summary>
  [StructLayout(LayoutKind.Sequential, Size = 16), MiscellaneousBits(64), DebugInfoInPDB, UnsafeValueType, NativeCppClass]
  internal unsafe struct bdp
  {
    /// <summary>
    /// Subtracting first from last yields a long count of std.tr1.bdy elements, not bytes, because
    /// C# divides a pointer difference by the element size.
    /// </summary>
    internal std.tr1.bdy* first;
    /// <summary>
    /// Comparisons among these fields, such as last &lt; _Mylast, compare raw addresses. They
    /// describe an order only when all three point into the same block.
    /// </summary>
    internal std.tr1.bdy* last;
    /// <summary>
    /// When all three fields are null, as in default(bdp), last - first is 0, because subtracting
    /// two null pointers of the same type gives zero.
    /// </summary>
    internal std.tr1.bdy* _Mylast;
  }

  [StructLayout(LayoutKind.Sequential, Size = 8), MiscellaneousBits(64), DebugInfoInPDB, UnsafeValueType, NativeCppClass]
  internal struct bdr { private long block; }

  /// <summary>
  /// bdt has the same three-pointer shape as bdp but over std.tr1.bf. The two types are not
  /// interchangeable, and last - first here counts in units of sizeof(std.tr1.bf).
  /// </summary>
  [StructLayout(LayoutKind.Sequential, Size = 16), MiscellaneousBits(64), DebugInfoInPDB, UnsafeValueType, NativeCppClass]
  internal unsafe struct bdt
  {
    /// <summary>
    /// Adding an integer n to first moves n * sizeof(std.tr1.bf) bytes, so first + (last - first)
    /// equals last whenever both point into one block.
    /// </summary>
    internal std.tr1.bf* first;
    internal std.tr1.bf* last;
    /// <summary>
    /// _Mylast is the third pointer, at twice the pointer width from the start of the struct.
    /// Reading it by byte offset means adding 16 on a 64-bit process and 8 on a 32-bit one.
    /// </summary>
    internal std.tr1.bf* _Mylast;
  }

  /// <summary>
  /// bdu's only field is a typed pointer, so bdu is 8 bytes on a 64-bit process, matching its Size.
  /// </summary>
  [StructLayout(LayoutKind.Sequential, Size = 8), MiscellaneousBits(64), DebugInfoInPDB, UnsafeValueType, NativeCppClass]
  internal unsafe struct bdu
  {
    /// <summary>
    /// end is a std.bet._Node*, a pointer to the 80-byte node nested in bet, which is declared
    /// further down; C# resolves the forward reference, so declaration order does not matter.
    /// Because the pointee is 80 bytes, end + 1 lands 80 bytes past end, and end[2] is the node 160
    /// bytes on.
    /// </summary>
    internal std.bet._Node* end;
  }

  [StructLayout(LayoutKind.Sequential, Size = 8), MiscellaneousBits(64), DebugInfoInPDB, UnsafeValueType, NativeCppClass]
  internal struct bdw { private long block; }

  [StructLayout(LayoutKind.Sequential, Size = 8), MiscellaneousBits(64), DebugInfoInPDB, UnsafeValueType, NativeCppClass]
  internal unsafe struct bea
  {
    /// <summary>
    /// bea.first has the same pointee type as bbv.first, so one can be assigned to the other
    /// without a cast. Assigning a std.bbu* here would need one.
    /// </summary>
    internal std.tr1.bbu* first;
  }

  [StructLayout(LayoutKind.Sequential, Size = 8), MiscellaneousBits(64), DebugInfoInPDB, UnsafeValueType, NativeCppClass]
  internal unsafe struct beb
  {
    /// <summary>
    /// beb has the same shape as bdj, one untyped pointer, yet the two are distinct types. A bdj*
    /// does not convert to a beb* without a cast, although both address 8 bytes that hold a void*.
    /// </summary>
    internal void* first;
  }

  [StructLayout(LayoutKind.Sequential, Size = 8), MiscellaneousBits(64), DebugInfoInPDB, UnsafeValueType, NativeCppClass]
  internal struct bed { private long block; }

  [StructLayout(LayoutKind.Sequential, Size = 8), MiscellaneousBits(64), DebugInfoInPDB, UnsafeValueType, NativeCppClass]
  internal struct bef { private long block; }

  [StructLayout(LayoutKind.Sequential, Size = 8), MiscellaneousBits(64), DebugInfoInPDB, UnsafeValueType, NativeCppClass]
  internal struct bei { private long block; }

  [StructLayout(LayoutKind.Sequential, Size = 8), MiscellaneousBits(64), DebugInfoInPDB, UnsafeValueType, NativeCppClass]
  internal struct bej { private long block; }

  [StructLayout(LayoutKind.Sequential, Size = 8), MiscellaneousBits(64), DebugInfoInPDB, UnsafeValueType, NativeCppClass]
  internal unsafe struct bes
  {
    /// <summary>
    /// Because end is a void*, its pointee size is unknown to C#, so code must cast to a node or
    /// byte pointer before stepping. Unlike bdu, bex and bfa, nothing in this field ties it to a
    /// particular node type.
    /// </summary>
    internal void* end;
  }

  /// <summary>
  /// bet itself is 8 bytes. The 80-byte stride that bdu.end steps by belongs to bet._Node, not to
  /// bet.
  /// </summary>
  [StructLayout(LayoutKind.Sequential, Size = 8), MiscellaneousBits(64), DebugInfoInPDB, UnsafeValueType, NativeCppClass]
  internal struct bet
  {
    private long block;

    /// <summary>
    /// This node is 80 bytes, ten 8-byte slots: an 8-byte access at offset 72 is the last that fits
    /// (72 + 8 = 80). bdu.end points at this type, so this Size sets the stride of that pointer,
    /// and end[1] is 80 bytes past end[0].
    /// </summary>
    [StructLayout(LayoutKind.Sequential, Size = 80), MiscellaneousBits(64), DebugInfoInPDB, UnsafeValueType, NativeCppClass]
    internal struct _Node { private long block; }
  }

  [StructLayout(LayoutKind.Sequential, Size = 8), MiscellaneousBits(64), DebugInfoInPDB, UnsafeValueType, NativeCppClass]
  internal unsafe struct bex
  {
    /// <summary>
    /// bex.end is a std.bfi._Node*, and that node is 24 bytes, so end + 1 advances 24 bytes. bfi's
    /// own Size of 8 plays no part in this stride.
    /// </summary>
    internal std.bfi._Node* end;
  }

  [StructLayout(LayoutKind.Sequential, Size = 8), MiscellaneousBits(64), DebugInfoInPDB, UnsafeValueType, NativeCppClass]
  internal struct bey { private long block; }

  [StructLayout(LayoutKind.Sequential, Size = 8), MiscellaneousBits(64), DebugInfoInPDB, UnsafeValueType, NativeCppClass]
  internal unsafe struct bfa
  {
    /// <summary>
    /// bfa has the same shape as bex but points at std.bfl._Node. Both nodes are 24 bytes, yet a
    /// std.bfi._Node* does not convert to a std.bfl._Node* without a cast.
    /// </summary>
    internal std.bfl._Node* end;
  }

  [StructLayout(LayoutKind.Sequential, Size = 8), MiscellaneousBits(64), DebugInfoInPDB, UnsafeValueType, NativeCppClass]
  internal struct bfb { private long block; }

  /// <summary>
  /// bfd and bfe each hold one untyped end pointer and match field for field. They differ only as
  /// types, so code that handles both must be written once per type or must go through a cast.
  /// </summary>
  [StructLayout(LayoutKind.Sequential, Size = 8), MiscellaneousBits(64), DebugInfoInPDB, UnsafeValueType, NativeCppClass]
  internal unsafe struct bfd
  {
    internal void* end;
  }

  [StructLayout(LayoutKind.Sequential, Size = 8), MiscellaneousBits(64), DebugInfoInPDB, UnsafeValueType, NativeCppClass]
  internal unsafe struct bfe
  {
    internal void* end;
  }

  [StructLayout(LayoutKind.Sequential, Size = 8), MiscellaneousBits(64), DebugInfoInPDB, UnsafeValueType, NativeCppClass]
  internal struct bfg { private long block; }

  /// <summary>
  /// bfi stays at the 8-byte floor, while its nested node, the target of bex.end, is 24 bytes.
  /// </summary>
  [StructLayout(LayoutKind.Sequential, Size = 8), MiscellaneousBits(64), DebugInfoInPDB, UnsafeValueType, NativeCppClass]
  internal struct bfi
  {
    private long block;

    /// <summary>
    /// Three 8-byte slots, with the last at offset 16. Because bex.end points at this type,
    /// changing this Size changes how far that pointer steps.
    /// </summary>
    [StructLayout(LayoutKind.Sequential, Size = 24), MiscellaneousBits(64), DebugInfoInPDB, UnsafeValueType, NativeCppClass]
    internal struct _Node { private long block; }
  }

  [StructLayout(LayoutKind.Sequential, Size = 8), MiscellaneousBits(64), DebugInfoInPDB, UnsafeValueType, NativeCppClass]
  internal struct bfj { private long block; }

  /// <summary>
  /// bfl is also 8 bytes; the 24 bytes that bfa.end steps by come from bfl._Node.
  /// </summary>
  [StructLayout(LayoutKind.Sequential, Size = 8), MiscellaneousBits(64), DebugInfoInPDB, UnsafeValueType, NativeCppClass]
  internal struct bfl
  {
    private long block;

    /// <summary>
    /// bfl._Node is the target type of bfa.end. At 24 bytes, a 4-byte access at offset 20 is the
    /// last that fits, since 20 + 4 = 24.
    /// </summary>
    [StructLayout(LayoutKind.Sequential, Size = 24), MiscellaneousBits(64), DebugInfoInPDB, UnsafeValueType, NativeCppClass]
    internal struct _Node { private long block; }
  }

  [StructLayout(LayoutKind.Sequential, Size = 8), MiscellaneousBits(64), DebugInfoInPDB, UnsafeValueType, NativeCppClass]
  internal struct bfm { private long block; }

  /// <summary>
  /// bfn holds two untyped pointers. first sits at offset 0 and second at the pointer width.
  /// </summary>
  [StructLayout(LayoutKind.Sequential, Size = 8), MiscellaneousBits(64), DebugInfoInPDB, UnsafeValueType, NativeCppClass]
  internal unsafe struct bfn
  {
    internal void* first;
    /// <summary>
    /// The offset of second depends on process bitness: 8 on 64-bit and 4 on 32-bit. Any access to
    /// it by byte offset must use that width rather than a fixed number.
    /// </summary>
    internal void* second;
  }

  /// <summary>
  /// bfp has the same field layout as bfn, two untyped pointers in the same order. Reading a bfp
  /// through a bfn* would yield the same two values, but C# requires an explicit pointer cast to do
  /// it.
  /// </summary>
  [StructLayout(LayoutKind.Sequential, Size = 8), MiscellaneousBits(64), DebugInfoInPDB, UnsafeValueType, NativeCppClass]
  internal unsafe struct bfp
  {
    internal void* first;
    internal void* second;
  }

  [StructLayout(LayoutKind.Sequential, Size = 8), MiscellaneousBits(64), DebugInfoInPDB, UnsafeValueType, NativeCppClass]
  internal struct bfr { private long block; }

  [StructLayout(LayoutKind.Sequential, Size = 8), MiscellaneousBits(64), DebugInfoInPDB, UnsafeValueType, NativeCppClass]
  internal struct bft { private long block; }

  [StructLayout(LayoutKind.Sequential, Size = 8), MiscellaneousBits(64), DebugInfoInPDB, UnsafeValueType, NativeCppClass]
  internal struct bg { private long block; }

  [StructLayout(LayoutKind.Sequential, Size = 8), MiscellaneousBits(64), DebugInfoInPDB, UnsafeValueType, NativeCppClass]
  internal struct bgh { private long block; }

  [StructLayout(LayoutKind.Sequential, Size = 8), MiscellaneousBits(64), DebugInfoInPDB, UnsafeValueType, NativeCppClass]
  internal struct bgj { private long block; }

  [StructLayout(LayoutKind.Sequential, Size = 8), MiscellaneousBits(64), DebugInfoInPDB, UnsafeValueType, NativeCppClass]
  internal struct bgu { private long block; }

  /// <summary>
  /// bh is two 8-byte slots with only the first named. A pointer to bh steps 16 bytes per
  /// increment.
  /// </summary>
  [StructLayout(LayoutKind.Sequential, Size = 16), MiscellaneousBits(64), DebugInfoInPDB, UnsafeValueType, NativeCppClass]
  internal struct bh { private long block; }

  [StructLayout(LayoutKind.Sequential, Size = 8), MiscellaneousBits(64), DebugInfoInPDB, UnsafeValueType, NativeCppClass]
  internal struct bi { private long block; }

  [StructLayout(LayoutKind.Sequential, Size = 8), MiscellaneousBits(64), DebugInfoInPDB, UnsafeValueType, NativeCppClass]
  internal struct bidirectional_iterator_tag { private long block; }

  /// <summary>
  /// bij is 16 bytes. Under the sizing rule, an 8-byte access at offset 8 is enough to reach this
  /// value, and so is any narrower access that ends after byte 8.
  /// </summary>
  [StructLayout(LayoutKind.Sequential, Size = 16), MiscellaneousBits(64), DebugInfoInPDB, UnsafeValueType, NativeCppClass]
  internal struct bij { private long block; }

  /// <summary>
  /// bik directly follows bij with the same Size, but the two are separate types, and each Size is
  /// set on its own.
  /// </summary>
  [StructLayout(LayoutKind.Sequential, Size = 16), MiscellaneousBits(64), DebugInfoInPDB, UnsafeValueType, NativeCppClass]
  internal struct bik { private long block; }

  [StructLayout(LayoutKind.Sequential, Size = 8), MiscellaneousBits(64), DebugInfoInPDB, UnsafeValueType, NativeCppClass]
  internal struct bil { private long block; }

  [StructLayout(LayoutKind.Sequential, Size = 8), MiscellaneousBits(64), DebugInfoInPDB, UnsafeValueType, NativeCppClass]
  internal struct bin { private long block; }

  [StructLayout(LayoutKind.Sequential, Size = 8), MiscellaneousBits(64), DebugInfoInPDB, UnsafeValueType, NativeCppClass]
  internal struct biq { private long block; }

  [StructLayout(LayoutKind.Sequential, Size = 8), MiscellaneousBits(64), DebugInfoInPDB, UnsafeValueType, NativeCppClass]
  internal struct bir { private long block; }

  [StructLayout(LayoutKind.Sequential, Size = 8), MiscellaneousBits(64), DebugInfoInPDB, UnsafeValueType, NativeCppClass]
  internal struct bis { private long block; }

  [StructLayout(LayoutKind.Sequential, Size = 8), MiscellaneousBits(64), DebugInfoInPDB, UnsafeValueType, NativeCppClass]
  internal struct bit { private long block; }

  [StructLayout(LayoutKind.Sequential, Size = 8), MiscellaneousBits(64), DebugInfoInPDB, UnsafeValueType, NativeCppClass]
  internal struct biu { private long block; }

  /// <summary>
  /// 112 bytes gives fourteen slots. Under the sizing rule, the furthest access ends after byte
  /// 104, as an 8-byte access at offset 104 would (104 + 8 = 112).
  /// </summary>
  [StructLayout(LayoutKind.Sequential, Size = 112), MiscellaneousBits(64), DebugInfoInPDB, UnsafeValueType, NativeCppClass]
  internal struct bjb { private long block; }

  [StructLayout(LayoutKind.Sequential, Size = 8), MiscellaneousBits(64), DebugInfoInPDB, UnsafeValueType, NativeCppClass]
  internal struct bjh { private long block; }

  /// <summary>
  /// Each bjk spans 16 bytes, so three in a row take 48 bytes, with the third starting at byte 32.
  /// </summary>
  [StructLayout(LayoutKind.Sequential, Size = 16), MiscellaneousBits(64), DebugInfoInPDB, UnsafeValueType, NativeCppClass]
  internal struct bjk { private long block; }

  /// <summary>
  /// bjo reserves bytes 8 to 15 beyond its long. A write there through a cast pointer stays inside
  /// the instance, while a write at byte 16 would not.
  /// </summary>
  [StructLayout(LayoutKind.Sequential, Size = 16), MiscellaneousBits(64), DebugInfoInPDB, UnsafeValueType, NativeCppClass]
  internal struct bjo { private long block; }

  [StructLayout(LayoutKind.Sequential, Size = 8), MiscellaneousBits(64), DebugInfoInPDB, UnsafeValueType, NativeCppClass]
  internal struct bjq { private long block; }

  [StructLayout(LayoutKind.Sequential, Size = 8), MiscellaneousBits(64), DebugInfoInPDB, UnsafeValueType, NativeCppClass]
  internal struct bju { private long block; }

  [StructLayout(LayoutKind.Sequential, Size = 8), MiscellaneousBits(64), DebugInfoInPDB, UnsafeValueType, NativeCppClass]
  internal struct bk { private long block; }

  [StructLayout(LayoutKind.Sequential, Size = 8), MiscellaneousBits(64), DebugInfoInPDB, UnsafeValueType, NativeCppClass]
  internal struct bka { private long block; }

  [StructLayout(LayoutKind.Sequential, Size = 8), MiscellaneousBits(64), DebugInfoInPDB, UnsafeValueType, NativeCppClass]
  internal struct bkb { private long block; }

  [StructLayout(LayoutKind.Sequential, Size = 8), MiscellaneousBits(64), DebugInfoInPDB, UnsafeValueType, NativeCppClass]
  internal struct bkc { private long block; }

  [StructLayout(LayoutKind.Sequential, Size = 8), MiscellaneousBits(64), DebugInfoInPDB, UnsafeValueType, NativeCppClass]
  internal struct bkd
  {
    private long block;

    [StructLayout(LayoutKind.Sequential, Size = 8), MiscellaneousBits(64), DebugInfoInPDB, UnsafeValueType, NativeCppClass]
    internal struct _Node { private long block; }
  }

  [StructLayout(LayoutKind.Sequential, Size = 8), MiscellaneousBits(64), DebugInfoInPDB, UnsafeValueType, NativeCppClass]
  internal struct bke { private long block; }

  [StructLayout(LayoutKind.Sequential, Size = 8), MiscellaneousBits(64), DebugInfoInPDB, UnsafeValueType, NativeCppClass]
  internal struct bkh { private long block; }

  [StructLayout(LayoutKind.Sequential, Size = 8), MiscellaneousBits(64), DebugInfoInPDB, UnsafeValueType, NativeCppClass]
  internal struct bkv { private long block; }

  [StructLayout(LayoutKind.Sequential, Size = 8), MiscellaneousBits(64), DebugInfoInPDB, UnsafeValueType, NativeCppClass]
  internal struct bkw { private long block; }

  [StructLayout(LayoutKind.Sequential, Size = 8), MiscellaneousBits(64), DebugInfoInPDB, UnsafeValueType, NativeCppClass]
  internal struct bkx { private long block; }

  [StructLayout(LayoutKind.Sequential, Size = 8), MiscellaneousBits(64), DebugInfoInPDB, UnsafeValueType, NativeCppClass]
  internal struct bky { private long block; }

  [StructLayout(LayoutKind.Sequential, Size = 8), MiscellaneousBits(64), DebugInfoInPDB, UnsafeValueType, NativeCppClass]
  internal struct bkz { private long block; }

  /// <summary>
  /// bl is 16 bytes. Its private long covers only the first half, so the second half has no managed
  /// name.
  /// </summary>
  [StructLayout(LayoutKind.Sequential, Size = 16), MiscellaneousBits(64), DebugInfoInPDB, UnsafeValueType, NativeCppClass]
  internal struct bl { private long block; }

  [StructLayout(LayoutKind.Sequential, Size = 8), MiscellaneousBits(64), DebugInfoInPDB, UnsafeValueType, NativeCppClass]
  internal struct ble { private long block; }

  [StructLayout(LayoutKind.Sequential, Size = 8), MiscellaneousBits(64), DebugInfoInPDB, UnsafeValueType, NativeCppClass]
  internal struct blf { private long block; }

  [StructLayout(LayoutKind.Sequential, Size = 8), MiscellaneousBits(64), DebugInfoInPDB, UnsafeValueType, NativeCppClass]
  internal struct bli { private long block; }

  [StructLayout(LayoutKind.Sequential, Size = 8), MiscellaneousBits(64), DebugInfoInPDB, UnsafeValueType, NativeCppClass]
  internal struct blj { private long block; }

  [StructLayout(LayoutKind.Sequential, Size = 8), MiscellaneousBits(64), DebugInfoInPDB, UnsafeValueType, NativeCppClass]
  internal struct blk { private long block; }

  [StructLayout(LayoutKind.Sequential, Size = 8), MiscellaneousBits(64), DebugInfoInPDB, UnsafeValueType, NativeCppClass]
  internal struct bll { private long block; }

  [StructLayout(LayoutKind.Sequential, Size = 8), MiscellaneousBits(64), DebugInfoInPDB, UnsafeValueType, NativeCppClass]
  internal struct blm { private long block; }

  [StructLayout(LayoutKind.Sequential, Size = 8), MiscellaneousBits(64), DebugInfoInPDB, UnsafeValueType, NativeCppClass]
  internal struct bln
  {
    private long block;

    [StructLayout(LayoutKind.Sequential, Size = 8), MiscellaneousBits(64), DebugInfoInPDB, UnsafeValueType, NativeCppClass]
    internal struct _Node { private long block; }
  }

  [StructLayout(LayoutKind.Sequential, Size = 8), MiscellaneousBits(64), DebugInfoInPDB, UnsafeValueType, NativeCppClass]
  internal struct blo { private long block; }

  [StructLayout(LayoutKind.Sequential, Size = 8), MiscellaneousBits(64), DebugInfoInPDB, UnsafeValueType, NativeCppClass]
  internal struct BlockPointerHolder { private long block; }

  [StructLayout(LayoutKind.Sequential, Size = 8), MiscellaneousBits(64), DebugInfoInPDB, UnsafeValueType, NativeCppClass]
  internal struct blp { private long block; }

  [StructLayout(LayoutKind.Sequential, Size = 8), MiscellaneousBits(64), DebugInfoInPDB, UnsafeValueType, NativeCppClass]
  internal struct blr { private long block; }

  [StructLayout(LayoutKind.Sequential, Size = 8), MiscellaneousBits(64), DebugInfoInPDB, UnsafeValueType, NativeCppClass]
  internal struct bls { private long block; }

  [StructLayout(LayoutKind.Sequential, Size = 8), MiscellaneousBits(64), DebugInfoInPDB, UnsafeValueType, NativeCppClass]
  internal struct blt { private long block; }

  [StructLayout(LayoutKind.Sequential, Size = 8), MiscellaneousBits(64), DebugInfoInPDB, UnsafeValueType, NativeCppClass]
  internal struct blu
  {
    private long block;

    /// <summary>
    /// This node has three 8-byte slots. Under the sizing rule, 24 fits a last 8-byte access at
    /// offset 16 (16 + 8 = 24).
    /// </summary>
    [StructLayout(LayoutKind.Sequential, Size = 24), MiscellaneousBits(64), DebugInfoInPDB, UnsafeValueType, NativeCppClass]
    internal struct _Node { private long block; }
  }

  [StructLayout(LayoutKind.Sequential, Size = 8), MiscellaneousBits(64), DebugInfoInPDB, UnsafeValueType, NativeCppClass]
  internal struct blw { private long block; }

  [StructLayout(LayoutKind.Sequential, Size = 8), MiscellaneousBits(64), DebugInfoInPDB, UnsafeValueType, NativeCppClass]
  internal struct blx { private long block; }

  [StructLayout(LayoutKind.Sequential, Size = 8), MiscellaneousBits(64), DebugInfoInPDB, UnsafeValueType, NativeCppClass]
  internal struct bly { private long block; }

  [StructLayout(LayoutKind.Sequential, Size = 8), MiscellaneousBits(64), DebugInfoInPDB, UnsafeValueType, NativeCppClass]
  internal struct blz { private long block; }

  /// <summary>
  /// bm is 16 bytes: one named long, followed by 8 bytes reached only through pointers.
  /// </summary>
  [StructLayout(LayoutKind.Sequential, Size = 16), MiscellaneousBits(64), DebugInfoInPDB, UnsafeValueType, NativeCppClass]
  internal struct bm { private long block; }

  [StructLayout(LayoutKind.Sequential, Size = 8), MiscellaneousBits(64), DebugInfoInPDB, UnsafeValueType, NativeCppClass]
  internal struct bma
  {
    private long block;

    /// <summary>
    /// bma._Node is the only nested node here with Size 16, two slots. node + 1 lands 16 bytes on.
    /// </summary>
    [StructLayout(LayoutKind.Sequential, Size = 16), MiscellaneousBits(64), DebugInfoInPDB, UnsafeValueType, NativeCppClass]
    internal struct _Node { private long block; }
  }

  [StructLayout(LayoutKind.Sequential, Size = 8), MiscellaneousBits(64), DebugInfoInPDB, UnsafeValueType, NativeCppClass]
  internal struct bmb { private long block; }

  [StructLayout(LayoutKind.Sequential, Size = 8), MiscellaneousBits(64), DebugInfoInPDB, UnsafeValueType, NativeCppClass]
  internal struct bmc { private long block; }

  [StructLayout(LayoutKind.Sequential, Size = 8), MiscellaneousBits(64), DebugInfoInPDB, UnsafeValueType, NativeCppClass]
  internal struct bmd { private long block; }

  [StructLayout(LayoutKind.Sequential, Size = 8), MiscellaneousBits(64), DebugInfoInPDB, UnsafeValueType, NativeCppClass]
  internal struct bme { private long block; }

  [StructLayout(LayoutKind.Sequential, Size = 8), MiscellaneousBits(64), DebugInfoInPDB, UnsafeValueType, NativeCppClass]
  internal struct bmf { private long block; }

  [StructLayout(LayoutKind.Sequential, Size = 8), MiscellaneousBits(64), DebugInfoInPDB, UnsafeValueType, NativeCppClass]
  internal struct bmg { private long block; }

  [StructLayout(LayoutKind.Sequential, Size = 8), MiscellaneousBits(64), DebugInfoInPDB, UnsafeValueType, NativeCppClass]
  internal struct bmi { private long block; }

  [StructLayout(LayoutKind.Sequential, Size = 8), MiscellaneousBits(64), DebugInfoInPDB, UnsafeValueType, NativeCppClass]
  internal struct bmt { private long block; }

  [StructLayout(LayoutKind.Sequential, Size = 8), MiscellaneousBits(64), DebugInfoInPDB, UnsafeValueType, NativeCppClass]
  internal struct bmu { private long block; }

  [StructLayout(LayoutKind.Sequential, Size = 8), MiscellaneousBits(64), DebugInfoInPDB, UnsafeValueType, NativeCppClass]
  internal struct bmw { private long block; }

  [StructLayout(LayoutKind.Sequential, Size = 8), MiscellaneousBits(64), DebugInfoInPDB, UnsafeValueType, NativeCppClass]
  internal struct bmx
  {
    private long block;

    [StructLayout(LayoutKind.Sequential, Size = 8), MiscellaneousBits(64), DebugInfoInPDB, UnsafeValueType, NativeCppClass]
    internal struct _Node { private long block; }
  }

  [StructLayout(LayoutKind.Sequential, Size = 8), MiscellaneousBits(64), DebugInfoInPDB, UnsafeValueType, NativeCppClass]
  internal struct bmy { private long block; }

  [StructLayout(LayoutKind.Sequential, Size = 8), MiscellaneousBits(64), DebugInfoInPDB, UnsafeValueType, NativeCppClass]
  internal struct bmz { private long block; }

  [StructLayout(LayoutKind.Sequential, Size = 8), MiscellaneousBits(64), DebugInfoInPDB, UnsafeValueType, NativeCppClass]
  internal struct bn { private long block; }

  [StructLayout(LayoutKind.Sequential, Size = 8), MiscellaneousBits(64), DebugInfoInPDB, UnsafeValueType, NativeCppClass]
  internal struct bnh { private long block; }

  /// <summary>
  /// bnj has three 8-byte slots, and a pointer to it steps 24 bytes. Under the sizing rule, a
  /// 4-byte access at offset 20 also ends at 24.
  /// </summary>
  [StructLayout(LayoutKind.Sequential, Size = 24), MiscellaneousBits(64), DebugInfoInPDB, UnsafeValueType, NativeCppClass]
  internal struct bnj { private long block; }

  [StructLayout(LayoutKind.Sequential, Size = 8), MiscellaneousBits(64), DebugInfoInPDB, UnsafeValueType, NativeCppClass]
  internal struct bnw { private long block; }

  /// <summary>
  /// bo is 16 bytes. A copy of *p moves both slots, and default(bo) zeroes both.
  /// </summary>
  [StructLayout(LayoutKind.Sequential, Size = 16), MiscellaneousBits(64), DebugInfoInPDB, UnsafeValueType, NativeCppClass]
  internal struct bo { private long block; }

  [StructLayout(LayoutKind.Sequential, Size = 8), MiscellaneousBits(64), DebugInfoInPDB, UnsafeValueType, NativeCppClass]
  internal struct bom { private long block; }

  [StructLayout(LayoutKind.Sequential, Size = 8), MiscellaneousBits(64), DebugInfoInPDB, UnsafeValueType, NativeCppClass]
  internal struct bot { private long block; }

  [StructLayout(LayoutKind.Sequential, Size = 8), MiscellaneousBits(64), DebugInfoInPDB, UnsafeValueType, NativeCppClass]
  internal struct bou { private long block; }

  [StructLayout(LayoutKind.Sequential, Size = 8), MiscellaneousBits(64), DebugInfoInPDB, UnsafeValueType, NativeCppClass]
  internal struct bow
  {
    private long block;

    [StructLayout(LayoutKind.Sequential, Size = 8), MiscellaneousBits(64), DebugInfoInPDB, UnsafeValueType, NativeCppClass]
    internal struct _Node { private long block; }
  }

  [StructLayout(LayoutKind.Sequential, Size = 8), MiscellaneousBits(64), DebugInfoInPDB, UnsafeValueType, NativeCppClass]
  internal struct boy { private long block; }

  [StructLayout(LayoutKind.Sequential, Size = 8), MiscellaneousBits(64), DebugInfoInPDB, UnsafeValueType, NativeCppClass]
  internal struct boz { private long block; }

  [StructLayout(LayoutKind.Sequential, Size = 8), MiscellaneousBits(64), DebugInfoInPDB, UnsafeValueType, NativeCppClass]
  internal struct bp { private long block; }

  [StructLayout(LayoutKind.Sequential, Size = 8), MiscellaneousBits(64), DebugInfoInPDB, UnsafeValueType, NativeCppClass]
  internal struct bpg { private long block; }

  [StructLayout(LayoutKind.Sequential, Size = 8), MiscellaneousBits(64), DebugInfoInPDB, UnsafeValueType, NativeCppClass]
  internal struct bph { private long block; }

  [StructLayout(LayoutKind.Sequential, Size = 8), MiscellaneousBits(64), DebugInfoInPDB, UnsafeValueType, NativeCppClass]
  internal struct bpj { private long block; }

  [StructLayout(LayoutKind.Sequential, Size = 8), MiscellaneousBits(64), DebugInfoInPDB, UnsafeValueType, NativeCppClass]
  internal struct bpl { private long block; }

  [StructLayout(LayoutKind.Sequential, Size = 8), MiscellaneousBits(64), DebugInfoInPDB, UnsafeValueType, NativeCppClass]
  internal struct bpn { private long block; }

  [StructLayout(LayoutKind.Sequential, Size = 8), MiscellaneousBits(64), DebugInfoInPDB, UnsafeValueType, NativeCppClass]
  internal struct bpo { private long block; }

  [StructLayout(LayoutKind.Sequential, Size = 8), MiscellaneousBits(64), DebugInfoInPDB, UnsafeValueType, NativeCppClass]
  internal struct bpp { private long block; }

  [StructLayout(LayoutKind.Sequential, Size = 8), MiscellaneousBits(64), DebugInfoInPDB, UnsafeValueType, NativeCppClass]
  internal struct bpr { private long block; }

  [StructLayout(LayoutKind.Sequential, Size = 8), MiscellaneousBits(64), DebugInfoInPDB, UnsafeValueType, NativeCppClass]
  internal struct bpt { private long block; }

  [StructLayout(LayoutKind.Sequential, Size = 8), MiscellaneousBits(64), DebugInfoInPDB, UnsafeValueType, NativeCppClass]
  internal struct bpv { private long block; }

  [StructLayout(LayoutKind.Sequential, Size = 8), MiscellaneousBits(64), DebugInfoInPDB, UnsafeValueType, NativeCppClass]
  internal struct bpw { private long block; }

  [StructLayout(LayoutKind.Sequential, Size = 8), MiscellaneousBits(64), DebugInfoInPDB, UnsafeValueType, NativeCppClass]
  internal struct bpx { private long block; }

  [StructLayout(LayoutKind.Sequential, Size = 8), MiscellaneousBits(64), DebugInfoInPDB, UnsafeValueType, NativeCppClass]
  internal struct bqa { private long block; }

  [StructLayout(LayoutKind.Sequential, Size = 8), MiscellaneousBits(64), DebugInfoInPDB, UnsafeValueType, NativeCppClass]
  internal struct bqb
  {
    private long block;

    [StructLayout(LayoutKind.Sequential, Size = 8), MiscellaneousBits(64), DebugInfoInPDB, UnsafeValueType, NativeCppClass]
    internal struct _Node { private long block; }
  }

  [StructLayout(LayoutKind.Sequential, Size = 8), MiscellaneousBits(64), DebugInfoInPDB, UnsafeValueType, NativeCppClass]
  internal struct bqe { private long block; }

  [StructLayout(LayoutKind.Sequential, Size = 8), MiscellaneousBits(64), DebugInfoInPDB, UnsafeValueType, NativeCppClass]
  internal struct bqf
  {
    private long block;

    [StructLayout(LayoutKind.Sequential, Size = 8), MiscellaneousBits(64), DebugInfoInPDB, UnsafeValueType, NativeCppClass]
    internal struct _Node { private long block; }
  }

  [StructLayout(LayoutKind.Sequential, Size = 8), MiscellaneousBits(64), DebugInfoInPDB, UnsafeValueType, NativeCppClass]
  internal struct bqj { private long block; }

  [StructLayout(LayoutKind.Sequential, Size = 8), MiscellaneousBits(64), DebugInfoInPDB, UnsafeValueType, NativeCppClass]
  internal struct bqp { private long block; }

  [StructLayout(LayoutKind.Sequential, Size = 8), MiscellaneousBits(64), DebugInfoInPDB, UnsafeValueType, NativeCppClass]
  internal struct bqr { private long block; }

  [StructLayout(LayoutKind.Sequential, Size = 8), MiscellaneousBits(64), DebugInfoInPDB, UnsafeValueType, NativeCppClass]
  internal struct bqs { private long block; }

  [StructLayout(LayoutKind.Sequential, Size = 8), MiscellaneousBits(64), DebugInfoInPDB, UnsafeValueType, NativeCppClass]
  internal struct bqt { private long block; }

  [StructLayout(LayoutKind.Sequential, Size = 8), MiscellaneousBits(64), DebugInfoInPDB, UnsafeValueType, NativeCppClass]
  internal struct bqu { private long block; }

  [StructLayout(LayoutKind.Sequential, Size = 8), MiscellaneousBits(64), DebugInfoInPDB, UnsafeValueType, NativeCppClass]
  internal struct bqz { private long block; }

  [StructLayout(LayoutKind.Sequential, Size = 8), MiscellaneousBits(64), DebugInfoInPDB, UnsafeValueType, NativeCppClass]
  internal struct br { private long block; }

  [StructLayout(LayoutKind.Sequential, Size = 8), MiscellaneousBits(64), DebugInfoInPDB, UnsafeValueType, NativeCppClass]
  internal struct brb { private long block; }

  [StructLayout(LayoutKind.Sequential, Size = 8), MiscellaneousBits(64), DebugInfoInPDB, UnsafeValueType, NativeCppClass]
  internal struct brd { private long block; }

  [StructLayout(LayoutKind.Sequential, Size = 8), MiscellaneousBits(64), DebugInfoInPDB, UnsafeValueType, NativeCppClass]
  internal struct brl { private long block; }

  /// <summary>
  /// brm is 16 bytes. Under the sizing rule, 16 fits a 2-byte access at offset 14, which ends
  /// exactly at the last byte.
  /// </summary>
  [StructLayout(LayoutKind.Sequential, Size = 16), MiscellaneousBits(64), DebugInfoInPDB, UnsafeValueType, NativeCppClass]
  internal struct brm { private long block; }

  [StructLayout(LayoutKind.Sequential, Size = 8), MiscellaneousBits(64), DebugInfoInPDB, UnsafeValueType, NativeCppClass]
  internal struct bro { private long block; }

  [StructLayout(LayoutKind.Sequential, Size = 8), MiscellaneousBits(64), DebugInfoInPDB, UnsafeValueType, NativeCppClass]
  internal struct brp
  {
    private long block;

    [StructLayout(LayoutKind.Sequential, Size = 8), MiscellaneousBits(64), DebugInfoInPDB, UnsafeValueType, NativeCppClass]
    internal struct _Node { private long block; }
  }

  [StructLayout(LayoutKind.Sequential, Size = 8), MiscellaneousBits(64), DebugInfoInPDB, UnsafeValueType, NativeCppClass]
  internal struct brq { private long block; }

  [StructLayout(LayoutKind.Sequential, Size = 8), MiscellaneousBits(64), DebugInfoInPDB, UnsafeValueType, NativeCppClass]
  internal struct brv { private long block; }

  /// <summary>
  /// bs is 16 bytes: the long at offset 0 and 8 unnamed bytes after it.
  /// </summary>
  [StructLayout(LayoutKind.Sequential, Size = 16), MiscellaneousBits(64), DebugInfoInPDB, UnsafeValueType, NativeCppClass]
  internal struct bs { private long block; }

  /// <summary>
  /// bsl is 16 bytes. sizeof(bsl) is 16, so buffers sized from it hold both slots.
  /// </summary>
  [StructLayout(LayoutKind.Sequential, Size = 16), MiscellaneousBits(64), DebugInfoInPDB, UnsafeValueType, NativeCppClass]
  internal struct bsl { private long block; }

  [StructLayout(LayoutKind.Sequential, Size = 8), MiscellaneousBits(64), DebugInfoInPDB, UnsafeValueType, NativeCppClass]
  internal struct bsm { private long block; }

  [StructLayout(LayoutKind.Sequential, Size = 8), MiscellaneousBits(64), DebugInfoInPDB, UnsafeValueType, NativeCppClass]
  internal struct bsn { private long block; }

  /// <summary>
  /// bsw is 16 bytes. Widening an access at offset 8 past 8 bytes would push the end beyond 16 and
  /// require a larger Size.
  /// </summary>
  [StructLayout(LayoutKind.Sequential, Size = 16), MiscellaneousBits(64), DebugInfoInPDB, UnsafeValueType, NativeCppClass]
  internal struct bsw { private long block; }

  [StructLayout(LayoutKind.Sequential, Size = 8), MiscellaneousBits(64), DebugInfoInPDB, UnsafeValueType, NativeCppClass]
  internal struct bsy { private long block; }

  [StructLayout(LayoutKind.Sequential, Size = 8), MiscellaneousBits(64), DebugInfoInPDB, UnsafeValueType, NativeCppClass]
  internal struct bsz { private long block; }

  [StructLayout(LayoutKind.Sequential, Size = 8), MiscellaneousBits(64), DebugInfoInPDB, UnsafeValueType, NativeCppClass]
  internal struct bt { private long block; }

  /// <summary>
  /// bti is 16 bytes, and an array of bti places element i at byte 16 * i.
  /// </summary>
  [StructLayout(LayoutKind.Sequential, Size = 16), MiscellaneousBits(64), DebugInfoInPDB, UnsafeValueType, NativeCppClass]
  internal struct bti { private long block; }

  [StructLayout(LayoutKind.Sequential, Size = 8), MiscellaneousBits(64), DebugInfoInPDB, UnsafeValueType, NativeCppClass]
  internal struct btj { private long block; }

  /// <summary>
  /// btz reserves 16 bytes. Only the first 8 are a field, so field-wise copies and reflection miss
  /// the rest.
  /// </summary>
  [StructLayout(LayoutKind.Sequential, Size = 16), MiscellaneousBits(64), DebugInfoInPDB, UnsafeValueType, NativeCppClass]
  internal struct btz { private long block; }

  [StructLayout(LayoutKind.Sequential, Size = 8), MiscellaneousBits(64), DebugInfoInPDB, UnsafeValueType, NativeCppClass]
  internal struct bub { private long block; }

  /// <summary>
  /// buf is 16 bytes. Under the sizing rule, 16 fits an access ending anywhere from byte 9 to byte
  /// 16.
  /// </summary>
  [StructLayout(LayoutKind.Sequential, Size = 16), MiscellaneousBits(64), DebugInfoInPDB, UnsafeValueType, NativeCppClass]
  internal struct buf { private long block; }

  [StructLayout(LayoutKind.Sequential, Size = 8), MiscellaneousBits(64), DebugInfoInPDB, UnsafeValueType, NativeCppClass]
  internal struct buh { private long block; }

  /// <summary>
  /// bul is 16 bytes; a by-value parameter of this type copies both slots.
  /// </summary>
  [StructLayout(LayoutKind.Sequential, Size = 16), MiscellaneousBits(64), DebugInfoInPDB, UnsafeValueType, NativeCppClass]
  internal struct bul { private long block; }

  [StructLayout(LayoutKind.Sequential, Size = 8), MiscellaneousBits(64), DebugInfoInPDB, UnsafeValueType, NativeCppClass]
  internal struct bum { private long block; }

  [StructLayout(LayoutKind.Sequential, Size = 8), MiscellaneousBits(64), DebugInfoInPDB, UnsafeValueType, NativeCppClass]
  internal struct bv { private long block; }

  [StructLayout(LayoutKind.Sequential, Size = 8), MiscellaneousBits(64), DebugInfoInPDB, UnsafeValueType, NativeCppClass]
  internal struct bx { private long block; }

  [StructLayout(LayoutKind.Sequential, Size = 8), MiscellaneousBits(64), DebugInfoInPDB, UnsafeValueType, NativeCppClass]
  internal struct ByteAllocator { private long block; }

  [StructLayout(LayoutKind.Sequential, Size = 8), MiscellaneousBits(64), DebugInfoInPDB, UnsafeValueType, NativeCppClass]
  internal struct ByteIterator { private long block; }

  [StructLayout(LayoutKind.Sequential, Size = 8), MiscellaneousBits(64), DebugInfoInPDB, UnsafeValueType, NativeCppClass]
  internal struct ByteList { private long block; }

  [StructLayout(LayoutKind.Sequential, Size = 8), MiscellaneousBits(64), DebugInfoInPDB, UnsafeValueType, NativeCppClass]
  internal struct ByteListValue { private long block; }

  [StructLayout(LayoutKind.Sequential, Size = 8), MiscellaneousBits(64), DebugInfoInPDB, UnsafeValueType, NativeCppClass]
  internal struct bz { private long block; }

  /// <summary>
  /// cg is 16 bytes: two 8-byte slots, of which only the first is named.
  /// </summary>
  [StructLayout(LayoutKind.Sequential, Size = 16), MiscellaneousBits(64), DebugInfoInPDB, UnsafeValueType, NativeCppClass]
  internal struct cg { private long block; }

  [StructLayout(LayoutKind.Sequential, Size = 8), MiscellaneousBits(64), DebugInfoInPDB, UnsafeValueType, NativeCppClass]
  internal struct ChainBaseA { private long block; }

  [StructLayout(LayoutKind.Sequential, Size = 8), MiscellaneousBits(64), DebugInfoInPDB, UnsafeValueType, NativeCppClass]
  internal struct CharBufferRef { private long block; }

  [StructLayout(LayoutKind.Sequential, Size = 8), MiscellaneousBits(64), DebugInfoInPDB, UnsafeValueType, NativeCppClass]
  internal struct ci { private long block; }

  [StructLayout(LayoutKind.Sequential, Size = 8), MiscellaneousBits(64), DebugInfoInPDB, UnsafeValueType, NativeCppClass]
  internal struct cj { private long block; }

  [StructLayout(LayoutKind.Sequential, Size = 8), MiscellaneousBits(64), DebugInfoInPDB, UnsafeValueType, NativeCppClass]
  internal struct ck { private long block; }

  [StructLayout(LayoutKind.Sequential, Size = 8), MiscellaneousBits(64), DebugInfoInPDB, UnsafeValueType, NativeCppClass]
  internal struct co { private long block; }

  /// <summary>
  /// ColorAllocator, ColorAllocatorOther and ColorAllocatorProxy are three distinct 8-byte types.
  /// No declaration here relates them, so a pointer to one cannot stand for another without a cast,
  /// and changing one Size leaves the others as they are.
  /// </summary>
  [StructLayout(LayoutKind.Sequential, Size = 8), MiscellaneousBits(64), DebugInfoInPDB, UnsafeValueType, NativeCppClass]
  internal struct ColorAllocator { private long block; }

  [StructLayout(LayoutKind.Sequential, Size = 8), MiscellaneousBits(64), DebugInfoInPDB, UnsafeValueType, NativeCppClass]
  internal struct ColorAllocatorOther { private long block; }

  [StructLayout(LayoutKind.Sequential, Size = 8), MiscellaneousBits(64), DebugInfoInPDB, UnsafeValueType, NativeCppClass]
  internal struct ColorAllocatorProxy { private long block; }

  [StructLayout(LayoutKind.Sequential, Size = 8), MiscellaneousBits(64), DebugInfoInPDB, UnsafeValueType, NativeCppClass]
  internal struct ColorIterator { private long block; }

  [StructLayout(LayoutKind.Sequential, Size = 8), MiscellaneousBits(64), DebugInfoInPDB, UnsafeValueType, NativeCppClass]
  internal struct ColorList { private long block; }

  [StructLayout(LayoutKind.Sequential, Size = 8), MiscellaneousBits(64), DebugInfoInPDB, UnsafeValueType, NativeCppClass]
  internal struct ColorListValue { private long block; }

  [StructLayout(LayoutKind.Sequential, Size = 8), MiscellaneousBits(64), DebugInfoInPDB, UnsafeValueType, NativeCppClass]
  internal struct ContainerBase { private long block; }

  [StructLayout(LayoutKind.Sequential, Size = 8), MiscellaneousBits(64), DebugInfoInPDB, UnsafeValueType, NativeCppClass]
  internal struct ContainerIterA { private long block; }

  [StructLayout(LayoutKind.Sequential, Size = 8), MiscellaneousBits(64), DebugInfoInPDB, UnsafeValueType, NativeCppClass]
  internal struct ControlGuideAllocator { private long block; }

  [StructLayout(LayoutKind.Sequential, Size = 8), MiscellaneousBits(64), DebugInfoInPDB, UnsafeValueType, NativeCppClass]
  internal struct ControlGuideIterator { private long block; }

  [StructLayout(LayoutKind.Sequential, Size = 8), MiscellaneousBits(64), DebugInfoInPDB, UnsafeValueType, NativeCppClass]
  internal struct ControlGuideList { private long block; }

  [StructLayout(LayoutKind.Sequential, Size = 8), MiscellaneousBits(64), DebugInfoInPDB, UnsafeValueType, NativeCppClass]
  internal struct ControlGuideListValue { private long block; }

  [StructLayout(LayoutKind.Sequential, Size = 8), MiscellaneousBits(64), DebugInfoInPDB, UnsafeValueType, NativeCppClass]
  internal struct cp { private long block; }

  [StructLayout(LayoutKind.Sequential, Size = 8), MiscellaneousBits(64), DebugInfoInPDB, UnsafeValueType, NativeCppClass]
  internal struct cw { private long block; }

  [StructLayout(LayoutKind.Sequential, Size = 8), MiscellaneousBits(64), DebugInfoInPDB, UnsafeValueType, NativeCppClass]
  internal struct da { private long block; }

  [StructLayout(LayoutKind.Sequential, Size = 8), MiscellaneousBits(64), DebugInfoInPDB, UnsafeValueType, NativeCppClass]
  internal struct dd { private long block; }

  [StructLayout(LayoutKind.Sequential, Size = 8), MiscellaneousBits(64), DebugInfoInPDB, UnsafeValueType, NativeCppClass]
  internal struct de { private long block; }

  [StructLayout(LayoutKind.Sequential, Size = 8), MiscellaneousBits(64), DebugInfoInPDB, UnsafeValueType, NativeCppClass]
  internal struct df
  {
    private long block;

    /// <summary>
    /// This node is 8 bytes; a pointer to it steps one long per increment.
    /// </summary>
    [StructLayout(LayoutKind.Sequential, Size = 8), MiscellaneousBits(64), DebugInfoInPDB, UnsafeValueType, NativeCppClass]
    internal struct _Node { private long block; }
  }

  [StructLayout(LayoutKind.Sequential, Size = 8), MiscellaneousBits(64), DebugInfoInPDB, UnsafeValueType, NativeCppClass]
  internal struct dg { private long block; }

  [StructLayout(LayoutKind.Sequential, Size = 8), MiscellaneousBits(64), DebugInfoInPDB, UnsafeValueType, NativeCppClass]
  internal struct dh { private long block; }

  [StructLayout(LayoutKind.Sequential, Size = 8), MiscellaneousBits(64), DebugInfoInPDB, UnsafeValueType, NativeCppClass]
  internal struct di { private long block; }

  [StructLayout(LayoutKind.Sequential, Size = 8), MiscellaneousBits(64), DebugInfoInPDB, UnsafeValueType, NativeCppClass]
  internal struct DibPartAllocator { private long block; }

  [StructLayout(LayoutKind.Sequential, Size = 8), MiscellaneousBits(64), DebugInfoInPDB, UnsafeValueType, NativeCppClass]
  internal struct DibPartIterator { private long block; }

  [StructLayout(LayoutKind.Sequential, Size = 8), MiscellaneousBits(64), DebugInfoInPDB, UnsafeValueType, NativeCppClass]
  internal struct DibPartList { private long block; }

  [StructLayout(LayoutKind.Sequential, Size = 8), MiscellaneousBits(64), DebugInfoInPDB, UnsafeValueType, NativeCppClass]
  internal struct DibPartListValue { private long block; }

  [StructLayout(LayoutKind.Sequential, Size = 8), MiscellaneousBits(64), DebugInfoInPDB, UnsafeValueType, NativeCppClass]
  internal struct DivideEntry { private long block; }

  [StructLayout(LayoutKind.Sequential, Size = 8), MiscellaneousBits(64), DebugInfoInPDB, UnsafeValueType, NativeCppClass]
  internal struct ds { private long block; }

  [StructLayout(LayoutKind.Sequential, Size = 8), MiscellaneousBits(64), DebugInfoInPDB, UnsafeValueType, NativeCppClass]
  internal struct du { private long block; }

  [StructLayout(LayoutKind.Sequential, Size = 8), MiscellaneousBits(64), DebugInfoInPDB, UnsafeValueType, NativeCppClass]
  internal struct dv
  {
    private long block;

    /// <summary>
    /// This node is 24 bytes, three slots, and node[2] starts at byte 48.
    /// </summary>
    [StructLayout(LayoutKind.Sequential, Size = 24), MiscellaneousBits(64), DebugInfoInPDB, UnsafeValueType, NativeCppClass]
    internal struct _Node { private long block; }
  }

  [StructLayout(LayoutKind.Sequential, Size = 8), MiscellaneousBits(64), DebugInfoInPDB, UnsafeValueType, NativeCppClass]
  internal struct dw { private long block; }

  [StructLayout(LayoutKind.Sequential, Size = 8), MiscellaneousBits(64), DebugInfoInPDB, UnsafeValueType, NativeCppClass]
  internal struct ElementAllocator { private long block; }

  [StructLayout(LayoutKind.Sequential, Size = 12), MiscellaneousBits(64), DebugInfoInPDB, UnsafeValueType, NativeCppClass]
  internal struct exception { private long block; }

  [StructLayout(LayoutKind.Sequential, Size = 8), MiscellaneousBits(64), DebugInfoInPDB, UnsafeValueType, NativeCppClass]
  internal struct ExSettingMap { private long block; }

  [StructLayout(LayoutKind.Sequential, Size = 8), MiscellaneousBits(64), DebugInfoInPDB, UnsafeValueType, NativeCppClass]
  internal struct ExSettingNodeAllocator { private long block; }

  /// <summary>
  /// ExSettingPair is 16 bytes while ExSettingPairBase is 8. Neither declaration contains the
  /// other, so nothing here makes the larger type embed the smaller, and a pointer to one needs a
  /// cast to become a pointer to the other.
  /// </summary>
  [StructLayout(LayoutKind.Sequential, Size = 16), MiscellaneousBits(64), DebugInfoInPDB, UnsafeValueType, NativeCppClass]
  internal struct ExSettingPair { private long block; }

  [StructLayout(LayoutKind.Sequential, Size = 8), MiscellaneousBits(64), DebugInfoInPDB, UnsafeValueType, NativeCppClass]
  internal struct ExSettingPairAllocator { private long block; }

  [StructLayout(LayoutKind.Sequential, Size = 8), MiscellaneousBits(64), DebugInfoInPDB, UnsafeValueType, NativeCppClass]
  internal struct ExSettingPairBase { private long block; }

  /// <summary>
  /// ExSettingSourcePair is 16 bytes beside the 8-byte ExSettingSourcePairBase. As with
  /// ExSettingPair, the relation between the two exists only in their names, not in the layout.
  /// </summary>
  [StructLayout(LayoutKind.Sequential, Size = 16), MiscellaneousBits(64), DebugInfoInPDB, UnsafeValueType, NativeCppClass]
  internal struct ExSettingSourcePair { private long block; }

  [StructLayout(LayoutKind.Sequential, Size = 8), MiscellaneousBits(64), DebugInfoInPDB, UnsafeValueType, NativeCppClass]
  internal struct ExSettingSourcePairBase { private long block; }

  [StructLayout(LayoutKind.Sequential, Size = 8), MiscellaneousBits(64), DebugInfoInPDB, UnsafeValueType, NativeCppClass]
  internal struct ExSettingTree { private long block; }

  [StructLayout(LayoutKind.Sequential, Size = 8), MiscellaneousBits(64), DebugInfoInPDB, UnsafeValueType, NativeCppClass]
  internal struct ExSettingTreeNodes
  {
    private long block;

    /// <summary>
    /// This node is 56 bytes, seven slots, with an 8-byte access at offset 48 the last that fits.
    /// ExSettingTree and ExSettingTreeValue nearby are separate 8-byte types with no nested node,
    /// so a pointer of this node type comes only from this declaration.
    /// </summary>
    [StructLayout(LayoutKind.Sequential, Size = 56), MiscellaneousBits(64), DebugInfoInPDB, UnsafeValueType, NativeCppClass]
    internal struct _Node { private long block; }
  }

  [StructLayout(LayoutKind.Sequential, Size = 8), MiscellaneousBits(64), DebugInfoInPDB, UnsafeValueType, NativeCppClass]
  internal struct ExSettingTreeValue { private long block; }

  [StructLayout(LayoutKind.Sequential, Size = 8), MiscellaneousBits(64), DebugInfoInPDB, UnsafeValueType, NativeCppClass]
  internal struct forward_iterator_tag { private long block; }

  [StructLayout(LayoutKind.Sequential, Size = 8), MiscellaneousBits(64), DebugInfoInPDB, UnsafeValueType, NativeCppClass]
  internal struct ForwardedBlock { private long block; }

  [StructLayout(LayoutKind.Sequential, Size = 8), MiscellaneousBits(64), DebugInfoInPDB, UnsafeValueType, NativeCppClass]
  internal struct gp { private long block; }

  [StructLayout(LayoutKind.Sequential, Size = 8), MiscellaneousBits(64), DebugInfoInPDB, UnsafeValueType, NativeCppClass]
  internal struct gq { private long block; }

  [StructLayout(LayoutKind.Sequential, Size = 8), MiscellaneousBits(64), DebugInfoInPDB, UnsafeValueType, NativeCppClass]
  internal struct gr { private long block; }

  [StructLayout(LayoutKind.Sequential, Size = 8), MiscellaneousBits(64), DebugInfoInPDB, UnsafeValueType, NativeCppClass]
  internal struct GuideObjectAllocator { private long block; }

  [StructLayout(LayoutKind.Sequential, Size = 8), MiscellaneousBits(64), DebugInfoInPDB, UnsafeValueType, NativeCppClass]
  internal struct GuideObjectIterator { private long block; }

  [StructLayout(LayoutKind.Sequential, Size = 8), MiscellaneousBits(64), DebugInfoInPDB, UnsafeValueType, NativeCppClass]
  internal struct GuideObjectList { private long block; }

  [StructLayout(LayoutKind.Sequential, Size = 8), MiscellaneousBits(64), DebugInfoInPDB, UnsafeValueType, NativeCppClass]
  internal struct GuideObjectListValue { private long block; }

  [StructLayout(LayoutKind.Sequential, Size = 8), MiscellaneousBits(64), DebugInfoInPDB, UnsafeValueType, NativeCppClass]
  internal struct hn { private long block; }

  [StructLayout(LayoutKind.Sequential, Size = 8), MiscellaneousBits(64), DebugInfoInPDB, UnsafeValueType, NativeCppClass]
  internal struct hv { private long block; }

  [StructLayout(LayoutKind.Sequential, Size = 8), MiscellaneousBits(64), DebugInfoInPDB, UnsafeValueType, NativeCppClass]
  internal struct hx { private long block; }

  [StructLayout(LayoutKind.Sequential, Size = 8), MiscellaneousBits(64), DebugInfoInPDB, UnsafeValueType, NativeCppClass]
  internal struct hy { private long block; }

  [StructLayout(LayoutKind.Sequential, Size = 8), MiscellaneousBits(64), DebugInfoInPDB, UnsafeValueType, NativeCppClass]
  internal struct hz { private long block; }

  [StructLayout(LayoutKind.Sequential, Size = 8), MiscellaneousBits(64), DebugInfoInPDB, UnsafeValueType, NativeCppClass]
  internal struct ia { private long block; }

  [StructLayout(LayoutKind.Sequential, Size = 8), MiscellaneousBits(64), DebugInfoInPDB, UnsafeValueType, NativeCppClass]
  internal struct ib { private long block; }

  [StructLayout(LayoutKind.Sequential, Size = 8), MiscellaneousBits(64), DebugInfoInPDB, UnsafeValueType, NativeCppClass]
  internal struct ic { private long block; }

  [StructLayout(LayoutKind.Sequential, Size = 24), MiscellaneousBits(64), DebugInfoInPDB, UnsafeValueType, NativeCppClass]
  internal struct ij { private long block; }

  [StructLayout(LayoutKind.Sequential, Size = 8), MiscellaneousBits(64), DebugInfoInPDB, UnsafeValueType, NativeCppClass]
  internal struct il { private long block; }

  [StructLayout(LayoutKind.Sequential, Size = 8), MiscellaneousBits(64), DebugInfoInPDB, UnsafeValueType, NativeCppClass]
  internal struct input_iterator_tag { private long block; }

  [StructLayout(LayoutKind.Sequential, Size = 8), MiscellaneousBits(64), DebugInfoInPDB, UnsafeValueType, NativeCppClass]
  internal struct IntAllocator { private long block; }

  /// <summary>
  /// IntVector is 16 bytes, while IntAllocator and IntVectorIterator around it are 8. None is a
  /// field of another, so an IntVector instance holds only its long and 8 unnamed bytes.
  /// </summary>
  [StructLayout(LayoutKind.Sequential, Size = 16), MiscellaneousBits(64), DebugInfoInPDB, UnsafeValueType, NativeCppClass]
  internal struct IntVector { private long block; }

  [StructLayout(LayoutKind.Sequential, Size = 8), MiscellaneousBits(64), DebugInfoInPDB, UnsafeValueType, NativeCppClass]
  internal struct IntVectorIterator { private long block; }

  [StructLayout(LayoutKind.Sequential, Size = 8), MiscellaneousBits(64), DebugInfoInPDB, UnsafeValueType, NativeCppClass]
  internal struct iu { private long block; }

  [StructLayout(LayoutKind.Sequential, Size = 8), MiscellaneousBits(64), DebugInfoInPDB, UnsafeValueType, NativeCppClass]
  internal struct iw { private long block; }

  [StructLayout(LayoutKind.Sequential, Size = 8), MiscellaneousBits(64), DebugInfoInPDB, UnsafeValueType, NativeCppClass]
  internal struct ix { private long block; }

  [StructLayout(LayoutKind.Sequential, Size = 8), MiscellaneousBits(64), DebugInfoInPDB, UnsafeValueType, NativeCppClass]
  internal struct iz { private long block; }

  [StructLayout(LayoutKind.Sequential, Size = 8), MiscellaneousBits(64), DebugInfoInPDB, UnsafeValueType, NativeCppClass]
  internal struct ja { private long block; }

  [StructLayout(LayoutKind.Sequential, Size = 8), MiscellaneousBits(64), DebugInfoInPDB, UnsafeValueType, NativeCppClass]
  internal struct jc { private long block; }

  /// <summary>
  /// jh is 16 bytes. Under the sizing rule, 16 fits a 4-byte access at offset 12 as well as an
  /// 8-byte access at offset 8.
  /// </summary>
  [StructLayout(LayoutKind.Sequential, Size = 16), MiscellaneousBits(64), DebugInfoInPDB, UnsafeValueType, NativeCppClass]
  internal struct jh { private long block; }

  /// <summary>
  /// jl holds three untyped pointers, first, last and _Mylast, at offsets 0, one pointer width and
  /// two pointer widths. Because they are void*, last - first is not allowed directly; casting both
  /// to byte* gives the distance in bytes.
  /// </summary>
  [StructLayout(LayoutKind.Sequential, Size = 8), MiscellaneousBits(64), DebugInfoInPDB, UnsafeValueType, NativeCppClass]
  internal unsafe struct jl
  {
    internal void* first;
    internal void* last;
    /// <summary>
    /// _Mylast is at twice the pointer width: byte 16 on a 64-bit process and byte 8 on a 32-bit
    /// one.
    /// </summary>
    internal void* _Mylast;
  }

  /// <summary>
  /// ju holds three std.tr1.ar pointers in the order first, last, _Mylast. Subtracting two of them
  /// counts elements in units of sizeof(std.tr1.ar).
  /// </summary>
  [StructLayout(LayoutKind.Sequential, Size = 16), MiscellaneousBits(64), DebugInfoInPDB, UnsafeValueType, NativeCppClass]
  internal unsafe struct ju
  {
    internal std.tr1.ar* first;
    internal std.tr1.ar* last;
    /// <summary>
    /// All three fields default to null, and null minus null is 0. Code that derives a count from
    /// default(ju) therefore gets zero rather than a fault.
    /// </summary>
    internal std.tr1.ar* _Mylast;
  }

  /// <summary>
  /// jw is 16 bytes, and stepping a jw* moves two slots at a time.
  /// </summary>
  [StructLayout(LayoutKind.Sequential, Size = 16), MiscellaneousBits(64), DebugInfoInPDB, UnsafeValueType, NativeCppClass]
  internal struct jw { private long block; }

  [StructLayout(LayoutKind.Sequential, Size = 8), MiscellaneousBits(64), DebugInfoInPDB, UnsafeValueType, NativeCppClass]
  internal struct jy
  {
    private long block;

    /// <summary>
    /// This node is 8 bytes, the same stride as a long pointer.
    /// </summary>
    [StructLayout(LayoutKind.Sequential, Size = 8), MiscellaneousBits(64), DebugInfoInPDB, UnsafeValueType, NativeCppClass]
    internal struct _Node { private long block; }
  }

  [StructLayout(LayoutKind.Sequential, Size = 8), MiscellaneousBits(64), DebugInfoInPDB, UnsafeValueType, NativeCppClass]
  internal struct jz { private long block; }

  [StructLayout(LayoutKind.Sequential, Size = 8), MiscellaneousBits(64), DebugInfoInPDB, UnsafeValueType, NativeCppClass]
  internal struct ka { private long block; }

  [StructLayout(LayoutKind.Sequential, Size = 8), MiscellaneousBits(64), DebugInfoInPDB, UnsafeValueType, NativeCppClass]
  internal struct kb { private long block; }

  [StructLayout(LayoutKind.Sequential, Size = 8), MiscellaneousBits(64), DebugInfoInPDB, UnsafeValueType, NativeCppClass]
  internal struct kc { private long block; }

  [StructLayout(LayoutKind.Sequential, Size = 8), MiscellaneousBits(64), DebugInfoInPDB, UnsafeValueType, NativeCppClass]
  internal struct ke { private long block; }

  [StructLayout(LayoutKind.Sequential, Size = 8), MiscellaneousBits(64), DebugInfoInPDB, UnsafeValueType, NativeCppClass]
  internal struct kf { private long block; }

  [StructLayout(LayoutKind.Sequential, Size = 8), MiscellaneousBits(64), DebugInfoInPDB, UnsafeValueType, NativeCppClass]
  internal struct ks { private long block; }

  [StructLayout(LayoutKind.Sequential, Size = 8), MiscellaneousBits(64), DebugInfoInPDB, UnsafeValueType, NativeCppClass]
  internal struct kt { private long block; }

  [StructLayout(LayoutKind.Sequential, Size = 8), MiscellaneousBits(64), DebugInfoInPDB, UnsafeValueType, NativeCppClass]
  internal struct ku { private long block; }

  [StructLayout(LayoutKind.Sequential, Size = 8), MiscellaneousBits(64), DebugInfoInPDB, UnsafeValueType, NativeCppClass]
  internal struct kv { private long block; }

  [StructLayout(LayoutKind.Sequential, Size = 8), MiscellaneousBits(64), DebugInfoInPDB, UnsafeValueType, NativeCppClass]
  internal struct kw { private long block; }

  [StructLayout(LayoutKind.Sequential, Size = 8), MiscellaneousBits(64), DebugInfoInPDB, UnsafeValueType, NativeCppClass]
  internal struct la { private long block; }

  [StructLayout(LayoutKind.Sequential, Size = 8), MiscellaneousBits(64), DebugInfoInPDB, UnsafeValueType, NativeCppClass]
  internal struct le { private long block; }

  [StructLayout(LayoutKind.Sequential, Size = 8), MiscellaneousBits(64), DebugInfoInPDB, UnsafeValueType, NativeCppClass]
  internal struct lf { private long block; }

  [StructLayout(LayoutKind.Sequential, Size = 8), MiscellaneousBits(64), DebugInfoInPDB, UnsafeValueType, NativeCppClass]
  internal struct lg
  {
    private long block;

    /// <summary>
    /// This node is 24 bytes, with the last slot at offset 16; a copy of *node moves all three
    /// slots.
    /// </summary>
    [StructLayout(LayoutKind.Sequential, Size = 24), MiscellaneousBits(64), DebugInfoInPDB, UnsafeValueType, NativeCppClass]
    internal struct _Node { private long block; }
  }

  [StructLayout(LayoutKind.Sequential, Size = 8), MiscellaneousBits(64), DebugInfoInPDB, UnsafeValueType, NativeCppClass]
  internal struct li { private long block; }

  [StructLayout(LayoutKind.Sequential, Size = 8), MiscellaneousBits(64), DebugInfoInPDB, UnsafeValueType, NativeCppClass]
  internal struct ListPointerB { private long block; }

  [StructLayout(LayoutKind.Sequential, Size = 8), MiscellaneousBits(64), DebugInfoInPDB, UnsafeValueType, NativeCppClass]
  internal struct lj { private long block; }

  [StructLayout(LayoutKind.Sequential, Size = 8), MiscellaneousBits(64), DebugInfoInPDB, UnsafeValueType, NativeCppClass]
  internal struct lk
  {
    private long block;

    /// <summary>
    /// lk._Node is 24 bytes, the same as lg._Node just above, but the two are unrelated types that
    /// need a cast to convert.
    /// </summary>
    [StructLayout(LayoutKind.Sequential, Size = 24), MiscellaneousBits(64), DebugInfoInPDB, UnsafeValueType, NativeCppClass]
    internal struct _Node { private long block; }
  }

  /// <summary>
  /// locale stays at 8 bytes. Its nested facet is a separate type, written std.locale.facet outside
  /// the owner.
  /// </summary>
  [StructLayout(LayoutKind.Sequential, Size = 8), MiscellaneousBits(64), DebugInfoInPDB, UnsafeValueType, NativeCppClass]
  internal struct locale
  {
    private long block;

    /// <summary>
    /// facet is 8 bytes and distinct from LocaleFacet below, even though the sizes match.
    /// </summary>
    [StructLayout(LayoutKind.Sequential, Size = 8), MiscellaneousBits(64), DebugInfoInPDB, UnsafeValueType, NativeCppClass]
    internal struct facet { private long block; }
  }

  /// <summary>
  /// In C#, LocaleFacet is unrelated to std.locale.facet: a pointer to one needs an explicit cast
  /// to become a pointer to the other.
  /// </summary>
  [StructLayout(LayoutKind.Sequential, Size = 8), MiscellaneousBits(64), DebugInfoInPDB, UnsafeValueType, NativeCppClass]
  internal struct LocaleFacet { private long block; }

  [StructLayout(LayoutKind.Sequential, Size = 8), MiscellaneousBits(64), DebugInfoInPDB, UnsafeValueType, NativeCppClass]
  internal struct m { private long block; }

  [StructLayout(LayoutKind.Sequential, Size = 8), MiscellaneousBits(64), DebugInfoInPDB, UnsafeValueType, NativeCppClass]
  internal struct MainWindowMap { private long block; }

  [StructLayout(LayoutKind.Sequential, Size = 8), MiscellaneousBits(64), DebugInfoInPDB, UnsafeValueType, NativeCppClass]
  internal struct MainWindowTree { private long block; }

  [StructLayout(LayoutKind.Sequential, Size = 8), MiscellaneousBits(64), DebugInfoInPDB, UnsafeValueType, NativeCppClass]
  internal struct MapBase { private long block; }

  [StructLayout(LayoutKind.Sequential, Size = 8), MiscellaneousBits(64), DebugInfoInPDB, UnsafeValueType, NativeCppClass]
  internal struct MapConstIteratorA { private long block; }

  [StructLayout(LayoutKind.Sequential, Size = 8), MiscellaneousBits(64), DebugInfoInPDB, UnsafeValueType, NativeCppClass]
  internal struct MapConstIteratorB { private long block; }

  [StructLayout(LayoutKind.Sequential, Size = 8), MiscellaneousBits(64), DebugInfoInPDB, UnsafeValueType, NativeCppClass]
  internal struct MapConstIteratorC { private long block; }

  [StructLayout(LayoutKind.Sequential, Size = 8), MiscellaneousBits(64), DebugInfoInPDB, UnsafeValueType, NativeCppClass]
  internal struct MapIteratorA { private long block; }

  [StructLayout(LayoutKind.Sequential, Size = 8), MiscellaneousBits(64), DebugInfoInPDB, UnsafeValueType, NativeCppClass]
  internal struct MapIteratorB { private long block; }

  [StructLayout(LayoutKind.Sequential, Size = 8), MiscellaneousBits(64), DebugInfoInPDB, UnsafeValueType, NativeCppClass]
  internal struct MapIteratorC { private long block; }

  [StructLayout(LayoutKind.Sequential, Size = 8), MiscellaneousBits(64), DebugInfoInPDB, UnsafeValueType, NativeCppClass]
  internal struct MapOrderTag { private long block; }

  [StructLayout(LayoutKind.Sequential, Size = 8), MiscellaneousBits(64), DebugInfoInPDB, UnsafeValueType, NativeCppClass]
  internal struct MapPairBase { private long block; }

  [StructLayout(LayoutKind.Sequential, Size = 8), MiscellaneousBits(64), DebugInfoInPDB, UnsafeValueType, NativeCppClass]
  internal struct MapPairHolder { private long block; }

  [StructLayout(LayoutKind.Sequential, Size = 8), MiscellaneousBits(64), DebugInfoInPDB, UnsafeValueType, NativeCppClass]
  internal struct MapValueA { private long block; }

  [StructLayout(LayoutKind.Sequential, Size = 8), MiscellaneousBits(64), DebugInfoInPDB, UnsafeValueType, NativeCppClass]
  internal struct MapValueB { private long block; }

  [StructLayout(LayoutKind.Sequential, Size = 8), MiscellaneousBits(64), DebugInfoInPDB, UnsafeValueType, NativeCppClass]
  internal struct MapValueC { private long block; }

  [StructLayout(LayoutKind.Sequential, Size = 8), MiscellaneousBits(64), DebugInfoInPDB, UnsafeValueType, NativeCppClass]
  internal struct mf { private long block; }

  [StructLayout(LayoutKind.Sequential, Size = 8), MiscellaneousBits(64), DebugInfoInPDB, UnsafeValueType, NativeCppClass]
  internal struct mh { private long block; }

  /// <summary>
  /// mk is 16 bytes: the long at offset 0 and 8 bytes after it that only pointer casts reach.
  /// </summary>
  [StructLayout(LayoutKind.Sequential, Size = 16), MiscellaneousBits(64), DebugInfoInPDB, UnsafeValueType, NativeCppClass]
  internal struct mk { private long block; }

  [StructLayout(LayoutKind.Sequential, Size = 8), MiscellaneousBits(64), DebugInfoInPDB, UnsafeValueType, NativeCppClass]
  internal struct NativeAllocator { private long block; }

  /// <summary>
  /// sizeof reports 8 for this type. Copies, pointer steps and array spacing follow the Size, and
  /// the number in the name plays no part in layout; the other NativeBlock32Bytes types below are
  /// also declared at 8.
  /// </summary>
  [StructLayout(LayoutKind.Sequential, Size = 8), MiscellaneousBits(64), DebugInfoInPDB, UnsafeValueType, NativeCppClass]
  internal struct NativeBlock32Bytes02 { private long block; }

  [StructLayout(LayoutKind.Sequential, Size = 8), MiscellaneousBits(64), DebugInfoInPDB, UnsafeValueType, NativeCppClass]
  internal struct NativeBlock32Bytes03 { private long block; }

  [StructLayout(LayoutKind.Sequential, Size = 8), MiscellaneousBits(64), DebugInfoInPDB, UnsafeValueType, NativeCppClass]
  internal struct NativeBlock32Bytes09 { private long block; }

  [StructLayout(LayoutKind.Sequential, Size = 8), MiscellaneousBits(64), DebugInfoInPDB, UnsafeValueType, NativeCppClass]
  internal struct NativeBlock32Bytes12 { private long block; }

  [StructLayout(LayoutKind.Sequential, Size = 8), MiscellaneousBits(64), DebugInfoInPDB, UnsafeValueType, NativeCppClass]
  internal struct NativeBlock32Bytes13 { private long block; }

  [StructLayout(LayoutKind.Sequential, Size = 8), MiscellaneousBits(64), DebugInfoInPDB, UnsafeValueType, NativeCppClass]
  internal struct NativeBlock8Bytes02 { private long block; }

  [StructLayout(LayoutKind.Sequential, Size = 8), MiscellaneousBits(64), DebugInfoInPDB, UnsafeValueType, NativeCppClass]
  internal struct NativeBlock8Bytes19 { private long block; }

  [StructLayout(LayoutKind.Sequential, Size = 8), MiscellaneousBits(64), DebugInfoInPDB, UnsafeValueType, NativeCppClass]
  internal struct NativeBlock8Bytes28 { private long block; }

  [StructLayout(LayoutKind.Sequential, Size = 8), MiscellaneousBits(64), DebugInfoInPDB, UnsafeValueType, NativeCppClass]
  internal struct NativeBlock8Bytes29 { private long block; }

  [StructLayout(LayoutKind.Sequential, Size = 8), MiscellaneousBits(64), DebugInfoInPDB, UnsafeValueType, NativeCppClass]
  internal struct NativeBlock8Bytes35 { private long block; }

  [StructLayout(LayoutKind.Sequential, Size = 8), MiscellaneousBits(64), DebugInfoInPDB, UnsafeValueType, NativeCppClass]
  internal struct NativeBlock8Bytes39 { private long block; }

  [StructLayout(LayoutKind.Sequential, Size = 8), MiscellaneousBits(64), DebugInfoInPDB, UnsafeValueType, NativeCppClass]
  internal struct NativeBlock8Bytes40 { private long block; }

  [StructLayout(LayoutKind.Sequential, Size = 8), MiscellaneousBits(64), DebugInfoInPDB, UnsafeValueType, NativeCppClass]
  internal struct NativeBlock8Bytes42 { private long block; }

  [StructLayout(LayoutKind.Sequential, Size = 8), MiscellaneousBits(64), DebugInfoInPDB, UnsafeValueType, NativeCppClass]
  internal struct NativeBlock8Bytes43 { private long block; }

  [StructLayout(LayoutKind.Sequential, Size = 8), MiscellaneousBits(64), DebugInfoInPDB, UnsafeValueType, NativeCppClass]
  internal struct NativeBlock8Bytes44 { private long block; }

  /// <summary>
  /// nothrow_t has no named data; its 8 bytes are the private long alone, and a copy of it moves
  /// those 8 bytes.
  /// </summary>
  [StructLayout(LayoutKind.Sequential, Size = 8), MiscellaneousBits(64), DebugInfoInPDB, UnsafeValueType, NativeCppClass]
  internal struct nothrow_t { private long block; }

  [StructLayout(LayoutKind.Sequential, Size = 8), MiscellaneousBits(64), DebugInfoInPDB, UnsafeValueType, NativeCppClass]
  internal struct ny { private long block; }

  [StructLayout(LayoutKind.Sequential, Size = 8), MiscellaneousBits(64), DebugInfoInPDB, UnsafeValueType, NativeCppClass]
  internal struct o { private long block; }

  [StructLayout(LayoutKind.Sequential, Size = 8), MiscellaneousBits(64), DebugInfoInPDB, UnsafeValueType, NativeCppClass]
  internal struct ObjectSlot { private long block; }

  [StructLayout(LayoutKind.Sequential, Size = 8), MiscellaneousBits(64), DebugInfoInPDB, UnsafeValueType, NativeCppClass]
  internal struct oj { private long block; }

  [StructLayout(LayoutKind.Sequential, Size = 8), MiscellaneousBits(64), DebugInfoInPDB, UnsafeValueType, NativeCppClass]
  internal struct ox { private long block; }

  [StructLayout(LayoutKind.Sequential, Size = 8), MiscellaneousBits(64), DebugInfoInPDB, UnsafeValueType, NativeCppClass]
  internal struct pe { private long block; }

  [StructLayout(LayoutKind.Sequential, Size = 8), MiscellaneousBits(64), DebugInfoInPDB, UnsafeValueType, NativeCppClass]
  internal struct pf { private long block; }

  [StructLayout(LayoutKind.Sequential, Size = 8), MiscellaneousBits(64), DebugInfoInPDB, UnsafeValueType, NativeCppClass]
  internal struct ph { private long block; }

  [StructLayout(LayoutKind.Sequential, Size = 8), MiscellaneousBits(64), DebugInfoInPDB, UnsafeValueType, NativeCppClass]
  internal struct pm { private long block; }

  [StructLayout(LayoutKind.Sequential, Size = 8), MiscellaneousBits(64), DebugInfoInPDB, UnsafeValueType, NativeCppClass]
  internal struct PointerAllocator { private long block; }

  [StructLayout(LayoutKind.Sequential, Size = 8), MiscellaneousBits(64), DebugInfoInPDB, UnsafeValueType, NativeCppClass]
  internal struct PointerBlock { private long block; }

  [StructLayout(LayoutKind.Sequential, Size = 8), MiscellaneousBits(64), DebugInfoInPDB, UnsafeValueType, NativeCppClass]
  internal struct PointerSlot { private long block; }

  /// <summary>
  /// pr is 16 bytes, and an array of 4 pr spans 64 bytes.
  /// </summary>
  [StructLayout(LayoutKind.Sequential, Size = 16), MiscellaneousBits(64), DebugInfoInPDB, UnsafeValueType, NativeCppClass]
  internal struct pr { private long block; }

  [StructLayout(LayoutKind.Sequential, Size = 8), MiscellaneousBits(64), DebugInfoInPDB, UnsafeValueType, NativeCppClass]
  internal struct ps { private long block; }

  [StructLayout(LayoutKind.Sequential, Size = 8), MiscellaneousBits(64), DebugInfoInPDB, UnsafeValueType, NativeCppClass]
  internal struct pu { private long block; }

  [StructLayout(LayoutKind.Sequential, Size = 8), MiscellaneousBits(64), DebugInfoInPDB, UnsafeValueType, NativeCppClass]
  internal struct pz { private long block; }

  /// <summary>
  /// qf is 16 bytes. A write at offset 8 through a cast pointer stays inside an instance, while one
  /// at offset 16 would not.
  /// </summary>
  [StructLayout(LayoutKind.Sequential, Size = 16), MiscellaneousBits(64), DebugInfoInPDB, UnsafeValueType, NativeCppClass]
  internal struct qf { private long block; }

  [StructLayout(LayoutKind.Sequential, Size = 8), MiscellaneousBits(64), DebugInfoInPDB, UnsafeValueType, NativeCppClass]
  internal struct qh { private long block; }

  [StructLayout(LayoutKind.Sequential, Size = 8), MiscellaneousBits(64), DebugInfoInPDB, UnsafeValueType, NativeCppClass]
  internal struct qi { private long block; }

  [StructLayout(LayoutKind.Sequential, Size = 8), MiscellaneousBits(64), DebugInfoInPDB, UnsafeValueType, NativeCppClass]
  internal struct qj { private long block; }

  [StructLayout(LayoutKind.Sequential, Size = 8), MiscellaneousBits(64), DebugInfoInPDB, UnsafeValueType, NativeCppClass]
  internal struct qk
  {
    private long block;

    /// <summary>
    /// This node is 24 bytes. Under the sizing rule, a 1-byte access at offset 16 ends at 17 and
    /// also rounds up to 24.
    /// </summary>
    [StructLayout(LayoutKind.Sequential, Size = 24), MiscellaneousBits(64), DebugInfoInPDB, UnsafeValueType, NativeCppClass]
    internal struct _Node { private long block; }
  }

  [StructLayout(LayoutKind.Sequential, Size = 8), MiscellaneousBits(64), DebugInfoInPDB, UnsafeValueType, NativeCppClass]
  internal struct ql { private long block; }

  [StructLayout(LayoutKind.Sequential, Size = 8), MiscellaneousBits(64), DebugInfoInPDB, UnsafeValueType, NativeCppClass]
  internal struct qp
  {
    private long block;

    /// <summary>
    /// This node is 56 bytes, and node + 2 lands at byte 112.
    /// </summary>
    [StructLayout(LayoutKind.Sequential, Size = 56), MiscellaneousBits(64), DebugInfoInPDB, UnsafeValueType, NativeCppClass]
    internal struct _Node { private long block; }
  }

  [StructLayout(LayoutKind.Sequential, Size = 8), MiscellaneousBits(64), DebugInfoInPDB, UnsafeValueType, NativeCppClass]
  internal struct qq { private long block; }

  [StructLayout(LayoutKind.Sequential, Size = 8), MiscellaneousBits(64), DebugInfoInPDB, UnsafeValueType, NativeCppClass]
  internal struct qv { private long block; }

  [StructLayout(LayoutKind.Sequential, Size = 8), MiscellaneousBits(64), DebugInfoInPDB, UnsafeValueType, NativeCppClass]
  internal struct qx { private long block; }

  /// <summary>
  /// This tag is only the 8-byte floor; nothing in its declaration distinguishes it in layout from
  /// the other iterator tags here.
  /// </summary>
  [StructLayout(LayoutKind.Sequential, Size = 8), MiscellaneousBits(64), DebugInfoInPDB, UnsafeValueType, NativeCppClass]
  internal struct random_access_iterator_tag { private long block; }

  /// <summary>
  /// ri is 16 bytes. sizeof(ri) and the pointer stride agree at two slots.
  /// </summary>
  [StructLayout(LayoutKind.Sequential, Size = 16), MiscellaneousBits(64), DebugInfoInPDB, UnsafeValueType, NativeCppClass]
  internal struct ri { private long block; }

  [StructLayout(LayoutKind.Sequential, Size = 8), MiscellaneousBits(64), DebugInfoInPDB, UnsafeValueType, NativeCppClass]
  internal struct rk { private long block; }

  [StructLayout(LayoutKind.Sequential, Size = 8), MiscellaneousBits(64), DebugInfoInPDB, UnsafeValueType, NativeCppClass]
  internal struct rn { private long block; }

  [StructLayout(LayoutKind.Sequential, Size = 8), MiscellaneousBits(64), DebugInfoInPDB, UnsafeValueType, NativeCppClass]
  internal struct rr { private long block; }

  [StructLayout(LayoutKind.Sequential, Size = 8), MiscellaneousBits(64), DebugInfoInPDB, UnsafeValueType, NativeCppClass]
  internal struct rs { private long block; }

  [StructLayout(LayoutKind.Sequential, Size = 8), MiscellaneousBits(64), DebugInfoInPDB, UnsafeValueType, NativeCppClass]
  internal struct ru { private long block; }

  [StructLayout(LayoutKind.Sequential, Size = 8), MiscellaneousBits(64), DebugInfoInPDB, UnsafeValueType, NativeCppClass]
  internal struct rw { private long block; }

  [StructLayout(LayoutKind.Sequential, Size = 8), MiscellaneousBits(64), DebugInfoInPDB, UnsafeValueType, NativeCppClass]
  internal struct sb { private long block; }

  [StructLayout(LayoutKind.Sequential, Size = 8), MiscellaneousBits(64), DebugInfoInPDB, UnsafeValueType, NativeCppClass]
  internal struct sc { private long block; }

  [StructLayout(LayoutKind.Sequential, Size = 8), MiscellaneousBits(64), DebugInfoInPDB, UnsafeValueType, NativeCppClass]
  internal struct sd { private long block; }

  [StructLayout(LayoutKind.Sequential, Size = 8), MiscellaneousBits(64), DebugInfoInPDB, UnsafeValueType, NativeCppClass]
  internal struct se { private long block; }

  [StructLayout(LayoutKind.Sequential, Size = 8), MiscellaneousBits(64), DebugInfoInPDB, UnsafeValueType, NativeCppClass]
  internal struct sh { private long block; }

  [StructLayout(LayoutKind.Sequential, Size = 8), MiscellaneousBits(64), DebugInfoInPDB, UnsafeValueType, NativeCppClass]
  internal struct SharedAllocBase { private long block; }

  [StructLayout(LayoutKind.Sequential, Size = 8), MiscellaneousBits(64), DebugInfoInPDB, UnsafeValueType, NativeCppClass]
  internal struct SharedDataA { private long block; }

  [StructLayout(LayoutKind.Sequential, Size = 8), MiscellaneousBits(64), DebugInfoInPDB, UnsafeValueType, NativeCppClass]
  internal struct SharedDataB { private long block; }

  [StructLayout(LayoutKind.Sequential, Size = 8), MiscellaneousBits(64), DebugInfoInPDB, UnsafeValueType, NativeCppClass]
  internal struct SharedDataC { private long block; }

  /// <summary>
  /// si is 16 bytes: one named slot and one unnamed slot.
  /// </summary>
  [StructLayout(LayoutKind.Sequential, Size = 16), MiscellaneousBits(64), DebugInfoInPDB, UnsafeValueType, NativeCppClass]
  internal struct si { private long block; }

  [StructLayout(LayoutKind.Sequential, Size = 8), MiscellaneousBits(64), DebugInfoInPDB, UnsafeValueType, NativeCppClass]
  internal struct sj { private long block; }

  [StructLayout(LayoutKind.Sequential, Size = 8), MiscellaneousBits(64), DebugInfoInPDB, UnsafeValueType, NativeCppClass]
  internal struct sl { private long block; }

  [StructLayout(LayoutKind.Sequential, Size = 8), MiscellaneousBits(64), DebugInfoInPDB, UnsafeValueType, NativeCppClass]
  internal struct SlotFrameAllocator { private long block; }

  [StructLayout(LayoutKind.Sequential, Size = 8), MiscellaneousBits(64), DebugInfoInPDB, UnsafeValueType, NativeCppClass]
  internal struct SlotFrameIterator { private long block; }

  [StructLayout(LayoutKind.Sequential, Size = 8), MiscellaneousBits(64), DebugInfoInPDB, UnsafeValueType, NativeCppClass]
  internal struct SlotFrameList { private long block; }

  [StructLayout(LayoutKind.Sequential, Size = 8), MiscellaneousBits(64), DebugInfoInPDB, UnsafeValueType, NativeCppClass]
  internal struct SlotFrameListValue { private long block; }

  [StructLayout(LayoutKind.Sequential, Size = 8), MiscellaneousBits(64), DebugInfoInPDB, UnsafeValueType, NativeCppClass]
  internal struct sr { private long block; }

  [StructLayout(LayoutKind.Sequential, Size = 8), MiscellaneousBits(64), DebugInfoInPDB, UnsafeValueType, NativeCppClass]
  internal struct ss { private long block; }

  [StructLayout(LayoutKind.Sequential, Size = 8), MiscellaneousBits(64), DebugInfoInPDB, UnsafeValueType, NativeCppClass]
  internal struct st
  {
    private long block;

    /// <summary>
    /// This node is 56 bytes. A new access that ended at byte 60 would need Size 64 under the
    /// sizing rule.
    /// </summary>
    [StructLayout(LayoutKind.Sequential, Size = 56), MiscellaneousBits(64), DebugInfoInPDB, UnsafeValueType, NativeCppClass]
    internal struct _Node { private long block; }
  }

  [StructLayout(LayoutKind.Sequential, Size = 8), MiscellaneousBits(64), DebugInfoInPDB, UnsafeValueType, NativeCppClass]
  internal struct StringAllocator { private long block; }

  [StructLayout(LayoutKind.Sequential, Size = 8), MiscellaneousBits(64), DebugInfoInPDB, UnsafeValueType, NativeCppClass]
  internal struct StringAllocatorBase { private long block; }

  [StructLayout(LayoutKind.Sequential, Size = 8), MiscellaneousBits(64), DebugInfoInPDB, UnsafeValueType, NativeCppClass]
  internal struct StringContainerBase { private long block; }

  [StructLayout(LayoutKind.Sequential, Size = 8), MiscellaneousBits(64), DebugInfoInPDB, UnsafeValueType, NativeCppClass]
  internal struct StringIterator { private long block; }

  /// <summary>
  /// sy is 16 bytes, and default(sy) zeroes both slots.
  /// </summary>
  [StructLayout(LayoutKind.Sequential, Size = 16), MiscellaneousBits(64), DebugInfoInPDB, UnsafeValueType, NativeCppClass]
  internal struct sy { private long block; }

  [StructLayout(LayoutKind.Sequential, Size = 8), MiscellaneousBits(64), DebugInfoInPDB, UnsafeValueType, NativeCppClass]
  internal struct ta { private long block; }

  [StructLayout(LayoutKind.Sequential, Size = 8), MiscellaneousBits(64), DebugInfoInPDB, UnsafeValueType, NativeCppClass]
  internal struct tb
  {
    private long block;

    /// <summary>
    /// tb._Node is 56 bytes like st._Node above, yet the two are separate types. Each Size is kept
    /// on its own, so changing one leaves the other as it is.
    /// </summary>
    [StructLayout(LayoutKind.Sequential, Size = 56), MiscellaneousBits(64), DebugInfoInPDB, UnsafeValueType, NativeCppClass]
    internal struct _Node { private long block; }
  }

  [StructLayout(LayoutKind.Sequential, Size = 8), MiscellaneousBits(64), DebugInfoInPDB, UnsafeValueType, NativeCppClass]
  internal struct tc { private long block; }

  [StructLayout(LayoutKind.Sequential, Size = 8), MiscellaneousBits(64), DebugInfoInPDB, UnsafeValueType, NativeCppClass]
  internal struct te { private long block; }

  [StructLayout(LayoutKind.Sequential, Size = 8), MiscellaneousBits(64), DebugInfoInPDB, UnsafeValueType, NativeCppClass]
  internal struct TextAllocatorRef { private long block; }

  [StructLayout(LayoutKind.Sequential, Size = 8), MiscellaneousBits(64), DebugInfoInPDB, UnsafeValueType, NativeCppClass]
  internal struct TextAllocBase { private long block; }

  [StructLayout(LayoutKind.Sequential, Size = 8), MiscellaneousBits(64), DebugInfoInPDB, UnsafeValueType, NativeCppClass]
  internal struct TextBuffer { private long block; }

  [StructLayout(LayoutKind.Sequential, Size = 8), MiscellaneousBits(64), DebugInfoInPDB, UnsafeValueType, NativeCppClass]
  internal struct TextEmplaceRef { private long block; }

  [StructLayout(LayoutKind.Sequential, Size = 8), MiscellaneousBits(64), DebugInfoInPDB, UnsafeValueType, NativeCppClass]
  internal struct TextIterator { private long block; }

  [StructLayout(LayoutKind.Sequential, Size = 8), MiscellaneousBits(64), DebugInfoInPDB, UnsafeValueType, NativeCppClass]
  internal struct TextNodeAlloc { private long block; }

  [StructLayout(LayoutKind.Sequential, Size = 8), MiscellaneousBits(64), DebugInfoInPDB, UnsafeValueType, NativeCppClass]
  internal struct TextNodeList { private long block; }

  [StructLayout(LayoutKind.Sequential, Size = 8), MiscellaneousBits(64), DebugInfoInPDB, UnsafeValueType, NativeCppClass]
  internal struct TextSettingsBase { private long block; }

  [StructLayout(LayoutKind.Sequential, Size = 8), MiscellaneousBits(64), DebugInfoInPDB, UnsafeValueType, NativeCppClass]
  internal struct TextTreeBase { private long block; }

  [StructLayout(LayoutKind.Sequential, Size = 8), MiscellaneousBits(64), DebugInfoInPDB, UnsafeValueType, NativeCppClass]
  internal struct TextTreeNodeBase { private long block; }

  [StructLayout(LayoutKind.Sequential, Size = 8), MiscellaneousBits(64), DebugInfoInPDB, UnsafeValueType, NativeCppClass]
  internal struct TextValueAwm { private long block; }

  [StructLayout(LayoutKind.Sequential, Size = 8), MiscellaneousBits(64), DebugInfoInPDB, UnsafeValueType, NativeCppClass]
  internal struct TextValueRef { private long block; }

  [StructLayout(LayoutKind.Sequential, Size = 8), MiscellaneousBits(64), DebugInfoInPDB, UnsafeValueType, NativeCppClass]
  internal struct tf { private long block; }

  [StructLayout(LayoutKind.Sequential, Size = 8), MiscellaneousBits(64), DebugInfoInPDB, UnsafeValueType, NativeCppClass]
  internal struct th { private long block; }

  [StructLayout(LayoutKind.Sequential, Size = 8), MiscellaneousBits(64), DebugInfoInPDB, UnsafeValueType, NativeCppClass]
  internal struct u { private long block; }

  [StructLayout(LayoutKind.Sequential, Size = 8), MiscellaneousBits(64), DebugInfoInPDB, UnsafeValueType, NativeCppClass]
  internal struct ue { private long block; }

  [StructLayout(LayoutKind.Sequential, Size = 8), MiscellaneousBits(64), DebugInfoInPDB, UnsafeValueType, NativeCppClass]
  internal struct WindowList { private long block; }

  [StructLayout(LayoutKind.Sequential, Size = 8), MiscellaneousBits(64), DebugInfoInPDB, UnsafeValueType, NativeCppClass]
  internal struct xb { private long block; }

  [StructLayout(LayoutKind.Sequential, Size = 8), MiscellaneousBits(64), DebugInfoInPDB, UnsafeValueType, NativeCppClass]
  internal struct xl { private long block; }

  [StructLayout(LayoutKind.Sequential, Size = 8), MiscellaneousBits(64), DebugInfoInPDB, UnsafeValueType, NativeCppClass]
  internal struct xu { private long block; }

  [StructLayout(LayoutKind.Sequential, Size = 8), MiscellaneousBits(64), DebugInfoInPDB, UnsafeValueType, NativeCppClass]
  internal struct xw { private long block; }

  [StructLayout(LayoutKind.Sequential, Size = 8), MiscellaneousBits(64), DebugInfoInPDB, UnsafeValueType, NativeCppClass]
  internal struct xx { private long block; }

  /// <summary>
  /// yj is 16 bytes. Under the sizing rule, 16 fits any access ending from byte 9 to byte 16.
  /// </summary>
  [StructLayout(LayoutKind.Sequential, Size = 16), MiscellaneousBits(64), DebugInfoInPDB, UnsafeValueType, NativeCppClass]
  internal struct yj { private long block; }

  /// <summary>
  /// yl is 16 bytes, so three in a row occupy 48 bytes.
  /// </summary>
  [StructLayout(LayoutKind.Sequential, Size = 16), MiscellaneousBits(64), DebugInfoInPDB, UnsafeValueType, NativeCppClass]
  internal struct yl { private long block; }

  [StructLayout(LayoutKind.Sequential, Size = 8), MiscellaneousBits(64), DebugInfoInPDB, UnsafeValueType, NativeCppClass]
  internal struct z { private long block; }

  [StructLayout(LayoutKind.Sequential, Size = 8), MiscellaneousBits(64), DebugInfoInPDB, UnsafeValueType, NativeCppClass]
  internal struct za { private long block; }

  /// <summary>
  /// zd is 16 bytes. Only the first 8 are a field; bytes 8 to 15 are reached through a cast
  /// pointer.
  /// </summary>
  [StructLayout(LayoutKind.Sequential, Size = 16), MiscellaneousBits(64), DebugInfoInPDB, UnsafeValueType, NativeCppClass]
  internal struct zd { private long block; }

  [StructLayout(LayoutKind.Sequential, Size = 8), MiscellaneousBits(64), DebugInfoInPDB, UnsafeValueType, NativeCppClass]
  internal struct ze { private long block; }

  [StructLayout(LayoutKind.Sequential, Size = 8), MiscellaneousBits(64), DebugInfoInPDB, UnsafeValueType, NativeCppClass]
  internal struct zf { private long block; }

  /// <summary>
  /// zk is 16 bytes, and its by-value copies carry both slots.
  /// </summary>
  [StructLayout(LayoutKind.Sequential, Size = 16), MiscellaneousBits(64), DebugInfoInPDB, UnsafeValueType, NativeCppClass]
  internal struct zk { private long block; }

  /// <summary>
  /// zm is 16 bytes. Widening an access at offset 12 to 8 bytes would end at 20 and call for Size
  /// 24.
  /// </summary>
  [StructLayout(LayoutKind.Sequential, Size = 16), MiscellaneousBits(64), DebugInfoInPDB, UnsafeValueType, NativeCppClass]
  internal struct zm { private long block; }

  /// <summary>
  /// zn is 16 bytes: an 8-byte access at offset 8 is the last that fits, since 8 + 8 = 16.
  /// </summary>
  [StructLayout(LayoutKind.Sequential, Size = 16), MiscellaneousBits(64), DebugInfoInPDB, UnsafeValueType, NativeCppClass]
  internal struct zn { private long block; }

  [StructLayout(LayoutKind.Sequential, Size = 8), MiscellaneousBits(64), DebugInfoInPDB, UnsafeValueType, NativeCppClass]
  internal struct zt { private long block; }

  [StructLayout(LayoutKind.Sequential, Size = 8), MiscellaneousBits(64), DebugInfoInPDB, UnsafeValueType, NativeCppClass]
  internal struct zu { private long block; }

  [StructLayout(LayoutKind.Sequential, Size = 8), MiscellaneousBits(64), DebugInfoInPDB, UnsafeValueType, NativeCppClass]
  internal struct zv { private long block; }

  [StructLayout(LayoutKind.Sequential, Size = 8), MiscellaneousBits(64), DebugInfoInPDB, UnsafeValueType, NativeCppClass]
  internal struct zw
  {
    private long block;

    /// <summary>
    /// This is the last nested node in the namespace, at the 8-byte floor. It is written zw._Node
    /// outside its owner, distinct from every other _Node here.
    /// </summary>
    [StructLayout(LayoutKind.Sequential, Size = 8), MiscellaneousBits(64), DebugInfoInPDB, UnsafeValueType, NativeCppClass]
    internal struct _Node { private long block; }
  }

  [StructLayout(LayoutKind.Sequential, Size = 8), MiscellaneousBits(64), DebugInfoInPDB, UnsafeValueType, NativeCppClass]
  internal struct zz { private long block; }
}
