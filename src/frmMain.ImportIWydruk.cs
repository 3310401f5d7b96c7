/*
 * Handles the main form's list import, printing, loading readings from a text file, stepping IDs
 * up and down, and the programming-tab configuration string. Import column choices are saved to
 * and restored from the current user's kluczRejestru key as one '|'-joined value.
 * btImportujListeDoOdczytow_Click chains opening the file, restoring the columns, preview,
 * transfer and loading. Printing keeps its row position and a first-pass flag in fields, so the
 * preview pass and a later print pass each start from the first row. Text files of hex frames are
 * filtered and merged into comm.listaOdczytow, keyed by four reordered bytes, and the tab's
 * settings are packed into a 52-character positional string that wczytajKonfiguracje reads back by
 * the same positions.
 */
using System;
using System.Data;
using System.Drawing;
using System.Linq;
using System.Text;
using System.Windows.Forms;
using System.IO;
using System.IO.Ports;
using System.Collections;
using System.Diagnostics;
using System.Resources;
using Microsoft.Win32;
using System.Management;
namespace PCComm
{
    public partial class frmMain : Form
    {
        // Rozdziela pola zapisu importSetup; nie ';', bo ten bywa separatorem samego pliku CSV.
        private string separatorImport = "|";
        // Wiersz gvLista, od którego drukuje następna strona.
        private int wierszWydruku = 0;
        /// <summary>
        /// True until the first BeginPrint after btPrint_Click. That first pass renders the preview
        /// without asking for a printer, and later passes show printDialog1.
        /// </summary>
        private bool pierwszeWywolanieWydruku = true;
        /// <summary>
        /// While true, cbPredefiniowanyZestawDanych_SelectedIndexChanged shows no restart notice.
        /// </summary>
        private bool fazaLadowaniaProgramu = false;
        /// <summary>
        /// When true, entering tabProgramowanie sends the user straight to tab index 2.
        /// </summary>
        private bool blokadaProgramowania = false;
        // Konfiguracja zakładki z projektanta, do przycisku Reset settings.
        private string konfiguracjaFabryczna;

       // zapisuje aktualny stan do rejestru, aby został zapamiętany
        public void zapiszKolumnyImportuDoRejestru()
        {
            // Opened writable under the current user; column choices, CSV separator and encoding
            // are written as one value so they are saved and restored together.
            RegistryKey rejestr = Registry.CurrentUser.OpenSubKey(kluczRejestru, true);
            // Nine fields, each followed by separatorImport, then the encoding token as the last
            // part. odczytajKolumnyImportuZRejestr reads them back by position, so none of these
            // texts may contain '|' or every later position shifts.
            string ciag = cbKolumnaNrWodomierza.Text + separatorImport //0
                        + cbKolumnaRadioNr.Text + separatorImport      //1
                        + cbKolumnaUlica.Text + separatorImport        //2
                        + cbKolumnaNr.Text + separatorImport           //3
                        + cbKolumnaNazwisko.Text + separatorImport     //4
                        + cbKolumnaImie.Text + separatorImport         //5
                        + cbKolumnaMiasto.Text + separatorImport       //6
                        + tbImportSeparator.Text + separatorImport     //7
                        + cbKolumnaID.Text + separatorImport;          //8
            // Exactly one token is appended: DOS, Win, or Unicode when neither of the first two
            // radio buttons is checked. The reader maps any token it does not recognise back to
            // Unicode.
            if (rbKodowanieImportDOS.Checked) ciag += "DOS"; else if (rbKodowanieImportWin.Checked) ciag += "Win"; else ciag += "Unicode"; //9


            rejestr.SetValue("importSetup", ciag);
            // The separator is also stored on its own; the reader falls back to it when
            // importSetup is missing or empty, while a present importSetup overrides it with its
            // own field 7.
            rejestr.SetValue("importSeparator", tbImportSeparator.Text);
           

            rejestr.Close();
        }
        // próbuje wstawić tekst do konkretnego combobox
        private bool WpiszDoKombo(ComboBox kombo, string text)
        {
            bool jest = false;

            // The combo's text is set only when one of its items compares equal to text. A column
            // name that is not among the items leaves the combo untouched and returns false.
            for (int i = 0; i < kombo.Items.Count; i++)
                if (kombo.Items[i].ToString().CompareTo(text) == 0)
                {

                    jest = true;
                    break;
                }
            if (jest) kombo.Text = text;
            return jest;
        }
        // wczytuje jakie kolumny odpowiadają za daną daną na liście
        private bool odczytajKolumnyImportuZRejestr()
        {
            // Starts true and is and-ed with each combo result. The &= operator on bool still
            // evaluates every call, so all combos are filled even after one column is missing, and
            // the caller still learns of the miss.
            bool ok = true;
            string ciagRejestru = "";
            // Default used when the registry holds no importSeparator value.
            string Separator = ";";
            RegistryKey rejestr;
            rejestr = Registry.CurrentUser.OpenSubKey(kluczRejestru, false);
            // A missing value makes GetValue return null and ToString throw, and so does a missing
            // key, since rejestr is then null. The empty catches keep the defaults in both cases.
            try
            {
                ciagRejestru = rejestr.GetValue("importSetup").ToString();
            }
            catch { }
            try
            {
                Separator = rejestr.GetValue("importSeparator").ToString();
            }
            catch { }
            // Closed only if the key exists; both values have already been copied to strings.
            if (rejestr != null) rejestr.Close();

            tbImportSeparator.Text = Separator;
            // An empty or missing importSetup counts as failure, so
            // btImportujListeDoOdczytow_Click shows its missing-columns message instead of
            // importing.
            if (ciagRejestru.Length > 0)
            {
                // Indexes 0 to 8 are read in every case, so a stored value needs at least nine
                // parts, or an IndexOutOfRangeException escapes this method.
                string[] czesci = ciagRejestru.Split(separatorImport.ToCharArray());
                ok &= WpiszDoKombo(cbKolumnaNrWodomierza, czesci[0]);
                ok &= WpiszDoKombo(cbKolumnaRadioNr, czesci[1]);
                ok &= WpiszDoKombo(cbKolumnaUlica, czesci[2]);
                ok &= WpiszDoKombo(cbKolumnaNr, czesci[3]);
                ok &= WpiszDoKombo(cbKolumnaNazwisko, czesci[4]);
                ok &= WpiszDoKombo(cbKolumnaImie, czesci[5]);
                ok &= WpiszDoKombo(cbKolumnaMiasto, czesci[6]);
                // The ID column is read only from the longer form; shorter stored values leave
                // cbKolumnaID as it is and do not affect ok.
                if (czesci.Length > 9)
                    ok &= WpiszDoKombo(cbKolumnaID, czesci[8]);
                // Overrides the separator that was just read from importSeparator.
                tbImportSeparator.Text = (czesci[7]);
                // Position of the encoding token depends on which form was read. Example:
                // "A|B|C|D|E|F|G|,|DOS" splits into 9 parts, so od stays 8; with an ID field it is
                // 11 parts and od becomes 9.
                int od = 8;
                if (czesci.Length > 9) od = 9;
                // Any token other than DOS or Win selects Unicode, which matches the writer's
                // fallback.
                if (czesci[od].CompareTo("DOS") == 0) rbKodowanieImportDOS.Checked = true;
                else if (czesci[od].CompareTo("Win") == 0) rbKodowanieImportWin.Checked = true;
                else rbKodowanieImportUnicode.Checked = true;
            }
            else ok = false;
            return ok;
        }

