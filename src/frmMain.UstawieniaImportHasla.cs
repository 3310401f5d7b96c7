using System;
using System.Windows.Forms;

namespace PCComm
{
    public partial class frmMain : Form
    {
        private string kluczRejestru = @"Software\PCComm";
        private int rozmiarSkurczony = 155;
        private int rozmiarRozkurczony = 502;
        private bool przerzucanieWszystkichDoListy = false;
        private bool blokadaSortowania = false;
        public string zalogowanyUzytkownik = Environment.UserName;

        private void ZapiszRejestr()
        {
            // The key must already exist: OpenSubKey returns null for a missing key, and every
            // SetValue below would then throw.
            Microsoft.Win32.RegistryKey key = Microsoft.Win32.Registry.CurrentUser.OpenSubKey(kluczRejestru, true);

            // When no language button is checked, the stored language stays as it was; the same
            // holds for the code page below.
            if (rbPolski.Checked == true) key.SetValue("language", "pl");
            if (rbAngielski.Checked == true) key.SetValue("language", "en");
            if (rbWloski.Checked == true) key.SetValue("language", "it");
            if (rbFrancuski.Checked == true) key.SetValue("language", "fr");
            if (rbHiszpanski.Checked == true) key.SetValue("language", "es");
            if (rbCzeski.Checked == true) key.SetValue("language", "cz");
            if (rbRuski.Checked == true) key.SetValue("language", "ru");

            if (chIgnorujPlombe.Checked == true) key.SetValue("ignoreopen", "1"); else key.SetValue("ignoreopen", "0");
            if (chIgnorujQmax.Checked == true) key.SetValue("ignoreqmax", "1"); else key.SetValue("ignoreqmax", "0");
            if (chProtectBuffer.Checked == true) key.SetValue("ProtectBuffer", "1");
            else key.SetValue("ProtectBuffer", "0");
            if (chIgnorujWsteczny.Checked == true) key.SetValue("ignorebackward", "1");
            else key.SetValue("ignorebackward", "0");
            key.SetValue("LogFolder", tbFolderLogow.Text);

            if (chLogowanieBufora.Checked == true) key.SetValue("Logging", "1");
            else key.SetValue("Logging", "0");

            if (rbWin.Checked == true) key.SetValue("LastCPExportSelected", "1250");
            if (rbDOS.Checked == true) key.SetValue("LastCPExportSelected", "852");
            if (rbUnicode.Checked == true) key.SetValue("LastCPExportSelected", "unicode");

            if (chNieUzywajBufora.Checked == true) key.SetValue("BufferDisabled", "1");
            else key.SetValue("BufferDisabled", "0");

            key.SetValue("recordsSavingSeparator", tbSeparator.Text);
            key.SetValue("importSeparator", tbImportSeparator.Text);

            string exportString = "";

            for (int z = 0; z < lbExportSelected.Items.Count; z++)
            {
                // Each entry adds its two-digit column number, and the hide flag is appended last.
                // Example: "03 …" and "11 …" with chNiezaznaczoneUkrywaj off give "03110". Entries
                // must start with two digits.
                exportString += lbExportSelected.Items[z].ToString().Substring(0, 2);
            }
            if (chNiezaznaczoneUkrywaj.Checked == false) exportString += "0";
            else exportString += "1";
            if (chBmetersMode.Checked == true) key.SetValue("BMode", "1");
            else key.SetValue("BMode", "0");
            if (chBlokadaNiezgodnychNumerow.Checked == true) key.SetValue("BlockIncorrectWaterNr", "1");
            else key.SetValue("BlockIncorrectWaterNr", "0");
            key.SetValue("CSVautosave", chAutozapisOdczytow.Checked ? "1" : "0");

            key.SetValue("individualAESKeys", chIndywidualneKluczeAES.Checked ? "1" : "0");
            key.SetValue("AESKeysFile", tbPlikKluczyAES.Text);

            key.SetValue("ExportColumns_1_3_0", exportString);
            key.SetValue("BufferSize", nudWielkoscBufora.Value.ToString());

            if (rbDlugoscNrWodom8.Checked == true) key.SetValue("MeterNrLength", "8");
            else key.SetValue("MeterNrLength", "9");

            // An empty combo leaves the previously stored format in place.
            if (cbPredefiniowanyZestawDanych.Text.Length > 0)
                key.SetValue("PredefinedDataFormat", cbPredefiniowanyZestawDanych.Text);

            key.Close();
        }

        private void btZapiszUstawienia_Click_1(object sender, EventArgs e)
        {
            // Settings are written first; after that, only the column layout is applied at once.
            ZapiszRejestr();
            UstawKolumnyOdczytow();
            MessageBox.Show(Translate("langZrestartujProgram"), Translate("langUwaga"), MessageBoxButtons.OK, MessageBoxIcon.Information);
        }

        private bool jestWybranaDoExportu(int kolumna)
        {
            bool bWybrana = false;

            for (int w = 0; w < lbExportSelected.Items.Count; w++)
            {
                // A column counts as chosen when its grid index equals an entry's two-digit
                // prefix, so prefixes must match gvOdczyty column order.
                if (kolumna == Convert.ToByte(lbExportSelected.Items[w].ToString().Substring(0, 2))) bWybrana = true;
            }

            return bWybrana;
        }

      

