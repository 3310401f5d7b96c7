/*
 * Startup for the main window. A splash window shows while the dictionary file is parsed into
 * comm.Translations, the current user's registry settings are restored, the readings table is
 * built with translated column names, and buffered readings are reloaded from a file. Translate
 * looks texts up by key and the selected language index, so the dictionary has to load before any
 * call to it, and a failed load stops the start. Grid column widths travel as a
 * semicolon-separated string: saved to the registry on request, and kept in a field while the grid
 * is detached from its table, then put back by position.
 */
namespace PCComm
{
    using System;
    using System.Collections;
    using System.Drawing.Printing;
    using System.IO;
    using System.IO.Ports;
    using System.Management;
    using System.Runtime.CompilerServices;
    using System.Text;
    using System.Windows.Forms;
    using System.Windows.Forms.DataVisualization.Charting;

    public partial class frmMain : Form
    {
        // Liczba języków w pliku dictionary.dict: pl, en, it, fr, es, cz, ru.
        public int liczbaJezykow = 7;
        /// <summary>
        /// Set by WczytajTlumaczenieZPliku when the dictionary can't be read or parsed;
        /// frmMain_Load then closes the form before anything else calls Translate.
        /// </summary>
        private bool brakPlikuTlumaczenia = false;
        /// <summary>
        /// Holds the widths string between OdlaczDane and PodlaczDane; at startup it takes the
        /// registry value "ColumnWidths", which the first PodlaczDane applies.
        /// </summary>
        private string BiezaceSzerokosciKolumn = "";
        /// <summary>
        /// Replaced as a whole by zbudujTabeleOdczytow, so anything bound to the first empty table
        /// has to be bound again.
        /// </summary>
        public System.Data.DataTable odczytyTab = new System.Data.DataTable();

        public frmMain()
        {
            this.InitializeComponent();
            // comm must exist before Load runs, since Translate, the settings loader and the
            // buffer reload all use it.
            this.comm = new CommunicationManager("9600", "None", "1", "8", "COM1", this.rtbDisplay);
        }

        public string Translate(string indeks)
        {
            // Returns the text at position wybranyJezyk in the array stored for the key. For
            // example, with wybranyJezyk 1 ("en" in the order used by wczytajUstawienia), the
            // second quoted text of the dictionary entry is returned.
            return this.comm.Translations[indeks][this.comm.wybranyJezyk];
        }

        private void frmMain_Load(object sender, EventArgs e)
        {
            // Cleared only at the end of a successful start; the early returns leave it set while
            // the form closes.
            this.fazaLadowaniaProgramu = true;
            // Przypisywanie odczytów rusza dopiero po starcie; jego takty w czasie okien startu
            // potrzebowałyby słownika i tabeli odczytów.
            this.timer1.Enabled = false;
            // Ekran startowy do pokazania okna głównego; zamyka go frmMain_Shown, także gdy
            // start kończy program bez okna.
            this.workerThread = new System.Threading.Thread(delegate() {
                // The splash has its own message loop on the worker thread, so it keeps painting
                // while this thread is busy with the steps below.
                Application.Run(new Form { FormBorderStyle = FormBorderStyle.None, StartPosition = FormStartPosition.CenterScreen, ShowInTaskbar = false, BackgroundImage = PCComm.Properties.Resources.Galnenix_Mibedex_not_trasparent_SPLASH, BackgroundImageLayout = ImageLayout.Stretch });
            });
            // As a background thread it does not keep the process alive once the main window
            // closes.
            this.workerThread.IsBackground = true;
            this.workerThread.Start();
            // Runs first because every later step names controls or columns through Translate.
            this.WczytajTlumaczenieZPliku();
            if (this.brakPlikuTlumaczenia)
            {
                this.Close();
                return;
            }
            // A false result closes the form before any setting is read.
            if (!this.sprawdzAktywacje())
            {
                this.Close();
                return;
            }
            // Settings come before the table: they choose the language used for column names and
            // fill BiezaceSzerokosciKolumn, which PodlaczDane applies inside zbudujTabeleOdczytow.
            this.wczytajUstawienia();
            this.zbudujTabeleOdczytow();
            this.wczytajZrzutBufora(this.plikBufora);
            // Started only once the dictionary and the readings table exist.
            this.timer1.Enabled = true;
            this.fazaLadowaniaProgramu = false;
        }

