/*
 * Turns identity and travel document data into a set of private string fields and one image. The
 * data comes either from machine-readable zone (MRZ) text cut at fixed offsets, or from a chip
 * read through a smart-card reader with the MRTD library. Each read method first nulls the fields
 * it owns and then fills them, so the public getters return whatever the latest read left. Most
 * parsers swallow exceptions, so short input leaves the later fields null. Serial code receives
 * MRZ text and hands it to the constructor's delegate; GetVersion and GetNnaVersion wait on a
 * static lock that ReadMRZ pulses. Static helpers hash the processor id and compare the hash with
 * a license file.
 */
using System;
using System.Drawing;
using System.IO;
using System.IO.Ports;
using System.Text;
using System.Text.RegularExpressions;
using System.Collections;
using System.Diagnostics;
using System.Threading;
using System.Security.Cryptography;
using System.Windows.Forms;
using System.Management;
using FreeImageAPI;
using ZenreTec.Caches;
using ElySCardDotNet;
using ElyMRTDDotNet;

namespace ZenreTec
{
    /// <summary>
    /// An instance holds only the result of the most recent read. Callers should take the values
    /// from the getters after a read method returns and before the next read starts, because each
    /// read overwrites or nulls the fields.
    /// </summary>
    public class Calrefen : IDisposable
    {
        /// <summary>
        /// Each RFID read method replaces both of these with a new manager and connection.
        /// </summary>
        private ISCardManager m_iResMan = null;
        private ISCardConnection m_iCard = null;

        /// <summary>
        /// This is the first listed reader whose name matches reader_regex. It is not reset between
        /// calls, so if no reader matches, the name from an earlier call (or null) is used.
        /// </summary>
        public string m_reader = null;
        private ArrayList m_readerList = null;
        private ElyMRTDDotNet.ElyMRTDDotNet ElyObject = null;

        /// <summary>
        /// Match searches anywhere in the name, so any prefix before "eader" is accepted. After it
        /// must come a space, 16 upper-case letters or digits, a space and one digit.
        /// </summary>
        private Regex reader_regex = new Regex(@"eader [A-Z0-9]{16} [0-9]{1}");
        /// <summary>
        /// Connect replaces this object. The unopened initial port lets Dispose and Disconnect call
        /// Close before Connect has ever run.
        /// </summary>
        private SerialPort _com = new SerialPort();

        /// <summary>
        /// ReadMRZ stores the payload of 'V' replies here and of 'W' replies in _nna.
        /// </summary>
        private string _version = "";
        private string _nna = "";

        //pasaport OCR
        private string P_FullDogumTarihi;
        private string P_Adi;
        private string P_Soyadi;
        private string P_Uyruk;
        private string P_Ulke;
        private string P_DogumTarihi;
        private string P_BelgeTuru;
        private string P_VatandaslikNo;
        private string P_PasaportNo;
        private string P_VerilisTarihi;
        private string P_GecerlilikTarihi;
        private string P_Adres;
        private string P_TelNo;
        private string P_Cinsiyet;
        private string P_DogumYeri;
        private string P_Meslek;
        private string P_VerildigiYer;
        /// <summary>
        /// The Gt, Vt and Dt groups hold day, month and year strings. The MRZ parsers store
        /// two-digit years. The chip readers store four-digit years for Vt and Dt but take only two
        /// characters for the Gt year.
        /// </summary>
        private string P_Gt_Gun;
        private string P_Gt_Ay;
        private string P_Gt_Yil;
        private string P_Vt_Gun;
        private string P_Vt_Ay;
        private string P_Vt_Yil;
        private string P_Dt_Gun;
        private string P_Dt_Ay;
        private string P_Dt_Yil;
        /// <summary>
        /// Only _SchengenVize_MrzOku fills these two, and only when the stay-type marker is
        /// present.
        /// </summary>
        private string P_Kalacagi_Sure_Turu;
        private string P_Baslangic_Tarihi;
        private Image Img;

        /// <summary>
        /// The answer-to-reset bytes from the latest successful connect call.
        /// </summary>
        private byte[] pbATR;

        /// <summary>
        /// serialPort_DataReceived calls this with the received MRZ text.
        /// </summary>
        private DelegateReadMRZ _delegate_read_mrz;

        /// <summary>
        /// This flag is static and shared by all instances along with _locker. ReadMRZ sets it when
        /// any framed reply arrives, and GetVersion waits for it.
        /// </summary>
        private static bool _received;

        /// <summary>
        /// Closes the serial port and the chip, then forces a garbage collection.
        /// </summary>
        public void Dispose()
        {
            _com.Close();
            if (ElyObject != null)
                ElyObject.disconnect();
            System.GC.Collect();
            System.GC.SuppressFinalize(this);
        }

        /// <summary>
        /// Each getter returns its field from the latest read. The value is null when that read
        /// cleared the field and either failed before reaching it or never sets it.
        /// </summary>
        public string Adi()
        {
            return P_Adi;
        }

        public string Soyadi()
        {
            return P_Soyadi;
        }

        public string Uyruk()
        {
            return P_Uyruk;
        }

        public string Ulke()
        {
            return P_Ulke;
        }

        public string DogumTarihi()
        {
            return P_DogumTarihi;
        }

        public string BelgeTuru()
        {
            return P_BelgeTuru;
        }

        public string VatandaslikNo()
        {
            return P_VatandaslikNo;
        }

        public string PasaportNo()
        {
            return P_PasaportNo;
        }

        public string VerilisTarihi()
        {
            return P_VerilisTarihi;
        }

        public string GecerlilikTarihi()
        {
            return P_GecerlilikTarihi;
        }

        public string Adres()
        {
            return P_Adres;
        }

        public string TelNo()
        {
            return P_TelNo;
        }

        public string Cinsiyet()
        {
            return P_Cinsiyet;
        }

        public string DogumYeri()
        {
            return P_DogumYeri;
        }

        public string Meslek()
        {
            return P_Meslek;
        }

        public string VerildigiYer()
        {
            return P_VerildigiYer;
        }
        /// <summary>
        /// Only _Pasaport_Rfid_Oku assigns this. _Pasaport_Mrz_Oku and the ID parsers leave it as
        /// it was.
        /// </summary>
        public string FullDogumTarihi()
        {
            return P_FullDogumTarihi;
        }
        public string Gt_Gun()
        {
            return P_Gt_Gun;
        }
        public string Gt_Ay()
        {
            return P_Gt_Ay;
        }
        public string Gt_Yil()
        {
            return P_Gt_Yil;
        }
        public string Vt_Gun()
        {
            return P_Vt_Gun;
        }
        public string Vt_Ay()
        {
            return P_Vt_Ay;
        }
        public string Vt_Yil()
        {
            return P_Vt_Yil;
        }
        public string Dt_Gun()
        {
            return P_Dt_Gun;
        }
        public string Dt_Ay()
        {
            return P_Dt_Ay;
        }
        public string Dt_Yil()
        {
            return P_Dt_Yil;
        }
        public string Kalacagi_Sure_Turu()
        {
            return P_Kalacagi_Sure_Turu;
        }
        public string Baslangic_Tarihi()
        {
            return P_Baslangic_Tarihi;
        }
        /// <summary>
        /// This is the photo decoded from the chip. Every MRZ-only read nulls it.
        /// </summary>
        public Image Resim()
        {
            return Img;
        }

