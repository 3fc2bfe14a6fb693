/*
 * Prints a scanned identity document and runs the SQL-backed list tab for MainForm. The print
 * handler draws a frame and a heading, chosen by nationality and by whether MRZData starts with
 * "I". It then draws Arial captions, the form's text box values in Calibri, the MRZ lines in an
 * OCR typeface and the cached photo. clearDoc resets the doc fields. The list region loads rows
 * from DtManager into dgvCSV and keeps selectedId in step with the grid for deletion. It also
 * saves Status edits and filters the bound DataTable's default view in memory.
 */
using System;
using System.Data;
using System.Drawing;
using System.Drawing.Text;
using System.Windows.Forms;
using System.Globalization;
using System.ServiceModel;
using System.Text.RegularExpressions;
using ZenreTec.Caches;

namespace ZenreTec
{
    public partial class MainForm : Form
    {
        /// <summary>
        /// Draws one page at fixed coordinates. HasMorePages is never set, so a print job ends
        /// after this page. Every font created here is disposed when the handler returns.
        /// </summary>
        private void printDocument1_PrintPage(object sender, System.Drawing.Printing.PrintPageEventArgs e)
        {
            // The MRZ lines print in an OCR typeface loaded from the file at OCRFontPath;
            // Families[0] is the first family that file provides.
            using PrivateFontCollection pfc = new PrivateFontCollection();
            // pfc is declared before printfont, so the using declarations dispose printfont first
            // and the collection it depends on afterwards.
            pfc.AddFontFile(OCRFontPath);
            using Font printfont = new Font(pfc.Families[0], 10);
            using Font headingFont = new Font("Arial", 9, FontStyle.Bold);
            using Font typeFont = new Font("Arial", 8, FontStyle.Underline);
            using Font imageFont = new Font("Arial", 8, FontStyle.Bold);

            using (Font font = new System.Drawing.Font("Arial", 7, FontStyle.Bold))
            {
                e.Graphics.DrawRectangle(grayPen, rectResimCerceve);
                // The three spellings of the Turkish code share a fixed heading and a thin
                // separator line at y=393 above the MRZ. Other nationalities take their heading
                // from NationalityFullName and get no separator.
                if ((Caches.Information.NationalityDefault == "TUR") || (Caches.Information.NationalityDefault == "TC") || (Caches.Information.NationalityDefault == "TR"))
                {
                    // The ?? "" lets a null MRZData fall through to the passport frame instead of
                    // throwing.
                    if ((Caches.Information.MRZData ?? "").StartsWith("I"))
                    {
                        e.Graphics.DrawRectangle(blackPen, rectKimlikCerceve);
                        e.Graphics.DrawLine(thinPen, 128, 393, 628, 393);
                        e.Graphics.DrawString("TÜRKİYE CUMHURİYETİ KİMLİK KARTI / REPUBLIC OF TURKEY", headingFont, Brushes.Gray, 185, 110);
                    }
                    else
                    {
                        e.Graphics.DrawRectangle(blackPen, rectPasaportCerceve);
                        e.Graphics.DrawLine(thinPen, 123, 393, 624, 393);
                        e.Graphics.DrawString("TÜRKİYE CUMHURİYETİ PASAPORTU / REPUBLIC OF TURKEY", headingFont, Brushes.Gray, 185, 110);
                    }
                }
                else
                {
                    if ((Caches.Information.MRZData ?? "").StartsWith("I"))
                    {
                        e.Graphics.DrawRectangle(blackPen, rectKimlikCerceve);
                        e.Graphics.DrawString(Caches.Information.NationalityFullName + " KİMLİK KARTI / ID CARD", headingFont, Brushes.Gray, 185, 110);
                    }
                    else
                    {
                        e.Graphics.DrawRectangle(blackPen, rectPasaportCerceve);
                        e.Graphics.DrawString(Caches.Information.NationalityFullName + " PASAPORTU / PASSPORT", headingFont, Brushes.Gray, 185, 110);
                    }
                }
                // Repeats the "I" test so the underlined type caption matches the frame chosen
                // above.
                if ((Caches.Information.MRZData ?? "").StartsWith("I"))
                    e.Graphics.DrawString("KİMLİK / ID CARD", typeFont, Brushes.Black, 143, 146);
                else
                    e.Graphics.DrawString("PASAPORT / PASSPORT", typeFont, Brushes.Black, 143, 146);
                e.Graphics.DrawString("Resim / Image", imageFont, Brushes.Gray, 170, 250);

                // Start to draw doc programme
                e.Graphics.DrawString("Türü / Type", font, Brushes.Black, 300, 150);
                // Captions sit in three columns at x=300, 370 and 490, about 30 units apart
                // vertically. Each value below is drawn 13 units under its caption, for example
                // 150 to 163.
                e.Graphics.DrawString("Ülke Kodu / Issuing State", font, Brushes.Black, 370, 150);
                e.Graphics.DrawString("Pasaport No / Passport No", font, Brushes.Black, 490, 150);
                e.Graphics.DrawString("Uyruğu/Nationality", font, Brushes.Black, 490, 180);
                e.Graphics.DrawString("T.C. Kimlik No / Id Number", font, Brushes.Black, 490, 210);
                e.Graphics.DrawString("Veren Makam / Issued By", font, Brushes.Black, 490, 240);
                e.Graphics.DrawString("Veriliş Tarihi / Date of Issue", font, Brushes.Black, 490, 270);
                e.Graphics.DrawString("Telefon / Phone", font, Brushes.Black, 490, 300);
                e.Graphics.DrawString("Meslek / Proffession", font, Brushes.Black, 490, 330);
                e.Graphics.DrawString("Soyadı / Surname", font, Brushes.Black, 300, 180);
                e.Graphics.DrawString("Adı / Name", font, Brushes.Black, 300, 210);
                e.Graphics.DrawString("Doğum Tarihi / Date of Birth", font, Brushes.Black, 300, 240);
                e.Graphics.DrawString("Cinsiyet / Sex", font, Brushes.Black, 300, 270);
                e.Graphics.DrawString("Düzenleme Tarihi / Date of Issue", font, Brushes.Black, 300, 300);
                e.Graphics.DrawString("Geçerlilik Tarihi / Date of Expiry", font, Brushes.Black, 300, 330);
                e.Graphics.DrawString("Adres / Adress", font, Brushes.Black, 142, 360);
            }

            // Values are drawn in Calibri 9 directly beneath the Arial captions drawn above.
            using (Font font = new System.Drawing.Font("Calibri", 9, FontStyle.Regular))
            {
                // Passport inputs start
                e.Graphics.DrawString(this.txtDocumentType.Text, font, Brushes.Black, 300, 163);
                e.Graphics.DrawString(Caches.Information.CountryDefault, font, Brushes.Black, 370, 163);
                e.Graphics.DrawString(this.txtDocumentNumber.Text, font, Brushes.Black, 490, 163);
                e.Graphics.DrawString(Caches.Information.NationalityDefault, font, Brushes.Black, 490, 193);
                e.Graphics.DrawString(this.txtIDNumber.Text, font, Brushes.Black, 490, 223);
                e.Graphics.DrawString(this.txtIssuer.Text, font, Brushes.Black, 490, 253);
                // txtIssuedDate is drawn twice: here under "Veriliş Tarihi" and again at (300,
                // 313) under "Düzenleme Tarihi".
                e.Graphics.DrawString(this.txtIssuedDate.Text, font, Brushes.Black, 490, 283);
                e.Graphics.DrawString(this.txtPhoneNumber.Text, font, Brushes.Black, 490, 313);
                e.Graphics.DrawString(this.txtProfession.Text, font, Brushes.Black, 490, 343);
                e.Graphics.DrawString(this.txtSurname.Text, font, Brushes.Black, 300, 193);
                e.Graphics.DrawString(this.txtName.Text, font, Brushes.Black, 300, 223);
                e.Graphics.DrawString(this.txtBirthDate.Text, font, Brushes.Black, 300, 253);
                e.Graphics.DrawString(this.txtGender.Text, font, Brushes.Black, 300, 283);
                e.Graphics.DrawString(this.txtIssuedDate.Text, font, Brushes.Black, 300, 313);
                e.Graphics.DrawString(this.txtValidityDate.Text, font, Brushes.Black, 300, 343);
                e.Graphics.DrawString(this.txtAddress.Text, font, Brushes.Black, 142, 373);

                // The empty check makes Substring(0, 1) below safe to call.
                if (!string.IsNullOrEmpty(Caches.Information.MRZData))
                {
                    if (Caches.Information.MRZData.Substring(0, 1) == "I")
                    {
                        // The ID card layout prints three 30-character lines, 20 units apart. A
                        // 90-character MRZ splits into characters 0–29, 30–59 and 60–89. The
                        // reading date goes one line lower, at y=474.
                        if (Caches.Information.MRZData.Length > 80)
                        {
                            e.Graphics.DrawString(Caches.Information.MRZData.Substring(0, 30), printfont, Brushes.Black, 215, 402);
                            e.Graphics.DrawString(Caches.Information.MRZData.Substring(30, 30), printfont, Brushes.Black, 215, 422);
                            e.Graphics.DrawString(Caches.Information.MRZData.Substring(60, 30), printfont, Brushes.Black, 215, 442);

                            e.Graphics.DrawString("Pasaport Okuma Tarihi/Passport Reading Date:", font, Brushes.Black, 129, 474);
                            e.Graphics.DrawString(Caches.Information.DateOfProcess, font, Brushes.Black, 379, 474);
                        }
                    }
                    else
                    {
                        // The passport layout prints two 44-character lines, 0–43 and 44–87. With
                        // one line fewer, the reading date moves up to y=454.
                        if (Caches.Information.MRZData.Length > 80)
                        {
                            e.Graphics.DrawString(Caches.Information.MRZData.Substring(0, 44), printfont, Brushes.Black, 145, 402);
                            e.Graphics.DrawString(Caches.Information.MRZData.Substring(44, 44), printfont, Brushes.Black, 145, 422);

                            e.Graphics.DrawString("Pasaport Okuma Tarihi/Passport Reading Date:", font, Brushes.Black, 124, 454);
                            e.Graphics.DrawString(Caches.Information.DateOfProcess, font, Brushes.Black, 375, 454);
                        }
                    }
                }
                // The photo is scaled into a 140×180 box at (140, 170), inside the image caption
                // area.
                if (Caches.Information.Image != null)
                {
                    e.Graphics.DrawImage(Caches.Information.Image, 140, 170, 140, 180);
                }
            }
        }
        /// <summary>
        /// Resets all seventeen doc fields to empty strings, not null, so later string use of them
        /// does not meet null.
        /// </summary>
        private void clearDoc()
        {
            docAdi = "";
            docSoyadi = "";
            docDogumTarihi = "";
            docUlke = "";
            docCinsiyet = "";
            docUyruk = "";
            docBelgeNo = "";
            docKimlikNo = "";
            docGecerlilikTarihi = "";
            docVerilisYeri = "";
            docVerilisTarihi = "";
            docBelgeTuru = "";
            docTelefon = "";
            docDogumYeri = "";
            docMeslek = "";
            docAdres = "";
            docMRZ = "";
        }
        /// <summary>
        /// main resourcelerini temizleyen metod.
        /// </summary>
        /// <param name="disposing"> true is disposing</param>
        protected override void Dispose(bool disposing)
        {
            // Owned components are released only on an explicit Dispose, not from the finalizer
            // path.
            if (disposing)
            {
                if (components != null)
                {
                    components.Dispose();
                }
            }
            base.Dispose(disposing);
        }

