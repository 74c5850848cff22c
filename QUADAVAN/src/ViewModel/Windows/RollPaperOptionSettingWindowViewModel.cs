/*
 * Keeps the roll paper option dialog in step with a RollPaperOptionContext model. The constructor
 * subscribes to the model's PropertyChanged, and the handler copies each changed list or current
 * value into this view model's bindable properties, which raise their own change events for the
 * view. Choices go back to the model only when Apply passes the chosen IDs and the no-spaces flag
 * to SetCurrent. ToDefault asks the model to reset, and the new values come back through the same
 * handler.
 */
using System.Collections.Generic;
using System.Collections.ObjectModel;
using System.ComponentModel;
using System.Linq;


using QUADAVAN.Model;
using QUADAVAN.View.Windows;

namespace QUADAVAN.ViewModel.Windows
{
    /// <summary>
    /// ロール紙オプションの設定Windowを扱うViewModelクラス
    /// </summary>
    internal class RollPaperOptionSettingWindowViewModel : SettingDialogWindowViewModel
    {
        // modelの参照
        private RollPaperOptionContext _rollPaperOptionData;

        // ロール紙幅
        private ObservableCollection<WinCIPEIDItem> _rollPaperWidthList;
        /// <summary>
        /// ロール紙幅のリストを取得、設定する
        /// </summary>
        public ObservableCollection<WinCIPEIDItem> RollPaperWidthList
        {
            get
            {
                return _rollPaperWidthList;
            }
            set
            {
                _rollPaperWidthList = value;
                this.RaisePropertyChanged("RollPaperWidthList");
            }
        }

        private WinCIPEIDItem _currentRollPaperWidth;
        /// <summary>
        /// 現在のロール紙幅を取得、設定する
        /// </summary>
        public WinCIPEIDItem CurrentRollPaperWidth
        {
            get
            {
                return _currentRollPaperWidth;
            }
            set
            {
                _currentRollPaperWidth = value;
                this.RaisePropertyChanged("CurrentRollPaperWidth");
            }
        }

        // 自動カット
        private ObservableCollection<WinCIPEIDItem> _autoCutList;
        /// <summary>
        /// 自動カットのリストを取得、設定する
        /// </summary>
        public ObservableCollection<WinCIPEIDItem> AutoCutList
        {
            get
            {
                return _autoCutList;
            }
            set
            {
                _autoCutList = value;
                this.RaisePropertyChanged("AutoCutList");
            }
        }

        private WinCIPEIDItem _currentAutoCut;
        /// <summary>
        /// 現在の自動カットを取得、設定する
        /// </summary>
        public WinCIPEIDItem CurrentAutoCut
        {
            get
            {
                return _currentAutoCut;
            }
            set
            {
                _currentAutoCut = value;
                this.RaisePropertyChanged("CurrentAutoCut");
            }
        }

        private bool _isNoSpacesTopBottom;
        /// <summary>
        /// 上下のストライプのスペースを取る / 減らすことによって印刷用紙を無駄 
        ///		　無く使用するかどうかを設定する
        /// </summary>
        public bool IsNoSpacesTopBottom
        {
            get
            {
                return _isNoSpacesTopBottom;
            }
            set
            {
                _isNoSpacesTopBottom = value;
                this.RaisePropertyChanged("IsNoSpacesTopBottom");
            }
        }
        
        /// <summary>
        /// RollPaperOptionSettingWindowViewModelクラスのコンストラクタです
        /// </summary>
        /// <param name="dataModel">モデルの参照</param>
        /// <param name="uiController">UIコントローラーの参照</param>
        /// <param name="windowBehinds">WindowBehindクラスのインスタンスの参照</param>
        /// <param name="rollPaperOptionData">ロール紙オプションの設定を保持するモデル</param>
        public RollPaperOptionSettingWindowViewModel(NWFUIDataContext dataModel, 
            ARWinUIController uiController,
            Dictionary<CS_WINDOWTYPE, SettingDialogWindow> windowBehinds,
            RollPaperOptionContext rollPaperOptionData)
            :base(dataModel, uiController, windowBehinds)
    	{
            // Values the model already holds when this runs are not read here; the lists and
            // selections are filled only by later PropertyChanged events from the model.
            _rollPaperOptionData = rollPaperOptionData;
            // モデルの情報が変更された、メンバを更新する
            _rollPaperOptionData.PropertyChanged += new PropertyChangedEventHandler(_rollPaperOptionData_PropertyChanged);
         }

        /// <summary>
        /// モデルの情報が変更された、メンバを更新する
        /// </summary>
        /// <param name="sender">イベントの送信元</param>
        /// <param name="e">変更されたプロパティの情報</param>
        void _rollPaperOptionData_PropertyChanged(object sender, PropertyChangedEventArgs e)
        {
            switch (e.PropertyName)
            {
                    // リストが変更された場合、Modelから反映する
                case "RollPaperWidthList":
                    // The model's list is copied into a new collection, so later edits to the
                    // model's collection object are not seen here until the model raises this name
                    // again.
                    this.RollPaperWidthList = new ObservableCollection<WinCIPEIDItem>(
                        _rollPaperOptionData.RollPaperWidthList);
                    return;
                case "CurrentRollPaperWidth":
                    //リストの中からIDが一致するもの
                    var rollWidth = this.RollPaperWidthList.FirstOrDefault(item => item.GetID() == 
                        _rollPaperOptionData.CurrentRollPaperWidth.GetID());
                    // With no matching ID, the model's own item is used, and that item is not a
                    // member of the bound list.
                    if (rollWidth == null)
                    {
                        //初期値
                        rollWidth = _rollPaperOptionData.CurrentRollPaperWidth;
                    }
                    this.CurrentRollPaperWidth = rollWidth;
                    return;
                case "AutoCutList":
                    this.AutoCutList = new ObservableCollection<WinCIPEIDItem>(
                        _rollPaperOptionData.AutoCutList);
                    return;
                case "CurrentAutoCut":
                    // Same ID matching as for the roll paper width, run over AutoCutList, so the
                    // auto cut list must have arrived first.
                    var cutList = this.AutoCutList.FirstOrDefault(item => item.GetID() ==
                        _rollPaperOptionData.CurrentAutoCut.GetID());
                    if (cutList == null)
                    {
                        //初期値
                        cutList = _rollPaperOptionData.CurrentAutoCut;
                    }
                    this.CurrentAutoCut = cutList;
                    return;
                // The model's property name differs from this view model's IsNoSpacesTopBottom.
                // Names not listed in this switch are ignored.
                case "CurrentNoSpacesTopBottom":
                    this.IsNoSpacesTopBottom = _rollPaperOptionData.CurrentNoSpacesTopBottom;
                    return;
            }
        }
        

        /// <summary>
        /// Applyボタンで変更された内容をモデルに反映　
        /// </summary>
        public void Apply()
        {
            // Both current items must be set before Apply, because their IDs are read directly.
            // Any events the model raises in response come back through the handler above.
            _rollPaperOptionData.SetCurrent(
                this.CurrentRollPaperWidth.GetID(),
                this.CurrentAutoCut.GetID(),
                this.IsNoSpacesTopBottom);
        }

        /// <summary>
        /// ToDefaultボタンで選択
        /// </summary>
        public void ToDefault()
        {
            // Nothing is reset here directly; this view model changes only when the model raises
            // the matching property names.
            _rollPaperOptionData.ToDefault();
        }
       
    }
}