        /// <summary>
        /// Each byte becomes two upper-case hex digits, so {0x3B, 0x8F} gives "3B8F".
        /// </summary>
        private string toHexaString(byte[] bytes) 
        {
            var sb = new StringBuilder(bytes.Length * 2);
            foreach (byte b in bytes)
            {
                sb.Append(string.Format("{0:X2}", b));
            }
            return sb.ToString();
        }

        /// <summary>
        /// Opens a shared connection that allows T=0 or T=1 and reads the card status. It returns
        /// the ATR as hex, or "" when the smart-card library throws an SCardException. Exceptions
        /// of other types reach the caller.
        /// </summary>
        private string connect(string reader_name)
        {
            ElySCardDotNet.STATE state;
            ElySCardDotNet.PROTOCOL prot;
            string[] readerNames;
            String sonuc = "";
            try
            {
                m_iCard = m_iResMan.CreateConnection(reader_name);
                m_iCard.Connect(ElySCardDotNet.SHARE.Shared, ElySCardDotNet.PROTOCOL.T0orT1);

                pbATR = m_iCard.GetStatus(out readerNames, out state, out prot);
                sonuc = toHexaString(pbATR);
            }
            catch (ElySCardDotNet.SCardException ex)
            {
            }

            return sonuc;
        }

        public void _Vize_MrzOku(string data)
        {
            P_FullDogumTarihi = null;
            Img = null;
            P_Adi = null;
            P_Soyadi = null;
            P_Uyruk = null;
            P_Ulke = null;
            P_DogumTarihi = null;
            P_BelgeTuru = null;
            P_VatandaslikNo = null;
            P_PasaportNo = null;
            P_VerilisTarihi = null;
            P_GecerlilikTarihi = null;
            P_Adres = null;
            P_TelNo = null;
            P_Cinsiyet = null;
            P_DogumYeri = null;
            P_Meslek = null;
            P_VerildigiYer = null;
            P_Gt_Gun = null;
            P_Gt_Ay = null;
            P_Gt_Yil = null;
            P_Dt_Gun = null;
            P_Dt_Ay = null;
            P_Dt_Yil = null;
           
           
            try
            {

                // Input shorter than 88 characters makes Substring throw. The empty catch then
                // leaves this field and all later fields null.
                String VizeKod = data.Substring(0, 44);
                String VizeKod2 = data.Substring(44, 44);

                P_BelgeTuru = VizeKod.Substring(0, 1);
                P_Ulke = VizeKod.Substring(2, 3);
                string[] text1 = VizeKod.Substring(5, 39).Split(new string[] { "<<" }, StringSplitOptions.None);
                P_Soyadi = text1[0];
                string[] temp = text1[1].Split('<');
                if (temp.Length != 0)
                {
                    foreach (string ek in temp)
                    {
                        P_Adi = P_Adi + ek + " ";
                    }
                }
                else
                    P_Adi = temp[0];

                // The document number is line-2 characters 0-8 cut at the first '<'.
                string[] VizeKod2_Parcala = VizeKod2.Substring(0, 9).Split('<');
                P_PasaportNo = VizeKod2_Parcala[0];

                P_Uyruk = VizeKod2.Substring(10, 3);
                // Birth date is YYMMDD at line-2 characters 13-18, rebuilt as DD/MM/YY. The expiry
                // date below uses characters 21-26 the same way, and sex is character 20.
                P_DogumTarihi = VizeKod2.Substring(17, 2) + "/" + VizeKod2.Substring(15, 2) + "/" + VizeKod2.Substring(13, 2);
                P_Cinsiyet = VizeKod2.Substring(20, 1);
                P_GecerlilikTarihi = VizeKod2.Substring(25, 2) + "/" + VizeKod2.Substring(23, 2) + "/" + VizeKod2.Substring(21, 2);
                P_Dt_Ay = VizeKod2.Substring(15, 2);
                P_Dt_Gun = VizeKod2.Substring(17, 2);
                P_Dt_Yil = VizeKod2.Substring(13, 2);
                P_Gt_Ay = VizeKod2.Substring(23, 2);
                P_Gt_Gun = VizeKod2.Substring(25, 2);
                P_Gt_Yil = VizeKod2.Substring(21, 2);

            }
            catch { }
        }

        /// <summary>
        /// Parses a 2x36 visa MRZ. Unlike _Vize_MrzOku, it also clears the stay-type and start-date
        /// fields.
        /// </summary>
        public void _SchengenVize_MrzOku(string data)
        {
            P_FullDogumTarihi = null;
            Img = null;
            P_Adi = null;
            P_Soyadi = null;
            P_Uyruk = null;
            P_Ulke = null;
            P_DogumTarihi = null;
            P_BelgeTuru = null;
            P_VatandaslikNo = null;
            P_PasaportNo = null;
            P_VerilisTarihi = null;
            P_GecerlilikTarihi = null;
            P_Adres = null;
            P_TelNo = null;
            P_Cinsiyet = null;
            P_DogumYeri = null;
            P_Meslek = null;
            P_VerildigiYer = null;
            P_Gt_Gun = null;
            P_Gt_Ay = null;
            P_Gt_Yil = null;
            P_Dt_Gun = null;
            P_Dt_Ay = null;
            P_Dt_Yil = null;
            P_Baslangic_Tarihi = null;
            P_Kalacagi_Sure_Turu = null;

            try
            {
                string VizeKod = null;
                string VizeKod2 = null;

                if (data.Length == 72)
                {
                    VizeKod = data.Substring(0, 35);
                    VizeKod2 = data.Substring(36, 36);
                }
                else if (data.Length == 70)
                {
                    VizeKod = data.Substring(0, 35);
                    VizeKod2 = data.Substring(35, 35);
                }

                P_BelgeTuru = VizeKod.Substring(0, 1);
                P_Ulke = VizeKod.Substring(2, 3);
                // The name area here is characters 5-34, 30 characters long. Surname and given
                // names are split the same way as in _Vize_MrzOku, and the trailing space is kept.
                string[] text1 = VizeKod.Substring(5, 30).Split(new string[] { "<<" }, StringSplitOptions.None);
                P_Soyadi = text1[0];
                string[] temp = text1[1].Split('<');
                if (temp.Length != 0)
                {
                    foreach (string ek in temp)
                    {
                        P_Adi = P_Adi + ek + " ";
                    }
                }
                else
                    P_Adi = temp[0];

                string[] Mrz_Pasaport = VizeKod2.Substring(0, 9).Split('<');
                P_PasaportNo = Mrz_Pasaport[0];

                P_Uyruk = VizeKod2.Substring(10, 3);
                P_DogumTarihi = VizeKod2.Substring(17, 2) + "/" + VizeKod2.Substring(15, 2) + "/" + VizeKod2.Substring(13, 2);
                P_Cinsiyet = VizeKod2.Substring(20, 1);
                P_GecerlilikTarihi = VizeKod2.Substring(25, 2) + "/" + VizeKod2.Substring(23, 2) + "/" + VizeKod2.Substring(21, 2);
                P_Dt_Ay = VizeKod2.Substring(15, 2);
                P_Dt_Gun = VizeKod2.Substring(17, 2);
                P_Dt_Yil = VizeKod2.Substring(13, 2);
                P_Gt_Ay = VizeKod2.Substring(23, 2);
                P_Gt_Gun = VizeKod2.Substring(25, 2);
                P_Gt_Yil = VizeKod2.Substring(21, 2);

                if (VizeKod2.Substring(29, 1) == "M" || VizeKod2.Substring(29, 1) == "1")
                {
                    P_Kalacagi_Sure_Turu = VizeKod2.Substring(29, 3);
                    P_Baslangic_Tarihi = VizeKod2.Substring(32, 4);
                }

            }
            catch { }
        }

