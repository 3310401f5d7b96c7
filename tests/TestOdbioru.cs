/*
 * Feeds radio frames given as hex into the communication object held by the main window and checks
 * how the readings table is filled. OknoZLista builds a window whose list holds the given radio
 * numbers and loads them into odczytyTab, so table row i belongs to radia[i]. Odbierz runs
 * ObslugaPrzerwania once per frame and then calls timer1_Tick once, so frames reach the table only
 * after all frames of one call are queued. Wartosc reads a cell by the translated column name,
 * because table columns are named through Translate.
 */
using System;
using System.Collections;
using System.Collections.Generic;
using System.Data;
using System.Diagnostics;
using System.IO;
using System.Threading;
using System.Windows.Forms;
using Xunit;

namespace PCComm.Tests
{
    public class TestOdbioru
    {
        // Ramki jak z stubs/receiver/ramki.txt.
        const string RamkaTXH = "2844B4092143658706047A050000000C06214300000000501200005506200400000000003010131226";
        const string RamkaTXHSzyfrowana = "2844B4090100658706047A05000100A86C646A96680000501200005506200400000000003010131226";

        static frmMain OknoZLista(params string[] radia)
        {
            frmMain okno = Pomocnik.NoweOkno();
            Pomocnik.Wywolaj(okno, "zbudujTabeleOdczytow");
            for (int r = 0; r < radia.Length; r++)
                okno.gvLista.Rows.Add((r + 1).ToString(), "W" + r, radia[r], "Polna", (r + 1).ToString(), "Nowak", "Anna", "Gdańsk");
            Pomocnik.Wywolaj(okno, "btWczytaj_Click", null, EventArgs.Empty);
            return okno;
        }

        // Ramka przez ObslugaPrzerwania (jak z pliku łapacza pakietów), potem takt timer1.
        static void Odbierz(frmMain okno, params string[] ramki)
        {
            object comm = Pomocnik.Pole<object>(okno, "comm");
            Pomocnik.UstawPole(comm, "wczytywanieBuforaLapacza", true);
            foreach (string ramka in ramki)
            {
                // Each frame replaces bufor before its own ObslugaPrzerwania call, so frames are
                // handed over one at a time.
                Pomocnik.UstawPole(comm, "bufor", Pomocnik.Wywolaj(comm, "HexToByte", ramka));
                Pomocnik.Wywolaj(comm, "ObslugaPrzerwania");
            }
            Pomocnik.Wywolaj(okno, "timer1_Tick", null, EventArgs.Empty);
        }

        static string Wartosc(frmMain okno, int wiersz, string klucz)
        {
            // An unset cell holds DBNull, whose ToString gives an empty string; the tests use that
            // to mean nothing was written.
            return okno.odczytyTab.Rows[wiersz][okno.Translate(klucz)].ToString();
        }

        [Theory]
        [InlineData("87654321", RamkaTXH, "4321")]
        [InlineData("66778899T", "1444B4099988776609077A040000000C1389670000", "6789")]
        [InlineData("12345678", "1D4032A64E1B54D4707112E0A8CBD04E64A025DDDCA98F0A2EC8210D6CAC", "1234")]
        [InlineData("11223344", "22465EE2463C001CB4BD26FAAF97FACC79FF784AD051B0815BD8B55EFAD44A93CFC58D", "5000")]
        [InlineData("55667788", "224426A28EE1B18102E803A1E3242E30BE61A23DC23442875FFD8D9A86D2E41AFEE4EC", "7000")]
        [InlineData("22221111", "2844A2051111222204047A060000000C06555500000000501200005506200400000000003010131226", "5555")]
        public void RamkaKazdejRodzinyWypelniaWierszLicznika(string radio, string ramka, string cieplo)
        {
            // Each frame belongs to the second radio number, so the result must land in table row
            // 1 while row 0, radio 99990000, stays empty. A list entry with a trailing T must
            // still match its frame.
            using (frmMain okno = OknoZLista("99990000", radio))
            {
                Odbierz(okno, ramka);
                Assert.Equal(cieplo, Wartosc(okno, 1, "langodczytyCieplo"));
                Assert.Equal("kWh", Wartosc(okno, 1, "langodczytyJednostkiCiepla"));
                Assert.NotEqual("", Wartosc(okno, 1, "langodczytyDataCzas"));
                Assert.Equal("", Wartosc(okno, 0, "langodczytyCieplo"));
            }
        }

