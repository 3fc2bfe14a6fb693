/*
 * Drives MainForm's list tab against a SQL Server StandIn. The constructor writes the server's
 * ConnectionString into Winform.ini before MainForm is created, so the form starts connected. The
 * test reads two documents, which inserts two rows, then backdates one row with direct SQL. It
 * then works through list count, search, clear, a Status edit and a delete. After these steps it
 * compares the grid (Listed) with what DataManager returns (InDatabase). Dispose restores the ini
 * bytes captured at field initialisation, which happens before the constructor writes.
 */
using System;
using System.Data;
using System.Data.SqlClient;
using System.IO;
using System.Linq;
using System.Reflection;
using System.Windows.Forms;
using Xunit;
using ZenreTec;
using ZenreTec.Caches;
using ZenreTec.Class;

namespace Calrefen.Sql.Tests
{
    /// <summary>
    /// MainForm started as Program.Main starts it, with Winform.ini's ConnectionString pointing at the
    /// stand-in; the licence check's message box is closed. MainForm reads Application.StartupPath\Resources:
    /// the runner runs from the test's bin folder (as build.sh runs it), whose Winform.ini is put back after the test.
    /// </summary>
    public class ListTabTests : IClassFixture<StandIn>, IDisposable
    {
        static readonly string Ini = Path.Combine(Application.StartupPath, "Resources", "Winform.ini");
        readonly byte[] shipped = File.ReadAllBytes(Ini);
        readonly Timer closer = new Timer { Interval = 100 };
        readonly StandIn sql;
        readonly MainForm form;

        public ListTabTests(StandIn sql)
        {
            this.sql = sql;
            var ini = new IniFile(Ini);
            ini.IniWriteValue("Ayarlar", "ConnectionString", sql.ConnectionString);
            // All three keys must be written before new MainForm, because the form reads the ini
            // when it starts.
            ini.IniWriteValue("Ayarlar", "SaveImage", "0");
            ini.IniWriteValue("Ayarlar", "CreateCSV", "0");
            // ToList copies the open boxes before any of them is closed, because closing changes
            // OpenForms.
            closer.Tick += (s, e) => Application.OpenForms.Cast<Form>().Where(f => f.GetType().Name == "MessageBoxForm").ToList().ForEach(f => f.Close());
            closer.Start();
            form = new MainForm();
            form.Show();
            typeof(MainForm).GetMethod("showForm_Click", BindingFlags.NonPublic | BindingFlags.Instance).Invoke(form, new object[] { this, EventArgs.Empty });
            Application.DoEvents();
        }

        public void Dispose()
        {
            closer.Stop();
            ((NotifyIcon)typeof(MainForm).GetField("notifyIcon1", BindingFlags.NonPublic | BindingFlags.Instance).GetValue(form)).Visible = false;
            form.Dispose();
            File.WriteAllBytes(Ini, shipped);
        }

        T Get<T>(string name) where T : Control
        {
            // Find searches nested containers. The [0] throws if no control has that name.
            return (T)form.Controls.Find(name, true)[0];
        }

        void Read(string mrz)
        {
            Get<TextBox>("txtMrz").Text = mrz;
            Get<Button>("btnRead").PerformClick();
        }

        string[] Listed()
        {
            // One "Name/Status" string per grid row, in display order.
            return Get<DataGridView>("dgvCSV").Rows.Cast<DataGridViewRow>().Select(r => r.Cells["Name"].Value + "/" + r.Cells["Status"].Value).ToArray();
        }

        string[] InDatabase()
        {
            // ListCount is static and the UI set it to 1 and then 10, so it is reset to 100 to
            // fetch every row.
            Settings.Settings_ListCount = "100";
            return new DataManager().GetInformations().Rows.Cast<DataRow>().Select(r => r["Name"] + "/" + r["Status"]).ToArray();
        }

        [Fact]
        public void Sql_ReadsAreInsertedAndTheListTabListsSearchesEditsAndDeletesThem()
        {
            Assert.Equal("Sql: Connected", Get<Label>("lblYazilim").Text);
            // The passport row goes in first, then the ID card row. Both start with Status 0.
            Read("P<TURYILMAZ<<AHMET<<<<<<<<<<<<<<<<<<<<<<<<<<\r\nU123456784TUR8503150M300101912345678901<<<02");
            Read("I<TURA01B234566<12345678901<<<\r\n9007208F3107209TUR<<<<<<<<<<<0\r\nDEMIR<<AYSE<<<<<<<<<<<<<<<<<<<");
            // The passport was read yesterday.
            using (var cn = new SqlConnection(sql.ConnectionString))
            using (var cmd = new SqlCommand("UPDATE [CalrefenDB].[dbo].[Informations] SET [Date of Process] = @Date WHERE Name = 'AHMET'", cn))
            {
                // Yesterday at 09:00 puts AHMET outside a today-only range but inside the last
                // seven days.
                cmd.Parameters.AddWithValue("@Date", DateTime.Today.AddDays(-1).AddHours(9));
                cn.Open();
                cmd.ExecuteNonQuery();
            }

            Get<TabControl>("tabControl1").SelectedTab = Get<TabPage>("tabPageCSV");
            // AYSE is listed first, since her row now has the later date.
            Assert.Equal(new[] { "AYSE/0", "AHMET/0" }, Listed());
            // A count of 1 keeps only the newest row, and the choice is also saved to the ini as
            // ListCount.
            Get<ComboBox>("cmbListCount").Text = "1";
            Assert.Equal(new[] { "AYSE/0" }, Listed());
            Assert.Equal("1", new IniFile(Ini).IniReadValue("Ayarlar", "ListCount"));
            Get<ComboBox>("cmbListCount").Text = "10";

            Get<TextBox>("txtSearch").Text = "YILMAZ";
            Get<DateTimePicker>("dtpFirst").Value = DateTime.Today.AddDays(-7);
            Get<Button>("btnBul").PerformClick();
            // The name filter together with the seven-day range finds only AHMET.
            Assert.Equal(new[] { "AHMET/0" }, Listed());
            Get<Button>("btncsvclear").PerformClick();
            Get<DateTimePicker>("dtpFirst").Value = Get<DateTimePicker>("dtpSecond").Value = DateTime.Today;
            Get<Button>("btnBul").PerformClick();
            // With both pickers set to today, the backdated AHMET row drops out.
            Assert.Equal(new[] { "AYSE/0" }, Listed());
            Get<Button>("btncsvclear").PerformClick();
            // Clearing brings back both rows.
            Assert.Equal(2, Listed().Length);

            var grid = Get<DataGridView>("dgvCSV");
            grid.CurrentCell = grid.Rows[0].Cells["Status"];
            grid.BeginEdit(true);
            grid.EditingControl.Text = "1";
            // Row 0 is AYSE. EndEdit commits the "1" typed into the editing control.
            grid.EndEdit();
            grid.CurrentCell = grid.Rows[1].Cells["Name"];
            // Row 1 is AHMET, and btnDelete removes the row of the current cell.
            Get<Button>("btnDelete").PerformClick();
            Assert.Equal(new[] { "AYSE/1" }, Listed());
            // The grid and the database agree: the delete and the Status edit both reached SQL.
            Assert.Equal(new[] { "AYSE/1" }, InDatabase());
        }
    }
}
