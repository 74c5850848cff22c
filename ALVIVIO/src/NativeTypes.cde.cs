/*
 * Declares the classes of the core's short namespaces c, d and e: the blocks that Module1's pinned
 * statics hold by value and e.Progress.State, the progress state those statics keep.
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

namespace c
{
  /// <summary>
  /// A static of any of these 8-byte types is zeroed by the runtime before first use, so native
  /// code that reads it before any write sees eight zero bytes.
  /// </summary>
  [StructLayout(LayoutKind.Sequential, Size = 8), MiscellaneousBits(64), DebugInfoInPDB, UnsafeValueType, NativeCppClass]
  internal struct aeh { private long block; }

  /// <summary>
  /// These are value types: assigning one to another copies all 8 bytes. Native code that must
  /// change the original needs its address, not a copy.
  /// </summary>
  [StructLayout(LayoutKind.Sequential, Size = 8), MiscellaneousBits(64), DebugInfoInPDB, UnsafeValueType, NativeCppClass]
  internal struct afh { private long block; }

  /// <summary>
  /// Inside namespace c the bare name agf means this type. Outside c, the global agf is found
  /// before anything a using c brings in, so code elsewhere must write c.agf to reach this block.
  /// </summary>
  [StructLayout(LayoutKind.Sequential, Size = 8), MiscellaneousBits(64), DebugInfoInPDB, UnsafeValueType, NativeCppClass]
  internal struct agf { private long block; }

  /// <summary>
  /// UnsafeValueType makes the JIT treat a local of this type as a buffer that can overrun. It
  /// places such a local where the stack checks can catch a write past its 8 bytes.
  /// </summary>
  [StructLayout(LayoutKind.Sequential, Size = 8), MiscellaneousBits(64), DebugInfoInPDB, UnsafeValueType, NativeCppClass]
  internal struct ahv { private long block; }

  [StructLayout(LayoutKind.Sequential, Size = 8), MiscellaneousBits(64), DebugInfoInPDB, UnsafeValueType, NativeCppClass]
  internal struct ahw { private long block; }

  [StructLayout(LayoutKind.Sequential, Size = 8), MiscellaneousBits(64), DebugInfoInPDB, UnsafeValueType, NativeCppClass]
  internal struct ahx { private long block; }

  [StructLayout(LayoutKind.Sequential, Size = 8), MiscellaneousBits(64), DebugInfoInPDB, UnsafeValueType, NativeCppClass]
  internal struct aic { private long block; }

  [StructLayout(LayoutKind.Sequential, Size = 8), MiscellaneousBits(64), DebugInfoInPDB, UnsafeValueType, NativeCppClass]
  internal struct aij { private long block; }

  [StructLayout(LayoutKind.Sequential, Size = 8), MiscellaneousBits(64), DebugInfoInPDB, UnsafeValueType, NativeCppClass]
  internal struct aik { private long block; }

  [StructLayout(LayoutKind.Sequential, Size = 8), MiscellaneousBits(64), DebugInfoInPDB, UnsafeValueType, NativeCppClass]
  internal struct ail { private long block; }

  [StructLayout(LayoutKind.Sequential, Size = 8), MiscellaneousBits(64), DebugInfoInPDB, UnsafeValueType, NativeCppClass]
  internal struct ajt { private long block; }

  [StructLayout(LayoutKind.Sequential, Size = 8), MiscellaneousBits(64), DebugInfoInPDB, UnsafeValueType, NativeCppClass]
  internal struct anu { private long block; }

  [StructLayout(LayoutKind.Sequential, Size = 8), MiscellaneousBits(64), DebugInfoInPDB, UnsafeValueType, NativeCppClass]
  internal struct aoe { private long block; }

  [StructLayout(LayoutKind.Sequential, Size = 8), MiscellaneousBits(64), DebugInfoInPDB, UnsafeValueType, NativeCppClass]
  internal struct arf { private long block; }

  [StructLayout(LayoutKind.Sequential, Size = 8), MiscellaneousBits(64), DebugInfoInPDB, UnsafeValueType, NativeCppClass]
  internal struct ask { private long block; }

  [StructLayout(LayoutKind.Sequential, Size = 8), MiscellaneousBits(64), DebugInfoInPDB, UnsafeValueType, NativeCppClass]
  internal struct axg { private long block; }

  [StructLayout(LayoutKind.Sequential, Size = 8), MiscellaneousBits(64), DebugInfoInPDB, UnsafeValueType, NativeCppClass]
  internal struct azh { private long block; }

  [StructLayout(LayoutKind.Sequential, Size = 8), MiscellaneousBits(64), DebugInfoInPDB, UnsafeValueType, NativeCppClass]
  internal struct bja { private long block; }

  [StructLayout(LayoutKind.Sequential, Size = 8), MiscellaneousBits(64), DebugInfoInPDB, UnsafeValueType, NativeCppClass]
  internal struct bjg { private long block; }

  [StructLayout(LayoutKind.Sequential, Size = 8), MiscellaneousBits(64), DebugInfoInPDB, UnsafeValueType, NativeCppClass]
  internal struct bnv { private long block; }

  [StructLayout(LayoutKind.Sequential, Size = 8), MiscellaneousBits(64), DebugInfoInPDB, UnsafeValueType, NativeCppClass]
  internal struct btg { private long block; }

  [StructLayout(LayoutKind.Sequential, Size = 8), MiscellaneousBits(64), DebugInfoInPDB, UnsafeValueType, NativeCppClass]
  internal struct ev { private long block; }

  [StructLayout(LayoutKind.Sequential, Size = 8), MiscellaneousBits(64), DebugInfoInPDB, UnsafeValueType, NativeCppClass]
  internal struct ew { private long block; }

  [StructLayout(LayoutKind.Sequential, Size = 8), MiscellaneousBits(64), DebugInfoInPDB, UnsafeValueType, NativeCppClass]
  internal struct gv { private long block; }

  [StructLayout(LayoutKind.Sequential, Size = 8), MiscellaneousBits(64), DebugInfoInPDB, UnsafeValueType, NativeCppClass]
  internal struct gw { private long block; }

  [StructLayout(LayoutKind.Sequential, Size = 8), MiscellaneousBits(64), DebugInfoInPDB, UnsafeValueType, NativeCppClass]
  internal struct gx { private long block; }

  [StructLayout(LayoutKind.Sequential, Size = 8), MiscellaneousBits(64), DebugInfoInPDB, UnsafeValueType, NativeCppClass]
  internal struct gy { private long block; }

  [StructLayout(LayoutKind.Sequential, Size = 8), MiscellaneousBits(64), DebugInfoInPDB, UnsafeValueType, NativeCppClass]
  internal struct gz { private long block; }

  [StructLayout(LayoutKind.Sequential, Size = 8), MiscellaneousBits(64), DebugInfoInPDB, UnsafeValueType, NativeCppClass]
  internal struct hb { private long block; }

  [StructLayout(LayoutKind.Sequential, Size = 8), MiscellaneousBits(64), DebugInfoInPDB, UnsafeValueType, NativeCppClass]
  internal struct hc { private long block; }

  [StructLayout(LayoutKind.Sequential, Size = 8), MiscellaneousBits(64), DebugInfoInPDB, UnsafeValueType, NativeCppClass]
  internal struct vi { private long block; }
}

namespace d
{
  /// <summary>
  /// Every type in d is internal. It is visible only inside this assembly and cannot appear in the
  /// signature of a public member.
  /// </summary>
  [StructLayout(LayoutKind.Sequential, Size = 8), MiscellaneousBits(64), DebugInfoInPDB, UnsafeValueType, NativeCppClass]
  internal struct amp { private long block; }

  [StructLayout(LayoutKind.Sequential, Size = 8), MiscellaneousBits(64), DebugInfoInPDB, UnsafeValueType, NativeCppClass]
  internal struct amq { private long block; }

  [StructLayout(LayoutKind.Sequential, Size = 8), MiscellaneousBits(64), DebugInfoInPDB, UnsafeValueType, NativeCppClass]
  internal struct apg { private long block; }

  [StructLayout(LayoutKind.Sequential, Size = 8), MiscellaneousBits(64), DebugInfoInPDB, UnsafeValueType, NativeCppClass]
  internal struct axt { private long block; }

  [StructLayout(LayoutKind.Sequential, Size = 8), MiscellaneousBits(64), DebugInfoInPDB, UnsafeValueType, NativeCppClass]
  internal struct axu { private long block; }

  [StructLayout(LayoutKind.Sequential, Size = 8), MiscellaneousBits(64), DebugInfoInPDB, UnsafeValueType, NativeCppClass]
  internal struct bgx { private long block; }

  [StructLayout(LayoutKind.Sequential, Size = 8), MiscellaneousBits(64), DebugInfoInPDB, UnsafeValueType, NativeCppClass]
  internal struct bjc { private long block; }

  [StructLayout(LayoutKind.Sequential, Size = 8), MiscellaneousBits(64), DebugInfoInPDB, UnsafeValueType, NativeCppClass]
  internal struct bnt { private long block; }

  [StructLayout(LayoutKind.Sequential, Size = 8), MiscellaneousBits(64), DebugInfoInPDB, UnsafeValueType, NativeCppClass]
  internal struct bpk { private long block; }

  [StructLayout(LayoutKind.Sequential, Size = 8), MiscellaneousBits(64), DebugInfoInPDB, UnsafeValueType, NativeCppClass]
  internal struct CastTargetJ { private long block; }

  [StructLayout(LayoutKind.Sequential, Size = 8), MiscellaneousBits(64), DebugInfoInPDB, UnsafeValueType, NativeCppClass]
  internal struct CastTargetL { private long block; }

  [StructLayout(LayoutKind.Sequential, Size = 8), MiscellaneousBits(64), DebugInfoInPDB, UnsafeValueType, NativeCppClass]
  internal struct CastTargetO { private long block; }

  [StructLayout(LayoutKind.Sequential, Size = 8), MiscellaneousBits(64), DebugInfoInPDB, UnsafeValueType, NativeCppClass]
  internal struct cmo { private long block; }

  [StructLayout(LayoutKind.Sequential, Size = 8), MiscellaneousBits(64), DebugInfoInPDB, UnsafeValueType, NativeCppClass]
  internal struct ColorTable { private long block; }

  [StructLayout(LayoutKind.Sequential, Size = 8), MiscellaneousBits(64), DebugInfoInPDB, UnsafeValueType, NativeCppClass]
  internal struct eh { private long block; }

  [StructLayout(LayoutKind.Sequential, Size = 8), MiscellaneousBits(64), DebugInfoInPDB, UnsafeValueType, NativeCppClass]
  internal struct ei { private long block; }

  [StructLayout(LayoutKind.Sequential, Size = 8), MiscellaneousBits(64), DebugInfoInPDB, UnsafeValueType, NativeCppClass]
  internal struct gd { private long block; }

  [StructLayout(LayoutKind.Sequential, Size = 8), MiscellaneousBits(64), DebugInfoInPDB, UnsafeValueType, NativeCppClass]
  internal struct ge { private long block; }

  [StructLayout(LayoutKind.Sequential, Size = 8), MiscellaneousBits(64), DebugInfoInPDB, UnsafeValueType, NativeCppClass]
  internal struct gf { private long block; }

  [StructLayout(LayoutKind.Sequential, Size = 8), MiscellaneousBits(64), DebugInfoInPDB, UnsafeValueType, NativeCppClass]
  internal struct gg { private long block; }

  [StructLayout(LayoutKind.Sequential, Size = 8), MiscellaneousBits(64), DebugInfoInPDB, UnsafeValueType, NativeCppClass]
  internal struct gh { private long block; }

  [StructLayout(LayoutKind.Sequential, Size = 8), MiscellaneousBits(64), DebugInfoInPDB, UnsafeValueType, NativeCppClass]
  internal struct gj { private long block; }

  [StructLayout(LayoutKind.Sequential, Size = 8), MiscellaneousBits(64), DebugInfoInPDB, UnsafeValueType, NativeCppClass]
  internal struct gk { private long block; }

  [StructLayout(LayoutKind.Sequential, Size = 8), MiscellaneousBits(64), DebugInfoInPDB, UnsafeValueType, NativeCppClass]
  internal struct KyuanosCallable { private long block; }

  [StructLayout(LayoutKind.Sequential, Size = 8), MiscellaneousBits(64), DebugInfoInPDB, UnsafeValueType, NativeCppClass]
  internal struct KyuanosMemberPointer { private long block; }

  [StructLayout(LayoutKind.Sequential, Size = 8), MiscellaneousBits(64), DebugInfoInPDB, UnsafeValueType, NativeCppClass]
  internal struct PageNode { private long block; }

  [StructLayout(LayoutKind.Sequential, Size = 8), MiscellaneousBits(64), DebugInfoInPDB, UnsafeValueType, NativeCppClass]
  internal struct RenderSurface { private long block; }

  [StructLayout(LayoutKind.Sequential, Size = 8), MiscellaneousBits(64), DebugInfoInPDB, UnsafeValueType, NativeCppClass]
  internal struct wk { private long block; }

  [StructLayout(LayoutKind.Sequential, Size = 8), MiscellaneousBits(64), DebugInfoInPDB, UnsafeValueType, NativeCppClass]
  internal struct wp { private long block; }

  [StructLayout(LayoutKind.Sequential, Size = 8), MiscellaneousBits(64), DebugInfoInPDB, UnsafeValueType, NativeCppClass]
  internal struct ws { private long block; }

  [StructLayout(LayoutKind.Sequential, Size = 8), MiscellaneousBits(64), DebugInfoInPDB, UnsafeValueType, NativeCppClass]
  internal struct wu { private long block; }

  [StructLayout(LayoutKind.Sequential, Size = 8), MiscellaneousBits(64), DebugInfoInPDB, UnsafeValueType, NativeCppClass]
  internal struct ww { private long block; }

  /// <summary>
  /// The global namespace also declares an xc. Inside d the bare name means d.xc; outside d the
  /// global one is found first, so code elsewhere must write d.xc.
  /// </summary>
  [StructLayout(LayoutKind.Sequential, Size = 8), MiscellaneousBits(64), DebugInfoInPDB, UnsafeValueType, NativeCppClass]
  internal struct xc { private long block; }

  /// <summary>
  /// As with xc, a global xe exists too, so code outside namespace d reaches this one only as d.xe.
  /// </summary>
  [StructLayout(LayoutKind.Sequential, Size = 8), MiscellaneousBits(64), DebugInfoInPDB, UnsafeValueType, NativeCppClass]
  internal struct xe { private long block; }

  [StructLayout(LayoutKind.Sequential, Size = 8), MiscellaneousBits(64), DebugInfoInPDB, UnsafeValueType, NativeCppClass]
  internal struct xp { private long block; }

  [StructLayout(LayoutKind.Sequential, Size = 8), MiscellaneousBits(64), DebugInfoInPDB, UnsafeValueType, NativeCppClass]
  internal struct za { private long block; }

  [StructLayout(LayoutKind.Sequential, Size = 8), MiscellaneousBits(64), DebugInfoInPDB, UnsafeValueType, NativeCppClass]
  internal struct zb { private long block; }

  [StructLayout(LayoutKind.Sequential, Size = 8), MiscellaneousBits(64), DebugInfoInPDB, UnsafeValueType, NativeCppClass]
  internal struct zc { private long block; }

  [StructLayout(LayoutKind.Sequential, Size = 8), MiscellaneousBits(64), DebugInfoInPDB, UnsafeValueType, NativeCppClass]
  internal struct zd { private long block; }
}

namespace e
{
  /// <summary>
  /// Declaring State inside Progress adds no field. Progress stays one 8-byte block, and a Progress
  /// value never carries a State within it.
  /// </summary>
  [StructLayout(LayoutKind.Sequential, Size = 8), MiscellaneousBits(64), DebugInfoInPDB, UnsafeValueType, NativeCppClass]
  internal struct Progress
  {
    /// <summary>
    /// The long covers all 8 bytes, so copying a Progress copies exactly this field and nothing
    /// more.
    /// </summary>
    private long block;

    /// <summary>
    /// State is a separate 8-byte type. Code outside namespace e writes it as e.Progress.State, and
    /// a pointer to it converts to a Progress pointer only with an explicit cast.
    /// </summary>
    [StructLayout(LayoutKind.Sequential, Size = 8), MiscellaneousBits(64), DebugInfoInPDB, UnsafeValueType, NativeCppClass]
    internal struct State { private long block; }
  }
}
