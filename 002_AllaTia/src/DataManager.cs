/*
 * Wraps SQL Server access for customer and license records in the Musteriler and MusteriLisans
 * tables, and adds a network reachability check. Each database method builds its own connection
 * from the single connection string field and runs one parameterized command. The connection is
 * disposed by a using block, so calls share no connection state and can run in any order. Read
 * methods return the first table filled by a SqlDataAdapter, or null when anything throws.
 * DeleteLicense reports failure as false, while InsertLicense and checkLicenseKey rethrow to the
 * caller.
 */
using System;
using System.Data;
using System.Data.SqlClient;
using System.Security.Cryptography;
using System.Management;
using System.Net.NetworkInformation;

namespace AllaTia
{
    public class DataManager
    {
        /// <summary>
        /// Every method builds a new SqlConnection from this string, and Connection Timeout=30
        /// limits how many seconds Open waits.
        /// </summary>
        private readonly string conStr = "Server=tcp:sqlserver.example,1433;Database=CustomersDb;User ID=<db-user>;Password=<db-password>;Encrypt=True;TrustServerCertificate=False;Connection Timeout=30;";

        /// <summary>
        /// Returns true once ExecuteNonQuery runs without throwing, even if no row has the given
        /// Id, because the affected-row count is discarded; any exception, including a failed Open,
        /// yields false.
        /// </summary>
        public bool DeleteLicense(int licenseid)
        {
            using(SqlConnection connection = new SqlConnection(conStr))
            {
                try
                {
                    SqlCommand command = new SqlCommand("DELETE FROM MusteriLisans WHERE Id = @Id");
                    command.CommandType = CommandType.Text;
                    command.Connection = connection;
                    command.Parameters.AddWithValue("@Id", licenseid);
                    connection.Open();
                    command.ExecuteNonQuery();
                    connection.Close();
                    return true;
                }
                catch (Exception)
                {
                    connection.Close();
                    return false;
                }

            }
        }

        /// <summary>
        /// Matches on both customer number and serial number; no match gives a table with zero
        /// rows, whereas null means an exception such as a failed connection.
        /// </summary>
        public DataTable getCustomerInfo(string musteriKodu, string seriNo)
        {
            using (SqlConnection connection = new SqlConnection(conStr))
            {
                try
                {
                    DataSet dataSet = new DataSet();                  
                    // The bracketed column name is used exactly as stored, and the parameters keep
                    // both inputs out of the SQL text.
                    SqlCommand command = new SqlCommand("SELECT * FROM Musteriler WHERE [MusteriNo] = @MusteriKodu AND [Seri_x0020_Numaras_x0131_] = @SeriNo");
                    command.CommandType = CommandType.Text;
                    command.Connection = connection;
                    command.Parameters.AddWithValue("@MusteriKodu", musteriKodu);
                    command.Parameters.AddWithValue("@SeriNo", seriNo);
                    connection.Open();
                    // Fill leaves the connection in the state it finds it, so because it is
                    // already open here, the finally block and the using dispose are what close
                    // it.
                    SqlDataAdapter sda = new SqlDataAdapter { SelectCommand = command };
                    sda.Fill(dataSet);
                    // Tables[0] is the table Fill created for the single SELECT; the finally block
                    // runs after this value is taken, so closing does not affect the return.
                    return dataSet.Tables[0];
                }
                catch (Exception)
                {
                    // On this path Close is called twice, here and in finally; Close on an already
                    // closed SqlConnection has no effect.
                    connection.Close();
                    return null;
                }
                finally
                {
                    connection.Close();
                }
            }
        }

        /// <summary>
        /// Same lookup pattern as getCustomerInfo but against MusteriLisans, returning every column
        /// of each license row for the customer and serial pair; the bare catch maps any failure to
        /// null.
        /// </summary>
        public DataTable getLicenseInfo(string musteriKodu, string seriNo)
        {
            using (SqlConnection connection = new SqlConnection(conStr))
            {
                try
                {
                    DataSet dataSet = new DataSet();                    
                    SqlCommand command = new SqlCommand("SELECT * FROM MusteriLisans WHERE [MusteriNo] = @MusteriKodu AND [SeriNo] = @SeriNo");
                    command.CommandType = CommandType.Text;
                    command.Connection = connection;
                    command.Parameters.AddWithValue("@MusteriKodu", musteriKodu);
                    command.Parameters.AddWithValue("@SeriNo", seriNo);
                    connection.Open();
                    SqlDataAdapter sda = new SqlDataAdapter { SelectCommand = command };
                    sda.Fill(dataSet);
                    return dataSet.Tables[0];
                }
                catch
                {
                    connection.Close();
                    return null;
                }
                finally
                {
                    connection.Close();
                }
            }
        }

        /// <summary>
        /// Selects only PcAdi, LisansAnahtari, Model and Id, in that order, so callers that read
        /// columns by position depend on this list; Id is the value DeleteLicense takes.
        /// </summary>
        public DataTable getLicenseList(string musteriKodu, string seriNo)
        {
            using (SqlConnection connection = new SqlConnection(conStr))
            {
                try
                {
                    DataSet dataSet = new DataSet();                  
                    SqlCommand command = new SqlCommand("SELECT [PcAdi],[LisansAnahtari],[Model],[Id]  FROM [dbo].[MusteriLisans] WHERE [MusteriNo] = @MusteriKodu AND [SeriNo] = @SeriNo");
                    command.CommandType = CommandType.Text;
                    command.Connection = connection;
                    command.Parameters.AddWithValue("@MusteriKodu", musteriKodu);
                    command.Parameters.AddWithValue("@SeriNo", seriNo);
                    connection.Open();
                    SqlDataAdapter sda = new SqlDataAdapter { SelectCommand = command };
                    sda.Fill(dataSet);
                    return dataSet.Tables[0];
                }
                catch (Exception)
                {
                    connection.Close();
                    return null;
                }
                finally
                {
                    connection.Close();
                }
            }
        }

