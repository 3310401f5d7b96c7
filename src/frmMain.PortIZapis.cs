/*
 * Handles the main form's serial-port buttons, the saving and export of meter readings, and the
 * editing and saving of the meter list file. Readings are held in odczytyTab, which
 * btWczytaj_Click rebuilds from the list grid gvLista. ZapiszOdczyty asks where to save and passes
 * the path to the CSV writer ZapiszWlasnyFormatOdczytow or to the XML writer; the CSV writer
 * stores that path in PlikOdczytow, and the autosave timer reuses it. The list is written to
 * plikAktualnejListy as a name line, a header line, one semicolon-separated line per row, and then
 * the deleted rows kept in skasowaneRekordy. While a readings save is running,
 * blokadaWyjsciaTrwaZapisOdczytow makes FormClosing refuse to close the form. The two BCD helpers
 * at the end pack the current time and the radio number into bytes that hold two decimal digits
 * each.
 */
namespace PCComm {
    using System;
    using System.Collections;
    using System.ComponentModel;
    using System.Data;
    using System.IO;
    using System.IO.Ports;
    using System.Management;
    using System.Runtime;
    using System.Text;
    using System.Windows.Forms;
    using System.Xml.Serialization;

    public partial class frmMain : Form {
        /// <summary>
        /// Path of the most recent CSV readings export. The autosave timer writes to it again,
        /// ZapiszOdczyty uses it for the default file name when no list file is open, and starting
        /// a new list empties it.
        /// </summary>
        public string PlikOdczytow = "";
        /// <summary>
        /// Set only for the duration of ZapiszOdczyty. While it is true, frmMain_FormClosing
        /// cancels every attempt to close the form.
        /// </summary>
        private bool blokadaWyjsciaTrwaZapisOdczytow = false;
        /// <summary>
        /// When true, closing the form dumps the buffer through zrzutBufora and never deletes
        /// plikBufora.
        /// </summary>
        private bool chronBufor = true;
        /// <summary>
        /// When true, closing leaves plikBufora on disk even if chronBufor is false.
        /// </summary>
        private bool nieUsuwajBufora = false;
        /// <summary>
        /// A relative file name, so File.Exists and File.Delete resolve it against the process's
        /// current directory.
        /// </summary>
        private string plikBufora = "bufor.dmp";

        /// <summary>
        /// Rebuilds odczytyTab from gvLista with eight columns in a fixed order: ID, meter number,
        /// radio number, street, house number, surname, first name, city. The table is refilled
        /// between OdlaczDane and PodlaczDane while assignments are paused, and the earlier pause
        /// state is restored afterwards. Out-of-list readings are cleared and the street filter is
        /// switched off first, so the rebuilt table starts unfiltered. Any readings already in the
        /// table are discarded.
        /// </summary>
        private void btWczytaj_Click(object sender, EventArgs e) {
            bool checkState = this.chPauzaPrzypisan.Checked;
            this.chPauzaPrzypisan.Checked = true;
            this.OdlaczDane();
            this.btCzyscSpozaListy_Click(sender, e);
            this.odczytyTab.Rows.Clear();
            this.chFiltrujUlice.Checked = false;
            for (int i = 0; i < this.gvLista.Rows.Count; i++)
                this.odczytyTab.Rows.Add(
                    new object[] {
                        this.gvLista[this.colZarzadzanieID, i].Value,
                        this.gvLista[this.colZarzadzanieNrWodomierza, i].Value,
                        this.gvLista[this.colZarzadzanieRadioNR, i].Value,
                        this.gvLista[this.colZarzadzanieUlica, i].Value,
                        this.gvLista[this.colZarzadzanieNr, i].Value,
                        this.gvLista[this.colZarzadzanieNazwisko, i].Value,
                        this.gvLista[this.colZarzadzanieImie, i].Value,
                        this.gvLista[this.colZarzadzanieMiasto, i].Value
                    });
            this.PodlaczDane();
            this.chPauzaPrzypisan.Checked = checkState;
            this.budujSpisUlic();
        }

        private void btSortuj_Click(object sender, EventArgs e) {
            // The outer Columns lookup takes the index of the "odczytyCieplo" column and returns
            // that same column, so the grid is sorted by that column in ascending order.
            this.gvOdczyty.Sort(this.gvOdczyty.Columns[this.gvOdczyty.Columns["odczytyCieplo"].Index], ListSortDirection.Ascending);
        }

        private void chWrzucajWszystkie_CheckedChanged(object sender, EventArgs e) {
            // Copies the checkbox state into comm.wrzucajWszystko.
            if (this.chWrzucajWszystkie.Checked)
                this.comm.wrzucajWszystko = true;
            else
                this.comm.wrzucajWszystko = false;
        }

        private void cboPort_SelectedIndexChanged(object sender, EventArgs e) {
        }

        private void cmdClose_Click(object sender, EventArgs e) {
            // The buttons, the antenna icon and the port-watch timer change only when comm reports
            // that the port closed; on failure the form stays in its open state.
            if (this.comm.ClosePort()) {
                this.cmdOpen.Enabled = true;
                this.cmdClose.Enabled = false;
                this.btPortRefresh.Enabled = true;
                this.picAntena.Visible = false;
                this.timerSprawdzaniePortu.Enabled = false;
                this.rtbDisplay.AppendText("Port closed at " + DateTime.Now + "\n");
                this.rtbDisplay.ScrollToCaret();
            }
        }

        private void cmdOpen_Click(object sender, EventArgs e) {
            // The port name is taken from the combo box text, so a name typed by the user is used
            // as it is. The UI switches to the open state, and the disconnect-watch timer starts,
            // only when OpenPort succeeds.
            this.comm.PortName = this.cboPort.Text;
            if (this.comm.OpenPort()) {
                this.cmdOpen.Enabled = false;
                this.cmdClose.Enabled = true;
                this.btPortRefresh.Enabled = false;
                this.picAntena.Visible = true;
                this.timerSprawdzaniePortu.Enabled = true;
                this.rtbDisplay.AppendText("Port opened at " + DateTime.Now + "\n");
                this.rtbDisplay.ScrollToCaret();
            }
        }