        [Fact]
        public void LicznikSpozaListyTrafiaDoSiatkiSpozaListy()
        {
            using (frmMain okno = OknoZLista("11111111"))
            {
                // With out-of-list registration on, a frame for a radio number not on the list
                // gets a row in gvSpozaListy with that number in column 0, and the list row stays
                // untouched.
                Pomocnik.Pole<CheckBox>(okno, "chRejestrujSpozaListy").Checked = true;
                Odbierz(okno, RamkaTXH);
                DataGridView spoza = Pomocnik.Pole<DataGridView>(okno, "gvSpozaListy");
                Assert.Equal(1, spoza.Rows.Count);
                Assert.Equal("87654321", spoza[0, 0].Value);
                Assert.Equal("", Wartosc(okno, 0, "langodczytyCieplo"));
            }
        }

        [Fact]
        public void ZaKrotkaRamkaIRamkaNieznanegoRodzajuNieZmieniajaTabeli()
        {
            using (frmMain okno = OknoZLista("87654321"))
            {
                // 15 bajtów z poprawnym nagłówkiem TXH i ramka z nieznanym typem urządzenia (0x30).
                Odbierz(okno, "0E44B4092143658706047A05000000", RamkaTXH.Substring(0, 16) + "30" + RamkaTXH.Substring(18));
                object comm = Pomocnik.Pole<object>(okno, "comm");
                // Neither frame reaches listaOdczytow, so the timer tick has nothing to apply.
                Assert.Empty(Pomocnik.Pole<ArrayList>(comm, "listaOdczytow"));
                Assert.Equal("", Wartosc(okno, 0, "langodczytyCieplo"));
            }
        }

        [Fact]
        public void RamkaKtorejNieDaSieRozkodowacNieWstrzymujeKolejnych()
        {
            using (frmMain okno = OknoZLista("87654321"))
            {
                object comm = Pomocnik.Pole<object>(okno, "comm");
                ArrayList bufor = Pomocnik.Pole<ArrayList>(comm, "listaOdczytow");
                // Obcięty wpis (jak z uszkodzonego zrzutu bufora) przed ramkami tego licznika.
                Odbierz(okno, RamkaTXH);
                // After the tick, bufor[0] still holds the entry for the first frame, and its
                // first 80 characters are inserted in front as a cut-off entry. The two later
                // frames differ from RamkaTXH only in the replaced substring, and the final 5555
                // shows both were handled after the bad entry.
                bufor.Insert(0, ((string)bufor[0]).Substring(0, 80));
                Odbierz(okno, RamkaTXH.Replace("0C0621430000", "0C0699990000"));
                Odbierz(okno, RamkaTXH.Replace("0C0621430000", "0C0655550000"));
                Assert.Equal("5555", Wartosc(okno, 0, "langodczytyCieplo"));
            }
        }

        [Fact]
        public void AlarmBateriiTXHIDataOrazHistoriaImpulsowStarejRamkiH()
        {
            using (frmMain okno = OknoZLista("87654321", "55667788"))
            {
                // TXH typu 04: bit niskiej baterii i napięcie 1.9 V zostawiają alarm.
                Odbierz(okno, "2944B4092143658704047A050400000C0621430000000150120000550620040000000001003010131226");
                // Voltage and both alarm columns are read as text from row 0, the row of the first
                // radio number.
                Assert.Equal("1.9", Wartosc(okno, 0, "langodczytyNapiecieBaterii"));
                Assert.Equal("1", Wartosc(okno, 0, "langodczytyAlarmBaterii"));
                Assert.Equal("1", Wartosc(okno, 0, "langodczytyAlarmy"));

                // Hydrosplit M3 z datą 30 lutego i tabelą historii typu 3: ciepło kWh (×10),
                // impulsy bez tego mnożnika.
                Odbierz(okno, "5844B409887766550B0D7A030000000C0600700000046D1E2A5E320C14500000000003010000010000010000010000010000010000050000050000050000050000050000050000070000070000070000070000070000070000");
                // The impossible 30 February comes out in the table as day 1 of the same month.
                Assert.Equal("2026.02.01 10:30:00", Wartosc(okno, 1, "langodczytyDataCzas"));
                Assert.Equal("10", Wartosc(okno, 1, "langodczytyCieploHistoria1"));
                Assert.Equal("5", Wartosc(okno, 1, "OdczytyImpuls1Historia1"));
                Assert.Equal("7", Wartosc(okno, 1, "OdczytyImpuls2Historia1"));
                // DataCzas13757 is also called directly, with the date bytes as separate
                // arguments, and must give 1 February as a DateTime.
                Assert.Equal(new DateTime(2024, 2, 1), okno.DataCzas13757(0, 0, 0, 0x1E, 0x32, 0));
            }
        }