        // Przywraca ustawienia zapisane przez ZapiszRejestr i hasło transmisji; przy pierwszym
        // uruchomieniu tworzy klucz rejestru.
        private void wczytajUstawienia()
        {
            // CreateSubKey opens the key, or creates it when it is absent, so the GetValue calls
            // below fall back to their defaults on a first run.
            Microsoft.Win32.RegistryKey key = Microsoft.Win32.Registry.CurrentUser.CreateSubKey(this.kluczRejestru);
            string[] jezyki = { "pl", "en", "it", "fr", "es", "cz", "ru" };
            RadioButton[] przyciskiJezykow = { this.rbPolski, this.rbAngielski, this.rbWloski, this.rbFrancuski, this.rbHiszpanski, this.rbCzeski, this.rbRuski };
            // An unknown code matches no entry, so the language index keeps its current value and
            // no radio button is checked.
            string jezyk = key.GetValue("language", "en").ToString();
            for (int j = 0; j < jezyki.Length; j++)
            {
                if (jezyk == jezyki[j])
                {
                    // The index follows the language order of the dictionary texts; for example,
                    // "fr" gives 3.
                    this.comm.wybranyJezyk = (byte) j;
                    przyciskiJezykow[j].Checked = true;
                }
            }
            // Teksty komunikatów programowania modułów w wybranym języku.
            this.comm.configurationRequestReceived = this.Translate("langKonfiguracjaZadanie");
            this.comm.ACKfrom = this.Translate("langKonfiguracjaACKod");
            this.comm.configurationSuccess = this.Translate("langKonfiguracjaUdana");
            // Zakładka importu: nazwy kolumn listy przy ich polach wyboru.
            this.labKolumnaNrWodomierza.Text = this.Translate("langodczytyCieplomierz");
            this.labKolumnaRadioNr.Text = this.Translate("langgvListaRadioNR");
            this.labKolumnaUlica.Text = this.Translate("langodczytyUlica");
            this.labKolumnaNr.Text = this.Translate("langodczytyNr");
            this.labKolumnaNazwisko.Text = this.Translate("langodczytyNazwisko");
            this.labKolumnaImie.Text = this.Translate("langodczytyImie");
            this.labKolumnaMiasto.Text = this.Translate("langodczytyMiasto");
            // Flags are stored as the strings "1" and "0"; any other value reads as unchecked.
            this.chIgnorujPlombe.Checked = key.GetValue("ignoreopen", "0").ToString() == "1";
            this.chIgnorujQmax.Checked = key.GetValue("ignoreqmax", "0").ToString() == "1";
            this.chProtectBuffer.Checked = key.GetValue("ProtectBuffer", "1").ToString() == "1";
            this.chIgnorujWsteczny.Checked = key.GetValue("ignorebackward", "0").ToString() == "1";
            this.tbFolderLogow.Text = key.GetValue("LogFolder", "").ToString();
            this.chLogowanieBufora.Checked = key.GetValue("Logging", "0").ToString() == "1";
            // A stored value other than the three known ones leaves all three code page buttons
            // unchecked.
            string stronaKodowa = key.GetValue("LastCPExportSelected", "1250").ToString();
            this.rbWin.Checked = stronaKodowa == "1250";
            this.rbDOS.Checked = stronaKodowa == "852";
            this.rbUnicode.Checked = stronaKodowa == "unicode";
            this.chNieUzywajBufora.Checked = key.GetValue("BufferDisabled", "0").ToString() == "1";
            // Uses the current text as the default, so an absent value keeps the designer's
            // separator.
            this.tbSeparator.Text = key.GetValue("recordsSavingSeparator", this.tbSeparator.Text).ToString();
            this.tbImportSeparator.Text = key.GetValue("importSeparator", this.tbImportSeparator.Text).ToString();
            this.chBmetersMode.Checked = key.GetValue("BMode", "0").ToString() == "1";
            this.chBlokadaNiezgodnychNumerow.Checked = key.GetValue("BlockIncorrectWaterNr", "0").ToString() == "1";
            this.chAutozapisOdczytow.Checked = key.GetValue("CSVautosave", "0").ToString() == "1";
            this.chIndywidualneKluczeAES.Checked = key.GetValue("individualAESKeys", "1").ToString() == "1";
            this.tbPlikKluczyAES.Text = key.GetValue("AESKeysFile", "").ToString();
            this.comm.PlikKluczyAES = this.tbPlikKluczyAES.Text;
            if (File.Exists(this.comm.PlikKluczyAES)) this.comm.wczytajPlikKluczy();
            // The stored number must lie within the control's Minimum and Maximum, or the Value
            // setter throws ArgumentOutOfRangeException.
            this.nudWielkoscBufora.Value = Convert.ToDecimal(key.GetValue("BufferSize", this.nudWielkoscBufora.Value));
            // Convert.ToInt16 requires the value to fit a short.
            this.comm.rozmiarBufora = Convert.ToInt16(this.nudWielkoscBufora.Value);
            // Any stored length other than "8" selects the 9-digit option.
            this.rbDlugoscNrWodom8.Checked = key.GetValue("MeterNrLength", "8").ToString() == "8";
            this.rbDlugoscNrWodom9.Checked = !this.rbDlugoscNrWodom8.Checked;
            this.cbPredefiniowanyZestawDanych.Text = key.GetValue("PredefinedDataFormat", "").ToString();
            this.kodPredefiniowany = this.cbPredefiniowanyZestawDanych.Text;
            // The password is stored as a hex string and converted back to bytes.
            this.comm.hasloUzytkownika = this.comm.HexToByte(key.GetValue("bmtkey", "000000000000").ToString());
            this.chHasloUstalone.Checked = this.jestHaslo();
            // Kept for PodlaczDane, which zbudujTabeleOdczytow calls next.
            this.BiezaceSzerokosciKolumn = key.GetValue("ColumnWidths", "").ToString();
            key.Close();
            // Zakładka konfiguracji modułów: ostatni zestaw zapisany jako domyślny. Pod Mono
            // zamknięcie klucza unieważnia inne otwarte kopie, więc liczenie idzie osobno.
            this.konfiguracjaFabryczna = this.ciagKonfiguracji();
            int zestawy = this.liczKonfiguracjeWRejestrze();
            if (zestawy > 0)
            {
                key = Microsoft.Win32.Registry.CurrentUser.OpenSubKey(this.kluczRejestru);
                // The value name ends in the set count. For example, three stored sets read
                // "confsettings3", the newest one.
                this.wczytajKonfiguracje(key.GetValue("confsettings" + zestawy).ToString());
                key.Close();
            }
        }

