/*
 * These xUnit tests build the main window and check its startup work: loading the two-language
 * dictionary, restoring saved settings, building the readings table and its grid, dumping and
 * reloading the reading buffer, and the activation dialog. The helper class reads, sets and
 * invokes private members by name. A window is disposed at the end of each using block. Tests that
 * check persistence create a second window to confirm that what the first one wrote is read back.
 */
using System;
using System.Collections;
using System.Data;
using System.IO;
using System.Windows.Forms;
using Xunit;

namespace PCComm.Tests
{
    /// <summary>
    /// Several tests use fixed paths under the temp folder. The dictionary test also changes
    /// Environment.CurrentDirectory, which is process-wide state.
    /// </summary>
    public class TestStartu
    {
        [Fact]
        public void SlownikWDwochJezykachDajeTekstWybranegoJezyka()
        {
            // The dictionary text tests three things: a line starting with an asterisk, an entry
            // whose second text wraps onto the next line, and an escaped \n inside a quoted text.
            string katalog = Path.Combine(Path.GetTempPath(), "pccomm-slownik");
            Directory.CreateDirectory(katalog);
            File.WriteAllText(Path.Combine(katalog, "dictionary.dict"),
                "* komentarz; nie zamyka wpisu\nlangUwaga = \"Uwaga!\",\n \"Attention!\";\nlangWiersze = \"a\\nb\", \"c\"; reszta\n");
            // The file is written into this folder, so these assertions hold only if
            // WczytajTlumaczenieZPliku finds dictionary.dict through the current directory.
            Environment.CurrentDirectory = katalog;
            using (frmMain okno = new frmMain())
            {
                // This is set before loading so that each entry is read as two texts, one per
                // language.
                okno.liczbaJezykow = 2;
                Pomocnik.Wywolaj(okno, "WczytajTlumaczenieZPliku");
                object comm = Pomocnik.Pole<object>(okno, "comm");
                // The selected language byte is an index into the texts of an entry. Index 0 gives
                // the first quoted text and index 1 gives the second.
                Pomocnik.UstawPole(comm, "wybranyJezyk", (byte)0);
                Assert.Equal("Uwaga!", okno.Translate("langUwaga"));
                // The escaped \n in the file has to come back as Environment.NewLine, not as a
                // backslash followed by n.
                Assert.Equal("a" + Environment.NewLine + "b", okno.Translate("langWiersze"));
                Pomocnik.UstawPole(comm, "wybranyJezyk", (byte)1);
                Assert.Equal("Attention!", okno.Translate("langUwaga"));
                // This flag stays false when the dictionary file was found and read.
                Assert.False(Pomocnik.Pole<bool>(okno, "brakPlikuTlumaczenia"));
            }
        }