        [Fact]
        public void HasloTransmisjiDeszyfrujeRamkeIBlokujeZmianeBezObecnegoHasla()
        {
            using (frmMain okno = OknoZLista("87650001"))
            {
                object comm = Pomocnik.Pole<object>(okno, "comm");
                Assert.Equal(new byte[6], (byte[])Pomocnik.Wywolaj(okno, "haslo2hash", ""));
                Assert.False((bool)Pomocnik.Wywolaj(okno, "jestHaslo"));

                Pomocnik.UstawPole(comm, "hasloUzytkownika", Pomocnik.Wywolaj(okno, "haslo2hash", "haslo2"));
                Odbierz(okno, RamkaTXHSzyfrowana);
                // With the wrong password the heat cell holds the translated encrypted-frame text
                // instead of a number; the matching password then decodes the same frame to 4321.
                Assert.Equal(okno.Translate("langOdczytyZaszyfrowane"), Wartosc(okno, 0, "langodczytyCieplo"));

                Pomocnik.UstawPole(comm, "hasloUzytkownika", Pomocnik.Wywolaj(okno, "haslo2hash", "haslo1"));
                Assert.True((bool)Pomocnik.Wywolaj(okno, "jestHaslo"));
                Odbierz(okno, RamkaTXHSzyfrowana);
                Assert.Equal("4321", Wartosc(okno, 0, "langodczytyCieplo"));

                MaskedTextBox obecne = Pomocnik.Pole<MaskedTextBox>(okno, "mtbHasloObecne");
                MaskedTextBox nowe = Pomocnik.Pole<MaskedTextBox>(okno, "mtbHasloNowe");
                // The new-password box is enabled only while the current-password box holds the
                // password whose hash comm stores.
                obecne.Text = "haslo2";
                Assert.False(nowe.Enabled);
                obecne.Text = "haslo1";
                Assert.True(nowe.Enabled);
            }
        }

        [Fact]
        public void PolaPauzyWrzucaniaWszystkiegoBezBuforaIUkrywaniaDzialaja()
        {
            using (frmMain okno = OknoZLista("87654321"))
            {
                object comm = Pomocnik.Pole<object>(okno, "comm");
                ArrayList bufor = Pomocnik.Pole<ArrayList>(comm, "listaOdczytow");

                // While assignments are paused, the frame does not reach the table.
                Pomocnik.Pole<CheckBox>(okno, "chPauzaPrzypisan").Checked = true;
                Odbierz(okno, RamkaTXH);
                Assert.Equal("", Wartosc(okno, 0, "langodczytyCieplo"));
                Pomocnik.Pole<CheckBox>(okno, "chPauzaPrzypisan").Checked = false;

                // The same frame sent again leaves listaOdczytow at one entry, until
                // chWrzucajWszystkie makes every copy count.
                Odbierz(okno, RamkaTXH);
                Assert.Single(bufor);
                Pomocnik.Pole<CheckBox>(okno, "chWrzucajWszystkie").Checked = true;
                Odbierz(okno, RamkaTXH);
                Assert.Equal(2, bufor.Count);
                Pomocnik.Pole<CheckBox>(okno, "chWrzucajWszystkie").Checked = false;

                Pomocnik.Pole<CheckBox>(okno, "chNieUzywajBufora").Checked = true;
                // With the buffer bypassed, a frame with a new value goes straight to the table:
                // listaOdczytow stays at two, listaBezposrednia is empty after the tick, and the
                // cell shows 9999.
                Odbierz(okno, RamkaTXH.Replace("0C0621430000", "0C0699990000"));
                Assert.Equal(2, bufor.Count);
                Assert.Empty(Pomocnik.Pole<ArrayList>(comm, "listaBezposrednia"));
                Assert.Equal("9999", Wartosc(okno, 0, "langodczytyCieplo"));
                Pomocnik.Pole<CheckBox>(okno, "chNieUzywajBufora").Checked = false;

                // The buffer is cleared so the repeated frame is accepted again. Once row 0 has a
                // value, hiding read rows removes it from DefaultView, and unchecking shows it
                // again.
                Pomocnik.Pole<CheckBox>(okno, "chUkrywajOdczytane").Checked = true;
                bufor.Clear();
                Odbierz(okno, RamkaTXH);
                Assert.Equal(0, okno.odczytyTab.DefaultView.Count);
                Pomocnik.Pole<CheckBox>(okno, "chUkrywajOdczytane").Checked = false;
                Assert.Equal(1, okno.odczytyTab.DefaultView.Count);
            }
        }

