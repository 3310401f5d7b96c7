/*
 * Drives the main window and its dialogs through whole user tasks on the meter list, the readings
 * table, printing and login. Handlers are invoked and controls are read by name through Pomocnik
 * rather than by clicking. Each test builds its own frmMain with Pomocnik.NoweOkno and fills
 * gvLista directly. Handlers are then called in the order a user would press them, so each step
 * works on the state the earlier ones left. Tests that write files use fixed names in the temp
 * folder and delete them at the end.
 */
using System;
using System.Collections;
using System.Data;
using System.Drawing;
using System.Drawing.Printing;
using System.IO;
using System.Windows.Forms;
using Xunit;

namespace PCComm.Tests
{
    public class TestList
    {
        /// <summary>
        /// Appends one list row in the eight-column order used throughout: ID, meter number (W plus
        /// the ID), radio number, street, premises number (the ID again), surname, first name and
        /// city.
        /// </summary>
        static void Dodaj(frmMain okno, string id, string radio, string ulica)
        {
            okno.gvLista.Rows.Add(id, "W" + id, radio, ulica, id, "Nowak", "Anna", "Gdańsk");
        }

        [Fact]
        public void ListaZapisanaWeWlasnymUkladzieZOdzyskanymUsunietymRekordem()
        {
            string plik = Path.Combine(Path.GetTempPath(), "pccomm-lista.15t");
            using (frmMain okno = Pomocnik.NoweOkno())
            {
                object comm = Pomocnik.Pole<object>(okno, "comm");
                // The password hash must be stored in comm before saving, because the first line
                // of the saved file carries it as hex after the list name and a bar.
                Pomocnik.UstawPole(comm, "hasloUzytkownika", Pomocnik.Wywolaj(okno, "haslo2hash", "haslo1"));
                Dodaj(okno, "1", "11111111", "Polna");
                Dodaj(okno, "2", "22222222", "Polna");
                Dodaj(okno, "3", "33333333T", "Lipowa");
                // Setting plikAktualnejListy and the list name before btZapisz_Click makes the
                // save write to plik under the name Blok 1.
                okno.plikAktualnejListy = plik;
                Pomocnik.Pole<TextBox>(okno, "edNazwaListy").Text = "Blok 1";
                okno.btZapisz_Click(null, EventArgs.Empty);
                string[] linie = File.ReadAllLines(plik);
                Assert.Equal("Blok 1|" + Pomocnik.Wywolaj(comm, "ByteToHexWithoutSpace", Pomocnik.Wywolaj(okno, "haslo2hash", "haslo1")), linie[0]);
                // The third added row is expected at index 4 of the file, written as its eight
                // cell values joined by semicolons.
                Assert.Equal("3;W3;33333333T;Lipowa;3;Nowak;Anna;Gdańsk", linie[4]);

                // Only row 1 is selected for deletion; the asserts after the handler show the row
                // leaves the grid but stays in the file prefixed with #, and is also kept in
                // skasowaneRekordy.
                okno.gvLista.ClearSelection();
                okno.gvLista.Rows[1].Selected = true;
                Pomocnik.Pole<CheckBox>(okno, "chNiePytaj").Checked = true;
                Pomocnik.Wywolaj(okno, "btUsunWodomierz_Click", null, EventArgs.Empty);
                Assert.Equal(2, okno.gvLista.Rows.Count);
                Assert.Contains("#2;W2;22222222;Polna;2;Nowak;Anna;Gdańsk", File.ReadAllLines(plik));
                Assert.StartsWith("#2;", okno.skasowaneRekordy);

                // The recovery dialog lists deleted records on load. Checking item 0 and pressing
                // recover puts the record back as the last grid row, which is why its radio number
                // is read from row 2, and empties skasowaneRekordy.
                using (formOdzyskajDane odzysk = new formOdzyskajDane(okno))
                {
                    Pomocnik.Wywolaj(odzysk, "formOdzyskajDane_Load", null, EventArgs.Empty);
                    Pomocnik.Pole<CheckedListBox>(odzysk, "clbRekordy").SetItemChecked(0, true);
                    Pomocnik.Wywolaj(odzysk, "btOdzyskaj_Click", null, EventArgs.Empty);
                }
                Assert.Equal(3, okno.gvLista.Rows.Count);
                Assert.Equal("22222222", okno.gvLista[2, 2].Value);
                Assert.Equal("", okno.skasowaneRekordy);
            }
            File.Delete(plik);
        }