        /// <summary>
        /// This is a round trip. The first window sets controls, moves two columns to the export
        /// list and saves. The second window loads and must show the same values, some of them read
        /// back through internal fields instead of controls.
        /// </summary>
        [Fact]
        public void UstawieniaZapisanePrzezZapiszRejestrWracajaPrzyStarcie()
        {
            Pomocnik.NowyKluczTestowy();
            using (frmMain okno = Pomocnik.NoweOkno())
            {
                Pomocnik.Wywolaj(okno, "wczytajUstawienia");
                Pomocnik.Wywolaj(okno, "zbudujTabeleOdczytow");
                Pomocnik.Pole<RadioButton>(okno, "rbPolski").Checked = true;
                Pomocnik.Pole<CheckBox>(okno, "chProtectBuffer").Checked = false;
                Pomocnik.Pole<CheckBox>(okno, "chNieUzywajBufora").Checked = true;
                Pomocnik.Pole<RadioButton>(okno, "rbDOS").Checked = true;
                Pomocnik.Pole<TextBox>(okno, "tbSeparator").Text = ",";
                Pomocnik.Pole<TextBox>(okno, "tbFolderLogow").Text = "/tmp/logi/";
                Pomocnik.Pole<NumericUpDown>(okno, "nudWielkoscBufora").Value = 700;
                Pomocnik.Pole<RadioButton>(okno, "rbDlugoscNrWodom9").Checked = true;
                Pomocnik.Pole<ComboBox>(okno, "cbPredefiniowanyZestawDanych").Text = "ABB-D-001";
                ListBox wszystkie = Pomocnik.Pole<ListBox>(okno, "lbExportAll");
                // The item at index 8 is moved first. Index 1 is still the same item after that,
                // because only later entries shift.
                wszystkie.SelectedIndex = 8;
                Pomocnik.Wywolaj(okno, "NaPrawo");
                wszystkie.SelectedIndex = 1;
                Pomocnik.Wywolaj(okno, "NaPrawo");
                // The window is disposed only after saving, so the second window depends only on
                // what ZapiszRejestr stored.
                Pomocnik.Wywolaj(okno, "ZapiszRejestr");
            }
            using (frmMain okno = Pomocnik.NoweOkno())
            {
                Pomocnik.Wywolaj(okno, "wczytajUstawienia");
                Pomocnik.Wywolaj(okno, "zbudujTabeleOdczytow");
                object comm = Pomocnik.Pole<object>(okno, "comm");
                // Choosing the Polish radio button must restore language index 0 in the comm
                // object.
                Assert.Equal((byte)0, Pomocnik.Pole<byte>(comm, "wybranyJezyk"));
                Assert.True(Pomocnik.Pole<RadioButton>(okno, "rbPolski").Checked);
                // The checkbox states come back as fields: an unchecked protect box gives
                // chronBufor false, and the no-buffer box gives BufferDisabled true.
                Assert.False(Pomocnik.Pole<bool>(okno, "chronBufor"));
                Assert.True(Pomocnik.Pole<bool>(comm, "BufferDisabled"));
                Assert.True(Pomocnik.Pole<RadioButton>(okno, "rbDOS").Checked);
                Assert.Equal(",", Pomocnik.Pole<TextBox>(okno, "tbSeparator").Text);
                Assert.Equal("/tmp/logi/", Pomocnik.Pole<TextBox>(okno, "tbFolderLogow").Text);
                Assert.Equal(700, Pomocnik.Pole<int>(comm, "rozmiarBufora"));
                Assert.True(Pomocnik.Pole<RadioButton>(okno, "rbDlugoscNrWodom9").Checked);
                Assert.Equal("ABB-D-001", okno.kodPredefiniowany);
                ListBox wybrane = Pomocnik.Pole<ListBox>(okno, "lbExportSelected");
                // The items were moved in the order 8 then 1, but the expected order after reload
                // is 01 then 08.
                Assert.Equal(new[] { "01 Nr wodomierza", "08 Ciepło" }, new[] { wybrane.Items[0].ToString(), wybrane.Items[1].ToString() });
                Assert.Equal(68, Pomocnik.Pole<ListBox>(okno, "lbExportAll").Items.Count);
            }
        }