        private void btPortRefresh_Click(object sender, EventArgs e) {
            this.comm.SetPortNameValues(this.cboPort);
        }

        private void timerSprawdzaniePortu_Tick(object sender, EventArgs e) {
            // Odbiornik wyjęty z USB: portu nie ma już na liście systemu albo przestał być otwarty.
            if (this.comm.PortIsClosed() || Array.IndexOf(SerialPort.GetPortNames(), this.comm.PortName) < 0) {
                // If ClosePort returns false here, the UI keeps showing the port as open and the
                // same check runs again on the next tick.
                this.cmdClose_Click(sender, e);
            }
        }

        private void btCzyscListeOdczytow_Click(object sender, EventArgs e) {
            try {
                this.comm.listaOdczytow.Clear();
            } catch {
                // A failed clear is reported only through the counter label; the list keeps
                // whatever it still holds.
                this.labLicznikOdczytow.Text = "nie udało się wyczyścić";
            }
        }

        /// <summary>
        /// Fits a string to exactly szerokoscDocelowa characters. Longer text is cut from the
        /// right. Shorter text is padded with spaces: on the right when lewaStrona is true
        /// (left-aligned), on the left otherwise. For example, "abc" at width 5 becomes "  abc"
        /// when lewaStrona is false and "abc  " when it is true; "abcdefg" at width 5 becomes
        /// "abcde".
        /// </summary>
        private string rownajString(string wyraz, bool lewaStrona, byte szerokoscDocelowa) {
            string wynik = "";
            if (wyraz.Length > szerokoscDocelowa) {
                wynik = wyraz.Substring(0, szerokoscDocelowa);
            } else if (wyraz.Length < szerokoscDocelowa) {
                if (!lewaStrona) {
                    wynik = wyraz.PadLeft(szerokoscDocelowa, ' ');
                } else {
                    wynik = wyraz.PadRight(szerokoscDocelowa, ' ');
                }
            } else {
                wynik = wyraz;
            }
            return wynik;
        }

        /// <summary>
        /// Writes odczytyTab as a separated text file. The header line holds the quoted column
        /// names; each row line holds the plain cell values. Columns are chosen by
        /// lbExportSelected, and each item's first two characters are read as a column index, so an
        /// item starting "03" exports column 3. When chZaznaczone is checked, only rows whose
        /// colZaznaczony flag is true are written.
        /// </summary>
        private void ZapiszWlasnyFormatOdczytow(string sciezkaPliku) {
            string separator = this.tbSeparator.Text;
            ArrayList zaznaczone = new ArrayList();
            int i = 0;
            while (i < this.odczytyTab.Rows.Count) {
                // The cast requires every row's colZaznaczony cell to hold a bool; a DBNull there
                // throws.
                if ((bool) this.odczytyTab.Rows[i][this.colZaznaczony]) {
                    zaznaczone.Add(i);
                }
                i++;
            }
            int[] zaznaczoneWiersze = new int[zaznaczone.Count];
            for (int j = 0; j < zaznaczone.Count; j++) {
                zaznaczoneWiersze[j] = (int) zaznaczone[j];
            }
            StringBuilder stringBuilder = new StringBuilder("");
            for (i = 0; i < this.lbExportSelected.Items.Count; i++) {
                stringBuilder.Append('"' + this.odczytyTab.Columns[Convert.ToByte(this.lbExportSelected.Items[i].ToString().Substring(0, 2))].ColumnName + '"' + separator);
            }
            // Drops the last character of the header line, which removes the trailing separator
            // when the separator is one character long.
            stringBuilder.Remove(stringBuilder.Length - 1, 1);
            stringBuilder.Append(Environment.NewLine);
            int numerWiersza = 0;
            foreach (DataRow row in this.odczytyTab.Rows) {
                // numerWiersza counts every row, filtered or not, so it stays aligned with the
                // indexes collected above.
                if (!this.chZaznaczone.Checked || this.jestWZbiorze(zaznaczoneWiersze, numerWiersza++)) {
                    for (i = 0; i < this.lbExportSelected.Items.Count; i++) {
                        // Only null values are skipped here; a DBNull cell is written through
                        // ToString as empty text. The separator is added in both cases, so columns
                        // stay aligned.
                        if (row[Convert.ToByte(this.lbExportSelected.Items[i].ToString().Substring(0, 2))] != null) {
                            stringBuilder.Append(row[Convert.ToByte(this.lbExportSelected.Items[i].ToString().Substring(0, 2))].ToString());
                        }
                        stringBuilder.Append(separator);
                    }
                    stringBuilder.Remove(stringBuilder.Length - 1, 1);
                    stringBuilder.Append(Environment.NewLine);
                }
            }
            // Removes a single character from the last row's line break.
            stringBuilder.Remove(stringBuilder.Length - 1, 1);
            StreamWriter writer = null;
            // The encoding depends on the language setting. Value 6 uses code page 1251. Value 0
            // uses code page 852 for the DOS option, 1250 for the Windows option, and UTF-16
            // otherwise. Any other language also uses UTF-16.
            if (this.comm.wybranyJezyk == 6) {
                writer = new StreamWriter(sciezkaPliku, false, Encoding.GetEncoding(1251));
            } else if (this.comm.wybranyJezyk == 0) {
                if (this.rbDOS.Checked) {
                    writer = new StreamWriter(sciezkaPliku, false, Encoding.GetEncoding(852));
                } else if (this.rbWin.Checked) {
                    writer = new StreamWriter(sciezkaPliku, false, Encoding.GetEncoding(1250));
                } else {
                    writer = new StreamWriter(sciezkaPliku, false, Encoding.Unicode);
                }
            } else {
                writer = new StreamWriter(sciezkaPliku, false, Encoding.Unicode);
            }
            writer.Write(stringBuilder);
            writer.Close();
            // Clears every row's export mark after writing, so the next export starts with no rows
            // marked.
            i = 0;
            while (i < this.odczytyTab.Rows.Count) {
                this.odczytyTab.Rows[i][this.colZaznaczony] = false;
                i++;
            }
            // Remembering the path makes later autosave ticks overwrite this same file.
            this.PlikOdczytow = sciezkaPliku;
        }

