/*
 * Dialog that adds water-meter rows to the main form's grid gvLista, or edits the grid's current
 * row. The mode comes from the last entry of the parent's daneDoPrzekazania list, and FormClosing
 * removes that entry again. Load fills the fields for the mode, zbudujSpisModulow indexes the
 * radio numbers already in grid column 2, and sprawdzNumer disables the action button while the
 * entered number repeats one of them. dodajLubEdytuj writes the fields back as a new row or into
 * the current row, may call the parent's save, and rebuilds the index. The parent supplies
 * translations, key and meter-number validation, column indexes and the ABB-D-001 preset, which
 * changes the layout and the column order used when adding.
 */
using System;
using System.Collections;
using System.Drawing;
using System.Windows.Forms;

namespace PCComm
{
    public partial class formDodajWodomierz : System.Windows.Forms.Form
    {
        /// <summary>
        /// Owning main form. Every grid access, translation, validation and mode lookup goes
        /// through it, so it must be set before Load runs.
        /// </summary>
        private frmMain m_parent;
        private System.Windows.Forms.Button btAkcja;
        private System.Windows.Forms.Panel panel1;
        private System.Windows.Forms.MaskedTextBox mtbNrRadia;
        private System.Windows.Forms.Label labNrRadia;
        private System.Windows.Forms.Label labMiasto;
        private System.Windows.Forms.MaskedTextBox mtbMiasto;
        private System.Windows.Forms.Label labUlica;
        private System.Windows.Forms.MaskedTextBox mtbUlica;
        private System.Windows.Forms.Label labMieszkanie;
        private System.Windows.Forms.MaskedTextBox mtbLokal;
        private System.Windows.Forms.Button btPobierzUliNrD;
        private System.Windows.Forms.CheckBox chZachowajDaneBudynku;
        private System.Windows.Forms.Label labNazwisko;
        private System.Windows.Forms.MaskedTextBox mtbNazwisko;
        private System.Windows.Forms.Label labImie;
        private System.Windows.Forms.MaskedTextBox mtbImie;
        private System.Windows.Forms.Button btZwiekszNrLokalu;
        private System.Windows.Forms.CheckBox chAuto;
        private System.Windows.Forms.Button btCzyscCalosc;
        private System.Windows.Forms.Button btDodajDoTegoSamego;
        private System.Windows.Forms.Button btNastepny;
        private System.Windows.Forms.Button btPoprzedni;
        private System.Windows.Forms.CheckBox chNieWychodz;
        private System.Windows.Forms.Button btEdRadio;
        private System.Windows.Forms.CheckBox chZapisujPoKazdejZmianie;
        private System.Windows.Forms.MaskedTextBox mtbNrWodomierza;
        private System.Windows.Forms.Label labNrWodomierza;
        private System.Windows.Forms.Label labID;
        private System.Windows.Forms.MaskedTextBox mtbID;
        private System.Windows.Forms.Label labWprowadzonyNumerRadiaJuzJestObecny;
        private CheckBox chTXE;
        /// <summary>
        /// True only in mode "3". zbudujSpisModulow then skips the grid's current row, so a record
        /// being edited is not reported as a duplicate of itself.
        /// </summary>
        private bool trybEdycji = false;
        /// <summary>
        /// Duplicate index, one string per distinct radio number: the number followed by every grid
        /// row index holding it, each ending in ';'. For example, "12345678" in rows 0 and 4 gives
        /// "123456780;4;". Only the leading 8 or 9 characters are compared.
        /// </summary>
        private System.Collections.ArrayList spisModulow = new ArrayList();
        /// <summary>
        /// Wymagana zmienna projektanta.
        /// </summary>
        private System.ComponentModel.IContainer components = null;
        public formDodajWodomierz(frmMain frm1)
        {
            //
            // Wymagane w Projektancie formularzy systemu Windows
            //
            InitializeComponent();
            // Kept after InitializeComponent. Designer-wired handlers such as Load and TextChanged
            // dereference m_parent and must not fire before it is assigned.
            m_parent = frm1;
        }