        /// <summary>
        /// Looks up a license key to find its MusteriNo and SeriNo; if the key appears in several
        /// rows, all of them come back, and zero rows means no match.
        /// </summary>
        public DataTable getCustomerCode(string lisansanahtari)
        {
            using (SqlConnection connection = new SqlConnection(conStr))
            {
                try
                {
                    DataSet dataSet = new DataSet();                    
                    SqlCommand command = new SqlCommand("SELECT [MusteriNo],[SeriNo] FROM [dbo].[MusteriLisans] WHERE [LisansAnahtari] = @LisansAnahtari");
                    command.CommandType = CommandType.Text;
                    command.Connection = connection;
                    command.Parameters.AddWithValue("@LisansAnahtari", lisansanahtari);
                    connection.Open();
                    SqlDataAdapter sda = new SqlDataAdapter { SelectCommand = command };
                    sda.Fill(dataSet);
                    return dataSet.Tables[0];
                }
                catch (Exception)
                {
                    connection.Close();
                    return null;
                }
                finally
                {
                    connection.Close();
                }
            }
        }

        /// <summary>
        /// Writes one row per call with no lookup first, so the same key inserted twice gives two
        /// rows unless the table enforces uniqueness; returns true on success and otherwise passes
        /// the exception on.
        /// </summary>
        public bool InsertLicense(string customercode, string serialno, string pcname, string model, string activationcode, string licensekey)
        {
            using (SqlConnection connection = new SqlConnection(conStr))
            {
                try
                {
                    SqlCommand command = new SqlCommand("INSERT INTO MusteriLisans(MusteriNo,SeriNo,PcAdi,Model,AktivasyonKodu,LisansAnahtari) VALUES (@MusteriNo,@SeriNo,@PcAdi,@Model,@AktivasyonKodu,@LisansAnahtari)");
                    command.CommandType = CommandType.Text;
                    command.Connection = connection;
                    command.Parameters.AddWithValue("@MusteriNo", customercode);
                    command.Parameters.AddWithValue("@SeriNo", serialno);
                    command.Parameters.AddWithValue("@PcAdi", pcname);
                    command.Parameters.AddWithValue("@Model", model);
                    command.Parameters.AddWithValue("@AktivasyonKodu", activationcode);
                    command.Parameters.AddWithValue("@LisansAnahtari", licensekey);
                    connection.Open();
                    command.ExecuteNonQuery();
                    connection.Close();
                    return true;
                }
                catch (Exception ec)
                {
                    connection.Close();
                    throw ec;
                }
            }
        }

        /// <summary>
        /// True when at least one row matches all three values and false when none does; a database
        /// error is rethrown, so callers can tell a missing license apart from a failed check.
        /// </summary>
        public bool checkLicenseKey(string musteriKodu, string seriNo, string lisansAnahtari)
        {
            using (SqlConnection connection = new SqlConnection(conStr))
            {
                try
                {
                    DataSet dataSet = new DataSet();                  
                    SqlCommand command = new SqlCommand("SELECT * FROM MusteriLisans WHERE [MusteriNo] = @MusteriKodu AND [SeriNo] = @SeriNo AND [LisansAnahtari] = @LisansAnahtari");
                    command.CommandType = CommandType.Text;
                    command.Connection = connection;
                    command.Parameters.AddWithValue("@MusteriKodu", musteriKodu);
                    command.Parameters.AddWithValue("@SeriNo", seriNo);
                    command.Parameters.AddWithValue("@LisansAnahtari", lisansAnahtari);
                    connection.Open();
                    SqlDataAdapter sda = new SqlDataAdapter { SelectCommand = command };
                    sda.Fill(dataSet);
                    // Any positive count passes; for example, two rows with the same key for this
                    // customer and serial still give true.
                    if (dataSet.Tables[0].Rows.Count > 0)
                    {
                        return true;
                    }
                    return false;
                }
                catch (Exception HATA)
                {
                    connection.Close();
                    throw HATA;
                }
                finally
                {
                    connection.Close();
                }
            }
        }
       
        /// <summary>
        /// milisecond is the timeout given to Ping.Send; reachability rests on one ICMP echo to a
        /// fixed public host, so a network that blocks ICMP or name resolution reports false.
        /// </summary>
        public bool checkForInternetConnection(int milisecond)
        {
            try
            {
                using Ping myPing = new Ping();
                String host = "google.com";
                // The echo carries a 32-byte zero-filled payload, and a default PingOptions leaves
                // TTL and fragmentation at their defaults.
                byte[] buffer = new byte[32];
                PingOptions pingOptions = new PingOptions();
                PingReply reply = myPing.Send(host, milisecond, buffer, pingOptions);
                if (reply.Status == IPStatus.Success)
                {
                    return true;
                }
                else
                {
                    return false;
                }
            }
            catch (Exception)
            {
                // Send throws, for instance, when the host name cannot be resolved, and that case
                // is returned as no connection instead of being propagated.
                return false;
            }
        }
    }
}
