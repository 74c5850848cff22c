/*
 * Observable wrapper for a UI area's CS_UIAREASTATE. Setting State also sets IsOpened, which is
 * true only for CS_UI_STATE_OPEN, and raises "IsOpened" before "State", so bindings can use either
 * property. Constructed without an argument, the area starts closed with IsOpened false.
 */
using System.ComponentModel;

namespace QUADAVAN.Model
{
    /// <summary>
    /// UIのエリアの状態．
    /// </summary>
    public class UIAreaStateWrapper
         : INotifyPropertyChanged
    {
        /// <summary>
        /// 初期化する．
        /// </summary>
        /// <param name="state">状態．</param>
        public UIAreaStateWrapper(CS_UIAREASTATE state = CS_UIAREASTATE.CLOSE)
        {
            this.State = state;
        }

        /// <summary>
        /// プロパティが変更された場合に起こるイベント。
        /// </summary>       
        public event PropertyChangedEventHandler PropertyChanged;
        /// <summary>
        /// プロパティ更新通知
        /// </summary>
        /// <param name="name">プロパティ名</param>
        protected void RaisePropertyChanged(string name)
        {
            // Copying the handler to a local means a subscriber removed between the null check and
            // the call cannot cause a null reference.
            var p = this.PropertyChanged;
            if (p != null) { p(this, new PropertyChangedEventArgs(name)); }
        }

        /// <summary>
        /// 状態．
        /// </summary>
        private CS_UIAREASTATE _state;

        /// <summary>
        /// 状態．
        /// </summary>
        public CS_UIAREASTATE State
        {
            get
            {
                return this._state;
            }
            set
            {
                this._state = value;
                this.IsOpened = (value == CS_UIAREASTATE.OPEN);
                this.RaisePropertyChanged("State");
            }
        }

        /// <summary>
        /// 開いているかどうか。
        /// </summary>
        private bool _isOpened;

        /// <summary>
        /// 開いているかどうか。
        /// </summary>
        public bool IsOpened
        {
            get
            {
                return this._isOpened;
            }
            set
            {
                // Setting IsOpened directly leaves State as it was.
                this._isOpened = value;
                this.RaisePropertyChanged("IsOpened");
            }
        }
    }
}