        /// <summary>
        /// Reads a passport chip. It makes up to seven attempts, and each one reconnects and
        /// repeats the whole read.
        /// </summary>
        public void _Pasaport_Rfid_Oku(string data, string mrzinfo)
        {
            P_FullDogumTarihi = null;
            Img = null;
            P_Adi = null;
            P_Soyadi = null;
            P_Uyruk = null;
            P_Ulke = null;
            P_DogumTarihi = null;
            P_BelgeTuru = null;
            P_VatandaslikNo = null;
            P_PasaportNo = null;
            P_VerilisTarihi = null;
            P_GecerlilikTarihi = null;
            P_Adres = null;
            P_TelNo = null;
            P_Cinsiyet = null;
            P_DogumYeri = null;
            P_Meslek = null;
            P_VerildigiYer = null;
            P_Vt_Gun = null;
            P_Vt_Ay = null;
            P_Vt_Yil = null;

            // A new manager with user scope is created on every call, before the retry loop.
            m_readerList = new ArrayList();
            m_iResMan = new ElySCardDotNet.SCardManager();
            m_iResMan.EstablishContext(ElySCardDotNet.SCOPE.User);

            // An exception anywhere in an attempt disconnects the chip, sets Information.RfIdError
            // to false and starts the next attempt. A full read sets it to true and leaves the
            // loop. After seven failures the fields hold only what the last failed attempt set.
            for (int i = 0; i < 7; i++)
            {
                try
                {
                    if (m_iResMan != null)
                    {
                        foreach (string r in m_iResMan.ListReaders())
                        {
                            if (!reader_regex.Match(r).Success) continue;
                            m_reader = r;
                            break;
                        }
                    }

                    connect(m_reader);

                    ElyObject = new ElyMRTDDotNet.ElyMRTDDotNet();

                    ElyObject.connect(m_reader);

                    if (mrzinfo != "")
                        ElyObject.establishBAC(mrzinfo);
                    else
                        ElyObject.establishBAC(data.Substring(44, 44).Substring(0, 10) + data.Substring(44, 44).Substring(13, 7) + data.Substring(44, 44).Substring(21, 7));

                    // All these data groups are read before any getter runs. The photo group is
                    // read first.
                    ElyObject.readDG2();
                    ElyObject.readDG1();
                    ElyObject.readDG11();
                    ElyObject.readDG12();
                    ElyObject.readDG13();
                    ElyObject.readDG14();
                    ElyObject.readDG15();
                    ElyObject.readDG3();

                    var photo = ElyObject.getPhoto();

                    try
                    {

                        // Decodes the chip photo bytes into a Bitmap. A decode failure is
                        // rethrown, so the whole attempt fails and is retried.
                        FreeImageBitmap fbmp = new FreeImageBitmap(new MemoryStream(photo));
                        Img = fbmp.ToBitmap();
                        fbmp.Dispose();
                        photo = null;

                    }
                    catch
                    {
                        throw;
                    }
                    try
                    {

                        P_FullDogumTarihi = ElyObject.getFullBirthDate();
                        P_Adi = ElyObject.getName();
                        P_Soyadi = ElyObject.getSurname();
                        P_BelgeTuru = ElyObject.getDocumentType();

                        P_Uyruk = ElyObject.getIssuingState();
                        // Issuing-state codes "D<<", "DE<" and "D" are normalised to "DEU". The
                        // same mapping is applied to nationality below and in every parser in this
                        // class.
                        if (P_Uyruk == "D<<" || P_Uyruk == "DE<" || P_Uyruk == "D")
                            P_Uyruk = "DEU";

                        P_PasaportNo = ElyObject.getDocNum();

                        P_Ulke = ElyObject.getNationality();
                        if (P_Ulke == "D<<" || P_Ulke == "DE<" || P_Ulke == "D")
                            P_Ulke = "DEU";

                        P_DogumTarihi = ElyObject.getBirthDate();
                        P_Cinsiyet = ElyObject.getSex();
                        P_GecerlilikTarihi = ElyObject.getValidityDate();
                        P_VatandaslikNo = ElyObject.getPersonalNumber();
                        P_DogumYeri = ElyObject.getBirthPlace();
                        // Newlines are removed from the residence field here only. _Id_Rfid_Oku
                        // keeps them.
                        P_Adres = ElyObject.getResidence().Replace("\n", "");
                        P_Meslek = ElyObject.getProfession();

                        P_VerilisTarihi = ElyObject.getDeliveryDate();
                        P_TelNo = ElyObject.getPhoneNumber();
                        P_VerildigiYer = ElyObject.getIssuingAuthority();

                        //--Vt--
                        if (ElyObject.getDeliveryDate() != null && ElyObject.getDeliveryDate() != "NA")
                        {
                            P_Vt_Ay = ElyObject.getDeliveryDate().Substring(3, 2);
                            P_Vt_Gun = ElyObject.getDeliveryDate().Substring(0, 2);
                            P_Vt_Yil = ElyObject.getDeliveryDate().Substring(6, 4);
                        }
                        //--Dt--
                        if (ElyObject.getFullBirthDate() != null && ElyObject.getFullBirthDate() != "NA")
                        {
                            P_Dt_Ay = ElyObject.getFullBirthDate().Substring(3, 2);
                            P_Dt_Gun = ElyObject.getFullBirthDate().Substring(0, 2);
                            P_Dt_Yil = ElyObject.getFullBirthDate().Substring(6, 4);
                        }
                        //--Gt--
                        if (ElyObject.getValidityDate() != null && ElyObject.getValidityDate() != "NA")
                        {
                            // For the validity date only two year characters are taken (6-7),
                            // unlike the four taken for the delivery and birth years.
                            P_Gt_Ay = ElyObject.getValidityDate().Substring(3, 2);
                            P_Gt_Gun = ElyObject.getValidityDate().Substring(0, 2);
                            P_Gt_Yil = ElyObject.getValidityDate().Substring(6, 2);
                        }

                        ElyObject.disconnect();

                        System.GC.Collect();
                    }
                    catch
                    {
                        throw;
                    }
                    ElyObject.disconnect();
                    // This is set to true after a successful read. The catch below sets it to
                    // false after every failed attempt.
                    Information.RfIdError = true;
                    break;
                }
                catch
                {
                    if (ElyObject != null)
                        ElyObject.disconnect();
                    Information.RfIdError = false;
                    continue;
                }
            }
        }

