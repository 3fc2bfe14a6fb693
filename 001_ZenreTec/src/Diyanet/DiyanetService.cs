/*
 * Builds request URLs from Settings values and wraps three calls on the supplied web service
 * client: a user check, a picture upload and a passport update. Each wrapper catches any
 * exception, shows its message in a message box and returns null or false, so callers only see
 * success or failure. SendPicture and SendPassport take a Kullanici of the type SetUser returns.
 */
namespace ZenreTec.Diyanet
{
    using System;
    using System.Net.NetworkInformation;
    using ZenreTec.Caches;
    using System.Windows.Forms;
    using ZenreTec.DiyanetService;

    public class Url
    {
        public static string Login()
        {
            // Fields are inserted as they stand and joined with "|" in the path; with code K1,
            // user u and password p the path ends in K1|u|p.
            string url = $"https://hac.diyanet.gov.tr/UApiYayin/api/KULLANICILARs/{Settings.DIYANET_KURUM_KODU}|{Settings.DIYANET_USERNAME}|{Settings.DIYANET_PASSWORD}";
            return url;
        }

        public static string CheckNationalityNo(string nationalityNo)
        {
            string url = $"https://hac.diyanet.gov.tr/UApiYayin/api/DIB_TUR_DETAYs/d1|{nationalityNo}|{Settings.API_KEY}";
            return url;
        }

    }

    public class Service
    {

        /// <summary>
        /// Returns whatever the service's KullaniciKontrol gives back for the three values, or null
        /// after showing an error.
        /// </summary>
        public static Kullanici SetUser(IumrPasWSClient Client, string institutionCode, string userName, string password)
        {
            try
            {
                Kullanici user = new Kullanici();
                user.KURUM_KODU = institutionCode;
                user.K_ADI = userName;
                user.SIFRE = password;
                Kullanici kullanici = Client.KullaniciKontrol(user);
                return kullanici;
            }
            catch (Exception ex)
            {
                MessageBox.Show(ex.Message);
            }
            return null;
        }

        /// <summary>
        /// The image is re-encoded as JPEG into memory and sent as a byte array; the number goes as
        /// its decimal text, so 12345678901m becomes "12345678901".
        /// </summary>
        public static bool SendPicture(IumrPasWSClient Client, System.Drawing.Image imageIn, decimal nationalityNumber, Kullanici user)
        {
            try
            {
                System.IO.MemoryStream mStream = new System.IO.MemoryStream();

                imageIn.Save(mStream, System.Drawing.Imaging.ImageFormat.Jpeg);
                Client.RGonder(nationalityNumber.ToString(), mStream.ToArray(), user);
                return true;
            }
            catch (Exception ex)
            {
                MessageBox.Show(ex.Message);
            }
            return false;
        }

        /// <summary>
        /// Builds a Kisi with a nested Pasaport and its extra-info object, then sends it in one
        /// PasaportGuncelle call; true only means that call did not throw.
        /// </summary>
        public static bool SendPassport(IumrPasWSClient Client, decimal nationalityNumber, string passportNo, string issuedBy, DateTime dateOfIssue, DateTime dateOfExpiry, string address, string profession, string mobileNumber, Kullanici user)
        {
            try
            {
                Kisi kisi = new Kisi();
                kisi.TcKimlikNo = nationalityNumber;
                kisi.PASAPORTU = new Pasaport();
                kisi.PASAPORTU.PAS_NO = passportNo;
                kisi.PASAPORTU.PAS_VER_YER = issuedBy;
                kisi.PASAPORTU.PAS_VER_TAR = dateOfIssue;
                kisi.PASAPORTU.PAS_GEC_TAR = dateOfExpiry;
                pasEkBilgiler pasEkBilgiler = new pasEkBilgiler();
                pasEkBilgiler.ADRES = address;
                pasEkBilgiler.MESLEK = profession;
                pasEkBilgiler.TEL = mobileNumber;
                kisi.PASAPORTU.PasEkBilgi = pasEkBilgiler;
                Client.PasaportGuncelle(kisi, user);
                return true;
            }
            catch (Exception ex)
            {
                MessageBox.Show(ex.Message);
            }
            return false;
        }

    }

    class Api
    {
    }

    class Scan
    {
    }
}
