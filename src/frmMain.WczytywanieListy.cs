/*
 * Loads a semicolon-separated command list from a .15t file into gvLista, either replacing the
 * grid or appending to it depending on dodanieDoObecnej. The first line holds the list name,
 * optionally followed by '|' and a hex password; the second line holds the sort flag; every later
 * non-empty line is a record. Records beginning with '#' are kept as text in skasowaneRekordy
 * instead of being shown. After loading, repeated radio numbers are highlighted. The remaining
 * helpers decode 3-byte little-endian counters, keep a rolling 20-value buffer and rotate string
 * arrays.
 */
using System;
using System.Drawing;
using System.Windows.Forms;
using System.Management;
using System.IO;
using System.Xml.Serialization;
using System.Security.Cryptography;

namespace PCComm
{
	public partial class frmMain : Form
	{
		/// <summary>
		/// When true, opening a file appends its records to the grid, and the current name, path
		/// and password are kept unless the grid is empty.
		/// </summary>
		private bool dodanieDoObecnej = false;
		/// <summary>
		/// Holds the raw '#' lines, each followed by a newline.
		/// </summary>
		public string skasowaneRekordy = "";
		/// <summary>
		/// Cleared once a file has been read without an exception.
		/// </summary>
		public bool bylaZmiana = false;
		/// <summary>
		/// Rolling window of the last 20 values from DodajDoBufora; it starts as all zeros.
		/// </summary>
		private int[] narastanieBufora = new int[20];

