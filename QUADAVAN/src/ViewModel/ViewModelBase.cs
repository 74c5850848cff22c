/*
 * Base class for view models that adds INotifyPropertyChanged on top of the dispose pattern.
 * Derived view models call RaisePropertyChanged from their setters, and VerifyPropertyName can
 * check a name against the object's public properties. The DEBUG-only construction tracking
 * records where a view model was created into CallerInfo and registers it in
 * ViewModelDisposeChecker.ViewModelList. The matching removal method takes it out of that list and
 * clears CallerInfo.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Text;
using System.ComponentModel;
using System.Diagnostics;

namespace QUADAVAN.ViewModel
{
    /// <summary>
    /// ViewModelの基底クラス
    /// </summary>
    public abstract class ViewModelBase : QUADAVAN.Utility.DisposableObject, INotifyPropertyChanged
    {
        #region Fields

        /// <summary>破棄済み可否判定</summary>
        private bool _disposed = false;

        #endregion

        #region Constructors

        /// <summary>
        /// Protected constructor.
        /// </summary>
        protected ViewModelBase()
        {
        }

        #endregion // Constructors

        #region Data members

        /// <summary>
        /// Because of the Conditional attribute, calls to this method are dropped unless DEBUG is
        /// defined, so release builds never check names.
        /// </summary>
        [Conditional("DEBUG")]
        [DebuggerStepThrough]
        public void VerifyPropertyName(string propertyName)
        {
            // Verify that the property name matches a real, public, instance property on this object.
            if (TypeDescriptor.GetProperties(this)[propertyName] == null)
            {
                // Unless a subclass overrides ThrowOnInvalidPropertyName to return true, an
                // unknown name only builds the message and nothing else happens.
                string msg = "Invalid property name: " + propertyName;

                if (this.ThrowOnInvalidPropertyName)
                    throw new Exception(msg);
            }
        }

        /// <summary>
        /// Returns whether an exception is thrown
        /// when an invalid property name is passed to the VerifyPropertyName method.
        /// The default value is false.
        /// </summary>
        protected virtual bool ThrowOnInvalidPropertyName { get; private set; }

        #endregion

        #region Methods

        /// <summary>
        /// コンストラクタが呼び出された場所の変数を保存します。
        /// </summary>
        [Conditional("DEBUG")]
        [DebuggerStepThrough]
        void SaveConstructionInfo()
        {
            // Frame 0 is this method and frame 1 its caller, so the walk starts at frame 2.
            int fileNumber = 2;//Gen2回目のStackFrame
            StringBuilder sb = new StringBuilder();
            System.Diagnostics.StackFrame sf = null;
            System.Reflection.MethodBase mb = null;

            string callerName = "ViewModel";
            // Keeps walking outward while the frame is a constructor of a class whose name
            // contains ViewModel, or a method whose name does, so chained base and derived
            // constructors are skipped. Example: a DerivedViewModel constructor frame followed by
            // a MainWindow constructor frame stops at MainWindow, leaving callerName as MainWindow
            // and sf on that frame.
            while (callerName.Contains("ViewModel"))
            {
                //前段のStackFrame情報を取得
                sf = new StackFrame(fileNumber, true); //Gen2回目のStackFrame
                mb = sf.GetMethod();

                if (mb.IsConstructor)
                {
                    //コンストラクタの場合はクラス名を取得
                    callerName = mb.DeclaringType.Name;
                }
                else
                {
                    callerName = mb.Name;
                }
                fileNumber++;
            }

            // 呼び出し元の情報を保存
            if (sf != null)
            {
                // Formats the type name, the caller, and the file, line and column of the frame
                // where the walk stopped. Without debug symbols, the file name is null and the
                // line and column are zero.
                CallerInfo = string.Format("{0} : {1}     {2}     {3}行     {4}列)",
                    this.GetType().Name,               // オブジェクト名
                    callerName,                
                    sf.GetFileName(),           // ファイル名
                    sf.GetFileLineNumber(),     // 行番号
                    sf.GetFileColumnNumber());  // 列番号
            }

            ViewModelDisposeChecker.ViewModelList.Add(this);
        }

        /// <summary>
        /// 呼び出し元の変数名を削除します。
        /// </summary>
        [Conditional("DEBUG")]
        [DebuggerStepThrough]
        void RemoveConstructionInfo()
        {
            // 解放済みのデータをリストから削除
            ViewModelDisposeChecker.ViewModelList.Remove(this);
            CallerInfo = null;
        }

        #endregion

        #region ModelBase Members

        /// <summary>コールスタック位置</summary>
        public string CallerInfo { get; protected set; }

        #endregion // ModelBase Members

        #region INotifyPropertyChanged Members

        /// <summary>
        /// 変更通知
        /// </summary>
        public event PropertyChangedEventHandler PropertyChanged;

        /// <summary>
        /// 変更通知(RasiePropertyChanged)
        /// </summary>
        /// <param name="propertyName">対象のプロパティ名</param>
        protected virtual void RaisePropertyChanged(string propertyName)
        {
            // Copies the handler to a local before the null check, so a handler removed on another
            // thread between the check and the call cannot cause a null invocation.
            PropertyChangedEventHandler propertyChanged = this.PropertyChanged;
            if (propertyChanged != null)
            {
                PropertyChangedEventArgs e = new PropertyChangedEventArgs(propertyName);
                propertyChanged(this, e);
            }
        }

        #endregion

        #region Dispose

        /// <summary>
        /// 破棄処理
        /// </summary>
        /// <param name="disposing">マネージリソースを破棄するかどうか</param>
        protected override void Dispose(bool disposing)
        {
            if (!this._disposed)
            {
                this._disposed = true;
            }
            base.Dispose(disposing);
        }
        #endregion // Dispose
    }
}