        #region Liste (SQL)

        /// <summary>
        /// Lists the last Settings_ListCount rows of CalrefenDB, newest first. Nothing is listed while
        /// SQL is off (no connection string, one starting with "*", or no server at start).
        /// </summary>
        private void listInformations()
        {
            if (!Settings.SqlConnected)
                return;
            try
            {
                // Each call replaces the DataSource with a new table, so any RowFilter set by
                // btnBul_Click is lost on reload.
                dgvCSV.DataSource = DtManager.GetInformations();
            }
            catch (Exception ex)
            {
                // On failure the message is shown, and the column loop below still runs on
                // whatever source the grid still holds.
                Error("Hata - \n" + ex.Message, true);
            }
            // Only Status is saved back (UpdateStatus), so only Status can be edited.
            foreach (DataGridViewColumn column in dgvCSV.Columns)
                column.ReadOnly = column.DataPropertyName != "Status";
        }

        private void tabControl1_SelectedIndexChanged(object sender, EventArgs e)
        {
            // The list is reloaded every time its tab is selected, so it reflects rows saved since
            // the last visit.
            if (tabControl1.SelectedTab == tabPageCSV)
                listInformations();
        }

        private void cmbListCount_TextChanged(object sender, EventArgs e)
        {
            // MainForm_Load shows the saved count; only a changed count is saved.
            if (cmbListCount.Text == Settings.Settings_ListCount)
                return;
            // The new count is kept in memory and written to the "ListCount" key of the "Ayarlar"
            // section, so it persists across runs. The list is then reloaded with it.
            Settings.Settings_ListCount = cmbListCount.Text;
            SecIni.IniWriteValue("Ayarlar", "ListCount", cmbListCount.Text);
            listInformations();
        }