        private void UstawKolumnyOdczytow()
        {
            if (chNiezaznaczoneUkrywaj.Checked == true)
            {
                for (int u = 0; u < gvOdczyty.Columns.Count; u++)
                {
                    if (jestWybranaDoExportu(u) == false) gvOdczyty.Columns[u].Visible = false;
                    else gvOdczyty.Columns[u].Visible = true;
                }
            }
            else
            {
                for (int u = 0; u < gvOdczyty.Columns.Count; u++)
                {
                    gvOdczyty.Columns[u].Visible = true;
                }
            }


            // ImageIndex 0 is the locked state, in which only columns 11 and 12 stay editable; any
            // other index unlocks them all.
            if (btUnlockReadings.ImageIndex != 0)
            {
                //Unlock all columns
                for (int u = 0; u < gvOdczyty.Columns.Count; u++) gvOdczyty.Columns[u].ReadOnly = false;
            }
            else
            {
                for (int u = 0; u < gvOdczyty.Columns.Count; u++)
                {
                    if (u == 11 || u == 12)
                    {
                        gvOdczyty.Columns[u].ReadOnly = false;
                    }
                    else gvOdczyty.Columns[u].ReadOnly = true;
                }
            }

            // These two columns stay hidden whatever the export selection says, so this must come
            // after the loops above.
            gvOdczyty.Columns[colUkryty].Visible = false;
            gvOdczyty.Columns[colZaznaczony].Visible = false;
        }

        private void button4_Click_1(object sender, EventArgs e)
        {
            UstawKolumnyOdczytow();
        }

        private void btCzyscBufor_Click(object sender, EventArgs e)
        {
            // The buffer is cleared only after the user answers Yes.
            if (MessageBox.Show(Translate("langCzyNapewnoWyczyscicBufor"), Translate("langUwaga"), MessageBoxButtons.YesNo, MessageBoxIcon.Question) == DialogResult.Yes)
            {
                comm.listaOdczytow.Clear();
            }
        }

        private void chartWykres_Click(object sender, EventArgs e)
        {
        }

        //NA PRAWO
        private void NaPrawo()
        {
            if (lbExportAll.Items.Count > 0 && lbExportAll.SelectedItem != null)
            {
                //tutaj ulokujemy nowy element

                int nowyelement = Convert.ToInt16(lbExportAll.SelectedItem.ToString().Substring(0, 2));
                int nowapozycja = 0;

                // Keeps lbExportSelected sorted by its two-digit prefix: the new item goes before
                // the first one with a larger number. Every item here and in lbExportAll must
                // start with two digits, or Convert.ToInt16 throws.
                for (int z = 0; z < lbExportSelected.Items.Count; z++)
                {
                    int sprawdzany = Convert.ToInt16(lbExportSelected.Items[z].ToString().Substring(0, 2));
                    if (sprawdzany > nowyelement) { break; }
                    nowapozycja++;
                }

                lbExportSelected.Items.Add(lbExportAll.SelectedItem);
                lbExportAll.Items.Remove(lbExportAll.SelectedItem);

                //ZMIANA MIEJSCA z +1 na miejsce obecnej pozycji
                Int32 indexCurrentItem = lbExportSelected.Items.Count - 1;
                Int32 indexNowePole = nowapozycja;

                // nowapozycja is at most the old count, which is the new count minus one, so this
                // always holds after the Add. When the item belongs last, it is inserted at its
                // own index and its shifted copy is removed, so the list ends unchanged.
                if (indexCurrentItem >= 0 && indexNowePole >= 0 && indexNowePole < lbExportSelected.Items.Count)
                {
                    lbExportSelected.Items.Insert(indexNowePole, lbExportSelected.Items[indexCurrentItem]);
                    // The Add above put the item last; Insert copies it to its sorted place, which
                    // shifts the old copy one step down, hence the +1. Example: with "02", "07"
                    // and "05" added, the list is "02", "07", "05", then "02", "05", "07", "05",
                    // and removing index 3 leaves "02", "05", "07".
                    lbExportSelected.Items.RemoveAt(indexCurrentItem + 1);
                    lbExportSelected.SelectedIndex = indexNowePole;
                }
            }
        }

        private void btNaPrawo_Click(object sender, EventArgs e)
        {
            NaPrawo();
        }

        //NA LEWO
        private void NaLewo()
        {
            if (lbExportSelected.Items.Count > 0 && lbExportSelected.SelectedItem != null)
            {
                lbExportAll.Items.Add(lbExportSelected.SelectedItem);
                lbExportSelected.Items.Remove(lbExportSelected.SelectedItem);
            }
        }

        private void btNaLewo_Click(object sender, EventArgs e)
        {
            NaLewo();
        }

        private void lbExportAll_DoubleClick(object sender, EventArgs e)
        {
            btNaPrawo_Click(sender, e);
        }
        private void lbExportSelected_SelectedIndexChanged(object sender, EventArgs e)
        {

        }


        private void lbExportSelected_DoubleClick(object sender, EventArgs e)
        {

            btNaLewo_Click(sender, e);
        }