        /// <summary>
        /// Clears the same fields that _Pasaport_Rfid_Oku clears. It leaves the Gt and Dt parts,
        /// the stay type and the start value untouched.
        /// </summary>
        public void KMClearCache()
        {
            P_FullDogumTarihi = null;
            Img = null;
            P_Adi = null;
            P_Soyadi = null;
            P_Uyruk = null;
            P_Ulke = null;
            P_DogumTarihi = null;
            P_BelgeTuru = null;
            P_VatandaslikNo = null;
            P_PasaportNo = null;
            P_VerilisTarihi = null;
            P_GecerlilikTarihi = null;
            P_Adres = null;
            P_TelNo = null;
            P_Cinsiyet = null;
            P_DogumYeri = null;
            P_Meslek = null;
            P_VerildigiYer = null;
            P_Vt_Gun = null;
            P_Vt_Ay = null;
            P_Vt_Yil = null;
        }
        /// <summary>
        /// Reads an ID card chip. Afterwards the Gt and Dt parts stay null because this method does
        /// not split the validity or birth dates.
        /// </summary>
        public void _Id_Rfid_Oku(string data, string mrzinfo)
        {
            P_FullDogumTarihi = null;
            Img = null;
            P_Adi = null;
            P_Soyadi = null;
            P_Uyruk = null;
            P_Ulke = null;
            P_DogumTarihi = null;
            P_BelgeTuru = null;
            P_VatandaslikNo = null;
            P_PasaportNo = null;
            P_VerilisTarihi = null;
            P_GecerlilikTarihi = null;
            P_Adres = null;
            P_TelNo = null;
            P_Cinsiyet = null;
            P_DogumYeri = null;
            P_Meslek = null;
            P_VerildigiYer = null;
            P_Vt_Gun = null;
            P_Vt_Ay = null;
            P_Vt_Yil = null;
            P_Gt_Gun = null;
            P_Gt_Ay = null;
            P_Gt_Yil = null;
            P_Dt_Gun = null;
            P_Dt_Ay = null;
            P_Dt_Yil = null;

            m_readerList = new ArrayList();
            m_iResMan = new ElySCardDotNet.SCardManager();
            m_iResMan.EstablishContext(ElySCardDotNet.SCOPE.User);
            // This method makes one attempt only, with no retry loop like the one in
            // _Pasaport_Rfid_Oku.
            try
            {
                if (m_iResMan != null)
                {
                    foreach (string r in m_iResMan.ListReaders())
                    {
                        if (!reader_regex.Match(r).Success) continue;
                        m_reader = r;
                        break;
                    }
                }

                connect(m_reader);

                ElyObject = new ElyMRTDDotNet.ElyMRTDDotNet();

                ElyObject.connect(m_reader);

                // Without mrzinfo, the BAC key is built from a 90-character TD1 MRZ. It takes
                // line-1 characters 5-14 (document number and check), then line-2 characters 0-6
                // (birth date and check) and 8-14 (expiry and check).
                if (mrzinfo != "")
                    ElyObject.establishBAC(mrzinfo);
                else
                    ElyObject.establishBAC(data.Substring(0, 30).Substring(5, 10) + data.Substring(30, 30).Substring(0, 7) + data.Substring(30, 30).Substring(8, 7));

                ElyObject.readDG2();
                ElyObject.readDG1();
                ElyObject.readDG11();
                ElyObject.readDG12();
                ElyObject.readDG13();
                ElyObject.readDG14();
                ElyObject.readDG15();
                ElyObject.readDG3();
                var photo = ElyObject.getPhoto();

                try
                {
                    // A photo decode failure here is ignored. Img stays null and the remaining
                    // fields are still read.
                    FreeImageBitmap fbmp = new FreeImageBitmap(new MemoryStream(photo));
                    Img = fbmp.ToBitmap();
                    fbmp.Dispose();
                    photo = null;

                }
                catch
                {
                }

                P_Adi = ElyObject.getName();
                P_Soyadi = ElyObject.getSurname();
                P_BelgeTuru = ElyObject.getDocumentType();

                P_Uyruk = ElyObject.getIssuingState();
                if (P_Uyruk == "D<<" || P_Uyruk == "DE<" || P_Uyruk == "D")
                    P_Uyruk = "DEU";

                P_PasaportNo = ElyObject.getDocNum();

                P_Ulke = ElyObject.getNationality();
                if (P_Ulke == "D<<" || P_Ulke == "DE<" || P_Ulke == "D")
                    P_Ulke = "DEU";

                P_DogumTarihi = ElyObject.getBirthDate();
                P_Cinsiyet = ElyObject.getSex();
                P_GecerlilikTarihi = ElyObject.getValidityDate();
                P_VatandaslikNo = ElyObject.getPersonalNumber();
                P_DogumYeri = ElyObject.getBirthPlace();
                P_Adres = ElyObject.getResidence();
                P_Meslek = ElyObject.getProfession();

                P_VerilisTarihi = ElyObject.getDeliveryDate();
                P_TelNo = ElyObject.getPhoneNumber();
                P_VerildigiYer = ElyObject.getIssuingAuthority();
                // For a "TUR" MRZ, the chip's personal number is overwritten by 11 characters
                // starting at data offset 16. When only mrzinfo is supplied and data is 10
                // characters or shorter, this step is skipped.
                if (data.Length > 10)
                {
                    if (data.Substring(2, 3) == "TUR")
                    {
                        P_VatandaslikNo = data.Substring(16, 11);
                    }
                }
                //--Vt--
                if (ElyObject.getDeliveryDate() != null && ElyObject.getDeliveryDate() != "NA")
                {
                    P_Vt_Ay = ElyObject.getDeliveryDate().Substring(3, 2);
                    P_Vt_Gun = ElyObject.getDeliveryDate().Substring(0, 2);
                    P_Vt_Yil = ElyObject.getDeliveryDate().Substring(6, 4);
                }

                ElyObject.disconnect();

                System.GC.Collect();

                ElyObject.disconnect();
                // True marks success here as well. Any exception above disconnects the chip and
                // sets it to false.
                Information.RfIdError = true;
            }
            catch
            {
                if (ElyObject != null)
                    ElyObject.disconnect();
                Information.RfIdError = false;
            }
        }

