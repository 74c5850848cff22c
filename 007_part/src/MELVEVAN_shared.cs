/*
 * Declares what the bridge needs from the native core's MSIL (005_ALVIVIO/src) while those files
 * are out of the build: the engine's enums that ARWinUIController casts the CS_* values into and
 * that the native MSIL uses as well, and Module1.delete, which the Win* data classes of the std.tr1
 * form call to release their blocks. Each enum names no member, so every value passes through a
 * cast unchanged. When the native MSIL joins the build with its own definitions of these names,
 * this file goes out of the build; nothing else in 007 needs to change.
 */
using System.Runtime.CompilerServices;
using System.Security;

public enum EVRAVIK_ALSTYLE
{
}

public enum EVRAVIK_FONTSTYLE
{
}

public enum EVRAVIK_PAGEDIRECTION
{
}

public enum EVRAVIK_PHOTOINFOTYPE
{
}

public enum EVRAVIK_PREVIEWOBJTYPE
{
}

public enum EVRAVIK_ROTATE_TYPE
{
}

public enum EVRAVIK_TEXTSETTINGSTYPE
{
}

public enum tagEVRAVIKWindowType
{
}

public enum tagEVRAVIK_LAYOUT_ORIENTATION
{
}

public enum tagEVRAVIK_LOCALE
{
}

public enum tagEVRAVIK_PREVIEW_TYPE
{
}

public enum tagEVRAVIK_PREVIEW_ZOOM_PRESET
{
}

public enum tagEVRAVIK_SLOTDRAGGINGTYPE
{
}

public enum tagEVRAVIK_SORTPRINTRDER
{
}

public enum tagEVRAVIK_UNKNOWABLE_BOOL
{
}

public enum tagNWFUIAreaKey
{
}

public enum tagNWFUIAreaState
{
}

internal partial class Module1
{
    /// <summary>
    /// Releases a block from NativeModule.New after its Release routine has run.
    /// </summary>
    [MethodImpl(MethodImplOptions.Unmanaged | MethodImplOptions.PreserveSig)]
    [SuppressUnmanagedCodeSecurity]
    internal unsafe static extern void delete(void* memory);
}
