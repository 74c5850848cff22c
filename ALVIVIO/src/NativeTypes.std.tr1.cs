/*
 * Declares the classes of namespace std.tr1 that the core's MSIL uses: the shared pointers with
 * their _Ptr and _Rep, their reference counts, and the function and bind helpers around them.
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

namespace std.tr1
{
  /// <summary>
  /// _Nil has no field that can be read and uses the smallest Size the private long allows. By the
  /// sizing rule, the code reads no byte of it by offset. default(_Nil) is eight zero bytes, and
  /// copying one moves exactly those eight.
  /// </summary>
  [StructLayout(LayoutKind.Sequential, Size = 8), MiscellaneousBits(64), DebugInfoInPDB, UnsafeValueType, NativeCppClass]
  internal struct _Nil { private long block; }

  /// <summary>
  /// Every _Rep field in this namespace points at this type, yet it exposes nothing: its only field
  /// is private. Managed code can store, copy and compare a _Ref_count_base* but cannot read
  /// anything through it by name. At Size 8, by the sizing rule, no offset into it is read either.
  /// Any access to what it points at has to go through a cast or through a call that takes the
  /// pointer.
  /// </summary>
  [StructLayout(LayoutKind.Sequential, Size = 8), MiscellaneousBits(64), DebugInfoInPDB, UnsafeValueType, NativeCppClass]
  internal struct _Ref_count_base { private long block; }

  [StructLayout(LayoutKind.Sequential, Size = 8), MiscellaneousBits(64), DebugInfoInPDB, UnsafeValueType, NativeCppClass]
  internal struct aab { private long block; }

  [StructLayout(LayoutKind.Sequential, Size = 8), MiscellaneousBits(64), DebugInfoInPDB, UnsafeValueType, NativeCppClass]
  internal struct aac { private long block; }

  [StructLayout(LayoutKind.Sequential, Size = 8), MiscellaneousBits(64), DebugInfoInPDB, UnsafeValueType, NativeCppClass]
  internal struct aae { private long block; }

  [StructLayout(LayoutKind.Sequential, Size = 8), MiscellaneousBits(64), DebugInfoInPDB, UnsafeValueType, NativeCppClass]
  internal struct aak { private long block; }

  [StructLayout(LayoutKind.Sequential, Size = 8), MiscellaneousBits(64), DebugInfoInPDB, UnsafeValueType, NativeCppClass]
  internal struct aal { private long block; }

  [StructLayout(LayoutKind.Sequential, Size = 8), MiscellaneousBits(64), DebugInfoInPDB, UnsafeValueType, NativeCppClass]
  internal struct aam { private long block; }

  [StructLayout(LayoutKind.Sequential, Size = 8), MiscellaneousBits(64), DebugInfoInPDB, UnsafeValueType, NativeCppClass]
  internal struct aan { private long block; }

  [StructLayout(LayoutKind.Sequential, Size = 8), MiscellaneousBits(64), DebugInfoInPDB, UnsafeValueType, NativeCppClass]
  internal struct aao { private long block; }

  [StructLayout(LayoutKind.Sequential, Size = 8), MiscellaneousBits(64), DebugInfoInPDB, UnsafeValueType, NativeCppClass]
  internal struct aap { private long block; }

  [StructLayout(LayoutKind.Sequential, Size = 8), MiscellaneousBits(64), DebugInfoInPDB, UnsafeValueType, NativeCppClass]
  internal struct aaq { private long block; }

  [StructLayout(LayoutKind.Sequential, Size = 8), MiscellaneousBits(64), DebugInfoInPDB, UnsafeValueType, NativeCppClass]
  internal struct aat { private long block; }

  [StructLayout(LayoutKind.Sequential, Size = 8), MiscellaneousBits(64), DebugInfoInPDB, UnsafeValueType, NativeCppClass]
  internal struct aba { private long block; }

  [StructLayout(LayoutKind.Sequential, Size = 8), MiscellaneousBits(64), DebugInfoInPDB, UnsafeValueType, NativeCppClass]
  internal struct abd { private long block; }

  [StructLayout(LayoutKind.Sequential, Size = 8), MiscellaneousBits(64), DebugInfoInPDB, UnsafeValueType, NativeCppClass]
  internal struct abe { private long block; }

  [StructLayout(LayoutKind.Sequential, Size = 8), MiscellaneousBits(64), DebugInfoInPDB, UnsafeValueType, NativeCppClass]
  internal struct abf { private long block; }

  [StructLayout(LayoutKind.Sequential, Size = 8), MiscellaneousBits(64), DebugInfoInPDB, UnsafeValueType, NativeCppClass]
  internal struct abg { private long block; }

  [StructLayout(LayoutKind.Sequential, Size = 8), MiscellaneousBits(64), DebugInfoInPDB, UnsafeValueType, NativeCppClass]
  internal struct abl { private long block; }

  [StructLayout(LayoutKind.Sequential, Size = 8), MiscellaneousBits(64), DebugInfoInPDB, UnsafeValueType, NativeCppClass]
  internal struct abm { private long block; }

  [StructLayout(LayoutKind.Sequential, Size = 8), MiscellaneousBits(64), DebugInfoInPDB, UnsafeValueType, NativeCppClass]
  internal struct abn { private long block; }

  [StructLayout(LayoutKind.Sequential, Size = 8), MiscellaneousBits(64), DebugInfoInPDB, UnsafeValueType, NativeCppClass]
  internal struct acv { private long block; }

  /// <summary>
  /// At 16 bytes, acw is twice the one long it declares. By the sizing rule, its furthest access
  /// ends somewhere from byte 9 to byte 16. For instance, an 8-byte read at offset 8 ends exactly
  /// at 16, while a 4-byte one there ends at 12 and is rounded up to 16. The upper eight bytes have
  /// no name, so code reaches them only through the struct's address plus an offset.
  /// </summary>
  [StructLayout(LayoutKind.Sequential, Size = 16), MiscellaneousBits(64), DebugInfoInPDB, UnsafeValueType, NativeCppClass]
  internal struct acw { private long block; }

  [StructLayout(LayoutKind.Sequential, Size = 8), MiscellaneousBits(64), DebugInfoInPDB, UnsafeValueType, NativeCppClass]
  internal struct acy { private long block; }

  [StructLayout(LayoutKind.Sequential, Size = 8), MiscellaneousBits(64), DebugInfoInPDB, UnsafeValueType, NativeCppClass]
  internal struct acz { private long block; }

  [StructLayout(LayoutKind.Sequential, Size = 8), MiscellaneousBits(64), DebugInfoInPDB, UnsafeValueType, NativeCppClass]
  internal struct ada { private long block; }

  [StructLayout(LayoutKind.Sequential, Size = 8), MiscellaneousBits(64), DebugInfoInPDB, UnsafeValueType, NativeCppClass]
  internal struct ade { private long block; }

  /// <summary>
  /// sizeof(adj) is 16 in unsafe code, and an adj* or adj[] steps 16 bytes per element, so element
  /// 3 begins at byte 48. Lowering Size would move every later element and every offset computed
  /// from that stride. It would also leave whatever the code touches past byte 7 outside the
  /// struct.
  /// </summary>
  [StructLayout(LayoutKind.Sequential, Size = 16), MiscellaneousBits(64), DebugInfoInPDB, UnsafeValueType, NativeCppClass]
  internal struct adj { private long block; }

  /// <summary>
  /// Assigning or passing adk by value copies all 16 bytes, not only the eight the private long
  /// covers. Anything the code stored at offsets 8 to 15 therefore travels with the copy. A 2-byte
  /// access at offset 10 ends at 12, which the rounding to a multiple of 8 lifts to this 16.
  /// </summary>
  [StructLayout(LayoutKind.Sequential, Size = 16), MiscellaneousBits(64), DebugInfoInPDB, UnsafeValueType, NativeCppClass]
  internal struct adk { private long block; }

  /// <summary>
  /// default(adl) and a zero-initialised local clear all 16 bytes. The private long covers only
  /// bytes 0 to 7, so reading or clearing the rest takes the struct's address, as in
  /// *(long*)((byte*)&amp;x + 8). At a Size of 8, that same read would land in whatever follows the
  /// struct.
  /// </summary>
  [StructLayout(LayoutKind.Sequential, Size = 16), MiscellaneousBits(64), DebugInfoInPDB, UnsafeValueType, NativeCppClass]
  internal struct adl { private long block; }

  /// <summary>
  /// Embedded as a field of a larger sequential struct, adm reserves its full 16 bytes. The outer
  /// struct's next field therefore starts 16 bytes after adm begins, not 8. Trimming Size would
  /// pull every such later field forward and break offsets computed against the outer layout.
  /// </summary>
  [StructLayout(LayoutKind.Sequential, Size = 16), MiscellaneousBits(64), DebugInfoInPDB, UnsafeValueType, NativeCppClass]
  internal struct adm { private long block; }

  [StructLayout(LayoutKind.Sequential, Size = 8), MiscellaneousBits(64), DebugInfoInPDB, UnsafeValueType, NativeCppClass]
  internal struct adn { private long block; }

  [StructLayout(LayoutKind.Sequential, Size = 8), MiscellaneousBits(64), DebugInfoInPDB, UnsafeValueType, NativeCppClass]
  internal struct ado { private long block; }

  [StructLayout(LayoutKind.Sequential, Size = 8), MiscellaneousBits(64), DebugInfoInPDB, UnsafeValueType, NativeCppClass]
  internal struct adq { private long block; }

  [StructLayout(LayoutKind.Sequential, Size = 8), MiscellaneousBits(64), DebugInfoInPDB, UnsafeValueType, NativeCppClass]
  internal struct ady { private long block; }

  [StructLayout(LayoutKind.Sequential, Size = 8), MiscellaneousBits(64), DebugInfoInPDB, UnsafeValueType, NativeCppClass]
  internal struct aee { private long block; }

  [StructLayout(LayoutKind.Sequential, Size = 8), MiscellaneousBits(64), DebugInfoInPDB, UnsafeValueType, NativeCppClass]
  internal struct ael { private long block; }

  [StructLayout(LayoutKind.Sequential, Size = 8), MiscellaneousBits(64), DebugInfoInPDB, UnsafeValueType, NativeCppClass]
  internal struct aem { private long block; }

  /// <summary>
  /// 104 bytes is thirteen 8-byte slots, of which only the first is covered by the private long. By
  /// the sizing rule, aen's furthest access ends somewhere from byte 97 to byte 104; a 4-byte write
  /// at offset 96 ends at 100 and rounds up to 104. An aen[] steps 104 bytes per element, so
  /// element 2 begins at byte 208. Cutting Size to 96 would leave that furthest access outside the
  /// struct.
  /// </summary>
  [StructLayout(LayoutKind.Sequential, Size = 104), MiscellaneousBits(64), DebugInfoInPDB, UnsafeValueType, NativeCppClass]
  internal struct aen { private long block; }

  [StructLayout(LayoutKind.Sequential, Size = 8), MiscellaneousBits(64), DebugInfoInPDB, UnsafeValueType, NativeCppClass]
  internal struct aep { private long block; }

  [StructLayout(LayoutKind.Sequential, Size = 8), MiscellaneousBits(64), DebugInfoInPDB, UnsafeValueType, NativeCppClass]
  internal struct aeq { private long block; }

  [StructLayout(LayoutKind.Sequential, Size = 8), MiscellaneousBits(64), DebugInfoInPDB, UnsafeValueType, NativeCppClass]
  internal struct af { private long block; }

  [StructLayout(LayoutKind.Sequential, Size = 8), MiscellaneousBits(64), DebugInfoInPDB, UnsafeValueType, NativeCppClass]
  internal struct afb { private long block; }

  [StructLayout(LayoutKind.Sequential, Size = 8), MiscellaneousBits(64), DebugInfoInPDB, UnsafeValueType, NativeCppClass]
  internal struct aff { private long block; }

  [StructLayout(LayoutKind.Sequential, Size = 8), MiscellaneousBits(64), DebugInfoInPDB, UnsafeValueType, NativeCppClass]
  internal struct afg { private long block; }

  [StructLayout(LayoutKind.Sequential, Size = 8), MiscellaneousBits(64), DebugInfoInPDB, UnsafeValueType, NativeCppClass]
  internal struct afo { private long block; }

  [StructLayout(LayoutKind.Sequential, Size = 8), MiscellaneousBits(64), DebugInfoInPDB, UnsafeValueType, NativeCppClass]
  internal struct afp { private long block; }

  [StructLayout(LayoutKind.Sequential, Size = 8), MiscellaneousBits(64), DebugInfoInPDB, UnsafeValueType, NativeCppClass]
  internal struct afq { private long block; }

  [StructLayout(LayoutKind.Sequential, Size = 8), MiscellaneousBits(64), DebugInfoInPDB, UnsafeValueType, NativeCppClass]
  internal struct afr { private long block; }

  [StructLayout(LayoutKind.Sequential, Size = 8), MiscellaneousBits(64), DebugInfoInPDB, UnsafeValueType, NativeCppClass]
  internal struct ag { private long block; }

  /// <summary>
  /// By the sizing rule, an 8-byte member block addressed at offset 8 would give agp exactly this
  /// 16 (8 + 8). So would any single access ending from byte 9 to byte 16. Everything above byte 7
  /// is unnamed, so pointer arithmetic on the struct's address is the only way in.
  /// </summary>
  [StructLayout(LayoutKind.Sequential, Size = 16), MiscellaneousBits(64), DebugInfoInPDB, UnsafeValueType, NativeCppClass]
  internal struct agp { private long block; }

  [StructLayout(LayoutKind.Sequential, Size = 8), MiscellaneousBits(64), DebugInfoInPDB, UnsafeValueType, NativeCppClass]
  internal struct agv { private long block; }

  [StructLayout(LayoutKind.Sequential, Size = 8), MiscellaneousBits(64), DebugInfoInPDB, UnsafeValueType, NativeCppClass]
  internal struct agw { private long block; }

  [StructLayout(LayoutKind.Sequential, Size = 8), MiscellaneousBits(64), DebugInfoInPDB, UnsafeValueType, NativeCppClass]
  internal struct agx { private long block; }

  [StructLayout(LayoutKind.Sequential, Size = 8), MiscellaneousBits(64), DebugInfoInPDB, UnsafeValueType, NativeCppClass]
  internal struct ah { private long block; }

  /// <summary>
  /// ahl spans 56 bytes, seven 8-byte slots, and only the first has a field. By the sizing rule,
  /// its furthest access ends between byte 49 and byte 56; for instance, a 16-byte member block at
  /// offset 40 ends exactly at 56. Everything past byte 7 is reached by offset from the struct's
  /// address.
  /// </summary>
  [StructLayout(LayoutKind.Sequential, Size = 56), MiscellaneousBits(64), DebugInfoInPDB, UnsafeValueType, NativeCppClass]
  internal struct ahl { private long block; }

  [StructLayout(LayoutKind.Sequential, Size = 8), MiscellaneousBits(64), DebugInfoInPDB, UnsafeValueType, NativeCppClass]
  internal struct ahm { private long block; }

  [StructLayout(LayoutKind.Sequential, Size = 8), MiscellaneousBits(64), DebugInfoInPDB, UnsafeValueType, NativeCppClass]
  internal struct ahn { private long block; }

  [StructLayout(LayoutKind.Sequential, Size = 8), MiscellaneousBits(64), DebugInfoInPDB, UnsafeValueType, NativeCppClass]
  internal struct aho { private long block; }

  [StructLayout(LayoutKind.Sequential, Size = 8), MiscellaneousBits(64), DebugInfoInPDB, UnsafeValueType, NativeCppClass]
  internal struct ahp { private long block; }

  /// <summary>
  /// stackalloc ahq[4] reserves 64 bytes, four strides of 16, with element i at byte 16*i. Code
  /// that walks such a buffer by ahq* relies on that stride matching the offsets it uses inside
  /// each element.
  /// </summary>
  [StructLayout(LayoutKind.Sequential, Size = 16), MiscellaneousBits(64), DebugInfoInPDB, UnsafeValueType, NativeCppClass]
  internal struct ahq { private long block; }

  [StructLayout(LayoutKind.Sequential, Size = 8), MiscellaneousBits(64), DebugInfoInPDB, UnsafeValueType, NativeCppClass]
  internal struct ahr { private long block; }

  [StructLayout(LayoutKind.Sequential, Size = 8), MiscellaneousBits(64), DebugInfoInPDB, UnsafeValueType, NativeCppClass]
  internal struct ahs { private long block; }

  [StructLayout(LayoutKind.Sequential, Size = 8), MiscellaneousBits(64), DebugInfoInPDB, UnsafeValueType, NativeCppClass]
  internal struct aht { private long block; }

  [StructLayout(LayoutKind.Sequential, Size = 8), MiscellaneousBits(64), DebugInfoInPDB, UnsafeValueType, NativeCppClass]
  internal struct ahu { private long block; }

  [StructLayout(LayoutKind.Sequential, Size = 8), MiscellaneousBits(64), DebugInfoInPDB, UnsafeValueType, NativeCppClass]
  internal struct ahv { private long block; }

  [StructLayout(LayoutKind.Sequential, Size = 8), MiscellaneousBits(64), DebugInfoInPDB, UnsafeValueType, NativeCppClass]
  internal struct ahw { private long block; }

  [StructLayout(LayoutKind.Sequential, Size = 8), MiscellaneousBits(64), DebugInfoInPDB, UnsafeValueType, NativeCppClass]
  internal struct ahx { private long block; }

  [StructLayout(LayoutKind.Sequential, Size = 8), MiscellaneousBits(64), DebugInfoInPDB, UnsafeValueType, NativeCppClass]
  internal struct ahy { private long block; }

  [StructLayout(LayoutKind.Sequential, Size = 8), MiscellaneousBits(64), DebugInfoInPDB, UnsafeValueType, NativeCppClass]
  internal struct aim { private long block; }

  [StructLayout(LayoutKind.Sequential, Size = 8), MiscellaneousBits(64), DebugInfoInPDB, UnsafeValueType, NativeCppClass]
  internal struct aio { private long block; }

  /// <summary>
  /// A local air needs no pinning for &amp;air, since the type holds no managed references. An air
  /// held inside a class field moves with the heap, so it must be pinned with fixed before its
  /// upper eight bytes are read by pointer.
  /// </summary>
  [StructLayout(LayoutKind.Sequential, Size = 16), MiscellaneousBits(64), DebugInfoInPDB, UnsafeValueType, NativeCppClass]
  internal struct air { private long block; }

  /// <summary>
  /// ais takes 16 bytes wherever it is stored. A 4-byte access at offset 12 ends exactly at 16, and
  /// one at offset 8 ends at 12 and rounds up to 16. Either way, the furthest touched byte lies in
  /// the unnamed second half.
  /// </summary>
  [StructLayout(LayoutKind.Sequential, Size = 16), MiscellaneousBits(64), DebugInfoInPDB, UnsafeValueType, NativeCppClass]
  internal struct ais { private long block; }

  /// <summary>
  /// Passing ait by value hands the callee a 16-byte copy, so writes the callee makes through
  /// &amp;param never reach the caller's value. Code that must update the caller's bytes has to
  /// pass ait by ref or by pointer.
  /// </summary>
  [StructLayout(LayoutKind.Sequential, Size = 16), MiscellaneousBits(64), DebugInfoInPDB, UnsafeValueType, NativeCppClass]
  internal struct ait { private long block; }

  [StructLayout(LayoutKind.Sequential, Size = 8), MiscellaneousBits(64), DebugInfoInPDB, UnsafeValueType, NativeCppClass]
  internal struct aiz { private long block; }

  [StructLayout(LayoutKind.Sequential, Size = 8), MiscellaneousBits(64), DebugInfoInPDB, UnsafeValueType, NativeCppClass]
  internal struct aj { private long block; }

  /// <summary>
  /// aja's private long names only bytes 0 to 7, and only inside the struct, so even the lower half
  /// is opaque to other code. Offset 8 is the first unnamed byte, and by the sizing rule some
  /// access ends no earlier than byte 9.
  /// </summary>
  [StructLayout(LayoutKind.Sequential, Size = 16), MiscellaneousBits(64), DebugInfoInPDB, UnsafeValueType, NativeCppClass]
  internal struct aja { private long block; }

  /// <summary>
  /// An array of ajb places element 5 at byte 80 (5 × 16). Array indexing and pointer increments
  /// both use this 16, so it has to cover every byte the code reaches inside one element.
  /// </summary>
  [StructLayout(LayoutKind.Sequential, Size = 16), MiscellaneousBits(64), DebugInfoInPDB, UnsafeValueType, NativeCppClass]
  internal struct ajb { private long block; }

  /// <summary>
  /// Copying ajc moves all 16 bytes bitwise and runs no code of its own. Whatever the upper half
  /// holds, an address included, is duplicated as is by assignment, return and by-value parameters.
  /// </summary>
  [StructLayout(LayoutKind.Sequential, Size = 16), MiscellaneousBits(64), DebugInfoInPDB, UnsafeValueType, NativeCppClass]
  internal struct ajc { private long block; }

  [StructLayout(LayoutKind.Sequential, Size = 8), MiscellaneousBits(64), DebugInfoInPDB, UnsafeValueType, NativeCppClass]
  internal struct ak { private long block; }

  /// <summary>
  /// By the sizing rule, akb's furthest access ends between byte 9 and byte 16; a 2-byte access at
  /// offset 14 would end exactly at 16. At a Size of 8, such an access would read the neighbouring
  /// local or array element instead.
  /// </summary>
  [StructLayout(LayoutKind.Sequential, Size = 16), MiscellaneousBits(64), DebugInfoInPDB, UnsafeValueType, NativeCppClass]
  internal struct akb { private long block; }

  /// <summary>
  /// default(akc) is sixteen zero bytes. The code can test or clear the upper half only through the
  /// struct's address, because no field covers bytes 8 to 15.
  /// </summary>
  [StructLayout(LayoutKind.Sequential, Size = 16), MiscellaneousBits(64), DebugInfoInPDB, UnsafeValueType, NativeCppClass]
  internal struct akc { private long block; }

  /// <summary>
  /// As a field inside another sequential struct, akd holds its 16 bytes in place, so any field
  /// declared after it begins 16 bytes later. Outer offsets computed by hand have to count the full
  /// 16, not the 8 its one long suggests.
  /// </summary>
  [StructLayout(LayoutKind.Sequential, Size = 16), MiscellaneousBits(64), DebugInfoInPDB, UnsafeValueType, NativeCppClass]
  internal struct akd { private long block; }

  [StructLayout(LayoutKind.Sequential, Size = 8), MiscellaneousBits(64), DebugInfoInPDB, UnsafeValueType, NativeCppClass]
  internal struct ake { private long block; }

  /// <summary>
  /// sizeof(akf) yields 16, and an akf* advanced by 1 moves 16 bytes. Offsets the code adds to a
  /// pointer inside one akf must stay below 16, or they step into the next element or the next
  /// local.
  /// </summary>
  [StructLayout(LayoutKind.Sequential, Size = 16), MiscellaneousBits(64), DebugInfoInPDB, UnsafeValueType, NativeCppClass]
  internal struct akf { private long block; }

  /// <summary>
  /// An 8-byte member block at offset 8 or a 4-byte access at offset 12 each end exactly at 16,
  /// matching akg's Size. An access ending at byte 10 would also round up to 16, so the Size alone
  /// does not fix the exact offset used.
  /// </summary>
  [StructLayout(LayoutKind.Sequential, Size = 16), MiscellaneousBits(64), DebugInfoInPDB, UnsafeValueType, NativeCppClass]
  internal struct akg { private long block; }

  /// <summary>
  /// Passing akh by value copies 16 bytes onto the callee's stack. Changes the callee makes to its
  /// copy's upper half are lost on return unless the value is passed by ref or by pointer.
  /// </summary>
  [StructLayout(LayoutKind.Sequential, Size = 16), MiscellaneousBits(64), DebugInfoInPDB, UnsafeValueType, NativeCppClass]
  internal struct akh { private long block; }

  /// <summary>
  /// al spans 64 bytes, so by the sizing rule its furthest access ends from byte 57 to byte 64. A
  /// 56-byte block addressed at offset 8, or an 8-byte read at offset 56, would each end exactly at
  /// 64. Element 3 of an al[] begins at byte 192.
  /// </summary>
  [StructLayout(LayoutKind.Sequential, Size = 64), MiscellaneousBits(64), DebugInfoInPDB, UnsafeValueType, NativeCppClass]
  internal struct al { private long block; }

  [StructLayout(LayoutKind.Sequential, Size = 8), MiscellaneousBits(64), DebugInfoInPDB, UnsafeValueType, NativeCppClass]
  internal struct alk { private long block; }

  [StructLayout(LayoutKind.Sequential, Size = 8), MiscellaneousBits(64), DebugInfoInPDB, UnsafeValueType, NativeCppClass]
  internal struct alq { private long block; }

  [StructLayout(LayoutKind.Sequential, Size = 8), MiscellaneousBits(64), DebugInfoInPDB, UnsafeValueType, NativeCppClass]
  internal struct alr { private long block; }

  [StructLayout(LayoutKind.Sequential, Size = 8), MiscellaneousBits(64), DebugInfoInPDB, UnsafeValueType, NativeCppClass]
  internal struct am { private long block; }

  [StructLayout(LayoutKind.Sequential, Size = 8), MiscellaneousBits(64), DebugInfoInPDB, UnsafeValueType, NativeCppClass]
  internal struct aml { private long block; }

  [StructLayout(LayoutKind.Sequential, Size = 8), MiscellaneousBits(64), DebugInfoInPDB, UnsafeValueType, NativeCppClass]
  internal struct amo { private long block; }

  [StructLayout(LayoutKind.Sequential, Size = 8), MiscellaneousBits(64), DebugInfoInPDB, UnsafeValueType, NativeCppClass]
  internal struct an { private long block; }

  [StructLayout(LayoutKind.Sequential, Size = 8), MiscellaneousBits(64), DebugInfoInPDB, UnsafeValueType, NativeCppClass]
  internal struct ani { private long block; }

  [StructLayout(LayoutKind.Sequential, Size = 8), MiscellaneousBits(64), DebugInfoInPDB, UnsafeValueType, NativeCppClass]
  internal struct ank { private long block; }

  [StructLayout(LayoutKind.Sequential, Size = 8), MiscellaneousBits(64), DebugInfoInPDB, UnsafeValueType, NativeCppClass]
  internal struct ao { private long block; }

  [StructLayout(LayoutKind.Sequential, Size = 8), MiscellaneousBits(64), DebugInfoInPDB, UnsafeValueType, NativeCppClass]
  internal struct aok { private long block; }

  [StructLayout(LayoutKind.Sequential, Size = 8), MiscellaneousBits(64), DebugInfoInPDB, UnsafeValueType, NativeCppClass]
  internal struct aon { private long block; }

  [StructLayout(LayoutKind.Sequential, Size = 8), MiscellaneousBits(64), DebugInfoInPDB, UnsafeValueType, NativeCppClass]
  internal struct aoo { private long block; }

  [StructLayout(LayoutKind.Sequential, Size = 8), MiscellaneousBits(64), DebugInfoInPDB, UnsafeValueType, NativeCppClass]
  internal struct aot { private long block; }

  [StructLayout(LayoutKind.Sequential, Size = 8), MiscellaneousBits(64), DebugInfoInPDB, UnsafeValueType, NativeCppClass]
  internal struct aou { private long block; }

  [StructLayout(LayoutKind.Sequential, Size = 8), MiscellaneousBits(64), DebugInfoInPDB, UnsafeValueType, NativeCppClass]
  internal struct aov { private long block; }

  [StructLayout(LayoutKind.Sequential, Size = 8), MiscellaneousBits(64), DebugInfoInPDB, UnsafeValueType, NativeCppClass]
  internal struct aow { private long block; }

  /// <summary>
  /// apf reserves 16 bytes, and its second eight are reachable only as (byte*)&amp;value + 8 and
  /// beyond. Within that half, a read at offset 12 can be at most 4 bytes wide before it leaves the
  /// struct.
  /// </summary>
  [StructLayout(LayoutKind.Sequential, Size = 16), MiscellaneousBits(64), DebugInfoInPDB, UnsafeValueType, NativeCppClass]
  internal struct apf { private long block; }

  [StructLayout(LayoutKind.Sequential, Size = 8), MiscellaneousBits(64), DebugInfoInPDB, UnsafeValueType, NativeCppClass]
  internal struct apl { private long block; }

  /// <summary>
  /// stackalloc apm[3] reserves 48 bytes, with elements at 0, 16 and 32. Cutting Size would shrink
  /// that buffer, while code indexing into it with 16-byte steps would run past its end.
  /// </summary>
  [StructLayout(LayoutKind.Sequential, Size = 16), MiscellaneousBits(64), DebugInfoInPDB, UnsafeValueType, NativeCppClass]
  internal struct apm { private long block; }

  /// <summary>
  /// A local apn can have its address taken directly, since the type is unmanaged. One held in a
  /// class or array must be pinned with fixed first, because the garbage collector may move the
  /// storage between reads.
  /// </summary>
  [StructLayout(LayoutKind.Sequential, Size = 16), MiscellaneousBits(64), DebugInfoInPDB, UnsafeValueType, NativeCppClass]
  internal struct apn { private long block; }

  [StructLayout(LayoutKind.Sequential, Size = 8), MiscellaneousBits(64), DebugInfoInPDB, UnsafeValueType, NativeCppClass]
  internal struct aqa { private long block; }

  [StructLayout(LayoutKind.Sequential, Size = 8), MiscellaneousBits(64), DebugInfoInPDB, UnsafeValueType, NativeCppClass]
  internal struct aqb { private long block; }

  [StructLayout(LayoutKind.Sequential, Size = 8), MiscellaneousBits(64), DebugInfoInPDB, UnsafeValueType, NativeCppClass]
  internal struct aqf { private long block; }

  [StructLayout(LayoutKind.Sequential, Size = 8), MiscellaneousBits(64), DebugInfoInPDB, UnsafeValueType, NativeCppClass]
  internal struct aql { private long block; }

  [StructLayout(LayoutKind.Sequential, Size = 8), MiscellaneousBits(64), DebugInfoInPDB, UnsafeValueType, NativeCppClass]
  internal struct aqm { private long block; }

  [StructLayout(LayoutKind.Sequential, Size = 8), MiscellaneousBits(64), DebugInfoInPDB, UnsafeValueType, NativeCppClass]
  internal struct aqn { private long block; }

  [StructLayout(LayoutKind.Sequential, Size = 8), MiscellaneousBits(64), DebugInfoInPDB, UnsafeValueType, NativeCppClass]
  internal struct aqo { private long block; }

  /// <summary>
  /// ar names its first two slots yet keeps Size 56, so by the sizing rule the code reads _Ptr and
  /// _Rep by name and also reaches bytes through offsets, ending between 49 and 56. _Ptr sits at
  /// offset 0, and _Rep follows at pointer width: byte 4 in a 32-bit process, byte 8 in a 64-bit
  /// one. Everything after that up to byte 55 is unnamed. unsafe is needed because the fields are
  /// pointer types.
  /// </summary>
  [StructLayout(LayoutKind.Sequential, Size = 56), MiscellaneousBits(64), DebugInfoInPDB, UnsafeValueType, NativeCppClass]
  internal unsafe struct ar
  {
    /// <summary>
    /// _Ptr is void*, and C# allows neither arithmetic nor dereference on void*. Code has to cast
    /// it to a concrete pointer type first, and that cast alone decides how wide each read through
    /// it is.
    /// </summary>
    internal void* _Ptr;
    /// <summary>
    /// _Rep points at the opaque _Ref_count_base; the fully qualified name resolves to the same
    /// type that the bare name would inside this namespace. Assigning one ar to another copies this
    /// address bitwise and runs no code, so a copy leaves whatever _Rep points at untouched.
    /// </summary>
    internal std.tr1._Ref_count_base* _Rep;
  }

  /// <summary>
  /// By the sizing rule, ara's furthest access ends from byte 9 to byte 16. The unnamed upper half
  /// comes with every copy, so two ara values compare equal as memory only when all 16 bytes match,
  /// not just the named long.
  /// </summary>
  [StructLayout(LayoutKind.Sequential, Size = 16), MiscellaneousBits(64), DebugInfoInPDB, UnsafeValueType, NativeCppClass]
  internal struct ara { private long block; }

  [StructLayout(LayoutKind.Sequential, Size = 8), MiscellaneousBits(64), DebugInfoInPDB, UnsafeValueType, NativeCppClass]
  internal struct ArgListBase { private long block; }

  [StructLayout(LayoutKind.Sequential, Size = 8), MiscellaneousBits(64), DebugInfoInPDB, UnsafeValueType, NativeCppClass]
  internal struct ArgTagA { private long block; }

  [StructLayout(LayoutKind.Sequential, Size = 8), MiscellaneousBits(64), DebugInfoInPDB, UnsafeValueType, NativeCppClass]
  internal struct ArgTagB { private long block; }

  [StructLayout(LayoutKind.Sequential, Size = 8), MiscellaneousBits(64), DebugInfoInPDB, UnsafeValueType, NativeCppClass]
  internal struct ArgTagC { private long block; }

  [StructLayout(LayoutKind.Sequential, Size = 8), MiscellaneousBits(64), DebugInfoInPDB, UnsafeValueType, NativeCppClass]
  internal struct ArgTagD { private long block; }

  [StructLayout(LayoutKind.Sequential, Size = 8), MiscellaneousBits(64), DebugInfoInPDB, UnsafeValueType, NativeCppClass]
  internal struct arm { private long block; }

  [StructLayout(LayoutKind.Sequential, Size = 8), MiscellaneousBits(64), DebugInfoInPDB, UnsafeValueType, NativeCppClass]
  internal struct arn { private long block; }

  [StructLayout(LayoutKind.Sequential, Size = 8), MiscellaneousBits(64), DebugInfoInPDB, UnsafeValueType, NativeCppClass]
  internal struct aro { private long block; }

  [StructLayout(LayoutKind.Sequential, Size = 8), MiscellaneousBits(64), DebugInfoInPDB, UnsafeValueType, NativeCppClass]
  internal struct arp { private long block; }

  [StructLayout(LayoutKind.Sequential, Size = 8), MiscellaneousBits(64), DebugInfoInPDB, UnsafeValueType, NativeCppClass]
  internal struct art { private long block; }

  [StructLayout(LayoutKind.Sequential, Size = 8), MiscellaneousBits(64), DebugInfoInPDB, UnsafeValueType, NativeCppClass]
  internal struct aru { private long block; }

  [StructLayout(LayoutKind.Sequential, Size = 8), MiscellaneousBits(64), DebugInfoInPDB, UnsafeValueType, NativeCppClass]
  internal struct arv { private long block; }

  [StructLayout(LayoutKind.Sequential, Size = 8), MiscellaneousBits(64), DebugInfoInPDB, UnsafeValueType, NativeCppClass]
  internal struct arw { private long block; }

  [StructLayout(LayoutKind.Sequential, Size = 8), MiscellaneousBits(64), DebugInfoInPDB, UnsafeValueType, NativeCppClass]
  internal struct arx { private long block; }

  [StructLayout(LayoutKind.Sequential, Size = 8), MiscellaneousBits(64), DebugInfoInPDB, UnsafeValueType, NativeCppClass]
  internal struct at { private long block; }

  [StructLayout(LayoutKind.Sequential, Size = 8), MiscellaneousBits(64), DebugInfoInPDB, UnsafeValueType, NativeCppClass]
  internal struct ath { private long block; }

  [StructLayout(LayoutKind.Sequential, Size = 8), MiscellaneousBits(64), DebugInfoInPDB, UnsafeValueType, NativeCppClass]
  internal struct atn { private long block; }

  [StructLayout(LayoutKind.Sequential, Size = 8), MiscellaneousBits(64), DebugInfoInPDB, UnsafeValueType, NativeCppClass]
  internal struct ato { private long block; }

  [StructLayout(LayoutKind.Sequential, Size = 8), MiscellaneousBits(64), DebugInfoInPDB, UnsafeValueType, NativeCppClass]
  internal struct atp { private long block; }

  [StructLayout(LayoutKind.Sequential, Size = 8), MiscellaneousBits(64), DebugInfoInPDB, UnsafeValueType, NativeCppClass]
  internal struct atv { private long block; }

  [StructLayout(LayoutKind.Sequential, Size = 8), MiscellaneousBits(64), DebugInfoInPDB, UnsafeValueType, NativeCppClass]
  internal struct au { private long block; }

  [StructLayout(LayoutKind.Sequential, Size = 8), MiscellaneousBits(64), DebugInfoInPDB, UnsafeValueType, NativeCppClass]
  internal struct aub { private long block; }

  [StructLayout(LayoutKind.Sequential, Size = 8), MiscellaneousBits(64), DebugInfoInPDB, UnsafeValueType, NativeCppClass]
  internal struct auf { private long block; }

  [StructLayout(LayoutKind.Sequential, Size = 8), MiscellaneousBits(64), DebugInfoInPDB, UnsafeValueType, NativeCppClass]
  internal struct auk { private long block; }

  [StructLayout(LayoutKind.Sequential, Size = 8), MiscellaneousBits(64), DebugInfoInPDB, UnsafeValueType, NativeCppClass]
  internal struct aul { private long block; }

  [StructLayout(LayoutKind.Sequential, Size = 8), MiscellaneousBits(64), DebugInfoInPDB, UnsafeValueType, NativeCppClass]
  internal struct aum { private long block; }

  [StructLayout(LayoutKind.Sequential, Size = 8), MiscellaneousBits(64), DebugInfoInPDB, UnsafeValueType, NativeCppClass]
  internal struct auo { private long block; }

  [StructLayout(LayoutKind.Sequential, Size = 8), MiscellaneousBits(64), DebugInfoInPDB, UnsafeValueType, NativeCppClass]
  internal struct aup { private long block; }

  [StructLayout(LayoutKind.Sequential, Size = 8), MiscellaneousBits(64), DebugInfoInPDB, UnsafeValueType, NativeCppClass]
  internal struct auq { private long block; }

  [StructLayout(LayoutKind.Sequential, Size = 8), MiscellaneousBits(64), DebugInfoInPDB, UnsafeValueType, NativeCppClass]
  internal struct aur { private long block; }

  [StructLayout(LayoutKind.Sequential, Size = 8), MiscellaneousBits(64), DebugInfoInPDB, UnsafeValueType, NativeCppClass]
  internal struct AutoPageCreatorPtr { private long block; }

  [StructLayout(LayoutKind.Sequential, Size = 8), MiscellaneousBits(64), DebugInfoInPDB, UnsafeValueType, NativeCppClass]
  internal struct AutoPageCreatorPtrBase { private long block; }

  [StructLayout(LayoutKind.Sequential, Size = 8), MiscellaneousBits(64), DebugInfoInPDB, UnsafeValueType, NativeCppClass]
  internal struct auv { private long block; }

  [StructLayout(LayoutKind.Sequential, Size = 8), MiscellaneousBits(64), DebugInfoInPDB, UnsafeValueType, NativeCppClass]
  internal struct av { private long block; }

  [StructLayout(LayoutKind.Sequential, Size = 8), MiscellaneousBits(64), DebugInfoInPDB, UnsafeValueType, NativeCppClass]
  internal struct avb { private long block; }

  /// <summary>
  /// avo occupies 16 bytes in arrays, fields and locals alike. Element 4 of an avo[] starts at byte
  /// 64, and each element's bytes 8 to 15 are reached only through pointer arithmetic from that
  /// start.
  /// </summary>
  [StructLayout(LayoutKind.Sequential, Size = 16), MiscellaneousBits(64), DebugInfoInPDB, UnsafeValueType, NativeCppClass]
  internal struct avo { private long block; }

  /// <summary>
  /// default(avq) zeroes all 16 bytes, so its unnamed upper half reads as zero until code writes
  /// there. That is the state any read through a fresh avq sees.
  /// </summary>
  [StructLayout(LayoutKind.Sequential, Size = 16), MiscellaneousBits(64), DebugInfoInPDB, UnsafeValueType, NativeCppClass]
  internal struct avq { private long block; }

  /// <summary>
  /// Embedded in an outer sequential struct, avu keeps 16 bytes. A field placed after it begins at
  /// avu's offset plus 16, so the outer struct's own Size has to count that width.
  /// </summary>
  [StructLayout(LayoutKind.Sequential, Size = 16), MiscellaneousBits(64), DebugInfoInPDB, UnsafeValueType, NativeCppClass]
  internal struct avu { private long block; }

  /// <summary>
  /// avw's private long covers bytes 0 to 7. By the sizing rule, the code reaches at least byte 8,
  /// and some access ends no later than byte 16. A 1-byte access at offset 15 would be the last one
  /// that still fits.
  /// </summary>
  [StructLayout(LayoutKind.Sequential, Size = 16), MiscellaneousBits(64), DebugInfoInPDB, UnsafeValueType, NativeCppClass]
  internal struct avw { private long block; }

  /// <summary>
  /// Copying avy by value duplicates its 16 bytes bitwise. If the upper half holds an address, both
  /// copies then point at the same place and neither copy owns it any more than the other.
  /// </summary>
  [StructLayout(LayoutKind.Sequential, Size = 16), MiscellaneousBits(64), DebugInfoInPDB, UnsafeValueType, NativeCppClass]
  internal struct avy { private long block; }

  /// <summary>
  /// sizeof(avz) is 16, so stepping an avz* by 2 advances 32 bytes. An offset the code adds inside
  /// one avz has to stay within 0 to 15.
  /// </summary>
  [StructLayout(LayoutKind.Sequential, Size = 16), MiscellaneousBits(64), DebugInfoInPDB, UnsafeValueType, NativeCppClass]
  internal struct avz { private long block; }

  [StructLayout(LayoutKind.Sequential, Size = 8), MiscellaneousBits(64), DebugInfoInPDB, UnsafeValueType, NativeCppClass]
  internal struct aw { private long block; }

  /// <summary>
  /// awc's Size of 16 is consistent with an 8-byte member block addressed at offset 8, or with any
  /// single access ending past byte 8. The rounding to a multiple of 8 keeps it at 16 in every such
  /// case.
  /// </summary>
  [StructLayout(LayoutKind.Sequential, Size = 16), MiscellaneousBits(64), DebugInfoInPDB, UnsafeValueType, NativeCppClass]
  internal struct awc { private long block; }

  [StructLayout(LayoutKind.Sequential, Size = 8), MiscellaneousBits(64), DebugInfoInPDB, UnsafeValueType, NativeCppClass]
  internal struct awe { private long block; }

  [StructLayout(LayoutKind.Sequential, Size = 8), MiscellaneousBits(64), DebugInfoInPDB, UnsafeValueType, NativeCppClass]
  internal struct awf { private long block; }

  [StructLayout(LayoutKind.Sequential, Size = 8), MiscellaneousBits(64), DebugInfoInPDB, UnsafeValueType, NativeCppClass]
  internal struct awg { private long block; }

  /// <summary>
  /// awy spans 56 bytes; by the sizing rule its furthest access ends between byte 49 and byte 56.
  /// An 8-byte read at offset 48 fits exactly, but one at offset 52 would reach byte 60 and leave
  /// the struct. An awy[] steps 56 bytes, so element 2 begins at byte 112.
  /// </summary>
  [StructLayout(LayoutKind.Sequential, Size = 56), MiscellaneousBits(64), DebugInfoInPDB, UnsafeValueType, NativeCppClass]
  internal struct awy { private long block; }

  [StructLayout(LayoutKind.Sequential, Size = 8), MiscellaneousBits(64), DebugInfoInPDB, UnsafeValueType, NativeCppClass]
  internal struct ax { private long block; }

  [StructLayout(LayoutKind.Sequential, Size = 8), MiscellaneousBits(64), DebugInfoInPDB, UnsafeValueType, NativeCppClass]
  internal struct axc { private long block; }

  /// <summary>
  /// Passing axd by value gives the callee a separate 16-byte copy, so writes through the callee's
  /// &amp;param leave the caller's axd unchanged. Shared updates need ref or a pointer.
  /// </summary>
  [StructLayout(LayoutKind.Sequential, Size = 16), MiscellaneousBits(64), DebugInfoInPDB, UnsafeValueType, NativeCppClass]
  internal struct axd { private long block; }

  [StructLayout(LayoutKind.Sequential, Size = 8), MiscellaneousBits(64), DebugInfoInPDB, UnsafeValueType, NativeCppClass]
  internal struct axh { private long block; }

  [StructLayout(LayoutKind.Sequential, Size = 8), MiscellaneousBits(64), DebugInfoInPDB, UnsafeValueType, NativeCppClass]
  internal struct axi { private long block; }

  [StructLayout(LayoutKind.Sequential, Size = 8), MiscellaneousBits(64), DebugInfoInPDB, UnsafeValueType, NativeCppClass]
  internal struct axm { private long block; }

  [StructLayout(LayoutKind.Sequential, Size = 8), MiscellaneousBits(64), DebugInfoInPDB, UnsafeValueType, NativeCppClass]
  internal struct axn { private long block; }

  [StructLayout(LayoutKind.Sequential, Size = 8), MiscellaneousBits(64), DebugInfoInPDB, UnsafeValueType, NativeCppClass]
  internal struct axq { private long block; }

  [StructLayout(LayoutKind.Sequential, Size = 8), MiscellaneousBits(64), DebugInfoInPDB, UnsafeValueType, NativeCppClass]
  internal struct axr { private long block; }

  /// <summary>
  /// axt's second eight bytes have no name. Reading them takes the struct's address, as in
  /// *(int*)((byte*)&amp;v + 12), and any wider read at that offset would end past byte 16.
  /// </summary>
  [StructLayout(LayoutKind.Sequential, Size = 16), MiscellaneousBits(64), DebugInfoInPDB, UnsafeValueType, NativeCppClass]
  internal struct axt { private long block; }

  [StructLayout(LayoutKind.Sequential, Size = 8), MiscellaneousBits(64), DebugInfoInPDB, UnsafeValueType, NativeCppClass]
  internal struct axz { private long block; }

  [StructLayout(LayoutKind.Sequential, Size = 8), MiscellaneousBits(64), DebugInfoInPDB, UnsafeValueType, NativeCppClass]
  internal struct ay { private long block; }

  /// <summary>
  /// stackalloc aya[2] reserves 32 bytes, with the second element at byte 16. Code that treats such
  /// a buffer as consecutive aya values depends on this stride.
  /// </summary>
  [StructLayout(LayoutKind.Sequential, Size = 16), MiscellaneousBits(64), DebugInfoInPDB, UnsafeValueType, NativeCppClass]
  internal struct aya { private long block; }

  [StructLayout(LayoutKind.Sequential, Size = 8), MiscellaneousBits(64), DebugInfoInPDB, UnsafeValueType, NativeCppClass]
  internal struct ayc { private long block; }

  [StructLayout(LayoutKind.Sequential, Size = 8), MiscellaneousBits(64), DebugInfoInPDB, UnsafeValueType, NativeCppClass]
  internal struct ayd { private long block; }

  [StructLayout(LayoutKind.Sequential, Size = 8), MiscellaneousBits(64), DebugInfoInPDB, UnsafeValueType, NativeCppClass]
  internal struct aye { private long block; }

  [StructLayout(LayoutKind.Sequential, Size = 8), MiscellaneousBits(64), DebugInfoInPDB, UnsafeValueType, NativeCppClass]
  internal struct ayf { private long block; }

  [StructLayout(LayoutKind.Sequential, Size = 8), MiscellaneousBits(64), DebugInfoInPDB, UnsafeValueType, NativeCppClass]
  internal struct ayg { private long block; }

  [StructLayout(LayoutKind.Sequential, Size = 8), MiscellaneousBits(64), DebugInfoInPDB, UnsafeValueType, NativeCppClass]
  internal struct ayh { private long block; }

  [StructLayout(LayoutKind.Sequential, Size = 8), MiscellaneousBits(64), DebugInfoInPDB, UnsafeValueType, NativeCppClass]
  internal struct ayk { private long block; }

  [StructLayout(LayoutKind.Sequential, Size = 8), MiscellaneousBits(64), DebugInfoInPDB, UnsafeValueType, NativeCppClass]
  internal struct aym { private long block; }

  [StructLayout(LayoutKind.Sequential, Size = 8), MiscellaneousBits(64), DebugInfoInPDB, UnsafeValueType, NativeCppClass]
  internal struct ayn { private long block; }

  [StructLayout(LayoutKind.Sequential, Size = 8), MiscellaneousBits(64), DebugInfoInPDB, UnsafeValueType, NativeCppClass]
  internal struct ayo { private long block; }

  [StructLayout(LayoutKind.Sequential, Size = 8), MiscellaneousBits(64), DebugInfoInPDB, UnsafeValueType, NativeCppClass]
  internal struct ayq { private long block; }

  [StructLayout(LayoutKind.Sequential, Size = 8), MiscellaneousBits(64), DebugInfoInPDB, UnsafeValueType, NativeCppClass]
  internal struct ayr { private long block; }

  [StructLayout(LayoutKind.Sequential, Size = 8), MiscellaneousBits(64), DebugInfoInPDB, UnsafeValueType, NativeCppClass]
  internal struct ayu { private long block; }

  [StructLayout(LayoutKind.Sequential, Size = 8), MiscellaneousBits(64), DebugInfoInPDB, UnsafeValueType, NativeCppClass]
  internal struct ayv { private long block; }

  [StructLayout(LayoutKind.Sequential, Size = 8), MiscellaneousBits(64), DebugInfoInPDB, UnsafeValueType, NativeCppClass]
  internal struct ayx { private long block; }

  /// <summary>
  /// ayy reserves 56 bytes wherever it is stored. A 4-byte access at offset 48 ends at 52, which
  /// rounds up to 56, so the Size alone cannot tell whether the last touched byte is 51 or 55.
  /// Passing ayy by value copies all 56 bytes.
  /// </summary>
  [StructLayout(LayoutKind.Sequential, Size = 56), MiscellaneousBits(64), DebugInfoInPDB, UnsafeValueType, NativeCppClass]
  internal struct ayy { private long block; }

  [StructLayout(LayoutKind.Sequential, Size = 8), MiscellaneousBits(64), DebugInfoInPDB, UnsafeValueType, NativeCppClass]
  internal struct az { private long block; }

  [StructLayout(LayoutKind.Sequential, Size = 8), MiscellaneousBits(64), DebugInfoInPDB, UnsafeValueType, NativeCppClass]
  internal struct aza { private long block; }

  [StructLayout(LayoutKind.Sequential, Size = 8), MiscellaneousBits(64), DebugInfoInPDB, UnsafeValueType, NativeCppClass]
  internal struct azb { private long block; }

  [StructLayout(LayoutKind.Sequential, Size = 8), MiscellaneousBits(64), DebugInfoInPDB, UnsafeValueType, NativeCppClass]
  internal struct azc { private long block; }

  [StructLayout(LayoutKind.Sequential, Size = 8), MiscellaneousBits(64), DebugInfoInPDB, UnsafeValueType, NativeCppClass]
  internal struct azd { private long block; }

  /// <summary>
  /// A local azk can be addressed with &amp; directly. One inside a class field has to be fixed
  /// first, because its upper half is reached only through pointer arithmetic and the garbage
  /// collector may move the storage.
  /// </summary>
  [StructLayout(LayoutKind.Sequential, Size = 16), MiscellaneousBits(64), DebugInfoInPDB, UnsafeValueType, NativeCppClass]
  internal struct azk { private long block; }

  [StructLayout(LayoutKind.Sequential, Size = 8), MiscellaneousBits(64), DebugInfoInPDB, UnsafeValueType, NativeCppClass]
  internal struct azp { private long block; }

  [StructLayout(LayoutKind.Sequential, Size = 8), MiscellaneousBits(64), DebugInfoInPDB, UnsafeValueType, NativeCppClass]
  internal struct ba { private long block; }

  [StructLayout(LayoutKind.Sequential, Size = 8), MiscellaneousBits(64), DebugInfoInPDB, UnsafeValueType, NativeCppClass]
  internal struct bad { private long block; }

  [StructLayout(LayoutKind.Sequential, Size = 8), MiscellaneousBits(64), DebugInfoInPDB, UnsafeValueType, NativeCppClass]
  internal struct baf { private long block; }

  [StructLayout(LayoutKind.Sequential, Size = 8), MiscellaneousBits(64), DebugInfoInPDB, UnsafeValueType, NativeCppClass]
  internal struct baj { private long block; }

  [StructLayout(LayoutKind.Sequential, Size = 8), MiscellaneousBits(64), DebugInfoInPDB, UnsafeValueType, NativeCppClass]
  internal struct bam { private long block; }

  [StructLayout(LayoutKind.Sequential, Size = 8), MiscellaneousBits(64), DebugInfoInPDB, UnsafeValueType, NativeCppClass]
  internal struct ban { private long block; }

  [StructLayout(LayoutKind.Sequential, Size = 8), MiscellaneousBits(64), DebugInfoInPDB, UnsafeValueType, NativeCppClass]
  internal struct bao { private long block; }

  [StructLayout(LayoutKind.Sequential, Size = 8), MiscellaneousBits(64), DebugInfoInPDB, UnsafeValueType, NativeCppClass]
  internal struct bat { private long block; }

  [StructLayout(LayoutKind.Sequential, Size = 8), MiscellaneousBits(64), DebugInfoInPDB, UnsafeValueType, NativeCppClass]
  internal struct bau { private long block; }

  [StructLayout(LayoutKind.Sequential, Size = 8), MiscellaneousBits(64), DebugInfoInPDB, UnsafeValueType, NativeCppClass]
  internal struct bay { private long block; }

  /// <summary>
  /// bb keeps 56 bytes, and only bytes 0 to 7 fall under its private long. As a field inside a
  /// larger sequential struct, bb pushes the next field 56 bytes on. A 24-byte member block at
  /// offset 32 is one access pattern that ends exactly at this Size.
  /// </summary>
  [StructLayout(LayoutKind.Sequential, Size = 56), MiscellaneousBits(64), DebugInfoInPDB, UnsafeValueType, NativeCppClass]
  internal struct bb { private long block; }

  [StructLayout(LayoutKind.Sequential, Size = 8), MiscellaneousBits(64), DebugInfoInPDB, UnsafeValueType, NativeCppClass]
  internal struct bbf { private long block; }

  /// <summary>
  /// default(bbm) zeroes all 16 bytes. A 4-byte access at offset 8 ends at 12 and would round up to
  /// this 16 under the sizing rule, so the furthest touched byte can sit anywhere from 9 to 16.
  /// </summary>
  [StructLayout(LayoutKind.Sequential, Size = 16), MiscellaneousBits(64), DebugInfoInPDB, UnsafeValueType, NativeCppClass]
  internal struct bbm { private long block; }

  /// <summary>
  /// bbn reserves 16 bytes as a field of another sequential struct, so the outer struct's next
  /// field begins 16 bytes after it. Shrinking bbn would shift every such later field.
  /// </summary>
  [StructLayout(LayoutKind.Sequential, Size = 16), MiscellaneousBits(64), DebugInfoInPDB, UnsafeValueType, NativeCppClass]
  internal struct bbn { private long block; }

  /// <summary>
  /// An array of bbp steps 16 bytes per element, so element 6 begins at byte 96. That stride also
  /// decides where each element's unnamed upper half starts.
  /// </summary>
  [StructLayout(LayoutKind.Sequential, Size = 16), MiscellaneousBits(64), DebugInfoInPDB, UnsafeValueType, NativeCppClass]
  internal struct bbp { private long block; }

  [StructLayout(LayoutKind.Sequential, Size = 8), MiscellaneousBits(64), DebugInfoInPDB, UnsafeValueType, NativeCppClass]
  internal struct bbt { private long block; }

  /// <summary>
  /// bbu matches aen's 104 bytes. Its furthest access, by the sizing rule, ends between byte 97 and
  /// byte 104. Passing bbu by value copies all 104 bytes onto the callee's stack, so code that must
  /// change the caller's bbu passes it by ref or by pointer. stackalloc bbu[3] reserves 312 bytes.
  /// </summary>
  [StructLayout(LayoutKind.Sequential, Size = 104), MiscellaneousBits(64), DebugInfoInPDB, UnsafeValueType, NativeCppClass]
  internal struct bbu { private long block; }

  [StructLayout(LayoutKind.Sequential, Size = 8), MiscellaneousBits(64), DebugInfoInPDB, UnsafeValueType, NativeCppClass]
  internal struct bbw { private long block; }

  [StructLayout(LayoutKind.Sequential, Size = 8), MiscellaneousBits(64), DebugInfoInPDB, UnsafeValueType, NativeCppClass]
  internal struct bby { private long block; }

  [StructLayout(LayoutKind.Sequential, Size = 8), MiscellaneousBits(64), DebugInfoInPDB, UnsafeValueType, NativeCppClass]
  internal struct bbz { private long block; }

  [StructLayout(LayoutKind.Sequential, Size = 8), MiscellaneousBits(64), DebugInfoInPDB, UnsafeValueType, NativeCppClass]
  internal struct bc { private long block; }

  [StructLayout(LayoutKind.Sequential, Size = 8), MiscellaneousBits(64), DebugInfoInPDB, UnsafeValueType, NativeCppClass]
  internal struct bca { private long block; }

  [StructLayout(LayoutKind.Sequential, Size = 8), MiscellaneousBits(64), DebugInfoInPDB, UnsafeValueType, NativeCppClass]
  internal struct bcc { private long block; }

  [StructLayout(LayoutKind.Sequential, Size = 8), MiscellaneousBits(64), DebugInfoInPDB, UnsafeValueType, NativeCppClass]
  internal struct bce { private long block; }

  [StructLayout(LayoutKind.Sequential, Size = 8), MiscellaneousBits(64), DebugInfoInPDB, UnsafeValueType, NativeCppClass]
  internal struct bcg { private long block; }

  [StructLayout(LayoutKind.Sequential, Size = 8), MiscellaneousBits(64), DebugInfoInPDB, UnsafeValueType, NativeCppClass]
  internal struct bcm { private long block; }

  [StructLayout(LayoutKind.Sequential, Size = 8), MiscellaneousBits(64), DebugInfoInPDB, UnsafeValueType, NativeCppClass]
  internal struct bcn { private long block; }

  [StructLayout(LayoutKind.Sequential, Size = 8), MiscellaneousBits(64), DebugInfoInPDB, UnsafeValueType, NativeCppClass]
  internal struct bco { private long block; }

  [StructLayout(LayoutKind.Sequential, Size = 8), MiscellaneousBits(64), DebugInfoInPDB, UnsafeValueType, NativeCppClass]
  internal struct bcp { private long block; }

  [StructLayout(LayoutKind.Sequential, Size = 8), MiscellaneousBits(64), DebugInfoInPDB, UnsafeValueType, NativeCppClass]
  internal struct bcq { private long block; }

  [StructLayout(LayoutKind.Sequential, Size = 8), MiscellaneousBits(64), DebugInfoInPDB, UnsafeValueType, NativeCppClass]
  internal struct bcr { private long block; }

  [StructLayout(LayoutKind.Sequential, Size = 8), MiscellaneousBits(64), DebugInfoInPDB, UnsafeValueType, NativeCppClass]
  internal struct bcs { private long block; }

  [StructLayout(LayoutKind.Sequential, Size = 8), MiscellaneousBits(64), DebugInfoInPDB, UnsafeValueType, NativeCppClass]
  internal struct bct { private long block; }

  [StructLayout(LayoutKind.Sequential, Size = 8), MiscellaneousBits(64), DebugInfoInPDB, UnsafeValueType, NativeCppClass]
  internal struct bcv { private long block; }

  /// <summary>
  /// bd spans 24 bytes, three 8-byte slots. By the sizing rule, its furthest access ends between
  /// byte 17 and byte 24; an 8-byte read at offset 16 ends exactly at 24. Those upper slots are
  /// reached as (byte*)&amp;value + 8 and + 16.
  /// </summary>
  [StructLayout(LayoutKind.Sequential, Size = 24), MiscellaneousBits(64), DebugInfoInPDB, UnsafeValueType, NativeCppClass]
  internal struct bd { private long block; }

  [StructLayout(LayoutKind.Sequential, Size = 8), MiscellaneousBits(64), DebugInfoInPDB, UnsafeValueType, NativeCppClass]
  internal struct bdk { private long block; }

  [StructLayout(LayoutKind.Sequential, Size = 8), MiscellaneousBits(64), DebugInfoInPDB, UnsafeValueType, NativeCppClass]
  internal struct bdl { private long block; }

  [StructLayout(LayoutKind.Sequential, Size = 8), MiscellaneousBits(64), DebugInfoInPDB, UnsafeValueType, NativeCppClass]
  internal struct bdm { private long block; }

  [StructLayout(LayoutKind.Sequential, Size = 8), MiscellaneousBits(64), DebugInfoInPDB, UnsafeValueType, NativeCppClass]
  internal struct bdo { private long block; }

  [StructLayout(LayoutKind.Sequential, Size = 8), MiscellaneousBits(64), DebugInfoInPDB, UnsafeValueType, NativeCppClass]
  internal struct bdq { private long block; }

  /// <summary>
  /// bds names two pointers while keeping Size 8, which under the sizing rule means the code reads
  /// its fields by name and no other offset. In a default bds both pointers are null. Assigning a
  /// bds copies both addresses bitwise and runs no code, so nothing behind either pointer changes
  /// on a copy.
  /// </summary>
  [StructLayout(LayoutKind.Sequential, Size = 8), MiscellaneousBits(64), DebugInfoInPDB, UnsafeValueType, NativeCppClass]
  internal unsafe struct bds
  {
    /// <summary>
    /// std.bdt is looked up from inside std.tr1 by searching outward through the enclosing
    /// namespaces. A type or namespace named std declared inside std.tr1 would capture this name
    /// and change the field's type. Dereferencing _Ptr reads with std.bdt's declared layout.
    /// </summary>
    internal std.bdt* _Ptr;
    /// <summary>
    /// _Rep sits right after _Ptr, at byte 4 in a 32-bit process and at byte 8 in a 64-bit one. It
    /// points at the opaque _Ref_count_base, so nothing can be read through it by name.
    /// </summary>
    internal std.tr1._Ref_count_base* _Rep;
  }

  /// <summary>
  /// bdy has the same two-pointer shape as bds, and it too keeps Size 8 under the by-name rule.
  /// Taking &amp;local of a bdy needs no pinning since every field is a pointer. A bdy stored
  /// inside a class must be fixed before its address is used.
  /// </summary>
  [StructLayout(LayoutKind.Sequential, Size = 8), MiscellaneousBits(64), DebugInfoInPDB, UnsafeValueType, NativeCppClass]
  internal unsafe struct bdy
  {
    /// <summary>
    /// CmDeviceInfo is written without a namespace, so C# looks for it first in std.tr1, then in
    /// std, then in the global namespace. A type of that name added to either enclosing namespace
    /// would take over this field's type.
    /// </summary>
    internal CmDeviceInfo* _Ptr;
    /// <summary>
    /// Copying a bdy duplicates this address along with _Ptr, and the copy runs no code. After an
    /// assignment, two bdy values point at the same _Ref_count_base.
    /// </summary>
    internal std.tr1._Ref_count_base* _Rep;
  }

  /// <summary>
  /// bdz repeats the _Ptr/_Rep shape with a pointer to std.bdr, and it keeps Size 8 under the
  /// sizing rule because both fields are read by name. A default bdz holds two null pointers.
  /// </summary>
  [StructLayout(LayoutKind.Sequential, Size = 8), MiscellaneousBits(64), DebugInfoInPDB, UnsafeValueType, NativeCppClass]
  internal unsafe struct bdz
  {
    /// <summary>
    /// Reads through _Ptr take their width and offsets from std.bdr's declared Size and fields.
    /// Stepping this pointer by 1 advances sizeof(std.bdr) bytes.
    /// </summary>
    internal std.bdr* _Ptr;
    /// <summary>
    /// _Rep follows _Ptr at pointer width. As with the other _Rep fields, its target exposes
    /// nothing that can be read by name.
    /// </summary>
    internal std.tr1._Ref_count_base* _Rep;
  }

  [StructLayout(LayoutKind.Sequential, Size = 8), MiscellaneousBits(64), DebugInfoInPDB, UnsafeValueType, NativeCppClass]
  internal struct be { private long block; }

  /// <summary>
  /// bec has the two-pointer shape, with _Ptr typed std.bed*. Passing bec by value copies both
  /// addresses, so the callee and the caller then refer to the same std.bed and the same
  /// _Ref_count_base.
  /// </summary>
  [StructLayout(LayoutKind.Sequential, Size = 8), MiscellaneousBits(64), DebugInfoInPDB, UnsafeValueType, NativeCppClass]
  internal unsafe struct bec
  {
    /// <summary>
    /// Dereferencing _Ptr uses std.bed's declared layout. A null check on it before the first read
    /// keeps a default bec from being read through.
    /// </summary>
    internal std.bed* _Ptr;
    /// <summary>
    /// _Rep lies at pointer width after _Ptr: byte 4 in a 32-bit process, byte 8 in a 64-bit one.
    /// Assignment copies it bitwise.
    /// </summary>
    internal std.tr1._Ref_count_base* _Rep;
  }

  /// <summary>
  /// bee pairs a std.bef* with a _Ref_count_base*, both read by name, which under the sizing rule
  /// keeps Size at 8. default(bee) sets both pointers to null.
  /// </summary>
  [StructLayout(LayoutKind.Sequential, Size = 8), MiscellaneousBits(64), DebugInfoInPDB, UnsafeValueType, NativeCppClass]
  internal unsafe struct bee
  {
    /// <summary>
    /// Arithmetic on _Ptr steps in units of sizeof(std.bef), so _Ptr + 2 lies two full std.bef
    /// values past the start.
    /// </summary>
    internal std.bef* _Ptr;
    /// <summary>
    /// _Rep follows _Ptr and points at the opaque count type. A copy of bee shares this address
    /// with the original.
    /// </summary>
    internal std.tr1._Ref_count_base* _Rep;
  }

  /// <summary>
  /// beg pairs a std.bdp* with a _Ref_count_base*, and it is the last of the typed two-pointer
  /// structs here. Like the others, copying it moves both addresses bitwise, and it keeps Size 8
  /// because its fields are read by name.
  /// </summary>
  [StructLayout(LayoutKind.Sequential, Size = 8), MiscellaneousBits(64), DebugInfoInPDB, UnsafeValueType, NativeCppClass]
  internal unsafe struct beg
  {
    /// <summary>
    /// Reads through _Ptr use std.bdp's declared layout. The name std.bdp resolves outward from
    /// std.tr1, so a nested std type or namespace would shadow it.
    /// </summary>
    internal std.bdp* _Ptr;
    /// <summary>
    /// _Rep lies at pointer width after _Ptr: byte 4 in a 32-bit process, byte 8 in a 64-bit one.
    /// </summary>
    internal std.tr1._Ref_count_base* _Rep;
  }

  [StructLayout(LayoutKind.Sequential, Size = 8), MiscellaneousBits(64), DebugInfoInPDB, UnsafeValueType, NativeCppClass]
  internal struct bek { private long block; }

  [StructLayout(LayoutKind.Sequential, Size = 8), MiscellaneousBits(64), DebugInfoInPDB, UnsafeValueType, NativeCppClass]
  internal struct bel { private long block; }

  [StructLayout(LayoutKind.Sequential, Size = 8), MiscellaneousBits(64), DebugInfoInPDB, UnsafeValueType, NativeCppClass]
  internal struct bem { private long block; }

  [StructLayout(LayoutKind.Sequential, Size = 8), MiscellaneousBits(64), DebugInfoInPDB, UnsafeValueType, NativeCppClass]
  internal struct ben { private long block; }

  [StructLayout(LayoutKind.Sequential, Size = 8), MiscellaneousBits(64), DebugInfoInPDB, UnsafeValueType, NativeCppClass]
  internal struct beo { private long block; }

  [StructLayout(LayoutKind.Sequential, Size = 8), MiscellaneousBits(64), DebugInfoInPDB, UnsafeValueType, NativeCppClass]
  internal struct bep { private long block; }

  [StructLayout(LayoutKind.Sequential, Size = 8), MiscellaneousBits(64), DebugInfoInPDB, UnsafeValueType, NativeCppClass]
  internal struct beq { private long block; }

  [StructLayout(LayoutKind.Sequential, Size = 8), MiscellaneousBits(64), DebugInfoInPDB, UnsafeValueType, NativeCppClass]
  internal struct beu { private long block; }

  [StructLayout(LayoutKind.Sequential, Size = 8), MiscellaneousBits(64), DebugInfoInPDB, UnsafeValueType, NativeCppClass]
  internal struct bev { private long block; }

  [StructLayout(LayoutKind.Sequential, Size = 8), MiscellaneousBits(64), DebugInfoInPDB, UnsafeValueType, NativeCppClass]
  internal struct bew { private long block; }

  [StructLayout(LayoutKind.Sequential, Size = 8), MiscellaneousBits(64), DebugInfoInPDB, UnsafeValueType, NativeCppClass]
  internal struct bez { private long block; }

  /// <summary>
  /// bf has the same _Ptr/_Rep shape as ar but without the extra bytes. It keeps Size 8, so under
  /// the sizing rule the code reaches it only through these two named fields.
  /// </summary>
  [StructLayout(LayoutKind.Sequential, Size = 8), MiscellaneousBits(64), DebugInfoInPDB, UnsafeValueType, NativeCppClass]
  internal unsafe struct bf
  {
    /// <summary>
    /// _Ptr is void*, so the code must cast it to a concrete pointer type before any read or
    /// pointer arithmetic; C# rejects both on void*.
    /// </summary>
    internal void* _Ptr;
    /// <summary>
    /// _Rep sits at pointer width after _Ptr. Copying a bf duplicates it bitwise, so both copies
    /// then refer to the same _Ref_count_base.
    /// </summary>
    internal std.tr1._Ref_count_base* _Rep;
  }

  [StructLayout(LayoutKind.Sequential, Size = 8), MiscellaneousBits(64), DebugInfoInPDB, UnsafeValueType, NativeCppClass]
  internal struct bfc { private long block; }

  /// <summary>
  /// Copying bfu moves all 16 bytes, and the copy runs no code. Values in the unnamed half survive
  /// assignment and returns exactly as stored.
  /// </summary>
  [StructLayout(LayoutKind.Sequential, Size = 16), MiscellaneousBits(64), DebugInfoInPDB, UnsafeValueType, NativeCppClass]
  internal struct bfu { private long block; }

  /// <summary>
  /// bfv's Size of 16 caps any access at byte 16. A 2-byte access at offset 14 fits exactly, while
  /// a 4-byte one at offset 14 would reach byte 18 and leave the struct.
  /// </summary>
  [StructLayout(LayoutKind.Sequential, Size = 16), MiscellaneousBits(64), DebugInfoInPDB, UnsafeValueType, NativeCppClass]
  internal struct bfv { private long block; }

  /// <summary>
  /// sizeof(bfw) is 16. Pointer arithmetic on a bfw* moves in 16-byte steps, and offsets used
  /// within one bfw have to stay between 0 and 15.
  /// </summary>
  [StructLayout(LayoutKind.Sequential, Size = 16), MiscellaneousBits(64), DebugInfoInPDB, UnsafeValueType, NativeCppClass]
  internal struct bfw { private long block; }

  /// <summary>
  /// bfx's upper eight bytes are unnamed, so code reads or writes them only through its address.
  /// When bfx is passed by value, those writes land in the callee's copy and are lost to the
  /// caller.
  /// </summary>
  [StructLayout(LayoutKind.Sequential, Size = 16), MiscellaneousBits(64), DebugInfoInPDB, UnsafeValueType, NativeCppClass]
  internal struct bfx { private long block; }

  /// <summary>
  /// stackalloc bfz[5] reserves 80 bytes. Element 4 begins at byte 64, and its upper half runs from
  /// 72 to 79.
  /// </summary>
  [StructLayout(LayoutKind.Sequential, Size = 16), MiscellaneousBits(64), DebugInfoInPDB, UnsafeValueType, NativeCppClass]
  internal struct bfz { private long block; }

  [StructLayout(LayoutKind.Sequential, Size = 8), MiscellaneousBits(64), DebugInfoInPDB, UnsafeValueType, NativeCppClass]
  internal struct bg { private long block; }

  [StructLayout(LayoutKind.Sequential, Size = 8), MiscellaneousBits(64), DebugInfoInPDB, UnsafeValueType, NativeCppClass]
  internal struct bgo { private long block; }

  [StructLayout(LayoutKind.Sequential, Size = 8), MiscellaneousBits(64), DebugInfoInPDB, UnsafeValueType, NativeCppClass]
  internal struct bgy { private long block; }

  [StructLayout(LayoutKind.Sequential, Size = 8), MiscellaneousBits(64), DebugInfoInPDB, UnsafeValueType, NativeCppClass]
  internal struct bh { private long block; }

  [StructLayout(LayoutKind.Sequential, Size = 8), MiscellaneousBits(64), DebugInfoInPDB, UnsafeValueType, NativeCppClass]
  internal struct BindPlaceholder { private long block; }

  /// <summary>
  /// biv keeps 16 bytes wherever it is stored, and its address can be taken directly when it is a
  /// local. Inside a class it must be pinned with fixed before pointer access.
  /// </summary>
  [StructLayout(LayoutKind.Sequential, Size = 16), MiscellaneousBits(64), DebugInfoInPDB, UnsafeValueType, NativeCppClass]
  internal struct biv { private long block; }

  /// <summary>
  /// By the sizing rule, an 8-byte block addressed at offset 8 of bix ends at exactly 16. Any
  /// narrower access ending between 9 and 16 rounds to the same Size.
  /// </summary>
  [StructLayout(LayoutKind.Sequential, Size = 16), MiscellaneousBits(64), DebugInfoInPDB, UnsafeValueType, NativeCppClass]
  internal struct bix { private long block; }

  [StructLayout(LayoutKind.Sequential, Size = 8), MiscellaneousBits(64), DebugInfoInPDB, UnsafeValueType, NativeCppClass]
  internal struct bj { private long block; }

  /// <summary>
  /// default(bji) is sixteen zero bytes. The private long names only the lower half, so a test of
  /// the upper half for zero needs a read at the struct's address plus 8.
  /// </summary>
  [StructLayout(LayoutKind.Sequential, Size = 16), MiscellaneousBits(64), DebugInfoInPDB, UnsafeValueType, NativeCppClass]
  internal struct bji { private long block; }

  [StructLayout(LayoutKind.Sequential, Size = 8), MiscellaneousBits(64), DebugInfoInPDB, UnsafeValueType, NativeCppClass]
  internal struct bjl { private long block; }

  [StructLayout(LayoutKind.Sequential, Size = 8), MiscellaneousBits(64), DebugInfoInPDB, UnsafeValueType, NativeCppClass]
  internal struct bjm { private long block; }

  [StructLayout(LayoutKind.Sequential, Size = 8), MiscellaneousBits(64), DebugInfoInPDB, UnsafeValueType, NativeCppClass]
  internal struct bjn { private long block; }

  [StructLayout(LayoutKind.Sequential, Size = 8), MiscellaneousBits(64), DebugInfoInPDB, UnsafeValueType, NativeCppClass]
  internal struct bjr { private long block; }

  [StructLayout(LayoutKind.Sequential, Size = 8), MiscellaneousBits(64), DebugInfoInPDB, UnsafeValueType, NativeCppClass]
  internal struct bjs { private long block; }

  [StructLayout(LayoutKind.Sequential, Size = 8), MiscellaneousBits(64), DebugInfoInPDB, UnsafeValueType, NativeCppClass]
  internal struct bjt { private long block; }

  /// <summary>
  /// As a field of an outer sequential struct, bjx reserves 16 bytes. Fields after it begin 16
  /// bytes on, and the outer Size has to include them.
  /// </summary>
  [StructLayout(LayoutKind.Sequential, Size = 16), MiscellaneousBits(64), DebugInfoInPDB, UnsafeValueType, NativeCppClass]
  internal struct bjx { private long block; }

  [StructLayout(LayoutKind.Sequential, Size = 8), MiscellaneousBits(64), DebugInfoInPDB, UnsafeValueType, NativeCppClass]
  internal struct bk { private long block; }

  /// <summary>
  /// Copying bkk by value duplicates all 16 bytes. If either half holds an address, the two copies
  /// share whatever that address points at.
  /// </summary>
  [StructLayout(LayoutKind.Sequential, Size = 16), MiscellaneousBits(64), DebugInfoInPDB, UnsafeValueType, NativeCppClass]
  internal struct bkk { private long block; }

  [StructLayout(LayoutKind.Sequential, Size = 8), MiscellaneousBits(64), DebugInfoInPDB, UnsafeValueType, NativeCppClass]
  internal struct bkm { private long block; }

  [StructLayout(LayoutKind.Sequential, Size = 8), MiscellaneousBits(64), DebugInfoInPDB, UnsafeValueType, NativeCppClass]
  internal struct bkn { private long block; }

  [StructLayout(LayoutKind.Sequential, Size = 8), MiscellaneousBits(64), DebugInfoInPDB, UnsafeValueType, NativeCppClass]
  internal struct bko { private long block; }

  [StructLayout(LayoutKind.Sequential, Size = 8), MiscellaneousBits(64), DebugInfoInPDB, UnsafeValueType, NativeCppClass]
  internal struct bkp { private long block; }

  [StructLayout(LayoutKind.Sequential, Size = 8), MiscellaneousBits(64), DebugInfoInPDB, UnsafeValueType, NativeCppClass]
  internal struct bkq { private long block; }

  [StructLayout(LayoutKind.Sequential, Size = 8), MiscellaneousBits(64), DebugInfoInPDB, UnsafeValueType, NativeCppClass]
  internal struct bkr { private long block; }

  [StructLayout(LayoutKind.Sequential, Size = 8), MiscellaneousBits(64), DebugInfoInPDB, UnsafeValueType, NativeCppClass]
  internal struct bl { private long block; }

  [StructLayout(LayoutKind.Sequential, Size = 8), MiscellaneousBits(64), DebugInfoInPDB, UnsafeValueType, NativeCppClass]
  internal struct blc { private long block; }

  [StructLayout(LayoutKind.Sequential, Size = 8), MiscellaneousBits(64), DebugInfoInPDB, UnsafeValueType, NativeCppClass]
  internal struct blh { private long block; }

  [StructLayout(LayoutKind.Sequential, Size = 8), MiscellaneousBits(64), DebugInfoInPDB, UnsafeValueType, NativeCppClass]
  internal struct blq { private long block; }

  [StructLayout(LayoutKind.Sequential, Size = 8), MiscellaneousBits(64), DebugInfoInPDB, UnsafeValueType, NativeCppClass]
  internal struct blv { private long block; }

  [StructLayout(LayoutKind.Sequential, Size = 8), MiscellaneousBits(64), DebugInfoInPDB, UnsafeValueType, NativeCppClass]
  internal struct bm { private long block; }

  [StructLayout(LayoutKind.Sequential, Size = 8), MiscellaneousBits(64), DebugInfoInPDB, UnsafeValueType, NativeCppClass]
  internal struct bmm { private long block; }

  [StructLayout(LayoutKind.Sequential, Size = 8), MiscellaneousBits(64), DebugInfoInPDB, UnsafeValueType, NativeCppClass]
  internal struct bmn { private long block; }

  [StructLayout(LayoutKind.Sequential, Size = 8), MiscellaneousBits(64), DebugInfoInPDB, UnsafeValueType, NativeCppClass]
  internal struct bn { private long block; }

  [StructLayout(LayoutKind.Sequential, Size = 8), MiscellaneousBits(64), DebugInfoInPDB, UnsafeValueType, NativeCppClass]
  internal struct bnc { private long block; }

  [StructLayout(LayoutKind.Sequential, Size = 8), MiscellaneousBits(64), DebugInfoInPDB, UnsafeValueType, NativeCppClass]
  internal struct bnu { private long block; }

  [StructLayout(LayoutKind.Sequential, Size = 8), MiscellaneousBits(64), DebugInfoInPDB, UnsafeValueType, NativeCppClass]
  internal struct bnz { private long block; }

  [StructLayout(LayoutKind.Sequential, Size = 8), MiscellaneousBits(64), DebugInfoInPDB, UnsafeValueType, NativeCppClass]
  internal struct boa { private long block; }

  [StructLayout(LayoutKind.Sequential, Size = 8), MiscellaneousBits(64), DebugInfoInPDB, UnsafeValueType, NativeCppClass]
  internal struct bob { private long block; }

  [StructLayout(LayoutKind.Sequential, Size = 8), MiscellaneousBits(64), DebugInfoInPDB, UnsafeValueType, NativeCppClass]
  internal struct boc { private long block; }

  [StructLayout(LayoutKind.Sequential, Size = 8), MiscellaneousBits(64), DebugInfoInPDB, UnsafeValueType, NativeCppClass]
  internal struct bof { private long block; }

  [StructLayout(LayoutKind.Sequential, Size = 8), MiscellaneousBits(64), DebugInfoInPDB, UnsafeValueType, NativeCppClass]
  internal struct bok { private long block; }

  [StructLayout(LayoutKind.Sequential, Size = 8), MiscellaneousBits(64), DebugInfoInPDB, UnsafeValueType, NativeCppClass]
  internal struct bol { private long block; }

  [StructLayout(LayoutKind.Sequential, Size = 8), MiscellaneousBits(64), DebugInfoInPDB, UnsafeValueType, NativeCppClass]
  internal struct bom { private long block; }

  [StructLayout(LayoutKind.Sequential, Size = 8), MiscellaneousBits(64), DebugInfoInPDB, UnsafeValueType, NativeCppClass]
  internal struct bor { private long block; }

  [StructLayout(LayoutKind.Sequential, Size = 8), MiscellaneousBits(64), DebugInfoInPDB, UnsafeValueType, NativeCppClass]
  internal struct bos { private long block; }

  [StructLayout(LayoutKind.Sequential, Size = 8), MiscellaneousBits(64), DebugInfoInPDB, UnsafeValueType, NativeCppClass]
  internal struct bot { private long block; }

  [StructLayout(LayoutKind.Sequential, Size = 8), MiscellaneousBits(64), DebugInfoInPDB, UnsafeValueType, NativeCppClass]
  internal struct BoundCall { private long block; }

  [StructLayout(LayoutKind.Sequential, Size = 8), MiscellaneousBits(64), DebugInfoInPDB, UnsafeValueType, NativeCppClass]
  internal struct BoundCallBase { private long block; }

  [StructLayout(LayoutKind.Sequential, Size = 8), MiscellaneousBits(64), DebugInfoInPDB, UnsafeValueType, NativeCppClass]
  internal struct bov { private long block; }

  [StructLayout(LayoutKind.Sequential, Size = 8), MiscellaneousBits(64), DebugInfoInPDB, UnsafeValueType, NativeCppClass]
  internal struct bow { private long block; }

  [StructLayout(LayoutKind.Sequential, Size = 8), MiscellaneousBits(64), DebugInfoInPDB, UnsafeValueType, NativeCppClass]
  internal struct box { private long block; }

  [StructLayout(LayoutKind.Sequential, Size = 8), MiscellaneousBits(64), DebugInfoInPDB, UnsafeValueType, NativeCppClass]
  internal struct bp { private long block; }

  [StructLayout(LayoutKind.Sequential, Size = 8), MiscellaneousBits(64), DebugInfoInPDB, UnsafeValueType, NativeCppClass]
  internal struct bpf { private long block; }

  [StructLayout(LayoutKind.Sequential, Size = 8), MiscellaneousBits(64), DebugInfoInPDB, UnsafeValueType, NativeCppClass]
  internal struct bpi { private long block; }

  [StructLayout(LayoutKind.Sequential, Size = 8), MiscellaneousBits(64), DebugInfoInPDB, UnsafeValueType, NativeCppClass]
  internal struct bpo { private long block; }

  [StructLayout(LayoutKind.Sequential, Size = 8), MiscellaneousBits(64), DebugInfoInPDB, UnsafeValueType, NativeCppClass]
  internal struct bpu { private long block; }

  [StructLayout(LayoutKind.Sequential, Size = 8), MiscellaneousBits(64), DebugInfoInPDB, UnsafeValueType, NativeCppClass]
  internal struct bpx { private long block; }

  [StructLayout(LayoutKind.Sequential, Size = 8), MiscellaneousBits(64), DebugInfoInPDB, UnsafeValueType, NativeCppClass]
  internal struct bpy { private long block; }

  [StructLayout(LayoutKind.Sequential, Size = 8), MiscellaneousBits(64), DebugInfoInPDB, UnsafeValueType, NativeCppClass]
  internal struct bqc { private long block; }

  [StructLayout(LayoutKind.Sequential, Size = 8), MiscellaneousBits(64), DebugInfoInPDB, UnsafeValueType, NativeCppClass]
  internal struct bql { private long block; }

  [StructLayout(LayoutKind.Sequential, Size = 8), MiscellaneousBits(64), DebugInfoInPDB, UnsafeValueType, NativeCppClass]
  internal struct br { private long block; }

  [StructLayout(LayoutKind.Sequential, Size = 8), MiscellaneousBits(64), DebugInfoInPDB, UnsafeValueType, NativeCppClass]
  internal struct brk { private long block; }

  [StructLayout(LayoutKind.Sequential, Size = 8), MiscellaneousBits(64), DebugInfoInPDB, UnsafeValueType, NativeCppClass]
  internal struct brp { private long block; }

  [StructLayout(LayoutKind.Sequential, Size = 8), MiscellaneousBits(64), DebugInfoInPDB, UnsafeValueType, NativeCppClass]
  internal struct brq { private long block; }

  [StructLayout(LayoutKind.Sequential, Size = 8), MiscellaneousBits(64), DebugInfoInPDB, UnsafeValueType, NativeCppClass]
  internal struct brr { private long block; }

  /// <summary>
  /// brs occupies 16 bytes, so element 7 of a brs[] starts at byte 112. Indexing and pointer
  /// stepping both rely on this width.
  /// </summary>
  [StructLayout(LayoutKind.Sequential, Size = 16), MiscellaneousBits(64), DebugInfoInPDB, UnsafeValueType, NativeCppClass]
  internal struct brs { private long block; }

  [StructLayout(LayoutKind.Sequential, Size = 8), MiscellaneousBits(64), DebugInfoInPDB, UnsafeValueType, NativeCppClass]
  internal struct bsk { private long block; }

  [StructLayout(LayoutKind.Sequential, Size = 8), MiscellaneousBits(64), DebugInfoInPDB, UnsafeValueType, NativeCppClass]
  internal struct bso { private long block; }

  [StructLayout(LayoutKind.Sequential, Size = 8), MiscellaneousBits(64), DebugInfoInPDB, UnsafeValueType, NativeCppClass]
  internal struct bt { private long block; }

  /// <summary>
  /// Passing btf by value copies 16 bytes. The callee's writes to its copy's upper half stay local
  /// unless btf is passed by ref or by pointer.
  /// </summary>
  [StructLayout(LayoutKind.Sequential, Size = 16), MiscellaneousBits(64), DebugInfoInPDB, UnsafeValueType, NativeCppClass]
  internal struct btf { private long block; }

  [StructLayout(LayoutKind.Sequential, Size = 8), MiscellaneousBits(64), DebugInfoInPDB, UnsafeValueType, NativeCppClass]
  internal struct bth { private long block; }

  [StructLayout(LayoutKind.Sequential, Size = 8), MiscellaneousBits(64), DebugInfoInPDB, UnsafeValueType, NativeCppClass]
  internal struct btk { private long block; }

  /// <summary>
  /// btp's furthest access, by the sizing rule, ends between byte 9 and byte 16. A read of 8 bytes
  /// at offset 8 is the widest one that fits above the private long.
  /// </summary>
  [StructLayout(LayoutKind.Sequential, Size = 16), MiscellaneousBits(64), DebugInfoInPDB, UnsafeValueType, NativeCppClass]
  internal struct btp { private long block; }

  [StructLayout(LayoutKind.Sequential, Size = 8), MiscellaneousBits(64), DebugInfoInPDB, UnsafeValueType, NativeCppClass]
  internal struct bu { private long block; }

  /// <summary>
  /// bua occupies 56 bytes. default(bua) zeroes all of them, and assignment copies all of them
  /// bitwise. Any address stored in the unnamed part is shared by both copies afterwards.
  /// </summary>
  [StructLayout(LayoutKind.Sequential, Size = 56), MiscellaneousBits(64), DebugInfoInPDB, UnsafeValueType, NativeCppClass]
  internal struct bua { private long block; }

  [StructLayout(LayoutKind.Sequential, Size = 8), MiscellaneousBits(64), DebugInfoInPDB, UnsafeValueType, NativeCppClass]
  internal struct buc { private long block; }

  /// <summary>
  /// stackalloc bud[3] reserves 48 bytes. Code indexing that buffer with a bud* steps 16 bytes per
  /// element.
  /// </summary>
  [StructLayout(LayoutKind.Sequential, Size = 16), MiscellaneousBits(64), DebugInfoInPDB, UnsafeValueType, NativeCppClass]
  internal struct bud { private long block; }

  /// <summary>
  /// bug spans 56 bytes, so stackalloc bug[2] reserves 112, with the second element at 56. By the
  /// sizing rule, the furthest access inside one bug ends between byte 49 and byte 56.
  /// </summary>
  [StructLayout(LayoutKind.Sequential, Size = 56), MiscellaneousBits(64), DebugInfoInPDB, UnsafeValueType, NativeCppClass]
  internal struct bug { private long block; }

  [StructLayout(LayoutKind.Sequential, Size = 8), MiscellaneousBits(64), DebugInfoInPDB, UnsafeValueType, NativeCppClass]
  internal struct bui { private long block; }

  [StructLayout(LayoutKind.Sequential, Size = 8), MiscellaneousBits(64), DebugInfoInPDB, UnsafeValueType, NativeCppClass]
  internal struct buk { private long block; }

  [StructLayout(LayoutKind.Sequential, Size = 8), MiscellaneousBits(64), DebugInfoInPDB, UnsafeValueType, NativeCppClass]
  internal struct buo { private long block; }

  /// <summary>
  /// bup reserves 16 bytes as a field, so any field after it in an outer sequential struct starts
  /// 16 bytes later. The private long alone would account for only half of that.
  /// </summary>
  [StructLayout(LayoutKind.Sequential, Size = 16), MiscellaneousBits(64), DebugInfoInPDB, UnsafeValueType, NativeCppClass]
  internal struct bup { private long block; }

  [StructLayout(LayoutKind.Sequential, Size = 8), MiscellaneousBits(64), DebugInfoInPDB, UnsafeValueType, NativeCppClass]
  internal struct bw { private long block; }

  /// <summary>
  /// bx matches bf field for field: a void* followed by a _Ref_count_base*, both read by name, with
  /// Size 8. In a default bx both pointers are null.
  /// </summary>
  [StructLayout(LayoutKind.Sequential, Size = 8), MiscellaneousBits(64), DebugInfoInPDB, UnsafeValueType, NativeCppClass]
  internal unsafe struct bx
  {
    /// <summary>
    /// Since _Ptr is void*, every read through it goes through a cast, and the cast's target type
    /// sets how many bytes are read.
    /// </summary>
    internal void* _Ptr;
    /// <summary>
    /// _Rep is at byte 4 in a 32-bit process and at byte 8 in a 64-bit one. Assignment copies it
    /// along with _Ptr and runs no code.
    /// </summary>
    internal std.tr1._Ref_count_base* _Rep;
  }

  [StructLayout(LayoutKind.Sequential, Size = 8), MiscellaneousBits(64), DebugInfoInPDB, UnsafeValueType, NativeCppClass]
  internal struct bz { private long block; }

  [StructLayout(LayoutKind.Sequential, Size = 8), MiscellaneousBits(64), DebugInfoInPDB, UnsafeValueType, NativeCppClass]
  internal struct CalledFunction { private long block; }

  [StructLayout(LayoutKind.Sequential, Size = 8), MiscellaneousBits(64), DebugInfoInPDB, UnsafeValueType, NativeCppClass]
  internal struct CanceledFunction { private long block; }

  [StructLayout(LayoutKind.Sequential, Size = 8), MiscellaneousBits(64), DebugInfoInPDB, UnsafeValueType, NativeCppClass]
  internal struct CastSourceJ { private long block; }

  [StructLayout(LayoutKind.Sequential, Size = 8), MiscellaneousBits(64), DebugInfoInPDB, UnsafeValueType, NativeCppClass]
  internal struct CastSourceL { private long block; }

  [StructLayout(LayoutKind.Sequential, Size = 8), MiscellaneousBits(64), DebugInfoInPDB, UnsafeValueType, NativeCppClass]
  internal struct CastSourceO { private long block; }

  [StructLayout(LayoutKind.Sequential, Size = 8), MiscellaneousBits(64), DebugInfoInPDB, UnsafeValueType, NativeCppClass]
  internal struct cb { private long block; }

  [StructLayout(LayoutKind.Sequential, Size = 8), MiscellaneousBits(64), DebugInfoInPDB, UnsafeValueType, NativeCppClass]
  internal struct cc { private long block; }

  [StructLayout(LayoutKind.Sequential, Size = 8), MiscellaneousBits(64), DebugInfoInPDB, UnsafeValueType, NativeCppClass]
  internal struct CcProcessPtr { private long block; }

  [StructLayout(LayoutKind.Sequential, Size = 8), MiscellaneousBits(64), DebugInfoInPDB, UnsafeValueType, NativeCppClass]
  internal struct CcProcessPtrBase { private long block; }

  [StructLayout(LayoutKind.Sequential, Size = 8), MiscellaneousBits(64), DebugInfoInPDB, UnsafeValueType, NativeCppClass]
  internal struct cd { private long block; }

  [StructLayout(LayoutKind.Sequential, Size = 8), MiscellaneousBits(64), DebugInfoInPDB, UnsafeValueType, NativeCppClass]
  internal struct ce { private long block; }

  [StructLayout(LayoutKind.Sequential, Size = 8), MiscellaneousBits(64), DebugInfoInPDB, UnsafeValueType, NativeCppClass]
  internal struct cf { private long block; }

  [StructLayout(LayoutKind.Sequential, Size = 8), MiscellaneousBits(64), DebugInfoInPDB, UnsafeValueType, NativeCppClass]
  internal struct ci { private long block; }

  [StructLayout(LayoutKind.Sequential, Size = 8), MiscellaneousBits(64), DebugInfoInPDB, UnsafeValueType, NativeCppClass]
  internal struct cl { private long block; }

  [StructLayout(LayoutKind.Sequential, Size = 8), MiscellaneousBits(64), DebugInfoInPDB, UnsafeValueType, NativeCppClass]
  internal struct cm { private long block; }

  [StructLayout(LayoutKind.Sequential, Size = 8), MiscellaneousBits(64), DebugInfoInPDB, UnsafeValueType, NativeCppClass]
  internal struct cn { private long block; }

  [StructLayout(LayoutKind.Sequential, Size = 8), MiscellaneousBits(64), DebugInfoInPDB, UnsafeValueType, NativeCppClass]
  internal struct co { private long block; }

  [StructLayout(LayoutKind.Sequential, Size = 8), MiscellaneousBits(64), DebugInfoInPDB, UnsafeValueType, NativeCppClass]
  internal struct ColorFuncListPtr { private long block; }

  [StructLayout(LayoutKind.Sequential, Size = 8), MiscellaneousBits(64), DebugInfoInPDB, UnsafeValueType, NativeCppClass]
  internal struct ColorFuncListPtrBase { private long block; }

  [StructLayout(LayoutKind.Sequential, Size = 8), MiscellaneousBits(64), DebugInfoInPDB, UnsafeValueType, NativeCppClass]
  internal struct ControlGuideListPtr { private long block; }

  [StructLayout(LayoutKind.Sequential, Size = 8), MiscellaneousBits(64), DebugInfoInPDB, UnsafeValueType, NativeCppClass]
  internal struct ControlGuidePtrBase { private long block; }

  [StructLayout(LayoutKind.Sequential, Size = 8), MiscellaneousBits(64), DebugInfoInPDB, UnsafeValueType, NativeCppClass]
  internal struct cp { private long block; }

  [StructLayout(LayoutKind.Sequential, Size = 8), MiscellaneousBits(64), DebugInfoInPDB, UnsafeValueType, NativeCppClass]
  internal struct cq { private long block; }

  [StructLayout(LayoutKind.Sequential, Size = 8), MiscellaneousBits(64), DebugInfoInPDB, UnsafeValueType, NativeCppClass]
  internal struct cr { private long block; }

  [StructLayout(LayoutKind.Sequential, Size = 8), MiscellaneousBits(64), DebugInfoInPDB, UnsafeValueType, NativeCppClass]
  internal struct cs { private long block; }

  [StructLayout(LayoutKind.Sequential, Size = 8), MiscellaneousBits(64), DebugInfoInPDB, UnsafeValueType, NativeCppClass]
  internal struct ct { private long block; }

  [StructLayout(LayoutKind.Sequential, Size = 8), MiscellaneousBits(64), DebugInfoInPDB, UnsafeValueType, NativeCppClass]
  internal struct cu { private long block; }

  [StructLayout(LayoutKind.Sequential, Size = 8), MiscellaneousBits(64), DebugInfoInPDB, UnsafeValueType, NativeCppClass]
  internal struct cv { private long block; }

  [StructLayout(LayoutKind.Sequential, Size = 8), MiscellaneousBits(64), DebugInfoInPDB, UnsafeValueType, NativeCppClass]
  internal struct cw { private long block; }

  [StructLayout(LayoutKind.Sequential, Size = 8), MiscellaneousBits(64), DebugInfoInPDB, UnsafeValueType, NativeCppClass]
  internal struct cx { private long block; }

  [StructLayout(LayoutKind.Sequential, Size = 8), MiscellaneousBits(64), DebugInfoInPDB, UnsafeValueType, NativeCppClass]
  internal struct cy { private long block; }

  [StructLayout(LayoutKind.Sequential, Size = 8), MiscellaneousBits(64), DebugInfoInPDB, UnsafeValueType, NativeCppClass]
  internal struct cz { private long block; }

  [StructLayout(LayoutKind.Sequential, Size = 8), MiscellaneousBits(64), DebugInfoInPDB, UnsafeValueType, NativeCppClass]
  internal struct da { private long block; }

  [StructLayout(LayoutKind.Sequential, Size = 8), MiscellaneousBits(64), DebugInfoInPDB, UnsafeValueType, NativeCppClass]
  internal struct db { private long block; }

  [StructLayout(LayoutKind.Sequential, Size = 8), MiscellaneousBits(64), DebugInfoInPDB, UnsafeValueType, NativeCppClass]
  internal struct dc { private long block; }

  [StructLayout(LayoutKind.Sequential, Size = 8), MiscellaneousBits(64), DebugInfoInPDB, UnsafeValueType, NativeCppClass]
  internal struct dd { private long block; }

  [StructLayout(LayoutKind.Sequential, Size = 8), MiscellaneousBits(64), DebugInfoInPDB, UnsafeValueType, NativeCppClass]
  internal struct de { private long block; }

  [StructLayout(LayoutKind.Sequential, Size = 8), MiscellaneousBits(64), DebugInfoInPDB, UnsafeValueType, NativeCppClass]
  internal struct df { private long block; }

  [StructLayout(LayoutKind.Sequential, Size = 8), MiscellaneousBits(64), DebugInfoInPDB, UnsafeValueType, NativeCppClass]
  internal struct dg { private long block; }

  [StructLayout(LayoutKind.Sequential, Size = 8), MiscellaneousBits(64), DebugInfoInPDB, UnsafeValueType, NativeCppClass]
  internal struct dh { private long block; }

  [StructLayout(LayoutKind.Sequential, Size = 8), MiscellaneousBits(64), DebugInfoInPDB, UnsafeValueType, NativeCppClass]
  internal struct di { private long block; }

  [StructLayout(LayoutKind.Sequential, Size = 8), MiscellaneousBits(64), DebugInfoInPDB, UnsafeValueType, NativeCppClass]
  internal struct DibDataPtr { private long block; }

  [StructLayout(LayoutKind.Sequential, Size = 8), MiscellaneousBits(64), DebugInfoInPDB, UnsafeValueType, NativeCppClass]
  internal struct DibDataPtrBase { private long block; }

  [StructLayout(LayoutKind.Sequential, Size = 8), MiscellaneousBits(64), DebugInfoInPDB, UnsafeValueType, NativeCppClass]
  internal struct DibDivideInfoPtrBase { private long block; }

  [StructLayout(LayoutKind.Sequential, Size = 8), MiscellaneousBits(64), DebugInfoInPDB, UnsafeValueType, NativeCppClass]
  internal struct DibPartDataPtr { private long block; }

  [StructLayout(LayoutKind.Sequential, Size = 8), MiscellaneousBits(64), DebugInfoInPDB, UnsafeValueType, NativeCppClass]
  internal struct DibPartDataPtrBase { private long block; }

  [StructLayout(LayoutKind.Sequential, Size = 8), MiscellaneousBits(64), DebugInfoInPDB, UnsafeValueType, NativeCppClass]
  internal struct DibPartListPtr { private long block; }

  [StructLayout(LayoutKind.Sequential, Size = 8), MiscellaneousBits(64), DebugInfoInPDB, UnsafeValueType, NativeCppClass]
  internal struct dj { private long block; }

  [StructLayout(LayoutKind.Sequential, Size = 8), MiscellaneousBits(64), DebugInfoInPDB, UnsafeValueType, NativeCppClass]
  internal struct dk { private long block; }

  [StructLayout(LayoutKind.Sequential, Size = 8), MiscellaneousBits(64), DebugInfoInPDB, UnsafeValueType, NativeCppClass]
  internal struct dl { private long block; }

  [StructLayout(LayoutKind.Sequential, Size = 8), MiscellaneousBits(64), DebugInfoInPDB, UnsafeValueType, NativeCppClass]
  internal struct dm { private long block; }

  [StructLayout(LayoutKind.Sequential, Size = 8), MiscellaneousBits(64), DebugInfoInPDB, UnsafeValueType, NativeCppClass]
  internal struct dn { private long block; }

  [StructLayout(LayoutKind.Sequential, Size = 8), MiscellaneousBits(64), DebugInfoInPDB, UnsafeValueType, NativeCppClass]
  internal struct dp { private long block; }

  [StructLayout(LayoutKind.Sequential, Size = 8), MiscellaneousBits(64), DebugInfoInPDB, UnsafeValueType, NativeCppClass]
  internal struct DrawPositionBlock { private long block; }

  [StructLayout(LayoutKind.Sequential, Size = 8), MiscellaneousBits(64), DebugInfoInPDB, UnsafeValueType, NativeCppClass]
  internal struct DrawPositionWrapper { private long block; }

  [StructLayout(LayoutKind.Sequential, Size = 8), MiscellaneousBits(64), DebugInfoInPDB, UnsafeValueType, NativeCppClass]
  internal struct DwordWrapper { private long block; }

  [StructLayout(LayoutKind.Sequential, Size = 8), MiscellaneousBits(64), DebugInfoInPDB, UnsafeValueType, NativeCppClass]
  internal struct ea { private long block; }

  /// <summary>
  /// ei holds 16 bytes, only the first eight of them covered by its private long. Bytes 8 to 15 are
  /// reached by adding an offset to its address, and a 4-byte read there can start no later than
  /// offset 12.
  /// </summary>
  [StructLayout(LayoutKind.Sequential, Size = 16), MiscellaneousBits(64), DebugInfoInPDB, UnsafeValueType, NativeCppClass]
  internal struct ei { private long block; }

  [StructLayout(LayoutKind.Sequential, Size = 8), MiscellaneousBits(64), DebugInfoInPDB, UnsafeValueType, NativeCppClass]
  internal struct ElementRef { private long block; }

  /// <summary>
  /// default(em) clears all 16 bytes, and copying em moves all 16. Data the code placed in the
  /// unnamed upper half goes with every assignment.
  /// </summary>
  [StructLayout(LayoutKind.Sequential, Size = 16), MiscellaneousBits(64), DebugInfoInPDB, UnsafeValueType, NativeCppClass]
  internal struct em { private long block; }

  [StructLayout(LayoutKind.Sequential, Size = 8), MiscellaneousBits(64), DebugInfoInPDB, UnsafeValueType, NativeCppClass]
  internal struct FontHolder { private long block; }

  [StructLayout(LayoutKind.Sequential, Size = 8), MiscellaneousBits(64), DebugInfoInPDB, UnsafeValueType, NativeCppClass]
  internal struct FuncInfoHolderB { private long block; }

  [StructLayout(LayoutKind.Sequential, Size = 8), MiscellaneousBits(64), DebugInfoInPDB, UnsafeValueType, NativeCppClass]
  internal struct FunctionBase { private long block; }

  [StructLayout(LayoutKind.Sequential, Size = 8), MiscellaneousBits(64), DebugInfoInPDB, UnsafeValueType, NativeCppClass]
  internal struct FunctionRef { private long block; }

  [StructLayout(LayoutKind.Sequential, Size = 8), MiscellaneousBits(64), DebugInfoInPDB, UnsafeValueType, NativeCppClass]
  internal struct FunctorRef { private long block; }

  [StructLayout(LayoutKind.Sequential, Size = 8), MiscellaneousBits(64), DebugInfoInPDB, UnsafeValueType, NativeCppClass]
  internal struct gd { private long block; }

  [StructLayout(LayoutKind.Sequential, Size = 8), MiscellaneousBits(64), DebugInfoInPDB, UnsafeValueType, NativeCppClass]
  internal struct gt { private long block; }

  [StructLayout(LayoutKind.Sequential, Size = 8), MiscellaneousBits(64), DebugInfoInPDB, UnsafeValueType, NativeCppClass]
  internal struct GuideObjectListPtr { private long block; }

  [StructLayout(LayoutKind.Sequential, Size = 8), MiscellaneousBits(64), DebugInfoInPDB, UnsafeValueType, NativeCppClass]
  internal struct GuideObjectPtrBase { private long block; }

  [StructLayout(LayoutKind.Sequential, Size = 8), MiscellaneousBits(64), DebugInfoInPDB, UnsafeValueType, NativeCppClass]
  internal struct HandleWrapper { private long block; }

  [StructLayout(LayoutKind.Sequential, Size = 8), MiscellaneousBits(64), DebugInfoInPDB, UnsafeValueType, NativeCppClass]
  internal struct hb { private long block; }

  [StructLayout(LayoutKind.Sequential, Size = 8), MiscellaneousBits(64), DebugInfoInPDB, UnsafeValueType, NativeCppClass]
  internal struct hc { private long block; }

  [StructLayout(LayoutKind.Sequential, Size = 8), MiscellaneousBits(64), DebugInfoInPDB, UnsafeValueType, NativeCppClass]
  internal struct hd { private long block; }

  [StructLayout(LayoutKind.Sequential, Size = 8), MiscellaneousBits(64), DebugInfoInPDB, UnsafeValueType, NativeCppClass]
  internal struct hf { private long block; }

  [StructLayout(LayoutKind.Sequential, Size = 8), MiscellaneousBits(64), DebugInfoInPDB, UnsafeValueType, NativeCppClass]
  internal struct hg { private long block; }

  [StructLayout(LayoutKind.Sequential, Size = 8), MiscellaneousBits(64), DebugInfoInPDB, UnsafeValueType, NativeCppClass]
  internal struct hl { private long block; }

  [StructLayout(LayoutKind.Sequential, Size = 8), MiscellaneousBits(64), DebugInfoInPDB, UnsafeValueType, NativeCppClass]
  internal struct hm { private long block; }

  [StructLayout(LayoutKind.Sequential, Size = 8), MiscellaneousBits(64), DebugInfoInPDB, UnsafeValueType, NativeCppClass]
  internal struct hn { private long block; }

  [StructLayout(LayoutKind.Sequential, Size = 8), MiscellaneousBits(64), DebugInfoInPDB, UnsafeValueType, NativeCppClass]
  internal struct ho { private long block; }

  [StructLayout(LayoutKind.Sequential, Size = 8), MiscellaneousBits(64), DebugInfoInPDB, UnsafeValueType, NativeCppClass]
  internal struct hp { private long block; }

  [StructLayout(LayoutKind.Sequential, Size = 8), MiscellaneousBits(64), DebugInfoInPDB, UnsafeValueType, NativeCppClass]
  internal struct hq { private long block; }

  [StructLayout(LayoutKind.Sequential, Size = 8), MiscellaneousBits(64), DebugInfoInPDB, UnsafeValueType, NativeCppClass]
  internal struct hr { private long block; }

  [StructLayout(LayoutKind.Sequential, Size = 8), MiscellaneousBits(64), DebugInfoInPDB, UnsafeValueType, NativeCppClass]
  internal struct hs { private long block; }

  [StructLayout(LayoutKind.Sequential, Size = 8), MiscellaneousBits(64), DebugInfoInPDB, UnsafeValueType, NativeCppClass]
  internal struct ht { private long block; }

  [StructLayout(LayoutKind.Sequential, Size = 8), MiscellaneousBits(64), DebugInfoInPDB, UnsafeValueType, NativeCppClass]
  internal struct hu { private long block; }

  [StructLayout(LayoutKind.Sequential, Size = 8), MiscellaneousBits(64), DebugInfoInPDB, UnsafeValueType, NativeCppClass]
  internal struct hv { private long block; }

  [StructLayout(LayoutKind.Sequential, Size = 8), MiscellaneousBits(64), DebugInfoInPDB, UnsafeValueType, NativeCppClass]
  internal struct hw { private long block; }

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
  internal struct IdWrapper { private long block; }

  [StructLayout(LayoutKind.Sequential, Size = 8), MiscellaneousBits(64), DebugInfoInPDB, UnsafeValueType, NativeCppClass]
  internal struct ig { private long block; }

  [StructLayout(LayoutKind.Sequential, Size = 8), MiscellaneousBits(64), DebugInfoInPDB, UnsafeValueType, NativeCppClass]
  internal struct ih { private long block; }

  [StructLayout(LayoutKind.Sequential, Size = 8), MiscellaneousBits(64), DebugInfoInPDB, UnsafeValueType, NativeCppClass]
  internal struct ii { private long block; }

  [StructLayout(LayoutKind.Sequential, Size = 8), MiscellaneousBits(64), DebugInfoInPDB, UnsafeValueType, NativeCppClass]
  internal struct ik { private long block; }

  [StructLayout(LayoutKind.Sequential, Size = 8), MiscellaneousBits(64), DebugInfoInPDB, UnsafeValueType, NativeCppClass]
  internal struct im { private long block; }

  [StructLayout(LayoutKind.Sequential, Size = 8), MiscellaneousBits(64), DebugInfoInPDB, UnsafeValueType, NativeCppClass]
  internal struct ImageDataRef { private long block; }

  [StructLayout(LayoutKind.Sequential, Size = 8), MiscellaneousBits(64), DebugInfoInPDB, UnsafeValueType, NativeCppClass]
  internal struct ImageProcessingPtr { private long block; }

  [StructLayout(LayoutKind.Sequential, Size = 8), MiscellaneousBits(64), DebugInfoInPDB, UnsafeValueType, NativeCppClass]
  internal struct ImageProcessingPtrBase { private long block; }

  [StructLayout(LayoutKind.Sequential, Size = 8), MiscellaneousBits(64), DebugInfoInPDB, UnsafeValueType, NativeCppClass]
  internal struct ImagePtrBase { private long block; }

  [StructLayout(LayoutKind.Sequential, Size = 8), MiscellaneousBits(64), DebugInfoInPDB, UnsafeValueType, NativeCppClass]
  internal struct IndexPageCreatorPtr { private long block; }

  [StructLayout(LayoutKind.Sequential, Size = 8), MiscellaneousBits(64), DebugInfoInPDB, UnsafeValueType, NativeCppClass]
  internal struct IndexPageCreatorPtrBase { private long block; }

  [StructLayout(LayoutKind.Sequential, Size = 8), MiscellaneousBits(64), DebugInfoInPDB, UnsafeValueType, NativeCppClass]
  internal struct ip { private long block; }

  [StructLayout(LayoutKind.Sequential, Size = 8), MiscellaneousBits(64), DebugInfoInPDB, UnsafeValueType, NativeCppClass]
  internal struct iq { private long block; }

  [StructLayout(LayoutKind.Sequential, Size = 8), MiscellaneousBits(64), DebugInfoInPDB, UnsafeValueType, NativeCppClass]
  internal struct ir { private long block; }

  [StructLayout(LayoutKind.Sequential, Size = 8), MiscellaneousBits(64), DebugInfoInPDB, UnsafeValueType, NativeCppClass]
  internal struct it { private long block; }

  [StructLayout(LayoutKind.Sequential, Size = 8), MiscellaneousBits(64), DebugInfoInPDB, UnsafeValueType, NativeCppClass]
  internal struct iv { private long block; }

  [StructLayout(LayoutKind.Sequential, Size = 8), MiscellaneousBits(64), DebugInfoInPDB, UnsafeValueType, NativeCppClass]
  internal struct jc { private long block; }

  [StructLayout(LayoutKind.Sequential, Size = 8), MiscellaneousBits(64), DebugInfoInPDB, UnsafeValueType, NativeCppClass]
  internal struct jd { private long block; }

  [StructLayout(LayoutKind.Sequential, Size = 8), MiscellaneousBits(64), DebugInfoInPDB, UnsafeValueType, NativeCppClass]
  internal struct je { private long block; }

  [StructLayout(LayoutKind.Sequential, Size = 8), MiscellaneousBits(64), DebugInfoInPDB, UnsafeValueType, NativeCppClass]
  internal struct jf { private long block; }

  [StructLayout(LayoutKind.Sequential, Size = 8), MiscellaneousBits(64), DebugInfoInPDB, UnsafeValueType, NativeCppClass]
  internal struct jg { private long block; }

  [StructLayout(LayoutKind.Sequential, Size = 8), MiscellaneousBits(64), DebugInfoInPDB, UnsafeValueType, NativeCppClass]
  internal struct ji { private long block; }

  [StructLayout(LayoutKind.Sequential, Size = 8), MiscellaneousBits(64), DebugInfoInPDB, UnsafeValueType, NativeCppClass]
  internal struct jj { private long block; }

  /// <summary>
  /// jk names two void* fields, first and last, and keeps Size 8; under the sizing rule the code
  /// reads them by name only. Both are null in default(jk). A copy duplicates both addresses
  /// bitwise.
  /// </summary>
  [StructLayout(LayoutKind.Sequential, Size = 8), MiscellaneousBits(64), DebugInfoInPDB, UnsafeValueType, NativeCppClass]
  internal unsafe struct jk
  {
    /// <summary>
    /// first is at offset 0. As a void*, it needs a cast to a concrete pointer type before any
    /// arithmetic or dereference.
    /// </summary>
    internal void* first;
    /// <summary>
    /// last follows first at pointer width: byte 4 in a 32-bit process, byte 8 in a 64-bit one. It
    /// needs the same cast as first before use, and subtracting the two needs both cast to the same
    /// pointer type.
    /// </summary>
    internal void* last;
  }

  [StructLayout(LayoutKind.Sequential, Size = 8), MiscellaneousBits(64), DebugInfoInPDB, UnsafeValueType, NativeCppClass]
  internal struct jm { private long block; }

  /// <summary>
  /// jn reserves 56 bytes. A local jn can have its address taken directly, but one inside a class
  /// field must be pinned with fixed before offsets past byte 7 are read through a pointer.
  /// </summary>
  [StructLayout(LayoutKind.Sequential, Size = 56), MiscellaneousBits(64), DebugInfoInPDB, UnsafeValueType, NativeCppClass]
  internal struct jn { private long block; }

  [StructLayout(LayoutKind.Sequential, Size = 8), MiscellaneousBits(64), DebugInfoInPDB, UnsafeValueType, NativeCppClass]
  internal struct jo { private long block; }

  [StructLayout(LayoutKind.Sequential, Size = 8), MiscellaneousBits(64), DebugInfoInPDB, UnsafeValueType, NativeCppClass]
  internal struct jp { private long block; }

  [StructLayout(LayoutKind.Sequential, Size = 8), MiscellaneousBits(64), DebugInfoInPDB, UnsafeValueType, NativeCppClass]
  internal struct jq { private long block; }

  /// <summary>
  /// jr matches bd's 24 bytes, so element 2 of a jr[] begins at byte 48. A 4-byte access at offset
  /// 16 ends at 20 and rounds up to 24, while one at offset 20 would fit exactly.
  /// </summary>
  [StructLayout(LayoutKind.Sequential, Size = 24), MiscellaneousBits(64), DebugInfoInPDB, UnsafeValueType, NativeCppClass]
  internal struct jr { private long block; }

  [StructLayout(LayoutKind.Sequential, Size = 8), MiscellaneousBits(64), DebugInfoInPDB, UnsafeValueType, NativeCppClass]
  internal struct js { private long block; }

  [StructLayout(LayoutKind.Sequential, Size = 8), MiscellaneousBits(64), DebugInfoInPDB, UnsafeValueType, NativeCppClass]
  internal struct jt { private long block; }

  [StructLayout(LayoutKind.Sequential, Size = 8), MiscellaneousBits(64), DebugInfoInPDB, UnsafeValueType, NativeCppClass]
  internal struct jv { private long block; }

  /// <summary>
  /// jy spans 56 bytes. sizeof(jy) is 56, and a jy* advanced by 1 moves 56 bytes, so offsets inside
  /// one jy must stay between 0 and 55.
  /// </summary>
  [StructLayout(LayoutKind.Sequential, Size = 56), MiscellaneousBits(64), DebugInfoInPDB, UnsafeValueType, NativeCppClass]
  internal struct jy { private long block; }

  [StructLayout(LayoutKind.Sequential, Size = 8), MiscellaneousBits(64), DebugInfoInPDB, UnsafeValueType, NativeCppClass]
  internal struct kd { private long block; }

  [StructLayout(LayoutKind.Sequential, Size = 8), MiscellaneousBits(64), DebugInfoInPDB, UnsafeValueType, NativeCppClass]
  internal struct ke { private long block; }

  [StructLayout(LayoutKind.Sequential, Size = 8), MiscellaneousBits(64), DebugInfoInPDB, UnsafeValueType, NativeCppClass]
  internal struct kf { private long block; }

  [StructLayout(LayoutKind.Sequential, Size = 8), MiscellaneousBits(64), DebugInfoInPDB, UnsafeValueType, NativeCppClass]
  internal struct kg { private long block; }

  [StructLayout(LayoutKind.Sequential, Size = 8), MiscellaneousBits(64), DebugInfoInPDB, UnsafeValueType, NativeCppClass]
  internal struct kh { private long block; }

  [StructLayout(LayoutKind.Sequential, Size = 8), MiscellaneousBits(64), DebugInfoInPDB, UnsafeValueType, NativeCppClass]
  internal struct ki { private long block; }

  [StructLayout(LayoutKind.Sequential, Size = 8), MiscellaneousBits(64), DebugInfoInPDB, UnsafeValueType, NativeCppClass]
  internal struct kj { private long block; }

  [StructLayout(LayoutKind.Sequential, Size = 8), MiscellaneousBits(64), DebugInfoInPDB, UnsafeValueType, NativeCppClass]
  internal struct kk { private long block; }

  [StructLayout(LayoutKind.Sequential, Size = 8), MiscellaneousBits(64), DebugInfoInPDB, UnsafeValueType, NativeCppClass]
  internal struct kl { private long block; }

  [StructLayout(LayoutKind.Sequential, Size = 8), MiscellaneousBits(64), DebugInfoInPDB, UnsafeValueType, NativeCppClass]
  internal struct km { private long block; }

  [StructLayout(LayoutKind.Sequential, Size = 8), MiscellaneousBits(64), DebugInfoInPDB, UnsafeValueType, NativeCppClass]
  internal struct kn { private long block; }

  [StructLayout(LayoutKind.Sequential, Size = 8), MiscellaneousBits(64), DebugInfoInPDB, UnsafeValueType, NativeCppClass]
  internal struct ko { private long block; }

  [StructLayout(LayoutKind.Sequential, Size = 8), MiscellaneousBits(64), DebugInfoInPDB, UnsafeValueType, NativeCppClass]
  internal struct kp { private long block; }

  [StructLayout(LayoutKind.Sequential, Size = 8), MiscellaneousBits(64), DebugInfoInPDB, UnsafeValueType, NativeCppClass]
  internal struct kq { private long block; }

  [StructLayout(LayoutKind.Sequential, Size = 8), MiscellaneousBits(64), DebugInfoInPDB, UnsafeValueType, NativeCppClass]
  internal struct kr { private long block; }

  [StructLayout(LayoutKind.Sequential, Size = 8), MiscellaneousBits(64), DebugInfoInPDB, UnsafeValueType, NativeCppClass]
  internal struct ks { private long block; }

  [StructLayout(LayoutKind.Sequential, Size = 8), MiscellaneousBits(64), DebugInfoInPDB, UnsafeValueType, NativeCppClass]
  internal struct kt { private long block; }

  [StructLayout(LayoutKind.Sequential, Size = 8), MiscellaneousBits(64), DebugInfoInPDB, UnsafeValueType, NativeCppClass]
  internal struct kv { private long block; }

  [StructLayout(LayoutKind.Sequential, Size = 8), MiscellaneousBits(64), DebugInfoInPDB, UnsafeValueType, NativeCppClass]
  internal struct kw { private long block; }

  [StructLayout(LayoutKind.Sequential, Size = 8), MiscellaneousBits(64), DebugInfoInPDB, UnsafeValueType, NativeCppClass]
  internal struct kx { private long block; }

  [StructLayout(LayoutKind.Sequential, Size = 8), MiscellaneousBits(64), DebugInfoInPDB, UnsafeValueType, NativeCppClass]
  internal struct ky { private long block; }

  [StructLayout(LayoutKind.Sequential, Size = 8), MiscellaneousBits(64), DebugInfoInPDB, UnsafeValueType, NativeCppClass]
  internal struct KyuanosBinding { private long block; }

  [StructLayout(LayoutKind.Sequential, Size = 8), MiscellaneousBits(64), DebugInfoInPDB, UnsafeValueType, NativeCppClass]
  internal struct KyuanosBindingBase { private long block; }

  [StructLayout(LayoutKind.Sequential, Size = 8), MiscellaneousBits(64), DebugInfoInPDB, UnsafeValueType, NativeCppClass]
  internal struct KyuanosProcessingPtr { private long block; }

  [StructLayout(LayoutKind.Sequential, Size = 8), MiscellaneousBits(64), DebugInfoInPDB, UnsafeValueType, NativeCppClass]
  internal struct KyuanosProcessingPtrBase { private long block; }

  [StructLayout(LayoutKind.Sequential, Size = 8), MiscellaneousBits(64), DebugInfoInPDB, UnsafeValueType, NativeCppClass]
  internal struct kz { private long block; }

  [StructLayout(LayoutKind.Sequential, Size = 8), MiscellaneousBits(64), DebugInfoInPDB, UnsafeValueType, NativeCppClass]
  internal struct la { private long block; }

  [StructLayout(LayoutKind.Sequential, Size = 8), MiscellaneousBits(64), DebugInfoInPDB, UnsafeValueType, NativeCppClass]
  internal struct lb { private long block; }

  [StructLayout(LayoutKind.Sequential, Size = 8), MiscellaneousBits(64), DebugInfoInPDB, UnsafeValueType, NativeCppClass]
  internal struct lc { private long block; }

  [StructLayout(LayoutKind.Sequential, Size = 8), MiscellaneousBits(64), DebugInfoInPDB, UnsafeValueType, NativeCppClass]
  internal struct ld { private long block; }

  [StructLayout(LayoutKind.Sequential, Size = 8), MiscellaneousBits(64), DebugInfoInPDB, UnsafeValueType, NativeCppClass]
  internal struct lm { private long block; }

  [StructLayout(LayoutKind.Sequential, Size = 8), MiscellaneousBits(64), DebugInfoInPDB, UnsafeValueType, NativeCppClass]
  internal struct ln { private long block; }

  [StructLayout(LayoutKind.Sequential, Size = 8), MiscellaneousBits(64), DebugInfoInPDB, UnsafeValueType, NativeCppClass]
  internal struct lo { private long block; }

  [StructLayout(LayoutKind.Sequential, Size = 8), MiscellaneousBits(64), DebugInfoInPDB, UnsafeValueType, NativeCppClass]
  internal struct Long3Wrapper { private long block; }

  [StructLayout(LayoutKind.Sequential, Size = 8), MiscellaneousBits(64), DebugInfoInPDB, UnsafeValueType, NativeCppClass]
  internal struct LongBlock02 { private long block; }

  [StructLayout(LayoutKind.Sequential, Size = 8), MiscellaneousBits(64), DebugInfoInPDB, UnsafeValueType, NativeCppClass]
  internal struct LongBlock05 { private long block; }

  [StructLayout(LayoutKind.Sequential, Size = 8), MiscellaneousBits(64), DebugInfoInPDB, UnsafeValueType, NativeCppClass]
  internal struct LongBlock06 { private long block; }

  [StructLayout(LayoutKind.Sequential, Size = 8), MiscellaneousBits(64), DebugInfoInPDB, UnsafeValueType, NativeCppClass]
  internal struct LongBlock07 { private long block; }

  [StructLayout(LayoutKind.Sequential, Size = 8), MiscellaneousBits(64), DebugInfoInPDB, UnsafeValueType, NativeCppClass]
  internal struct LongBlock08 { private long block; }

  [StructLayout(LayoutKind.Sequential, Size = 8), MiscellaneousBits(64), DebugInfoInPDB, UnsafeValueType, NativeCppClass]
  internal struct LongBlock09 { private long block; }

  [StructLayout(LayoutKind.Sequential, Size = 8), MiscellaneousBits(64), DebugInfoInPDB, UnsafeValueType, NativeCppClass]
  internal struct LongBlock10 { private long block; }

  [StructLayout(LayoutKind.Sequential, Size = 8), MiscellaneousBits(64), DebugInfoInPDB, UnsafeValueType, NativeCppClass]
  internal struct LongBlock12 { private long block; }

  [StructLayout(LayoutKind.Sequential, Size = 8), MiscellaneousBits(64), DebugInfoInPDB, UnsafeValueType, NativeCppClass]
  internal struct LongBlock14 { private long block; }

  [StructLayout(LayoutKind.Sequential, Size = 8), MiscellaneousBits(64), DebugInfoInPDB, UnsafeValueType, NativeCppClass]
  internal struct LongBlock15 { private long block; }

  [StructLayout(LayoutKind.Sequential, Size = 8), MiscellaneousBits(64), DebugInfoInPDB, UnsafeValueType, NativeCppClass]
  internal struct LongBlock17 { private long block; }

  [StructLayout(LayoutKind.Sequential, Size = 8), MiscellaneousBits(64), DebugInfoInPDB, UnsafeValueType, NativeCppClass]
  internal struct LongBlock21 { private long block; }

  [StructLayout(LayoutKind.Sequential, Size = 8), MiscellaneousBits(64), DebugInfoInPDB, UnsafeValueType, NativeCppClass]
  internal struct LongBlock22 { private long block; }

  [StructLayout(LayoutKind.Sequential, Size = 8), MiscellaneousBits(64), DebugInfoInPDB, UnsafeValueType, NativeCppClass]
  internal struct LongBlock23 { private long block; }

  [StructLayout(LayoutKind.Sequential, Size = 8), MiscellaneousBits(64), DebugInfoInPDB, UnsafeValueType, NativeCppClass]
  internal struct LongBlock25 { private long block; }

  [StructLayout(LayoutKind.Sequential, Size = 8), MiscellaneousBits(64), DebugInfoInPDB, UnsafeValueType, NativeCppClass]
  internal struct LongBlock27 { private long block; }

  [StructLayout(LayoutKind.Sequential, Size = 8), MiscellaneousBits(64), DebugInfoInPDB, UnsafeValueType, NativeCppClass]
  internal struct LongBlock28 { private long block; }

  [StructLayout(LayoutKind.Sequential, Size = 8), MiscellaneousBits(64), DebugInfoInPDB, UnsafeValueType, NativeCppClass]
  internal struct LongBlock29 { private long block; }

  [StructLayout(LayoutKind.Sequential, Size = 8), MiscellaneousBits(64), DebugInfoInPDB, UnsafeValueType, NativeCppClass]
  internal struct LongBlock31 { private long block; }

  [StructLayout(LayoutKind.Sequential, Size = 8), MiscellaneousBits(64), DebugInfoInPDB, UnsafeValueType, NativeCppClass]
  internal struct LongBlock32 { private long block; }

  [StructLayout(LayoutKind.Sequential, Size = 8), MiscellaneousBits(64), DebugInfoInPDB, UnsafeValueType, NativeCppClass]
  internal struct LongBlock33 { private long block; }

  [StructLayout(LayoutKind.Sequential, Size = 8), MiscellaneousBits(64), DebugInfoInPDB, UnsafeValueType, NativeCppClass]
  internal struct LongBlock35 { private long block; }

  [StructLayout(LayoutKind.Sequential, Size = 8), MiscellaneousBits(64), DebugInfoInPDB, UnsafeValueType, NativeCppClass]
  internal struct LongBlock36 { private long block; }

  [StructLayout(LayoutKind.Sequential, Size = 8), MiscellaneousBits(64), DebugInfoInPDB, UnsafeValueType, NativeCppClass]
  internal struct LongBlock37 { private long block; }

  [StructLayout(LayoutKind.Sequential, Size = 8), MiscellaneousBits(64), DebugInfoInPDB, UnsafeValueType, NativeCppClass]
  internal struct LongBlock38 { private long block; }

  [StructLayout(LayoutKind.Sequential, Size = 8), MiscellaneousBits(64), DebugInfoInPDB, UnsafeValueType, NativeCppClass]
  internal struct LongBlock39 { private long block; }

  [StructLayout(LayoutKind.Sequential, Size = 8), MiscellaneousBits(64), DebugInfoInPDB, UnsafeValueType, NativeCppClass]
  internal struct LongBlock41 { private long block; }

  [StructLayout(LayoutKind.Sequential, Size = 8), MiscellaneousBits(64), DebugInfoInPDB, UnsafeValueType, NativeCppClass]
  internal struct LongBlock42 { private long block; }

  [StructLayout(LayoutKind.Sequential, Size = 8), MiscellaneousBits(64), DebugInfoInPDB, UnsafeValueType, NativeCppClass]
  internal struct LongBlock48 { private long block; }

  [StructLayout(LayoutKind.Sequential, Size = 8), MiscellaneousBits(64), DebugInfoInPDB, UnsafeValueType, NativeCppClass]
  internal struct LongBlock49 { private long block; }

  [StructLayout(LayoutKind.Sequential, Size = 8), MiscellaneousBits(64), DebugInfoInPDB, UnsafeValueType, NativeCppClass]
  internal struct LongBlock51 { private long block; }

  [StructLayout(LayoutKind.Sequential, Size = 8), MiscellaneousBits(64), DebugInfoInPDB, UnsafeValueType, NativeCppClass]
  internal struct LongBlock54 { private long block; }

  [StructLayout(LayoutKind.Sequential, Size = 8), MiscellaneousBits(64), DebugInfoInPDB, UnsafeValueType, NativeCppClass]
  internal struct LongBlock56 { private long block; }

  [StructLayout(LayoutKind.Sequential, Size = 8), MiscellaneousBits(64), DebugInfoInPDB, UnsafeValueType, NativeCppClass]
  internal struct LongBlock58 { private long block; }

  [StructLayout(LayoutKind.Sequential, Size = 8), MiscellaneousBits(64), DebugInfoInPDB, UnsafeValueType, NativeCppClass]
  internal struct LongBlock63 { private long block; }

  [StructLayout(LayoutKind.Sequential, Size = 8), MiscellaneousBits(64), DebugInfoInPDB, UnsafeValueType, NativeCppClass]
  internal struct LongBlock64 { private long block; }

  [StructLayout(LayoutKind.Sequential, Size = 8), MiscellaneousBits(64), DebugInfoInPDB, UnsafeValueType, NativeCppClass]
  internal struct LongBlock65 { private long block; }

  [StructLayout(LayoutKind.Sequential, Size = 8), MiscellaneousBits(64), DebugInfoInPDB, UnsafeValueType, NativeCppClass]
  internal struct LongBlock66 { private long block; }

  [StructLayout(LayoutKind.Sequential, Size = 8), MiscellaneousBits(64), DebugInfoInPDB, UnsafeValueType, NativeCppClass]
  internal struct LongBlock67 { private long block; }

  [StructLayout(LayoutKind.Sequential, Size = 8), MiscellaneousBits(64), DebugInfoInPDB, UnsafeValueType, NativeCppClass]
  internal struct LongBlock68 { private long block; }

  [StructLayout(LayoutKind.Sequential, Size = 8), MiscellaneousBits(64), DebugInfoInPDB, UnsafeValueType, NativeCppClass]
  internal struct LongBlock69 { private long block; }

  [StructLayout(LayoutKind.Sequential, Size = 8), MiscellaneousBits(64), DebugInfoInPDB, UnsafeValueType, NativeCppClass]
  internal struct LongBlock70 { private long block; }

  [StructLayout(LayoutKind.Sequential, Size = 8), MiscellaneousBits(64), DebugInfoInPDB, UnsafeValueType, NativeCppClass]
  internal struct LongBlock74 { private long block; }

  [StructLayout(LayoutKind.Sequential, Size = 8), MiscellaneousBits(64), DebugInfoInPDB, UnsafeValueType, NativeCppClass]
  internal struct LongBlock75 { private long block; }

  [StructLayout(LayoutKind.Sequential, Size = 8), MiscellaneousBits(64), DebugInfoInPDB, UnsafeValueType, NativeCppClass]
  internal struct LongBlock76 { private long block; }

  [StructLayout(LayoutKind.Sequential, Size = 8), MiscellaneousBits(64), DebugInfoInPDB, UnsafeValueType, NativeCppClass]
  internal struct LongBlock77 { private long block; }

  [StructLayout(LayoutKind.Sequential, Size = 8), MiscellaneousBits(64), DebugInfoInPDB, UnsafeValueType, NativeCppClass]
  internal struct LongBlock78 { private long block; }

  [StructLayout(LayoutKind.Sequential, Size = 8), MiscellaneousBits(64), DebugInfoInPDB, UnsafeValueType, NativeCppClass]
  internal struct LongBlock85 { private long block; }

  [StructLayout(LayoutKind.Sequential, Size = 8), MiscellaneousBits(64), DebugInfoInPDB, UnsafeValueType, NativeCppClass]
  internal struct LongBlock86 { private long block; }

  [StructLayout(LayoutKind.Sequential, Size = 8), MiscellaneousBits(64), DebugInfoInPDB, UnsafeValueType, NativeCppClass]
  internal struct lp { private long block; }

  [StructLayout(LayoutKind.Sequential, Size = 8), MiscellaneousBits(64), DebugInfoInPDB, UnsafeValueType, NativeCppClass]
  internal struct lq { private long block; }

  [StructLayout(LayoutKind.Sequential, Size = 8), MiscellaneousBits(64), DebugInfoInPDB, UnsafeValueType, NativeCppClass]
  internal struct lr { private long block; }

  [StructLayout(LayoutKind.Sequential, Size = 8), MiscellaneousBits(64), DebugInfoInPDB, UnsafeValueType, NativeCppClass]
  internal struct ls { private long block; }

  [StructLayout(LayoutKind.Sequential, Size = 8), MiscellaneousBits(64), DebugInfoInPDB, UnsafeValueType, NativeCppClass]
  internal struct lt { private long block; }

  [StructLayout(LayoutKind.Sequential, Size = 8), MiscellaneousBits(64), DebugInfoInPDB, UnsafeValueType, NativeCppClass]
  internal struct lu { private long block; }

  [StructLayout(LayoutKind.Sequential, Size = 8), MiscellaneousBits(64), DebugInfoInPDB, UnsafeValueType, NativeCppClass]
  internal struct lv { private long block; }

  [StructLayout(LayoutKind.Sequential, Size = 8), MiscellaneousBits(64), DebugInfoInPDB, UnsafeValueType, NativeCppClass]
  internal struct lw { private long block; }

  [StructLayout(LayoutKind.Sequential, Size = 8), MiscellaneousBits(64), DebugInfoInPDB, UnsafeValueType, NativeCppClass]
  internal struct lx { private long block; }

  [StructLayout(LayoutKind.Sequential, Size = 8), MiscellaneousBits(64), DebugInfoInPDB, UnsafeValueType, NativeCppClass]
  internal struct ly { private long block; }

  [StructLayout(LayoutKind.Sequential, Size = 8), MiscellaneousBits(64), DebugInfoInPDB, UnsafeValueType, NativeCppClass]
  internal struct ma { private long block; }

  [StructLayout(LayoutKind.Sequential, Size = 8), MiscellaneousBits(64), DebugInfoInPDB, UnsafeValueType, NativeCppClass]
  internal struct MapValueHolder { private long block; }

  [StructLayout(LayoutKind.Sequential, Size = 8), MiscellaneousBits(64), DebugInfoInPDB, UnsafeValueType, NativeCppClass]
  internal struct mb { private long block; }

  [StructLayout(LayoutKind.Sequential, Size = 8), MiscellaneousBits(64), DebugInfoInPDB, UnsafeValueType, NativeCppClass]
  internal struct mc { private long block; }

  [StructLayout(LayoutKind.Sequential, Size = 8), MiscellaneousBits(64), DebugInfoInPDB, UnsafeValueType, NativeCppClass]
  internal struct md { private long block; }

  [StructLayout(LayoutKind.Sequential, Size = 8), MiscellaneousBits(64), DebugInfoInPDB, UnsafeValueType, NativeCppClass]
  internal struct MediaInfoWrapper { private long block; }

  [StructLayout(LayoutKind.Sequential, Size = 8), MiscellaneousBits(64), DebugInfoInPDB, UnsafeValueType, NativeCppClass]
  internal struct MediaItemWrapper { private long block; }

  [StructLayout(LayoutKind.Sequential, Size = 8), MiscellaneousBits(64), DebugInfoInPDB, UnsafeValueType, NativeCppClass]
  internal struct mx { private long block; }

  [StructLayout(LayoutKind.Sequential, Size = 8), MiscellaneousBits(64), DebugInfoInPDB, UnsafeValueType, NativeCppClass]
  internal struct NativeBlock01 { private long block; }

  [StructLayout(LayoutKind.Sequential, Size = 8), MiscellaneousBits(64), DebugInfoInPDB, UnsafeValueType, NativeCppClass]
  internal struct NativeBlock02 { private long block; }

  [StructLayout(LayoutKind.Sequential, Size = 8), MiscellaneousBits(64), DebugInfoInPDB, UnsafeValueType, NativeCppClass]
  internal struct NativeBlock04 { private long block; }

  [StructLayout(LayoutKind.Sequential, Size = 8), MiscellaneousBits(64), DebugInfoInPDB, UnsafeValueType, NativeCppClass]
  internal struct NativeBlock05 { private long block; }

  [StructLayout(LayoutKind.Sequential, Size = 8), MiscellaneousBits(64), DebugInfoInPDB, UnsafeValueType, NativeCppClass]
  internal struct NativeBlock06 { private long block; }

  [StructLayout(LayoutKind.Sequential, Size = 8), MiscellaneousBits(64), DebugInfoInPDB, UnsafeValueType, NativeCppClass]
  internal struct NativeBlock07 { private long block; }

  [StructLayout(LayoutKind.Sequential, Size = 8), MiscellaneousBits(64), DebugInfoInPDB, UnsafeValueType, NativeCppClass]
  internal struct NativeBlock08 { private long block; }

  [StructLayout(LayoutKind.Sequential, Size = 8), MiscellaneousBits(64), DebugInfoInPDB, UnsafeValueType, NativeCppClass]
  internal struct NativeBlock09 { private long block; }

  [StructLayout(LayoutKind.Sequential, Size = 8), MiscellaneousBits(64), DebugInfoInPDB, UnsafeValueType, NativeCppClass]
  internal struct NativeBlock10 { private long block; }

  [StructLayout(LayoutKind.Sequential, Size = 8), MiscellaneousBits(64), DebugInfoInPDB, UnsafeValueType, NativeCppClass]
  internal struct NativeBlock11 { private long block; }

  [StructLayout(LayoutKind.Sequential, Size = 8), MiscellaneousBits(64), DebugInfoInPDB, UnsafeValueType, NativeCppClass]
  internal struct NativeBlock12 { private long block; }

  [StructLayout(LayoutKind.Sequential, Size = 8), MiscellaneousBits(64), DebugInfoInPDB, UnsafeValueType, NativeCppClass]
  internal struct NativeBlock13 { private long block; }

  [StructLayout(LayoutKind.Sequential, Size = 8), MiscellaneousBits(64), DebugInfoInPDB, UnsafeValueType, NativeCppClass]
  internal struct NativeBlock14 { private long block; }

  [StructLayout(LayoutKind.Sequential, Size = 8), MiscellaneousBits(64), DebugInfoInPDB, UnsafeValueType, NativeCppClass]
  internal struct NativeBlock15 { private long block; }

  [StructLayout(LayoutKind.Sequential, Size = 8), MiscellaneousBits(64), DebugInfoInPDB, UnsafeValueType, NativeCppClass]
  internal struct NativeBlock17 { private long block; }

  [StructLayout(LayoutKind.Sequential, Size = 8), MiscellaneousBits(64), DebugInfoInPDB, UnsafeValueType, NativeCppClass]
  internal struct NativeBlock19 { private long block; }

  [StructLayout(LayoutKind.Sequential, Size = 8), MiscellaneousBits(64), DebugInfoInPDB, UnsafeValueType, NativeCppClass]
  internal struct NativeBlock20 { private long block; }

  [StructLayout(LayoutKind.Sequential, Size = 8), MiscellaneousBits(64), DebugInfoInPDB, UnsafeValueType, NativeCppClass]
  internal struct NativeBlock26 { private long block; }

  [StructLayout(LayoutKind.Sequential, Size = 8), MiscellaneousBits(64), DebugInfoInPDB, UnsafeValueType, NativeCppClass]
  internal struct NativeBlock27 { private long block; }

  [StructLayout(LayoutKind.Sequential, Size = 8), MiscellaneousBits(64), DebugInfoInPDB, UnsafeValueType, NativeCppClass]
  internal struct NativeBlock32 { private long block; }

  [StructLayout(LayoutKind.Sequential, Size = 8), MiscellaneousBits(64), DebugInfoInPDB, UnsafeValueType, NativeCppClass]
  internal struct NativeBlock33 { private long block; }

  [StructLayout(LayoutKind.Sequential, Size = 8), MiscellaneousBits(64), DebugInfoInPDB, UnsafeValueType, NativeCppClass]
  internal struct NativeBlock35 { private long block; }

  [StructLayout(LayoutKind.Sequential, Size = 8), MiscellaneousBits(64), DebugInfoInPDB, UnsafeValueType, NativeCppClass]
  internal struct NativeBlock37 { private long block; }

  [StructLayout(LayoutKind.Sequential, Size = 8), MiscellaneousBits(64), DebugInfoInPDB, UnsafeValueType, NativeCppClass]
  internal struct NativeBlock40 { private long block; }

  [StructLayout(LayoutKind.Sequential, Size = 8), MiscellaneousBits(64), DebugInfoInPDB, UnsafeValueType, NativeCppClass]
  internal struct NativeBlock43 { private long block; }

  [StructLayout(LayoutKind.Sequential, Size = 8), MiscellaneousBits(64), DebugInfoInPDB, UnsafeValueType, NativeCppClass]
  internal struct NativeBlock44 { private long block; }

  [StructLayout(LayoutKind.Sequential, Size = 8), MiscellaneousBits(64), DebugInfoInPDB, UnsafeValueType, NativeCppClass]
  internal struct NativeBlock45 { private long block; }

  [StructLayout(LayoutKind.Sequential, Size = 8), MiscellaneousBits(64), DebugInfoInPDB, UnsafeValueType, NativeCppClass]
  internal struct NativeBlock49 { private long block; }

  [StructLayout(LayoutKind.Sequential, Size = 8), MiscellaneousBits(64), DebugInfoInPDB, UnsafeValueType, NativeCppClass]
  internal struct NativeBlock50 { private long block; }

  [StructLayout(LayoutKind.Sequential, Size = 8), MiscellaneousBits(64), DebugInfoInPDB, UnsafeValueType, NativeCppClass]
  internal struct NativeBlock51 { private long block; }

  [StructLayout(LayoutKind.Sequential, Size = 8), MiscellaneousBits(64), DebugInfoInPDB, UnsafeValueType, NativeCppClass]
  internal struct NativeBlock52 { private long block; }

  [StructLayout(LayoutKind.Sequential, Size = 8), MiscellaneousBits(64), DebugInfoInPDB, UnsafeValueType, NativeCppClass]
  internal struct NativeBlock53 { private long block; }

  [StructLayout(LayoutKind.Sequential, Size = 8), MiscellaneousBits(64), DebugInfoInPDB, UnsafeValueType, NativeCppClass]
  internal struct NativeBlock55 { private long block; }

  [StructLayout(LayoutKind.Sequential, Size = 8), MiscellaneousBits(64), DebugInfoInPDB, UnsafeValueType, NativeCppClass]
  internal struct NativeBlock59 { private long block; }

  [StructLayout(LayoutKind.Sequential, Size = 8), MiscellaneousBits(64), DebugInfoInPDB, UnsafeValueType, NativeCppClass]
  internal struct NativeBlock60 { private long block; }

  [StructLayout(LayoutKind.Sequential, Size = 8), MiscellaneousBits(64), DebugInfoInPDB, UnsafeValueType, NativeCppClass]
  internal struct NativeBlock63 { private long block; }

  [StructLayout(LayoutKind.Sequential, Size = 8), MiscellaneousBits(64), DebugInfoInPDB, UnsafeValueType, NativeCppClass]
  internal struct NativeBlock64 { private long block; }

  [StructLayout(LayoutKind.Sequential, Size = 8), MiscellaneousBits(64), DebugInfoInPDB, UnsafeValueType, NativeCppClass]
  internal struct NativeBlock65 { private long block; }

  [StructLayout(LayoutKind.Sequential, Size = 8), MiscellaneousBits(64), DebugInfoInPDB, UnsafeValueType, NativeCppClass]
  internal struct NativeBlock67 { private long block; }

  [StructLayout(LayoutKind.Sequential, Size = 8), MiscellaneousBits(64), DebugInfoInPDB, UnsafeValueType, NativeCppClass]
  internal struct NativeBlock69 { private long block; }

  [StructLayout(LayoutKind.Sequential, Size = 8), MiscellaneousBits(64), DebugInfoInPDB, UnsafeValueType, NativeCppClass]
  internal struct NativeBlock70 { private long block; }

  [StructLayout(LayoutKind.Sequential, Size = 8), MiscellaneousBits(64), DebugInfoInPDB, UnsafeValueType, NativeCppClass]
  internal struct NativeBlock71 { private long block; }

  [StructLayout(LayoutKind.Sequential, Size = 8), MiscellaneousBits(64), DebugInfoInPDB, UnsafeValueType, NativeCppClass]
  internal struct NativeBlock72 { private long block; }

  [StructLayout(LayoutKind.Sequential, Size = 8), MiscellaneousBits(64), DebugInfoInPDB, UnsafeValueType, NativeCppClass]
  internal struct NativeBlock73 { private long block; }

  [StructLayout(LayoutKind.Sequential, Size = 8), MiscellaneousBits(64), DebugInfoInPDB, UnsafeValueType, NativeCppClass]
  internal struct NativeBlock75 { private long block; }

  [StructLayout(LayoutKind.Sequential, Size = 8), MiscellaneousBits(64), DebugInfoInPDB, UnsafeValueType, NativeCppClass]
  internal struct NativeBlock76 { private long block; }

  [StructLayout(LayoutKind.Sequential, Size = 8), MiscellaneousBits(64), DebugInfoInPDB, UnsafeValueType, NativeCppClass]
  internal struct NativeBlock79 { private long block; }

  [StructLayout(LayoutKind.Sequential, Size = 8), MiscellaneousBits(64), DebugInfoInPDB, UnsafeValueType, NativeCppClass]
  internal struct NativeBlock80 { private long block; }

  [StructLayout(LayoutKind.Sequential, Size = 8), MiscellaneousBits(64), DebugInfoInPDB, UnsafeValueType, NativeCppClass]
  internal struct NativeBlock84 { private long block; }

  [StructLayout(LayoutKind.Sequential, Size = 8), MiscellaneousBits(64), DebugInfoInPDB, UnsafeValueType, NativeCppClass]
  internal struct nb { private long block; }

  [StructLayout(LayoutKind.Sequential, Size = 8), MiscellaneousBits(64), DebugInfoInPDB, UnsafeValueType, NativeCppClass]
  internal struct nd { private long block; }

  [StructLayout(LayoutKind.Sequential, Size = 8), MiscellaneousBits(64), DebugInfoInPDB, UnsafeValueType, NativeCppClass]
  internal struct ne { private long block; }

  [StructLayout(LayoutKind.Sequential, Size = 8), MiscellaneousBits(64), DebugInfoInPDB, UnsafeValueType, NativeCppClass]
  internal struct nh { private long block; }

  [StructLayout(LayoutKind.Sequential, Size = 8), MiscellaneousBits(64), DebugInfoInPDB, UnsafeValueType, NativeCppClass]
  internal struct ni { private long block; }

  [StructLayout(LayoutKind.Sequential, Size = 8), MiscellaneousBits(64), DebugInfoInPDB, UnsafeValueType, NativeCppClass]
  internal struct NilArg { private long block; }

  [StructLayout(LayoutKind.Sequential, Size = 8), MiscellaneousBits(64), DebugInfoInPDB, UnsafeValueType, NativeCppClass]
  internal struct NodeRef { private long block; }

  /// <summary>
  /// sizeof(nq) is 16, so element 2 of an nq[] begins at byte 32. Offsets inside one nq must stay
  /// below 16 to avoid the next element.
  /// </summary>
  [StructLayout(LayoutKind.Sequential, Size = 16), MiscellaneousBits(64), DebugInfoInPDB, UnsafeValueType, NativeCppClass]
  internal struct nq { private long block; }

  /// <summary>
  /// Passing nr by value gives the callee its own 16 bytes. Pointer writes inside the callee change
  /// only that copy.
  /// </summary>
  [StructLayout(LayoutKind.Sequential, Size = 16), MiscellaneousBits(64), DebugInfoInPDB, UnsafeValueType, NativeCppClass]
  internal struct nr { private long block; }

  [StructLayout(LayoutKind.Sequential, Size = 8), MiscellaneousBits(64), DebugInfoInPDB, UnsafeValueType, NativeCppClass]
  internal struct ns { private long block; }

  [StructLayout(LayoutKind.Sequential, Size = 8), MiscellaneousBits(64), DebugInfoInPDB, UnsafeValueType, NativeCppClass]
  internal struct nt { private long block; }

  [StructLayout(LayoutKind.Sequential, Size = 8), MiscellaneousBits(64), DebugInfoInPDB, UnsafeValueType, NativeCppClass]
  internal struct of { private long block; }

  [StructLayout(LayoutKind.Sequential, Size = 8), MiscellaneousBits(64), DebugInfoInPDB, UnsafeValueType, NativeCppClass]
  internal struct oi { private long block; }

  [StructLayout(LayoutKind.Sequential, Size = 8), MiscellaneousBits(64), DebugInfoInPDB, UnsafeValueType, NativeCppClass]
  internal struct op { private long block; }

  [StructLayout(LayoutKind.Sequential, Size = 8), MiscellaneousBits(64), DebugInfoInPDB, UnsafeValueType, NativeCppClass]
  internal struct OpaqueBlock16Item03 { private long block; }

  [StructLayout(LayoutKind.Sequential, Size = 8), MiscellaneousBits(64), DebugInfoInPDB, UnsafeValueType, NativeCppClass]
  internal struct OpaqueBlock16Item04 { private long block; }

  [StructLayout(LayoutKind.Sequential, Size = 8), MiscellaneousBits(64), DebugInfoInPDB, UnsafeValueType, NativeCppClass]
  internal struct OpaqueBlock16Item05 { private long block; }

  [StructLayout(LayoutKind.Sequential, Size = 8), MiscellaneousBits(64), DebugInfoInPDB, UnsafeValueType, NativeCppClass]
  internal struct OpaqueBlock16Item06 { private long block; }

  [StructLayout(LayoutKind.Sequential, Size = 8), MiscellaneousBits(64), DebugInfoInPDB, UnsafeValueType, NativeCppClass]
  internal struct OpaqueBlock16Item07 { private long block; }

  [StructLayout(LayoutKind.Sequential, Size = 8), MiscellaneousBits(64), DebugInfoInPDB, UnsafeValueType, NativeCppClass]
  internal struct OpaqueBlock16Item10 { private long block; }

  [StructLayout(LayoutKind.Sequential, Size = 8), MiscellaneousBits(64), DebugInfoInPDB, UnsafeValueType, NativeCppClass]
  internal struct OpaqueBlock16Item12 { private long block; }

  [StructLayout(LayoutKind.Sequential, Size = 8), MiscellaneousBits(64), DebugInfoInPDB, UnsafeValueType, NativeCppClass]
  internal struct OpaqueBlock16Item13 { private long block; }

  [StructLayout(LayoutKind.Sequential, Size = 8), MiscellaneousBits(64), DebugInfoInPDB, UnsafeValueType, NativeCppClass]
  internal struct OpaqueBlock16Item15 { private long block; }

  [StructLayout(LayoutKind.Sequential, Size = 8), MiscellaneousBits(64), DebugInfoInPDB, UnsafeValueType, NativeCppClass]
  internal struct OpaqueBlock16Item18 { private long block; }

  [StructLayout(LayoutKind.Sequential, Size = 8), MiscellaneousBits(64), DebugInfoInPDB, UnsafeValueType, NativeCppClass]
  internal struct OpaqueBlock16Item21 { private long block; }

  [StructLayout(LayoutKind.Sequential, Size = 8), MiscellaneousBits(64), DebugInfoInPDB, UnsafeValueType, NativeCppClass]
  internal struct OpaqueBlock16Item22 { private long block; }

  [StructLayout(LayoutKind.Sequential, Size = 8), MiscellaneousBits(64), DebugInfoInPDB, UnsafeValueType, NativeCppClass]
  internal struct OpaqueBlock16Item23 { private long block; }

  [StructLayout(LayoutKind.Sequential, Size = 8), MiscellaneousBits(64), DebugInfoInPDB, UnsafeValueType, NativeCppClass]
  internal struct OpaqueBlock16Item24 { private long block; }

  [StructLayout(LayoutKind.Sequential, Size = 8), MiscellaneousBits(64), DebugInfoInPDB, UnsafeValueType, NativeCppClass]
  internal struct OpaqueBlock16Item25 { private long block; }

  [StructLayout(LayoutKind.Sequential, Size = 8), MiscellaneousBits(64), DebugInfoInPDB, UnsafeValueType, NativeCppClass]
  internal struct OpaqueBlock16Item28 { private long block; }

  [StructLayout(LayoutKind.Sequential, Size = 8), MiscellaneousBits(64), DebugInfoInPDB, UnsafeValueType, NativeCppClass]
  internal struct OpaqueBlock16Item29 { private long block; }

  [StructLayout(LayoutKind.Sequential, Size = 8), MiscellaneousBits(64), DebugInfoInPDB, UnsafeValueType, NativeCppClass]
  internal struct OpaqueBlock16Item31 { private long block; }

  [StructLayout(LayoutKind.Sequential, Size = 8), MiscellaneousBits(64), DebugInfoInPDB, UnsafeValueType, NativeCppClass]
  internal struct OpaqueBlock16Item35 { private long block; }

  [StructLayout(LayoutKind.Sequential, Size = 8), MiscellaneousBits(64), DebugInfoInPDB, UnsafeValueType, NativeCppClass]
  internal struct OpaqueBlock16Item36 { private long block; }

  [StructLayout(LayoutKind.Sequential, Size = 8), MiscellaneousBits(64), DebugInfoInPDB, UnsafeValueType, NativeCppClass]
  internal struct OpaqueBlock16Item37 { private long block; }

  [StructLayout(LayoutKind.Sequential, Size = 8), MiscellaneousBits(64), DebugInfoInPDB, UnsafeValueType, NativeCppClass]
  internal struct OpaqueBlock16Item40 { private long block; }

  [StructLayout(LayoutKind.Sequential, Size = 8), MiscellaneousBits(64), DebugInfoInPDB, UnsafeValueType, NativeCppClass]
  internal struct OsWrapper { private long block; }

  [StructLayout(LayoutKind.Sequential, Size = 8), MiscellaneousBits(64), DebugInfoInPDB, UnsafeValueType, NativeCppClass]
  internal struct PageCreatorInfoPtr { private long block; }

  [StructLayout(LayoutKind.Sequential, Size = 8), MiscellaneousBits(64), DebugInfoInPDB, UnsafeValueType, NativeCppClass]
  internal struct PairRef { private long block; }

  [StructLayout(LayoutKind.Sequential, Size = 8), MiscellaneousBits(64), DebugInfoInPDB, UnsafeValueType, NativeCppClass]
  internal struct PartDataRef { private long block; }

  [StructLayout(LayoutKind.Sequential, Size = 8), MiscellaneousBits(64), DebugInfoInPDB, UnsafeValueType, NativeCppClass]
  internal struct pg { private long block; }

  [StructLayout(LayoutKind.Sequential, Size = 8), MiscellaneousBits(64), DebugInfoInPDB, UnsafeValueType, NativeCppClass]
  internal struct pi { private long block; }

  [StructLayout(LayoutKind.Sequential, Size = 8), MiscellaneousBits(64), DebugInfoInPDB, UnsafeValueType, NativeCppClass]
  internal struct PixelBufferRef { private long block; }

  [StructLayout(LayoutKind.Sequential, Size = 8), MiscellaneousBits(64), DebugInfoInPDB, UnsafeValueType, NativeCppClass]
  internal struct pj { private long block; }

  [StructLayout(LayoutKind.Sequential, Size = 8), MiscellaneousBits(64), DebugInfoInPDB, UnsafeValueType, NativeCppClass]
  internal struct pk { private long block; }

  [StructLayout(LayoutKind.Sequential, Size = 8), MiscellaneousBits(64), DebugInfoInPDB, UnsafeValueType, NativeCppClass]
  internal struct pn { private long block; }

  [StructLayout(LayoutKind.Sequential, Size = 8), MiscellaneousBits(64), DebugInfoInPDB, UnsafeValueType, NativeCppClass]
  internal struct po { private long block; }

  [StructLayout(LayoutKind.Sequential, Size = 8), MiscellaneousBits(64), DebugInfoInPDB, UnsafeValueType, NativeCppClass]
  internal struct pq { private long block; }

  [StructLayout(LayoutKind.Sequential, Size = 8), MiscellaneousBits(64), DebugInfoInPDB, UnsafeValueType, NativeCppClass]
  internal struct ProfileInfoWrapper { private long block; }

  [StructLayout(LayoutKind.Sequential, Size = 8), MiscellaneousBits(64), DebugInfoInPDB, UnsafeValueType, NativeCppClass]
  internal struct ProfileListRef { private long block; }

  [StructLayout(LayoutKind.Sequential, Size = 8), MiscellaneousBits(64), DebugInfoInPDB, UnsafeValueType, NativeCppClass]
  internal struct ps { private long block; }

  [StructLayout(LayoutKind.Sequential, Size = 8), MiscellaneousBits(64), DebugInfoInPDB, UnsafeValueType, NativeCppClass]
  internal struct PtrBaseCmExSetting { private long block; }

  [StructLayout(LayoutKind.Sequential, Size = 8), MiscellaneousBits(64), DebugInfoInPDB, UnsafeValueType, NativeCppClass]
  internal struct PtrBaseCmObject { private long block; }

  [StructLayout(LayoutKind.Sequential, Size = 8), MiscellaneousBits(64), DebugInfoInPDB, UnsafeValueType, NativeCppClass]
  internal struct PtrBaseCmString { private long block; }

  [StructLayout(LayoutKind.Sequential, Size = 8), MiscellaneousBits(64), DebugInfoInPDB, UnsafeValueType, NativeCppClass]
  internal struct PtrBaseExSettingsToMainPostData { private long block; }

  [StructLayout(LayoutKind.Sequential, Size = 8), MiscellaneousBits(64), DebugInfoInPDB, UnsafeValueType, NativeCppClass]
  internal struct pu { private long block; }

  [StructLayout(LayoutKind.Sequential, Size = 8), MiscellaneousBits(64), DebugInfoInPDB, UnsafeValueType, NativeCppClass]
  internal struct px { private long block; }

  [StructLayout(LayoutKind.Sequential, Size = 8), MiscellaneousBits(64), DebugInfoInPDB, UnsafeValueType, NativeCppClass]
  internal struct qa { private long block; }

  [StructLayout(LayoutKind.Sequential, Size = 8), MiscellaneousBits(64), DebugInfoInPDB, UnsafeValueType, NativeCppClass]
  internal struct qb { private long block; }

  [StructLayout(LayoutKind.Sequential, Size = 8), MiscellaneousBits(64), DebugInfoInPDB, UnsafeValueType, NativeCppClass]
  internal struct qc { private long block; }

  [StructLayout(LayoutKind.Sequential, Size = 8), MiscellaneousBits(64), DebugInfoInPDB, UnsafeValueType, NativeCppClass]
  internal struct qd { private long block; }

  [StructLayout(LayoutKind.Sequential, Size = 8), MiscellaneousBits(64), DebugInfoInPDB, UnsafeValueType, NativeCppClass]
  internal struct qe { private long block; }

  [StructLayout(LayoutKind.Sequential, Size = 8), MiscellaneousBits(64), DebugInfoInPDB, UnsafeValueType, NativeCppClass]
  internal struct qm { private long block; }

  [StructLayout(LayoutKind.Sequential, Size = 8), MiscellaneousBits(64), DebugInfoInPDB, UnsafeValueType, NativeCppClass]
  internal struct qr { private long block; }

  [StructLayout(LayoutKind.Sequential, Size = 8), MiscellaneousBits(64), DebugInfoInPDB, UnsafeValueType, NativeCppClass]
  internal struct QualityInfoWrapper { private long block; }

  [StructLayout(LayoutKind.Sequential, Size = 8), MiscellaneousBits(64), DebugInfoInPDB, UnsafeValueType, NativeCppClass]
  internal struct QualityItemWrapper { private long block; }

  [StructLayout(LayoutKind.Sequential, Size = 8), MiscellaneousBits(64), DebugInfoInPDB, UnsafeValueType, NativeCppClass]
  internal struct rv { private long block; }

  [StructLayout(LayoutKind.Sequential, Size = 8), MiscellaneousBits(64), DebugInfoInPDB, UnsafeValueType, NativeCppClass]
  internal struct ry { private long block; }

  [StructLayout(LayoutKind.Sequential, Size = 8), MiscellaneousBits(64), DebugInfoInPDB, UnsafeValueType, NativeCppClass]
  internal struct rz { private long block; }

  [StructLayout(LayoutKind.Sequential, Size = 8), MiscellaneousBits(64), DebugInfoInPDB, UnsafeValueType, NativeCppClass]
  internal struct sa { private long block; }

  [StructLayout(LayoutKind.Sequential, Size = 8), MiscellaneousBits(64), DebugInfoInPDB, UnsafeValueType, NativeCppClass]
  internal struct se { private long block; }

  [StructLayout(LayoutKind.Sequential, Size = 8), MiscellaneousBits(64), DebugInfoInPDB, UnsafeValueType, NativeCppClass]
  internal struct sg { private long block; }

  [StructLayout(LayoutKind.Sequential, Size = 8), MiscellaneousBits(64), DebugInfoInPDB, UnsafeValueType, NativeCppClass]
  internal struct SharedAq { private long block; }

  [StructLayout(LayoutKind.Sequential, Size = 8), MiscellaneousBits(64), DebugInfoInPDB, UnsafeValueType, NativeCppClass]
  internal struct SharedBlock { private long block; }

  [StructLayout(LayoutKind.Sequential, Size = 8), MiscellaneousBits(64), DebugInfoInPDB, UnsafeValueType, NativeCppClass]
  internal struct SharedCallbackState { private long block; }

  [StructLayout(LayoutKind.Sequential, Size = 8), MiscellaneousBits(64), DebugInfoInPDB, UnsafeValueType, NativeCppClass]
  internal struct SharedGu { private long block; }

  [StructLayout(LayoutKind.Sequential, Size = 8), MiscellaneousBits(64), DebugInfoInPDB, UnsafeValueType, NativeCppClass]
  internal struct SharedGv { private long block; }

  [StructLayout(LayoutKind.Sequential, Size = 8), MiscellaneousBits(64), DebugInfoInPDB, UnsafeValueType, NativeCppClass]
  internal struct SharedGw { private long block; }

  [StructLayout(LayoutKind.Sequential, Size = 8), MiscellaneousBits(64), DebugInfoInPDB, UnsafeValueType, NativeCppClass]
  internal struct SharedGx { private long block; }

  [StructLayout(LayoutKind.Sequential, Size = 8), MiscellaneousBits(64), DebugInfoInPDB, UnsafeValueType, NativeCppClass]
  internal struct SharedGy { private long block; }

  [StructLayout(LayoutKind.Sequential, Size = 8), MiscellaneousBits(64), DebugInfoInPDB, UnsafeValueType, NativeCppClass]
  internal struct SharedGz { private long block; }

  [StructLayout(LayoutKind.Sequential, Size = 8), MiscellaneousBits(64), DebugInfoInPDB, UnsafeValueType, NativeCppClass]
  internal struct SharedLayoutBlock { private long block; }

  [StructLayout(LayoutKind.Sequential, Size = 8), MiscellaneousBits(64), DebugInfoInPDB, UnsafeValueType, NativeCppClass]
  internal struct SharedPostData { private long block; }

  [StructLayout(LayoutKind.Sequential, Size = 8), MiscellaneousBits(64), DebugInfoInPDB, UnsafeValueType, NativeCppClass]
  internal struct SharedPtrARUIState { private long block; }

  [StructLayout(LayoutKind.Sequential, Size = 8), MiscellaneousBits(64), DebugInfoInPDB, UnsafeValueType, NativeCppClass]
  internal struct SharedPtrCmExSetting { private long block; }

  [StructLayout(LayoutKind.Sequential, Size = 8), MiscellaneousBits(64), DebugInfoInPDB, UnsafeValueType, NativeCppClass]
  internal struct SharedPtrCmObject { private long block; }

  [StructLayout(LayoutKind.Sequential, Size = 8), MiscellaneousBits(64), DebugInfoInPDB, UnsafeValueType, NativeCppClass]
  internal struct SharedPtrCmString { private long block; }

  [StructLayout(LayoutKind.Sequential, Size = 8), MiscellaneousBits(64), DebugInfoInPDB, UnsafeValueType, NativeCppClass]
  internal struct SharedPtrExSettingsToMainPostData { private long block; }

  [StructLayout(LayoutKind.Sequential, Size = 8), MiscellaneousBits(64), DebugInfoInPDB, UnsafeValueType, NativeCppClass]
  internal struct SharedPtrExSettingValue { private long block; }

  [StructLayout(LayoutKind.Sequential, Size = 8), MiscellaneousBits(64), DebugInfoInPDB, UnsafeValueType, NativeCppClass]
  internal struct SharedPtrIntVector { private long block; }

  [StructLayout(LayoutKind.Sequential, Size = 8), MiscellaneousBits(64), DebugInfoInPDB, UnsafeValueType, NativeCppClass]
  internal struct SharedPtrLayoutManager { private long block; }

  [StructLayout(LayoutKind.Sequential, Size = 8), MiscellaneousBits(64), DebugInfoInPDB, UnsafeValueType, NativeCppClass]
  internal struct SharedPtrMainWindowModel { private long block; }

  [StructLayout(LayoutKind.Sequential, Size = 8), MiscellaneousBits(64), DebugInfoInPDB, UnsafeValueType, NativeCppClass]
  internal struct SharedPtrMainWindowView { private long block; }

  [StructLayout(LayoutKind.Sequential, Size = 8), MiscellaneousBits(64), DebugInfoInPDB, UnsafeValueType, NativeCppClass]
  internal struct SharedPtrPageImage { private long block; }

  [StructLayout(LayoutKind.Sequential, Size = 8), MiscellaneousBits(64), DebugInfoInPDB, UnsafeValueType, NativeCppClass]
  internal struct SharedPtrPageLayout { private long block; }

  [StructLayout(LayoutKind.Sequential, Size = 8), MiscellaneousBits(64), DebugInfoInPDB, UnsafeValueType, NativeCppClass]
  internal struct SharedPtrPageList { private long block; }

  [StructLayout(LayoutKind.Sequential, Size = 8), MiscellaneousBits(64), DebugInfoInPDB, UnsafeValueType, NativeCppClass]
  internal struct SharedPtrPageSelection { private long block; }

  [StructLayout(LayoutKind.Sequential, Size = 8), MiscellaneousBits(64), DebugInfoInPDB, UnsafeValueType, NativeCppClass]
  internal struct SharedPtrPageText { private long block; }

  [StructLayout(LayoutKind.Sequential, Size = 8), MiscellaneousBits(64), DebugInfoInPDB, UnsafeValueType, NativeCppClass]
  internal struct SharedPtrPreviewManager { private long block; }

  [StructLayout(LayoutKind.Sequential, Size = 8), MiscellaneousBits(64), DebugInfoInPDB, UnsafeValueType, NativeCppClass]
  internal struct SharedPtrPrintManager { private long block; }

  [StructLayout(LayoutKind.Sequential, Size = 8), MiscellaneousBits(64), DebugInfoInPDB, UnsafeValueType, NativeCppClass]
  internal struct SharedPtrSettingManager { private long block; }

  [StructLayout(LayoutKind.Sequential, Size = 8), MiscellaneousBits(64), DebugInfoInPDB, UnsafeValueType, NativeCppClass]
  internal struct SharedPtrStatusManager { private long block; }

  [StructLayout(LayoutKind.Sequential, Size = 8), MiscellaneousBits(64), DebugInfoInPDB, UnsafeValueType, NativeCppClass]
  internal struct SharedPtrThumbnailCache { private long block; }

  [StructLayout(LayoutKind.Sequential, Size = 8), MiscellaneousBits(64), DebugInfoInPDB, UnsafeValueType, NativeCppClass]
  internal struct SharedPtrThumbnailList { private long block; }

  [StructLayout(LayoutKind.Sequential, Size = 8), MiscellaneousBits(64), DebugInfoInPDB, UnsafeValueType, NativeCppClass]
  internal struct SharedPtrThumbnailSource { private long block; }

  [StructLayout(LayoutKind.Sequential, Size = 8), MiscellaneousBits(64), DebugInfoInPDB, UnsafeValueType, NativeCppClass]
  internal struct SharedPtrWindowContext { private long block; }

  [StructLayout(LayoutKind.Sequential, Size = 8), MiscellaneousBits(64), DebugInfoInPDB, UnsafeValueType, NativeCppClass]
  internal struct SharedSamplePrintPostDataBase { private long block; }

  [StructLayout(LayoutKind.Sequential, Size = 8), MiscellaneousBits(64), DebugInfoInPDB, UnsafeValueType, NativeCppClass]
  internal struct SharedTextPostData { private long block; }

  [StructLayout(LayoutKind.Sequential, Size = 8), MiscellaneousBits(64), DebugInfoInPDB, UnsafeValueType, NativeCppClass]
  internal struct SharedTextSettingsIter { private long block; }

  [StructLayout(LayoutKind.Sequential, Size = 8), MiscellaneousBits(64), DebugInfoInPDB, UnsafeValueType, NativeCppClass]
  internal struct SharedTextSettingsIterBase { private long block; }

  [StructLayout(LayoutKind.Sequential, Size = 8), MiscellaneousBits(64), DebugInfoInPDB, UnsafeValueType, NativeCppClass]
  internal struct SharedTextValueHm { private long block; }

  [StructLayout(LayoutKind.Sequential, Size = 8), MiscellaneousBits(64), DebugInfoInPDB, UnsafeValueType, NativeCppClass]
  internal struct SlotFrameListPtr { private long block; }

  [StructLayout(LayoutKind.Sequential, Size = 8), MiscellaneousBits(64), DebugInfoInPDB, UnsafeValueType, NativeCppClass]
  internal struct SlotFramePtr { private long block; }

  [StructLayout(LayoutKind.Sequential, Size = 8), MiscellaneousBits(64), DebugInfoInPDB, UnsafeValueType, NativeCppClass]
  internal struct sm { private long block; }

  [StructLayout(LayoutKind.Sequential, Size = 8), MiscellaneousBits(64), DebugInfoInPDB, UnsafeValueType, NativeCppClass]
  internal struct sn { private long block; }

  [StructLayout(LayoutKind.Sequential, Size = 8), MiscellaneousBits(64), DebugInfoInPDB, UnsafeValueType, NativeCppClass]
  internal struct so { private long block; }

  [StructLayout(LayoutKind.Sequential, Size = 8), MiscellaneousBits(64), DebugInfoInPDB, UnsafeValueType, NativeCppClass]
  internal struct sp { private long block; }

  [StructLayout(LayoutKind.Sequential, Size = 8), MiscellaneousBits(64), DebugInfoInPDB, UnsafeValueType, NativeCppClass]
  internal struct sq { private long block; }

  [StructLayout(LayoutKind.Sequential, Size = 8), MiscellaneousBits(64), DebugInfoInPDB, UnsafeValueType, NativeCppClass]
  internal struct StringListRef { private long block; }

  [StructLayout(LayoutKind.Sequential, Size = 8), MiscellaneousBits(64), DebugInfoInPDB, UnsafeValueType, NativeCppClass]
  internal struct su { private long block; }

  [StructLayout(LayoutKind.Sequential, Size = 8), MiscellaneousBits(64), DebugInfoInPDB, UnsafeValueType, NativeCppClass]
  internal struct sw { private long block; }

  [StructLayout(LayoutKind.Sequential, Size = 8), MiscellaneousBits(64), DebugInfoInPDB, UnsafeValueType, NativeCppClass]
  internal struct sx { private long block; }

  [StructLayout(LayoutKind.Sequential, Size = 8), MiscellaneousBits(64), DebugInfoInPDB, UnsafeValueType, NativeCppClass]
  internal struct te { private long block; }

  /// <summary>
  /// ti's Size of 16 is the rounded end of its furthest access. An access ending at byte 12 and one
  /// ending at byte 16 both give this value.
  /// </summary>
  [StructLayout(LayoutKind.Sequential, Size = 16), MiscellaneousBits(64), DebugInfoInPDB, UnsafeValueType, NativeCppClass]
  internal struct ti { private long block; }

  /// <summary>
  /// tj reserves 16 bytes in every location. When it is a field of a class, it must be pinned with
  /// fixed before its upper half is reached by pointer.
  /// </summary>
  [StructLayout(LayoutKind.Sequential, Size = 16), MiscellaneousBits(64), DebugInfoInPDB, UnsafeValueType, NativeCppClass]
  internal struct tj { private long block; }

  [StructLayout(LayoutKind.Sequential, Size = 8), MiscellaneousBits(64), DebugInfoInPDB, UnsafeValueType, NativeCppClass]
  internal struct tp { private long block; }

  [StructLayout(LayoutKind.Sequential, Size = 8), MiscellaneousBits(64), DebugInfoInPDB, UnsafeValueType, NativeCppClass]
  internal struct TransformRef { private long block; }

  [StructLayout(LayoutKind.Sequential, Size = 8), MiscellaneousBits(64), DebugInfoInPDB, UnsafeValueType, NativeCppClass]
  internal struct ui { private long block; }

  [StructLayout(LayoutKind.Sequential, Size = 8), MiscellaneousBits(64), DebugInfoInPDB, UnsafeValueType, NativeCppClass]
  internal struct ValueHolder { private long block; }

  [StructLayout(LayoutKind.Sequential, Size = 8), MiscellaneousBits(64), DebugInfoInPDB, UnsafeValueType, NativeCppClass]
  internal struct VersionInfoHolderB { private long block; }

  [StructLayout(LayoutKind.Sequential, Size = 8), MiscellaneousBits(64), DebugInfoInPDB, UnsafeValueType, NativeCppClass]
  internal struct vm { private long block; }

  [StructLayout(LayoutKind.Sequential, Size = 8), MiscellaneousBits(64), DebugInfoInPDB, UnsafeValueType, NativeCppClass]
  internal struct wr { private long block; }

  [StructLayout(LayoutKind.Sequential, Size = 8), MiscellaneousBits(64), DebugInfoInPDB, UnsafeValueType, NativeCppClass]
  internal struct xg { private long block; }

  [StructLayout(LayoutKind.Sequential, Size = 8), MiscellaneousBits(64), DebugInfoInPDB, UnsafeValueType, NativeCppClass]
  internal struct xh { private long block; }

  [StructLayout(LayoutKind.Sequential, Size = 8), MiscellaneousBits(64), DebugInfoInPDB, UnsafeValueType, NativeCppClass]
  internal struct xi { private long block; }

  [StructLayout(LayoutKind.Sequential, Size = 8), MiscellaneousBits(64), DebugInfoInPDB, UnsafeValueType, NativeCppClass]
  internal struct xk { private long block; }

  [StructLayout(LayoutKind.Sequential, Size = 8), MiscellaneousBits(64), DebugInfoInPDB, UnsafeValueType, NativeCppClass]
  internal struct xm { private long block; }

  /// <summary>
  /// xn reserves 56 bytes. Passing it by value hands the callee a 56-byte copy, so the callee's
  /// pointer writes never reach the caller's xn. By the sizing rule, the furthest access ends
  /// between byte 49 and byte 56.
  /// </summary>
  [StructLayout(LayoutKind.Sequential, Size = 56), MiscellaneousBits(64), DebugInfoInPDB, UnsafeValueType, NativeCppClass]
  internal struct xn { private long block; }

  [StructLayout(LayoutKind.Sequential, Size = 8), MiscellaneousBits(64), DebugInfoInPDB, UnsafeValueType, NativeCppClass]
  internal struct xo { private long block; }

  [StructLayout(LayoutKind.Sequential, Size = 8), MiscellaneousBits(64), DebugInfoInPDB, UnsafeValueType, NativeCppClass]
  internal struct xp { private long block; }

  [StructLayout(LayoutKind.Sequential, Size = 8), MiscellaneousBits(64), DebugInfoInPDB, UnsafeValueType, NativeCppClass]
  internal struct xq { private long block; }

  [StructLayout(LayoutKind.Sequential, Size = 8), MiscellaneousBits(64), DebugInfoInPDB, UnsafeValueType, NativeCppClass]
  internal struct xt { private long block; }

  [StructLayout(LayoutKind.Sequential, Size = 8), MiscellaneousBits(64), DebugInfoInPDB, UnsafeValueType, NativeCppClass]
  internal struct xv { private long block; }

  [StructLayout(LayoutKind.Sequential, Size = 8), MiscellaneousBits(64), DebugInfoInPDB, UnsafeValueType, NativeCppClass]
  internal struct xy { private long block; }

  [StructLayout(LayoutKind.Sequential, Size = 8), MiscellaneousBits(64), DebugInfoInPDB, UnsafeValueType, NativeCppClass]
  internal struct ya { private long block; }

  [StructLayout(LayoutKind.Sequential, Size = 8), MiscellaneousBits(64), DebugInfoInPDB, UnsafeValueType, NativeCppClass]
  internal struct yb { private long block; }

  [StructLayout(LayoutKind.Sequential, Size = 8), MiscellaneousBits(64), DebugInfoInPDB, UnsafeValueType, NativeCppClass]
  internal struct yc { private long block; }

  [StructLayout(LayoutKind.Sequential, Size = 8), MiscellaneousBits(64), DebugInfoInPDB, UnsafeValueType, NativeCppClass]
  internal struct yh { private long block; }

  [StructLayout(LayoutKind.Sequential, Size = 8), MiscellaneousBits(64), DebugInfoInPDB, UnsafeValueType, NativeCppClass]
  internal struct yi { private long block; }

  [StructLayout(LayoutKind.Sequential, Size = 8), MiscellaneousBits(64), DebugInfoInPDB, UnsafeValueType, NativeCppClass]
  internal struct yo { private long block; }

  [StructLayout(LayoutKind.Sequential, Size = 8), MiscellaneousBits(64), DebugInfoInPDB, UnsafeValueType, NativeCppClass]
  internal struct yp { private long block; }

  [StructLayout(LayoutKind.Sequential, Size = 8), MiscellaneousBits(64), DebugInfoInPDB, UnsafeValueType, NativeCppClass]
  internal struct yq { private long block; }

  [StructLayout(LayoutKind.Sequential, Size = 8), MiscellaneousBits(64), DebugInfoInPDB, UnsafeValueType, NativeCppClass]
  internal struct yr { private long block; }

  [StructLayout(LayoutKind.Sequential, Size = 8), MiscellaneousBits(64), DebugInfoInPDB, UnsafeValueType, NativeCppClass]
  internal struct ys { private long block; }

  [StructLayout(LayoutKind.Sequential, Size = 8), MiscellaneousBits(64), DebugInfoInPDB, UnsafeValueType, NativeCppClass]
  internal struct zc { private long block; }

  [StructLayout(LayoutKind.Sequential, Size = 8), MiscellaneousBits(64), DebugInfoInPDB, UnsafeValueType, NativeCppClass]
  internal struct zj { private long block; }

  [StructLayout(LayoutKind.Sequential, Size = 8), MiscellaneousBits(64), DebugInfoInPDB, UnsafeValueType, NativeCppClass]
  internal struct zs { private long block; }

  [StructLayout(LayoutKind.Sequential, Size = 8), MiscellaneousBits(64), DebugInfoInPDB, UnsafeValueType, NativeCppClass]
  internal struct zt { private long block; }

  [StructLayout(LayoutKind.Sequential, Size = 8), MiscellaneousBits(64), DebugInfoInPDB, UnsafeValueType, NativeCppClass]
  internal struct zw { private long block; }

  [StructLayout(LayoutKind.Sequential, Size = 8), MiscellaneousBits(64), DebugInfoInPDB, UnsafeValueType, NativeCppClass]
  internal struct zx { private long block; }

  [StructLayout(LayoutKind.Sequential, Size = 8), MiscellaneousBits(64), DebugInfoInPDB, UnsafeValueType, NativeCppClass]
  internal struct zz { private long block; }
}