        /// <summary>
        /// Parses an 88-character passport MRZ. Unlike the visa parsers, it trims trailing spaces
        /// from the names. It does not clear P_FullDogumTarihi.
        /// </summary>
        public void _Pasaport_Mrz_Oku(string data)
        {

            try
            {
                Img = null;
                P_Adi = null;
                P_Soyadi = null;
                P_Uyruk = null;
                P_Ulke = null;
                P_DogumTarihi = null;
                P_BelgeTuru = null;
                P_VatandaslikNo = null;
                P_PasaportNo = null;
                P_VerilisTarihi = null;
                P_GecerlilikTarihi = null;
                P_Adres = null;
                P_TelNo = null;
                P_Cinsiyet = null;
                P_DogumYeri = null;
                P_Meslek = null;
                P_VerildigiYer = null;
                P_Gt_Gun = null;
                P_Gt_Ay = null;
                P_Gt_Yil = null;
                P_Dt_Gun = null;
                P_Dt_Ay = null;
                P_Dt_Yil = null;

                string VizeKod = data.Substring(0, 44);

                P_BelgeTuru = VizeKod.Substring(0, 1);
                P_Ulke = VizeKod.Substring(2, 3);
                if (P_Ulke == "D<<" || P_Ulke == "DE<" || P_Ulke == "D")
                    P_Ulke = "DEU";

                // "AAA<BBB<<CCC<<<<" splits into surname parts "AAA" and "BBB", joined to "AAA
                // BBB". The given names become "CCC" once the final space is cut off.
                string[] text1 = VizeKod.Substring(5, 39).Split(new string[] { "<<" }, StringSplitOptions.None);
                string[] gecici = text1[0].Split('<');

                if (gecici.Length != 0)
                {
                    foreach (string ek in gecici)
                    {
                        P_Soyadi = P_Soyadi + ek + " ";
                    }
                }
                else
                    P_Soyadi = gecici[0];

                P_Soyadi = P_Soyadi.Substring(0, P_Soyadi.Length - 1);
                string[] temp = text1[1].Split('<');

                if (temp.Length != 0)
                {
                    foreach (string ek in temp)
                    {
                        P_Adi = P_Adi + ek + " ";
                    }
                }
                else
                    P_Adi = temp[0];
                P_Adi = P_Adi.Substring(0, P_Adi.Length - 1);

                string VizeKod2 = data.Substring(44, 44);

                // All '<' fillers in line-2 characters 0-8 are dropped and the pieces
                // concatenated, so "AB<12345<" gives "AB12345".
                string[] VizeKod2_Parcala = VizeKod2.Substring(0, 9).Split('<');

                if (VizeKod2_Parcala.Length != 0)
                {
                    foreach (string ek in VizeKod2_Parcala)
                    {
                        P_PasaportNo += ek;
                    }
                }
                else
                    P_PasaportNo = VizeKod2_Parcala[0];

                P_Uyruk = VizeKod2.Substring(10, 3);
                if (P_Uyruk == "D<<" || P_Uyruk == "DE<" || P_Uyruk == "D")
                    P_Uyruk = "DEU";

                P_DogumTarihi = VizeKod2.Substring(17, 2) + "/" + VizeKod2.Substring(15, 2) + "/" + VizeKod2.Substring(13, 2);
                P_Dt_Ay = VizeKod2.Substring(15, 2);
                P_Dt_Gun = VizeKod2.Substring(17, 2);
                P_Dt_Yil = VizeKod2.Substring(13, 2);
                P_Cinsiyet = VizeKod2.Substring(20, 1);
                P_GecerlilikTarihi = VizeKod2.Substring(25, 2) + "/" + VizeKod2.Substring(23, 2) + "/" + VizeKod2.Substring(21, 2);
                P_Gt_Ay = VizeKod2.Substring(23, 2);
                P_Gt_Gun = VizeKod2.Substring(25, 2);
                P_Gt_Yil = VizeKod2.Substring(21, 2);

                string[] Kimlik_Bilgileri = VizeKod2.Split(new string[] { "<<" }, StringSplitOptions.None);

                if (Kimlik_Bilgileri[0].Length > 28 & P_Ulke == "TUR")
                {
                    P_VatandaslikNo = Kimlik_Bilgileri[0].Substring(28, Kimlik_Bilgileri[0].Length - 28);
                }
                else
                {
                    P_VatandaslikNo = "";
                }

            }
            catch { }
        }

        /// <summary>
        /// Parses a 72-character MRZ as two 36-character lines. It reads no citizen number.
        /// </summary>
        public void _Id_72_Mrz_Oku(string data)
        {

            try
            {
                Img = null;
                P_Adi = null;
                P_Soyadi = null;
                P_Uyruk = null;
                P_Ulke = null;
                P_DogumTarihi = null;
                P_BelgeTuru = null;
                P_VatandaslikNo = null;
                P_PasaportNo = null;
                P_VerilisTarihi = null;
                P_GecerlilikTarihi = null;
                P_Adres = null;
                P_TelNo = null;
                P_Cinsiyet = null;
                P_DogumYeri = null;
                P_Meslek = null;
                P_VerildigiYer = null;
                P_Gt_Gun = null;
                P_Gt_Ay = null;
                P_Gt_Yil = null;
                P_Dt_Gun = null;
                P_Dt_Ay = null;
                P_Dt_Yil = null;

                string VizeKod = data.Substring(0, 36);
                string VizeKod2 = data.Substring(36, 36);

                // Document type and country are cut at the first '<', so "I<" gives "I" and "D<<"
                // gives "D". The "D" then becomes "DEU".
                string[] gecici_belgeTuru = VizeKod.Substring(0, 2).Split('<');
                P_BelgeTuru = gecici_belgeTuru[0];

                string[] gecici_Ulke = VizeKod.Substring(2, 3).Split('<');
                P_Ulke = gecici_Ulke[0];
                if (P_Ulke == "D<<" || P_Ulke == "DE<" || P_Ulke == "D")
                    P_Ulke = "DEU";

                // Names come from line-1 characters 5-35. Surname parts are joined with spaces,
                // and the trailing space is cut from both surname and given names.
                string[] text1 = VizeKod.Substring(5, 31).Split(new string[] { "<<" }, StringSplitOptions.None);
                string[] temp1 = text1[0].Split('<');

                if (temp1.Length != 0)
                {
                    foreach (string ek in temp1)
                    {
                        P_Soyadi = P_Soyadi + ek + " ";
                    }
                }
                else
                    P_Soyadi = temp1[0];

                P_Soyadi = P_Soyadi.Substring(0, P_Soyadi.Length - 1);
                string[] temp2 = text1[1].Split('<');

                if (temp2.Length != 0)
                {
                    foreach (string ek in temp2)
                    {
                        P_Adi = P_Adi + ek + " ";
                    }
                }
                else
                    P_Adi = temp2[0];

                P_Adi = P_Adi.Substring(0, P_Adi.Length - 1);

                string[] Mrz_Pasaport = VizeKod2.Substring(0, 9).Split('<');
                P_PasaportNo = Mrz_Pasaport[0];

                string[] gecici_Uyruk = VizeKod2.Substring(10, 3).Split('<');
                P_Uyruk = gecici_Uyruk[0];

                if (P_Uyruk == "D<<" || P_Uyruk == "DE<" || P_Uyruk == "D")
                    P_Uyruk = "DEU";

                P_DogumTarihi = VizeKod2.Substring(17, 2) + "/" + VizeKod2.Substring(15, 2) + "/" + VizeKod2.Substring(13, 2);
                P_Dt_Gun = VizeKod2.Substring(17, 2);
                P_Dt_Ay = VizeKod2.Substring(15, 2);
                P_Dt_Yil = VizeKod2.Substring(13, 2);

                P_GecerlilikTarihi = VizeKod2.Substring(25, 2) + "/" + VizeKod2.Substring(23, 2) + "/" + VizeKod2.Substring(21, 2);
                P_Gt_Gun = VizeKod2.Substring(25, 2);
                P_Gt_Ay = VizeKod2.Substring(23, 2);
                P_Gt_Yil = VizeKod2.Substring(21, 2);

                P_Cinsiyet = VizeKod2.Substring(20, 1);
                // Any sex character other than 'M' or 'F' is stored as two spaces.
                if (P_Cinsiyet != "M" && P_Cinsiyet != "F")
                    P_Cinsiyet = "  ";




            }
            catch { }
        }

