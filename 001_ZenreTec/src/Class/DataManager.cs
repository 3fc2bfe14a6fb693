/*
 * Moves the current record between the static Information cache and a SQL Server table, and checks
 * a license key against a second database. Each method opens its own connection from
 * Settings.Settings_ConnectionString, so a change to that setting takes effect on the next call.
 * The insert, list, status-update and delete methods all address the same Informations table; new
 * rows start at Status "0" and are later changed through UpdateStatus by Id. Insert and delete
 * turn failures into false, while the list and status-update methods rethrow to the caller.
 */
namespace ZenreTec.Class
{
    using ZenreTec.Caches;
    using System;
    using System.Data;
    using System.Data.SqlClient;
    using System.Net.NetworkInformation;

    public class DataManager
    {
        /// <summary>
        /// Fixed connection string for the license database, used only by checkLicenseKeyOnline and
        /// independent of the user's connection setting.
        /// </summary>
        readonly string conStr = "Server=tcp:sql.example,1433;Database=LicenseDb;User ID=<username>;Password=<password>;Encrypt=True;TrustServerCertificate=False;Connection Timeout=30;";

        /// <summary>
        /// Reports whether the configured connection opens; an empty setting that fails to open
        /// returns false, while any other failure is rethrown so the caller sees the cause.
        /// </summary>
        public bool CheckConnection()
        {
            // The length guard keeps Substring(0, 1) from running on short strings; for example
            // "*Server=x" returns false at once, while "*ab" has only three characters and goes on
            // to a real open attempt.
            if(Settings.Settings_ConnectionString.Length > 5)
            {
                if (Settings.Settings_ConnectionString.Substring(0, 1) == "*")
                {
                    return false;
                }
            }
            try
            {
                using (SqlConnection cn = new SqlConnection(Settings.Settings_ConnectionString))
                {
                    cn.Open();
                    return true;
                }
            }
            catch (Exception ex)
            {
                // Opening with an empty string throws, and that case alone is read as not
                // configured rather than as an error.
                if (Settings.Settings_ConnectionString != "")
                    throw ex;
                else
                    return false;
            }
        }
        
        /// <summary>
        /// Writes the cached record as one new row and returns false, not an exception, when
        /// opening or executing fails.
        /// </summary>
        public bool InsertInformations()
        {
            using (SqlConnection cn = new SqlConnection(Settings.Settings_ConnectionString))
            {
                try
                {
                    // Values go in as parameters rather than spliced text, so names with quotes or
                    // commas are stored as they are.
                    SqlCommand cmd = new SqlCommand("INSERT INTO [CalrefenDB].[dbo].[Informations](Name,Surname,Gender,Country,Nationality,[Date of Birth],[Place of Birth],[Personal Number],[Document Type],[Document Number],Issuer,[Date of Issue],[Date of Expiry],Residence,[Phone Number],Profession,[Date of Process],MRZ,Status) VALUES (@Name,@Surname,@Gender,@Country,@Nationality,@DateOfBirth,@PlaceOfBirth,@PersonalNumber,@DocumentType,@DocumentNumber,@Issuer,@DateOfIssue,@DateOfExpiry,@Adress,@PhoneNumber,@Profession,@DateOfProcess,@MRZ,@Status)");
                    cmd.CommandType = CommandType.Text;
                    cmd.Connection = cn;
                    cmd.Parameters.AddWithValue("@Name", Information.Name);
                    cmd.Parameters.AddWithValue("@Surname", Information.Surname);
                    cmd.Parameters.AddWithValue("@Gender", Information.Gender);
                    cmd.Parameters.AddWithValue("@Country", Information.CountryFullName);
                    cmd.Parameters.AddWithValue("@Nationality", Information.NationalityDefault);
                    cmd.Parameters.AddWithValue("@DateOfBirth", Information.BirthDate);
                    cmd.Parameters.AddWithValue("@PlaceOfBirth", Information.BirthPlace);
                    cmd.Parameters.AddWithValue("@PersonalNumber", Information.IDNumber);
                    cmd.Parameters.AddWithValue("@DocumentType", Information.DocumentType);
                    cmd.Parameters.AddWithValue("@DocumentNumber", Information.DocumentNumber);
                    cmd.Parameters.AddWithValue("@Issuer", Information.Issuer);
                    cmd.Parameters.AddWithValue("@DateOfIssue", Information.IssuedDate);
                    cmd.Parameters.AddWithValue("@DateOfExpiry", Information.ValidityDate);
                    cmd.Parameters.AddWithValue("@Adress", Information.Address);
                    cmd.Parameters.AddWithValue("@PhoneNumber", Information.PhoneNumber);
                    cmd.Parameters.AddWithValue("@Profession", Information.Profession);
                    // Process time comes from the local clock at insert time, not from the cache,
                    // so Information.DateOfProcess is not used here.
                    cmd.Parameters.AddWithValue("@DateOfProcess", DateTime.Now);
                    cmd.Parameters.AddWithValue("@MRZ", Information.MRZData);
                    // Every new row starts with status "0"; UpdateStatus changes it afterwards.
                    cmd.Parameters.AddWithValue("@Status", "0");
                    cn.Open();
                    cmd.ExecuteNonQuery();
                    cn.Close();
                    return true;
                }
                catch (Exception ex)
                {
                    cn.Close();
                    return false;
                }
            }
        }