        /// <summary>
        /// Saves the current column mapping; the one-click import reads the same registry value.
        /// </summary>
        private void btZapiszKolumnyDoImportu_Click(object sender, EventArgs e)
        {
            zapiszKolumnyImportuDoRejestru();
        }

        /// <summary>
        /// The result is ignored here, and combos whose stored column was not found keep their
        /// previous text.
        /// </summary>
        private void btWczytajKolumnyDoImportu_Click(object sender, EventArgs e)
        {
            odczytajKolumnyImportuZRejestr();
        }

        private void btImportujListeDoOdczytow_Click(object sender, EventArgs e)
        {
            // The stored mapping is restored only after the file-opening step, because
            // WpiszDoKombo accepts only names already among each combo's items.
            btOtworzPlikDoImportu_Click(sender, e);
            if (odczytajKolumnyImportuZRejestr())
            {
                // Preview, transfer to the list and loading run in this order, and only when every
                // required stored column was found.
                btImportPodglad_Click(sender, e);
                btPrzerzucDoListy_Click(sender, e);
                btWczytaj_Click(sender, e);
                // Switches to the second tab only when loading produced readings.
                if (gvOdczyty.Rows.Count > 0) tabProgram.SelectedTab = tabProgram.TabPages[1];
            }
            else
            {
                System.Windows.Forms.MessageBox.Show(Translate("langImportBrakKolumn"), Translate("langUwaga"), System.Windows.Forms.MessageBoxButtons.OK, System.Windows.Forms.MessageBoxIcon.Hand);
            }
        }

        private void ustawMaskeNrWodomierza()
        {
        }

        private void rbDlugoscNrWodom8_CheckedChanged(object sender, EventArgs e)
        {
            ustawMaskeNrWodomierza();
        }
        public bool prawidlowyNRWodomierza(MaskedTextBox maskowanyTekst)
        {
            bool prawidlowy = true;
            // Spaces are removed before counting. Example: with the 8-digit option, "1234 567"
            // counts 7 characters and is invalid.
            if (rbDlugoscNrWodom8.Checked && maskowanyTekst.Text.Replace(" ", "").Length < 8)
                prawidlowy = false;
            if (rbDlugoscNrWodom9.Checked && maskowanyTekst.Text.Replace(" ", "").Length < 9)
                prawidlowy = false;
            // An empty field is always valid and overrides both length checks, so a cleared box is
            // not shown red.
            if (maskowanyTekst.Text.Length == 0) prawidlowy = true;
            return prawidlowy;
        }

        private void mtbNrWodomierza_TextChanged(object sender, EventArgs e)
        {
            // Recolours on every change: light green with black text when valid, red with white
            // text otherwise.
            if (prawidlowyNRWodomierza(mtbNrWodomierza))
            {
                mtbNrWodomierza.BackColor = Color.FromArgb(192,255,192);
                mtbNrWodomierza.ForeColor = Color.Black;
            }
            else
            {
                mtbNrWodomierza.BackColor = Color.Red;
                mtbNrWodomierza.ForeColor = Color.White;
            }
        }
        private void zachowajNrWodomierzaRok()
        {
        }
        // jeżeli zaznaczona jest ta opcja to nie można wpisac numeru wodomierza, który nie idzie w parze z wersją software'u
        // program zapobiega nieprawidłowym wersjom NR seryjnych
        private void chBlokadaNiezgodnychNumerow_CheckedChanged(object sender, EventArgs e)
        {
            // Copies the checkbox state into blokadaWprowadzaniaNieprawidlowych.
            if (chBlokadaNiezgodnychNumerow.Checked)
                blokadaWprowadzaniaNieprawidlowych = true;
            else
                blokadaWprowadzaniaNieprawidlowych = false;
        }

        private void btOtworzDoDodania_Click(object sender, EventArgs e)
        {
            // dodanieDoObecnej is true only for the duration of btOtworzListe_Click, so that call
            // runs in add-to-current mode and later opens do not.
            dodanieDoObecnej = true;
            btOtworzListe_Click( sender,  e);
            dodanieDoObecnej = false;
        }
        // odwraca tekst wyraz
        private string RevString(string wyraz)
        {
            // Builds the reversed text by appending characters from the end. Trailing digits can
            // then be counted from the front.
            string rev = "";
            int len = wyraz.Length;
            for (int i = 0; i < len; i++)
                rev += wyraz[len - 1 - i];
            return rev;
        }

        // sprawdza czy to jest cyfra
        private bool cyfra(char znak)
        {
            bool c = false;
            // Only the ASCII digits '0' to '9' count; other Unicode digits are rejected.
            if (znak == '1' || znak == '2' || znak == '3' || znak == '4' || znak == '5' || znak == '6' || znak == '7' || znak == '8' || znak == '9' || znak == '0') c = true;
            return c;
        }