        private void wypelnijCombo(String[] values, ComboBox combobox1)
        {
            combobox1.Items.Clear();
            combobox1.Text = "-";
            combobox1.Items.Add("-");

            if (values.Length > 0)
            {
                // Entries look like "00 Name", "01 City", …; btImportPodglad reads the first two
                // characters back as the field index, and "-" means the field is not imported.
                for (int i = 0; i < values.Length; i++) combobox1.Items.Add(i.ToString("D2") + " " + values[i]);
            }

        }

        private void btOtworzPlikDoImportu_Click(object sender, EventArgs e)
        {
            OpenFileDialog openFileDialog = new OpenFileDialog();

            openFileDialog.DefaultExt = "csv";
            openFileDialog.Filter = "Import (*.csv)|*.csv|All files (*.*)|*.*";
            openFileDialog.AddExtension = true;
            openFileDialog.RestoreDirectory = true;
            openFileDialog.Title = Translate("langListaDoWczytania");
            openFileDialog.InitialDirectory = "C:/";

            //ENCODING
            System.Text.Encoding windows = System.Text.Encoding.GetEncoding(System.Text.Encoding.Unicode.CodePage);
            // Without a matching radio button or language the file is read as UTF-16. This choice
            // must stay the same as in btImportPodglad, or the header and the rows would be
            // decoded differently.
            if (comm.wybranyJezyk == 0)
            {
                if (rbKodowanieImportWin.Checked == true) windows = System.Text.Encoding.GetEncoding(1250);
                if (rbKodowanieImportDOS.Checked == true) windows = System.Text.Encoding.GetEncoding(852);
            }
            else if (comm.wybranyJezyk == 6)
            {
                windows = System.Text.Encoding.GetEncoding(1251);
            }

            if (openFileDialog.ShowDialog() == System.Windows.Forms.DialogResult.OK)
            {
                tbPlikDoImportu.Text = openFileDialog.FileName;

                try
                {
                    byte[] data = System.IO.File.ReadAllBytes(openFileDialog.FileName);
                    string allData = windows.GetString(data);

                    if (data.Length > 0)
                    {
                        string[] items;
                        int p = allData.IndexOf("\r\n");
                        int len = allData.Length;
                        // The header is the first line, whatever ends it, or the whole file when it
                        // has one line.
                        string headerNames = allData.Split(new char[] { '\r', '\n' })[0];

                        if (allData.Length > 0)
                        {
                            string headerNamesClear = headerNames.Replace("\"", "");
                            items = headerNamesClear.Split(tbImportSeparator.Text.ToCharArray());
                            wypelnijCombo(items, cbKolumnaNrWodomierza);
                            wypelnijCombo(items, cbKolumnaImie);
                            wypelnijCombo(items, cbKolumnaMiasto);
                            wypelnijCombo(items, cbKolumnaNazwisko);
                            wypelnijCombo(items, cbKolumnaNr);
                            wypelnijCombo(items, cbKolumnaRadioNr);
                            wypelnijCombo(items, cbKolumnaUlica);
                            wypelnijCombo(items, cbKolumnaID);
                        }
                    }
                }
                catch (Exception ex)
                {
                    MessageBox.Show(ex.ToString());
                }
            }
            // Runs even when the dialog was cancelled or reading failed.
            odczytajKolumnyImportuZRejestr();
        }

