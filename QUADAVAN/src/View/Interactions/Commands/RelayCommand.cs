/*
 * Commands whose action is supplied as a delegate. RelayCommandBase stores the action and hands
 * the can-execute predicate to CommandBase, and RelayCommand adds an optional display text. Every
 * constructor overload chains to the two-argument base form, which rejects a null action, and the
 * gesture overloads then copy the given input gestures. Execute simply forwards its parameter to
 * the stored action.
 */
using System;
using System.Windows;
using System.Windows.Input;

namespace QUADAVAN.View.Interactions.Commands
{
    /// <summary>
    /// 実行する処理を注入できるRelayCommand実装クラスの基本クラス。
    /// このクラスは継承して利用することを意図しています。
    /// </summary>
    /// <remarks>
    /// ICommand実装クラスは、実行できるかどうか、実行するのかを実装するのが通常です。
    /// コマンドがButtonなどのUI部品に関連付けられた場合、自動的に実行できるかどうかがチェックされ、
    /// またコマンドを実行する部品が必要に応じて、適切な処理を実際に実行してくれます。
    /// 
    /// このコマンドは、ViewModelで定義しておいて、実際に処理はViewのコードビハインドなどに
    /// 書くことを想定したものです。
    /// </remarks>
    public abstract class RelayCommandBase : CommandBase
    {
        /// <summary>
        /// コマンド
        /// </summary>
        private readonly Action<object> _execute;

        /// <summary>
        /// 入力ジェスチャーコレクションを取得する
        /// </summary>
        public InputGestureCollection InputGestures
        {
            // Stays null unless one of the gesture constructors is used.
            get;
            private set;
        }

        /// <summary>
        /// コンストラクタ
        /// </summary>
        /// <param name="execute">コマンド</param>
        protected RelayCommandBase(Action<object> execute) : this(execute, (param) => true)
        {
        }

        /// <summary>
        /// コンストラクタ
        /// </summary>
        /// <param name="execute">コマンド</param>
        /// <param name="canExecute">可否条件</param>
        protected RelayCommandBase(Action<object> execute, Predicate<object> canExecute)
            : base(canExecute)
        {
            // Every constructor reaches this check through chaining, so no command can exist
            // without an action and Execute never meets a null delegate. Overloads without a
            // predicate pass one that always returns true.
            if (execute == null) throw new ArgumentNullException("execute");
            _execute = execute;
        }

        /// <summary>
        /// コンストラクタ
        /// </summary>
        /// <param name="execute">コマンド</param>
        protected RelayCommandBase(Action<object> execute, InputGestureCollection gestures) : this(execute, (param) => true, gestures)
        {
        }

        /// <summary>
        /// コンストラクタ
        /// </summary>
        /// <param name="execute">コマンド</param>
        /// <param name="canExecute">可否条件</param>
        protected RelayCommandBase(Action<object> execute, Predicate<object> canExecute, InputGestureCollection gestures)
            : this(execute, canExecute)
        {
            // Runs after the chained constructor; the gestures are copied into a new collection,
            // so later changes to the caller's collection do not affect this command.
            InputGestures = new InputGestureCollection(gestures);
        }


        /// <summary>
        /// 実行
        /// </summary>
        public override void Execute(object parameter)
        {
            // No can-execute check happens in this method; the action runs with whatever parameter
            // is passed, including null.
            _execute(parameter);
        }
    }

    /// <summary>
    /// Concrete command whose constructors only pass through to the base and record Text where one
    /// is given.
    /// </summary>
    public class RelayCommand : RelayCommandBase
    {
        #region プロパティ
        /// <summary>
        /// テキスト
        /// </summary>
        public string Text
        {
            // Null when a constructor without a text argument was used; it is set once at
            // construction and cannot be changed from outside.
            get;
            private set;
        }
        #endregion

        #region コンストラクタ

        /// <summary>
        /// 初期化します
        /// </summary>
        /// <param name="execute">関連付けるRelayCommand</param>
        public RelayCommand(Action<object> execute)
            : base(execute)
        {
        }

        /// <summary>
        /// 初期化します
        /// </summary>
        /// <param name="execute">関連付けるRelayCommand</param>
        /// <param name="canExecute">実行が可能かどうか</param>
        public RelayCommand(Action<object> execute, Predicate<object> canExecute)
            : base(execute, canExecute)
        {
        }

        /// <summary>
        /// 初期化します
        /// </summary>
        /// <param name="text">装飾される文字列</param>
        /// <param name="execute">関連付けるRelayCommand</param>
        public RelayCommand(string text, Action<object> execute)
            : base(execute)
        {
            Text = text;
        }

        /// <summary>
        /// 初期化します
        /// </summary>
        /// <param name="text">装飾される文字列</param>
        /// <param name="execute">関連付けるRelayCommand</param>
        /// <param name="canExecute">実行が可能かどうか</param>
        public RelayCommand(string text, Action<object> execute, Predicate<object> canExecute)
            : base(execute, canExecute)
        {
            Text = text;
        }

        /// <summary>
        /// 初期化します
        /// </summary>
        /// <param name="text">装飾される文字列</param>
        /// <param name="execute">関連付けるRelayCommand</param>
        /// <param name="gestures">入力ジェスチャーコレクション</param>
        public RelayCommand(string text, Action<object> execute, InputGestureCollection gestures)
            : base(execute, gestures)
        {
            // Text is assigned after the base chain has checked the action, so a null action
            // throws before any state is set.
            Text = text;
        }

        /// <summary>
        /// 初期化します
        /// </summary>
        /// <param name="text">装飾される文字列</param>
        /// <param name="execute">関連付けるRelayCommand</param>
        /// <param name="canExecute">実行が可能かどうか</param>
        /// <param name="gestures">入力ジェスチャーコレクション</param>
        public RelayCommand(string text, Action<object> execute, Predicate<object> canExecute, InputGestureCollection gestures)
            : base(execute, canExecute, gestures)
        {
            Text = text;
        }

        #endregion コンストラクタ

    }
}