        private void dgvCSV_SelectionChanged(object sender, EventArgs e)
        {
            // The pattern match skips a null current row and rows without a bound DataRowView. In
            // those cases selectedId keeps its previous value.
            if (dgvCSV.CurrentRow != null && dgvCSV.CurrentRow.DataBoundItem is DataRowView row)
                selectedId = row["Id"].ToString();
        }

        private void dgvCSV_CellEndEdit(object sender, DataGridViewCellEventArgs e)
        {
            // Only Status edits are written back, which matches the read-only rule set in
            // listInformations.
            if (dgvCSV.Columns[e.ColumnIndex].DataPropertyName != "Status")
                return;
            try
            {
                // The row is identified by its "Id" cell. Convert.ToString turns a null cell value
                // into an empty string rather than throwing.
                DtManager.UpdateStatus(dgvCSV.Rows[e.RowIndex].Cells["Id"].Value.ToString(), Convert.ToString(dgvCSV.Rows[e.RowIndex].Cells[e.ColumnIndex].Value));
            }
            catch (Exception ex)
            {
                Error("Hata - \n" + ex.Message, true);
            }
        }

        private void btnDelete_Click(object sender, EventArgs e)
        {
            // An empty selectedId means nothing is selected, or the selected row was already
            // deleted.
            if (selectedId == "" || !Settings.SqlConnected)
                return;
            DtManager.DeleteCustomer(selectedId);
            // Clearing the Id stops a second click from deleting the same row again before a new
            // selection.
            selectedId = "";
            listInformations();
        }