        /// <summary>
        /// Each translated key must name a column. The code also reads some columns by position, so
        /// the test pins those positions as well.
        /// </summary>
        [Fact]
        public void TabelaOdczytowMaKazdaCzytanaKolumneISiatkaJaPokazuje()
        {
            Pomocnik.NowyKluczTestowy();
            using (frmMain okno = Pomocnik.NoweOkno())
            {
                Pomocnik.Wywolaj(okno, "zbudujTabeleOdczytow");
                DataTable tabela = okno.odczytyTab;
                string[] czytane = { "langgvListaRadioNR", "langodczytyCieplo", "langodczytyJednostkiCiepla", "langodczytyObjetosc",
                    "langodczytyDataCzas", "langodczytyAlarmy", "langodczytyAlarmBaterii", "langodczytyAlarmPlomby", "langodczytyAlarmCzujnika",
                    "langcolOdczytyINSTANTFLOWRATE", "langcolOdczytyINSTANTPOWER", "langodczytyAktTempZasilania", "langodczytyTempPowrotu",
                    "langodczytyChlodzenie", "langcolCoolingVolume", "langcolPulse1Volume", "langcolPulse2Volume",
                    "langodczytyCieploNaKoniecOkresu", "langodczytyZimnoNaKoniecOkresu", "langodczytyDataBledu", "langodczytyNapiecieBaterii",
                    "langodczytyDataWyczerpaniaBaterii", "langodczytyAktualnyCzasCieplomierza", "langodczytyCieploHistoria13",
                    "langodczytyZimnoHistoria13", "OdczytyImpuls1Historia1", "OdczytyImpuls2Historia1" };
                foreach (string klucz in czytane)
                    Assert.True(tabela.Columns.Contains(okno.Translate(klucz)), klucz);
                // Kolumny czytane po indeksie: radio 2, alarmy 14..17, historia po przesunięciu od pierwszej.
                Assert.Equal(okno.Translate("langgvListaRadioNR"), tabela.Columns[2].ColumnName);
                Assert.Equal(okno.Translate("langodczytyAlarmCzujnika"), tabela.Columns[17].ColumnName);
                // The heat history columns 1 through 13 sit next to each other, so the 13th one is
                // 12 ordinals after the first.
                Assert.Equal(tabela.Columns[okno.Translate("langodczytyCieploHistoria1")].Ordinal + 12, tabela.Columns[okno.Translate("langodczytyCieploHistoria13")].Ordinal);
                // The impulse 2 history starts 6 columns after the impulse 1 history, which leaves
                // room for six impulse 1 history columns.
                Assert.Equal(tabela.Columns[okno.Translate("OdczytyImpuls1Historia1")].Ordinal + 6, tabela.Columns[okno.Translate("OdczytyImpuls2Historia1")].Ordinal);
                int ukryty = Pomocnik.Pole<int>(okno, "colUkryty");
                Assert.Equal(typeof(bool), tabela.Columns[ukryty].DataType);
                Assert.Equal(typeof(bool), tabela.Columns[okno.colZaznaczony].DataType);
                // The row fills only the first three columns. The selection column must default to
                // false rather than DBNull for the cast below to succeed.
                DataRow wiersz = tabela.Rows.Add(new object[] { "1", "", "12345678" });
                Assert.False((bool)wiersz[okno.colZaznaczony]);

                // The grid is bound to this same table instance, so its column names and indices
                // follow the table's.
                Assert.Same(tabela, okno.gvOdczyty.DataSource);
                Assert.Equal(tabela.Columns.Count, okno.gvOdczyty.Columns.Count);
                Assert.Equal(tabela.Columns[8].ColumnName, okno.gvOdczyty.Columns[8].Name);
                // The hidden column stays in the grid but is not visible.
                Assert.False(okno.gvOdczyty.Columns[ukryty].Visible);
            }
        }

        [Fact]
        public void ZrzutBuforaWracaPrzyNastepnymStarcie()
        {
            // A fixed temp file is shared between the two windows and deleted at the end.
            string plik = Path.Combine(Path.GetTempPath(), "pccomm-bufor.dmp");
            string[] wpisy = { "12345678 | 0A | 0C1234567800 | 0C12 00785634 | 2026.12.13 10:00:00 | 1E44B40901", "87654321 | 0B | 0C1234567801 | 0C12 01785634 | 2026.12.13 10:00:01 | 1E44B40902" };
            using (frmMain okno = Pomocnik.NoweOkno())
            {
                // The dump target is set before dumping, and the second window sets the same path
                // before reading it back.
                Pomocnik.UstawPole(okno, "plikBufora", plik);
                object comm = Pomocnik.Pole<object>(okno, "comm");
                Pomocnik.Pole<ArrayList>(comm, "listaOdczytow").AddRange(wpisy);
                Pomocnik.Wywolaj(okno, "zrzutBufora");
            }
            using (frmMain okno = Pomocnik.NoweOkno())
            {
                Pomocnik.UstawPole(okno, "plikBufora", plik);
                Pomocnik.Wywolaj(okno, "wczytajZrzutBufora", plik);
                object comm = Pomocnik.Pole<object>(okno, "comm");
                // The reloaded entries must match the originals in count, order and exact text.
                Assert.Equal(wpisy, Pomocnik.Pole<ArrayList>(comm, "listaOdczytow").ToArray());
            }
            File.Delete(plik);
        }

