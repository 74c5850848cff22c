/*
 * List-box view models of the photo information list. The collection turns a drag reorder of its
 * entries into a Move on the photo information list handed to its constructor, as the thumbnail
 * list's collection does; that list's change is what rebuilds this collection. Each item wraps one
 * PhotoInformation and reads and writes its name and check state straight through.
 */
using System;
using System.Collections.Generic;
using System.Collections.ObjectModel;
using QUADAVAN.Model;
using QUADAVAN.Model.ListItem;

namespace QUADAVAN.ViewModel.CustomControls.DragListBoxs
{
    /// <summary>
    /// 写真情報一覧のList DataのView Model
    /// </summary>
    public class DragListBoxForPhotoInfoViewModel : ObservableCollection<DragListBoxForPhotoInfoItemViewModel>
    {
        /// <summary>
        /// The photo information list that drag moves are applied to; when it is null, every
        /// valid move is a no-op.
        /// </summary>
        NotifiableCollection<PhotoInformation> _photoInfoItems;

        public DragListBoxForPhotoInfoViewModel(List<DragListBoxForPhotoInfoItemViewModel> list, NotifiableCollection<PhotoInformation> photoInfoItems)
            : base(list)
        {
            _photoInfoItems = photoInfoItems;
        }

        /// <summary>
        /// Moves the entry in the photo information list, not in this collection, which is built
        /// anew from that list when it changes.
        /// </summary>
        protected override void MoveItem(int oldIndex, int newIndex)
        {
            if (oldIndex < 0 || this.Count <= oldIndex)
            {
                throw new ArgumentOutOfRangeException("oldIndex");
            }

            if (newIndex < 0 || this.Count <= newIndex)
            {
                throw new ArgumentOutOfRangeException("newIndex");
            }

            if (_photoInfoItems == null || oldIndex == newIndex)
            {
                return;
            }

            _photoInfoItems.Move(oldIndex, newIndex);
        }
    }

    /// <summary>
    /// 写真情報一覧の項目のView Model
    /// </summary>
    public class DragListBoxForPhotoInfoItemViewModel : ViewModelBase
    {
        private PhotoInformation _photoInformation;

        /// <summary>
        /// 写真情報名
        /// </summary>
        public string Name
        {
            get { return _photoInformation.Name; }
            set
            {
                _photoInformation.Name = value;
                RaisePropertyChanged("Name");
            }
        }

        /// <summary>
        /// 印刷有無
        /// </summary>
        public bool IsChecked
        {
            get { return _photoInformation.IsChecked; }
            set
            {
                _photoInformation.IsChecked = value;
                RaisePropertyChanged("IsChecked");
            }
        }

        public DragListBoxForPhotoInfoItemViewModel(PhotoInformation photoInformation)
        {
            if (photoInformation == null)
            {
                throw new ArgumentNullException("photoInformation");
            }

            _photoInformation = photoInformation;
        }
    }
}