        // Tabela odczytów ma kolumny gvOdczyty z projektanta, w tej samej kolejności, nazwane
        // tłumaczeniem; za nimi kolumny colUkryty i colZaznaczony. Siatka pokazuje tylko tabelę.
        private void zbudujTabeleOdczytow()
        {
            // List order is column order; the export list and the registry refer to columns by
            // their index in this list.
            ArrayList klucze = new ArrayList(new string[] {
                "langodczytyID", "langodczytyCieplomierz", "langgvListaRadioNR", "langodczytyUlica", "langodczytyNr",
                "langodczytyNazwisko", "langodczytyImie", "langodczytyMiasto", "langodczytyCieplo", "langodczytyJednostkiCiepla",
                "langodczytyObjetosc", "langodczytyManual", "langodczytyDescription", "langodczytyDataCzas", "langodczytyAlarmy",
                "langodczytyAlarmBaterii", "langodczytyAlarmPlomby", "langodczytyAlarmCzujnika", "langcolOdczytyINSTANTFLOWRATE",
                "langcolOdczytyINSTANTPOWER", "langodczytyAktTempZasilania", "langodczytyTempPowrotu", "langodczytyChlodzenie",
                "langcolCoolingVolume", "langcolPulse1Volume", "langcolPulse2Volume", "langodczytyCieploNaKoniecOkresu",
                "langodczytyZimnoNaKoniecOkresu", "langodczytyDataBledu", "langodczytyNapiecieBaterii",
                "langodczytyDataWyczerpaniaBaterii", "langodczytyAktualnyCzasCieplomierza" });
            // The 32 fixed keys plus 13 + 13 + 6 + 6 history keys give 70 data columns, indexes 0
            // to 69.
            for (int h = 1; h <= 13; h++) klucze.Add("langodczytyCieploHistoria" + h);
            for (int h = 1; h <= 13; h++) klucze.Add("langodczytyZimnoHistoria" + h);
            for (int h = 1; h <= 6; h++) klucze.Add("OdczytyImpuls1Historia" + h);
            for (int h = 1; h <= 6; h++) klucze.Add("OdczytyImpuls2Historia" + h);
            this.odczytyTab = new System.Data.DataTable();
            // DataTable column names must be unique, so two keys that translate to the same text
            // throw DuplicateNameException.
            foreach (string klucz in klucze) this.odczytyTab.Columns.Add(this.Translate(klucz));
            // The false defaults mean a newly added row starts neither hidden nor selected.
            this.odczytyTab.Columns.Add("ukryty", typeof(bool)).DefaultValue = false;
            this.odczytyTab.Columns.Add("zaznaczony", typeof(bool)).DefaultValue = false;
            // Widths from ustawSzerokoscKolumn are applied by position, so the grid's columns have
            // to match the table's order.
            this.gvOdczyty.Columns.Clear();
            this.PodlaczDane();

            // Lista kolumn do eksportu: "NN nazwa"; wybrane i ich kolejność zapisał ZapiszRejestr.
            Microsoft.Win32.RegistryKey key = Microsoft.Win32.Registry.CurrentUser.CreateSubKey(this.kluczRejestru);
            string wybrane = key.GetValue("ExportColumns_1_3_0", "").ToString();
            key.Close();
            this.lbExportAll.Items.Clear();
            this.lbExportSelected.Items.Clear();
            // The stored string is two-digit column indexes followed by one flag character. For
            // "03001": p = 0 takes "03", p = 2 takes "00", and at p = 4 the test 6 < 5 fails, so
            // the "1" is left for the hide-unselected flag.
            for (int p = 0; p + 2 < wybrane.Length; p += 2)
            {
                int kolumna = Convert.ToInt32(wybrane.Substring(p, 2));
                // D2 pads the index, so column 3 shows as "03 " followed by its name; the index
                // can be parsed back from the first two characters.
                this.lbExportSelected.Items.Add(kolumna.ToString("D2") + " " + this.odczytyTab.Columns[kolumna].ColumnName);
            }
            // Only indexes 0 to 69 are offered, so the hidden and selected columns never appear in
            // the export lists.
            for (int k = 0; k < klucze.Count; k++)
            {
                if (!this.jestWybranaDoExportu(k)) this.lbExportAll.Items.Add(k.ToString("D2") + " " + this.odczytyTab.Columns[k].ColumnName);
            }
            // With nothing stored, the checkbox keeps its designer state.
            if (wybrane.Length > 0) this.chNiezaznaczoneUkrywaj.Checked = wybrane.EndsWith("1");
            this.UstawKolumnyOdczytow();
        }