        // zwiększa ID o 1 
        private void btIDup_Click(object sender, EventArgs e)
        {
            if (mtbID.Text.Length > 0)
            {
                // Trailing digits are counted on the reversed text, stopping at the first
                // non-digit.
                string rev = RevString(mtbID.Text);
                // ile jesy cyfr na końcu
                int cyfr = 0;
                for (int i = 0; i < rev.Length; i++)
                {
                    if (cyfra(rev[i])) cyfr++;
                    else break;
                }
                // Text that does not end in a digit is left unchanged.
                if (cyfr > 0)
                {
                    string prefix = mtbID.Text.Substring(0, mtbID.Text.Length - cyfr);
                    // A trailing digit run above ulong's maximum makes Convert.ToUInt64 throw
                    // OverflowException, which is not caught here.
                    ulong postfix = Convert.ToUInt64(mtbID.Text.Substring(mtbID.Text.Length - cyfr, cyfr));
                    postfix +=1;
                    string postStr = postfix.ToString();
                    // The zero-padded width is kept and grows by one only when the increment adds
                    // a digit. Example: "AB0099" gives 100 padded to four digits, "AB0100"; "AB99"
                    // gives 100, which is longer than 2, so the result is "AB100".
                    if (postStr.Length > cyfr) cyfr++;
                    mtbID.Text = prefix + postfix.ToString("D" + cyfr.ToString());
                }
            }
        }

        private void btIDdown_Click(object sender, EventArgs e)
        {
            if (mtbID.Text.Length > 0)
            {
                string rev = RevString(mtbID.Text);
                // ile jesy cyfr na końcu
                int cyfr = 0;
                for (int i = 0; i < rev.Length; i++)
                {
                    if (cyfra(rev[i])) cyfr++;
                    else break;
                }
                if (cyfr > 0)
                {


                    string prefix = mtbID.Text.Substring(0, mtbID.Text.Length - cyfr);
                    ulong postfix = Convert.ToUInt64(mtbID.Text.Substring(mtbID.Text.Length - cyfr, cyfr));
                    
                    // Stops at zero instead of wrapping, so "AB000" stays "AB000". "AB100" becomes
                    // 99 padded to the kept width, "AB099".
                    if (postfix != 0) postfix -= 1;
                    string postStr = postfix.ToString();
                    if (postStr.Length > cyfr) cyfr++;


                    mtbID.Text = prefix + postfix.ToString("D" + cyfr.ToString());
                   
                }
            }
        }

       

        

        private void mtbID_KeyPress(object sender, KeyPressEventArgs e)
        {
            e.KeyChar = walidacjaZnakuDoID(e.KeyChar);
        }

        private void mtbNrWodomierza_KeyPress(object sender, KeyPressEventArgs e)
        {
            e.KeyChar = walidacjaZnakuDoNrWodomierza(e.KeyChar, mtbNrWodomierza.Text.Length);
        }
        // nie pozwala wpisać w edit
        private void cbPredefiniowanyZestawDanych_KeyPress(object sender, KeyPressEventArgs e)
        {
            e.KeyChar = Convert.ToChar(0x00);
        }

        
        private void btWczytajPredefiniowane_Click(object sender, EventArgs e)
        {
            // An empty selection shows a warning. A selected set whose code is not handled below
            // does nothing.
            if (cbPredefiniowanyZestawDanych.Text.Length > 0)
            {
                // kodPredefiniowany, not the combo text, picks the import routine, and only one
                // code has a routine here.
                if (kodPredefiniowany == "ABB-D-001") Predefiniowane_Import_1(sender, e);
            }
            else System.Windows.Forms.MessageBox.Show("Nie wybrano zestawu danych w konfiguracji programu!", "UWAGA!", System.Windows.Forms.MessageBoxButtons.OK, System.Windows.Forms.MessageBoxIcon.Hand);
        }

        private void Predefiniowane_Import_1(object sender, EventArgs e)
        {
            
                OpenFileDialog openFileDialog1 = new OpenFileDialog();
                openFileDialog1.DefaultExt = "csv";
                openFileDialog1.Filter = kodPredefiniowany + " (*.csv)|*.csv|All files (*.*)|*.*";
                openFileDialog1.AddExtension = true;
                openFileDialog1.RestoreDirectory = true;
                openFileDialog1.Title = Translate("langListaDoWczytania");
                openFileDialog1.InitialDirectory = "C:/";

                System.Text.Encoding S = System.Text.Encoding.GetEncoding(System.Text.Encoding.Unicode.CodePage);
                // The whole file is decoded with Windows code page 1250, whatever bytes it holds.
                S = System.Text.Encoding.GetEncoding(1250);
                string fn = "";
       
 
                if (openFileDialog1.ShowDialog() == DialogResult.OK)
                {

                    fn = openFileDialog1.FileName;
                    // Fields are split on ';' after every double quote is removed, so a quoted
                    // field that contains ';' is split as well.
                    string istring = ";";
                    if (fn.Length > 0)
                    {
                       
                        try
                        {
                            // wyczyść listę
                            gvLista.Rows.Clear();
                            // gvLista was cleared just before this, so if reading fails from here
                            // on, the list keeps only the rows added so far.
                            byte[] wszystkieBajty = File.ReadAllBytes(fn);
                            string tekst = S.GetString(wszystkieBajty);
                            string[] czesci;
                            // puszczenie indeksu po lini
                            int j = 0;
                            // Splits manually on CRLF; bare LF line ends are turned into CRLF first.
                            tekst = tekst.Replace("\r\n", "\n").Replace("\n", "\r\n");
                            // Each pass cuts one line off the front. Example: "a\r\nb" gives Linia
                            // "a" and leaves "b"; the next pass finds no CRLF, takes the whole
                            // rest and ends the loop. A trailing CRLF leaves an empty rest, which
                            // also ends it.
                            while (tekst.Length != 0)
                            {
                                int x = tekst.IndexOf("\r\n");
                                int lendl = tekst.Length;
                                if (x < 0) x = lendl;
                                string Linia = tekst.Substring(0, x);
                                tekst = x < lendl ? tekst.Substring(x + 2, lendl - x - 2) : "";
                                j++;
                                // The first file line is a header and is skipped. Empty lines are
                                // skipped too but still count in j.
                                if (j > 1)
                                {
                                 
                                    if (Linia.Length > 0)
                                    {
                                        string logicL = Linia.Replace("\"", "");
                                        czesci = logicL.Split(istring.ToCharArray());
                                        // Each data line needs at least eight fields, one for each
                                        // list column; fewer throws, which the catch reports and
                                        // which stops the rest of the file.
                                        gvLista.Rows.Add(czesci[0], czesci[1], czesci[2], czesci[3], czesci[4], czesci[5], czesci[6], czesci[7]);
                                    }
                                }
                            }
                        }
                        catch (Exception f)
                        {
                            // The full exception text is shown and the rest of the file is not
                            // read, but loading below still runs.
                            MessageBox.Show(f.ToString());
                        }
                    }
                    // Runs whenever the dialog was confirmed, whether or not reading succeeded.
                    btWczytaj_Click(sender, e);
                    if (gvOdczyty.Rows.Count > 0) tabProgram.SelectedTab = tabProgram.TabPages[1];


                }
            
        }

