/*
 * Keeps one shared list of ViewModelBase instances for any code to add to or inspect; the getter
 * creates it on first access.
 */
using System.Collections.Generic;

namespace QUADAVAN.ViewModel
{
    /// <summary>
    /// ViewModelのメモリリーク検出クラス
    /// </summary>
    public static class ViewModelDisposeChecker
    {
        static List<ViewModelBase> _viewModelList;

        public static List<ViewModelBase> ViewModelList
        {
            get
            {
                if (_viewModelList == null)
                {
                    _viewModelList = new List<ViewModelBase>();
                }

                return _viewModelList;
            }
        }
    }
}