        private void btImportPodglad_Click(object sender, EventArgs e)
        {
            string separator = tbImportSeparator.Text;
            if (tbPlikDoImportu.Text.Length > 0)
            {
                try
                {
                    gvPodglad.Rows.Clear();

                    System.Text.Encoding windows = System.Text.Encoding.GetEncoding(System.Text.Encoding.Unicode.CodePage);
                    if (comm.wybranyJezyk == 0)
                    {
                        if (rbKodowanieImportWin.Checked == true) windows = System.Text.Encoding.GetEncoding(1250);
                        if (rbKodowanieImportDOS.Checked == true) windows = System.Text.Encoding.GetEncoding(852);
                    }
                    else if (comm.wybranyJezyk == 6)
                    {
                        windows = System.Text.Encoding.GetEncoding(1251);
                    }

                    byte[] data = System.IO.File.ReadAllBytes(tbPlikDoImportu.Text);
                    string allData = windows.GetString(data);

                    string[] items;

                    int licznik = 0;
                    while (allData.Length != 0)
                    {
                        bool jestLNtylkoJednegoRodzaju = false;
                        // A CRLF ahead is used first; a lone CR or LF breaks a line only when no
                        // CRLF is left, and then one character is skipped instead of two.
                        int p = allData.IndexOf("\r\n");
                        if (p == -1)
                        {
                            p = allData.IndexOf("\r");
                            if (p == -1) p = allData.IndexOf("\n");
                            if (p != -1) jestLNtylkoJednegoRodzaju = true;
                        }

                        int len = allData.Length;
                        string line;

                        if (p == -1)
                        {
                            line = allData;
                            allData = "";
                        }
                        else
                        {
                            line = allData.Substring(0, p);

                            if (jestLNtylkoJednegoRodzaju) allData = allData.Substring(p + 1, len - p - 1); else allData = allData.Substring(p + 2, len - p - 2);
                        }

                        licznik++;
                        if (licznik > 1)
                        {
                            if (line.Length > 0)
                            {
                                string lineClear = line.Replace("\"", "");
                                // Quotes are removed before the split, and every character of the
                                // separator box splits on its own.
                                items = lineClear.Split(separator.ToCharArray());

                                string NrWodomierzaTekst = "";

                                if (cbKolumnaNrWodomierza.Text != "-")
                                {
                                    byte NrKolumny = Convert.ToByte(cbKolumnaNrWodomierza.Text.Substring(0, 2));
                                    // A row with fewer fields than the chosen index throws; the
                                    // catch shows the error, and the rows added before it stay in
                                    // the preview.
                                    NrWodomierzaTekst = items[NrKolumny];
                                }

                                string RadioNrTekst = "";

                                if (cbKolumnaRadioNr.Text != "-")
                                {
                                    byte NrKolumny = Convert.ToByte(cbKolumnaRadioNr.Text.Substring(0, 2));
                                    RadioNrTekst = items[NrKolumny];
                                }

                                string UlicaTekst = "";

                                if (cbKolumnaUlica.Text != "-")
                                {
                                    byte NrKolumny = Convert.ToByte(cbKolumnaUlica.Text.Substring(0, 2));
                                    UlicaTekst = items[NrKolumny];
                                }

                                string NrTekst = "";

                                if (cbKolumnaNr.Text != "-")
                                {
                                    byte NrKolumny = Convert.ToByte(cbKolumnaNr.Text.Substring(0, 2));
                                    NrTekst = items[NrKolumny];
                                }

                                string NazwiskoTekst = "";

                                if (cbKolumnaNazwisko.Text != "-")
                                {
                                    byte NrKolumny = Convert.ToByte(cbKolumnaNazwisko.Text.Substring(0, 2));
                                    NazwiskoTekst = items[NrKolumny];
                                }

                                string ImieTekst = "";

                                if (cbKolumnaImie.Text != "-")
                                {
                                    byte NrKolumny = Convert.ToByte(cbKolumnaImie.Text.Substring(0, 2));
                                    ImieTekst = items[NrKolumny];
                                }

                                string MiastoTekst = "";

                                if (cbKolumnaMiasto.Text != "-")
                                {
                                    byte NrKolumny = Convert.ToByte(cbKolumnaMiasto.Text.Substring(0, 2));
                                    MiastoTekst = items[NrKolumny];
                                }

                                string IDTekst = "";

                                if (cbKolumnaID.Text != "-")
                                {
                                    byte NrKolumny = Convert.ToByte(cbKolumnaID.Text.Substring(0, 2));
                                    IDTekst = items[NrKolumny];
                                }

                                // The cell order here (ID, meter number, radio number, street,
                                // number, surname, first name, city) is the order
                                // btPrzerzucDoListy copies into gvLista, and column 4 is the one
                                // gvPodglad sorts by number.
                                gvPodglad.Rows.Add(new object[] { IDTekst, NrWodomierzaTekst, RadioNrTekst, UlicaTekst, NrTekst, NazwiskoTekst, ImieTekst, MiastoTekst });
                            }
                        }

                    }
                }
                catch (Exception ex)
                {
                    MessageBox.Show(ex.ToString());
                }
            }
        }

        private void btPrzerzucDoListy_Click(object sender, EventArgs e)
        {
            //PRZERZUCENIE NA LISTĘ
            for (int z = 0; z < gvPodglad.Rows.Count; z++)
            {
                // Copies the eight preview cells by position into the matching gvLista columns.
                gvLista.Rows.Add(new object[] { gvPodglad[0, z].Value, gvPodglad[1, z].Value, gvPodglad[2, z].Value, gvPodglad[3, z].Value, gvPodglad[4, z].Value, gvPodglad[5, z].Value, gvPodglad[6, z].Value, gvPodglad[7, z].Value });
            }

            if (gvLista.Rows.Count > 0) tabProgram.SelectedTab = tabProgram.TabPages[2];
            SprawdzPowtarzalnoscRekordow(true);
        }

        private void btDoGory_Click(object sender, EventArgs e)
        {
            Int32 indexCurrentItem = lbExportSelected.SelectedIndex;
            Int32 indexNowePole = lbExportSelected.SelectedIndex - 1;

            if (indexCurrentItem >= 0 && indexNowePole >= 0 && indexNowePole < lbExportSelected.Items.Count)
            {
                // The copy goes above the previous item; the original is pushed down one place,
                // which is why index+1 is removed. The first entry (index 0) is refused by the
                // check above.
                lbExportSelected.Items.Insert(indexNowePole, lbExportSelected.Items[indexCurrentItem]);
                lbExportSelected.Items.RemoveAt(indexCurrentItem + 1);
                lbExportSelected.SelectedIndex = indexNowePole;
            }

        }

        private void btWDol_Click(object sender, EventArgs e)
        {
            Int32 indexCurrentItem = lbExportSelected.SelectedIndex;
            Int32 indexNowePole = lbExportSelected.SelectedIndex + 2;

            if (indexCurrentItem >= 0 && indexNowePole >= 0 && indexNowePole - 1 < lbExportSelected.Items.Count)
            {
                // Inserting at index+2 puts the copy after the next item; the original stays at
                // its index and is removed there. The condition needs a next item, so the last
                // entry never moves. Example: the item at index 1 in a 4-item list is copied to 3,
                // removed from 1, and ends at 2.
                lbExportSelected.Items.Insert(indexNowePole, lbExportSelected.Items[indexCurrentItem]);
                lbExportSelected.Items.RemoveAt(indexCurrentItem);
                lbExportSelected.SelectedIndex = indexNowePole - 1;
            }
        }