        public void _Id_72_FRA_Mrz_Oku(string data)
        {

            try
            {
                Img = null;
                P_Adi = null;
                P_Soyadi = null;
                P_Uyruk = null;
                P_Ulke = null;
                P_DogumTarihi = null;
                P_BelgeTuru = null;
                P_VatandaslikNo = null;
                P_PasaportNo = null;
                P_VerilisTarihi = null;
                P_GecerlilikTarihi = null;
                P_Adres = null;
                P_TelNo = null;
                P_Cinsiyet = null;
                P_DogumYeri = null;
                P_Meslek = null;
                P_VerildigiYer = null;
                P_Gt_Gun = null;
                P_Gt_Ay = null;
                P_Gt_Yil = null;
                P_Dt_Gun = null;
                P_Dt_Ay = null;
                P_Dt_Yil = null;

                string VizeKod = data.Substring(0, 36);
                string VizeKod2 = data.Substring(36, 36);

                string[] gecici_belgeTuru = VizeKod.Substring(0, 2).Split('<');
                P_BelgeTuru = gecici_belgeTuru[0];

                string[] gecici_Ulke = VizeKod.Substring(2, 3).Split('<');
                P_Ulke = gecici_Ulke[0];
                // Nationality is copied from the issuing country before normalisation, so "D<<"
                // leaves P_Uyruk as "D" while P_Ulke becomes "DEU".
                P_Uyruk = gecici_Ulke[0];
                if (P_Ulke == "D<<" || P_Ulke == "DE<" || P_Ulke == "D")
                    P_Ulke = "DEU";

                string[] text1 = VizeKod.Substring(5, 31).Split(new string[] { "<<" }, StringSplitOptions.None);
                // The surname is the first "<<" segment of line-1 characters 5-35, with no '<'
                // replaced.
                P_Soyadi = text1[0];

                string[] mrz_ikinciarray = VizeKod2.Split(new string[] { "<<" }, StringSplitOptions.None);

                string[] ile = mrz_ikinciarray[0].Substring(0, 12).Split('<');
                P_PasaportNo = ile[0];
                P_Adi = mrz_ikinciarray[0].Substring(13, mrz_ikinciarray[0].Length - 13);
                if (mrz_ikinciarray.Length > 2)
                {
                    P_Adi = mrz_ikinciarray[0].Substring(13, mrz_ikinciarray[0].Length - 13) + " " + mrz_ikinciarray[1];
                }

                // Birth date is line-2 characters 27-32 as YYMMDD, and sex is character 34.
                P_DogumTarihi = VizeKod2.Substring(31, 2) + "/" + VizeKod2.Substring(29, 2) + "/" + VizeKod2.Substring(27, 2);
                P_Dt_Gun = VizeKod2.Substring(31, 2);
                P_Dt_Ay = VizeKod2.Substring(29, 2);
                P_Dt_Yil = VizeKod2.Substring(27, 2);

                P_Cinsiyet = VizeKod2.Substring(34, 1);

            }
            catch { }
        }

        /// <summary>
        /// Parses a 90-character TD1 MRZ as three 30-character lines.
        /// </summary>
        public void _Id_90_Mrz_Oku(string data)
        {

            try
            {
                Img = null;
                P_Adi = null;
                P_Soyadi = null;
                P_Uyruk = null;
                P_Ulke = null;
                P_DogumTarihi = null;
                P_BelgeTuru = null;
                P_VatandaslikNo = null;
                P_PasaportNo = null;
                P_VerilisTarihi = null;
                P_GecerlilikTarihi = null;
                P_Adres = null;
                P_TelNo = null;
                P_Cinsiyet = null;
                P_DogumYeri = null;
                P_Meslek = null;
                P_VerildigiYer = null;
                P_Gt_Gun = null;
                P_Gt_Ay = null;
                P_Gt_Yil = null;
                P_Dt_Gun = null;
                P_Dt_Ay = null;
                P_Dt_Yil = null;

                string birinci = data.Substring(0, 30);
                string ikinci = data.Substring(30, 30);
                string ucuncu = data.Substring(60, 30);

                string[] gecici = birinci.Substring(0, 2).Split('<');
                P_BelgeTuru = gecici[0];

                P_Ulke = birinci.Substring(2, 3);
                if (P_Ulke == "D<<" || P_Ulke == "DE<" || P_Ulke == "D")
                    P_Ulke = "DEU";

                string[] aray;
                aray = birinci.Split(new string[] { "<<" }, StringSplitOptions.None);
                P_PasaportNo = aray[0].Substring(5, aray[0].Length - 6).Replace("<", "");
                if (P_PasaportNo.Length > 14)
                {
                    P_PasaportNo = P_PasaportNo.Substring(0, 9);
                }

                string[] aray1;
                aray1 = ikinci.Split(new string[] { "<<" }, StringSplitOptions.None);
                P_DogumTarihi = aray1[0].Substring(4, 2) + "/" + aray1[0].Substring(2, 2) + "/" + aray1[0].Substring(0, 2);
                P_Dt_Gun = aray1[0].Substring(4, 2);
                P_Dt_Ay = aray1[0].Substring(2, 2);
                P_Dt_Yil = aray1[0].Substring(0, 2);

                P_Cinsiyet = aray1[0].Substring(7, 1);
                P_GecerlilikTarihi = aray1[0].Substring(12, 2) + "/" + aray1[0].Substring(10, 2) + "/" + aray1[0].Substring(8, 2);
                P_Gt_Gun = aray1[0].Substring(12, 2);
                P_Gt_Ay = aray1[0].Substring(10, 2);
                P_Gt_Yil = aray1[0].Substring(8, 2);

                P_Uyruk = aray1[0].Substring(15, 3);
                if (P_Uyruk == "D<<" || P_Uyruk == "DE<" || P_Uyruk == "D")
                    P_Uyruk = "DEU";

                string[] aray2;
                aray2 = ucuncu.Split(new string[] { "<<" }, StringSplitOptions.None);

                string[] temp = aray2[0].Split('<');
                if (temp.Length != 0)
                {
                    foreach (string ek in temp)
                    {
                        P_Soyadi = P_Soyadi + ek + " ";
                    }
                }
                else
                    P_Soyadi = temp[0];

                P_Soyadi = P_Soyadi.Substring(0, P_Soyadi.Length - 1);

                string[] temp1 = aray2[1].Split('<');
                if (temp1.Length != 0)
                {
                    foreach (string ek in temp1)
                    {
                        P_Adi = P_Adi + ek + " ";
                    }
                }
                else
                    P_Adi = temp1[0];

                P_Adi = P_Adi.Substring(0, P_Adi.Length - 1);

                // For "TUR" at data characters 2-4, the citizen number is the 11 characters
                // starting at 16.
                if (data.Length > 10)
                {
                    if (data.Substring(2, 3) == "TUR")
                    {
                        P_VatandaslikNo = data.Substring(16, 11);
                    }
                }
            }
            catch { }
        }