        private void cbPredefiniowanyZestawDanych_SelectedIndexChanged(object sender, EventArgs e)
        {
            // While fazaLadowaniaProgramu is true the notice is not shown, so setting the combo
            // from code during that phase stays silent.
            if (!fazaLadowaniaProgramu) MessageBox.Show("Po zmianie zestawu należy zapisać ustawienia i ponownie uruchomić program.", "UWAGA!", MessageBoxButtons.OK, MessageBoxIcon.Asterisk);
        }

        private void gvLista_CellValueChanged(object sender, DataGridViewCellEventArgs e)
        {
            // Any committed cell value marks the list as changed through bylaZmiana.
            bylaZmiana = true;

        }

        private void tabProgramowanie_Enter(object sender, EventArgs e)
        {
            // With programming blocked, entering the tab switches straight to tab index 2.
            if (blokadaProgramowania) tabProgram.SelectedTab = tabProgram.TabPages[2];
        }

        private void rb1litr_CheckedChanged(object sender, EventArgs e)
        {
            ustawOpisLitrow();
        }
       

        //
        // Drukowanie
        //

        private void btPrint_Click(object sender, EventArgs e)
        {
            // Printing is offered only when there is at least one row, because
            // printDocument1_PrintPage takes the header height from row 0.
            if (gvLista.RowCount > 0)
            {
                printPreviewDialog1.ShowDialog();
                // Runs after the preview window closes, so the next preview starts at row 0 and
                // again skips the printer dialog on its first pass.
                wierszWydruku = 0;
                pierwszeWywolanieWydruku = true;
            }
        }

        private void printDocument1_EndPrint(object sender, System.Drawing.Printing.PrintEventArgs e)
        {
            // Every pass, preview or print, ends here, so the next pass starts at the first row
            // again.
            wierszWydruku = 0;
        }

        private void printDocument1_BeginPrint(object sender, System.Drawing.Printing.PrintEventArgs e)
        {
            // The preview's own rendering is the first pass and needs no printer. A later pass,
            // such as printing from the preview window, asks for a printer and cancels the job if
            // the dialog is dismissed.
            if (!pierwszeWywolanieWydruku)
            {
                if (printDialog1.ShowDialog() == DialogResult.OK)
                {
                    printDocument1.PrinterSettings = printDialog1.PrinterSettings;



                }
                else e.Cancel = true;
            }
            else pierwszeWywolanieWydruku = false;
        }

        /// <summary>
        /// Draws the first eight columns of the list. Row state lives in the field wierszWydruku so
        /// each page continues where the previous one stopped; it is reset on EndPrint.
        /// </summary>
        private void printDocument1_PrintPage(object sender, System.Drawing.Printing.PrintPageEventArgs e)
        {


            int y = 0;
            StringFormat stringFormat = new StringFormat();
            stringFormat.Alignment = StringAlignment.Near;
            stringFormat.LineAlignment = StringAlignment.Center;
            stringFormat.Trimming = StringTrimming.EllipsisCharacter;
            Pen noweLinie = new Pen(Color.Black, 2.5f);
            // Placement uses these fixed offsets rather than e.MarginBounds; the margin bounds
            // only set the page-break limit below.
            int TopMargin = 10;
            int LeftMargin = 10;
            


            Font czcionka = new Font("Arial", 8, FontStyle.Bold);
            int suma = 0;
            // Only the first eight columns are drawn, so gvLista needs at least eight. Each header
            // cell takes its column's width and the first row's height, and the header is repeated
            // on every page.
            for (int p = 0; p <= 7; p++)
            {
                e.Graphics.FillRectangle(Brushes.LightGray, new Rectangle(LeftMargin + suma, TopMargin, gvLista.Columns[p].Width, gvLista.Rows[0].Height));
                e.Graphics.DrawRectangle(Pens.Black, LeftMargin + suma, TopMargin, gvLista.Columns[p].Width, gvLista.Rows[0].Height);
                e.Graphics.DrawString(gvLista.Columns[p].HeaderText, czcionka, System.Drawing.Brushes.Black, new RectangleF(LeftMargin + suma, TopMargin, gvLista.Columns[p].Width, gvLista.Rows[0].Height), stringFormat);
                suma += gvLista.Columns[p].Width;
            }




            y = TopMargin;
            // Continues from wierszWydruku. y starts at the header's top and is advanced by the
            // row height before drawing, so the first row sits directly under the header.
            while (wierszWydruku < gvLista.Rows.Count)
            {
                // The page break is tested before a row is drawn, against the margin height plus
                // 100, so a row that starts just above that limit is still drawn whole.
                // HasMorePages makes the printer call this method again, which resumes at the same
                // wierszWydruku.
                if (y > e.MarginBounds.Height + 100)
                {
                    y = TopMargin;
                    e.HasMorePages = true;

                    break;
                }


                suma = 0;
                y += gvLista.Rows[wierszWydruku].Height;

                for (int q = 0; q <= 7; q++)
                {
                    e.Graphics.DrawRectangle(Pens.Black, LeftMargin + suma, y, gvLista.Columns[q].Width, gvLista.Rows[wierszWydruku].Height);
                    // Null cell values print as empty text, and texts that are too long are cut
                    // with an ellipsis through stringFormat.
                    e.Graphics.DrawString(gvLista.Rows[wierszWydruku].Cells[q].Value != null ? gvLista.Rows[wierszWydruku].Cells[q].Value.ToString() : "", gvLista.Font, System.Drawing.Brushes.Black, new RectangleF(LeftMargin + suma, y, gvLista.Columns[q].Width, gvLista.Rows[wierszWydruku].Height), stringFormat);
                    suma += gvLista.Columns[q].Width;

                }


                // Advances only after a row is drawn, so the row that triggered a page break is
                // printed first on the next page.
                wierszWydruku++;
            }

            stringFormat.Dispose();
            noweLinie.Dispose();
            czcionka.Dispose();
        }