        private void cbKolumnaNrWodomierza_KeyPress(object sender, KeyPressEventArgs e)
        {
            // Typing is blocked, so the text always comes from a list item and keeps the two-digit
            // prefix that the import parses.
            e.KeyChar = (Char)0;
        }


        private void cbKolumnaRadioNr_KeyPress(object sender, KeyPressEventArgs e)
        {
            e.KeyChar = (Char)0;
        }

        private void cbKolumnaTyp_KeyPress(object sender, KeyPressEventArgs e)
        {
            e.KeyChar = (Char)0;
        }


        private void gvOdczyty_ColumnHeaderMouseClick(object sender, DataGridViewCellMouseEventArgs e)
        {
            bool czy = chPauzaPrzypisan.Checked;
            // Assignments are paused while sorting, and the user's own pause setting is put back
            // afterwards.
            chPauzaPrzypisan.Checked = true;

            if (e.ColumnIndex == colZarzadzanieNr || e.ColumnIndex == colZarzadzanieID) sortujOdczytyPoNrDomu(e.ColumnIndex);

            chPauzaPrzypisan.Checked = czy;
        }

        private void gvLista_ColumnHeaderMouseClick(object sender, DataGridViewCellMouseEventArgs e)
        {
            //UWAGA: blokujemy sortowanie podczas przepisywania wszystkich

            if (blokadaSortowania == false)
            {

                //zawieszenie przypisywania informacji zeby nie powodować mieszania
                bool czy = chPauzaPrzypisan.Checked;
                chPauzaPrzypisan.Checked = true;
                if (e.ColumnIndex == colZarzadzanieNr || e.ColumnIndex == colZarzadzanieID) sortujListePoNrDomu(e.ColumnIndex);

                chPauzaPrzypisan.Checked = czy;
            }
        }

        private int liczKonfiguracjeWRejestrze()
        {
            int l = 0;
            int ktora = 1;

            Microsoft.Win32.RegistryKey key = Microsoft.Win32.Registry.CurrentUser.OpenSubKey(kluczRejestru, true);

            // Counts confsettings1, confsettings2, … until the first one that is missing or "0";
            // entries after a gap are not counted.
            while (key.GetValue("confsettings" + ktora.ToString(), "0").ToString() != "0")
            {
                l++;
                ktora++;
            }

            key.Close();

            return l;
        }

        private void cbZakresOd_KeyPress(object sender, KeyPressEventArgs e)
        {
            e.KeyChar = (Char)0;
        }

        private void cbListaKonfiguracji_KeyPress(object sender, KeyPressEventArgs e)
        {
            e.KeyChar = (Char)0;
        }

        private void rbRadiocraft_Click(object sender, EventArgs e)
        {
            comm.typRadia = 1;
        }

        private void rbAmber_CheckedChanged(object sender, EventArgs e)
        {
            comm.typRadia = 0;
        }

        private void nudWielkoscBufora_ValueChanged(object sender, EventArgs e)
        {
            comm.rozmiarBufora = Convert.ToInt16(nudWielkoscBufora.Value);
        }

        private void btPrzerzucWszystkie_Click(object sender, EventArgs e)
        {
            // This flag and the paused assignments stay set for the whole transfer and are
            // restored afterwards.
            przerzucanieWszystkichDoListy = true;

            //zawieszenie przypisywania informacji zeby nie powodować mieszania
            bool czy = chPauzaPrzypisan.Checked;
            chPauzaPrzypisan.Checked = true;

            if (gvSpozaListy.Rows.Count > 0)
            {
                for (int z = 0; z < gvSpozaListy.Rows.Count; z++)
                {
                    // Only the first cell of each row is carried over, into the third column of
                    // the target.
                    if (chWszystkieDoListy.Checked == true) gvLista.Rows.Add(new object[] { "", "", gvSpozaListy[0, z].Value });
                    else odczytyTab.Rows.Add(new object[] { "", "", gvSpozaListy[0, z].Value });
                }

                // Rows are cleared only after the loop, so the indexes used inside it stay valid.
                gvSpozaListy.Rows.Clear();
            }

            chPauzaPrzypisan.Checked = czy;
            przerzucanieWszystkichDoListy = false;

            tabelaCzasow[4] = 1000;
            tabelaCzasow[3] = 1000;
            tabelaCzasow[2] = 1000;
            tabelaCzasow[1] = 1000;
            tabelaCzasow[0] = 1000;
        }