		private void btOtworzListe_Click(object sender, EventArgs e)
		{
			bool flagaOtwarcia = false;

			if (gvLista.Rows.Count > 0)
			{
				// Yes saves through btZapisz_Click and then opens, No opens without saving, and
				// Cancel opens nothing.
				DialogResult dr = MessageBox.Show(Translate("langZapisacZmianyPrzedOtwarciem"), Translate("langUwaga"), System.Windows.Forms.MessageBoxButtons.YesNoCancel, System.Windows.Forms.MessageBoxIcon.Question);
				if (dr == DialogResult.Cancel)
				{
					flagaOtwarcia = false;
				}
				else if (dr == DialogResult.Yes)
				{
					btZapisz_Click(sender, e);
					flagaOtwarcia = true;
				}
				else
				{
					flagaOtwarcia = true;
				}
			}
			else
				flagaOtwarcia = true;

			if (flagaOtwarcia)
			{
				// This runs before the dialog, so cancelling the dialog still discards the kept
				// '#' lines, while the grid is cleared only after OK.
				if (!dodanieDoObecnej)
					skasowaneRekordy = "";

				//Stworzenie nowego okienka do wczytania listy
				OpenFileDialog Wczytaj_liste = new OpenFileDialog();

				Wczytaj_liste.DefaultExt = "15t";
				Wczytaj_liste.Filter = "Lista (*.15t)|*.15t|All files (*.*)|*.*";
				Wczytaj_liste.AddExtension = true;
				Wczytaj_liste.RestoreDirectory = true;
				Wczytaj_liste.Title = Translate("langListaDoWczytania");
				Wczytaj_liste.InitialDirectory = "C:/";

				//Jeżeli kliknięto OK
				if (Wczytaj_liste.ShowDialog() == DialogResult.OK)
				{
					if (!dodanieDoObecnej)
						gvLista.Rows.Clear();

					/* Wczytanie listy od wybranych pozycji */
					string aPlik = Wczytaj_liste.FileName;
					if (!dodanieDoObecnej || gvLista.Rows.Count == 0)
						plikAktualnejListy = aPlik;
					FileInfo fPliczek = new FileInfo(aPlik);//informacje o pliku
					if (!dodanieDoObecnej || gvLista.Rows.Count == 0)
						tbPlik.Text = fPliczek.Name;
					Wczytaj_liste.Dispose();
					Wczytaj_liste = null;

					try
					{
						using (StreamReader sr = new StreamReader(aPlik))
						{
							String line;
							// An empty file makes this null, and the IndexOf below throws into the
							// catch.
							string wczytanaLinia = sr.ReadLine();

							//Sorawdzenie hasła:
							int indCzesciHasla = wczytanaLinia.IndexOf('|');
							if (indCzesciHasla >= 0)	//znaleziono hasło
							{
								if (!dodanieDoObecnej || gvLista.Rows.Count == 0)
									comm.hasloZListy = comm.HexToByte(wczytanaLinia.Substring(indCzesciHasla + 1, 12));
								if (!dodanieDoObecnej || gvLista.Rows.Count == 0)
									edNazwaListy.Text = wczytanaLinia.Substring(0, indCzesciHasla);

								if (!haslaTakieSame())
								{

									labHasloZListyObecne.Visible = true;
									//Tekstowe informacja
									rtbStatusProgramowania.SelectionFont =
										new Font(rtbStatusProgramowania.SelectionFont, FontStyle.Underline);
									rtbStatusProgramowania.SelectionAlignment = HorizontalAlignment.Left;
									rtbStatusProgramowania.SelectionColor = Color.Red;
									rtbStatusProgramowania.AppendText(Translate("langKomunikatObecnaLista"));

									MessageBox.Show(Translate("langKomunikatObecnaLista"), Translate("langUwaga"),
																System.Windows.Forms.MessageBoxButtons.OK,
																System.Windows.Forms.MessageBoxIcon.Information);
								}
								else
								{
									rtbStatusProgramowania.Clear();
									labHasloZListyObecne.Visible = false;
								}
							}
							else
							{
								if (!dodanieDoObecnej || gvLista.Rows.Count == 0)
									edNazwaListy.Text = wczytanaLinia;
								labHasloZListyObecne.Visible = false;
								comm.hasloZListy = new byte[] { 0, 0, 0, 0, 0, 0 };
								rtbStatusProgramowania.Clear();
							}

							//odczytanie lini ze znacznikiem sortowania:
							wczytanaLinia = sr.ReadLine();
							// "SortOFF" anywhere in the second line locks column sorting, and any
							// other text unlocks it.
							if (wczytanaLinia.IndexOf("SortOFF") > -1)
							{
								//wyłączyć sortowanie po kolumnach:
								blokadaSortowania = true;
								foreach (object aCol in gvLista.Columns)
								{
									DataGridViewColumn aDataGridViewColumn = (DataGridViewColumn)aCol;
									aDataGridViewColumn.SortMode = DataGridViewColumnSortMode.NotSortable;
								}
							}
							else
							{
								//włączyć sortowanie po kolumnach:
								blokadaSortowania = false;
								foreach (object aCol in gvLista.Columns)
								{
									DataGridViewColumn aDataGridViewColumn = (DataGridViewColumn)aCol;
									aDataGridViewColumn.SortMode = DataGridViewColumnSortMode.Automatic;
								}

							}

							while ((line = sr.ReadLine()) != null)
							{
								if (line == null)
								{
									break;
								}
								if (line == "")
								{
									continue;
								}

								// Quotes are removed before splitting, but a '#' record is stored
								// from the unmodified line.
								string linia = (line).Replace("\"", "");

								string[] lista = linia.Split((";").ToCharArray());

								//Testowanie linii pod kątem skasowanego pomiaru
								//Jeżeli na początku jest znak #
								if (lista[0].Length > 0 && lista[0].Substring(0, 1) == "#")
								{
									skasowaneRekordy += line + Environment.NewLine;
								}
								else
								{
									//od starszej wersji odczytywania komend (do 15.04.2014):
									//Dodano kasowanie po dacie
									if (lista.Length == 8)
									{
										// With exactly 8 fields the fields map straight to the 8
										// columns.
										gvLista.Rows.Add(lista[0], lista[1], lista[2], lista[3], lista[4], lista[5], lista[6], lista[7]);
									}
									else
									{
										//od nowszej wersji odczytywania listy komend (15.04.2014):
										//pozbyto się drugiej kolumny (czy kasować wcześniejsze pomiary), Select na drugiej pozycji i reszta wartosci wyżej
										//dodano kasowanie po dacie
										gvLista.Rows.Add(lista[0], lista[1], lista[2], lista[4], lista[5], lista[6], lista[7], lista[8]);
									}
								}

							}
						}

						bylaZmiana = false; //obecnej liście kończą się już zmiany (z dysku wczytana)
					}
					catch (Exception ex)
					{
						// The exception text is passed as the caption.
						MessageBox.Show(Translate("langOperacjaNieudana"), ex.ToString());
					}


				}

				// Runs even when the dialog was cancelled, so existing duplicates are reported
				// again.
				SprawdzPowtarzalnoscRekordow(true);
				btWczytaj.Enabled = true;
			}
		}

		/// <summary>
		/// Records that share a radio number with another record of gvLista are repeated: their
		/// radio cells turn red and the others lose that colour. After a whole list is loaded,
		/// imported or recovered (pokazKomunikat) the repeated numbers are also listed.
		/// </summary>
		private void SprawdzPowtarzalnoscRekordow(bool pokazKomunikat)
		{
			// First pass counts how often each trimmed number occurs; empty cells count under "".
			System.Collections.Hashtable wystapienia = new System.Collections.Hashtable();
			string[] numery = new string[gvLista.Rows.Count];
			for (int w = 0; w < gvLista.Rows.Count; w++)
			{
				numery[w] = gvLista[colZarzadzanieRadioNR, w].Value == null ? "" : gvLista[colZarzadzanieRadioNR, w].Value.ToString().Trim();
				wystapienia[numery[w]] = wystapienia.ContainsKey(numery[w]) ? (int)wystapienia[numery[w]] + 1 : 1;
			}
			string powtorzone = "";
			for (int w = 0; w < gvLista.Rows.Count; w++)
			{
				// An empty number is never treated as repeated.
				bool powtorzony = numery[w].Length > 0 && (int)wystapienia[numery[w]] > 1;
				gvLista[colZarzadzanieRadioNR, w].Style.BackColor = powtorzony ? Color.Red : Color.Empty;
				// The newline-terminated check lists each number once, e.g. numbers 5, 7, 5 turn
				// rows 0 and 2 red and list "5" a single time.
				if (powtorzony && powtorzone.IndexOf(numery[w] + "\n") == -1)
					powtorzone += numery[w] + "\n";
			}
			if (pokazKomunikat && powtorzone.Length > 0)
				MessageBox.Show(Translate("langPowtorzoneNumeryRadia") + "\n" + powtorzone, Translate("langUwaga"), MessageBoxButtons.OK, MessageBoxIcon.Warning);
		}