        /// <summary>
        /// Returns the newest rows first, as a DataTable whose last column is Id, the key that
        /// UpdateStatus and DeleteCustomer match on.
        /// </summary>
        public DataTable GetInformations()
        {
            try
            {
                using (SqlConnection cn = new SqlConnection(Settings.Settings_ConnectionString))
                {
                    int number;
                    // A non-integer Settings_ListCount returns null rather than throwing, so
                    // callers must check for null before using the result.
                    if (!Int32.TryParse(Settings.Settings_ListCount, out number))
                        return null;
                    // The count is spliced into the text only after TryParse, so only an integer's
                    // text reaches the query; with ListCount "50" it reads SELECT TOP 50 ... ORDER
                    // BY Id DESC, giving the 50 highest Ids.
                    string query = "SELECT TOP " + number.ToString() + " [Name],[Surname],[Gender],[Nationality],[Date of Birth],[Place of Birth],[Personal Number],[Document Type],[Document Number],[Issuer],[Date of Issue],[Date of Expiry],[Residence],[Phone Number],[Profession],[Date of Process],[MRZ],[Status],[Id] FROM [CalrefenDB].[dbo].[Informations] ORDER BY Id DESC";
                    using (SqlCommand cmd = new SqlCommand(query, cn))
                    {
                        try
                        {
                            cn.Open();
                            using (SqlDataReader drw = cmd.ExecuteReader())
                            {
                                DataTable dt = new DataTable();
                                // Load reads the whole result into the table before the reader and
                                // connection are closed, so the returned table needs no open
                                // connection.
                                dt.Load(drw);
                                cn.Close();
                                return dt;
                            }
                        }
                        catch (Exception ex)
                        {
                            cn.Close();
                            throw ex;
                        }
                    }
                }
            }
            catch (Exception ex)
            {
                throw ex;
            }
        }

        /// <summary>
        /// Sets one row's Status by Id and returns true once the command runs; any failure is
        /// rethrown rather than turned into false, and an Id that matches no row still returns true
        /// because no affected-row count is checked.
        /// </summary>
        public bool UpdateStatus(string selectedId, string status)
        {

            using (SqlConnection cn = new SqlConnection(Settings.Settings_ConnectionString))
            {
                try
                {
                    SqlCommand cmd = new SqlCommand();
                    cmd.CommandType = CommandType.Text;
                    cmd.Connection = cn;
                    cmd.CommandText = "UPDATE [CalrefenDB].[dbo].[Informations] SET Status = @Status WHERE Id = @Id";
                    cmd.Parameters.AddWithValue("@Id", selectedId);
                    cmd.Parameters.AddWithValue("@Status", status);
                    cn.Open();
                    cmd.ExecuteNonQuery();
                    cn.Close();
                    return true;
                }
                catch (Exception ex)
                {
                    cn.Close();
                    throw ex;
                }
            }

        }

