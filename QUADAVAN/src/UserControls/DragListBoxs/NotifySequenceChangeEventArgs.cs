using System;
using System.Collections.Generic;

using System.Windows;
using System.Windows.Controls;
using System.Windows.Documents;

namespace QUADAVAN.UserControls.DragListBoxs
{
    /// <summary>
    /// DropSequenceChange イベントが発生した時に渡す引数
    /// </summary>
    public class NotifySequenceChangeEventArgs : EventArgs
    {
        /// <summary>
        /// 移動対象のインデックスリスト
        /// </summary>
        public List<int> SelectedIndexList { get; set; }

        /// <summary>
        /// 移動先のインデックス
        /// </summary>
        public int IndexMoveTo { get; set; }

        /// <summary>
        /// 引数付きコンストラクタ
        /// </summary>
        /// <param name="indexList"></param>
        /// <param name="indexMoveTo"></param>
        public NotifySequenceChangeEventArgs(List<int> indexList, int indexMoveTo)
        {
            SelectedIndexList = indexList;
            IndexMoveTo = indexMoveTo;
        }
    }
}
