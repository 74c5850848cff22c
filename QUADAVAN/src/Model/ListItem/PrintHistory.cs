/*
 * Represents one print history entry in a list, holding its name, file, date, comment and the
 * database result passed to it. Whether it is the default or the custom entry is decided by
 * comparing Name with two localized strings loaded once from resources. CanDelete combines that
 * comparison with ExternalFavorite.
 */
using System.Text;
using QUADAVAN.Model;

namespace QUADAVAN.Model.ListItem
{
    public class PrintHistory : UIDataContextBase
    {
        public string PrintHistoryName { get; set; }
        public bool ApplyPrintHistory { get; set; }

        public CS_PRINTHISTORY_RESULT Result { get; set; }
        public string Name { get; set; }
        public string FileName { get; set; }
        public string Date { get; set; }
        public string Comment { get; set; }
        public bool ExternalFavorite { get; set; }

        /// <summary>
        /// デフォルト
        /// 「Result = PHIST_NONE」の場合
        /// </summary>
        public bool IsDefault
        {
            // Decided by name, not by Result: an entry is the default exactly when Name equals the
            // localized default string, whatever its Result.
            get { return this.Name == _defaultName; }
        }
        /// <summary>
        /// カスタム
        /// 「Result = PHIST_NAME_SAME」 または 「Result = PHIST_CONTENTS_NONE」の場合
        /// </summary>
        public bool IsCustom
        {
            get { return this.Name == _customName; }
        }
        /// <summary>
        /// 削除可能判定
        /// ・デフォルト以外
        /// ・外部登録設定ではない
        /// </summary>
        public bool CanDelete
        {
            // Example: a Name equal to the default string gives false; any other name with
            // ExternalFavorite false gives true.
            get { return (!IsDefault && !ExternalFavorite); }
        }

        /// <summary>
        /// デフォルト名
        /// </summary>
        private static string _defaultName = Utility.ResourceStringManager.GetStringManager().GetString("IDS_MAIN_MYSETTINGS_DEFAULT");
        /// <summary>
        /// カスタム名
        /// </summary>
        private static string _customName = Utility.ResourceStringManager.GetStringManager().GetString("IDS_MAIN_MYSETTINGS_CUSTOM");


        /// <summary>
        /// 印刷履歴リストアイテムステートを設定します
        /// </summary>
        /// <param name="result">データベース取得結果</param>
        /// <param name="name">名前</param>
        /// <param name="fileName">プロジェクト名</param>
        /// <param name="date">保存時間</param>
        /// <param name="comment">コメント</param>
        /// <param name="printHistoryName">履歴名称</param>
        public PrintHistory(CS_PRINTHISTORY_RESULT result, string name, string fileName, string date, string comment, string printHistoryName)
        {
            // The auto-properties raise no change notices, so values set here or later reach
            // bindings only when they are read again.
            this.Result = result;
            this.Name = name;
            this.FileName = fileName;
            this.Date = date;
            this.Comment = comment;
            this.PrintHistoryName = printHistoryName;
            // Both flags start false whatever the arguments; callers set them afterwards.
            this.ApplyPrintHistory = false;
            this.ExternalFavorite = false;
        }

        /// <summary>
        /// 印刷履歴リストアイリテムステートの初期化
        /// </summary>
        public PrintHistory()
            : this(CS_PRINTHISTORY_RESULT.PRINTHISTORY_RESULT_NOT_APPLICABLE, string.Empty, string.Empty, string.Empty, string.Empty, string.Empty)
        {
        }
    }
}