        /// <summary>
        /// Deletes the row with the given Id, returning false on any failure; as with UpdateStatus,
        /// an Id that matches nothing still returns true.
        /// </summary>
        public bool DeleteCustomer(string Id)
        {
            using (SqlConnection cn = new SqlConnection(Settings.Settings_ConnectionString))
            {
                using (SqlCommand cmd = new SqlCommand())
                {
                    cmd.Connection = cn;
                    cmd.CommandType = CommandType.Text;
                    cmd.CommandText = "DELETE FROM [CalrefenDB].[dbo].[Informations] WHERE Id = @Id";
                    cmd.Parameters.AddWithValue("@Id", Id);
                    try
                    {
                        cn.Open();
                        cmd.ExecuteReader();
                        return true;
                    }
                    catch
                    {
                        return false;
                    }
                    finally
                    {
                        // Runs after either return, so the connection is closed on success and
                        // failure alike.
                        cn.Close();
                    }
                } // using
            }
        }

        /// <summary>
        /// Decides whether a license key is accepted: it returns false only when the license query
        /// succeeds and finds no row with that key, and true when the ping check fails, when a row
        /// is found, or when any exception occurs.
        /// </summary>
        public bool checkLicenseKeyOnline(string lisansAnahtari)
        {
            try
            {
                // No reply within 3000 ms counts as offline, and offline is treated as licensed.
                if (!checkForInternetConnection(3000))
                {
                    return true;
                }
                // Both branches run the same parameterized lookup, so the key length does not
                // change the result.
                if (lisansAnahtari.Length > 5)
                {
                    using (SqlConnection cn = new SqlConnection(conStr))
                    {
                        try
                        {
                            DataSet myDataSet = new DataSet();
                            SqlCommand myCommand = new SqlCommand("SELECT * FROM MusteriLisans WHERE [LisansAnahtari] = @LisansAnahtari");
                            myCommand.CommandType = CommandType.Text;
                            myCommand.Connection = cn;
                            myCommand.Parameters.AddWithValue("@LisansAnahtari", lisansAnahtari);
                            cn.Open();
                            SqlDataAdapter myDataAdapter = new SqlDataAdapter();
                            myDataAdapter = new SqlDataAdapter { SelectCommand = myCommand };
                            myDataAdapter.Fill(myDataSet);
                            // Fill puts the result in Tables[0]; any row with a matching key means
                            // the license is found.
                            if (myDataSet.Tables[0].Rows.Count > 0)
                            {
                                return true;
                            }
                            return false;
                        }
                        catch
                        {
                            // A connection or query failure is accepted as licensed rather than
                            // rejected.
                            cn.Close();
                            return true;
                        }
                        finally
                        {
                            cn.Close();
                        }
                    } // using
                } // if
                else
                {
                    using (SqlConnection cn = new SqlConnection(conStr))
                    {
                        try
                        {
                            DataSet myDataSet = new DataSet();
                            SqlCommand myCommand = new SqlCommand("SELECT * FROM MusteriLisans WHERE [LisansAnahtari] = @LisansAnahtari");
                            myCommand.CommandType = CommandType.Text;
                            myCommand.Connection = cn;
                            myCommand.Parameters.AddWithValue("@LisansAnahtari", lisansAnahtari);
                            cn.Open();
                            SqlDataAdapter myDataAdapter = new SqlDataAdapter();
                            myDataAdapter = new SqlDataAdapter { SelectCommand = myCommand };
                            myDataAdapter.Fill(myDataSet);
                            if (myDataSet.Tables[0].Rows.Count > 0)
                            {
                                return true;
                            }
                            return false;
                        }
                        catch
                        {
                            cn.Close();
                            return true;
                        }
                        finally
                        {
                            cn.Close();
                        }
                    } // using
                }
            }
            catch
            {
                // Also covers a null key, whose Length throws before any query runs.
                return true;
            }
        }

        /// <summary>
        /// Sends one ping to a fixed host and returns true only on a Success reply; timeouts, other
        /// statuses and exceptions such as a name-resolution failure give false.
        /// </summary>
        bool checkForInternetConnection(int timeoutmilisec)
        {
            try
            {
                Ping ping = new Ping();
                var host = "google.com";
                // A 32-byte zero-filled payload.
                byte[] buffer = new byte[32];
                int timeout = timeoutmilisec;
                PingOptions pingOptions = new PingOptions();
                PingReply reply = ping.Send(host, timeout, buffer, pingOptions);
                if (reply.Status == IPStatus.Success)
                    return true;
                else
                    return false;
            }
            catch (Exception ex)
            {
                return false;
            }

        }
    }
}