        /// <summary>
        /// Rebuilds spisModulow from grid column 2, which is the radio-number position in both
        /// Rows.Add layouts in dodajLubEdytuj. It must run again whenever rows or the current row
        /// change, because sprawdzNumer reads only this cached list.
        /// </summary>
        private void zbudujSpisModulow()
        {
            spisModulow.Clear();
            for (int i = 0; i < m_parent.gvLista.RowCount; i++)
            {
                // In edit mode the row under CurrentCell is left out. Callers must therefore move
                // CurrentCell before calling this method.
                if ((!trybEdycji) || (i != m_parent.gvLista.CurrentCell.RowIndex))
                {
                    // Null cells and values shorter than 8 characters become "" and are not
                    // indexed at all.
                    string NR = (m_parent.gvLista[2, i].Value != null && m_parent.gvLista[2, i].Value.ToString().Length >= 8) ? m_parent.gvLista[2, i].Value.ToString() : "";
                    if (NR.Length >= 8)
                    {
                        bool dodawaj = false;
                        for (int x = 0; x < spisModulow.Count; x++)
                        {
                            string test = spisModulow[x].ToString();
                            // Recovers the number part of a stored entry. A 'T' at index 8 marks a
                            // TXE number of 9 characters; otherwise only 8 characters are kept.
                            // For example, "12345678T3;" gives "12345678T" and "123456780;" gives
                            // "12345678".
                            if (test.Length > 8)
                            {
                                if (test[8] == 'T') test = test.Substring(0, 9);
                                else test = test.Substring(0, 8);
                            }                            
                            if (test == NR)
                            {
                                // A repeat of a number already listed only appends this row index
                                // to the existing entry, so each number appears in the list once.
                                spisModulow[x] = spisModulow[x].ToString() + i + ";";                                
                                dodawaj = true;
                                break;
                            }
                        }
                        // The first occurrence creates the entry as number, row index and ';'.
                        if (!dodawaj) spisModulow.Add(NR + i + ";");
                    }
                }
            }
        }

        /// <summary>
        /// Returns true when any entry's number part, cut to 8 or 9 characters by the same 'T' rule
        /// as zbudujSpisModulow, equals numer exactly. An empty list returns false.
        /// </summary>
        private bool jestNaLiscie(string numer)
        {
            bool wynik = false;
            for (int i = 0; i < spisModulow.Count; i++)
            {
                string test = spisModulow[i].ToString();
                if (test.Length > 8)
                {
                    if (test[8] == 'T') test = test.Substring(0, 9);
                    else test = test.Substring(0, 8);
                }
                if (test == numer)
                {
                    wynik = true;
                    break;
                }
            }
            return wynik;
        }

        private void sprawdzNumer()
        {
            // The mask "00-000000" holds eight digit positions and its Text excludes the hyphen,
            // so only a fully entered number reaches length 8. The 'T' suffix is added when TXE is
            // ticked, so "12345678" and "12345678T" are treated as different numbers.
            if ((mtbNrRadia.Text.Length >= 8) && (jestNaLiscie(mtbNrRadia.Text+(chTXE.Checked?"T":""))))
            {
                mtbNrRadia.BackColor = Color.Red;
                // Disabling btAkcja is what stops a duplicate from being saved. dodajLubEdytuj
                // itself does not check for duplicates.
                btAkcja.Enabled = false;
                labWprowadzonyNumerRadiaJuzJestObecny.Visible = true;                
            }
            else
            {
                mtbNrRadia.BackColor = Color.White;
                btAkcja.Enabled = true;
                labWprowadzonyNumerRadiaJuzJestObecny.Visible = false;
            }            
        }

        /// <summary>
        /// Besides translating captions, the ABB-D-001 preset hides the two row-copying buttons and
        /// widens the meter-number field by 40 pixels, from 130 to 170. btAkcja and the window
        /// title are set per mode in Load instead.
        /// </summary>
        private void setLanguage()
        {
            if (m_parent.kodPredefiniowany == "ABB-D-001")
            {
                btPobierzUliNrD.Visible = false;
                btDodajDoTegoSamego.Visible = false;
                mtbNrWodomierza.Width = mtbNrWodomierza.Width + 40;
            }

            labID.Text = m_parent.Translate("langlabID");
            labImie.Text = m_parent.Translate("langlabImie");
            labNazwisko.Text = m_parent.Translate("langlabNazwisko");
            labUlica.Text = m_parent.Translate("langlabUlica");
            labMiasto.Text = m_parent.Translate("langlabMiasto");
            labNrRadia.Text = m_parent.Translate("langlabNrRadia");
            labNrWodomierza.Text = m_parent.Translate("langlabNrWodomierza");
            btEdRadio.Text = m_parent.Translate("langOdblokuj");
            labMieszkanie.Text = m_parent.Translate("langlabMieszkanie");
            chAuto.Text = m_parent.Translate("langchAuto");
            chNieWychodz.Text = m_parent.Translate("langchNieWychodz");
            btPobierzUliNrD.Text = m_parent.Translate("langbtPobierzUliiNrD");
            btCzyscCalosc.Text = m_parent.Translate("langbtCzyscCalosc");
            btPoprzedni.Text = m_parent.Translate("langbtPoprzedni");
            btNastepny.Text = m_parent.Translate("langbtNastepny");
            chZachowajDaneBudynku.Text = m_parent.Translate("langchZachowajDaneBudynku");
            chZapisujPoKazdejZmianie.Text = m_parent.Translate("langchZapisujPoKazdejZmianie");
            labWprowadzonyNumerRadiaJuzJestObecny.Text = m_parent.Translate("langlabWprowadzonyNumerRadiaJuzJestObecny");
        }

