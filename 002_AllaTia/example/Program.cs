using System;
using System.Data;
using System.Diagnostics;

namespace AllaTia.Example
{
    /// <summary>
    /// Calls each DataManager method once and prints what comes back. The licence database is a
    /// licence server that nothing answers here, so every call takes its refusal path.
    /// </summary>
    static class Program
    {
        static void Main()
        {
            DataManager dataManager = new DataManager();
            Stopwatch watch = Stopwatch.StartNew();
            Show("getCustomerInfo", () => Rows(dataManager.getCustomerInfo("M0001", "S0001")));
            Show("getLicenseInfo", () => Rows(dataManager.getLicenseInfo("M0001", "S0001")));
            Show("getLicenseList", () => Rows(dataManager.getLicenseList("M0001", "S0001")));
            Show("getCustomerCode", () => Rows(dataManager.getCustomerCode("KEY-0001")));
            Show("InsertLicense", () => dataManager.InsertLicense("M0001", "S0001", Environment.MachineName, "Desktop", "ACT-0001", "KEY-0001").ToString());
            Show("checkLicenseKey", () => dataManager.checkLicenseKey("M0001", "S0001", "KEY-0001").ToString());
            Show("DeleteLicense", () => dataManager.DeleteLicense(1).ToString());
            Show("checkForInternetConnection", () => dataManager.checkForInternetConnection(1000).ToString());
            // Sum over all calls, failed ones included.
            Console.WriteLine("total: " + watch.Elapsed.TotalSeconds.ToString("0.0") + " s");
        }

        /// <summary>
        /// A null table prints "null" instead of throwing on Rows.
        /// </summary>
        static string Rows(DataTable table)
        {
            return table == null ? "null" : table.Rows.Count + " rows";
        }

        /// <summary>
        /// Catches every exception so one failing call does not stop the rest; each line carries
        /// that call's own elapsed time.
        /// </summary>
        static void Show(string call, Func<string> result)
        {
            Stopwatch watch = Stopwatch.StartNew();
            string answer;
            try
            {
                answer = result();
            }
            catch (Exception ex)
            {
                // Only the first message line, so each call stays on one output line.
                answer = ex.GetType().Name + ": " + ex.Message.Split('\n')[0];
            }
            Console.WriteLine(call + ": " + answer + " (" + watch.Elapsed.TotalSeconds.ToString("0.0") + " s)");
        }
    }
}
