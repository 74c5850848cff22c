/*
 * Exposes the layout-setting, layout-option, roll-paper-layout and other contexts held on the
 * shared data model as bindable properties. Each getter reads straight from DataModel, and each
 * setter replaces the object there and raises a notification under the property's name. After
 * construction, InitializeLayoutSetting must be called to attach the three choice lists and make
 * each list's first entry the current value.
 */
using System.Collections.ObjectModel;
using System.Linq;
using QUADAVAN.Model;

namespace QUADAVAN.ViewModel.UserControls
{
    /// <summary>
    /// ユーザ毎のレイアウト設定画面用ViewModel
    /// </summary>
    public class UserLayoutViewModel : EVRAVIKGeneralViewModel
    {
        /// <summary>
        /// 印刷割り付け設定情報
        /// </summary>
        public LayoutSettingContext LayoutSetting
        {
            // No state is kept here, so a replacement made on DataModel by other code shows up on
            // the next read, but without a notification from this class.
            get { return DataModel.LayoutSetting; }
            set
            {
                DataModel.LayoutSetting = value;
                RaisePropertyChanged("LayoutSetting");
            }
        }

        /// <summary>
        /// 印刷割り付けオプションコンテキスト
        /// </summary>
        public LayoutOptionContext LayoutOptions
        {
            get { return DataModel.LayoutOptions; }
            set
            {
                DataModel.LayoutOptions = value;
                RaisePropertyChanged("LayoutOptions");
            }
        }

        /// <summary>
        /// ロール紙印刷時のレイアウト設定情報
        /// </summary>
        public RollPaperLayoutSettingsContext RollPaperLayoutSettingData
        {
            get { return DataModel.RollPaperLayoutSettingData; }
            set
            {
                DataModel.RollPaperLayoutSettingData = value;
                RaisePropertyChanged("RollPaperLayoutSettingData");
            }
        }

        /// <summary>
        /// その他情報
        /// </summary>
        public OtherContext Other
        {
            get { return DataModel.Other; }
            set
            {
                DataModel.Other = value;
                RaisePropertyChanged("Other");
            }
        }

        /// <summary>
        /// 新しいインスタンスを作成します。
        /// </summary>
        /// <param name="dataModel">データモデル</param>
        /// <param name="uiController">UIコントローラ</param>
        public UserLayoutViewModel(NWFUIDataContext dataModel, ARWinUIController uiController)
            : base(dataModel, uiController, null)
        {
        }

        /// <summary>
        /// VM のインスタンスの生成後に初期化が必要な情報を初期化します。
        /// </summary>
        /// <param name="marginCenteringList">余白付近の共通情報（割り付け用）</param>
        /// <param name="marginRollPaperCenteringList">余白付近の共通情報（ロール紙用）</param>
        /// <param name="paperOrientationList">マルチページレイアウト時の原稿の方向の共通情報</param>
        public void InitializeLayoutSetting(ObservableCollection<WinIDStringItem> marginCenteringList, ObservableCollection<WinIDStringItem> marginRollPaperCenteringList, ObservableCollection<WinIDStringItem> paperOrientationList)
        {
            // The lists are attached by reference, so items the caller later adds or removes are
            // seen by the contexts too.
            DataModel.LayoutOptions.MarginCenteringList = marginCenteringList;
            DataModel.RollPaperLayoutSettingData.MarginRollPaperCenteringList = marginRollPaperCenteringList;
            DataModel.LayoutSetting.PaperOrientationList = paperOrientationList;

            // A null or empty list gives a null selection; otherwise index 0 is chosen, so a list
            // of three alignments selects its first item. The orientation line uses Any() instead
            // of Count > 0 to the same effect.
            DataModel.LayoutOptions.MarginAlignment = marginCenteringList != null && marginCenteringList.Count > 0 ? marginCenteringList.ElementAt(0) : null;
            DataModel.RollPaperLayoutSettingData.CurrentRollPaperMarginAlignment = marginRollPaperCenteringList != null && marginRollPaperCenteringList.Count > 0 ? marginRollPaperCenteringList.ElementAt(0) : null;
            DataModel.LayoutSetting.CurrentPaperOrientation = paperOrientationList != null && paperOrientationList.Any() ? paperOrientationList.ElementAt(0) : null;

            // The selections were written onto sub-objects of DataModel rather than through this
            // class's setters, so whole-context notifications are raised to make bindings re-read
            // them. Other is not raised because it is left untouched.
            RaisePropertyChanged("LayoutOptions");
            RaisePropertyChanged("LayoutSetting");
            RaisePropertyChanged("RollPaperLayoutSettingData");
        }

    }
}