        private void ZapiszOdczyty() {
            int i;
            // When no export columns have been chosen, every available column is moved to the
            // selected list, so the CSV writer always has at least one column, as long as
            // lbExportAll had any.
            if (this.lbExportSelected.Items.Count == 0) {
                for (i = 0; i < this.lbExportAll.Items.Count; i++) {
                    this.lbExportSelected.Items.Add(this.lbExportAll.Items[i]);
                }
                this.lbExportAll.Items.Clear();
            }
            // The close lock and the assignment pause are set before the dialog opens; the finally
            // block at the end restores both.
            this.blokadaWyjsciaTrwaZapisOdczytow = true;
            bool checkState = this.chPauzaPrzypisan.Checked;
            this.chPauzaPrzypisan.Checked = true;
            this.chPauzaPrzypisan.Enabled = false;
            SaveFileDialog dialog = new SaveFileDialog();
            try {
                string nazwa = "";
                // The default name comes from the open list file (".15t" removed, cut at a
                // backslash by the RevString calls) or else from the text of PlikOdczytow before
                // its first "-". Any exception in this block is swallowed, which leaves the
                // dialog's name as it was.
                if (this.plikAktualnejListy.Length > 0) {
                    nazwa = this.RevString(this.plikAktualnejListy.Replace(".15t", ""));
                    nazwa = this.RevString(nazwa.Substring(0, nazwa.IndexOf("\\")));
                } else if (this.PlikOdczytow.Length > 0) {
                    if (this.PlikOdczytow.IndexOf("-") > -1) {
                        nazwa = this.PlikOdczytow.Substring(0, this.PlikOdczytow.IndexOf("-"));
                    } else {
                        nazwa = this.PlikOdczytow;
                    }
                }
                int liczbaCyfr = 0;
                for (i = 0; i < nazwa.Length; i++) {
                    if ((nazwa[i] >= '0') && (nazwa[i] <= '9')) {
                        liczbaCyfr++;
                    }
                }
                // A name with fewer than 8 digits gets " - " and the current time appended in the
                // form Year_MM_DD HH_mm plus ".csv". An empty name gets a single leading space
                // instead. A name with 8 or more digits is used unchanged.
                if (liczbaCyfr < 8) {
                    dialog.FileName = ((nazwa.Length > 0) ? (nazwa + " - ") : " ") + DateTime.Now.Year + "_" + DateTime.Now.Month.ToString("D2") + "_" + DateTime.Now.Day.ToString("D2")
                        + " " + DateTime.Now.Hour.ToString("D2") + "_" + DateTime.Now.Minute.ToString("D2") + ".csv";
                } else {
                    dialog.FileName = nazwa;
                }
            } catch {
            }
            dialog.Filter = "GALVITOR csv|*.csv|Office XML|*.xml";
            dialog.AddExtension = true;
            dialog.RestoreDirectory = true;
            dialog.Title = this.Translate("langGdzieZapisacOdczyty");
            dialog.InitialDirectory = "C:/";
            dialog.DefaultExt = ".csv";
            // The lock and the pause are released even when the save throws.
            try {
                if (dialog.ShowDialog() == DialogResult.OK) {
                    // Copies the grid's row selection into colZaznaczony so that the CSV writer
                    // exports only the selected rows.
                    if (this.chZaznaczone.Checked) {
                        for (i = 0; i < this.gvOdczyty.RowCount; i++) {
                            if (this.gvOdczyty.Rows[i].Selected) {
                                this.gvOdczyty[this.colZaznaczony, i].Value = true;
                            } else {
                                this.gvOdczyty[this.colZaznaczony, i].Value = false;
                            }
                        }
                    }
                    // FilterIndex is 1-based and follows the order in Filter: 1 is CSV and 2 is
                    // Office XML.
                    if (dialog.FilterIndex == 1) {
                        this.ZapiszWlasnyFormatOdczytow(dialog.FileName);
                    } else if (dialog.FilterIndex == 2) {
                        this.ZapiszOdczytyXML(dialog.FileName);
                    }
                }
            } finally {
                dialog.Dispose();
                dialog = null;
                this.chPauzaPrzypisan.Enabled = true;
                this.chPauzaPrzypisan.Checked = checkState;
                this.blokadaWyjsciaTrwaZapisOdczytow = false;
            }
        }

        private void timerAutozapisOdczyty_Tick(object sender, EventArgs e) {
            // Autozapis CSV do pliku, do którego ostatnio zapisano odczyty.
            if (this.chAutozapisOdczytow.Checked && this.PlikOdczytow.Length > 0 && this.lbExportSelected.Items.Count > 0) {
                this.ZapiszWlasnyFormatOdczytow(this.PlikOdczytow);
            }
        }

        private void btZapiszWlasnyFormatOdczytow_Click(object sender, EventArgs e) {
            // Saving is allowed when the readings grid has rows, or when a specific code has been
            // typed into the developer text box.
            if (this.tbOdblokowanieDev.Text.CompareTo("7788") == 0 || this.gvOdczyty.Rows.Count > 0) {
                this.ZapiszOdczyty();
            }
        }

        private void btCzyscSpozaListy_Click(object sender, EventArgs e) {
            this.gvSpozaListy.Rows.Clear();
        }

