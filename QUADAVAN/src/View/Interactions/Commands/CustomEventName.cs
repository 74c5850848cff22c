/*
 * Defines a fixed set of named event identifiers. The only constructor is private, so the static
 * readonly fields are the only instances, each created once when the class is first used. Callers
 * pass an instance around and read its Name string. The names fall into thumbnail and layout
 * events, menu commands prefixed "Menu_", and shortcut events prefixed "SC_". There is no Equals
 * override, so two instances compare by reference, which works because each name has exactly one
 * instance.
 */
namespace QUADAVAN.View.Interactions.Commands
{
    /// <summary>
    /// コマンド名定数．
    /// </summary>
    public sealed class CustomEventName
    {
        /// <summary>
        /// イベントの名前．
        /// </summary>
        public readonly string Name;

        /// <summary>
        /// プライベートコンストラクタ．
        /// </summary>
        /// <param name="name">名称．</param>
        private CustomEventName(string name)
        {
            // Name is set only here and is readonly, so each instance keeps its string for the
            // program's lifetime. A Name can differ from its field name: MenuSortBytDate carries
            // "Menu_SortByDateCommand" and ThumbnailSelectionChanged carries
            // "EVRAVIKEventThumbnailSelectionChanged". Code that matches on text must therefore use
            // Name, not the field name. Every Name string in the set is distinct.
            Name = name;
        }

        /// <summary>
        /// サムネイルの選択変更イベント
        /// </summary>
        public static readonly CustomEventName ThumbnailSelectionChanged
            = new CustomEventName("EVRAVIKEventThumbnailSelectionChanged");

        /// <summary>
        /// レイアウトで枠を追加する
        /// </summary>
        public static readonly CustomEventName LayoutAdd
            = new CustomEventName("LayoutAdd");

        /// <summary>
        /// レイアウトで枠をひとつしかない場合に削除する
        /// </summary>
        public static readonly CustomEventName LayoutDelete
            = new CustomEventName("LayoutDelete");

        /// <summary>
        /// メニュー画面の「Menu_その他の設定」
        /// </summary>
        public static readonly CustomEventName MenuOtherSetting
            = new CustomEventName("Menu_OtherSettingCommand");

        /// <summary>
        /// メニュー画面の「Menu_印刷」
        /// </summary>
        public static readonly CustomEventName MenuPrint
            = new CustomEventName("Menu_PrintCommand");

        /// <summary>
        /// メニュー画面の「Menu_閉じる」
        /// </summary>
        public static readonly CustomEventName MenuClose
            = new CustomEventName("Menu_CloseCommand");

        /// <summary>
        /// メニュー画面の「Menu_処理順に並び替える」
        /// </summary>
        public static readonly CustomEventName MenuInitSort
            = new CustomEventName("Menu_InitSortCommand");

        /// <summary>
        /// メニュー画面の「Menu_日付順に並び替える」
        /// </summary>
        public static readonly CustomEventName MenuSortBytDate
            = new CustomEventName("Menu_SortByDateCommand");

        /// <summary>
        /// メニュー画面の「Menu_名前順に並び替える」
        /// </summary>
        public static readonly CustomEventName MenuSortByName
            = new CustomEventName("Menu_SortByNameCommand");

        /// <summary>
        /// メニュー画面の「Menu_縦横で並び替える」
        /// </summary>
        public static readonly CustomEventName MenuSortByOrientation
            = new CustomEventName("Menu_SortByOrientationCommand");

        /// <summary>
        /// メニュー画面の「Menu_並び順を逆転する」
        /// </summary>
        public static readonly CustomEventName MenuSortInverse
            = new CustomEventName("Menu_SortInverseCommand");

        /// <summary>
        /// メニュー画面の「Menu_インフォメーションパネルを表示」
        /// </summary>
        public static readonly CustomEventName MenuOpenInformationPanel
            = new CustomEventName("Menu_OpenInformationPanelCommand");

        /// <summary>
        /// メニュー画面の「Menu_ユーザー印刷領域パネルを表示」
        /// </summary>
        public static readonly CustomEventName MenuOpenUserPrintPanel
            = new CustomEventName("Menu_OpenUserPrintPanelCommand");

        /// <summary>
        /// メニュー画面の「サムネイル画像パネルを表示」
        /// </summary>
        public static readonly CustomEventName MenuOpenThumbnailPanel
            = new CustomEventName("Menu_OpenThumbnailPanelCommand");

        /// <summary>
        /// メニュー画面の「Menu_ヘルプトピックを検索する」
        /// </summary>
        public static readonly CustomEventName MenuSearchTopic
            = new CustomEventName("Menu_SearchTopicCommand");

        /// <summary>
        /// メニュー画面の「Menu_バージョン情報」
        /// </summary>
        public static readonly CustomEventName MenuVersionInfo
            = new CustomEventName("Menu_VersionInfoCommand");

        /// <summary>
        /// メニュー画面の「Menu_全て選択」
        /// </summary>
        public static readonly CustomEventName MenuSelectAll
            = new CustomEventName("Menu_SelectAllCommand");

        /// <summary>
        /// メニュー画面の「Menu_選択解除」
        /// </summary>
        public static readonly CustomEventName MenuClearAll
            = new CustomEventName("Menu_ClearAllCommand");

        /// <summary>
        /// ショートカットキーイベント
        /// </summary>
        public static readonly CustomEventName SCShowHelp
            = new CustomEventName("SC_ShowHelp");

        /// <summary>
        /// ショートカットキーイベント
        /// </summary>
        public static readonly CustomEventName SCSelectAll
            = new CustomEventName("SC_SelectAll");

        /// <summary>
        /// ショートカットキーイベント
        /// </summary>
        public static readonly CustomEventName SCClear
            = new CustomEventName("SC_Clear");

        /// <summary>
        /// ショートカットキーイベント
        /// </summary>
        public static readonly CustomEventName SCNextPage
            = new CustomEventName("SC_NextPage");

        /// <summary>
        /// ショートカットキーイベント
        /// </summary>
        public static readonly CustomEventName SCPrevPAge
            = new CustomEventName("SC_PrevPAge");

        /// <summary>
        /// ショートカットキーイベント
        /// </summary>
        public static readonly CustomEventName SCTurnRight
            = new CustomEventName("SC_TurnRight");

        /// <summary>
        /// ショートカットキーイベント
        /// </summary>
        public static readonly CustomEventName SCTurnLeft
            = new CustomEventName("SC_TurnLeft");

        /// <summary>
        /// ショートカットキーイベント
        /// </summary>
        public static readonly CustomEventName SCShowTrimming
            = new CustomEventName("SC_ShowTrimming");

        /// <summary>
        /// ショートカットキーイベント
        /// </summary>
        public static readonly CustomEventName SCPrint
            = new CustomEventName("SC_Print");
    }

}
