
/*
 * Static helpers for drag points around an area. The four Is methods tell which edges a drag point
 * moves, with each corner counting for both of its edges. ConvertEVRAVIKDraggingType translates a
 * drag point into the matching CS_SLOTDRAGGINGTYPE value. The class has no state and is visible
 * only inside its assembly.
 */
namespace QUADAVAN.Util
{
	class DragPoint
	{
		/// <summary>
		/// 上辺を示すドラッグポイントかどうか
		/// </summary>
		/// <param name="type">ドラッグポイント</param>
		/// <returns>上辺を示すドラッグポイントならtrue、それ以外はfalse</returns>
		public static bool IsTop(DragPointType type)
		{
			// True for the top edge and its two corners; NONE, ALL and the four THIRD points give
			// false in all four edge checks.
			return (type == DragPointType.DRAG_POINT_TOP)
				|| (type == DragPointType.DRAG_POINT_TOPLEFT)
				|| (type == DragPointType.DRAG_POINT_TOPRIGHT);
		}

		/// <summary>
		/// 左辺を示すドラッグポイントかどうか
		/// </summary>
		/// <param name="type">ドラッグポイント</param>
		/// <returns>左辺を示すドラッグポイントならtrue、それ以外はfalse</returns>
		public static bool IsLeft(DragPointType type)
		{
			return (type == DragPointType.DRAG_POINT_LEFT)
				|| (type == DragPointType.DRAG_POINT_TOPLEFT)
				|| (type == DragPointType.DRAG_POINT_BOTTOMLEFT);
		}

		/// <summary>
		/// 下辺を示すドラッグポイントかどうか
		/// </summary>
		/// <param name="type">ドラッグポイント</param>
		/// <returns>下辺を示すドラッグポイントならtrue、それ以外はfalse</returns>
		public static bool IsBottom(DragPointType type)
		{
			return (type == DragPointType.DRAG_POINT_BOTTOM)
				|| (type == DragPointType.DRAG_POINT_BOTTOMLEFT)
				|| (type == DragPointType.DRAG_POINT_BOTTOMRIGHT);
		}

		/// <summary>
		/// 右辺を示すドラッグポイントかどうか
		/// </summary>
		/// <param name="type">ドラッグポイント</param>
		/// <returns>右辺を示すドラッグポイントならtrue、それ以外はfalse</returns>
		public static bool IsRight(DragPointType type)
		{
			return (type == DragPointType.DRAG_POINT_RIGHT)
				|| (type == DragPointType.DRAG_POINT_TOPRIGHT)
				|| (type == DragPointType.DRAG_POINT_BOTTOMRIGHT);
		}

		/// <summary>
		/// One-to-one translation: each of the 14 named drag points has its own counterpart, so
		/// DRAG_POINT_TOPLEFT becomes TOPLEFT.
		/// </summary>
		static public CS_SLOTDRAGGINGTYPE ConvertEVRAVIKDraggingType(DragPointType dragPointType)
		{
			CS_SLOTDRAGGINGTYPE type;
			switch (dragPointType)
			{
				case DragPointType.DRAG_POINT_NONE:
					type = CS_SLOTDRAGGINGTYPE.NONE;
					break;
				case DragPointType.DRAG_POINT_LEFT:
					type = CS_SLOTDRAGGINGTYPE.LEFT;
					break;
				case DragPointType.DRAG_POINT_TOP:
					type = CS_SLOTDRAGGINGTYPE.TOP;
					break;
				case DragPointType.DRAG_POINT_RIGHT:
					type = CS_SLOTDRAGGINGTYPE.RIGHT;
					break;
				case DragPointType.DRAG_POINT_BOTTOM:
					type = CS_SLOTDRAGGINGTYPE.BOTTOM;
					break;
				case DragPointType.DRAG_POINT_TOPLEFT:
					type = CS_SLOTDRAGGINGTYPE.TOPLEFT;
					break;
				case DragPointType.DRAG_POINT_BOTTOMLEFT:
					type = CS_SLOTDRAGGINGTYPE.BOTTOMLEFT;
					break;
				case DragPointType.DRAG_POINT_TOPRIGHT:
					type = CS_SLOTDRAGGINGTYPE.TOPRIGHT;
					break;
				case DragPointType.DRAG_POINT_BOTTOMRIGHT:
					type = CS_SLOTDRAGGINGTYPE.BOTTOMRIGHT;
					break;
				case DragPointType.DRAG_POINT_ALL:
					type = CS_SLOTDRAGGINGTYPE.ALL;
					break;
				// The four third points map to the RULEOFTHIRD values, not to the plain corner
				// values.
				case DragPointType.DRAG_POINT_THIRD_TOPLEFT:
					type = CS_SLOTDRAGGINGTYPE.RULEOFTHIRD_TOPLEFT;
					break;
				case DragPointType.DRAG_POINT_THIRD_TOPRIGHT:
					type = CS_SLOTDRAGGINGTYPE.RULEOFTHIRD_TOPRIGHT;
					break;
				case DragPointType.DRAG_POINT_THIRD_BOTTOMLEFT:
					type = CS_SLOTDRAGGINGTYPE.RULEOFTHIRD_BOTTOMLEFT;
					break;
				case DragPointType.DRAG_POINT_THIRD_BOTTOMRIGHT:
					type = CS_SLOTDRAGGINGTYPE.RULEOFTHIRD_BOTTOMRIGHT;
					break;
				// Any other value, including one cast from an undefined number, falls back to NONE
				// instead of throwing.
				default:
					type = CS_SLOTDRAGGINGTYPE.NONE;
					break;
			}
			return type;
		}
	}
}