        private void btRozwin_Click(object sender, EventArgs e)
        {
            // Any width other than 355 counts as collapsed, so a click from any other width
            // expands the panel. In both states the panel's right side stays about 20 units inside
            // gvOdczyty's width.
            if (panelWydruk.Width == 355)
            {
                btRozwin.Text = "<";
                panelWydruk.Width = 22;
                panelWydruk.Left = gvOdczyty.Width - 40;
            }
            else
            {
                btRozwin.Text = ">";
                panelWydruk.Width = 355;
                panelWydruk.Left = gvOdczyty.Width - 375;
            }
        }

        private void wczytajZTXT(string sciezkaPliku)
        {

            // Lines are collected first, so a read failure returns before the readings buffer is
            // touched.
            System.Collections.ArrayList lista = new System.Collections.ArrayList();
            string line;
            try
            {
                // Read the file line by line.  
                using (System.IO.StreamReader file = new System.IO.StreamReader(sciezkaPliku))
                {
                  
                    while ((line = file.ReadLine()) != null)
                    {
                        if (line == null)
                        {
                            break;
                        }
                        // Empty lines are dropped; lines with only whitespace are kept and reach
                        // HexToByte.
                        if (line == "") { } else
                        { lista.Add(line); }
                      
                    }
                }

            }
            catch(Exception x)
            {
           
                MessageBox.Show(x.ToString(), Translate("langOperacjaNieudana"));
                return;
            }

            // OdczytZapisBufora stays true while listaOdczytow is cleared and rebuilt. It is set
            // false again after the loop, including after an exception caught below.
            comm.OdczytZapisBufora = true;
            // The previous readings are discarded, so the file replaces them rather than adding to
            // them.
            comm.listaOdczytow.Clear();
            try
            {
                // The catch sits outside the loop, so the first line that throws ends the import,
                // and frames added before it stay in the list.
                for (int i = 0; i < lista.Count; i++)
                { 
                byte[] txtRamka = comm.HexToByte(lista[i].ToString());
                // Indexes up to 13 and hex offsets up to 42 characters are read, so a frame of
                // fewer than 21 bytes is skipped rather than ending the whole loop.
                if (txtRamka.Length > 20)
                if (txtRamka[3] == 0x09)
                if (txtRamka[2] == 0xb4)
                if (txtRamka[1] == 0x44)
                if (txtRamka[8] == 4 || txtRamka[8] == 6 || txtRamka[8] == 7 || txtRamka[8] == 8 || txtRamka[8] == 9 || txtRamka[8] == 11 || txtRamka[8] == 12 || txtRamka[8] == 13 || txtRamka[8] == 17 || txtRamka[8] == 18)
                {
                    // The key takes characters 8 to 15 of the hex text in pairs, last pair first.
                    // Example: "12345678" at those positions gives "78563412".
                    string logicSub = comm.ByteToHexWithoutSpace(txtRamka).Substring(14, 2) + comm.ByteToHexWithoutSpace(txtRamka).Substring(12, 2) + comm.ByteToHexWithoutSpace(txtRamka).Substring(10, 2) + comm.ByteToHexWithoutSpace(txtRamka).Substring(8, 2);   
                    string toPoka = "";
                    // When byte 13 is nonzero, characters 22 to 23 are put in front of characters
                    // 30 to 41 and the result goes through comm.Deszyfruj. Otherwise characters 30
                    // to 41 are used as they are.
                    if (txtRamka[13] != 0)
                    {
                        //------------ tutaj jest deszyfracja polaczona z obróbką
                                 
                        toPoka = comm.Deszyfruj(comm.ByteToHexWithoutSpace(txtRamka).Substring(22, 2) + comm.ByteToHexWithoutSpace(txtRamka).Substring(30, 12));
                     }
                    else
                    { toPoka = comm.ByteToHexWithoutSpace(txtRamka).Substring(30, 12);  }


                    toPoka = toPoka.Replace(" ", "");
                    // Keeps the first four characters, then a space, then characters 4 to 11 in
                    // pairs, last pair first. Example: "AABB11223344" gives "AABB 44332211".
                    // toPoka needs at least 12 characters here, or Substring throws.
                    string widok = toPoka.Substring(0, 4) + " " + toPoka.Substring(10, 2) + toPoka.Substring(8, 2) + toPoka.Substring(6, 2) + toPoka.Substring(4, 2);

                        int istnieje = -1;
                        // Compares the key with the first eight characters of each stored entry's
                        // text; when several match, the last one wins.
                        for (int ia = 0; ia < comm.listaOdczytow.Count; ia++)
                        {
                            if (comm.listaOdczytow[ia].ToString().Substring(0, 8).CompareTo(logicSub) == 0) istnieje = ia;
                        }
                        // A new key is appended. An existing one is removed and added again, so a
                        // later frame for the same key replaces the earlier one and moves to the
                        // end of the list.
                        if (istnieje == -1)

                            comm.DodajDoListy(logicSub, txtRamka, toPoka, widok);
                        else
                        {
                            comm.listaOdczytow.RemoveAt(istnieje);
                            comm.DodajDoListy(logicSub, txtRamka, toPoka, widok);
                        }

                    }

                 }
            }
            catch (Exception v)
            {
                MessageBox.Show(v.ToString(), Translate("langOperacjaNieudana"));
            }
            comm.OdczytZapisBufora = false;
            
             
         

        }

