/*
 * Tests Calrefen's MRZ parsers, each called by name through reflection, and the MRZ class, which
 * builds the chip key MRZ_info and sets checksum. It also tests chip reads through
 * _Pasaport_Rfid_Oku and _Id_Rfid_Oku, plus frmOptions, which loads Winform.ini into the static
 * Settings and saves edits back. xUnit builds a new SettingsTests for each test, so its
 * constructor captures the shipped ini, and Dispose restores it, around every test.
 */
using System;
using System.IO;
using System.Linq;
using System.Text.RegularExpressions;
using System.Windows.Forms;
using Xunit;
using ZenreTec;
using ZenreTec.Caches;

namespace CalrefenPasaport.Tests
{
    /// <summary>Calrefen's MRZ parsers with MRZ, and the chip read through the reader stand-in (its sample cards).</summary>
    public class CalrefenTests
    {
        /// <summary>
        /// The trailing line break makes Regex.Split return an empty last element, which the chip
        /// test never uses.
        /// </summary>
        const string Passport = "P<TURYILMAZ<<AHMET<<<<<<<<<<<<<<<<<<<<<<<<<<\r\nU123456784TUR8503150M300101912345678901<<<02\r\n";
        const string IdCard = "I<TURA01B234566<12345678901<<<\r\n9007208F3107209TUR<<<<<<<<<<<0\r\nDEMIR<<AYSE<<<<<<<<<<<<<<<<<<<\r\n";

        /// <summary>The parser readMRZ picks, on the lines joined as readMRZ joins them; MRZ builds the chip key and checks its digits.</summary>
        [Theory]
        [InlineData("_Pasaport_Mrz_Oku", Passport, "P|TUR|YILMAZ|AHMET|U12345678|TUR|15/03/85|M|01/01/30|12345678901||", "U12345678485031503001019", true)]
        [InlineData("_Id_90_Mrz_Oku", IdCard, "I|TUR|DEMIR|AYSE|A01B23456|TUR|20/07/90|F|20/07/31|12345678901||", "A01B23456690072083107209", true)]
        [InlineData("_Id_72_Mrz_Oku", "I<UTOERIKSSON<<ANNA<MARIA<<<<<<<<<<<\r\nD231458907UTO7408122F1204159<<<<<<<6", "I|UTO|ERIKSSON|ANNA MARIA|D23145890|UTO|12/08/74|F|15/04/12|||", "D23145890774081221204159", true)]
        [InlineData("_Id_72_FRA_Mrz_Oku", "IDFRAMARTIN<<<<<<<<<<<<<<<<<<<750123\r\n1703750123458JEAN<<PIERRE<<8503150M3", "ID|FRA|MARTIN|JEAN PIERRE|170375012345|FRA|15/03/85|M||||", "1703750123JEAN<<PERRE<<8", false)]
        [InlineData("_Id_90_Mrz_DEU_Oku", "IDD<<T220001293<<<<<<<<<<<<<<<\r\n6408125<2010315D<<<<<<<<<<<<<4\r\nMUSTERMANN<<ERIKA<<<<<<<<<<<<<", "ID|DEU|MUSTERMANN|ERIKA|T22000129|DEU|12/08/64||31/10/20|||", "T22000129364081252010315", true)]
        [InlineData("_Vize_MrzOku", "VIUTOERIKSSON<<ANNA<MARIA<<<<<<<<<<<<<<<<<<<\r\nL8988901C4XXX4009078F96121096ZE184226B<<<<<<", "V|UTO|ERIKSSON|ANNA MARIA |L8988901C|XXX|07/09/40|F|10/12/96|||", "L8988901C440090789612109", true)]
        [InlineData("_SchengenVize_MrzOku", "VCFRAMULLER<<HANS<<<<<<<<<<<<<<<<<<<\r\nFRA1234561DEU7804126M2512314<M900103", "V|FRA|MULLER|HANS |FRA123456|DEU|12/04/78|M|31/12/25||M90|0103", "FRA123456178041262512314", true)]
        // A misread birth-date check digit: parsed all the same, the key's check fails.
        [InlineData("_Pasaport_Mrz_Oku", "P<TURYILMAZ<<AHMET<<<<<<<<<<<<<<<<<<<<<<<<<<\r\nU123456784TUR8503151M300101912345678901<<<02", "P|TUR|YILMAZ|AHMET|U12345678|TUR|15/03/85|M|01/01/30|12345678901||", "U12345678485031513001019", false)]
        // Cut short: nothing parsed, no key.
        [InlineData("_Pasaport_Mrz_Oku", "P<TURYILMAZ<<AHMET\r\nU12345678", "|||||||||||", null, false)]
        public void Parsers_ReadTheDocumentAndMrzBuildsTheChipKey(string parser, string mrz, string fields, string mrzInfo, bool checksum)
        {
            // Each parser is a public instance method, looked up by the name in InlineData.
            var km = new Calrefen(null);
            typeof(Calrefen).GetMethod(parser).Invoke(km, new object[] { mrz.Replace("\r\n", "") });
            var key = new MRZ(mrz);

            // An empty slot is a field that the parser left blank for that document type.
            Assert.Equal(fields, string.Join("|", km.BelgeTuru(), km.Ulke(), km.Soyadi(), km.Adi(), km.PasaportNo(), km.Uyruk(), km.DogumTarihi(), km.Cinsiyet(), km.GecerlilikTarihi(), km.VatandaslikNo(), km.Kalacagi_Sure_Turu(), km.Baslangic_Tarihi()));
            // For the passport, the key is document number, check digit, birth date, check digit,
            // expiry date and check digit: U12345678+4, 850315+0, 300101+9, giving
            // "U12345678485031503001019". A line cut short gives a null key.
            Assert.Equal(mrzInfo, key.MRZ_info);
            // ICAO 9303 weights 7,3,1 give 850315 the check digit 0 (56+15+0+21+3+5=100), so the
            // misread case's 1 makes checksum false.
            Assert.Equal(checksum, key.checksum);
        }