        private void formDodajWodomierz_Load(object sender, EventArgs e)
        {
            setLanguage();

            // The live-save option is offered only when the parent has a current list file, which
            // dodajLubEdytuj checks again before saving.
            if (m_parent.plikAktualnejListy.Length > 0) chZapisujPoKazdejZmianie.Visible = true;
            // The mode is the last entry pushed by the parent: "1" for quick add, a string
            // starting with "2" or "G" for prefilled add, and "3" for editing the current row.
            string tryb = m_parent.daneDoPrzekazania[m_parent.daneDoPrzekazania.Count - 1].ToString();

             if (tryb == "1")
            {
                // Quick add prefills street and city from the selected grid row. It also unlocks
                // the radio field, which the designer makes read-only, and hides the unlock
                // button.
                btPobierzUliNrD_Click(sender, e);
                this.Text = m_parent.Translate("langbtAkcjaDodajWodomierz");
                btAkcja.Text = m_parent.Translate("langbtAkcjaDodajWodomierz");
                chZachowajDaneBudynku.Visible = true;
                mtbNrRadia.ReadOnly = false;
                btEdRadio.Visible = false;
            }
            else if (tryb.Substring(0, 1) == "2") //do dodawania komplętnego że wszystkimi danymi
            {
                this.Text = m_parent.Translate("langbtAkcjaDodajWodomierz");
                // In mode "2" the entry is '|'-separated: the radio number is part 1. Only when
                // the whole entry is longer than 10 characters are part 4 (ID) and part 3 (meter
                // number) also used.
                string[] dane = m_parent.daneDoPrzekazania[m_parent.daneDoPrzekazania.Count - 1].ToString().Split("|".ToCharArray());
                przypiszNrRadia(dane[1]);
                if (m_parent.daneDoPrzekazania[m_parent.daneDoPrzekazania.Count - 1].ToString().Length > 10)
                {
                    mtbID.Text = dane[4];
                    mtbNrWodomierza.Text = dane[3];
                }
                btAkcja.Text = m_parent.Translate("langbtAkcjaDodajWodomierz");
            }
            else if (tryb == "3")
            {
                // Set before zbudujSpisModulow runs at the end of Load, so the edited row is
                // excluded from the duplicate check.
                trybEdycji = true;
                btAkcja.Text = m_parent.Translate("langbtAkcjaZapiszZmiany");
                this.Text = m_parent.Translate("langEdytuj");

                btNastepny.Visible = true;
                btPoprzedni.Visible = true;
                chNieWychodz.Visible = true;
                // Type 2 copies every field of the current row into the form.
                pobierzDane(2);
            }
            else if (tryb.Substring(0, 1) == "G") //odczyt obcego pliku z danymi background
            {
                this.Text = m_parent.Translate("langbtAkcjaDodajWodomierz");
                // The "G" layout differs from "2": ID is part 5, meter number part 2 and street
                // part 3. The radio number is still part 1, and the extra parts are read only when
                // the entry is longer than 10 characters.
                string[] dane = m_parent.daneDoPrzekazania[m_parent.daneDoPrzekazania.Count - 1].ToString().Split("|".ToCharArray());
                przypiszNrRadia(dane[1]);
                if (m_parent.daneDoPrzekazania[m_parent.daneDoPrzekazania.Count - 1].ToString().Length > 10)
                {
                    mtbID.Text = dane[5];
                    mtbNrWodomierza.Text = dane[2];
                    mtbUlica.Text = dane[3];
                }
                btAkcja.Text = m_parent.Translate("langbtAkcjaDodajWodomierz");
            }
            // Filling mtbNrRadia above already ran sprawdzNumer through TextChanged, against a
            // list that was empty or stale. This rebuild followed by a fresh check gives the real
            // duplicate state.
            zbudujSpisModulow();//do wykrywania duplikatow
            sprawdzNumer();
        }