        /// <summary>
        /// Writes the out-of-list readings. The header is made of column titles separated by three
        /// spaces, and each row is made of cell values separated by semicolons. A null cell becomes
        /// an empty field, so every line has the same number of fields.
        /// </summary>
        private void btZapiszSpozaListy_Click(object sender, EventArgs e) {
            if (this.gvSpozaListy.Rows.Count > 0) {
                SaveFileDialog dialog = new SaveFileDialog();
                dialog.DefaultExt = "csv";
                dialog.Filter = this.Translate("langOutlistedRadings") + " (*.csv)|*.csv|All files (*.*)|*.*";
                dialog.AddExtension = true;
                dialog.RestoreDirectory = true;
                dialog.Title = this.Translate("langPlaceToSaveOutlisted");
                dialog.InitialDirectory = "C:/";
                if (dialog.ShowDialog() == DialogResult.OK) {
                    string str = "";
                    foreach (DataGridViewColumn column in this.gvSpozaListy.Columns) {
                        str = str + column.HeaderText + "   ";
                    }
                    // Cuts the three spaces that follow the last header title.
                    str = str.Substring(0, str.Length - 3) + Environment.NewLine;
                    foreach (DataGridViewRow row in this.gvSpozaListy.Rows) {
                        foreach (DataGridViewCell cell in row.Cells) {
                            if (cell.Value != null) {
                                str = str + cell.Value.ToString();
                                if (cell.ColumnIndex < (this.gvSpozaListy.ColumnCount - 1)) {
                                    str = str + ";";
                                }
                                continue;
                            }
                            if (cell.ColumnIndex < (this.gvSpozaListy.ColumnCount - 1)) {
                                str = str + ";";
                            }
                        }
                        str = str + Environment.NewLine;
                    }
                    // Removes the final line break and adds one back, so the file ends with
                    // exactly one.
                    str = str.Substring(0, str.Length - Environment.NewLine.Length) + Environment.NewLine;
                    TextWriter writer = new StreamWriter(dialog.FileName);
                    writer.Write(str);
                    writer.Close();
                }
                dialog.Dispose();
                dialog = null;
            }
        }
        /// <summary>
        /// Writes "RAW " as the first line and then one line per entry in comm.listaOdczytow, using
        /// each entry's ToString. The file at SciezkaPliku is overwritten.
        /// </summary>
        private void ZapiszBuforRAW(string SciezkaPliku) {
            StringBuilder stringBuilder = new StringBuilder("");
            bool gotowe = false;
            int proba = 0;
            // The loop repeats, from an empty text, until one full pass over listaOdczytow
            // completes without an exception, for at most 10 attempts. If every attempt fails,
            // no file is written.
            while (!gotowe && (proba < 10)) {
                try {
                    proba++;
                    stringBuilder.Clear();
                    stringBuilder.Append("RAW " + Environment.NewLine);
                    for (int i = 0; i < this.comm.listaOdczytow.Count; i++) {
                        stringBuilder.Append(this.comm.listaOdczytow[i].ToString());
                        stringBuilder.Append(Environment.NewLine);
                    }
                    gotowe = true;
                } catch {
                }
            }
            if (!gotowe) {
                return;
            }
            TextWriter writer = new StreamWriter(SciezkaPliku);
            writer.Write(stringBuilder);
            writer.Close();
        }
        private void vtZapiszBufor_Click(object sender, EventArgs e) {
            // Asks for a path and writes the raw reading buffer there; nothing is written if the
            // dialog is cancelled.
            SaveFileDialog dialog = new SaveFileDialog();
            dialog.DefaultExt = "csv";
            dialog.Filter = "Odczyty (*.raw)|*.raw|All files (*.*)|*.*";
            dialog.AddExtension = true;
            dialog.RestoreDirectory = true;
            dialog.Title = "Gdzie zapisać odczyty?";
            dialog.InitialDirectory = "C:/";
            if (dialog.ShowDialog() == DialogResult.OK) {
                this.ZapiszBuforRAW(dialog.FileName);
            }
            dialog.Dispose();
            dialog = null;
        }
        /// <summary>
        /// Each check compares against the current text of the box. Typing an exact code shows
        /// hidden controls or changes settings. The first check clears the box after it matches;
        /// because setting Text raises TextChanged again, the later checks then see empty text.
        /// </summary>
        private void tbOdblokowanieDev_TextChanged(object sender, EventArgs e) {
            if (this.tbOdblokowanieDev.Text.CompareTo("OMS7788!") == 0) {
                this.OmijajHaslaOMS = true;
                MessageBox.Show("devmode with aes keys autogenerating");
                this.tbOdblokowanieDev.Text = "";
            }
            if (this.tbOdblokowanieDev.Text.CompareTo("7788") == 0) {
                this.btLoad.Visible = true;
            }
            if (this.tbOdblokowanieDev.Text.CompareTo("7788moc") == 0) {
                this.panelMoc.Visible = true;
            }
            if (this.tbOdblokowanieDev.Text.CompareTo("czas") == 0) {
                this.nudInterwal.Minimum = 1;
                this.labWersjaProgramu.Text = this.labWersjaProgramu.Text + ".";
            }
            if (this.tbOdblokowanieDev.Text.CompareTo("77885234") == 0) {
                this.panZakryj.Visible = false;
            }
            if (this.tbOdblokowanieDev.Text.CompareTo("wczytajbufory") == 0) {
                // Closes the port and sets the UI to its closed state, in the same way as
                // cmdClose_Click. Application.DoEvents lets the abort button appear before the
                // import starts. The abort flag is reset so that an earlier abort does not end
                // this import at once.
                if (this.comm.ClosePort()) {
                    this.cmdOpen.Enabled = true;
                    this.cmdClose.Enabled = false;
                    this.btPortRefresh.Enabled = true;
                    this.picAntena.Visible = false;
                    this.timerSprawdzaniePortu.Enabled = false;
                    this.rtbDisplay.AppendText("Port closed at " + DateTime.Now + "\n");
                    this.rtbDisplay.ScrollToCaret();
                }
                this.btPrzerwijImportZBuforaLapacza.Visible = true;
                Application.DoEvents();
                this.comm.przerwijImportBuforow = false;
                this.comm.WczytajBufory_z_txt_lapaczaPakietow(false);
            }
            // Follows the same steps as the previous branch; the only difference is that true is
            // passed to the import call.
            if (this.tbOdblokowanieDev.Text.CompareTo("wczytajpowoli") == 0) {
                if (this.comm.ClosePort()) {
                    this.cmdOpen.Enabled = true;
                    this.cmdClose.Enabled = false;
                    this.btPortRefresh.Enabled = true;
                    this.picAntena.Visible = false;
                    this.timerSprawdzaniePortu.Enabled = false;
                    this.rtbDisplay.AppendText("Port closed at " + DateTime.Now + "\n");
                    this.rtbDisplay.ScrollToCaret();
                }
                this.btPrzerwijImportZBuforaLapacza.Visible = true;
                Application.DoEvents();
                this.comm.przerwijImportBuforow = false;
                this.comm.WczytajBufory_z_txt_lapaczaPakietow(true);
            }
        }