        private void btLoad_Click(object sender, EventArgs e)
        {
            OpenFileDialog openFileDialog = new OpenFileDialog();

            openFileDialog.DefaultExt = "raw";
            openFileDialog.Filter = "RAW file (*.raw)|*.raw|All files (*.*)|*.*";
            openFileDialog.AddExtension = true;
            openFileDialog.RestoreDirectory = true;
            openFileDialog.Title = Translate("langListaDoWczytania");
            openFileDialog.InitialDirectory = "C:/";

            System.Text.Encoding windows = System.Text.Encoding.GetEncoding(1250);

            if (openFileDialog.ShowDialog() == System.Windows.Forms.DialogResult.OK)
            {
                string file = openFileDialog.FileName;

                openFileDialog.Dispose();
                openFileDialog = null;

                try
                {
                    byte[] data = System.IO.File.ReadAllBytes(file);
                    string allData = windows.GetString(data);
                    // Every line, the last one and LF-only ones too, ends with CRLF for the split below.
                    allData = allData.Replace("\r\n", "\n").Replace("\n", "\r\n") + "\r\n";

                    int licznik = 0;
                    while (allData.Length != 0)
                    {
                        int p = allData.IndexOf("\r\n");
                        int len = allData.Length;
                        string line = allData.Substring(0, p);

                        allData = allData.Substring(p + 2, len - p - 2);

                        licznik++;

                        // The first line is a header and is skipped, as are empty lines.
                        if (licznik > 1)
                        {
                            if (line.Length > 0)
                            {
                                string lineClear = line.Replace("\"", "");

                                // Each data line needs at least 74 characters; a shorter one
                                // throws, which ends the load in the catch below, and lines added
                                // before it stay in listaOdczytow. The fields are taken by fixed
                                // positions and joined with " | ".
                                comm.listaOdczytow.Add(lineClear.Substring(0, 8) + " | " + lineClear.Substring(60, 2) + " | " + lineClear.Substring(62, 12) + " | 0C13 " + lineClear.Substring(9, 8) + " | 2010-11-02 10:10:10 | " + lineClear.Substring(38, lineClear.Length - 38));
                            }
                        }
                    }
                }
                catch (Exception ex)
                {
                    MessageBox.Show(Translate("langOperacjaNieudana") + " " + ex.ToString());
                }
            }
        }

        private void gvPodglad_ColumnHeaderMouseClick(object sender, DataGridViewCellMouseEventArgs e)
        {
            if (e.ColumnIndex == 4) sortujPodgladPoNrDomu();
        }

        private void cbTransmisionPower_KeyPress(object sender, KeyPressEventArgs e)
        {
            e.KeyChar = (Char)0;
        }

        private void btZwiekszNrLokalu_Click(object sender, EventArgs e)
        {
            button4_Click(sender, e);
        }

        private void button4_Click(object sender, EventArgs e)
        {
            btZwiekszNrLokalu_Click(sender, e);
        }

        private void mtbNrWodomierza_Leave(object sender, EventArgs e)
        {
            // Only leading spaces are trimmed; trailing ones stay.
            mtbNrWodomierza.Text = mtbNrWodomierza.Text.TrimStart(new char[] { ' ' });
        }

        private void button5_Click(object sender, EventArgs e)
        {
            btZapiszUstawienia_Click_1(sender, e);
        }

        private void ZapiszLogOdczytow()
        {
            // The folder text must end with a backslash (btWybierzFolderLogow_Click adds one). The
            // name has the form "Log YYYY-MM-DD  hh_mm_ss", with two spaces and underscores, since
            // colons are not allowed in Windows file names.
            string time = tbFolderLogow.Text + "Log " + DateTime.Now.Year.ToString() + "-"
                + DateTime.Now.Month.ToString("D2") + "-" + DateTime.Now.Day.ToString("D2") + "  "
                + DateTime.Now.Hour.ToString("D2") + "_" + DateTime.Now.Minute.ToString("D2") + "_" + DateTime.Now.Second.ToString("D2");
            ZapiszBuforRAW(time + ".raw");
        }

        private void btZapiszLog_Click(object sender, EventArgs e)
        {
            ZapiszLogOdczytow();
        }

        private void btWybierzFolderLogow_Click(object sender, EventArgs e)
        {
            FolderBrowserDialog fbd = new FolderBrowserDialog();
            fbd.ShowNewFolderButton = true;

            FolderBrowserDialogEx.SetRootFolder(fbd, FolderBrowserDialogEx.CsIdl.Desktop);

            fbd.SelectedPath = tbFolderLogow.Text;
            fbd.ShowDialog();

            // The dialog result is not checked. After Cancel, SelectedPath is still the preset
            // folder, so the same path is written back, with a trailing backslash added if it
            // lacked one.
            if (System.IO.Directory.Exists(fbd.SelectedPath))
            {
                if (fbd.SelectedPath.ToString().Substring(fbd.SelectedPath.ToString().Length - 1, 1) == "\\")
                    tbFolderLogow.Text = fbd.SelectedPath; else
                    tbFolderLogow.Text = fbd.SelectedPath + "\\";
            }

        }



        private void ustawProgramDlaUzytkownika()
        {
            // Zalogowany użytkownik zarządza hasłem szyfrowania transmisji i ma pole serwisowe
            // na zakładce About.
            labZalogowanyUzytkownik.Text = zalogowanyUzytkownik;
            grHasloSzyfrowaniaTransmisji.Visible = true;
            tbOdblokowanieDev.Visible = true;
        }

        private void btWyloguj_Click(object sender, EventArgs e)
        {
            Logowanie log = new Logowanie(this);
            log.ShowDialog();
            log.Dispose();
            // Runs after the dialog closes, so the label shows whoever is logged in now.
            ustawProgramDlaUzytkownika();
        }
        private void btSzukaj_Click(object sender, EventArgs e)
        {
            formWyszukiwanie form = new formWyszukiwanie(this, gvOdczyty);
            form.ShowDialog();
            form.Dispose();
        }

