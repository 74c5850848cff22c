/*
 * Static helpers for walking the WPF visual tree: finding an ancestor or descendant by type or
 * name, collecting all descendants of a type, removing a subtree from tab navigation, and
 * refreshing bound targets. All searches go through VisualTreeHelper, so they see only elements
 * already in the visual tree.
 */
using System;
using System.Collections.Generic;
using System.Windows;
using System.Windows.Media;
using System.Windows.Controls;
using System.Linq;

namespace QUADAVAN.Util
{
	public class ViewUtility
	{
		/// <summary>
		/// Checks ancestors only, starting with the direct parent, and matches the exact type, so a
		/// subclass of T is passed over; returns default(T) when the root is reached.
		/// </summary>
		public static T SearchParentItem<T>(FrameworkElement startElement)
		{
			var searchType = typeof(T);
			DependencyObject parent = startElement;

			do
			{
				parent = VisualTreeHelper.GetParent(parent);
				if (parent == null)
					return default(T);
			} while (!parent.GetType().Equals(searchType));
			return (T)(object)parent;
		}

		/// <summary>
		/// 対象パネル内の指定型を下り再帰検索(見つからない場合はnull)
		/// </summary>
		/// <param name="obj"></param>
		/// <returns></returns>
		public static childItem FindVisualChild<childItem>(DependencyObject obj)
			where childItem : DependencyObject
		{
			// 再帰処理で子要素を下り探索
			for (int i = 0; i < VisualTreeHelper.GetChildrenCount(obj); i++)
			{
				// Depth-first: child i and its whole subtree are searched before child i+1, and
				// the first match in that order is returned, possibly a subclass of the requested
				// type.
				DependencyObject tempObj = VisualTreeHelper.GetChild(obj, i);

				// 引数のタイプと一致した場合は返却
				if (tempObj != null && tempObj is childItem)
				{
					return (childItem)tempObj;
				}
				// 一致しない場合は再起走査
				childItem retobj = FindVisualChild<childItem>(tempObj);
				if (retobj != null)
				{
					return retobj;
				}
			}

			return null;
		}

		/// <summary>
		/// 対象パネル内の指定型を下り再帰検索(見つからない場合はnull)
		/// </summary>
		/// <param name="obj"></param>
		/// <returns></returns>
		public static childItem FindVisualChild<childItem>(DependencyObject obj, string findString)
			where childItem : DependencyObject
		{
			// 再帰処理で子要素を下り探索
			int childrenCount = VisualTreeHelper.GetChildrenCount(obj);
			for (int i = 0; i < childrenCount; i++)
			{
				// Only FrameworkElement children are examined, and a child that is not one is
				// skipped together with its subtree.
				var childElement = VisualTreeHelper.GetChild(obj, i) as FrameworkElement;

				if (childElement == null)
					continue;
				{
					// 引数のタイプと指定名が一致した場合は返却
					if (childElement as childItem != null && childElement.Name == findString)
					{
						return (childItem)(DependencyObject)childElement;
					}
					// 一致しない場合は再起走査
					childItem retobj = FindVisualChild<childItem>(childElement, findString);
					if (retobj != null)
					{
						return retobj;
					}
				}
			}

			return null;
		}

		/// <summary>
		/// 渡された要素以下の全要素をタブキーで巡回しないようにする
		/// </summary>
		/// <param name="target"></param>
		public static void SetAllChildrenNotTabStop(DependencyObject target)
		{
			// The target itself keeps its settings; only its descendants lose tab stops and focus
			// visuals.
			var childrenCount = VisualTreeHelper.GetChildrenCount(target);
			for (int i = 0; i < childrenCount; ++i)
			{
				var child = VisualTreeHelper.GetChild(target, i);
				var ctrl = child as Control;
				if (ctrl != null)
					ctrl.IsTabStop = false;
				var frame = child as FrameworkElement;
				if (frame != null)
					frame.FocusVisualStyle = null;
				SetAllChildrenNotTabStop(child);
			}
		}

		/// <summary>
		/// 渡された要素以下の全Itemをリストで返す
		/// </summary>
		/// <typeparam name="ItemType">探したいタイプ</typeparam>
		/// <param name="target">探したい大枠</param>
		/// <returns>探したアイテム配列</returns>
		public static IEnumerable<ItemType> FindChildren<ItemType>(DependencyObject target)
			where ItemType : DependencyObject
		{
			// Collects every match in pre-order, parents before their descendants; an empty
			// sequence means none was found.
			var result = new List<ItemType>();
			var childrenCount = VisualTreeHelper.GetChildrenCount(target);
			for (int i = 0; i < childrenCount; ++i)
			{
				var child = VisualTreeHelper.GetChild(target, i);
				var found = child as ItemType;
				if (found != null)
					result.Add(found);
				var founds = FindChildren<ItemType>(child);
				result = result.Concat(founds).ToList();
			}
			return result;
		}
		/// <summary>
		/// Pushes the current source value into each item that has a binding on the property; items
		/// without one are skipped.
		/// </summary>
		public static void UpdateTarget(IEnumerable<FrameworkElement> items, DependencyProperty property)
		{
			foreach (var item in items)
			{
				var bindingEx = item.GetBindingExpression(property);
				if (bindingEx != null)
					bindingEx.UpdateTarget();
			}
		}
	}
}