        /// <summary>
        /// Linear membership test. It scans the whole array without stopping at the first match,
        /// and returns false for an empty array. Callers run it once per row or cell, so the cost
        /// grows with rows times selected entries.
        /// </summary>
        private bool jestWZbiorze(int[] lista, int rekord) {
            bool jest = false;
            for (int i = 0; i < lista.Length; i++) {
                if (lista[i] == rekord) {
                    jest = true;
                }
            }
            return jest;
        }
        private void btUsunWodomierz_Click(object sender, EventArgs e) {
            // Three cases. In bmeters mode only the current row is removed from the grid, after
            // confirmation, and no file is written. With a list file open, the selected rows are
            // marked deleted in the file and the file is reloaded. With no file, deleting is
            // refused.
            if (this.gvLista.Rows.Count > 0) {
                if (this.chBmetersMode.Checked) {
                    DialogResult result = MessageBox.Show(this.Translate("langCzyNapewnoUsunac"), this.Translate("langUwaga"), MessageBoxButtons.YesNo, MessageBoxIcon.Question);
                    if (result == DialogResult.Yes) {
                        this.gvLista.Rows.Remove(this.gvLista.CurrentRow);
                    }
                } else if (this.plikAktualnejListy.Length > 0) {
                    if (this.chNiePytaj.Checked || (MessageBox.Show(this.Translate("langCzyNapewnoUsunac"), this.Translate("langUwaga"), MessageBoxButtons.YesNo, MessageBoxIcon.Question) == DialogResult.Yes)) {
                        // Keeps the indexes of the selected rows and the smallest of them;
                        // 999999999 serves as a starting value larger than any row index.
                        int[] usuwane = new int[this.gvLista.SelectedRows.Count];
                        int index = 999999999;
                        for (int i = 0; i < usuwane.Length; i++) {
                            usuwane[i] = this.gvLista.SelectedRows[i].Index;
                            if (this.gvLista.SelectedRows[i].Index < index) {
                                index = this.gvLista.SelectedRows[i].Index;
                            }
                        }
                        StringBuilder builder = new StringBuilder("");
                        if (this.chHasloZapisujZLista.Checked) {
                            builder.Append(this.edNazwaListy.Text + '|' + this.comm.ByteToHexWithoutSpace(this.comm.hasloDoUzywania()) + Environment.NewLine);
                        } else {
                            builder.Append(this.edNazwaListy.Text + Environment.NewLine);
                        }
                        foreach (DataGridViewColumn column in this.gvLista.Columns) {
                            builder.Append(column.HeaderText + "   ");
                        }
                        builder.Remove(builder.Length - 3, 3);
                        builder.Append(Environment.NewLine);
                        foreach (DataGridViewRow row in this.gvLista.Rows) {
                            foreach (DataGridViewCell cell in row.Cells) {
                                // A deleted row is written with "#" in front of its first field.
                                // The reload below moves it into skasowaneRekordy instead of back
                                // into the grid.
                                if (this.jestWZbiorze(usuwane, cell.RowIndex) && (cell.ColumnIndex == 0)) {
                                    builder.Append("#");
                                }
                                if (cell.Value != null) {
                                    builder.Append(cell.Value.ToString());
                                    if (cell.ColumnIndex < (this.gvLista.ColumnCount - 1)) {
                                        builder.Append(";");
                                    }
                                    continue;
                                }
                                if (cell.ColumnIndex < (this.gvLista.ColumnCount - 1)) {
                                    builder.Append(";");
                                }
                            }
                            builder.Append(Environment.NewLine);
                        }
                        // Rows deleted earlier already begin with "#", so the reload puts them
                        // back into skasowaneRekordy together with the new ones.
                        builder.Append(this.skasowaneRekordy + Environment.NewLine);
                        TextWriter writer = new StreamWriter(this.plikAktualnejListy);
                        writer.Write(builder);
                        writer.Close();
                        this.bylaZmiana = false;
                        this.skasowaneRekordy = "";
                        this.gvLista.Rows.Clear();
                        try {
                            string[] pola;
                            string linia;
                            using (StreamReader reader = new StreamReader(this.plikAktualnejListy)) {
                                // Skips the name line and the header line. Every other non-empty
                                // line must have at least eight semicolon-separated fields; a
                                // shorter line throws, and the catch shows a failure message.
                                reader.ReadLine();
                                reader.ReadLine();
                                while ((linia = reader.ReadLine()) != null) {
                                    if (linia == "") {
                                        continue;
                                    }
                                    pola = linia.Split(";".ToCharArray());
                                    if ((pola[0].Length > 0) && (pola[0].Substring(0, 1) == "#")) {
                                        this.skasowaneRekordy = this.skasowaneRekordy + linia + Environment.NewLine;
                                        continue;
                                    }
                                    this.gvLista.Rows.Add(pola[0], pola[1], pola[2], pola[3], pola[4], pola[5], pola[6], pola[7]);
                                }
                            }
                        } catch (Exception exception) {
                            MessageBox.Show(this.Translate("langOperacjaNieudana"), exception.ToString());
                        }
                        // Puts the cursor on the row that now sits where the first deleted row
                        // was. All rows above that index survive, so the index is at most one past
                        // the end, and a single decrement is enough. For example, deleting rows 2
                        // to 4 of 5 gives index 2 with rows 0 and 1 left, so the cursor goes to
                        // row 1.
                        if (this.gvLista.Rows.Count > 0) {
                            if (index > (this.gvLista.Rows.Count - 1)) {
                                index--;
                            }
                            this.gvLista.CurrentCell = this.gvLista[this.colZarzadzanieNrWodomierza, index];
                        }
                        this.SprawdzPowtarzalnoscRekordow(false);
                    }
                } else {
                    MessageBox.Show(this.Translate("langNieWolnoUsuwacBezZapisu"), this.Translate("langUwaga"), MessageBoxButtons.OK, MessageBoxIcon.Hand);
                }
            }
        }
        private void label7_DoubleClick(object sender, EventArgs e) {
        }
        /// <summary>
        /// Sets plikAktualnejListy only when the user confirms. btZapisz_Click is called only after
        /// that, so the two handlers cannot call each other without end: if the dialog is
        /// cancelled, nothing is saved.
        /// </summary>
        public void btZapiszListe_Click(object sender, EventArgs e) {
            SaveFileDialog dialog = new SaveFileDialog();
            dialog.DefaultExt = "15t";
            dialog.Filter = "Lista (*.15t)|*.15t|All files (*.*)|*.*";
            dialog.AddExtension = true;
            dialog.RestoreDirectory = true;
            dialog.Title = this.Translate("langGdzieZapisacListe");
            dialog.OverwritePrompt = true;
            if (dialog.ShowDialog() == DialogResult.OK) {
                this.plikAktualnejListy = dialog.FileName;
                this.tbPlik.Text = new FileInfo(dialog.FileName).Name;
                this.btZapisz_Click(sender, e);
            }
            dialog.Dispose();
        }