        [Fact]
        public void PortOdbiornikaOtwieraSieOdbieraIZamykaPoUtracie()
        {
            string port = Path.Combine(Path.GetTempPath(), "ttyUSB-pccomm");
            List<string> wydruk = new List<string>();
            Process odbiornik = Pomocnik.Odbiornik(port, wydruk, RamkaTXH);
            try
            {
                using (frmMain okno = OknoZLista("87654321"))
                {
                    object comm = Pomocnik.Pole<object>(okno, "comm");
                    Pomocnik.Pole<ComboBox>(okno, "cboPort").Text = port;
                    // Opening the port enables Close and starts the port-check timer.
                    Pomocnik.Wywolaj(okno, "cmdOpen_Click", null, EventArgs.Empty);
                    Assert.True(Pomocnik.Pole<Button>(okno, "cmdClose").Enabled);
                    Assert.True(Pomocnik.Pole<System.Windows.Forms.Timer>(okno, "timerSprawdzaniePortu").Enabled);
                    ArrayList bufor = Pomocnik.Pole<ArrayList>(comm, "listaOdczytow");
                    // Data comes from a separate process, so ObslugaPrzerwania is polled every 100
                    // ms, up to 50 times or about five seconds, until a frame is in listaOdczytow.
                    for (int i = 0; i < 50 && bufor.Count == 0; i++)
                    {
                        Thread.Sleep(100);
                        Pomocnik.Wywolaj(comm, "ObslugaPrzerwania");
                    }
                    Pomocnik.Wywolaj(okno, "timer1_Tick", null, EventArgs.Empty);
                    Assert.Equal("4321", Wartosc(okno, 0, "langodczytyCieplo"));

                    Pomocnik.Wywolaj(okno, "cmdClose_Click", null, EventArgs.Empty);
                    Assert.True((bool)Pomocnik.Wywolaj(comm, "PortIsClosed"));
                    Assert.True(Pomocnik.Pole<Button>(okno, "cmdOpen").Enabled);

                    // Utrata portu: odbiornik znika razem ze swoją nazwą.
                    Pomocnik.Wywolaj(okno, "cmdOpen_Click", null, EventArgs.Empty);
                    // The receiver is stopped while the port is open, and one tick of
                    // timerSprawdzaniePortu must notice, close the port and disable Close.
                    Pomocnik.Zatrzymaj(odbiornik, port);
                    Pomocnik.Wywolaj(okno, "timerSprawdzaniePortu_Tick", null, EventArgs.Empty);
                    Assert.True((bool)Pomocnik.Wywolaj(comm, "PortIsClosed"));
                    Assert.False(Pomocnik.Pole<Button>(okno, "cmdClose").Enabled);
                }
            }
            finally
            {
                // Stopping again in finally also ends the receiver when an earlier assert fails.
                Pomocnik.Zatrzymaj(odbiornik, port);
            }
        }
    }
}
