/*
 * Gives the photo info screen two controller actions: resetting every photo info flag to its
 * default and turning all flags on or off at once. Both methods do nothing when the controller
 * passed to the constructor is null.
 */
using System.Windows;
using System.Windows.Controls;
using System.Windows.Resources;

using QUADAVAN.Model.ListItem;

namespace QUADAVAN.Model
{
    /// <summary>
    /// 写真情報画面に用いるDataContextオブジェクトを定義するクラス。
    /// </summary>
    public class PhotoInfo : ModelBase
    {
        #region member variables
        private ARWinUIController _uiController;
        #endregion

        public PhotoInfo(ARWinUIController aUIController)
        {
            this._uiController = aUIController;
        }
        #region public methods
        /// <summary>
        /// 写真情報フラグをデフォルトに戻す
        /// </summary>
        public void SetUseAllPhotoInfoToDefault()
        {
            if (this._uiController != null)
            {
                this._uiController.PhotoInfoFlagsToDefault();
            }
        }
        /// <summary>
        /// 写真情報フラグの一括操作を行う
        /// </summary>
        public void SetUseAllPhotoInfo(bool isUsing)
        {
            if (this._uiController != null)
            {
                // The isUsing value applies to every photo info flag in a single call.
                this._uiController.SetUseAllPhotoInfo(isUsing);
            }
        }
        #endregion

    }
}