        // Wpis bufora, którego pierwsze czytanie rzuca, jak przy zmianie listy w trakcie zapisu.
        class WpisRzucaRaz
        {
            /// <summary>
            /// This flag records that the first ToString call has already happened. Every later
            /// call returns the text without throwing.
            /// </summary>
            bool bylo;
            public override string ToString()
            {
                if (!bylo) { bylo = true; throw new InvalidOperationException(); }
                return "22222222 | 0B";
            }
        }

        /// <summary>
        /// A single failing entry must not lose or duplicate the other entries. An entry that fails
        /// every time must end the save instead of looping.
        /// </summary>
        [Fact]
        public void ZapisBuforaPowtarzaPrzebiegBezPowtorzenIKonczySieGdyWpisCiagleRzuca()
        {
            string plik = Path.Combine(Path.GetTempPath(), "pccomm-bufor2.dmp");
            string raw = Path.Combine(Path.GetTempPath(), "pccomm-bufor.raw");
            using (frmMain okno = Pomocnik.NoweOkno())
            {
                Pomocnik.UstawPole(okno, "plikBufora", plik);
                object comm = Pomocnik.Pole<object>(okno, "comm");
                ArrayList bufor = Pomocnik.Pole<ArrayList>(comm, "listaOdczytow");
                bufor.Add("11111111 | 0A");
                bufor.Add(new WpisRzucaRaz());
                Pomocnik.Wywolaj(okno, "zrzutBufora");
                string[] linie = File.ReadAllLines(plik);
                Assert.Equal(new[] { "11111111 | 0A", "22222222 | 0B" }, new[] { linie[1], linie[2] });
                // Exactly three lines means that the retried pass did not write the first entry a
                // second time.
                Assert.Equal(3, linie.Length);
                // A fresh instance throws again on its first read, so the RAW save also faces one
                // failure.
                bufor[1] = new WpisRzucaRaz();
                Pomocnik.Wywolaj(okno, "ZapiszBuforRAW", raw);
                Assert.Equal(new[] { "RAW ", "11111111 | 0A", "22222222 | 0B" }, File.ReadAllLines(raw));

                // Wpis, który rzuca za każdym razem: zapis się kończy, bez pliku RAW.
                bufor.Add(null);
                // The old RAW file is removed first, so the check below can tell whether this run
                // wrote one.
                File.Delete(raw);
                // The call runs on a task with a 10-second wait. Wait returns false if the save
                // keeps retrying forever, and the assertion then fails.
                Assert.True(System.Threading.Tasks.Task.Run(() => Pomocnik.Wywolaj(okno, "ZapiszBuforRAW", raw)).Wait(10000));
                Assert.False(File.Exists(raw));
                Assert.True(System.Threading.Tasks.Task.Run(() => Pomocnik.Wywolaj(okno, "zrzutBufora")).Wait(10000));
                // After giving up, the dump must leave this flag cleared.
                Assert.False(Pomocnik.Pole<bool>(comm, "OdczytZapisBufora"));
            }
            File.Delete(plik);
        }

        /// <summary>
        /// The Next button must stay disabled for an empty key and for a key that does not match,
        /// and the program must stay inactive.
        /// </summary>
        [Fact]
        public void AktywacjaNieWpuszczaZPustymIZlymKluczem()
        {
            using (frmMain okno = Pomocnik.NoweOkno())
            using (Aktywacja aktywacja = new Aktywacja(okno))
            {
                // The ID number is set before any key text is typed, because changing the key text
                // is what updates the button.
                okno.numerID = "12345678901234";
                Button dalej = Pomocnik.Pole<Button>(aktywacja, "btDalej");
                Pomocnik.Pole<TextBox>(aktywacja, "tbKey1").Text = "";
                Assert.False(dalej.Enabled);
                Pomocnik.Pole<TextBox>(aktywacja, "tbKey1").Text = "0000";
                Pomocnik.Pole<TextBox>(aktywacja, "tbKey2").Text = "0000";
                Pomocnik.Pole<TextBox>(aktywacja, "tbKey3").Text = "0000";
                Assert.False(dalej.Enabled);
                // A rejected key must not mark the main window as activated.
                Assert.False(okno.programAktywowany);
            }
        }
    }
}