        /// <summary>
        /// File layout: the list name (followed by "|" and the password as hex when
        /// chHasloZapisujZLista is checked), then the column titles separated by three spaces (with
        /// " SortOFF" appended when sorting is locked), then one semicolon line per row, then
        /// skasowaneRekordy and a closing line break.
        /// </summary>
        public void btZapisz_Click(object sender, EventArgs e) {
            if (this.plikAktualnejListy.Length != 0) {
                StringBuilder builder = new StringBuilder("");
                if (this.chHasloZapisujZLista.Checked) {
                    builder.Append(this.edNazwaListy.Text + '|' + this.comm.ByteToHexWithoutSpace(this.comm.hasloDoUzywania()) + Environment.NewLine);
                } else {
                    builder.Append(this.edNazwaListy.Text + Environment.NewLine);
                }
                foreach (DataGridViewColumn column in this.gvLista.Columns) {
                    builder.Append(column.HeaderText + "   ");
                }
                builder.Remove(builder.Length - 3, 3);
                if (this.blokadaSortowania) {
                    builder.Append(" SortOFF");
                }
                builder.Append(Environment.NewLine);
                foreach (DataGridViewRow row in this.gvLista.Rows) {
                    foreach (DataGridViewCell cell in row.Cells) {
                        if (cell.Value != null) {
                            builder.Append(cell.Value.ToString());
                            if (cell.ColumnIndex < (this.gvLista.ColumnCount - 1)) {
                                builder.Append(";");
                            }
                            continue;
                        }
                        if (cell.ColumnIndex < (this.gvLista.ColumnCount - 1)) {
                            builder.Append(";");
                        }
                    }
                    builder.Append(Environment.NewLine);
                }
                builder.Append(this.skasowaneRekordy + Environment.NewLine);
                TextWriter writer = new StreamWriter(this.plikAktualnejListy);
                writer.Write(builder);
                writer.Close();
                this.bylaZmiana = false;
                this.labZapisano.Visible = true;
                this.timerZapisKomunikat.Enabled = true;
            } else {
                MessageBox.Show(this.Translate("langListaNieBylaJeszczeZapisana"), this.Translate("langUwaga"), MessageBoxButtons.OK, MessageBoxIcon.Asterisk);
                this.btZapiszListe_Click(sender, e);
            }
        }
        private void timerWylaczKolorPrzyciskuZapisu_Tick(object sender, EventArgs e) {
            // Turns the button's special colour off; the timer disables itself, so it fires once
            // each time it is started.
            this.btZapisz.UseVisualStyleBackColor = true;
            this.timerWylaczKolorPrzyciskuZapisu.Enabled = false;
        }