        private void btSzukajNaLiscie_Click(object sender, EventArgs e)
        {
            formWyszukiwanie form = new formWyszukiwanie(this, gvLista);
            form.ShowDialog();
            form.Dispose();
        }

        private void btUsunHaslo_Click(object sender, EventArgs e)
        {
            //ZAPYTAJ
            if (MessageBox.Show(Translate("langCzyNapewnoUsunacHaslo"), Translate("langUwaga"), MessageBoxButtons.YesNo, MessageBoxIcon.Question) == DialogResult.Yes)
            {
                Microsoft.Win32.RegistryKey key = Microsoft.Win32.Registry.CurrentUser.OpenSubKey(kluczRejestru, true);
                key.SetValue("bmtkey", "000000000000");
                key.Close();
                // Registry, checkbox, in-memory hash, text fields and panel are all reset
                // together, so none of them keeps the old password.
                chHasloUstalone.Checked = false;
                zerujHasloUzytkownika();
                czyscPola();
                schowajZmienianieHasla();
            }
        }

        private void zerujHasloUzytkownika()
        {
            comm.hasloUzytkownika[0] = 0;
            comm.hasloUzytkownika[1] = 0;
            comm.hasloUzytkownika[2] = 0;
            comm.hasloUzytkownika[3] = 0;
            comm.hasloUzytkownika[4] = 0;
            comm.hasloUzytkownika[5] = 0;
        }

        private byte[] haslo2hash(string haslo)
        {
            // Hasło transmisji to 6 pierwszych bajtów skrótu MD5 wpisanego tekstu; puste pole to
            // brak hasła (same zera).
            byte[] hash = new byte[6];
            if (haslo.Length > 0)
                Array.Copy(System.Security.Cryptography.MD5.Create().ComputeHash(System.Text.Encoding.ASCII.GetBytes(haslo)), hash, 6);
            return hash;
        }

        private bool jestHaslo()
        {
            return !takieSame(comm.hasloUzytkownika, new byte[6]);
        }

        private bool haslaTakieSame()
        {
            return takieSame(comm.hasloZListy, comm.hasloUzytkownika);
        }

        /// <summary>
        /// Compares only the first six bytes; both arrays need at least six.
        /// </summary>
        private bool takieSame(byte[] x, byte[] y)
        {
            if (x[0] == y[0] &&
                x[1] == y[1] &&
                x[2] == y[2] &&
                x[3] == y[3] &&
                x[4] == y[4] &&
                x[5] == y[5]) return true; else return false;
        }

        private void mtbHasloObecne_TextChanged(object sender, EventArgs e)
        {
            string sObecne = mtbHasloObecne.Text;
            byte[] obecne = haslo2hash(sObecne);
            byte[] uzytkownik = comm.hasloUzytkownika;

            if (takieSame(uzytkownik, obecne))
            {
                //Hasła są identyczne
                btUsunHaslo.Visible = true;
                mtbHasloNowe.Enabled = true;
                mtbHasloWeryfikacja.Enabled = true;
                btHasloUstawNowe.Enabled = true;
            }
            else
            {
                //Hasła nie są identyczne
                btUsunHaslo.Visible = false;
                mtbHasloNowe.Enabled = false;
                mtbHasloWeryfikacja.Enabled = false;
                btHasloUstawNowe.Enabled = false;
            }
        }

        private void pojawZmienianieHasla()
        {
            if (grHasloSzyfrowaniaTransmisji.Width < rozmiarRozkurczony)
            {
                // The box grows to the left by 502 - 155 = 347 pixels, so its right edge stays in
                // place.
                grHasloSzyfrowaniaTransmisji.Left -= rozmiarRozkurczony - rozmiarSkurczony;
                grHasloSzyfrowaniaTransmisji.Width = rozmiarRozkurczony;
                panelUstawHaslo.Visible = true;
            }
        }

        private void schowajZmienianieHasla()
        {
            int poprzednieSzerokosc = grHasloSzyfrowaniaTransmisji.Width;

            // Uses the real current width, so the right edge stays put; when the box is already
            // narrow the shift is 0.
            grHasloSzyfrowaniaTransmisji.Left += poprzednieSzerokosc - rozmiarSkurczony;
            grHasloSzyfrowaniaTransmisji.Width = rozmiarSkurczony;
            panelUstawHaslo.Visible = false;
        }

        private void czyscPola()
        {
            mtbHasloObecne.Text = "";
            mtbHasloNowe.Text = "";
            mtbHasloWeryfikacja.Text = "";
        }

