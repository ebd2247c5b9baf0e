/*
 * Holds column-name strings, one per field, each set to the same text as its own field name, so
 * callers can name the link columns through a field rather than a repeated literal.
 */
namespace Tenken2015.Data
{
    public class LinkCols
    {
        public static string DataLinkCode = "DataLinkCode";
        public static string TableKind = "TableKind";
        public static string Address = "Address";
        /// <summary>
        /// The three Kanri entries come in Title and Data pairs, numbered 1 to 3.
        /// </summary>
        public static string Kanribango = "Kanribango";
        public static string Kanri1Title = "Kanri1Title";
        public static string Kanri1Data = "Kanri1Data";
        public static string Kanri2Title = "Kanri2Title";
        public static string Kanri2Data = "Kanri2Data";
        public static string Kanri3Title = "Kanri3Title";
        public static string Kanri3Data = "Kanri3Data";
        public static string InputMode = "InputMode";
        public static string HyoID = "HyoID";
        public static string DBFilePath = "DBFilePath";

    }
}