        /// <summary>
        /// Filters the listed rows: txtSearch within name, surname, document and personal number,
        /// and the Date of Process from dtpFirst's day to dtpSecond's day.
        /// </summary>
        private void btnBul_Click(object sender, EventArgs e)
        {
            // Filtering works only while the grid is bound to a DataTable, which listInformations
            // provides.
            if (!(dgvCSV.DataSource is DataTable dt))
                return;
            // RowFilter's LIKE: quotes are doubled, its wildcard and bracket characters bracketed.
            string text = Regex.Replace(txtSearch.Text.Replace("'", "''"), @"[\[\]*%]", "[$0]");
            // ISNULL keeps a null column from making the whole concatenation null. For example,
            // "O'Brien" becomes "O''Brien" and "50%" becomes "50[%]" before insertion. The end
            // date gets one extra day and a strict "<", so the whole last day is included: 1 Mar
            // to 3 Mar filters >= 03/01 and < 03/04. Invariant MM/dd/yyyy matches the #date# form
            // that expressions read.
            dt.DefaultView.RowFilter = string.Format(CultureInfo.InvariantCulture,
                "ISNULL([Name],'') + ' ' + ISNULL([Surname],'') + ' ' + ISNULL([Document Number],'') + ' ' + ISNULL([Personal Number],'') LIKE '%{0}%' AND [Date of Process] >= #{1:MM/dd/yyyy}# AND [Date of Process] < #{2:MM/dd/yyyy}#",
                text, dtpFirst.Value.Date, dtpSecond.Value.Date.AddDays(1));
            // Shows the clear button only while a filter is active.
            btncsvclear.Visible = true;
        }

        private void btncsvclear_Click(object sender, EventArgs e)
        {
            // An empty RowFilter shows every loaded row again, without a database round trip.
            if (dgvCSV.DataSource is DataTable dt)
                dt.DefaultView.RowFilter = "";
            txtSearch.Text = "";
            btncsvclear.Visible = false;
        }

        #endregion
    }
}
