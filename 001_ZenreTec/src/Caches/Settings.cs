/*
 * Keeps the application's configuration as static properties that live for the whole process and
 * are read directly by other classes, for example DataManager and the Url builder. Almost every
 * value is a string, including flags and numbers, so each reader parses it at the point of use;
 * SqlConnected is the only bool. Nothing in this class loads or saves values, so they stay null
 * until something assigns them.
 */
namespace ZenreTec.Caches
{
    public class Settings
    {
        public static string Settings_CreateCSV { get; set; }

        public static string Settings_CSVName { get; set; }

        /// <summary>
        /// Parsed with Int32.TryParse by GetInformations as the row limit; text that is not an
        /// integer, such as "all", makes that method return null instead of a table.
        /// </summary>
        public static string Settings_ListCount { get; set; }

        public static string Settings_ReadMRZOnly { get; set; }

        public static string Settings_SendToScreen { get; set; }

        public static string Settings_SaveImage { get; set; }

        public static string Settings_FirstCharUpper { get; set; }

        public static string Settings_AutoStart { get; set; }

        public static string Settings_AllowTurkishChars { get; set; }

        public static string Settings_DateFormat { get; set; }

        public static string Settings_Passport { get; set; }

        public static string Settings_IDCard { get; set; }

        public static string Settings_CountryNameLanguage { get; set; }

        public static string Settings_ImageResize { get; set; }

        public static string Settings_SuspendTime { get; set; }

        public static string Settings_SuspendTimeKBS { get; set; }

        public static string Settings_KeyboardButton { get; set; }

        public static string Settings_KeyboardButton2 { get; set; }

        public static string Settings_KeyboardButton3 { get; set; }

        public static string Settings_KeyboardButtonKBS { get; set; }

        public static string Settings_ActiveSort { get; set; }

        public static string Settings_Copy { get; set; }

        public static string GENDERSETTINGS_MALE { get; set; }

        public static string GENDERSETTINGS_FEMALE { get; set; }

        public static string GENDERSETTINGS_CHILD { get; set; }

        public static string FilePaths_ImagePath { get; set; }

        public static string FilePaths_CSVPath { get; set; }
         
        /// <summary>
        /// Width, height and the size limits are strings too, so they must be parsed before any
        /// numeric use.
        /// </summary>
        public static string ImageFormat_Width { get; set; }

        public static string ImageFormat_Height { get; set; }

        public static string ImageFormat_MaxSize { get; set; }

        public static string ImageFormat_MinSize { get; set; }

        public static string ImageFormat_ImageName { get; set; }

        public static string ImageFormat_ImageNameSeperator { get; set; }

        public static string ImageFormat_Format { get; set; }

        public static string Sorting_Sort1 { get; set; }

        public static string Sorting_Sort2 { get; set; }

        public static string Sorting_Sort3 { get; set; }

        public static string Sorting_SortMSR { get; set; }

        public static string Settings_Comport { get; set; }

        public static string Settings_Device { get; set; }

        public static string Settings_Language { get; set; }

        public static string Settings_ComportName { get; set; }

        public static string Settings_SiralamaKosul { get; set; }

        /// <summary>
        /// Read afresh by every DataManager call rather than held in an open connection.
        /// CheckConnection treats a value longer than five characters that begins with "*" as
        /// switched off and reports false without connecting.
        /// </summary>
        public static string Settings_ConnectionString { get; set; }

        public static string EnjazConnection_Username { get; set; }

        public static string EnjazConnection_Password { get; set; }

        public static string EnjazConnection_Language { get; set; }

        public static string EnjazConnection_Domain { get; set; }

        /// <summary>
        /// These three are joined with "|" into the login URL path, in the order institution code,
        /// user name, password.
        /// </summary>
        public static string DIYANET_USERNAME { get; set; }

        public static string DIYANET_PASSWORD { get; set; }

        public static string DIYANET_KURUM_KODU { get; set; }

        /// <summary>
        /// Appended after the number as the last "|"-separated segment of the nationality-number
        /// check URL.
        /// </summary>
        public static string API_KEY { get; set; }

        public static string AGE { get; set; }

        public static string PASSPORTTYPE_PUBLİC_PASSPORT { get; set; }

        public static string PASSPORTTYPE_PRIVATE_PASSPORT { get; set; }

        /// <summary>
        /// The only non-string setting here; it defaults to false.
        /// </summary>
        public static bool SqlConnected { get; set; }
      
        public static string Bravivio_FirmaKodu { get; set; }

        public static string Bravivio_KullaniciAdi { get; set; }

        public static string Bravivio_Sifre { get; set; }

        public static string Turasistan_Domain { get; set; }

        public static string Turasistan_Email { get; set; }

        public static string Turasistan_Password { get; set; }

        public static string KBS_Domain { get; set; }

        public static string KBS_KullaniciAdi { get; set; }

        public static string KBS_Sifre { get; set; }

        public static string KBS_TxtPath { get; set; }
    }
}