        /// <summary>
        /// Used by the clear-form button. It empties everything except the meter-number field.
        /// </summary>
        private void czyscCalyFormularz()
        {
            mtbID.Text = "";
            mtbNrRadia.Text = "";
            mtbImie.Text = "";
            mtbNazwisko.Text = "";
            mtbUlica.Text = "";
            mtbLokal.Text = ""; //wyczyść wszstko            
            mtbMiasto.Text = "";
        }

        /// <summary>
        /// typ 1 copies only street and city from the grid's current row. typ 2 copies all fields.
        /// With no rows, nothing changes.
        /// </summary>
        private void pobierzDane(byte typ)
        {
            int aktualnyElement = 0;
            if (m_parent.gvLista.Rows.Count > 0) aktualnyElement = m_parent.gvLista.CurrentRow.Index;
            if (m_parent.gvLista.Rows.Count > 0 && aktualnyElement >= 0)
            {
                if (typ == 1)//uli i nr dom
                {
                    string ulica = m_parent.gvLista[m_parent.colZarzadzanieUlica, aktualnyElement].Value != null ? m_parent.gvLista[m_parent.colZarzadzanieUlica, aktualnyElement].Value.ToString() : string.Empty;
                    mtbUlica.Text = ulica;
                    //wyszukaj miasto tylko gdy było juz podane
                    if (m_parent.gvLista[m_parent.colZarzadzanieMiasto, aktualnyElement].Value != null)
                    {
                        string miasto = m_parent.gvLista[m_parent.colZarzadzanieMiasto, aktualnyElement].Value.ToString();
                        mtbMiasto.Text = miasto;
                    }
                    else
                    {
                        mtbMiasto.Text = "";
                    }
                }
                else if (typ == 2) //wszystkie dane
                {
                    mtbID.Text = m_parent.gvLista[m_parent.colZarzadzanieID, aktualnyElement].Value != null ? m_parent.gvLista[m_parent.colZarzadzanieID, aktualnyElement].Value.ToString() : string.Empty;
                    // Both branches put the cell text into the meter field. For values shorter
                    // than 2 characters the assignment sits in a try that swallows any exception.
                    if (m_parent.kodPredefiniowany == "ABB-D-001")
                    {
                        mtbNrWodomierza.Text = m_parent.gvLista[m_parent.colZarzadzanieNrWodomierza, aktualnyElement].Value != null ? m_parent.gvLista[m_parent.colZarzadzanieNrWodomierza, aktualnyElement].Value.ToString() : string.Empty;
                    }
                    else
                    {
                        string nr = m_parent.gvLista[m_parent.colZarzadzanieNrWodomierza, aktualnyElement].Value != null ? m_parent.gvLista[m_parent.colZarzadzanieNrWodomierza, aktualnyElement].Value.ToString() : string.Empty;
                        if (nr.Length >= 2)
                        {
                            string dopisk = nr;
                            mtbNrWodomierza.Text = dopisk;
                        }
                        else
                        {
                            try
                            {
                                mtbNrWodomierza.Text = nr;
                            }
                            catch (Exception) { }
                        }
                    }
                    // przypiszNrRadia splits a trailing 'T' into the TXE checkbox. An empty cell
                    // leaves the previous radio number and checkbox state in place.
                    przypiszNrRadia(m_parent.gvLista[m_parent.colZarzadzanieRadioNR, aktualnyElement].Value != null ? m_parent.gvLista[m_parent.colZarzadzanieRadioNR, aktualnyElement].Value.ToString() : string.Empty);
                    mtbImie.Text = m_parent.gvLista[m_parent.colZarzadzanieImie, aktualnyElement].Value != null ? m_parent.gvLista[m_parent.colZarzadzanieImie, aktualnyElement].Value.ToString() : string.Empty;
                    mtbNazwisko.Text = m_parent.gvLista[m_parent.colZarzadzanieNazwisko, aktualnyElement].Value != null ? m_parent.gvLista[m_parent.colZarzadzanieNazwisko, aktualnyElement].Value.ToString() : string.Empty;
                    mtbUlica.Text = m_parent.gvLista[m_parent.colZarzadzanieUlica, aktualnyElement].Value != null ? m_parent.gvLista[m_parent.colZarzadzanieUlica, aktualnyElement].Value.ToString() : string.Empty;
                    mtbLokal.Text = m_parent.gvLista[m_parent.colZarzadzanieNr, aktualnyElement].Value != null ? m_parent.gvLista[m_parent.colZarzadzanieNr, aktualnyElement].Value.ToString() : string.Empty;
                    mtbMiasto.Text = m_parent.gvLista[m_parent.colZarzadzanieMiasto, aktualnyElement].Value != null ? m_parent.gvLista[m_parent.colZarzadzanieMiasto, aktualnyElement].Value.ToString() : string.Empty;
                }
            }
        }

