/*
 * Model base for data the UI can edit. On top of ModelBase's change notification and
 * subscriptions, it exposes the UIStateManager returned by UIStateManager.GetManager on each read.
 */
namespace QUADAVAN.Model
{
    /// <summary>
    /// <para>UIで変更可能なモデルを定義します。</para>
    /// </summary>
    public class UIDataContextBase : ModelBase
    {
        /// <summary>
        /// GUIの状態を取得します
        /// </summary>
        public UIStateManager UIState
        {
            get
            {
                return UIStateManager.GetManager();
            }
        }

        #region Constructor
        /// <summary>
        /// 初期化処理
        /// </summary>
        public UIDataContextBase()
        {
        } 
        #endregion
    }
}