		private void button1_Click(object sender, EventArgs e)
		{
			textBox1.Text = comm.Deszyfruj(textBox1.Text);
		}

		public byte[] subArray(byte[] tablica, byte index, byte count)
		{	// pobiera sub tablice z tablicy tablica od indexu index, ilość elementu count

			byte[] wynik = new byte[count];

			// Out of range returns count bytes of 0xFF, e.g. length 4, index 3, count 2 gives 5 >
			// 4 and so {FF, FF}.
			if (tablica.Length < index + count)
			{
				for (int i = 0; i < count; i++)
					wynik[i] = 0xFF;
				return wynik;	// gdy przekroczenie zakresu
			}

			for (int i = 0; i < count; i++)
				wynik[i] = tablica[index + i];

			return wynik;
		}

		private string historiaNaString(byte[] historia)
		{
			// Three 0xFF bytes, as subArray fills on overflow, give null.
			if (historia[2] == 0xFF && historia[1] == 0xFF && historia[0] == 0xFF)
			{
				return null;
			}

			// Reads bytes 0 to 2 as a little-endian value divided by 100, e.g. {0x10, 0x27, 0x00}
			// is 10000 and gives "100". The decimal separator follows the current culture.
			return ((historia[0] + (historia[1] * 256) + (historia[2] * 65536)) / 100.0).ToString();
		}

		private string dodajZero(string wartosc)
		{
			// Pads one character to two, e.g. "7" becomes "07", and "" becomes "0".
			if (wartosc.Length < 2)
				wartosc = "0" + wartosc;

			return wartosc;
		}

		private void DodajDoBufora(int wartosc)
		{
			// Shifts everything one place toward index 0, dropping the oldest value and putting
			// the newest at index 19.
			for (int i = 0; i < 19; i++)
				narastanieBufora[i] = narastanieBufora[i + 1];
			narastanieBufora[19] = wartosc;
		}

		private bool WszystkieTakieSame()
		{
			bool wynik = true;
			// Because the buffer starts as zeros, this reports true until a differing value has
			// been pushed.
			int stala = narastanieBufora[0];

			for (int i = 1; i < 20; i++)
				if (narastanieBufora[i] != stala)
				{
					wynik = false;
					break;
				}

			return wynik;
		}

		private string historiaNaString(byte[] historia, int typ)
		{
			if (historia[2] == 0xFF && historia[1] == 0xFF && historia[0] == 0xFF)
			{
				// Unlike the other overload, the all-0xFF case gives "0" here.
				return "0";
			}

			double reg = 0;
			// Scales the 24-bit value by typ: 3 gives ×1, 4 gives ×10, 5 gives ×100, and anything
			// else gives ×1000. For example {1, 0, 0} with typ 4 gives "10".
			switch (typ)
			{
				case 3:
					reg = (double)(historia[0] + (historia[1] * 256) + (historia[2] * 65536));
					break;
				case 4:
					reg = (double)(historia[0] + (historia[1] * 256) + (historia[2] * 65536)) * 10;
					break;
				case 5:
					reg = (double)(historia[0] + (historia[1] * 256) + (historia[2] * 65536)) * 100;
					break;
				default:
					reg = (double)(historia[0] + (historia[1] * 256) + (historia[2] * 65536)) * 1000;
					break;

			}
			string wynik = (reg).ToString();

			return wynik;
		}

		private string[] rolujTabliceWLewo(string[] tablica, uint iloscMiejsc)
		{
			string zachowajWartosc;
			int rozmiarTablicy = tablica.Length;
			// Rotates in place one step per pass, e.g. {a, b, c} by 1 gives {b, c, a}. The
			// returned array is the same one that was passed in.
			for (int i = 0; i < iloscMiejsc; i++)
			{
				zachowajWartosc = tablica[0];
				for (int j = 0; j < rozmiarTablicy - 1; j++)
				{
					tablica[j] = tablica[j + 1];
				}
				tablica[rozmiarTablicy - 1] = zachowajWartosc;
			}
			return tablica;
		}
	}
}
