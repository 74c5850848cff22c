/*
 * Provides a fixed set of named identifiers as static instances of a sealed class, so code refers
 * to an event through a typed field instead of a raw string. Entries fall into general actions,
 * menu commands and shortcut keys, and every Name string is distinct. Equality is not overridden,
 * so two references match only when they point at the same instance.
 */
namespace QUADAVAN
{
    public sealed class CustomEventName
    {
        /// <summary>
        /// Readonly and assigned only in the constructor, so an entry's string cannot change after
        /// the type initializes.
        /// </summary>
        public readonly string Name;

        /// <summary>
        /// Private, so the static fields below are the only instances outside this class, and other
        /// code cannot add to the set.
        /// </summary>
        private CustomEventName(string name)
        {
            this.Name = name;
        }

        /// <summary>
        /// Field names and strings need not match: this Name carries a different prefix from its
        /// field, so match on the string value itself when comparing by Name.
        /// </summary>
        public static readonly CustomEventName ThumbnailSelectionChanged = new CustomEventName("EVRAVIKEventThumbnailSelectionChanged");
        public static readonly CustomEventName FavoriteAdd = new CustomEventName("FavoriteAddCommand");
        public static readonly CustomEventName FavoriteEdit = new CustomEventName("FavoriteEditCommand");
        public static readonly CustomEventName FavoriteDelete = new CustomEventName("FavoriteDeleteCommand");
        public static readonly CustomEventName FavoriteInfo = new CustomEventName("FavoriteInfoCommand");
        public static readonly CustomEventName LayoutAdd = new CustomEventName("LayoutAdd");
        public static readonly CustomEventName LayoutSave = new CustomEventName("LayoutSave");
        #region メニュー
        /// <summary>
        /// Menu entries wrap strings with a Menu_ prefix and a Command suffix.
        /// </summary>
        public static readonly CustomEventName MenuOtherSetting = new CustomEventName("Menu_OtherSettingCommand");
        public static readonly CustomEventName MenuPrint = new CustomEventName("Menu_PrintCommand");
        public static readonly CustomEventName MenuClose = new CustomEventName("Menu_CloseCommand");
        public static readonly CustomEventName MenuInitSort = new CustomEventName("Menu_InitSortCommand");
        public static readonly CustomEventName MenuSortBytDate = new CustomEventName("Menu_SortByDateCommand");
        public static readonly CustomEventName MenuSortByName = new CustomEventName("Menu_SortByNameCommand");
        public static readonly CustomEventName MenuSortByOrientation = new CustomEventName("Menu_SortByOrientationCommand");
        public static readonly CustomEventName MenuSortInverse = new CustomEventName("Menu_SortInverseCommand");
        public static readonly CustomEventName MenuSearchTopic = new CustomEventName("Menu_SearchTopicCommand");
        public static readonly CustomEventName MenuVersionInfo = new CustomEventName("Menu_VersionInfoCommand");
        public static readonly CustomEventName MenuSelectAll = new CustomEventName("Menu_SelectAllCommand");
        public static readonly CustomEventName MenuClearAll = new CustomEventName("Menu_ClearAllCommand");
        #endregion
        #region ショートカットキー
        /// <summary>
        /// Shortcut entries wrap strings made of an SC_ prefix followed by the rest of the field
        /// name.
        /// </summary>
        public static readonly CustomEventName SCShowHelp = new CustomEventName("SC_ShowHelp");
        public static readonly CustomEventName SCSelectAll = new CustomEventName("SC_SelectAll");
        public static readonly CustomEventName SCClear = new CustomEventName("SC_Clear");
        public static readonly CustomEventName SCNextPage = new CustomEventName("SC_NextPage");
        public static readonly CustomEventName SCPrevPAge = new CustomEventName("SC_PrevPAge");
        public static readonly CustomEventName SCTurnRight = new CustomEventName("SC_TurnRight");
        public static readonly CustomEventName SCTurnLeft = new CustomEventName("SC_TurnLeft");
        public static readonly CustomEventName SCShowTrimming = new CustomEventName("SC_ShowTrimming");
        public static readonly CustomEventName SCPrint = new CustomEventName("SC_Print");
        #endregion
    }
}