        // Odczytuje bufor odczytów z pliku w układzie zrzutBufora (pierwsza linia to nagłówek).
        private void wczytajZrzutBufora(string sciezka)
        {
            // A missing file adds nothing; lines are appended to listaOdczytow without clearing
            // what is already there.
            if (File.Exists(sciezka))
            {
                string[] linie = File.ReadAllLines(sciezka);
                for (int l = 1; l < linie.Length; l++)
                {
                    // Empty lines, such as a trailing one, are skipped.
                    if (linie[l].Length > 0) this.comm.listaOdczytow.Add(linie[l]);
                }
            }
        }

        private void WczytajTlumaczenieZPliku()
        {
            string linia;
            ArrayList wpisy = new ArrayList();
            ArrayList bledneWpisy = new ArrayList();
            // Line on which each entry of wpisy ends, for the report below.
            ArrayList koniecWpisu = new ArrayList();
            int numerLinii = 0;
            // The Resources subfolder wins when both copies exist; both paths are relative to the
            // current working directory.
            bool jestWZasobach = false;
            bool jestWKatalogu = false;
            if (File.Exists(@"Resources\dictionary.dict"))
            {
                jestWZasobach = true;
            }
            if (File.Exists("dictionary.dict"))
            {
                jestWKatalogu = true;
            }
            string sciezka = "";
            if (jestWZasobach)
            {
                sciezka = @"Resources\dictionary.dict";
            }
            else if (jestWKatalogu)
            {
                sciezka = "dictionary.dict";
            }
            if (jestWZasobach || jestWKatalogu)
            {
                try
                {
                    string wpis;
                    using (StreamReader reader = new StreamReader(sciezka))
                    {
                        wpis = "";
                        while ((linia = reader.ReadLine()) != null)
                        {
                            numerLinii++;
                            // Lines shorter than two characters and lines starting with '*' are
                            // skipped. Other lines are joined with no separator, so an entry may
                            // span several lines.
                            if ((linia.Length > 1) && (linia[0].CompareTo('*') != 0))
                            {
                                wpis = wpis + linia;
                            }
                            // An entry ends at the first ';'. Any text after it on that line is
                            // dropped, so the next entry must start on a new line.
                            if (wpis.IndexOf(";") != -1)
                            {
                                wpis = wpis.Remove(wpis.IndexOf(";"), wpis.Length - wpis.IndexOf(";"));
                                wpisy.Add(wpis);
                                koniecWpisu.Add(numerLinii);
                                wpis = "";
                            }
                        }
                    }
                    for (int i = 0; i < wpisy.Count; i++)
                    {
                        wpis = wpisy[i].ToString();
                        // An entry without '=' makes the index -1 and the call throws, which ends
                        // loading, and the start as with a missing file, through the catch below.
                        string klucz = wpis.Substring(0, wpis.IndexOf("=")).Replace(" ", "");
                        // Keeps the '=' and everything after it, so the quote scan below sees only
                        // the texts.
                        wpis = wpis.Remove(0, wpis.IndexOf("="));
                        int liczbaCudzyslowow = 0;
                        for (int k = 0; k < wpis.Length; k++)
                        {
                            if (wpis[k].CompareTo('"') == 0)
                            {
                                liczbaCudzyslowow++;
                            }
                        }
                        // Seven languages need 14 quotes. An entry with another count is reported,
                        // but it is still stored with the texts it has.
                        if (liczbaCudzyslowow != (this.liczbaJezykow * 2))
                        {
                            bledneWpisy.Add(klucz + " at line " + koniecWpisu[i].ToString());
                        }
                        // Integer division: 15 quotes give 7 texts, and the unpaired quote is
                        // ignored.
                        liczbaCudzyslowow /= 2;
                        string[] teksty = new string[liczbaCudzyslowow];
                        for (int j = 0; j < liczbaCudzyslowow; j++)
                        {
                            // Each pass cuts through the opening quote, takes text up to the
                            // closing quote, then cuts through that quote, so the commas between
                            // texts are passed over. For example, ="Tak","Yes" yields "Tak" and
                            // then "Yes". A literal \n becomes a line break.
                            wpis = wpis.Remove(0, wpis.IndexOf("\"") + 1);
                            string tekst = wpis.Substring(0, wpis.IndexOf("\"")).Replace(@"\n", Environment.NewLine);
                            wpis = wpis.Remove(0, wpis.IndexOf("\"") + 1);
                            teksty[j] = tekst;
                        }
                        this.comm.Translations.Add(klucz, teksty);
                    }
                }
                catch (Exception exception)
                {
                    // Any exception during parsing shows its full text and stops the start through
                    // brakPlikuTlumaczenia.
                    MessageBox.Show(exception.ToString());
                    this.brakPlikuTlumaczenia = true;
                }
            }
            else
            {
                MessageBox.Show("dictionary.dict missing, program terminated");
                this.brakPlikuTlumaczenia = true;
            }
            // The report comes after loading and does not stop the start, so flawed entries stay
            // usable.
            if (bledneWpisy.Count > 0)
            {
                StringBuilder builder = new StringBuilder("Check count of comma separators at elements:\n");
                for (int m = 0; m < bledneWpisy.Count; m++)
                {
                    builder.Append(bledneWpisy[m].ToString() + "\n");
                }
                MessageBox.Show(builder.ToString(), "File dictionary.dict is corrupted!", MessageBoxButtons.OK, MessageBoxIcon.Hand);
            }
        }