        private void btPrzypiszOdczytyZPliku_Click(object sender, EventArgs e)
        {
            btImportOdczytyTXT_Click(sender, e);
        }

        private void btImportOdczytyTXT_Click(object sender, EventArgs e)
        {
                              
            OpenFileDialog openFileDialog1 = new OpenFileDialog();
            openFileDialog1.DefaultExt = "txt";
            openFileDialog1.Filter = "TXT (*.txt)|*.txt|All files (*.*)|*.*";
            openFileDialog1.AddExtension = true;
            openFileDialog1.RestoreDirectory = true;
            openFileDialog1.Title = Translate("langListaDoWczytania");
            openFileDialog1.InitialDirectory = "C:/";

                 
           
            if (openFileDialog1.ShowDialog() == DialogResult.OK)
            {

                string fn = openFileDialog1.FileName;
                // The dialog is disposed before loading and only the chosen path is kept;
                // cancelling loads nothing.
                openFileDialog1.Dispose();
                openFileDialog1 = null;
                wczytajZTXT(fn);
                    

            }
            else
            {

            }

        }

        private void cbAlarmWycieku_KeyPress(object sender, KeyPressEventArgs e)
        {
            e.KeyChar = (char)0x00;
        }

        private void cbAlarmPrzeplywuWstecznego_KeyPress(object sender, KeyPressEventArgs e)
        {
            e.KeyChar = (char)0x00;
        }

        private void label10_Click(object sender, EventArgs e)
        {
            System.Diagnostics.Process.Start("http://www.meter-vendor.example");
        }

        private void chHistoriaWskazan_CheckedChanged(object sender, EventArgs e)
        {
            // Each of these options refreshes labPrognoza from liczZywotnosc.
            labPrognoza.Text = liczZywotnosc();
        }

        private void chWewnetrznaData_CheckedChanged(object sender, EventArgs e)
        {
            labPrognoza.Text = liczZywotnosc();
        }

        private void naDol()
        {
            // Ctrl+Shift+Up swaps the current row with the one above, including the selection;
            // an empty cell is carried over as an empty text.
            if (gvLista.RowCount > 1)
                if (gvLista.CurrentCell.RowIndex != 0)
                {
                    int cols = gvLista.Columns.Count;
                    string[] kom = new string[cols];
                    string[] kom2 = new string[cols];
                    for (int col = 0; col < gvLista.Columns.Count; col++)
                        kom[col] = Convert.ToString(gvLista[col, gvLista.CurrentCell.RowIndex - 1].Value);
                    for (int col = 0; col < gvLista.Columns.Count; col++)
                        kom2[col] = Convert.ToString(gvLista[col, gvLista.CurrentCell.RowIndex].Value);
                    for (int col = 0; col < gvLista.Columns.Count; col++)
                        gvLista[col, gvLista.CurrentCell.RowIndex].Value = kom[col];
                    for (int col = 0; col < gvLista.Columns.Count; col++)
                        gvLista[col, gvLista.CurrentCell.RowIndex - 1].Value = kom2[col];
                    gvLista.Rows[gvLista.CurrentRow.Index].Selected = false;
                    gvLista.Rows[gvLista.CurrentRow.Index - 1].Selected = true;         
                    gvLista.CurrentCell = gvLista[0, gvLista.CurrentRow.Index - 1];
                }
        }


        private void doGory()
        {
            // Mirror of naDol for Ctrl+Shift+Down: swaps the current row with the one below,
            // copying values as text, and moves the selection and current cell down with it.
            // Nothing happens on the last row or with fewer than two rows.
            if (gvLista.RowCount > 1)
                if (gvLista.CurrentCell.RowIndex != gvLista.RowCount - 1)
                {
                    int cols = gvLista.Columns.Count;
                    string[] kom = new string[cols];
                    string[] kom2 = new string[cols];
                    for (int col = 0; col < gvLista.Columns.Count; col++)
                        kom2[col] = Convert.ToString(gvLista[col, gvLista.CurrentCell.RowIndex + 1].Value);
                    for (int col = 0; col < gvLista.Columns.Count; col++)
                        kom[col] = Convert.ToString(gvLista[col, gvLista.CurrentCell.RowIndex].Value);
                    for (int col = 0; col < gvLista.Columns.Count; col++)
                        gvLista[col, gvLista.CurrentCell.RowIndex].Value = kom2[col];
                    for (int col = 0; col < gvLista.Columns.Count; col++)
                        gvLista[col, gvLista.CurrentCell.RowIndex + 1].Value = kom[col];
                    gvLista.Rows[gvLista.CurrentRow.Index].Selected = false;
                    gvLista.Rows[gvLista.CurrentRow.Index + 1].Selected = true;
                    gvLista.CurrentCell = gvLista[0, gvLista.CurrentRow.Index + 1];
                }
        }
        private void gvLista_KeyDown(object sender, KeyEventArgs e)

        {





            // Modifiers must be exactly Ctrl+Shift, so adding Alt does not match. Handled marks
            // the key as consumed by the swap.
            if (e.KeyCode == Keys.Up && e.Modifiers == (Keys.Shift | Keys.Control))
            {
                naDol();
                e.Handled = true;

            }

            if (e.KeyCode == Keys.Down && e.Modifiers == (Keys.Shift | Keys.Control))
            {
                doGory();
                e.Handled = true;
            }

        }

        private void tabProgram_SelectedIndexChanged(object sender, EventArgs e)
        {

        }

        private void tabProgram_Selecting(object sender, TabControlCancelEventArgs e)
        {

        }

