// Stand-in for ElySCardDotNet, the PC/SC layer of the chip reader's SDK (Elyctis): one contactless
// reader, listed while its card folder exists. The cards on it are the *.txt files of that folder
// (Cards/ beside this assembly, or the folder the ELYMRTD_CARDS environment variable names), each
// with its photo as a .jpg of the same name; ElyMRTDDotNet reads them.
using System;
using System.IO;

namespace ElySCardDotNet
{
    public enum SCOPE { User = 0, Terminal = 1, System = 2 }

    public enum SHARE { Exclusive = 1, Shared = 2, Direct = 3 }

    public enum PROTOCOL { Undefined = 0, T0 = 1, T1 = 2, T0orT1 = 3, Raw = 0x10000 }

    public enum STATE { Unknown = 0, Absent = 1, Present = 2, Swallowed = 3, Powered = 4, Negotiable = 5, Specific = 6 }

    public class SCardException : Exception
    {
        public SCardException(string message) : base(message) { }
    }

    public interface ISCardManager
    {
        void EstablishContext(SCOPE scope);
        string[] ListReaders();
        ISCardConnection CreateConnection(string readerName);
    }

    public interface ISCardConnection
    {
        void Connect(SHARE share, PROTOCOL protocol);
        byte[] GetStatus(out string[] readerNames, out STATE state, out PROTOCOL protocol);
    }

    public class SCardManager : ISCardManager
    {
        private bool context;

        public void EstablishContext(SCOPE scope)
        {
            context = true;
        }

        public string[] ListReaders()
        {
            if (!context)
                throw new SCardException("No resource manager context.");
            return Directory.Exists(Reader.CardFolder) ? new[] { Reader.Name } : new string[0];
        }

        public ISCardConnection CreateConnection(string readerName)
        {
            if (readerName != Reader.Name)
                throw new SCardException("Unknown reader: " + readerName);
            return new SCardConnection();
        }
    }

    class SCardConnection : ISCardConnection
    {
        // The ATR of an ISO 14443-4 card as PC/SC reports it (no historical bytes, TCK last).
        private static readonly byte[] Atr = { 0x3B, 0x80, 0x80, 0x01, 0x01 };
        private PROTOCOL active = PROTOCOL.Undefined;

        public void Connect(SHARE share, PROTOCOL protocol)
        {
            if (Reader.Cards().Length == 0)
                throw new SCardException("No smart card on the reader.");
            if ((protocol & PROTOCOL.T1) == 0 && share != SHARE.Direct)
                throw new SCardException("The card supports T=1 only.");
            active = PROTOCOL.T1;
        }

        public byte[] GetStatus(out string[] readerNames, out STATE state, out PROTOCOL protocol)
        {
            bool present = Reader.Cards().Length > 0;
            readerNames = new[] { Reader.Name };
            state = !present ? STATE.Absent : active != PROTOCOL.Undefined ? STATE.Specific : STATE.Present;
            protocol = present ? active : PROTOCOL.Undefined;
            return present ? (byte[])Atr.Clone() : new byte[0];
        }
    }

    static class Reader
    {
        public const string Name = "Elyctis CL Reader 0123456789ABCDEF 0";

        public static string CardFolder
        {
            get
            {
                return Environment.GetEnvironmentVariable("ELYMRTD_CARDS") ?? Path.Combine(Path.GetDirectoryName(typeof(Reader).Assembly.Location), "Cards");
            }
        }

        public static string[] Cards()
        {
            return Directory.Exists(CardFolder) ? Directory.GetFiles(CardFolder, "*.txt") : new string[0];
        }
    }
}