        /// <summary>As readMRZ reads the chip: the key from MRZ opens the sample card it belongs to; a misread document number opens none.</summary>
        [Theory]
        [InlineData(Passport, true, "YILMAZ|AHMET|U12345678|12345678901|İSTANBUL|15.03.1985|10.01.2020|01/01/30|2020|30|True")]
        [InlineData(IdCard, true, "DEMIR|AYSE|A01B23456|12345678901|İZMİR||20.07.2021|20/07/31|2021||True")]
        [InlineData("P<TURYILMAZ<<AHMET<<<<<<<<<<<<<<<<<<<<<<<<<<\r\nU123456794TUR8503150M300101912345678901<<<02\r\n", false, "||||||||||False")]
        [InlineData("I<TURA01B234576<12345678901<<<\r\n9007208F3107209TUR<<<<<<<<<<<0\r\nDEMIR<<AYSE<<<<<<<<<<<<<<<<<<<\r\n", false, "||||||||||False")]
        // Nothing of a document read before stays.
        [InlineData(IdCard, true, "DEMIR|AYSE|A01B23456|12345678901|İZMİR||20.07.2021|20/07/31|2021||True", Passport)]
        public void ChipRead_OpensOnlyWithTheDocumentsKey(string mrz, bool opened, string fields, string before = null)
        {
            // One Calrefen instance reads the earlier document first, so the last case can show
            // that no passport field survives an ID card read.
            var km = new Calrefen(null);
            foreach (string document in new[] { before, mrz }.Where(d => d != null))
            {
                string[] lines = Regex.Split(document, "\r\n");
                string mrzInfo = new MRZ(document).MRZ_info;
                // A passport read passes two joined lines, and an ID card read passes three.
                if (document.StartsWith("P"))
                    km._Pasaport_Rfid_Oku(lines[0] + lines[1], mrzInfo);
                else
                    km._Id_Rfid_Oku(lines[0] + lines[1] + lines[2], mrzInfo);
            }

            // Information.RfIdError is static and is compared with whether the key opened the
            // card.
            Assert.Equal(opened, Information.RfIdError);
            // The misread document numbers (U12345679, A01B23457) produce keys that open no card,
            // so every field is empty and Resim() is null.
            Assert.Equal(fields, string.Join("|", km.Soyadi(), km.Adi(), km.PasaportNo(), km.VatandaslikNo(), km.DogumYeri(), km.FullDogumTarihi(), km.VerilisTarihi(), km.GecerlilikTarihi(), km.Vt_Yil(), km.Gt_Yil(), km.Resim() != null));
        }
    }

    /// <summary>
    /// frmOptions on the shipped Winform.ini in Application.StartupPath\Resources (the runner runs
    /// from the test's bin folder); each test puts the shipped file back afterwards.
    /// </summary>
    public class SettingsTests : IDisposable
    {
        readonly string ini = Path.Combine(Application.StartupPath, "Resources", "Winform.ini");
        readonly byte[] shipped;

        public SettingsTests()
        {
            shipped = File.ReadAllBytes(ini);
        }

        public void Dispose()
        {
            File.WriteAllBytes(ini, shipped);
        }

        [Fact]
        public void GetSettings_LoadsEachPropertyFromItsSectionAndKey()
        {
            // Fills the static Settings from the shipped ini.
            new frmOptions().getSettings();

            Assert.Equal("Mini", Settings.Settings_Device);
            Assert.Equal("0", Settings.Settings_SendToScreen);
            Assert.Equal("Erkek,E,M", Settings.GENDERSETTINGS_MALE);
            Assert.Equal("Umuma Mahsus", Settings.PASSPORTTYPE_PUBLİC_PASSPORT);
            Assert.Equal("12", Settings.AGE);
            Assert.Equal("{AD}-{TAB}-{SOYAD}-{TAB}-{BELGENO}-{ENTER}", Settings.Sorting_Sort1);
            // The shipped ConnectionString is empty, which DataManagerRulesTests shows turns SQL
            // off.
            Assert.Equal("", Settings.Settings_ConnectionString);
        }

        [Fact]
        public void Dialog_ShowsEveryKeyAndSavesTheEditedValue()
        {
            using (var frm = new frmOptions())
            {
                frm.Show();
                var grid = (DataGridView)frm.Controls["dgvSettings"];
                // Column 1 holds the key and column 2 its value.
                DataGridViewRow device = grid.Rows.Cast<DataGridViewRow>().Single(r => (string)r.Cells[1].Value == "Device");
                // One grid row for each key=value line that isn't a ';' comment.
                Assert.Equal(File.ReadAllLines(ini).Count(l => l.Contains("=") && !l.StartsWith(";")), grid.Rows.Count);
                Assert.Equal("Mini", device.Cells[2].Value);

                device.Cells[2].Value = "Masaustu";
                ((Button)frm.Controls["btnSave"]).PerformClick();

                // Saving closes the dialog with OK.
                Assert.Equal(DialogResult.OK, frm.DialogResult);
            }
            Assert.Equal("Masaustu", new IniFile(ini).IniReadValue("Ayarlar", "Device"));
            Assert.Equal("Masaustu", Settings.Settings_Device);
            // Saving one edited value leaves ConnectionString empty in the file.
            Assert.Equal("", new IniFile(ini).IniReadValue("Ayarlar", "ConnectionString"));
        }
    }
}