        private void btHasloUstawNowe_Click(object sender, EventArgs e)
        {
            if (mtbHasloNowe.Text.Length > 0)
            {
                if (mtbHasloNowe.Text.CompareTo(mtbHasloWeryfikacja.Text) == 0)
                {
                    Microsoft.Win32.RegistryKey key = Microsoft.Win32.Registry.CurrentUser.OpenSubKey(kluczRejestru, true);
                    string sHasloNowe = comm.ByteToHexWithoutSpace(haslo2hash(mtbHasloNowe.Text));
                    // The hash is set in memory before jestHaslo below reads it.
                    comm.hasloUzytkownika = haslo2hash(mtbHasloNowe.Text);
                    key.SetValue("bmtkey", sHasloNowe);
                    key.Close();

                    if (jestHaslo()) chHasloUstalone.Checked = true;
                    schowajZmienianieHasla();
                    btUsunHaslo.Visible = false;
                    mtbHasloNowe.Enabled = false;
                    mtbHasloWeryfikacja.Enabled = false;
                    btHasloUstawNowe.Enabled = false;
                    czyscPola();
                }
                else MessageBox.Show(Translate("langWprowadzonoRozneHasla"), Translate("langUwaga"), MessageBoxButtons.OK, MessageBoxIcon.Error);
            }
            else
            {
                //Zostawiamy puste pole nowe - czyli usuwamy hasło
                if (jestHaslo()) btUsunHaslo_Click(sender, e);
                else schowajZmienianieHasla();
            }
        }

        private void btUstawHaslo_Click(object sender, EventArgs e)
        {
            pojawZmienianieHasla();

            if (!jestHaslo())
            {
                mtbHasloObecne.Enabled = false;
                mtbHasloNowe.Enabled = true;
                mtbHasloWeryfikacja.Enabled = true;
                btHasloUstawNowe.Enabled = true;
                mtbHasloNowe.Focus();
            }
            else
            {
                mtbHasloObecne.Enabled = true;
                mtbHasloObecne.Focus();

            }
        }

        private void edNazwaListy_KeyPress(object sender, KeyPressEventArgs e)
        {
            // '|' separates fields in listaOdczytow lines (see btLoad_Click), so it is turned into
            // a space in the list name.
            if (e.KeyChar == '|') e.KeyChar = ' ';
        }

        public Char walidacjaZnakuDoHasla(char znak, int dlugoscHasla)
        {
            // Backspace (8) always passes. Only ASCII letters and digits are allowed, up to 16
            // characters; any other key, or a 17th character, becomes char 7. The ASCII encoding
            // in haslo2hash relies on this set.
            if (znak == 8) return znak;

            if ((znak >= 'A' && znak <= 'Z') || (znak >= 'a' && znak <= 'z') || (znak >= '0' && znak <= '9'))
            {
                if (dlugoscHasla < 16) return znak;
            }

            znak = (Char)7;
            return znak;
        }

        public Char walidacjaZnakuDoNrWodomierza(char znak, int dlugoscNumeru)
        {
            // Nine characters, or eight with rbDlugoscNrWodom8. Digits, '/' and '-' are allowed,
            // and backspace always passes.
            int ograniczenieDlugosci = 9;

            if (rbDlugoscNrWodom8.Checked == true) ograniczenieDlugosci = 8;

            if (znak == 8) return znak;
            if (((znak >= '0') && (znak <= '9')) || (znak == '/') || (znak == '-'))
            {
                if (dlugoscNumeru < ograniczenieDlugosci) return znak;
            }

            znak = (Char)7;
            return znak;
        }

        public Char walidacjaZnakuDoNrWodomierzaNaFormieDodawania(char znak, int dlugoscNumeru)
        {
            // Two less than in walidacjaZnakuDoNrWodomierza (7, or 6), '_' is also allowed, and
            // the limit applies only while chBlokadaNiezgodnychNumerow is checked.
            int ograniczenieDlugosci = 7;

            if (rbDlugoscNrWodom8.Checked == true) ograniczenieDlugosci = 6;

            if (znak == 8) return znak;
            if (((znak >= '0') && (znak <= '9')) || (znak == '/') || (znak == '-') || (znak == '_'))
            {
                if (dlugoscNumeru < ograniczenieDlugosci || chBlokadaNiezgodnychNumerow.Checked == false) return znak;
            }

            znak = (Char)7;
            return znak;
        }

        public Char walidacjaZnakuDoID(char znak)
        {
            if (znak == 8) return znak;
            // ';' and '|' are the only characters refused in an ID.
            if (znak != ';' && znak != '|') return znak;

            znak = (Char)7;
            return znak;
        }

        private void mtbHasloObecne_KeyPress(object sender, KeyPressEventArgs e)
        {
            e.KeyChar = walidacjaZnakuDoHasla(e.KeyChar, mtbHasloObecne.Text.Length);
        }

        private void mtbHasloNowe_KeyPress(object sender, KeyPressEventArgs e)
        {
            e.KeyChar = walidacjaZnakuDoHasla(e.KeyChar, mtbHasloNowe.Text.Length);
        }

        private void mtbHasloWeryfikacja_KeyPress(object sender, KeyPressEventArgs e)
        {
            e.KeyChar = walidacjaZnakuDoHasla(e.KeyChar, mtbHasloWeryfikacja.Text.Length);
        }

        private void btWczytajListeDoOdczytow_Click(object sender, EventArgs e)
        {
            // The list is opened before it is loaded, and the tab switches only when rows were
            // loaded.
            btOtworzListe_Click(sender, e);
            btWczytaj_Click(sender, e);
            if (gvOdczyty.Rows.Count > 0) tabProgram.SelectedTab = tabProgram.TabPages[1];
        }
    }
}