        /// <summary>
        /// Parses a 90-character TD1 MRZ much like _Id_90_Mrz_Oku, but without a try block. Input
        /// that is too short or has the wrong layout throws to the caller after the fields have
        /// been cleared.
        /// </summary>
        public void _Id_90_Mrz_DEU_Oku(string data)
        {

            string tc_mrz = data;

            Img = null;
            P_Adi = null;
            P_Soyadi = null;
            P_Uyruk = null;
            P_Ulke = null;
            P_DogumTarihi = null;
            P_BelgeTuru = null;
            P_VatandaslikNo = null;
            P_PasaportNo = null;
            P_VerilisTarihi = null;
            P_GecerlilikTarihi = null;
            P_Adres = null;
            P_TelNo = null;
            P_Cinsiyet = null;
            P_DogumYeri = null;
            P_Meslek = null;
            P_VerildigiYer = null;
            P_Gt_Gun = null;
            P_Gt_Ay = null;
            P_Gt_Yil = null;
            P_Dt_Gun = null;
            P_Dt_Ay = null;
            P_Dt_Yil = null;

            string birinci = data.Substring(0, 30);
            string ikinci = data.Substring(30, 30);
            string ucuncu = data.Substring(60, 30);

            string[] gecici = birinci.Substring(0, 2).Split('<');
            P_BelgeTuru = gecici[0];

            P_Ulke = birinci.Substring(2, 3);
            if (P_Ulke == "D<<" || P_Ulke == "DE<" || P_Ulke == "D")
                P_Ulke = "DEU";

            string[] aray;
            aray = birinci.Split(new string[] { "<<" }, StringSplitOptions.None);
            // The document number is taken as the first 9 characters after the first "<<" on line
            // 1, or from offset 5 when the number follows the state with no "<<" ("IDDEU...").
            if (aray[1] != "")//PasaportNo
            {
                P_PasaportNo = aray[1].Substring(0, 9);
            }
            else
                P_PasaportNo = aray[0].Substring(5, 9);

            string[] aray1;
            aray1 = ikinci.Split(new string[] { "<<" }, StringSplitOptions.None);
            P_DogumTarihi = aray1[0].Substring(4, 2) + "/" + aray1[0].Substring(2, 2) + "/" + aray1[0].Substring(0, 2);
            P_Dt_Gun = aray1[0].Substring(4, 2);
            P_Dt_Ay = aray1[0].Substring(2, 2);
            P_Dt_Yil = aray1[0].Substring(0, 2);

            P_GecerlilikTarihi = aray1[0].Substring(12, 2) + "/" + aray1[0].Substring(10, 2) + "/" + aray1[0].Substring(8, 2);
            P_Gt_Gun = aray1[0].Substring(12, 2);
            P_Gt_Ay = aray1[0].Substring(10, 2);
            P_Gt_Yil = aray1[0].Substring(8, 2);

            // Nationality is the rest of the first line-2 segment from character 15. A lone "D"
            // followed by fillers is cut at "<<" and then mapped to "DEU".
            P_Uyruk = aray1[0].Substring(15, aray1[0].Length - 15);
            if (P_Uyruk == "D<<" || P_Uyruk == "DE<" || P_Uyruk == "D")
                P_Uyruk = "DEU";

            string[] aray2;
            aray2 = ucuncu.Split(new string[] { "<<" }, StringSplitOptions.None);

            string[] temp = aray2[0].Split('<');
            if (temp.Length != 0)
            {
                foreach (string ek in temp)
                {
                    P_Soyadi = P_Soyadi + ek + " ";
                }
            }
            else
                P_Soyadi = temp[0];

            P_Soyadi = P_Soyadi.Substring(0, P_Soyadi.Length - 1);

            string[] temp1 = aray2[1].Split('<');
            if (temp1.Length != 0)
            {
                foreach (string ek in temp1)
                {
                    P_Adi = P_Adi + ek + " ";
                }
            }
            else
                P_Adi = temp1[0];

            P_Adi = P_Adi.Substring(0, P_Adi.Length - 1);
        }

        /// <summary>
        /// The delegate given here receives every MRZ string that serialPort_DataReceived produces.
        /// </summary>
        public Calrefen(DelegateReadMRZ delegate_read_mrz)
        {
            _delegate_read_mrz = delegate_read_mrz;
        }

        /// <summary>
        /// Opens the port at 9600 baud with no parity, 8 data bits and the default stop bits. It
        /// sets DTR, clears both buffers and attaches the receive handler. Any exception makes it
        /// return false.
        /// </summary>
        public bool Connect(string port_name)
        {
            try
            {
                _com = new SerialPort(port_name, 9600, Parity.None, 8);
                _com.Open();
                _com.DtrEnable = true;
                _com.DiscardInBuffer();
                _com.DiscardOutBuffer();

                _com.DataReceived += new SerialDataReceivedEventHandler(serialPort_DataReceived);
                return true;
            }
            catch
            {
                return false;
            }
        }
        /// <summary>
        /// Closes the port that Connect opened.
        /// </summary>
        public void Disconnect(string port_name)
        {
            _com.Close();
            _com.DtrEnable = false;
        }

        /// <summary>
        /// Runs when the port reports data. The Settings.Settings_Device value decides whether to
        /// read one framed message or collect raw text.
        /// </summary>
        private void serialPort_DataReceived(object sender, SerialDataReceivedEventArgs e)
        { 
            string mrz_data=null;

            if (Settings.Settings_Device == "Masaustu")
            {
                // "Masaustu" reads one framed message, waiting up to 1000 ms for it.
                mrz_data = ReadMRZ(1000);
            }
            else if (Settings.Settings_Device == "Mini_SerialPort" || Settings.Settings_Device == "ZenreTec")
            {
                try
                {
                    // Collects text for up to 15 rounds, 100 ms apart, and stops early once
                    // exactly 92 characters have arrived.
                    for (int i = 15; i > 0; i--)
                    {
                        {
                            mrz_data += _com.ReadExisting();
                            Thread.Sleep(100);
                            Application.DoEvents();
                            if (mrz_data.Length == 92) break;
                        }
                    }
                    // Keeps the text between STX (0x02) and ETX (0x03). For "\x02ABC\x03" the
                    // pieces are "ABC\x03" and "\x02ABC", which join to "ABC\x03\x02ABC". Cutting
                    // at the first ETX leaves "ABC". CR then becomes CRLF and '*' is removed.
                    string mrz_1 = mrz_data.Split('\x02')[1] + mrz_data.Split('\x03')[0];
                    mrz_data = mrz_1.Split('\x03')[0];
                    mrz_data = mrz_data.Replace("\r", "\r\n");
                    mrz_data = mrz_data.Replace("*", "");
                }
                catch (Exception ex)
                { }
            }

            // Another device setting leaves mrz_data null. Null passes this test, so the delegate
            // receives it.
            if (mrz_data != "")
                _delegate_read_mrz(mrz_data);
        }