        [Fact]
        public void FormularzWodomierzaZPustymiKomorkamiIZPlikuTlaDodajeIEdytuje()
        {
            using (frmMain okno = Pomocnik.NoweOkno())
            {
                // Wiersz z pliku listy bez ostatnich pól: ID, nr wodomierza i ulica puste.
                okno.gvLista.Rows.Add(null, null, "11111111", null, "3");
                // Row 0 is made current; the second form shows that row's radio number and
                // premises, so the form reads from the current row.
                okno.gvLista.CurrentCell = okno.gvLista[0, 0];
                // daneDoPrzekazania hands one value to the form. With 1 the street box must come
                // up empty even though the street cell is null. With 3 the radio and premises
                // fields are filled from the row.
                okno.daneDoPrzekazania.Add("1");
                using (formDodajWodomierz formularz = new formDodajWodomierz(okno))
                {
                    Pomocnik.Wywolaj(formularz, "formDodajWodomierz_Load", null, EventArgs.Empty);
                    Assert.Equal("", Pomocnik.Pole<MaskedTextBox>(formularz, "mtbUlica").Text);
                }
                okno.daneDoPrzekazania[0] = "3";
                using (formDodajWodomierz formularz = new formDodajWodomierz(okno))
                {
                    Pomocnik.Wywolaj(formularz, "formDodajWodomierz_Load", null, EventArgs.Empty);
                    Assert.Equal("11111111", Pomocnik.Pole<MaskedTextBox>(formularz, "mtbNrRadia").Text);
                    Assert.Equal("3", Pomocnik.Pole<MaskedTextBox>(formularz, "mtbLokal").Text);
                }
                // Rekord "G" (zestaw ABB-D-001) z zakładki konfiguracji modułów trafia na listę.
                okno.kodPredefiniowany = "ABB-D-001";
                // The record carries its fields between bars. After btAkcja_Click its second
                // field, 22222222, must appear as the radio number of a new second row.
                okno.daneDoPrzekazania[0] = "G|22222222|W2|7|M1|T1";
                using (formDodajWodomierz formularz = new formDodajWodomierz(okno))
                {
                    Pomocnik.Wywolaj(formularz, "formDodajWodomierz_Load", null, EventArgs.Empty);
                    Pomocnik.Wywolaj(formularz, "btAkcja_Click", null, EventArgs.Empty);
                }
                Assert.Equal(2, okno.gvLista.Rows.Count);
                Assert.Equal("22222222", okno.gvLista[2, 1].Value);
            }
        }

        [Fact]
        public void WyszukiwanieOdPoczatkuIPrzesuwanieWierszaZPustaKomorka()
        {
            using (frmMain okno = Pomocnik.NoweOkno())
            {
                Dodaj(okno, "1", "11111111", "Polna");
                Dodaj(okno, "2", "22222222", "Lipowa");
                Dodaj(okno, "3", "33333333", "Polna");
                // The search form gets the grid whose current cell it moves. Searching ignores
                // case, since polna finds Polna, and each Next press continues after the current
                // match, skipping the Lipowa row.
                using (formWyszukiwanie szukaj = new formWyszukiwanie(okno, okno.gvLista))
                {
                    Pomocnik.Pole<TextBox>(szukaj, "tbTekst").Text = "polna";
                    Pomocnik.Wywolaj(szukaj, "btNastepny_Click", null, EventArgs.Empty);
                    Assert.Equal(0, okno.gvLista.CurrentCell.RowIndex);
                    Pomocnik.Wywolaj(szukaj, "btNastepny_Click", null, EventArgs.Empty);
                    Assert.Equal(2, okno.gvLista.CurrentCell.RowIndex);
                }

                // Ctrl+Shift+Down zamienia bieżący wiersz z następnym, także gdy ten ma puste komórki.
                okno.gvLista.Rows.Add("4", null, "44444444");
                // Row 2 is made current so the swap involves the new row 3 with its null cells.
                // Afterwards those nulls, including the never-set column 3, read back as empty
                // strings in row 2. The row with ID 3 moves down and the current cell follows it.
                okno.gvLista.CurrentCell = okno.gvLista[0, 2];
                Pomocnik.Wywolaj(okno, "gvLista_KeyDown", null, new KeyEventArgs(Keys.Down | Keys.Shift | Keys.Control));
                Assert.Equal(new object[] { "4", "", "44444444", "" }, new object[] { okno.gvLista[0, 2].Value, okno.gvLista[1, 2].Value, okno.gvLista[2, 2].Value, okno.gvLista[3, 2].Value });
                Assert.Equal("3", okno.gvLista[0, 3].Value);
                Assert.Equal(3, okno.gvLista.CurrentCell.RowIndex);
            }
        }

