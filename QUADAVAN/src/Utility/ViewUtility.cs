/*
 * Static helpers for WPF element trees. They run depth-first searches of the visual or logical
 * tree for the first descendant of a type, optionally with a given Name, and collect every
 * descendant of a type. They also search upward for a parent of an exact type, turn off tab stops
 * and focus visuals recursively, refresh bindings, and map the cursor into an element's
 * coordinates. Visual searches walk VisualTreeHelper children by index; logical searches enumerate
 * LogicalTreeHelper children, skipping any that are not DependencyObjects. All methods are
 * stateless and act only on the elements passed in.
 */
using System;
using System.Collections.Generic;
using System.Linq;

using System.Windows;
using System.Windows.Controls;
using System.Windows.Media;
using System.Windows.Interop;

namespace QUADAVAN.Utility
{
	/// <summary>
	/// View処理ツールを提供します。
	/// </summary>
	public class ViewUtility
	{
		#region　ヘルパー

		#region 親子関係が決まっている方に引き出すメソッドが多く、任意のなにかを引き出すことができない。

		/// <summary>
		/// VisualTree上の親を辿り、指定した型と一致する要素を引き出す
		/// </summary>
		/// <typeparam name="T">検索する親の型</typeparam>
		/// <param name="startElement">開始するUIElement</param>
		/// <returns>見つかったものはT型の値、見つからない場合はnull</returns>
		public static T SearchParentItem<T>(FrameworkElement startElement)
		{
			// Matching compares the exact runtime type, so a parent whose class derives from T is
			// passed over. The search starts at the parent and never returns startElement itself.
			var translateTransformType = typeof(T);

			DependencyObject searchItem = startElement;
			//最後まで見て、一致するのが無ければnull

			do
			{
				//親を取得
				searchItem = VisualTreeHelper.GetParent(searchItem);
				if (null == searchItem)
				{
					// Reaching the root without a match gives null for reference types.
					return default(T);
				}
			} while (!searchItem.GetType().Equals(translateTransformType));
			//見つかったら
			return (T)(object)(searchItem);
		}

		#endregion

		/// <summary>
		/// VisualTree上の子を取得 VisualTreeが見つからない、取得に失敗した場合はnullを返す。
		/// </summary>
		/// <typeparam name="childItem">調べたい型</typeparam>
		/// <param name="obj">親となるオブジェクト</param>
		/// <returns>見つからない、取得に失敗した場合はnull</returns>
		public static childItem FindVisualChild<childItem>(DependencyObject obj)
			where childItem : DependencyObject
		{
			// Depth-first, pre-order: each child is tested before its own subtree, and the first
			// hit ends the whole search. Example: if child A holds a Button and child B is a
			// Button, A's Button is returned.
			for (int i = 0; i < VisualTreeHelper.GetChildrenCount(obj); i++)
			{
				DependencyObject child = VisualTreeHelper.GetChild(obj, i);

				if ((null != child) && (child is childItem))
				{
					return (childItem)child;
				}
				else
				{
					childItem childOfChild = FindVisualChild<childItem>(child);
					if (null != childOfChild)
					{
						return childOfChild;
					}
				}
			}
			//見つからない・取得に失敗した場合はnullを返す
			return default(childItem);
		}

		/// <summary>
		/// LogicalTree上の子を取得 LogicalTreeが見つからない、取得に失敗した場合はnullを返す。
		/// </summary>
		/// <typeparam name="childItem">調べたい型</typeparam>
		/// <param name="obj">親となるオブジェクト</param>
		/// <returns>見つからない、取得に失敗した場合はnull</returns>
		public static childItem FindLogicalChild<childItem>(DependencyObject obj)
			where childItem : DependencyObject
		{
			foreach (object child in LogicalTreeHelper.GetChildren(obj))
			{

				// Logical children can be plain objects such as strings; these are skipped and
				// have no subtree to search.
				DependencyObject dependencyObject = child as DependencyObject;

				if (null != dependencyObject)
				{
					if ((null != dependencyObject) && (dependencyObject is childItem))
					{
						return (childItem)dependencyObject;
					}
					else
					{
						childItem childOfChild = FindLogicalChild<childItem>(dependencyObject);
						if (null != childOfChild)
						{
							return childOfChild;
						}
					}
				}
			}
			//見つからない・取得に失敗した場合はnullを返す
			return default(childItem);
		}