        /// <summary>
        /// Reads one frame: a type byte, a two-byte big-endian length, then that many payload
        /// bytes, at most 256. Both polling loops share the counter i in 10 ms steps, so their
        /// combined wait is bounded by timeout.
        /// </summary>
        private string ReadMRZ(int timeout)
        {
            int bytesRead;
            char msgType = '\0';
            byte[] buf = new byte[256];
            int contentLen = 0;
            StringBuilder sb = new StringBuilder();
            try
            {
                int i = 0;
                for (; i < timeout; i += 10)
                {
                    Thread.Sleep(10);
                    if (_com.BytesToRead > 2)
                        break;
                }
                if (_com.BytesToRead > 2)
                {
                    bytesRead = _com.Read(buf, 0, 3);
                    if (bytesRead != 3)
                        throw new InvalidOperationException();
                    msgType = (char)buf[0];
                    // Example: header bytes 'I', 0x00, 0x5A give type 'I' and a length of 90.
                    contentLen = (buf[1] << 8) | buf[2];
                    if (contentLen > 0)
                    {
                        if (contentLen > buf.Length)
                        {
                            throw new System.Exception("Device communication error.");
                        }
                        for (; i < timeout; i += 10)
                        {
                            Thread.Sleep(10);
                            if (_com.BytesToRead >= contentLen)
                                break;
                        }
                        bytesRead = _com.Read(buf, 0, contentLen);
                        if (bytesRead != contentLen)
                            throw new InvalidOperationException();
                    }
                    // Only 'I' payloads go into the returned text, and they re-send the
                    // continuous-reading command when it is enabled. 'V' and 'W' payloads are
                    // stored for GetVersion and GetNnaVersion.
                    switch (msgType)
                    {
                        case 'I':
                            sb.Append(Encoding.ASCII.GetString(buf, 0, contentLen));
                            if (_enableReading)
                            {
                                set_continuous_reading(true);
                            }
                            break;
                        case 'V':
                            _version = Encoding.ASCII.GetString(buf, 0, contentLen);
                            break;
                        case 'W':
                            _nna = Encoding.ASCII.GetString(buf, 0, contentLen);
                            break;
                    }
                    // Any complete frame, of whatever type, sets the flag and wakes a thread
                    // waiting in GetVersion or GetNnaVersion.
                    lock (_locker)
                    {
                        _received = true;
                        Monitor.Pulse(_locker);
                    }
                }
            }
            catch (Exception ex)
            {
                // Errors are shown in a message box, and the method then returns whatever text was
                // gathered.
                System.Windows.Forms.MessageBox.Show("Winform Cihaz adını kontrol edin: " + ex.Message); 
            }
            // Returns "" after a timeout or a non-'I' frame.
            return sb.ToString().Replace("\r", "\r\n");
        }

        /// <summary>
        /// Sends the 4-byte command 'C', 0x00, 0x01 followed by 1 to enable or 0 to disable.
        /// Pending input is discarded first.
        /// </summary>
        private void set_continuous_reading(bool state)
        {
            byte[] wr_cmd = { (byte)'C', 0, 1, 0 };
            if (state)
            {
                wr_cmd[3] = 1;
            }
            _com.DiscardInBuffer();
            _com.Write(wr_cmd, 0, 4);
        }

        private bool _enableReading = false;
        public bool EnableReading
        {
            get
            {
                return _enableReading;
            }
            set
            {
                // The command is sent before the flag changes. If Write throws, the stored value
                // stays as it was.
                set_continuous_reading(value);
                _enableReading = value;
            }
        }

        /// <summary>
        /// Sends the 3-byte command 'V' with a zero length and waits for ReadMRZ to store the
        /// reply.
        /// </summary>
        public string GetVersion()
        {
            byte[] wr_cmd = { (byte)'V', 0, 0 };
            lock (_locker)
            {
                // The fields are reset inside the lock before the request goes out, and the reply
                // is expected through the same lock. If no reply arrives within 1000 ms, the
                // method returns "".
                _version = "";
                _received = false;
                _com.DiscardInBuffer();
                _com.Write(wr_cmd, 0, 3);
                Debug.WriteLine("Begin");

                // Monitor.Wait releases _locker while waiting, which lets ReadMRZ take the lock on
                // the receive thread to set the flag and pulse.
                while (!_received)
                {
                    if (!Monitor.Wait(_locker, 1000))
                        return "";
                }
            }

            return _version;
        }

        /// <summary>
        /// Sends 'W' and waits once for up to 500 ms. Any pulse ends the wait, even one from
        /// another frame type, so "" is returned when no 'W' payload arrived in time.
        /// </summary>
        public string GetNnaVersion()
        {
            byte[] wr_cmd = { (byte)'W', 0, 0 };
            lock (_locker)
            {
                _nna = "";
                _com.DiscardInBuffer();
                _com.Write(wr_cmd, 0, 3);
                Monitor.Wait(_locker, 500);
            }
            return _nna;
        }

        /// <summary>
        /// Static, so every instance and both version queries share this one lock.
        /// </summary>
        private static readonly object _locker = new object();

        /// <summary>
        /// Queries Win32_Processor through WMI. It returns the ProcessorId of the last object
        /// enumerated, or "" when the query yields none.
        /// </summary>
        public static string GetCPUId()
        {
            string cpuInfo = "";
            ManagementObjectSearcher mos = new ManagementObjectSearcher("Select * FROM WIN32_Processor");
            ManagementObjectCollection moc = mos.Get();
            foreach (ManagementObject mo in moc)
            {
                cpuInfo = mo["ProcessorId"].ToString();
            }
            return cpuInfo;
        }

        /// <summary>
        /// Produces "&lt;processor id&gt;/&lt;serialNo&gt;" using the same WMI query.
        /// </summary>
        public static string CreateCustomerCode(string serialNo)
        {
            string cpuInfo = "";
            ManagementObjectSearcher mos = new ManagementObjectSearcher("Select * FROM WIN32_Processor");
            ManagementObjectCollection moc = mos.Get();
            foreach (ManagementObject mo in moc)
            {
                cpuInfo = mo["ProcessorId"].ToString();
            }

            return cpuInfo + "/" + serialNo;
        }

        /// <summary>
        /// Input characters outside ASCII are encoded as '?'. The result is 32 upper-case hex
        /// digits.
        /// </summary>
        public static string CalculateMD5Hash(string input)
        {
            // step 1, calculate MD5 hash from input
            MD5 md5 = System.Security.Cryptography.MD5.Create();
            byte[] inputBytes = System.Text.Encoding.ASCII.GetBytes(input);
            byte[] hash = md5.ComputeHash(inputBytes);

            // step 2, convert byte array to hex string
            StringBuilder sb = new StringBuilder();
            for (int i = 0; i < hash.Length; i++)
            {
                sb.Append(hash[i].ToString("X2"));
            }
            return sb.ToString();
        }

        /// <summary>
        /// Hashes the processor id with a fixed suffix and compares the result with the first line
        /// of Lisans.txt in the application's base directory.
        /// </summary>
        public static bool LicenseControl()
        {
            string _hashcode = CalculateMD5Hash(GetCPUId() + "<LICENSE_SALT>");
            string file = AppDomain.CurrentDomain.BaseDirectory + "Lisans.txt";

            if (!File.Exists(file))
            {
                return false;
            }
            else
            {
                try
                {
                    TextReader tr = new StreamReader(file);
                    string read = tr.ReadLine();
                    tr.Close();

                    // Dashes are removed from the file line before an exact, case-sensitive
                    // comparison, so the file must hold upper-case hex. An empty file makes
                    // ReadLine return null, and the resulting exception is caught as false.
                    if (_hashcode == read.Replace("-", ""))
                    {
                        return true;
                    }
                    else
                        return false;
                }
                catch
                {
                    return false;
                }
            }
        }

    }
}
