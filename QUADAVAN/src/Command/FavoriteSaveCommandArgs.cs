/*
 * Holds the name, comment and prior index used when saving a favorite.
 */
namespace QUADAVAN.Command
{
    class FavoriteSaveCommandArgs
    {
        public string Name { get; set; }
        public string Comment { get; set; }
        public int PrevIndex { get; set; }
    }
}
