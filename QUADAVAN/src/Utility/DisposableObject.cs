/*
 * Provides the standard dispose pattern for models and view models. Dispose runs the virtual
 * Dispose(true) and suppresses finalization. Subclasses override Dispose(bool) to release their
 * own resources and then call the base, which sets the flag that ThrowExceptionIfDisposed checks
 * before members do work.
 */
using System;

namespace QUADAVAN.Utility
{
    /// <summary>
    /// <para>破棄可能なオブジェクトを定義します。</para>
    /// </summary>
    public abstract class DisposableObject : IDisposable
    {
        /// <summary>
        /// 破棄済みか判断を行います。
        /// true:破棄済み false:未破棄
        /// </summary>
        private bool _alreadyDisposed;

        /// <summary>
        /// コンストラクタ
        /// </summary>
        protected DisposableObject()
        {
        }

        /// <summary>
        /// オブジェクトを破棄
        /// </summary>
        public void Dispose()
        {
            this.Dispose(true);
            GC.SuppressFinalize(this);
        }

        /// <summary>
        /// オブジェクトを破棄
        /// </summary>
        /// <param name="disposing">破棄フラグ</param>
        protected virtual void Dispose(bool disposing)
        {
            if (!this._alreadyDisposed)
            {
                this._alreadyDisposed = true;
            }
        }

        /// <summary>
        /// 破棄済み判定
        /// </summary>
        protected void ThrowExceptionIfDisposed()
        {
            if (this._alreadyDisposed)
            {
                var message = this.GetType().ToString();
                // The message is the runtime type name, so the exception names the concrete
                // subclass rather than DisposableObject.
                throw new ObjectDisposedException(message);
            }
        }
    }
}