        /// <summary>
        /// Clears the per-meter fields before the next entry. Lokal and city are always kept, so
        /// btZwiekszNrLokalu can step the flat number. The street is kept too when
        /// chZachowajDaneBudynku is ticked.
        /// </summary>
        private void czyscFormularz()            //wyczyść tylko te co sa uzupelniane dla nowego z listy wszystko za wyjatkiem ulicy       
        {
            mtbNrRadia.Text = "";
            mtbID.Text = "";
            mtbImie.Text = "";
            mtbNazwisko.Text = "";
            mtbNrWodomierza.Text = "";
            if (chZachowajDaneBudynku.Checked)
            {
                //zachowaj stara ulice
            }
            else
            {
                mtbUlica.Text = "";
            }
        }

        /// <summary>
        /// typ 2 comes from btAkcja and typ 1 from the same-premises button. In mode "1", typ
        /// decides how much of the form is cleared after adding. In the other modes typ is not
        /// used.
        /// </summary>
        private void dodajLubEdytuj(object sender, EventArgs e, byte typ)
        {
            bool postepuj = true;
            // The meter field is red only when the parent's validator rejected it in
            // mtbNrWodomierza_TextChanged. Answering No skips saving altogether, but the index is
            // still rebuilt below.
            if (m_parent.blokadaWprowadzaniaNieprawidlowych && mtbNrWodomierza.BackColor == Color.Red)
            {
                DialogResult dr = MessageBox.Show(m_parent.Translate("langNieprawidlowyNumerWodomierza") + "\n" + m_parent.Translate("langDodacCzyPoprawic"), m_parent.Translate("langUwaga"), MessageBoxButtons.YesNo, MessageBoxIcon.Question);
                if (dr == DialogResult.No) postepuj = false;
            }
            if (postepuj)
            {
                string tryb = m_parent.daneDoPrzekazania[m_parent.daneDoPrzekazania.Count - 1].ToString();
                if (m_parent.daneDoPrzekazania[m_parent.daneDoPrzekazania.Count - 1] == "1") //do dodawania prostego/szybkiego
                {
                    string nrWody = mtbNrWodomierza.Text;
                    // Meter numbers of 2 characters or fewer are stored as empty, for example "12"
                    // becomes "" and "123" is kept. The ABB-D-001 branch overrides this with the
                    // raw text.
                    if (nrWody.Length <= 2) nrWody = "";
                    if (m_parent.kodPredefiniowany == "ABB-D-001")
                    {
                        nrWody = mtbNrWodomierza.Text;
                        // Rows.Add is positional. The ABB-D-001 layout puts city fifth and lokal
                        // last, the other layout the reverse. Both put the radio number third, at
                        // grid column 2, where zbudujSpisModulow reads it.
                        m_parent.gvLista.Rows.Add(mtbID.Text, nrWody, mtbNrRadia.Text + (chTXE.Checked ? "T" : ""), mtbUlica.Text, mtbMiasto.Text, mtbNazwisko.Text, mtbImie.Text, mtbLokal.Text);
                    }
                    else
                    {
                        m_parent.gvLista.Rows.Add(mtbID.Text, nrWody, mtbNrRadia.Text + (chTXE.Checked ? "T" : ""), mtbUlica.Text, mtbLokal.Text, mtbNazwisko.Text, mtbImie.Text, mtbMiasto.Text);
                    }
                    // Selecting the new last row makes it the source for later pobierzDane calls
                    // and the grid's current position.
                    m_parent.gvLista.CurrentCell = m_parent.gvLista[0, m_parent.gvLista.RowCount - 1];
                    if (typ == 2)//czyść tylko niektóre komponenty
                    {
                        czyscFormularz();
                        if (chAuto.Checked) btZwiekszNrLokalu_Click(sender, e);
                    }
                    else
                    {
                        // The same-premises path clears only the radio number, so the next meter
                        // gets the same tenant and address.
                        mtbNrRadia.Text = "";
                    }
                }

                else if (m_parent.daneDoPrzekazania[m_parent.daneDoPrzekazania.Count - 1] == "3") //do zapisu edytowanych danych z listy
                {
                    // Edit mode overwrites the current row in place by named column indexes, so
                    // column order does not matter here. Meter numbers of 2 characters or fewer
                    // are again written as "".
                    int aktualnyElement = m_parent.gvLista.CurrentRow.Index;
                    if (aktualnyElement >= 0)
                    {
                        m_parent.gvLista[m_parent.colZarzadzanieID, aktualnyElement].Value = mtbID.Text;
                        string nrWody = mtbNrWodomierza.Text;
                        if (m_parent.kodPredefiniowany == "ABB-D-001")
                        {
                            nrWody = mtbNrWodomierza.Text;
                            if (nrWody.Length > 2) m_parent.gvLista[m_parent.colZarzadzanieNrWodomierza, aktualnyElement].Value = nrWody;
                            else m_parent.gvLista[m_parent.colZarzadzanieNrWodomierza, aktualnyElement].Value = "";
                            m_parent.gvLista[m_parent.colZarzadzanieRadioNR, aktualnyElement].Value = mtbNrRadia.Text + (chTXE.Checked ? "T" : "");
                            m_parent.gvLista[m_parent.colZarzadzanieImie, aktualnyElement].Value = mtbImie.Text;
                            m_parent.gvLista[m_parent.colZarzadzanieNazwisko, aktualnyElement].Value = mtbNazwisko.Text;
                            m_parent.gvLista[m_parent.colZarzadzanieUlica, aktualnyElement].Value = mtbUlica.Text;
                            m_parent.gvLista[m_parent.colZarzadzanieNr, aktualnyElement].Value = mtbLokal.Text;
                            m_parent.gvLista[m_parent.colZarzadzanieMiasto, aktualnyElement].Value = mtbMiasto.Text;
                        }
                        else
                        {
                            if (nrWody.Length > 2) m_parent.gvLista[m_parent.colZarzadzanieNrWodomierza, aktualnyElement].Value = nrWody;
                            else m_parent.gvLista[m_parent.colZarzadzanieNrWodomierza, aktualnyElement].Value = "";
                            m_parent.gvLista[m_parent.colZarzadzanieRadioNR, aktualnyElement].Value = mtbNrRadia.Text + (chTXE.Checked ? "T" : "");
                            m_parent.gvLista[m_parent.colZarzadzanieImie, aktualnyElement].Value = mtbImie.Text;
                            m_parent.gvLista[m_parent.colZarzadzanieNazwisko, aktualnyElement].Value = mtbNazwisko.Text;
                            m_parent.gvLista[m_parent.colZarzadzanieUlica, aktualnyElement].Value = mtbUlica.Text;
                            m_parent.gvLista[m_parent.colZarzadzanieNr, aktualnyElement].Value = mtbLokal.Text;
                            m_parent.gvLista[m_parent.colZarzadzanieMiasto, aktualnyElement].Value = mtbMiasto.Text;
                        }
                        // After saving, the radio field is locked again and the button caption
                        // reset, so each edit needs a fresh unlock.
                        if (!mtbNrRadia.ReadOnly)
                        {
                            mtbNrRadia.ReadOnly = true;
                            btEdRadio.Text = m_parent.Translate("langOdblokuj");
                        }
                    }
                    // With chNieWychodz ticked the form stays open, so the user can move on with
                    // Nastepny or Poprzedni.
                    if (!chNieWychodz.Checked) Close();
                }
                else if (tryb.Substring(0, 1) == "2" || tryb.Substring(0, 1) == "G") //do dodwania vs full                    
                {
                    string nrWody = mtbNrWodomierza.Text;
                    if (nrWody.Length <= 2) nrWody = "";
                    if (m_parent.kodPredefiniowany == "ABB-D-001")
                    {
                        nrWody = mtbNrWodomierza.Text;
                        m_parent.gvLista.Rows.Add(mtbID.Text, nrWody, mtbNrRadia.Text + (chTXE.Checked ? "T" : ""), mtbUlica.Text, mtbMiasto.Text, mtbNazwisko.Text, mtbImie.Text, mtbLokal.Text);
                    }
                    else
                    {
                        m_parent.gvLista.Rows.Add(mtbID.Text, nrWody, mtbNrRadia.Text + (chTXE.Checked ? "T" : ""), mtbUlica.Text, mtbLokal.Text, mtbNazwisko.Text, mtbImie.Text, mtbMiasto.Text);
                    }
                }

                // Optional immediate save through the parent's own save handler, only when a list
                // file is known and the user ticked live saving.
                if (m_parent.plikAktualnejListy.Length > 0 && chZapisujPoKazdejZmianie.Checked) m_parent.btZapisz_Click(sender, e);
                // Prefilled add modes always close after one row. Closing fires FormClosing, which
                // removes the mode entry from the parent list.
                if (tryb.Substring(0, 1) == "2" || tryb.Substring(0, 1) == "G") Close();//zamknij formularz
            }
            // Runs after every save or refusal so the new or changed radio number counts in later
            // duplicate checks.
            zbudujSpisModulow();
        }