        [Fact]
        public void PowtorzoneNumeryRadiaSaZaznaczone()
        {
            using (frmMain okno = Pomocnik.NoweOkno())
            {
                // Rows 0 and 1 share a radio number, row 2 differs only by a trailing T, and rows
                // 3 and 4 are both empty; only the exact non-empty duplicates are marked red in
                // the radio column.
                Dodaj(okno, "1", "11111111", "Polna");
                Dodaj(okno, "2", "11111111", "Polna");
                Dodaj(okno, "3", "11111111T", "Polna");
                Dodaj(okno, "4", "", "Polna");
                Dodaj(okno, "5", "", "Polna");
                Pomocnik.Wywolaj(okno, "SprawdzPowtarzalnoscRekordow", false);
                Assert.Equal(Color.Red, okno.gvLista[2, 0].Style.BackColor);
                Assert.Equal(Color.Red, okno.gvLista[2, 1].Style.BackColor);
                Assert.NotEqual(Color.Red, okno.gvLista[2, 2].Style.BackColor);
                Assert.NotEqual(Color.Red, okno.gvLista[2, 3].Style.BackColor);
                // Once the duplicate is gone, a second check must clear the red on row 0 as well,
                // so the check resets colours it set earlier rather than only adding red.
                okno.gvLista[2, 1].Value = "22222222";
                Pomocnik.Wywolaj(okno, "SprawdzPowtarzalnoscRekordow", false);
                Assert.NotEqual(Color.Red, okno.gvLista[2, 0].Style.BackColor);
            }
        }

        [Fact]
        public void SzerokosciKolumnWracajaZRejestru()
        {
            Pomocnik.NowyKluczTestowy();
            using (frmMain okno = Pomocnik.NoweOkno())
            {
                // The readings table is built first so gvOdczyty has the columns being sized.
                Pomocnik.Wywolaj(okno, "zbudujTabeleOdczytow");
                okno.gvOdczyty.Columns[0].Width = 123;
                okno.gvOdczyty.Columns[8].Width = 77;
                Pomocnik.Wywolaj(okno, "btZapiszKonfiguracjeSzerokosciKolumn_Click", null, EventArgs.Empty);
                okno.gvOdczyty.Columns[0].Width = 40;
                // Column 0 is changed after saving, so the restore is seen to reload the saved 123
                // rather than keep the current value.
                Pomocnik.Wywolaj(okno, "btPrzywrocKonfiguracjeSzerokosciKolumn_Click", null, EventArgs.Empty);
                Assert.Equal(123, okno.gvOdczyty.Columns[0].Width);
            }
            using (frmMain okno = Pomocnik.NoweOkno())
            {
                // In a second window, settings are loaded before the table is built, and column 8
                // then comes up at the saved 77, so the widths outlive the window that saved them.
                Pomocnik.Wywolaj(okno, "wczytajUstawienia");
                Pomocnik.Wywolaj(okno, "zbudujTabeleOdczytow");
                Assert.Equal(77, okno.gvOdczyty.Columns[8].Width);
            }
        }