        private void timerStatusProgramowania_Tick(object sender, EventArgs e)
        {
            // Each result is handled once, because the flag and text are cleared at the end after
            // being shown.
            if (comm.jestKomunikatRezultatu)
            {
                tbStatusProgramowania.Text = comm.komunikatRezultatu;
                // An empty result is shown as a failure.
                if (comm.komunikatRezultatu.Length == 0)
                {
                    tbStatusProgramowania.BackColor = Color.Red;
                }
                else
                    if (comm.komunikatRezultatu.IndexOf("ERR1") != -1)
                {
                    // A result containing ERR1 anywhere turns the field red and replaces the
                    // rich-text log with a translated red message.
                    tbStatusProgramowania.BackColor = Color.Red;
                    rtbStatusProgramowania.Clear();

                    rtbStatusProgramowania.SelectedText = string.Empty;
                    rtbStatusProgramowania.SelectionFont = new Font(rtbStatusProgramowania.SelectionFont, FontStyle.Regular);
                    rtbStatusProgramowania.SelectionColor = Color.Red;
                    rtbStatusProgramowania.SelectionAlignment = HorizontalAlignment.Left;
                 
                    
                    rtbStatusProgramowania.AppendText(Translate("langZadanieZaprogramowaniaOldFW") + "\n");





                    timerWylaczKolorACKNACK.Enabled = true;



                }
                else
                {
                    tbStatusProgramowania.BackColor = Color.LimeGreen;
                    // Any other result is taken as an acknowledgement, and the eight characters
                    // after comm.ACKfrom plus one more character become the radio number. Example:
                    // if ACKfrom were three characters long, characters 4 to 11 are taken; a
                    // shorter text throws here.
                    mtbNumerRadia.Text = tbStatusProgramowania.Text.Substring(comm.ACKfrom.Length + 1, 8);
                    timerWylaczKolorACKNACK.Enabled = true;

                    // In factory mode each acknowledged device is appended to the list at once.
                    if (chFactoryMode.Checked) btDopiszDoListy_Click(this, e);




                }
                comm.jestKomunikatRezultatu = false;
                comm.komunikatRezultatu = "";

            }
        }

        private void cbHydroSplitVersion_Enter(object sender, EventArgs e)
        {

            // Focusing the version combo switches to the custom option.
            rbHydroSplitCustom.Checked = true;
        }

        private void cbHydroSplitVersion_KeyPress(object sender, KeyPressEventArgs e)
        {
            e.KeyChar = '\0';

        }

        private int indeksWybranejWersjiHydroSplita()
        {
            // Returns the index of the item equal to the combo text, or Items.Count when none
            // matches. Example: three items and no match give 3, which ciagKonfiguracji writes as
            // "03" and wczytajKonfiguracje then ignores because 3 is not below the count.
            int indeks = 0;
            for (indeks = 0; indeks < cbHydroSplitVersion.Items.Count; indeks++)
                if (cbHydroSplitVersion.Text.CompareTo(cbHydroSplitVersion.Items[indeks].ToString()) == 0) break;
            return indeks;
        }
        private void btResetSettings_Click(object sender, EventArgs e)
        {
            // Ustawienia zakładki sprzed wczytania zestawu z rejestru.
            wczytajKonfiguracje(konfiguracjaFabryczna);
        }

        private void btZapiszKonfiguracjeJakoDomyslna_Click(object sender, EventArgs e)
        {
            // Kolejny zestaw confsettingsN; start wczytuje ostatni. Liczenie zamyka klucz (pod
            // Mono także inne jego otwarte kopie), więc idzie przed otwarciem go do zapisu.
            int numer = liczKonfiguracjeWRejestrze() + 1;
            RegistryKey rejestr = Registry.CurrentUser.OpenSubKey(kluczRejestru, true);
            rejestr.SetValue("confsettings" + numer.ToString(), ciagKonfiguracji());
            rejestr.Close();
        }

        private void btShowHydroSplitSettings_Click(object sender, EventArgs e)
        {
            // Both buttons are shown or hidden together, following btResetSettings.
            btResetSettings.Visible = !btResetSettings.Visible;
            btZapiszKonfiguracjeJakoDomyslna.Visible = btResetSettings.Visible;
        }

        /// <summary>
        /// Sets the tab from a string made by ciagKonfiguracji. A family code of 6 (not TXH) leaves
        /// the family as it is, since the string does not say which one it was.
        /// </summary>
        private void wczytajKonfiguracje(string ciag)
        {
            // Codes 1 to 5 select TXH and the matching option. Example: '3' gives index 2, which
            // is rbHydroSplit10.
            if (ciag[0] >= '1' && ciag[0] <= '5')
            {
                rbTXH.Checked = true;
                RadioButton[] generacje = { rbHydroCal, rbHydroSplit1, rbHydroSplit10, rbHydroSplit100, rbHydroSplitCustom };
                generacje[ciag[0] - '1'].Checked = true;
            }
            // The version index is applied only when it falls within the current item list.
            int wersja = Convert.ToInt32(ciag.Substring(1, 2));
            if (wersja < cbHydroSplitVersion.Items.Count) cbHydroSplitVersion.SelectedIndex = wersja;
            rbKWh.Checked = ciag[3] == '1';
            rbGJ.Checked = !rbKWh.Checked;
            // Parsing through Int16 drops the padding, so "07" becomes "7" in the hour combos.
            cbHourFrom.Text = Convert.ToInt16(ciag.Substring(5, 2)).ToString();
            cbHourTo.Text = Convert.ToInt16(ciag.Substring(7, 2)).ToString();
            // A value outside nudInterwal's Minimum and Maximum makes this assignment throw
            // ArgumentOutOfRangeException.
            nudInterwal.Value = Convert.ToInt16(ciag.Substring(17, 3));
            RadioButton[] litry = { rb1litr, rb10litrow, rb100litrow, rb1000litrow };
            // Position 44 holds 1 to 4 for the four litre options, and positions 40 and 41 are not
            // read.
            litry[ciag[44] - '1'].Checked = true;
            numericDzienZapisuHistorii.Value = Convert.ToInt16(ciag.Substring(45, 3));
            CheckBox[] pola = { chSelectedHours, chMonday, chTuesday, chWednesday, chThursday, chFriday, chSaturday, chSunday, chAktualizacjaInterwalu,
                chSelectedMonths, chStyczen, chLuty, chMarzec, chKwiecien, chMaj, chCzerwiec, chLipiec, chSierpien, chWrzesien, chPazdziernik, chListopad, chGrudzien,
                chSzyfrowanie, chHeatingHistory, chCoolHistory, chInternalDateAndTime, chBatteryState, chCoolingEnergyOnMemoryDay, chHeatingEnergyOnMemoryDay,
                chAktualizacjaDataCzas, chKasujAlarmy, chAktualizacjaWskazania, chHistoriaWskazan, chStanBaterii, chKasujHistorie };
            // Each position pairs with the checkbox at the same index in pola, so both arrays must
            // stay at 35 entries and in step with ciagKonfiguracji. Position 4 reads '2' as
            // unchecked.
            int[] pozycje = { 4, 9, 10, 11, 12, 13, 14, 15, 16, 20, 21, 22, 23, 24, 25, 26, 27, 28, 29, 30, 31, 32, 33, 34, 35, 36, 37, 38, 39, 42, 43, 48, 49, 50, 51 };
            for (int p = 0; p < pola.Length; p++)
                pola[p].Checked = ciag[pozycje[p]] == '1';
        }