		/// <summary>
		/// 名前登録があるVisualTreeのものを検索
		/// </summary>
		/// <typeparam name="childItem">型</typeparam>
		/// <param name="obj">検索させる親</param>
		/// <param name="findString">検索する名前</param>
		/// <returns>見つかれば値、見つからない場合はnull</returns>
		public static childItem FindVisualChild<childItem>(DependencyObject obj, string findString)
			where childItem : DependencyObject
		{
			for (int i = 0; i < VisualTreeHelper.GetChildrenCount(obj); i++)
			{
				// Children that are not FrameworkElements are skipped together with their whole
				// subtree, since only a FrameworkElement has a Name to compare.
				FrameworkElement child = VisualTreeHelper.GetChild(obj, i) as FrameworkElement;
				if (null != child)
				{
					// Both the type and the exact, case-sensitive Name must match. A typed element
					// with another name is still searched below.
					if (((child as childItem) != null) && child.Name == findString)
					{
						return (childItem)(object)child;
					}
					else
					{
						childItem childOfChild = FindVisualChild<childItem>(child, findString);
						if (null != childOfChild)
						{
							return childOfChild;
						}
					}
				}
			}

			//見つからない・取得に失敗した場合はnullを返す
			return default(childItem);
		}

		/// <summary>
		/// 名前登録があるLogicalTreeのものを検索
		/// </summary>
		/// <typeparam name="childItem">型</typeparam>
		/// <param name="obj">検索させる親</param>
		/// <param name="findString">検索する名前</param>
		/// <returns>見つかれば値、見つからない場合はnull</returns>
		public static childItem FindLogicalChild<childItem>(DependencyObject obj, string findString)
			where childItem : DependencyObject
		{
			foreach (object child in LogicalTreeHelper.GetChildren(obj))
			{
				// As in the visual version, logical children that are not FrameworkElements, and
				// everything under them, are not searched.
				FrameworkElement fElement = child as FrameworkElement;
				if (null != fElement)
				{
					if (((fElement as childItem) != null) && fElement.Name == findString)
					{
						return (childItem)(object)fElement;
					}
					else
					{
						childItem childOfChild = FindLogicalChild<childItem>(fElement, findString);
						if (null != childOfChild)
						{
							return childOfChild;
						}
					}
				}
			}

			//見つからない・取得に失敗した場合はnullを返す
			return default(childItem);
		}

		/// <summary>
		/// DependencyObject階層を走査し、見つかったControlのTabStopをfalseにし、FocusVisualStyleを削除します。
		/// </summary>
		/// <param name="target">指定のDependencyObject</param>
		public static void SetAllVisualChildrenNotTabStop(DependencyObject target)
		{
			// Only descendants change; target itself keeps its IsTabStop and FocusVisualStyle.
			for (var i = 0; i < VisualTreeHelper.GetChildrenCount(target); i++)
			{
				var child = VisualTreeHelper.GetChild(target, i);

				var control = child as System.Windows.Controls.Control;
				if (null != control)
				{
					control.IsTabStop = false;
				}
				var element = child as FrameworkElement;
				if (null != element)
				{
					// Setting FocusVisualStyle to null also removes the focus rectangle from
					// FrameworkElements that are not Controls, such as panels.
					element.FocusVisualStyle = null;
				}
				// Recursion goes through every child, Control or not, so controls nested inside
				// panels or templates are reached.
				SetAllVisualChildrenNotTabStop(child);
			}
		}

		/// <summary>
		/// DependencyObject階層を走査し、見つかったControlのTabStopをfalseにし、FocusVisualStyleを削除します。
		/// </summary>
		/// <param name="target">指定のDependencyObject</param>
		public static void SetAllLogicalChildrenNotTabStop(DependencyObject target)
		{
			foreach (object child in LogicalTreeHelper.GetChildren(target))
			{
				DependencyObject dependencyObject = child as DependencyObject;
				if (dependencyObject != null)
				{

					Control control = dependencyObject as System.Windows.Controls.Control;
					if (null != control)
					{
						control.IsTabStop = false;
					}
					FrameworkElement element = dependencyObject as FrameworkElement;
					if (null != element)
					{
						element.FocusVisualStyle = null;
					}
					// Only DependencyObject logical children are followed further; other logical
					// content ends that branch.
					SetAllLogicalChildrenNotTabStop(dependencyObject);
				}
			}
		}


