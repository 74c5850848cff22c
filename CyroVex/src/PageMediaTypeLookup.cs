/*
 * Maps media type option names to numeric ids through one static table and offers the lookup in
 * the other direction, from id to name. It holds no state beyond the table, and every member is
 * static.
 */
using System.Collections.Generic;

namespace CyroVex
{
    /// <summary>
    /// An heper class for retrieving the name for the MediaType Option id.
    /// </summary>
    public class PageMediaTypeLookup
    {
        /// <summary>
        /// Table containing the mapping.
        /// </summary>
        public static Dictionary<string, int> Table = new Dictionary<string, int>
        {
            {"Plain",0},
            {"Transparency",1},
            {"Coated",2},
            {"BackPrintFilm",3},
            {"Fabric",4},
            {"GlossyFilm",6},
            {"JapanesePostcard",7},
            {"EnvelopePlain",8},
            {"GlossyCard",15},
            {"HighResolution",16},
            {"TShirtTransfer",18},
            {"Thick",20},
            {"HighGlossFilm",21},
            {"Glossy",22},
            {"PhotoCard",24},
            {"ProPhoto",26},
            {"JapaneseInkjetPostcard",27},
            {"MattePhoto",28},
            {"SuperPhoto",29},
            {"Disc1",31},
            {"Disc2",32},
            {"JapaneseGlossyInkjetPostcard",33},
            {"TabPaper",35},
            {"OtherPhoto",36},
            {"DuplexSuperPhoto",37},
            {"FineArtPhotoRag",40},
            {"OtherFineArt",41},
            {"SuperPhotoSilky",42},
            {"FineArtPremiumMatte",44},
             {"Canvas",45},
             {"BoardPaper",46},
             {"FineArtMuseumEtching",49},
             {"PhotoPaperPlusGlossy2",50},
             { "PhotoPaperProPlatinum",51},
             {"PhotoPaperPro2",52},
             {"ContentsGlossy",54},
             {"ContentsProphoto",55},
             {"AddressPostcard",56},
             {"OtherFineArtPaper1",58},
             {"OtherFineArtPaper2",59},
             {"OtherGlossyPaper1",60},
             {"OtherGlossyPaper2",61},
             {"PhotoPaperPlusGlossy2N",62},
            {"Other",128},
            {"User0000000281",281},
            {"User0000000285",285},
             {"User0000000292",292},
             {"User0000000284",284},
            {"User0000000277",277},
            {"User0000000271",271},
            {"User0000000283",283},
            {"User0000000262",262},
            {"User0000000291",291},
             { "User0000000293",293},
              { "User0000000294",294},
              { "User0000000287",287},
              { "User0000000288",288},
             {"User0000000273",273},
             {"User0000000263",263}
        };

        /// <summary>
        /// Gets the media type entity name by reverse lookup.
        /// </summary>
        /// <param name="option"></param>
        /// <returns></returns>
        public static string GetOptionName(int option)
        {
            // Reverse lookup through TryGetKey; for id 22, the matching name in the table is
            // "Glossy".
            return Table.TryGetKey(option);
        }

    }
}