        /// <summary>
        /// One width per grid column in display order, each followed by ';'. For example, two
        /// columns of 80 and 120 give "80;120;".
        /// </summary>
        private string szerokosciKolumn()
        {
            StringBuilder builder = new StringBuilder("");
            for (int i = 0; i < this.gvOdczyty.ColumnCount; i++)
            {
                builder.Append(this.gvOdczyty.Columns[i].Width.ToString() + ";");
            }
            return builder.ToString();
        }

        private void ustawSzerokoscKolumn(string szerokosci)
        {
            // Szerokości w formacie szerokosciKolumn, np. "80;120;"; puste pozycje pomija.
            string[] czesci = szerokosci.Split(';');
            for (int k = 0; k < this.gvOdczyty.ColumnCount && k < czesci.Length; k++)
            {
                // Extra parts beyond the column count are ignored. A part that isn't an integer
                // makes Convert.ToInt32 throw.
                if (czesci[k].Length > 0) this.gvOdczyty.Columns[k].Width = Convert.ToInt32(czesci[k]);
            }
        }

        private void btZapiszKonfiguracjeSzerokosciKolumn_Click(object sender, EventArgs e)
        {
            Microsoft.Win32.RegistryKey key = Microsoft.Win32.Registry.CurrentUser.CreateSubKey(this.kluczRejestru);
            // Widths reach the registry only through this button; other width changes are lost on
            // exit.
            key.SetValue("ColumnWidths", this.szerokosciKolumn());
            key.Close();
        }

        private void btPrzywrocKonfiguracjeSzerokosciKolumn_Click(object sender, EventArgs e)
        {
            Microsoft.Win32.RegistryKey key = Microsoft.Win32.Registry.CurrentUser.CreateSubKey(this.kluczRejestru);
            // An empty stored value sets no width.
            this.ustawSzerokoscKolumn(key.GetValue("ColumnWidths", "").ToString());
            key.Close();
        }

        private void btAutoWidth_Click(object sender, EventArgs e)
        {
            // AllCells sizes each column to fit its header and every row, not only the visible
            // ones.
            this.gvOdczyty.AutoResizeColumns(DataGridViewAutoSizeColumnsMode.AllCells);
        }

        private void OdlaczDane()
        {
            this.BiezaceSzerokosciKolumn = this.szerokosciKolumn();
            this.gvOdczyty.DataSource = null;
        }

        private void PodlaczDane()
        {
            this.gvOdczyty.DataSource = this.odczytyTab;
            // The columns generated for the table get the saved widths back by position.
            this.ustawSzerokoscKolumn(this.BiezaceSzerokosciKolumn);
        }
    }
}