        [Fact]
        public void ImportCsvPrzezZapamietaneKolumnyTrafiaNaListe()
        {
            Pomocnik.NowyKluczTestowy();
            string plik = Path.Combine(Path.GetTempPath(), "pccomm-import.csv");
            // Poza polskim i rosyjskim program czyta plik importu jako Unicode (UTF-16).
            File.WriteAllText(plik, "Lp;Radio;Ulica;Lokal;Nazwisko;Imie\r\n\"7\";11112222;Polna;3;Nowak;Anna\r\n8;33334444;Lipowa;4;Kowal;Jan\r\n", System.Text.Encoding.Unicode);
            using (frmMain okno = Pomocnik.NoweOkno())
            {
                Pomocnik.Wywolaj(okno, "wczytajUstawienia");
                // The English caption checks which language the loaded settings chose, since the
                // import encoding depends on it.
                Assert.Equal("Street", Pomocnik.Pole<Label>(okno, "labKolumnaUlica").Text);
                string[] naglowek = { "Lp", "Radio", "Ulica", "Lokal", "Nazwisko", "Imie" };
                string[] kombi = { "cbKolumnaNrWodomierza", "cbKolumnaRadioNr", "cbKolumnaUlica", "cbKolumnaNr", "cbKolumnaNazwisko", "cbKolumnaImie", "cbKolumnaMiasto", "cbKolumnaID" };
                // Each combo is filled from the header row. Its items are named by a two-digit
                // column index and the header text, as the texts set below show: 00 Lp is the
                // first column and 01 Radio the second.
                foreach (string k in kombi) Pomocnik.Wywolaj(okno, "wypelnijCombo", naglowek, Pomocnik.Pole<ComboBox>(okno, k));
                Pomocnik.Pole<ComboBox>(okno, "cbKolumnaRadioNr").Text = "01 Radio";
                Pomocnik.Pole<ComboBox>(okno, "cbKolumnaUlica").Text = "02 Ulica";
                Pomocnik.Pole<ComboBox>(okno, "cbKolumnaNr").Text = "03 Lokal";
                Pomocnik.Pole<ComboBox>(okno, "cbKolumnaNazwisko").Text = "04 Nazwisko";
                Pomocnik.Pole<ComboBox>(okno, "cbKolumnaID").Text = "00 Lp";
                // Saving the choices, spoiling one combo with -, then reading back must return
                // true and put 01 Radio back, so the choices round-trip through the registry.
                Pomocnik.Wywolaj(okno, "zapiszKolumnyImportuDoRejestru");
                Pomocnik.Pole<ComboBox>(okno, "cbKolumnaRadioNr").Text = "-";
                Assert.True((bool)Pomocnik.Wywolaj(okno, "odczytajKolumnyImportuZRejestr"));
                Assert.Equal("01 Radio", Pomocnik.Pole<ComboBox>(okno, "cbKolumnaRadioNr").Text);

                Pomocnik.Pole<TextBox>(okno, "tbPlikDoImportu").Text = plik;
                // Preview parses the file into gvPodglad; moving to the list then copies only the
                // chosen columns.
                Pomocnik.Wywolaj(okno, "btImportPodglad_Click", null, EventArgs.Empty);
                Pomocnik.Wywolaj(okno, "btPrzerzucDoListy_Click", null, EventArgs.Empty);
                Assert.Equal(2, okno.gvLista.Rows.Count);
                // In the expected row, the quotes around 7 are stripped. Meter number, first name
                // and city stay empty because no column was chosen for them, and mapped fields
                // keep the file text.
                Assert.Equal(new object[] { "7", "", "11112222", "Polna", "3", "Nowak", "", "" },
                    new object[] { okno.gvLista[0, 0].Value, okno.gvLista[1, 0].Value, okno.gvLista[2, 0].Value, okno.gvLista[3, 0].Value, okno.gvLista[4, 0].Value, okno.gvLista[5, 0].Value, okno.gvLista[6, 0].Value, okno.gvLista[7, 0].Value });

                // Plik z samymi LF też daje wiersze podglądu.
                File.WriteAllText(plik, "Lp;Radio;Ulica;Lokal;Nazwisko;Imie\n9;55556666;Polna;5;Lis;Ewa\n", System.Text.Encoding.Unicode);
                // Radio is the second field in the file, yet it is expected in preview column 2,
                // the third column of the preview.
                Pomocnik.Wywolaj(okno, "btImportPodglad_Click", null, EventArgs.Empty);
                DataGridView podglad = Pomocnik.Pole<DataGridView>(okno, "gvPodglad");
                Assert.Equal(1, podglad.Rows.Count);
                Assert.Equal("55556666", podglad[2, 0].Value);
            }
            File.Delete(plik);
        }