        private void btAkcja_Click(object sender, EventArgs e)
        {
            dodajLubEdytuj(sender, e, 2);
        }

        private void mtbNrRadia_Leave(object sender, EventArgs e)
        {
            // Leading spaces are stripped when focus leaves. The resulting TextChanged re-runs
            // sprawdzNumer on the trimmed value. The other Leave handlers below apply the same
            // trim to their fields.
            mtbNrRadia.Text = mtbNrRadia.Text.TrimStart(' ');
        }

        private void mtbImie_Leave(object sender, EventArgs e)
        {
            mtbImie.Text = mtbImie.Text.TrimStart(' ');
        }

        private void mtbNazwisko_Leave(object sender, EventArgs e)
        {
            mtbNazwisko.Text = mtbNazwisko.Text.TrimStart(' ');
        }

        private void mtbUlica_Leave(object sender, EventArgs e)
        {
            mtbUlica.Text = mtbUlica.Text.TrimStart(' ');
        }

        private void mtbMiasto_Leave(object sender, EventArgs e)
        {
            mtbMiasto.Text = mtbMiasto.Text.TrimStart(' ');
        }

        private void mtbLokal_Leave(object sender, EventArgs e)
        {
            mtbLokal.Text = mtbLokal.Text.TrimStart(' ');
        }