		/// <summary>
		/// 親要素を指定して、親と孫も含めて指定したタイプのリストを返します。
		/// </summary>
		/// <typeparam name="ItemType">タイプ</typeparam>
		/// <param name="target">対象の親要素</param>
		/// <returns>リストが返ります。</returns>
		public static IEnumerable<ItemType> FindVisualChildren<ItemType>(DependencyObject target) where ItemType : DependencyObject
		{
			// Only descendants are added, never the target itself, in pre-order: a matching child
			// comes before matches inside it.
			var list = new List<ItemType>();

			for (var i = 0; i < VisualTreeHelper.GetChildrenCount(target); i++)
			{
				var child = VisualTreeHelper.GetChild(target, i);
				var targetItem = child as ItemType;
				if (null != targetItem)
				{
					list.Add(targetItem);
				}

				var childItems = FindVisualChildren<ItemType>(child);
				// Each Concat and ToList builds a new list, with the matches from the child's
				// subtree appended after the child.
				list = list.Concat(childItems).ToList();
			}

			return list;
		}

		/// <summary>
		/// 親要素を指定して、親と孫も含めて指定したタイプのリストを返します。
		/// </summary>
		/// <typeparam name="ItemType">タイプ</typeparam>
		/// <param name="target">対象の親要素</param>
		/// <returns>リストが返ります。</returns>
		public static IEnumerable<ItemType> FindLogicalChildren<ItemType>(DependencyObject target) where ItemType : DependencyObject
		{
			var list = new List<ItemType>();

			foreach (object child in LogicalTreeHelper.GetChildren(target))
			{
				// Logical content that is not a DependencyObject is dropped, along with anything
				// it holds.
				DependencyObject dependencyObject = child as DependencyObject;
				if (dependencyObject != null)
				{
					var targetItem = dependencyObject as ItemType;
					if (null != targetItem)
					{
						list.Add(targetItem);
					}

					var childItems = FindLogicalChildren<ItemType>(dependencyObject);
					list = list.Concat(childItems).ToList();
				}
			
			}

			return list;
		}

		/// <summary>
		/// 指定したFrameworkElementsの指定したプロパティを強制的に更新します。
		/// </summary>
		/// <param name="items">FrameworkElementsのリスト</param>
		/// <param name="property">プロパティ名</param>
		public static void UpdateTarget(IEnumerable<FrameworkElement> items, DependencyProperty property)
		{
			foreach (var item in items)
			{
				// Elements with no binding on the property are skipped. For the rest, the current
				// source value is pushed into the target again.
				var expression = item.GetBindingExpression(property);
				if (null != expression)
				{
					expression.UpdateTarget();
				}
			}
		}
        /// <summary>
        /// マウスカーソルの位置を指定したVisualの座標で取得します。
        /// </summary>
        /// <param name="visual">座標の基準となるVisual</param>
        /// <returns>カーソルの位置、取得できない場合は(0, 0)</returns>
        public static Point GetCursorPoint(Visual visual)
		{
			NativeMethods.POINT point;
			// The cursor position comes back in screen coordinates.
			NativeMethods.GetCursorPos(out point);

			// Only a visual hosted in a window has an HwndSource. For any other visual, such as
			// one not yet shown, the method returns the origin.
			HwndSource hsource = PresentationSource.FromVisual(visual) as HwndSource;

			if (null != hsource)
			{
				IntPtr handle = hsource.Handle;
				// PointFromScreen maps into the visual's own coordinate space, applying its
				// transforms and device scaling. Example: at 96 DPI with no transforms, a visual
				// whose top-left is at screen (100, 50) with the cursor at (130, 70) gives (30,
				// 20).
				return visual.PointFromScreen(new Point(point.x, point.y));
			}
			else
			{
				return new Point(0, 0);
			}
		}
		#endregion
	}
}