        [Fact]
        public void OdczytyZapisaneZWybranymiKolumnamiIStatystyka()
        {
            string csv = Path.Combine(Path.GetTempPath(), "pccomm-odczyty.csv");
            string xml = Path.Combine(Path.GetTempPath(), "pccomm-odczyty.xml");
            using (frmMain okno = Pomocnik.NoweOkno())
            {
                Pomocnik.Wywolaj(okno, "zbudujTabeleOdczytow");
                // Rows.Add returns the new DataRow, so [8] sets the heat column of that same row;
                // the second row gets no heat at all.
                okno.odczytyTab.Rows.Add(new object[] { "1", "W1", "11111111" })[8] = "12.5";
                okno.odczytyTab.Rows.Add(new object[] { "2", "W2", "22222222" });
                okno.odczytyTab.Rows.Add(new object[] { "3", "W3", "33333333" })[8] = "7.5";
                ListBox wybrane = Pomocnik.Pole<ListBox>(okno, "lbExportSelected");
                // Export choices are named by a two-digit column index plus the column name, the
                // same pattern the import combos use.
                wybrane.Items.Add("02 " + okno.odczytyTab.Columns[2].ColumnName);
                wybrane.Items.Add("08 " + okno.odczytyTab.Columns[8].ColumnName);
                Pomocnik.Wywolaj(okno, "ZapiszWlasnyFormatOdczytow", csv);
                // The expected CSV has a quoted header of the chosen columns, then each row's
                // values unquoted and joined by semicolons. An empty cell leaves nothing after the
                // separator. Splitting on NewLine into exactly four parts means no line break
                // follows the last row. The file is read as UTF-16.
                Assert.Equal(new[] { "\"Radio No.\";\"Heat\"", "11111111;12.5", "22222222;", "33333333;7.5" },
                    File.ReadAllText(csv, System.Text.Encoding.Unicode).Split(new[] { Environment.NewLine }, StringSplitOptions.None));
                Assert.Equal(csv, okno.PlikOdczytow);
                // Characters special to XML are put into a cell so the export's escaping is
                // checked; LoadXml below throws if the output is not well-formed.
                okno.odczytyTab.Rows[1][2] = "2222 & <2>";
                Pomocnik.Wywolaj(okno, "ZapiszOdczytyXML", xml);
                string tekst = File.ReadAllText(xml);
                Assert.Contains("<ss:Data ss:Type=\"String\">Heat</ss:Data>", tekst);
                Assert.Contains(">12.5</ss:Data>", tekst);
                new System.Xml.XmlDocument().LoadXml(tekst);
                Assert.Contains(">2222 &amp; &lt;2&gt;</ss:Data>", tekst);

                // Statistics use only rows that have heat: 12.5 + 7.5 = 20, and 20 / 2 = 10 rather
                // than 20 / 3, so the empty row is left out of the average and the chart gets two
                // points.
                Pomocnik.Wywolaj(okno, "btObliczStatystyki_Click", null, EventArgs.Empty);
                Assert.Equal("20", Pomocnik.Pole<TextBox>(okno, "tbSumaWskazan").Text);
                Assert.Equal("10", Pomocnik.Pole<TextBox>(okno, "tbSrednieWskazanie").Text);
                Assert.Equal(2, Pomocnik.Pole<System.Windows.Forms.DataVisualization.Charting.Chart>(okno, "chartWykres").Series[0].Points.Count);
            }
            File.Delete(csv);
            File.Delete(xml);
        }

        [Fact]
        public void FiltrUlicyPokazujeTylkoJejOdczyty()
        {
            using (frmMain okno = Pomocnik.NoweOkno())
            {
                Pomocnik.Wywolaj(okno, "zbudujTabeleOdczytow");
                Dodaj(okno, "1", "11111111", "Polna");
                Dodaj(okno, "2", "22222222", "Lipowa");
                Dodaj(okno, "3", "33333333", "Polna");
                // btWczytaj_Click copies the list into odczytyTab and fills the street combo with
                // each street once, in order of first appearance.
                Pomocnik.Wywolaj(okno, "btWczytaj_Click", null, EventArgs.Empty);
                ComboBox ulice = Pomocnik.Pole<ComboBox>(okno, "cbSpisUlic");
                Assert.Equal(new object[] { "Polna", "Lipowa" }, new ArrayList(ulice.Items).ToArray());
                ulice.Text = "Polna";
                // Checking the filter box alone narrows DefaultView to the two Polna rows.
                Pomocnik.Pole<CheckBox>(okno, "chFiltrujUlice").Checked = true;
                Assert.Equal(2, okno.odczytyTab.DefaultView.Count);
                Pomocnik.Pole<CheckBox>(okno, "chFiltrujUlice").Checked = false;
                // After unchecking, pokazRekordy is called to rebuild the view before all three
                // rows are expected back.
                Pomocnik.Wywolaj(okno, "pokazRekordy");
                Assert.Equal(3, okno.odczytyTab.DefaultView.Count);
            }
        }

