/*
 * Base class for models that offers two ways to observe property changes: the standard
 * PropertyChanged event for bindings, and a per-property callback registry used through Subscribe
 * and Unsubscribe. RaisePropertyChanged feeds both, firing the event first and then every callback
 * stored under the trimmed property name, each of which receives the model itself. Subscribe and
 * Unsubscribe refuse to run after disposal, and disposing empties the registry so no callback
 * fires afterwards.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.ComponentModel;
using System.Diagnostics;

namespace QUADAVAN.Model
{
    /// <summary>
    /// <para>Modelの基本情報を定義します。</para>
    /// </summary>
    public abstract class ModelBase : QUADAVAN.Utility.DisposableObject, INotifyPropertyChanged, IModelObservable
    {

        #region FIELDS

        /// <summary>破棄済み可否判定</summary>
        private bool _disposed = false;
        /// <summary>
        /// Maps a trimmed property name to the callbacks registered for it. A key stays only while
        /// its list is non-empty, because CleanUpCallbacks removes keys whose lists become empty.
        /// </summary>
        private System.Collections.Generic.Dictionary<string, System.Collections.Generic.List<Action<object>>> _callbacks = new System.Collections.Generic.Dictionary<string, System.Collections.Generic.List<Action<object>>>();

        #endregion // Fields

        #region CONSTRUCTORS
        /// <summary>
        /// Protected constructor.
        /// </summary>
        protected ModelBase()
        {
        }

        #endregion // CONSTRUCTORS

        #region Data members

        /// <summary>
        /// Warns the developer if this object does not have
        /// a public property with the specified name. This 
        /// method does not exist in a Release build.
        /// </summary>
        [Conditional("DEBUG")]
        [DebuggerStepThrough]
        public void VerifyPropertyName(string propertyName)
        {
            // Verify that the property name matches a real, public, instance property on this object.
            if (TypeDescriptor.GetProperties(this)[propertyName] == null)
            {
                string msg = "Invalid property name: " + propertyName;

                // Unless a subclass overrides ThrowOnInvalidPropertyName to return true, an
                // unknown name is silently accepted.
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

        #region INotifyPropertyChanged Members

        /// <summary>
        /// Raised when a property on this object has a new value.
        /// </summary>
        public event PropertyChangedEventHandler PropertyChanged;

        /// <summary>
        /// Raises this object's PropertyChanged event.
        /// </summary>
        /// <param name="propertyName">The property that has a new value.</param>
        protected virtual void RaisePropertyChanged(string propertyName)
        {
            PropertyChangedEventHandler propertyChanged = this.PropertyChanged;
            if (propertyChanged != null)
            {
                PropertyChangedEventArgs e = new PropertyChangedEventArgs(propertyName);
                propertyChanged(this, e);
            }
            // Callbacks run even when no PropertyChanged handler is attached. Because MakeKey
            // rejects null and blank names, passing one throws here, after the event has already
            // fired.
            NotifyToObservers(propertyName);
        }

        #endregion

        #region Observable Members

        /// <summary>
        /// プロパティ変更通知登録
        /// </summary>
        /// <param name="propertyName">プロパティ名</param>
        /// <param name="callback">登録コールバック</param>
        public void Subscribe(string propertyName, System.Action<object> callback)
        {
            // Throws ObjectDisposedException once the object is disposed, so a late subscription
            // fails instead of being lost in the cleared registry.
            ThrowExceptionIfDisposed();

            // NULLチェック
            if (callback == null)
            {
                throw new System.ArgumentNullException("callback");
            }

            // Names are trimmed, so " Foo " and "Foo" share one list.
            string key = MakeKey(propertyName);

            // コールバック存在チェック
            if (!this._callbacks.ContainsKey(key))
            {
                this._callbacks.Add(key, new System.Collections.Generic.List<Action<object>>());
            }
            else if (this._callbacks[key].Contains(callback))
            {
                // A callback already in the list is not added again, so subscribing the same
                // delegate repeatedly still yields one call per change. Delegate equality compares
                // target and method, so the same instance method on the same object counts as a
                // duplicate.
                return;
            }
            // コールバック追加
            this._callbacks[key].Add(callback);
        }

        /// <summary>
        /// プロパティ変更通知抹消
        /// </summary>
        /// <param name="propertyName">プロパティ名</param>
        /// <param name="callback">登録コールバック</param>
        public void Unsubscribe(string propertyName, System.Action<object> callback)
        {
            ThrowExceptionIfDisposed();

            //NULLチェック
            if (callback == null)
            {
                throw new System.ArgumentNullException("callback");
            }

            string key = MakeKey(propertyName);

            //プロパティ名存在チェック
            if (this._callbacks.ContainsKey(key))
            {
                // Unsubscribing an unknown name, or a callback that was never registered, does
                // nothing.
                this.CleanUpCallbacks(key, callback);
            }
        }

        /// <summary>
        /// ディクショナリーキー作成
        /// </summary>
        /// <param name="propertyName">プロパティ名</param>
        /// <returns>キー</returns>
        private string MakeKey(string propertyName)
        {
            //NULLチェック
            if (propertyName == null)
            {
                throw new System.ArgumentNullException("propertyName");
            }

            string key = propertyName.Trim();
            //プロパティ名返却
            if (key.Length == 0)
            {
                // Whitespace-only names are rejected as well as empty ones, since the check runs
                // after trimming.
                throw new System.ArgumentException("propertyName");
            }
            return key;
        }

        /// <summary>
        /// プロパティ名とコールバックデータのクリーンアップ
        /// </summary>
        /// <param name="key">キー</param>
        /// <param name="callback">コールバック</param>
        private void CleanUpCallbacks(string key, System.Action<object> callback)
        {
            // プロパティ名とコールバックが紐づいていたら出力要素から削除
            if (this._callbacks[key].Contains(callback))
            {
                this._callbacks[key].Remove(callback);
                //要素がなかったら出力要素からプロパティ名を削除
                if (this._callbacks[key].Count == 0)
                {
                    // Dropping the empty key keeps the dictionary from collecting names that no
                    // one listens to any more.
                    this._callbacks.Remove(key);
                }
            }
        }

        /// <summary>
        /// プロパティ変更通知
        /// </summary>
        /// <param name="propertyName">プロパティ名</param>
        private void NotifyToObservers(string propertyName)
        {
            //キー作成
            string key = MakeKey(propertyName);
            if (this._callbacks.ContainsKey(key))
            {
                // Callbacks run in subscription order, since List keeps insertion order, and each
                // gets this model as its argument.
                foreach (Action<object> callback in this._callbacks[key].ToArray())
                {
                    //コールバック実行
                    callback(this);
                }
            }
        }

        #endregion // Observable Members

        #region "Dispose"
        /// <summary>
        /// 破棄処理
        /// </summary>
        /// <param name="disposing">マネージリソースを破棄するかどうか</param>
        protected override void Dispose(bool disposing)
        {
            if (!this._disposed)
            {
                if (disposing)
                {
                    // The registry is cleared only when disposing is true. The local flag is set
                    // either way, and the base then marks the object so Subscribe and Unsubscribe
                    // throw.
                    this._callbacks.Clear();
                }
                this._disposed = true;
            }
            base.Dispose(disposing);
        }
        #endregion // Dispose
    }
}