        /// <summary>
        /// Parses lokal as an integer and adds one, for example "7" becomes "8". Non-numeric text
        /// such as "7a" makes Convert throw, the exception is swallowed, and the field is left
        /// unchanged. An empty field is skipped.
        /// </summary>
        private void btZwiekszNrLokalu_Click(object sender, EventArgs e)
        {
            if (mtbLokal.Text != "")
            {
                int nowyNr = 0;
                try
                {
                    if (mtbLokal.Text.Length > 0) nowyNr = Convert.ToInt32(mtbLokal.Text);
                    nowyNr++;
                    mtbLokal.Text = nowyNr.ToString();
                }
                catch (Exception)
                {
                }
            }
        }

        /// <summary>
        /// Wired to btCzyscCalosc in the designer despite the generic name.
        /// </summary>
        private void button1_Click(object sender, EventArgs e)
        {
            czyscCalyFormularz();
        }

        private void btDodajDoTegoSamego_Click(object sender, EventArgs e)
        {
            dodajLubEdytuj(sender, e, 1);
        }

        private void btPobierzUliNrD_Click(object sender, EventArgs e)
        {
            pobierzDane(1);
        }

        /// <summary>
        /// CurrentCell moves first, because both pobierzDane and zbudujSpisModulow read the grid's
        /// current row. The check is then redone against the new exclusion. Nothing happens on the
        /// last row.
        /// </summary>
        private void btNastepny_Click(object sender, EventArgs e)
        {
            if (m_parent.gvLista.CurrentRow.Index < m_parent.gvLista.Rows.Count - 1)
            {
                int wsklaznik = m_parent.gvLista.CurrentRow.Index;
                m_parent.gvLista.CurrentCell = m_parent.gvLista[0, wsklaznik + 1];
                pobierzDane(2);
                zbudujSpisModulow();
                sprawdzNumer();
            }
        }

        /// <summary>
        /// Mirror of btNastepny_Click, doing nothing on row 0.
        /// </summary>
        private void btPoprzedni_Click(object sender, EventArgs e)
        {
            if (m_parent.gvLista.CurrentRow.Index >= 1)
            {
                int wsklaznik = m_parent.gvLista.CurrentRow.Index;
                m_parent.gvLista.CurrentCell = m_parent.gvLista[0, wsklaznik - 1];
                pobierzDane(2);
                zbudujSpisModulow();
                sprawdzNumer();
            }
        }

        /// <summary>
        /// Unlocking the radio field needs a Yes in a confirmation box. Locking is immediate.
        /// dodajLubEdytuj also relocks after an edit is saved.
        /// </summary>
        private void btEdRadio_Click(object sender, EventArgs e)
        {
            if (mtbNrRadia.ReadOnly)
            {
                if (MessageBox.Show(m_parent.Translate("langZmianaRadiaUniemozliwiOdczyt"), m_parent.Translate("langCzyNaPewnoOdblokowac"), MessageBoxButtons.YesNo, MessageBoxIcon.Exclamation) == DialogResult.Yes)
                {
                    mtbNrRadia.ReadOnly = false;
                    btEdRadio.Text = m_parent.Translate("langZablokuj");
                }
            }
            else
            {
                mtbNrRadia.ReadOnly = true;
                btEdRadio.Text = m_parent.Translate("langOdblokuj");
            }
        }