        [Fact]
        public void ListaSortowanaPoLokaluZNaglowkaKolumny()
        {
            using (frmMain okno = Pomocnik.NoweOkno())
            {
                okno.gvLista.Rows.Add("1", "W1", "11111111", "Polna", "10", "Nowak", "Anna", "Gdańsk");
                okno.gvLista.Rows.Add("2", "W2", "22222222", "Polna", "2", "Nowak", "Anna", "Gdańsk");
                okno.gvLista.Rows.Add("3", "W3", "33333333", "Lipowa", "5", "Nowak", "Anna", "Gdańsk");
                okno.gvLista.Rows.Add("4", "W4", "44444444", "Polna", "", "Nowak", "Anna", "Gdańsk");
                int kolumny = okno.gvLista.Columns.Count;
                // A header click on the premises column is simulated with row index -1. The
                // expected order is Lipowa 5, then Polna with empty, 2 and 10. Rows are grouped by
                // street first, empty premises come first, and numbers compare by value; compared
                // as text, 10 would precede 2.
                Pomocnik.Wywolaj(okno, "gvLista_ColumnHeaderMouseClick", null, new DataGridViewCellMouseEventArgs(okno.colZarzadzanieNr, -1, 0, 0, new MouseEventArgs(MouseButtons.Left, 1, 0, 0, 0)));
                Assert.Equal(new object[] { "3", "4", "2", "1" }, new object[] { okno.gvLista[0, 0].Value, okno.gvLista[0, 1].Value, okno.gvLista[0, 2].Value, okno.gvLista[0, 3].Value });
                // Sorting must leave the grid with the same number of columns as before.
                Assert.Equal(kolumny, okno.gvLista.Columns.Count);
            }
        }

        [Fact]
        public void WydrukListyJakWPodgladzieMaSwojeStrony()
        {
            using (frmMain okno = Pomocnik.NoweOkno())
            {
                PrintDocument dokument = Pomocnik.Pole<PrintDocument>(okno, "printDocument1");
                // Three rows fit on one page, and after printing wierszWydruku must be back at 0
                // so the next print starts from the first row.
                for (int n = 1; n <= 3; n++) Dodaj(okno, n.ToString(), "1111111" + n, "Polna");
                Assert.Equal(1, StronyPodgladu(okno, dokument));
                Assert.Equal(0, Pomocnik.Pole<int>(okno, "wierszWydruku"));
                // 147 more rows, 150 in all, must spill onto more pages, and the row counter is
                // reset again after a multi-page print.
                for (int n = 4; n <= 150; n++) Dodaj(okno, n.ToString(), "1111111" + n, "Polna");
                Assert.True(StronyPodgladu(okno, dokument) > 1);
                Assert.Equal(0, Pomocnik.Pole<int>(okno, "wierszWydruku"));
            }
        }

        // Przebieg wydruku jak w oknie podglądu (btPrint_Click), bez okna wyboru drukarki.
        static int StronyPodgladu(frmMain okno, PrintDocument dokument)
        {
            // A PreviewPrintController collects the pages in memory instead of sending them to a
            // printer, and GetPreviewPageInfo then gives one entry per page.
            PreviewPrintController podglad = new PreviewPrintController();
            // The flag is set to true before every run, so a second call starts like a fresh
            // print.
            Pomocnik.UstawPole(okno, "pierwszeWywolanieWydruku", true);
            dokument.PrintController = podglad;
            dokument.Print();
            return podglad.GetPreviewPageInfo().Length;
        }

        [Fact]
        public void PoZalogowaniuStronaStartowaPokazujeUzytkownika()
        {
            using (frmMain okno = Pomocnik.NoweOkno())
            using (Logowanie logowanie = new Logowanie(okno))
            {
                // A name of a single space counts as no name, and the current Windows user name is
                // taken instead.
                Pomocnik.Wywolaj(logowanie, "Logowanie_Load", null, EventArgs.Empty);
                TextBox nazwa = Pomocnik.Pole<TextBox>(logowanie, "tbUzytkownik");
                nazwa.Text = " ";
                Pomocnik.Wywolaj(logowanie, "btZaloguj_Click", null, EventArgs.Empty);
                Assert.Equal(Environment.UserName, okno.zalogowanyUzytkownik);
                // Logging in with a real name and then calling ustawProgramDlaUzytkownika is what
                // puts that name on the start-page label.
                nazwa.Text = "Serwisant";
                Pomocnik.Wywolaj(logowanie, "btZaloguj_Click", null, EventArgs.Empty);
                Pomocnik.Wywolaj(okno, "ustawProgramDlaUzytkownika");
                Assert.Equal("Serwisant", Pomocnik.Pole<Label>(okno, "labZalogowanyUzytkownik").Text);
            }
        }
    }
}
