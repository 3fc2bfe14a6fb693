/*
 * Holds, in static properties shared by the whole process, the fields of one scanned identity
 * document plus extra contact details, so only one record exists at a time and each new read
 * overwrites the last. DataManager.InsertInformations reads these properties directly to build its
 * insert, so they must be filled before it runs. Every property is a string except
 * Cache_Kullanici, Image and RfIdError.
 */
namespace ZenreTec.Caches
{
    using System.Data.SqlClient;
    using System.Drawing;
    using ZenreTec.Diyanet;
    using System.Xml.Serialization;
    using ZenreTec.DiyanetService;
    internal class Information
    {
        # region TCKK ENTRIES

        /// <summary>
        /// One client instance, created on first use of the class and shared by every caller.
        /// </summary>
        public static IumrPasWSClient client = new IumrPasWSClient();
        public static Kullanici Cache_Kullanici { get; set; }
        public static string Name { get; set; }
        public static string Surname { get; set; }
        /// <summary>
        /// Kept both whole and split into day, month and year; only the whole BirthDate is written
        /// to the database, and the same holds for IssuedDate and ValidityDate.
        /// </summary>
        public static string BirthDate { get; set; }
        public static string BirthDateDay { get; set; }
        public static string BirthDateMonth { get; set; }
        public static string BirthDateYear { get; set; }
        /// <summary>
        /// InsertInformations stores CountryFullName in the Country column and NationalityDefault
        /// in the Nationality column; the other variants are not read there.
        /// </summary>
        public static string CountryFullName { get; set; }
        public static string CountryDefault { get; set; }
        public static string CountryShortName { get; set; }
        public static string NationalityFullName { get; set; }
        public static string NationalityDefault { get; set; }
        public static string NationalityShortName { get; set; }
        public static string Gender { get; set; }
        public static string Gender2 { get; set; }
        public static string Gender3 { get; set; }
        public static string ValidityDate { get; set; }
        public static string ValidityDateDay { get; set; }
        public static string ValidityDateMonth { get; set; }
        public static string ValidityDateYear { get; set; }
        public static string IssuedDate { get; set; }
        public static string IssuedDateDay { get; set; }
        public static string IssuedDateMonth { get; set; }
        public static string IssuedDateYear { get; set; }
        public static string DocumentNumber { get; set; }
        public static string DocumentType { get; set; }
        public static string Issuer { get; set; }
        public static string IDNumber { get; set; }
        public static string CiltNo { get; set; }
        public static string CuzdanNo { get; set; }
        #endregion

        #region SERVICE ENTRIES
        public static string BirthPlace { get; set; }
        public static string Address { get; set; }
        public static string PhoneNumber { get; set; }
        public static string Profession { get; set; }
        #endregion                    

        public static string MRZData { get; set; }

        public static Image Image { get; set; }

        public static string Status { get; set; }
        public static bool RfIdError { get; set; }

        public static string Age { get; set; }

        public static string PassportType { get; set; }

        public static string DateOfProcess { get; set; }
    }
}
