// Stand-in for ElyMRTDDotNet, the ePassport API of the chip reader's SDK (Elyctis): Basic Access
// Control and the data groups of the card on the reader (see ElySCardDotNet). A card is a text
// file with one "DGn.Field=value" line a value (dates as on the chip: yyMMdd in DG1, yyyyMMdd in
// DG11/DG12) and its DG2 photo as a .jpg of the same name. Values the card lacks read "NA".
using System;
using System.Collections.Generic;
using System.IO;
using System.Linq;
using System.Text;
using ElySCardDotNet;

namespace ElyMRTDDotNet
{
    public class ElyMRTDDotNet
    {
        private string reader;
        private string cardFile;
        private Dictionary<string, string> card;
        private readonly Dictionary<string, string> read = new Dictionary<string, string>();
        private byte[] photo;

        public void connect(string readerName)
        {
            if (readerName != Reader.Name)
                throw new SCardException("Unknown reader: " + readerName);
            if (Reader.Cards().Length == 0)
                throw new SCardException("No smart card on the reader.");
            reader = readerName;
        }

        /// <summary>
        /// Opens the chip whose DG1 gives this key: document number, birth date and expiry date,
        /// each followed by its check digit (the 24 MRZ characters of MRZ.MRZ_info).
        /// </summary>
        public void establishBAC(string mrzInfo)
        {
            if (reader == null)
                throw new InvalidOperationException("Not connected.");
            foreach (string file in Reader.Cards())
            {
                Dictionary<string, string> dg = File.ReadAllLines(file, Encoding.UTF8)
                    .Where(l => l.Contains("=") && !l.StartsWith("#"))
                    .ToDictionary(l => l.Substring(0, l.IndexOf('=')).Trim(), l => l.Substring(l.IndexOf('=') + 1).Trim());
                if (AccessKey(dg) == mrzInfo)
                {
                    card = dg;
                    cardFile = file;
                    read.Clear();
                    photo = null;
                    return;
                }
            }
            throw new InvalidOperationException("BAC failed: the access key does not open the chip.");
        }

        private static string AccessKey(Dictionary<string, string> dg)
        {
            string doc, dob, doe;
            if (!dg.TryGetValue("DG1.DocNum", out doc) || !dg.TryGetValue("DG1.BirthDate", out dob) || !dg.TryGetValue("DG1.ValidityDate", out doe))
                return null;
            doc = doc.PadRight(9, '<');
            return doc + CheckDigit(doc) + dob + CheckDigit(dob) + doe + CheckDigit(doe);
        }

        /// <summary>
        /// Reads data group n into the values the getters return; false when the chip has no
        /// such group. Without BAC the chip refuses.
        /// </summary>
        private bool readDG(int n)
        {
            if (card == null)
                throw new InvalidOperationException("Security status not satisfied: no BAC.");
            if (n == 2)
            {
                string jpg = Path.ChangeExtension(cardFile, ".jpg");
                photo = File.Exists(jpg) ? File.ReadAllBytes(jpg) : null;
                return photo != null;
            }
            string prefix = "DG" + n + ".";
            bool found = false;
            foreach (KeyValuePair<string, string> v in card.Where(v => v.Key.StartsWith(prefix)))
            {
                read[v.Key] = v.Value;
                found = true;
            }
            return found;
        }

        public bool readDG1() { return readDG(1); }
        public bool readDG2() { return readDG(2); }
        public bool readDG3() { return readDG(3); }
        public bool readDG11() { return readDG(11); }
        public bool readDG12() { return readDG(12); }
        public bool readDG13() { return readDG(13); }
        public bool readDG14() { return readDG(14); }
        public bool readDG15() { return readDG(15); }

        private string Get(string key)
        {
            string v;
            return read.TryGetValue(key, out v) && v != "" ? v : "NA";
        }

        /// <summary>
        /// yyMMdd as dd/MM/yy (as the MRZ parsers give dates), yyyyMMdd as dd.MM.yyyy.
        /// </summary>
        private static string Date(string v)
        {
            if (v.Length == 6)
                return v.Substring(4, 2) + "/" + v.Substring(2, 2) + "/" + v.Substring(0, 2);
            if (v.Length == 8)
                return v.Substring(6, 2) + "." + v.Substring(4, 2) + "." + v.Substring(0, 4);
            return v;
        }

        public string getDocumentType() { return Get("DG1.DocumentType"); }
        public string getIssuingState() { return Get("DG1.IssuingState"); }
        public string getSurname() { return Get("DG1.Surname"); }
        public string getName() { return Get("DG1.Name"); }
        public string getDocNum() { return Get("DG1.DocNum"); }
        public string getNationality() { return Get("DG1.Nationality"); }
        public string getBirthDate() { return Date(Get("DG1.BirthDate")); }
        public string getSex() { return Get("DG1.Sex"); }
        public string getValidityDate() { return Date(Get("DG1.ValidityDate")); }
        public string getPersonalNumber() { return Get("DG11.PersonalNumber"); }
        public string getFullBirthDate() { return Date(Get("DG11.FullBirthDate")); }
        public string getBirthPlace() { return Get("DG11.BirthPlace"); }
        public string getResidence() { return Get("DG11.Residence"); }
        public string getProfession() { return Get("DG11.Profession"); }
        public string getPhoneNumber() { return Get("DG11.PhoneNumber"); }
        public string getIssuingAuthority() { return Get("DG12.IssuingAuthority"); }
        public string getDeliveryDate() { return Date(Get("DG12.DeliveryDate")); }

        public byte[] getPhoto()
        {
            return photo;
        }

        public void disconnect()
        {
            reader = null;
            card = null;
            cardFile = null;
            read.Clear();
            photo = null;
        }

        /// <summary>
        /// ICAO 9303 check digit: true when the last character is the check digit of the others
        /// (weights 7, 3, 1; digits as themselves, A-Z as 10-35, '<' as 0).
        /// </summary>
        public static bool calculateChecksum(string field)
        {
            return field != null && field.Length > 1 && CheckDigit(field.Substring(0, field.Length - 1)) == field[field.Length - 1];
        }

        private static char CheckDigit(string s)
        {
            int[] weights = { 7, 3, 1 };
            int sum = 0;
            for (int i = 0; i < s.Length; i++)
            {
                char c = s[i];
                int value = c >= '0' && c <= '9' ? c - '0' : c >= 'A' && c <= 'Z' ? c - 'A' + 10 : 0;
                sum += value * weights[i % 3];
            }
            return (char)('0' + sum % 10);
        }
    }
}