        private void formDodajWodomierz_FormClosing(object sender, FormClosingEventArgs e)
        {
            // Removes the mode entry that Load read, on every close path, including the window's
            // close button. This keeps the parent's list balanced.
            m_parent.daneDoPrzekazania.RemoveAt(m_parent.daneDoPrzekazania.Count - 1);
        }

        private void mtbNrWodomierza_Leave(object sender, EventArgs e)
        {
            mtbNrWodomierza.Text = mtbNrWodomierza.Text.TrimStart(' ');
        }

        private void mtbID_Leave(object sender, EventArgs e)
        {
            mtbID.Text = mtbID.Text.TrimStart(' ');
        }

        private void mtbLokal_MaskInputRejected(object sender, MaskInputRejectedEventArgs e)
        {

        }

        /// <summary>
        /// Re-validated through the parent on every change. The red background is the state
        /// dodajLubEdytuj tests before asking whether to save an invalid number.
        /// </summary>
        private void mtbNrWodomierza_TextChanged(object sender, EventArgs e)
        {
            if (m_parent.prawidlowyNRWodomierza(mtbNrWodomierza))
            {
                mtbNrWodomierza.BackColor = Color.White;
                mtbNrWodomierza.ForeColor = Color.Black;
            }
            else
            {
                mtbNrWodomierza.BackColor = Color.Red;
                mtbNrWodomierza.ForeColor = Color.White;
            }
        }

        private void numericUpDown1_ValueChanged(object sender, EventArgs e)
        {

        }

        private void mtbID_KeyPress(object sender, KeyPressEventArgs e)
        {
            // The parent returns the character to insert, which may differ from the one typed.
            e.KeyChar = m_parent.walidacjaZnakuDoID(e.KeyChar);
        }

        private void mtbNrWodomierza_KeyPress(object sender, KeyPressEventArgs e)
        {
            // The current text length is passed so the parent can decide acceptance by position.
            e.KeyChar = m_parent.walidacjaZnakuDoNrWodomierzaNaFormieDodawania(e.KeyChar, mtbNrWodomierza.Text.Length);
        }

        private void mtbNrRadia_Enter(object sender, EventArgs e)
        {
            // When the radio field is empty, the caret is put at position 0. BeginInvoke defers
            // this until after the focus change completes, so typing starts at the first mask
            // position.
            if (mtbNrRadia.Text.Trim().Length == 0)
            {
                BeginInvoke((MethodInvoker)(() => mtbNrRadia.Select(0, 0)));
            }
        }

        private void mtbUlica_KeyPress(object sender, KeyPressEventArgs e)
        {
            // A typed ';' is replaced by the null character, so the semicolon does not enter the
            // street text.
            if (e.KeyChar == ';') e.KeyChar = (char)0;
        }

        private void mtbNrRadia_TextChanged(object sender, EventArgs e)
        {
            sprawdzNumer();
        }

        /// <summary>
        /// A trailing 'T' is stripped into the TXE checkbox, for example "12345678T" gives field
        /// "12345678" with TXE ticked. Setting the text runs sprawdzNumer before the checkbox
        /// changes, so callers run sprawdzNumer again afterwards.
        /// </summary>
        private void przypiszNrRadia(string RadioNr)
        {
            if (RadioNr.Length > 0)
            {
                if (RadioNr[RadioNr.Length - 1] == 'T')
                {
                    mtbNrRadia.Text = RadioNr.Substring(0, RadioNr.Length - 1);
                    chTXE.Checked = true;
                }
                else
                {
                    mtbNrRadia.Text = RadioNr;
                    chTXE.Checked = false;
                }
            }
        }

        /// <summary>
        /// Click arrives after the checkbox has already toggled. While the radio field is locked,
        /// the toggle is undone. Otherwise the duplicate check is redone, because the 'T' suffix
        /// changes the number being looked up.
        /// </summary>
        private void chTXE_Click(object sender, EventArgs e)
        {
            if (mtbNrRadia.ReadOnly)
            {
                chTXE.Checked = !chTXE.Checked;
            }
            else
            {
                sprawdzNumer();
            }
        }
    }
}
