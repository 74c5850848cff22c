/*
 * View model for the dialog that confirms saving the current print setup as a favorite. It is
 * constructed with a suggested name, a file name, a date and the existing favorites list, and
 * exposes them as bindable properties. Its apply command is enabled only while the name is
 * non-empty.
 */
using System.Collections.ObjectModel;
using System.Windows.Input;

using QUADAVAN.Model;
using QUADAVAN.Model.ListItem;
using QUADAVAN.View.Interactions;
using QUADAVAN.View.Interactions.Commands;
using QUADAVAN.View.Windows;

namespace QUADAVAN.ViewModel.Windows
{
    public class CofirmToFavoriteWindowViewModel : SettingDialogWindowViewModel
    {
        #region Fields

        private ICommand _applyCommand;
        private ObservableCollection<PrintHistory> _favoriteList;

        private string _favoriteName;
        private string _favoriteComment;
        private string _favoriteFilename;
        private string _favoriteDate;

        #endregion


        #region Cnstructors

        /// <summary>
        /// The comment starts empty and the other values come from the caller. The favorites
        /// collection is kept by reference, so changes the caller makes to it show in the dialog's
        /// list.
        /// </summary>
        public CofirmToFavoriteWindowViewModel( NWFUIDataContext dataModel,
            ARWinUIController uiController, System.Collections.Generic.Dictionary<CS_WINDOWTYPE, SettingDialogWindow> windowBehinds,
            string originalFavoriteName, string filename, string date, ObservableCollection<PrintHistory> listItem )
            : base( dataModel, uiController, windowBehinds )
        {
            this._favoriteName = originalFavoriteName;
            this._favoriteComment = string.Empty;
            this._favoriteFilename = filename;
            this._favoriteDate = date;
            this._favoriteList = listItem;
        }

        #endregion


        #region Properties

        public ObservableCollection<PrintHistory> FavoriteList
        {
            get
            {
                return this._favoriteList;
            }
        }

        public string FavoriteName
        {
            get
            {
                return this._favoriteName;
            }
            set
            {
                // These setters store the value and notify without comparing it to the old one, so
                // every assignment raises PropertyChanged, even one that leaves the value
                // unchanged.
                this._favoriteName = value;

                RaisePropertyChanged("FavoriteName");
            }
        }

        public string FavoriteComment
        {
            get
            {
                return this._favoriteComment;
            }
            set
            {
                this._favoriteComment = value;

                RaisePropertyChanged("FavoriteComment");
            }
        }

        public string FavoriteFilename
        {
            get
            {
                return this._favoriteFilename;
            }
            set
            {
                this._favoriteFilename = value;

                RaisePropertyChanged("FavoriteFilename");
            }
        }

        public string FavoriteDate
        {
            get
            {
                return this._favoriteDate;
            }
            set
            {
                this._favoriteDate = value;

                RaisePropertyChanged("FavoriteDate");
            }
        }

        #endregion


        public ICommand ApplyCommand
        {
            get
            {
                // Created on first access and reused afterwards. CanExecute returns false for a
                // null or empty FavoriteName; a name made only of spaces still passes.
                return this._applyCommand
                    ?? (this._applyCommand = new RelayCommand(
                        _ =>
                        {
						},
                        __ => (!string.IsNullOrEmpty(FavoriteName))
                    ));
            }
        }
    }
}