        private void timerZapisKomunikat_Tick(object sender, EventArgs e) {
            // Hides the "saved" label that btZapisz_Click shows; the timer fires once per start.
            this.labZapisano.Visible = false;
            this.timerZapisKomunikat.Enabled = false;
        }
        private void btOdzyskSkasowanych_Click(object sender, EventArgs e) {
            if (this.skasowaneRekordy.Length > 0) {
                // The recovery form receives this form. Duplicates are checked again afterwards,
                // because rows may have come back into the list.
                formOdzyskajDane formularz = new formOdzyskajDane(this);
                formularz.ShowDialog();
                formularz.Dispose();
                this.SprawdzPowtarzalnoscRekordow(true);
            } else {
                MessageBox.Show(this.Translate("langNieMaUsunietych"), this.Translate("langUwaga"), MessageBoxButtons.OK, MessageBoxIcon.Asterisk);
            }
        }
        private void btNowaLista_Click_1(object sender, EventArgs e) {
            // In bmeters mode the list is cleared after confirmation without saving. With a file
            // open, it is saved to that file first and then cleared. With no file but rows
            // present, the user is asked to save first and nothing is cleared. Clearing also
            // resets the file names, the list name, the deleted rows, and the list password, which
            // is replaced with a new 6-byte array.
            if (this.chBmetersMode.Checked) {
                if (MessageBox.Show(this.Translate("langNowaLista"), this.Translate("langUwaga"), MessageBoxButtons.YesNo, MessageBoxIcon.Question) == DialogResult.Yes) {
                    this.gvLista.Rows.Clear();
                    this.plikAktualnejListy = "";
                    this.tbPlik.Text = "";
                    this.PlikOdczytow = "";
                    this.edNazwaListy.Text = "";
                    this.skasowaneRekordy = "";
                    this.comm.hasloZListy = new byte[6];
                    this.labHasloZListyObecne.Visible = false;
                }
            } else if (this.plikAktualnejListy.Length > 0) {
                if (MessageBox.Show(this.Translate("langNowaLista"), this.Translate("langUwaga"), MessageBoxButtons.YesNo, MessageBoxIcon.Question) == DialogResult.Yes) {
                    this.btZapisz_Click(sender, e);
                    this.gvLista.Rows.Clear();
                    this.plikAktualnejListy = "";
                    this.PlikOdczytow = "";
                    this.tbPlik.Text = "";
                    this.edNazwaListy.Text = "";
                    this.skasowaneRekordy = "";
                    this.comm.hasloZListy = new byte[6];
                    this.labHasloZListyObecne.Visible = false;
                }
            } else if (this.gvLista.Rows.Count > 0) {
                MessageBox.Show(this.Translate("langNalezyZapisacObecna"), this.Translate("langUwaga"), MessageBoxButtons.OK, MessageBoxIcon.Hand);
            }
        }
        private void frmMain_FormClosing(object sender, FormClosingEventArgs e) {
            // Closing is refused for as long as a readings save is running.
            if (this.blokadaWyjsciaTrwaZapisOdczytow) {
                e.Cancel = true;
                return;
            }
            if (this.chLogowanieBufora.Checked && (this.comm.listaOdczytow.Count > 0)) {
                this.ZapiszLogOdczytow();
            }
            bool zamykanie = true;
            // Unsaved changes to a list that has a file: Yes saves, No closes without saving, and
            // Cancel keeps the form open. Without a file, any answer other than Yes keeps the form
            // open; Yes closes without saving.
            if (this.gvLista.Rows.Count > 0 && this.bylaZmiana) {
                if (this.plikAktualnejListy.Length > 0) {
                    DialogResult result = MessageBox.Show(this.Translate("langZapisacZmiany"), this.Translate("langUwaga"), MessageBoxButtons.YesNoCancel, MessageBoxIcon.Question);
                    if (result == DialogResult.Yes) {
                        this.btZapisz_Click(sender, e);
                    }
                    if (result == DialogResult.Cancel) {
                        e.Cancel = true;
                        zamykanie = false;
                    }
                } else if (MessageBox.Show(this.Translate("langAktualnaListaNiezapisana"), this.Translate("langUwaga"), MessageBoxButtons.YesNo, MessageBoxIcon.Question) != DialogResult.Yes) {
                    zamykanie = false;
                    e.Cancel = true;
                }
            }
            // The buffer file is deleted only when the form is really closing and neither
            // chronBufor nor nieUsuwajBufora is set.
            if ((!this.chronBufor && zamykanie && !this.nieUsuwajBufora) && File.Exists(this.plikBufora)) {
                File.Delete(this.plikBufora);
            }
            if (zamykanie) {
                this.comm.ClosePort();
                this.timerZrzutBufora.Enabled = false;
                if (this.chronBufor) {
                    this.zrzutBufora();
                }
            }
            // Runs even when closing has just been cancelled above.
            this.zachowajNrWodomierzaRok();
        }
        private void btNieskojarzonyDoListy_Click(object sender, EventArgs e) {
            if (this.gvSpozaListy.Rows.Count > 0) {
                // The add-meter form receives the first cell of the current out-of-list row
                // through daneDoPrzekazania, with the prefix "2|". Afterwards the readings are
                // rebuilt from the list and the out-of-list grid is cleared.
                int rowIndex = this.gvSpozaListy.CurrentRow.Index;
                this.daneDoPrzekazania.Add("2|" + this.gvSpozaListy[0, rowIndex].Value.ToString());
                formDodajWodomierz formularz = new formDodajWodomierz(this);
                formularz.ShowDialog();
                formularz.Dispose();
                this.btWczytaj_Click(sender, e);
                this.btCzyscSpozaListy_Click(sender, e);
            }
        }

