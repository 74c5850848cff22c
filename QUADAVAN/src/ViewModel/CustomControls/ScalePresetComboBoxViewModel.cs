/*
 * Drives the preview zoom combo box. Its enabled and visibility state come from
 * UIState.PreviewZoom. Choosing an item sends that item's ZoomPreset to the controller for the
 * main window. SetPreset lets other code move the selection to the item matching a given preset.
 */
using System.Linq;
using System.Windows;
using QUADAVAN.Model;
using QUADAVAN.View.Interactions.Commands;

namespace QUADAVAN.ViewModel.CustomControls
{
    /// <summary>
    /// <para>PreviewZoom(ComboBox)を定義します。</para>
    /// </summary>
    public class ScalePresetComboBoxViewModel : ToolBarComboBoxViewModel
    {

        #region コンストラクタ

        /// <summary>
        /// PreviewZoom(ComboBox)を初期化
        /// </summary>
        public ScalePresetComboBoxViewModel(ARWinUIController uiController) : base(uiController) { }
        #endregion // コンストラクタ

        #region プロパティ

        /// <summary>
        /// ComboBoxの有効条件
        /// </summary>
        public override bool IsEnabled
        {
            get
            {
                return (this.Items != null && this.UIState.PreviewZoom.IsEnabled);
            }
        }

        /// <summary>
        /// ComboBoxの表示条件
        /// </summary>
        public override Visibility Visibility
        {
            get
            {
                return this.UIState.PreviewZoom.VisibilityType;
            }
        }

        #endregion // プロパティ

        #region メソッド

        /// <summary>
        /// 選択項目に対する処理
        /// </summary>
        /// <param name="item">アイテム</param>
        protected override void Execute(ToolBarComboBoxItemViewModel item)
        {
            // Requires Items to be set and the PreviewZoom state to be enabled; otherwise the
            // selection still changes but no zoom is sent.
            if (!this.IsEnabled)
            {
                return;
            }

            try
            {
                ScalePresetComboBoxItemViewModel currentItem = item as ScalePresetComboBoxItemViewModel;
                // Errors from the controller are discarded, so a failed zoom leaves the combo box
                // showing the new item anyway.
                this.UIController.SetPreviewZoomPresetWithWindowType(currentItem.ZoomPreset, CS_WINDOWTYPE.MAIN);
            }
            catch (System.Exception) { }
        }

        /// <summary>
        /// プレビュー表示ズーム
        /// </summary>
        /// <param name="preset">表示ズーム設定</param>
        public void SetPreset(CS_ZOOMPRESET preset)
        {
            if (this.Items == null)
            {
                return;
            }

            ToolBarComboBoxItemViewModel selected = this.Items.FirstOrDefault(item => (item as ScalePresetComboBoxItemViewModel).ZoomPreset == preset);
            // A preset with no matching item leaves the selection unchanged. A match assigns
            // SelectedItem, which calls Execute and sends the preset to the controller again.
            if (selected != null)
            {
                this.SelectedItem = selected;
            }
        }
        #endregion // メソッド
    }
}