        private string ciagKonfiguracji()
        {
            // Builds a 52-character positional string: family 0, version 1-2, unit 3, hours flag
            // 4, hours 5-8, days 9-15, interval flag 16, interval 17-19, months flag 20, months
            // 21-32, flags 33-39, constant 40-41, flags 42-43, litres 44, history day 45-47, flags
            // 48-51. Widths are fixed, so a value that needs more digits shifts every later
            // position.
            StringBuilder licznik = new StringBuilder("");
            if (rbTXH.Checked)
            {
                if (rbHydroCal.Checked) licznik.Append("1");
                else if (rbHydroSplit1.Checked) licznik.Append("2");
                else if (rbHydroSplit10.Checked) licznik.Append("3");
                else if (rbHydroSplit100.Checked) licznik.Append("4");
		else if (rbHydroSplitCustom.Checked) licznik.Append("5");
            }
            else
            {
                licznik.Append("6");
            }
            
            licznik.Append(indeksWybranejWersjiHydroSplita().ToString("D2"));
            // The unit and the hours flag use 1 and 2 rather than 1 and 0, and the reader tests
            // only for '1'.
            if (rbKWh.Checked) licznik.Append("1"); else licznik.Append ("2");
            if (chSelectedHours.Checked) licznik.Append("1"); else licznik.Append ("2");
            // cbHourFrom and cbHourTo must hold whole numbers in Int16 range, or Convert.ToInt16
            // throws and no string is returned. Example: "7" is written as "07".
            licznik.Append (Convert.ToInt16(cbHourFrom.Text).ToString("D2"));
            licznik.Append (Convert.ToInt16(cbHourTo.Text).ToString("D2"));
            if (chMonday.Checked) licznik.Append ("1"); else licznik.Append("0");
            if (chTuesday.Checked) licznik.Append ("1"); else licznik.Append ("0");
            if (chWednesday.Checked) licznik.Append ("1"); else licznik.Append ("0");
            if (chThursday.Checked) licznik.Append ("1"); else licznik.Append ("0");
            if (chFriday.Checked) licznik.Append ("1"); else licznik.Append ("0");
            if (chSaturday.Checked) licznik.Append ("1"); else licznik.Append ("0");
            if (chSunday. Checked) licznik.Append("1"); else licznik.Append("0");
            if (chAktualizacjaInterwalu.Checked) licznik.Append("1"); else licznik.Append("0");
            // The interval is written as three digits, so 15 becomes "015", and Convert.ToInt16
            // rounds a fractional value.
            licznik.Append(Convert.ToInt16(nudInterwal.Value).ToString("D3"));
            if (chSelectedMonths.Checked) licznik.Append("1"); else licznik.Append("0");
            if (chStyczen.Checked) licznik.Append ("1"); else licznik.Append ("0");
            if (chLuty.Checked) licznik.Append("1"); else licznik.Append ("0");
            if (chMarzec.Checked) licznik.Append("1"); else licznik.Append ("0");
            if (chKwiecien.Checked) licznik.Append("1"); else licznik.Append ("0");
            if (chMaj.Checked) licznik.Append ("1"); else licznik.Append ("0");
            if (chCzerwiec.Checked) licznik.Append ("1"); else licznik.Append ("0");
            if (chLipiec.Checked) licznik.Append("1"); else licznik.Append ("0");
            if (chSierpien.Checked) licznik.Append ("1"); else licznik.Append("0");
            if (chWrzesien.Checked) licznik.Append ("1"); else licznik.Append ("0");
            if (chPazdziernik.Checked) licznik.Append ("1"); else licznik.Append ("0");
            if (chListopad.Checked) licznik.Append("1"); else licznik.Append("0");
            if (chGrudzien.Checked) licznik.Append ("1"); else licznik.Append ("0");
            if (chSzyfrowanie.Checked) licznik.Append("1"); else licznik.Append("0");
            if (chHeatingHistory.Checked) licznik.Append("1"); else licznik.Append("0");
            if (chCoolHistory.Checked) licznik.Append("1"); else licznik.Append("0");
            if (chInternalDateAndTime.Checked) licznik.Append("1"); else licznik.Append("0");
            if (chBatteryState.Checked) licznik.Append("1"); else licznik.Append("0");
		if (chCoolingEnergyOnMemoryDay.Checked) licznik.Append("1"); else licznik.Append("0");
	        if (chHeatingEnergyOnMemoryDay.Checked) licznik.Append("1"); else licznik.Append("0"); 
            //  rezerwa
            licznik.Append("01");
            if (chAktualizacjaDataCzas.Checked) licznik.Append("1"); else licznik.Append("0");
            if (chKasujAlarmy.Checked) licznik.Append("1"); else licznik.Append("0");
            // Falls back to 4 when none of the first three litre options is checked.
            if (rb1litr.Checked) licznik.Append("1"); else if (rb10litrow.Checked) licznik.Append("2"); else if (rb100litrow.Checked) licznik.Append("3"); else licznik.Append("4");
            // The history day takes three digits, so 5 is written as "005".
            licznik.Append(Convert.ToInt16(numericDzienZapisuHistorii.Value).ToString("D3")); 
            if (chAktualizacjaWskazania.Checked) licznik.Append("1"); else licznik.Append("0");
            if (chHistoriaWskazan.Checked) licznik.Append("1"); else licznik.Append("0");
            if (chStanBaterii.Checked) licznik.Append("1"); else licznik.Append("0");
            if (chKasujHistorie.Checked) licznik.Append("1"); else licznik.Append("0");
    
            return licznik.ToString();
        }
    }
}