        private void btObliczStatystyki_Click(object sender, EventArgs e) {
            ArrayList wskazania = new ArrayList();
            bool policzono = false;
            int proba = 0;
            // Retries the whole calculation up to 10 times, starting each pass from empty totals;
            // the chart is redrawn only if a pass completes. For the values 1.5, 2.5 and 4 it
            // gives a sum of 8, a maximum of 4 and a mean of 2.667. Empty cells are skipped. The
            // maximum starts at 0, so it shows 0 when every value is negative. An empty table
            // leaves the text boxes unchanged.
            while (!policzono && (proba < 10)) {
                try {
                    wskazania.Clear();
                    proba++;
                    double suma = 0.0;
                    double maksimum = 0.0;
                    int liczba = 0;
                    if (this.odczytyTab.Rows.Count != 0) {
                        for (int i = 0; i < this.odczytyTab.Rows.Count; i++) {
                            if (this.odczytyTab.Rows[i][this.odczytyTab.Columns[this.Translate("langodczytyCieplo")].Ordinal].ToString().Length > 0) {
                                liczba++;
                                double wskazanie = Convert.ToDouble(this.odczytyTab.Rows[i][this.odczytyTab.Columns[this.Translate("langodczytyCieplo")].Ordinal].ToString());
                                suma += wskazanie;
                                wskazania.Add(wskazanie);
                                if (wskazanie > maksimum) {
                                    maksimum = wskazanie;
                                }
                            }
                        }
                        this.tbMaksymalneWskazanie.Text = maksimum.ToString();
                        this.tbSumaWskazan.Text = suma.ToString();
                        if (liczba > 0) {
                            this.tbSrednieWskazanie.Text = Math.Round(suma / liczba, 3).ToString();
                        } else {
                            this.tbSrednieWskazanie.Text = "";
                        }
                    }
                    policzono = true;
                } catch {
                }
            }
            if (policzono) {
                this.chartWykres.Series[0].Points.Clear();
                for (int j = 0; j < wskazania.Count; j++) {
                    // Each value is plotted with its position in the list as X.
                    this.chartWykres.Series[0].Points.AddXY(j, wskazania[j]);
                }
            }
        }
        private void btTestZakres_Click(object sender, EventArgs e) {
        }
        private void button3_Click(object sender, EventArgs e) {
            byte b1 = this.conf2()[0];
            byte b2 = this.conf2()[1];
        }
        private void btTestZakresyWysylania_Click(object sender, EventArgs e) {
            byte b = this.conf1();
        }
        private void btConf0_Click(object sender, EventArgs e) {
            byte b = this.conf0();
        }
        private void button3_Click_1(object sender, EventArgs e) {
            byte b1 = this.conf4()[0];
            byte b2 = this.conf4()[1];
        }
        /// <summary>
        /// Returns seven packed-BCD bytes: day, day of week, month, two-digit year, hour, minute,
        /// second. A two-digit number such as 23 becomes 2*16+3 = 0x23, and a one-digit number such
        /// as 5 is simply 5, which is 0x05. The year keeps only its last two digits. The day of
        /// week is the plain .NET value, where Sunday is 0 and Saturday is 6.
        /// </summary>
        private byte[] dataczasNaBCD() {
            DateTime now = DateTime.Now;
            byte[] wynik = new byte[7];
            string tekst = now.Day.ToString();
            byte dzien;
            if (tekst.Length == 1) {
                dzien = Convert.ToByte(tekst);
            } else {
                dzien = (byte) (tekst[1] - '0');
                dzien += (byte) (Convert.ToByte(tekst[0] - '0') * 16);
            }
            wynik[0] = dzien;
            wynik[1] = (byte) now.DayOfWeek;
            tekst = now.Month.ToString();
            byte miesiac;
            if (tekst.Length == 1) {
                miesiac = Convert.ToByte(tekst);
            } else {
                miesiac = (byte) (tekst[1] - '0');
                miesiac += (byte) (Convert.ToByte(tekst[0] - '0') * 16);
            }
            wynik[2] = miesiac;
            tekst = now.Year.ToString();
            byte rok = (byte) (tekst[3] - '0');
            rok += (byte) (Convert.ToByte(tekst[2] - '0') * 16);
            wynik[3] = rok;
            tekst = now.Hour.ToString();
            byte godzina;
            if (tekst.Length == 1) {
                godzina = Convert.ToByte(tekst);
            } else {
                godzina = (byte) (tekst[1] - '0');
                godzina += (byte) (Convert.ToByte(tekst[0] - '0') * 16);
            }
            wynik[4] = godzina;
            tekst = now.Minute.ToString();
            byte minuta;
            if (tekst.Length == 1) {
                minuta = Convert.ToByte(tekst);
            } else {
                minuta = (byte) (tekst[1] - '0');
                minuta += (byte) (Convert.ToByte(tekst[0] - '0') * 16);
            }
            wynik[5] = minuta;
            tekst = now.Second.ToString();
            byte sekunda;
            if (tekst.Length == 1) {
                sekunda = Convert.ToByte(tekst);
            } else {
                sekunda = (byte) (tekst[1] - '0');
                sekunda += (byte) (Convert.ToByte(tekst[0] - '0') * 16);
            }
            wynik[6] = sekunda;
            return wynik;
        }
        /// <summary>
        /// Packs the radio number into four BCD bytes, lowest digit pair first. The text is
        /// left-padded with zeros to 8 characters, so "1234567" becomes "01234567" and the result
        /// is 0x67, 0x45, 0x23, 0x01. Only the first eight characters are read. A character below
        /// '0' gives a negative value, which makes Convert.ToByte throw.
        /// </summary>
        private byte[] numerNaBCD() {
            byte[] wynik = new byte[4];
            string text = this.mtbNumerRadia.Text;
            int length = text.Length;
            for (int i = 0; i < (8 - length); i++) {
                text = "0" + text;
            }
            byte cyfry01 = Convert.ToByte(text[1] - '0');
            cyfry01 += (byte)(Convert.ToByte(text[0] - '0') * 16);
            byte cyfry23 = Convert.ToByte(text[3] - '0');
            cyfry23 += (byte)(Convert.ToByte(text[2] - '0') * 16);
            byte cyfry45 = Convert.ToByte(text[5] - '0');
            cyfry45 += (byte)(Convert.ToByte(text[4] - '0') * 16);
            byte cyfry67 = Convert.ToByte(text[7] - '0');
            cyfry67 += (byte)(Convert.ToByte(text[6] - '0') * 16);
            wynik[0] = cyfry67;
            wynik[1] = cyfry45;
            wynik[2] = cyfry23;
            wynik[3] = cyfry01;
            return wynik;
        }
        private void btWskazanieNaBCD_Click(object sender, EventArgs e) {
        }
        private void btTestWskazanie_Click(object sender, EventArgs e) {
        }
        private void btNumerSeryjny_Click(object sender, EventArgs e) {
        }
    }
}
