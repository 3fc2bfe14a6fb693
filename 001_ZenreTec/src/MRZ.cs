// The MRZ lines of one read document and the chip's access key (MRZ_info) built from them.
using System;

namespace ZenreTec
{
    public class MRZ
    {
        /// <summary>
        /// Splits the reader's text into its lines ("\r\n" between them; empty lines, such as
        /// the one after a trailing break, are not counted) and builds MRZ_info from them.
        /// </summary>
        public MRZ(string mrzText)
        {
            string[] lines = mrzText.Split(new string[] { "\r\n" }, StringSplitOptions.RemoveEmptyEntries);
            line1 = lines.Length > 0 ? lines[0] : "";
            line2 = lines.Length > 1 ? lines[1] : "";
            line3 = lines.Length > 2 ? lines[2] : "";
            extractMRZInfo(lines.Length);
        }

        private string line1;

        // Line 1 of the MRZ (ID cards)
        public string Line1
        {
            set { line1 = value; }
            get
            {
                return line1;
            }
        }

        private string line2;

        // Line 2 of the MRZ
        public string Line2
        {
            set { line2 = value; }
            get
            {
                return line2;
            }
        }

        private string line3;

        // Line 3 of the MRZ (ID cards)
        public string Line3
        {
            set { line3 = value; }
            get
            {
                return line3;
            }
        }

        private string m_MRZ_info;

        public string MRZ_info
        {
            set { m_MRZ_info = value; }
            get
            {
                return m_MRZ_info;
            }
        }

        public bool checksum;

        /// <summary>
        /// Builds the key the chip reader uses from the MRZ lines. For 3 lines (ID-1 cards) the key
        /// is document number (line1 5..14) + birth date with check digit (line2 0..6) + expiry
        /// with check digit (line2 8..14), which is 10+7+7 = 24 characters.
        /// </summary>
        private void extractMRZInfo(int nblines)
        {
            // If the length checks fail, MRZ_info and checksum stay unset (null and false), since
            // each read makes a new MRZ object.
            if (nblines == 3)
            {
                if (line1.Length > 14 && line2.Length > 14)
                {
                    // line1.Length > 14 guarantees Substring(5, 10) fits. For line2 the code needs
                    // at least 15 characters, and the check above ensures that.
                    MRZ_info = line1.Substring(5, 10) + line2.Substring(0, 7) + line2.Substring(8, 7);
                    // checksum is true only when all three fields pass calculateChecksum. MRZ_info
                    // is set whatever the checksum result.
                    if (ElyMRTDDotNet.ElyMRTDDotNet.calculateChecksum(line1.Substring(5, 10)) && ElyMRTDDotNet.ElyMRTDDotNet.calculateChecksum(line2.Substring(0, 7)) && ElyMRTDDotNet.ElyMRTDDotNet.calculateChecksum(line2.Substring(8, 7)))
                        checksum = true;
                    else
                        checksum = false;
                }
            }
            else if (nblines == 2)
            {
                if (line2.Length > 27)
                {
                    // For 2-line documents the fields are line2 0..9, 13..19 and 21..27, giving 24
                    // characters. Length > 27 keeps the last substring inside the line.
                    MRZ_info = line2.Substring(0, 10) + line2.Substring(13, 7) + line2.Substring(21, 7);
                    if (ElyMRTDDotNet.ElyMRTDDotNet.calculateChecksum(line2.Substring(0, 10)) && ElyMRTDDotNet.ElyMRTDDotNet.calculateChecksum(line2.Substring(13, 7)) && ElyMRTDDotNet.ElyMRTDDotNet.calculateChecksum(line2.Substring(21, 7)))
                        checksum = true;
                    else
                        checksum = false;
                }
            }
            else
            {
                // With any line count other than 2 or 3, 28 characters are taken starting at index
                // 1. checksum is left unchanged.
                if (line1.Length > 29)
                {
                    MRZ_info = line1.Substring(1, 28);
                }
            }
        }
    }
}
