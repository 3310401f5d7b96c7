/*
 * Handles the main form's programming switch, meter-list entry, battery-life forecast, buffer
 * dumps, colouring of the readings grid, grid sorting and the activation check, all sharing fields
 * of this form and the comm object. Add and edit actions put a mode string into daneDoPrzekazania,
 * open formDodajWodomierz with this form as a modal dialog, and then call
 * SprawdzPowtarzalnoscRekordow. liczZywotnosc turns the chosen interval, hours, days, months and
 * data options into a years-and-months forecast. Below ten years it sets
 * comm.KonfiguracjaPonizej10LatBaterii and shows the blocking message, and btProgramowanie_Click
 * applies the same rule through the battery icon. zrzutBufora writes comm.listaOdczytow as text to
 * plikBufora, and the timer, save and emergency-exit paths all go through it. The sort helpers
 * order rows by street plus a zero-padded number held in a temporary hidden column, and
 * sprawdzAktywacje compares a registry value with a key derived from a machine identifier.
 */
using System;
using System.IO;
using System.ComponentModel;
using System.Drawing;
using System.Text;
using System.Windows.Forms;
using System.Threading;
using System.Xml.XPath;
using Microsoft.Win32;
using System.Security.AccessControl;
using System.Security.Principal;

namespace PCComm
{
    public partial class frmMain : Form
    {
        /// <summary>
        /// Whether programming mode is on. btProgramowanie_Click toggles it, and liczZywotnosc
        /// reads it to choose the status text when the forecast reaches ten years or more.
        /// </summary>
        private bool trybProgramowania = false;
        // Kolumny gvLista (i pierwszych ośmiu kolumn odczytów).
        public int colZarzadzanieID = 0;
        public int colZarzadzanieNrWodomierza = 1;
        public int colZarzadzanieRadioNR = 2;
        /// <summary>
        /// The street and number columns supply the sort key in sortujListePoNrDomu, and the radio
        /// column is the one btDopiszDoListy_Click scans for duplicates.
        /// </summary>
        public int colZarzadzanieUlica = 3;
        public int colZarzadzanieNr = 4;
        public int colZarzadzanieNazwisko = 5;
        public int colZarzadzanieImie = 6;
        public int colZarzadzanieMiasto = 7;
        // Kolumny gvOdczyty kolorowane w gvOdczyty_CellPainting.
        private int kolumnaRadio = 2;
        /// <summary>
        /// In gvOdczyty_CellPainting a value of "0" in this column paints green and an empty or
        /// null value paints white. Any other value is refined by the three flag columns below.
        /// </summary>
        private int kolumnaAlarm = 14;
        private int kolumnaAlarmBaterii = 15;
        private int kolumnaAlarmOtwarcia = 16;
        private int kolumnaAlarmSensora = 17;
        /// <summary>
        /// Strings are added here just before formDodajWodomierz is built with this form: "1" when
        /// adding, "3" when editing, or a pipe-separated record from btDopiszDoListy_Click.
        /// </summary>
        public System.Collections.ArrayList daneDoPrzekazania = new System.Collections.ArrayList();
        /// <summary>
        /// When it equals "ABB-D-001", btDopiszDoListy_Click passes a G-prefixed record that
        /// carries place and route IDs instead of the 2-prefixed record.
        /// </summary>
        public string kodPredefiniowany = "";
        /// <summary>
        /// When true, a quick add with the meter-number field shown in red asks the user whether to
        /// add anyway.
        /// </summary>
        public bool blokadaWprowadzaniaNieprawidlowych = false;

        //Przycisk wlaczania lub wylaczania trybu programowania.
        private void btProgramowanie_Click(object sender, EventArgs e)
        {
            // Turning the mode on clears comm.blokadaProgramowania. If the low-battery icon is
            // visible from the last forecast, the configuration is flagged as under ten years and
            // the status shows the red blocking text instead of the green waiting text.
            if (!trybProgramowania)
            {
                tbProgramowanie.Text = Translate("langOczekiwanieNaWcisnieciePrzycisku");
                tbProgramowanie.ForeColor = Color.Green;
                btProgramowanie.Text = Translate("langWylaczProgramowanie");
                trybProgramowania = true;
                comm.blokadaProgramowania = false;
                if (pbBattery.Visible) //Oszczedzanie baterii
                {
                    comm.KonfiguracjaPonizej10LatBaterii = true;
                    tbProgramowanie.ForeColor = Color.Red;
                    tbProgramowanie.Text = Translate("langBlokadaProgramowaniaPonizej10Lat");
                }
            }
            else
            {
                // Turning the mode off empties the radio number, so btDopiszDoListy_Click does
                // nothing until a new number arrives.
                mtbNumerRadia.Text = "";
                trybProgramowania = false;
                comm.blokadaProgramowania = true;
                tbProgramowanie.Text = Translate("langBlokadaProgramowania");
                tbProgramowanie.ForeColor = Color.Red;
                btProgramowanie.Text = Translate("langWlaczProgramowanie");
            }
        }

        /// <summary>
        /// Sends a single zero byte through comm.WriteData, with a length argument that matches the
        /// one-byte buffer.
        /// </summary>
        private void btGetPrompt_Click(object sender, EventArgs e)
        {
            byte[] buffor;
            buffor = new byte[1] { 0x00 };
            comm.WriteData(buffor, 1);
        }



        /// <summary>
        /// The dialog is modal, so SprawdzPowtarzalnoscRekordow runs only after the dialog has
        /// closed and been disposed.
        /// </summary>
        private void btDodajWodomierz_Click(object sender, EventArgs e)
        {
            // "1" otwiera formularz w trybie dodawania.
            daneDoPrzekazania.Add("1");
            formDodajWodomierz formularz = new formDodajWodomierz(this);
            formularz.ShowDialog();
            formularz.Dispose();
            SprawdzPowtarzalnoscRekordow(false);
        }

        private void btEdytuj_Click(object sender, EventArgs e)
        {
            // Edit reuses the double-click handler and passes null event args, which that handler
            // never reads.
            gvLista_CellDoubleClick(sender, null);
        }

        private void dodajWodomierzToolStripMenuItem_Click(object sender, EventArgs e)
        {
            btDodajWodomierz_Click(sender, e);
        }

        private void edytujWodomierzToolStripMenuItem_Click(object sender, EventArgs e)
        {
            btEdytuj_Click(sender, e);
        }

        private void usuńWodomierzToolStripMenuItem_Click(object sender, EventArgs e)
        {
            btUsunWodomierz_Click(sender, e);
        }

        /// <summary>
        /// On a right click over a cell that is not yet selected, the selection moves to that row
        /// alone and the current cell moves to its meter-number column. A right click on a row that
        /// is already selected keeps the existing selection, which may span several rows.
        /// </summary>
        private void gvLista_MouseDown(object sender, MouseEventArgs e)
        {
            if (e.Button == MouseButtons.Right)
            {
                DataGridView.HitTestInfo hit = this.gvLista.HitTest(e.X, e.Y);

                if (hit.Type == DataGridViewHitTestType.Cell)
                {
                    if (!gvLista.Rows[hit.RowIndex].Selected)
                    {
                        gvLista.ClearSelection();
                        gvLista.Rows[hit.RowIndex].Selected = true;
                        gvLista.CurrentCell = gvLista[colZarzadzanieNrWodomierza, hit.RowIndex];
                    }
                }
            }
        }

        /// <summary>
        /// Adds the last programmed radio number to gvLista, either directly in quick or factory
        /// mode, or through formDodajWodomierz. The suffix "T" is appended whenever
        /// comm.wyslanaKonfiguracjaTXE is set, both in the duplicate check and in the stored value.
        /// </summary>
        private void btDopiszDoListy_Click(object sender, EventArgs e)
        {
            bool doListyZapis = true;
            // The question appears only when all three conditions hold; otherwise doListyZapis
            // stays true. Answering No stops the add completely.
            if (blokadaWprowadzaniaNieprawidlowych && mtbNrWodomierza.BackColor == Color.Red && chDodawanieBezOkna.Checked)
                if (MessageBox.Show(Translate("langNieprawidlowyNumerWodomierza") + "\n" + Translate("langDodacCzyPoprawic"), Translate("langUwaga"), MessageBoxButtons.YesNo, MessageBoxIcon.Question) == DialogResult.Yes)
                    doListyZapis = true;
                else
                    doListyZapis = false;

            if (mtbNumerRadia.Text.Length > 0 && doListyZapis)
            {
                if (chDodawanieBezOkna.Checked ||chFactoryMode.Checked) //szybkie dodawanie
                {
                    bool juzJestNaLiscie = false;
                    // Linear scan that compares each row's radio cell with the current number plus
                    // its suffix. For example, radio 1234 after a TXE configuration matches only a
                    // row holding "1234T".
                    for (int i = 0; i < gvLista.Rows.Count; i++)
                        if (gvLista[colZarzadzanieRadioNR, i].Value.ToString().CompareTo(mtbNumerRadia.Text + (comm.wyslanaKonfiguracjaTXE ? "T" : "")) == 0)
                            juzJestNaLiscie = true;
                    if (!juzJestNaLiscie)
                    {
                        string temp = mtbNrWodomierza.Text;
                        // Meter numbers of two characters or fewer, such as "12", are stored as
                        // empty.
                        if (temp.Length <= 2)
                            temp = "";
                        // The status box is cleared and its selection formatting set before the
                        // append, so the message comes out green, regular and centred.
                        rtbStatusProgramowania.Clear();
                        rtbStatusProgramowania.SelectedText = string.Empty;
                        rtbStatusProgramowania.SelectionFont = new Font(rtbStatusProgramowania.SelectionFont, FontStyle.Regular);
                        rtbStatusProgramowania.SelectionColor = Color.Green;
                        rtbStatusProgramowania.SelectionAlignment = HorizontalAlignment.Center;
                        // Row layout by colZarzadzanie index: ID, meter number and radio in 0 to
                        // 2; empty street and number in 3 and 4; "F" in the surname column 5;
                        // empty first name and city in 6 and 7.
                        gvLista.Rows.Add(mtbID.Text, temp, mtbNumerRadia.Text + (comm.wyslanaKonfiguracjaTXE ? "T" : ""), "", "", "F", "", "");
                        rtbStatusProgramowania.AppendText(Translate("langProgramowanieDodanoDoListy") + "\n" + mtbID.Text + " / " + mtbNumerRadia.Text + (comm.wyslanaKonfiguracjaTXE ? "T" : "") + " / " + temp);
                        // The list is saved straight after each quick add, then the meter number
                        // is cleared for the next device.
                        btZapisz_Click(sender, e);
                        mtbNrWodomierza.Text = "";
                    }
                    else
                    {
                        // On a duplicate radio number nothing is added, and only the red refusal
                        // message is shown.
                        rtbStatusProgramowania.Clear();
                        rtbStatusProgramowania.SelectedText = string.Empty;
                        rtbStatusProgramowania.SelectionFont = new Font(rtbStatusProgramowania.SelectionFont, FontStyle.Regular);
                        rtbStatusProgramowania.SelectionColor = Color.Red;
                        rtbStatusProgramowania.SelectionAlignment = HorizontalAlignment.Center;
                        rtbStatusProgramowania.AppendText(Translate("langProgramowanieNieMoznaDodac") + "\n");
                    }
                }
                else if (mtbNumerRadia.Text != "")
                {
                    // The literal text "null" fills the third field of the 2-prefixed record.
                    string temp = "null";
                    string nrWodomierza = mtbNrWodomierza.Text;
                    string id = mtbID.Text;
                    // Fields are separated by pipes. For example, radio 1234 with TXE, meter 5678
                    // and ID 9 give "2|1234T|null|5678|9".
                    if (kodPredefiniowany == "ABB-D-001")
                    {
                        daneDoPrzekazania.Add("G|" + mtbNumerRadia.Text + (comm.wyslanaKonfiguracjaTXE ? "T" : "") + "|" + nrWodomierza + "|" + id + "|" + tbIDMiejsca.Text.Trim() + "|" + tbIDTrasy.Text.Trim());
                    }
                    else
                    {
                        daneDoPrzekazania.Add("2|" + mtbNumerRadia.Text + (comm.wyslanaKonfiguracjaTXE ? "T" : "") + "|" + temp + "|" + nrWodomierza + "|" + id);
                    }
                    formDodajWodomierz formularz = new formDodajWodomierz(this);
                    formularz.ShowDialog();
                    formularz.Dispose();
                }
            }
        }

        /// <summary>
        /// Row numbers shown to the user are one-based, so row index 0 displays as 1.
        /// </summary>
        private void gvLista_CellContentClick(object sender, DataGridViewCellEventArgs e)
        {
            // Numer klikniętego wiersza listy, jak w gvOdczyty_RowEnter.
            labNrWiersza.Text = (e.RowIndex + 1).ToString();
            labNrWiersza.Visible = true;
        }

        /// <summary>
        /// Opens the dialog in edit mode ("3") only when the list has rows, so a double-click on an
        /// empty list does nothing.
        /// </summary>
        private void gvLista_CellDoubleClick(object sender, DataGridViewCellEventArgs e)
        {
            if (gvLista.Rows.Count > 0)
            {
                daneDoPrzekazania.Add("3");
                formDodajWodomierz formularz = new formDodajWodomierz(this);
                formularz.ShowDialog();
                formularz.Dispose();
                SprawdzPowtarzalnoscRekordow(false);
            }
        }

        /// <summary>
        /// Shows the current local time in the clock field, formatted by the current culture.
        /// </summary>
        private void czasAktualny_Tick(object sender, EventArgs e)
        {
            mtbDataGodzina.Text = DateTime.Now.ToString();
        }


        private void btTestHistoriaNaString_Click(object sender, EventArgs e)
        {
            byte[] buffor;
            byte[] bufForOut = new byte[3] { 0x69, 0x00, 0x00 };
            buffor = bufForOut;
        }

        private void gvSpozaListy_DoubleClick(object sender, EventArgs e)
        {
            btNieskojarzonyDoListy_Click(sender, e);
        }

        private void btZapiszUstawienia_Click(object sender, EventArgs e)
        {
        }

        #region Praca z wartościami przy użyciu slidera
        /// <summary>
        /// Counts the ticked month boxes, giving 0 to 12. The result scales the yearly days when
        /// only chosen months are active.
        /// </summary>
        int LiczbaZaznaczonychMiesiecy()
        {
            int rezultat = 0;
            if (chStyczen.Checked) rezultat++;
            if (chLuty.Checked) rezultat++;
            if (chMarzec.Checked) rezultat++;
            if (chKwiecien.Checked) rezultat++;
            if (chMaj.Checked) rezultat++;
            if (chCzerwiec.Checked) rezultat++;
            if (chLipiec.Checked) rezultat++;
            if (chSierpien.Checked) rezultat++;
            if (chWrzesien.Checked) rezultat++;
            if (chPazdziernik.Checked) rezultat++;
            if (chListopad.Checked) rezultat++;
            if (chGrudzien.Checked) rezultat++;
            return rezultat;
        }
        #endregion

        /// <summary>
        /// Forecasts battery life for the current settings and returns translated years-and-months
        /// text. As side effects it updates the forecast bar, the low-battery icon,
        /// comm.KonfiguracjaPonizej10LatBaterii and the programming status. The first branch serves
        /// the two TXE1_1 radio options and the second branch serves every other option.
        /// </summary>
        string liczZywotnosc()
        {
            if (rbTXE1_1.Checked || rbTXE1_1OMS.Checked)
            {
                // P is the capacity that the yearly loop drains. wysylkaParam10 is 3 percent of it
                // (0.078) and is charged every year together with spanie.
                double P = 2.6;
                double wysylkaParam10 = P * 0.03;
                double spanie = 0.1314;
                double trans = 0.032;
                double ppm = 52.908333333333336E-009;
                // transPPM is the factor that turns paramOgolnyZal into the yearly transmission
                // spend.
                double transPPM = trans * ppm;
                int timeParam = 0;
                // Transmissions per active day: with an interval of 60 and all hours, 3600 / 60 *
                // 24 = 1440. When the To hour is not after the From hour, no hour is active and the
                // result is zero.
                if (chSelectedHours.Checked)
                    timeParam = 60 * 60 / (int)nudInterwal.Value * Math.Max(0, Convert.ToInt16(cbHourTo.Text) - Convert.ToInt16(cbHourFrom.Text));
                else
                    timeParam = 60 * 60 / (int)nudInterwal.Value * 24;
                // Each ticked weekday adds 52, so all seven days give 364 days a year.
                int dayParam = 0;
                if (chMonday.Checked)
                    dayParam += 52;
                if (chTuesday.Checked)
                    dayParam += 52;
                if (chWednesday.Checked)
                    dayParam += 52;
                if (chThursday.Checked)
                    dayParam += 52;
                if (chFriday.Checked)
                    dayParam += 52;
                if (chSaturday.Checked)
                    dayParam += 52;
                if (chSunday.Checked)
                    dayParam += 52;
                int paramOgolny = 0;
                // With chosen months, dayParam / 12 is integer division. All days give 364 / 12 =
                // 30, so three months give 3 * 30 * timeParam.
                if (chSelectedMonths.Checked)
                    paramOgolny = LiczbaZaznaczonychMiesiecy() * (dayParam / 12) * timeParam;
                else
                    paramOgolny = dayParam * timeParam;
                // Frame size: 26 as the base, 36 more with history, 6 always, and 1 with battery
                // state. All options give 69.
                int paramOkna = 26;
                if (chHistoriaWskazan.Checked)
                    paramOkna += 36;
                bool czyObjetoscZnana = false; //Zawsze przeliczamy na znany parametr plus jego obecność
                paramOkna += 6; // TAK, 0 - obj. dodatnia, 1 - obj. ujemna, 2 - czas od ostataniego odczytu, 3 - obliczany czas, 4 - przedział 7/24, 5 - dzień tygodnia
                czyObjetoscZnana = true;
                if (chStanBaterii.Checked)
                    paramOkna++;
                // Integer division happens first. In the example, 1440 transmissions a day over
                // 364 days is 524160, divided by 1000 gives 524, and times a 32-unit frame gives
                // 16768. The remainder below 1000 is dropped.
                long paramOgolnyZal = paramOgolny / 1000 * paramOkna;
                double wysylajWMemovePPM = paramOgolnyZal * transPPM;
                // Multiplying by 1000 gives this example about 0.0284 a year.
                wysylajWMemovePPM *= 1000;
                int Lat = 0;
                int Miesiace = 0;
                double analizowanyPob = 0;
                // Subtracts the yearly spend from the capacity until it reaches zero or below. Lat
                // counts the full years only, so the pass that crosses zero is taken back off.
                // analizowanyPob keeps the charge left before that last pass. Example with interval
                // 60, all days and hours, no extras: yearly spend is about 0.0284 + 0.1314 + 0.078
                // = 0.2378. After 10 passes 2.6 leaves about 0.222, and the 11th pass crosses zero,
                // so Lat = 10.
                while (P > 0)
                {
                    analizowanyPob = P;
                    P = P - wysylajWMemovePPM - spanie - wysylkaParam10;
                    Lat++;
                }
                Lat--;
                // The charge left before the crossing year is drained in twelfths of the yearly
                // spend. The pass that crosses zero is counted, so this month count is rounded up.
                while (analizowanyPob > 0)
                {
                    analizowanyPob = analizowanyPob - (wysylajWMemovePPM + spanie + wysylkaParam10) / 12;
                    Miesiace++;
                }
                // Twelve months are carried into one more year. In the example the result becomes
                // Lat = 11, Miesiace = 0.
                if (Miesiace == 12) { Miesiace = 0; Lat++; }
                // Miesiace / 12 is integer division, and it is 0 after the carry above, so the bar
                // shows ten units per whole year. The value is capped at 150, which is fifteen
                // years.
                int progres = (Lat + Miesiace / 12) * 10;
                if (progres > 150) progres = 150;
                pbPrognozaBaterii.Value = progres;
                // Below ten whole years programming is flagged as blocked whatever the programming
                // mode is. From ten years on, the status text follows trybProgramowania in the
                // same way as btProgramowanie_Click.
                if (Lat < 10)
                {
                    pbBattery.Visible = true;
                    tbProgramowanie.ForeColor = Color.Red;
                    tbProgramowanie.Text = Translate("langBlokadaProgramowaniaPonizej10Lat");
                    comm.KonfiguracjaPonizej10LatBaterii = true;
                }
                else
                {
                    pbBattery.Visible = false;
                    tbProgramowanie.ForeColor = Color.Green;
                    comm.KonfiguracjaPonizej10LatBaterii = false;
                    if (trybProgramowania)
                    {
                        tbProgramowanie.Text = Translate("langOczekiwanieNaWcisnieciePrzycisku");
                        tbProgramowanie.ForeColor = Color.Green;
                        btProgramowanie.Text = Translate("langWylaczProgramowanie");
                    }
                    else
                    {
                        tbProgramowanie.Text = Translate("langBlokadaProgramowania");
                        tbProgramowanie.ForeColor = Color.Red;
                        btProgramowanie.Text = Translate("langWlaczProgramowanie");
                    }
                }
                string rezultat = Translate("langLata") + Lat.ToString();
                // The months line is added only when the count is nonzero.
                if (Miesiace > 0) rezultat = rezultat + "\n" + Translate("langMiesiace") + Miesiace.ToString();
                return rezultat;
            }
            else
            {
                // Here timeParam counts active hours per day rather than transmissions; none when
                // the To hour is not after the From hour.
                int timeParam = 24;
                if (chSelectedHours.Checked)
                    timeParam = Math.Max(0, Convert.ToInt16(cbHourTo.Text) - Convert.ToInt16(cbHourFrom.Text));
                else
                    timeParam = 24;
                int dayParam = 0;
                if (chMonday.Checked)
                    dayParam += 52;
                if (chTuesday.Checked)
                    dayParam += 52;
                if (chWednesday.Checked)
                    dayParam += 52;
                if (chThursday.Checked)
                    dayParam += 52;
                if (chFriday.Checked)
                    dayParam += 52;
                if (chSaturday.Checked)
                    dayParam += 52;
                if (chSunday.Checked)
                    dayParam += 52;
                // Months scale the year as a fraction and the result is truncated. For example,
                // 364 days with 3 months gives 91.
                if (chSelectedMonths.Checked)
                    dayParam = (int)(dayParam * (LiczbaZaznaczonychMiesiecy() / (double)12));
                // With no active day the method returns "ERR" before the bar, icon or flags are
                // touched, so they keep the values of the last forecast.
                if (dayParam == 0)
                    return "ERR";
                // The data size starts at 35 and grows with each included record. With every
                // option ticked it is 35 + 39 + 39 + 6 + 1 + 3 + 3 = 126.
                int sizeOfData = 35;
                if (chHeatingHistory.Checked)
                    sizeOfData += 39;
                if (chCoolHistory.Checked)
                    sizeOfData += 39;
                if (chInternalDateAndTime.Checked)
                    sizeOfData += 6;
                if (chBatteryState.Checked)
                    sizeOfData++;
                if (chCoolingEnergyOnMemoryDay.Checked)
                    sizeOfData += 3;
                if (chHeatingEnergyOnMemoryDay.Checked)
                    sizeOfData += 3;

                double P = 800;
                // Cost per active hour: a fixed 2.971 plus a size-dependent part that is doubled
                // and divided by the interval, then raised by 15 percent. With size 35 and
                // interval 60, 2.971 + 83.75 * 2 / 60 = 5.763, and times 1.15 this is 6.627.
                double SpendForConfig = 2.971 + (83.75 + 1.9 * (sizeOfData - 35)) * 2 / (double)nudInterwal.Value;
                SpendForConfig *= 1.15;

                // The yearly spend is that cost times active days and hours, divided by 1000. With
                // 364 days and 24 hours, 6.627 * 8736 / 1000 = 57.9, and 800 / 57.9 gives 13.82
                // years.
                double czasDlaKonfiguracji = SpendForConfig * dayParam * timeParam;
                czasDlaKonfiguracji /= 1000;
                double lata = P / czasDlaKonfiguracji;
                // Capped at fifteen years, matching the 150 cap on the bar.
                if (lata > 15)
                    lata = 15;
                int latyInt = (int)Math.Truncate(lata);
                // Months here are the fractional year times 12, truncated, so always 0 to 11. In
                // the example, 13.82 gives 13 years and 9.
                int miesiace = (int)((lata - latyInt) * 12);
                // miesiace / 12 is always 0 here, so the bar follows whole years only.
                int progres = (latyInt + miesiace / 12) * 10;
                if (progres > 150) progres = 150;
                pbPrognozaBaterii.Value = progres;
                // The same ten-year rule as the TXE branch, applied to the truncated years.
                if (latyInt < 10)
                {
                    pbBattery.Visible = true;
                    comm.KonfiguracjaPonizej10LatBaterii = true;
                    tbProgramowanie.ForeColor = Color.Red;
                    tbProgramowanie.Text = Translate("langBlokadaProgramowaniaPonizej10Lat");
                }
                else
                {
                    pbBattery.Visible = false;
                    comm.KonfiguracjaPonizej10LatBaterii = false;
                    if (trybProgramowania)
                    {
                        tbProgramowanie.Text = Translate("langOczekiwanieNaWcisnieciePrzycisku");
                        tbProgramowanie.ForeColor = Color.Green;
                        btProgramowanie.Text = Translate("langWylaczProgramowanie");
                    }
                    else
                    {
                        tbProgramowanie.Text = Translate("langBlokadaProgramowania");
                        tbProgramowanie.ForeColor = Color.Red;
                        btProgramowanie.Text = Translate("langWlaczProgramowanie");
                    }
                }
                string rezultat = Translate("langLata") + latyInt.ToString();
                if (miesiace > 0) rezultat = rezultat + "\n" + Translate("langMiesiace") + miesiace.ToString();              
                return rezultat;
            }
        }

        private void btOblicz_Click(object sender, EventArgs e)
        {
        }

        /// <summary>
        /// This handler and the three below recompute the forecast text whenever an input it
        /// depends on changes.
        /// </summary>
        private void nudInterwal_ValueChanged(object sender, EventArgs e)
        {
            labPrognoza.Text = liczZywotnosc();
        }

        private void cbZakresOd_SelectedValueChanged(object sender, EventArgs e)
        {
            labPrognoza.Text = liczZywotnosc();
        }

        private void cbZakresDo_SelectedValueChanged(object sender, EventArgs e)
        {
            labPrognoza.Text = liczZywotnosc();
        }
        #region WYBRANIE MIESIĘCA
        private void chWybraneMiesiace_CheckedChanged(object sender, EventArgs e)
        {
            labPrognoza.Text = liczZywotnosc();
        }
        #endregion

        private void btBufferSave_Click(object sender, EventArgs e)
        {
            SaveFileDialog dialog = new SaveFileDialog();
            dialog.DefaultExt = "dmp";
            dialog.Filter = "Bufor (*.dmp)|*.dmp|All files (*.*)|*.*";
            dialog.AddExtension = true;
            dialog.RestoreDirectory = true;
            if (dialog.ShowDialog() == DialogResult.OK)
            {
                // Ten sam układ co zrzut bufora, który start wczytuje z powrotem.
                zrzutBufora();
                // The third argument allows an existing file at the chosen path to be overwritten
                // with the freshly written dump.
                File.Copy(plikBufora, dialog.FileName, true);
            }
            dialog.Dispose();
        }

        private void btBufferLoad_Click(object sender, EventArgs e)
        {
            OpenFileDialog dialog = new OpenFileDialog();
            dialog.DefaultExt = "dmp";
            dialog.Filter = "Bufor (*.dmp)|*.dmp|All files (*.*)|*.*";
            dialog.RestoreDirectory = true;
            if (dialog.ShowDialog() == DialogResult.OK)
            {
                // In-memory readings are cleared first, so the loaded file replaces them instead
                // of merging with them.
                comm.listaOdczytow.Clear();
                wczytajZrzutBufora(dialog.FileName);
            }
            dialog.Dispose();
        }

        private void chProtectBuffer_CheckedChanged(object sender, EventArgs e)
        {
            chronBufor = chProtectBuffer.Checked;
        }

        private void chNieUzywajBufora_CheckedChanged(object sender, EventArgs e)
        {
            // A ticked box sets comm.BufferDisabled to true.
            comm.BufferDisabled = chNieUzywajBufora.Checked;
        }

        /// <summary>
        /// Periodic dump that keeps plikBufora close to the current comm.listaOdczytow.
        /// </summary>
        private void timerZrzutBufora_Tick(object sender, EventArgs e)
        {
            zrzutBufora();
        }

        /// <summary>
        /// Writes a header line with the current date and time, then one line per reading from its
        /// ToString, to plikBufora.
        /// </summary>
        private void zrzutBufora()
        {
            // The flag stays raised for the whole dump, including the access step, and is lowered
            // only at the end.
            comm.OdczytZapisBufora = true;

            StringBuilder zrzut = new StringBuilder("");
            zrzut.Append("GALVITOR RAW " + System.DateTime.Now.ToString() + System.Environment.NewLine);
            // The header length lets each retry cut the builder back to the header alone.
            int dlugoscNaglowka = zrzut.Length;
            bool probowacDalej = false;
            int proby = 0;
            // The loop repeats the whole attempt as long as the try block throws before
            // probowacDalej is set, for at most 10 attempts. That covers the case where
            // comm.listaOdczytow changes while it is being read. Each retry starts again after the
            // header line, so lines from a failed pass do not stay in the dump. If every attempt
            // fails, the file is not written.
            while (!probowacDalej && proby < 10)
            {
                try
                {
                    proby++;
                    zrzut.Length = dlugoscNaglowka;
                    for (int i = 0; i < comm.listaOdczytow.Count; i++)
                    {
                        zrzut.Append(comm.listaOdczytow[i].ToString());
                        zrzut.Append(System.Environment.NewLine);
                    }
                    probowacDalej = true;
                    // The file is overwritten on each dump, and StreamWriter writes UTF-8 by
                    // default.
                    TextWriter plik = new StreamWriter(plikBufora);
                    plik.Write(zrzut);
                    plik.Close();
                }
                catch
                {
                }
            }
            try
            {
                // Access is granted after the write loop whether or not a write succeeded, and any
                // failure here is ignored.
                GrantAccess(plikBufora);
            }
            catch (Exception )
            {
            }
            comm.OdczytZapisBufora = false;
        }

        /// <summary>
        /// Adds a full-control allow rule for the current Windows user to the access list of the
        /// path. Object and container inheritance are limited to direct children by
        /// NoPropagateInherit. The method returns true whenever no exception is thrown, and
        /// zrzutBufora ignores both the result and any exception.
        /// </summary>
        private bool GrantAccess(string fullPath)
        {
            DirectoryInfo dInfo = new DirectoryInfo(fullPath);
            DirectorySecurity dSecurity = dInfo.GetAccessControl();
            SecurityIdentifier uzytkownik = WindowsIdentity.GetCurrent().User;
            dSecurity.AddAccessRule(new FileSystemAccessRule(uzytkownik, FileSystemRights.FullControl, InheritanceFlags.ObjectInherit | InheritanceFlags.ContainerInherit, PropagationFlags.NoPropagateInherit, AccessControlType.Allow));
            dInfo.SetAccessControl(dSecurity);
            return true;
        }

        private void btWyjscieAwaryjne_Click(object sender, EventArgs e)
        {
            // nieUsuwajBufora is set before the dump and the close, so it is already set while the
            // form closes.
            nieUsuwajBufora = true;
            timerZrzutBufora_Tick(sender,e);
            Close();
        }

        private void gvOdczyty_RowPrePaint(object sender, DataGridViewRowPrePaintEventArgs e)
        {
        }

        private void button2_Click(object sender, EventArgs e)
        {
            // Clears all in-memory readings without dumping them first.
            comm.listaOdczytow.Clear();
        }

        private void button3_Click_2(object sender, EventArgs e)
        {
            // One button toggles the port: it closes the port when cmdClose is enabled and opens
            // it otherwise.
            if (cmdClose.Enabled)
                cmdClose_Click(sender, e);
            else
                cmdOpen_Click(sender, e);
        }

        /// <summary>
        /// Colours only the radio and alarm cells of data rows, based on the alarm column. Header
        /// cells with a negative row index are skipped. Selection colours match the normal colours,
        /// so the state stays visible on selected rows.
        /// </summary>
        private void gvOdczyty_CellPainting(object sender, DataGridViewCellPaintingEventArgs e)
        {
            if (e.RowIndex >= 0 && (e.ColumnIndex == kolumnaAlarm || e.ColumnIndex == kolumnaRadio))
                if (gvOdczyty[kolumnaAlarm, e.RowIndex].Value != null)
                {
                    if (gvOdczyty[kolumnaAlarm, e.RowIndex].Value.ToString().CompareTo("0") == 0)
                    {
                        gvOdczyty[e.ColumnIndex, e.RowIndex].Style.BackColor = Color.Green;
                        gvOdczyty[e.ColumnIndex, e.RowIndex].Style.ForeColor = Color.White;
                        gvOdczyty[e.ColumnIndex, e.RowIndex].Style.SelectionBackColor = Color.Green;
                        gvOdczyty[e.ColumnIndex, e.RowIndex].Style.SelectionForeColor = Color.White;
                    }
                    else if (gvOdczyty[kolumnaAlarm, e.RowIndex].Value != null && gvOdczyty[kolumnaAlarm, e.RowIndex].Value.ToString().Length == 0)
                    {
                        gvOdczyty[e.ColumnIndex, e.RowIndex].Style.BackColor = Color.White;
                        gvOdczyty[e.ColumnIndex, e.RowIndex].Style.ForeColor = Color.Black;
                        gvOdczyty[e.ColumnIndex, e.RowIndex].Style.SelectionBackColor = Color.LightGray;
                        gvOdczyty[e.ColumnIndex, e.RowIndex].Style.SelectionForeColor = Color.Black;
                    }
                    else
                    {
                        // The flags are checked in the order sensor, opening, battery, and the
                        // first one equal to "1" decides the colour.
                        if (gvOdczyty[kolumnaAlarmSensora, e.RowIndex].Value != null && gvOdczyty[kolumnaAlarmSensora, e.RowIndex].Value.ToString() == "1")
                        {
                            gvOdczyty[e.ColumnIndex, e.RowIndex].Style.BackColor = Color.Red;
                            gvOdczyty[e.ColumnIndex, e.RowIndex].Style.ForeColor = Color.Black;
                            gvOdczyty[e.ColumnIndex, e.RowIndex].Style.SelectionBackColor = Color.Red;
                            gvOdczyty[e.ColumnIndex, e.RowIndex].Style.SelectionForeColor = Color.Black;
                        }
                        else if (gvOdczyty[kolumnaAlarmOtwarcia, e.RowIndex].Value != null && gvOdczyty[kolumnaAlarmOtwarcia, e.RowIndex].Value.ToString() == "1")
                        {
                            gvOdczyty[e.ColumnIndex, e.RowIndex].Style.BackColor = Color.Yellow;
                            gvOdczyty[e.ColumnIndex, e.RowIndex].Style.ForeColor = Color.Black;
                            gvOdczyty[e.ColumnIndex, e.RowIndex].Style.SelectionBackColor = Color.Yellow;
                            gvOdczyty[e.ColumnIndex, e.RowIndex].Style.SelectionForeColor = Color.Black;
                        }
                        else if (gvOdczyty[kolumnaAlarmBaterii, e.RowIndex].Value!=null && gvOdczyty[kolumnaAlarmBaterii, e.RowIndex].Value.ToString() == "1")
                        {
                            gvOdczyty[e.ColumnIndex, e.RowIndex].Style.BackColor = Color.Olive;
                            gvOdczyty[e.ColumnIndex, e.RowIndex].Style.ForeColor = Color.Black;
                            gvOdczyty[e.ColumnIndex, e.RowIndex].Style.SelectionBackColor = Color.Olive;
                            gvOdczyty[e.ColumnIndex, e.RowIndex].Style.SelectionForeColor = Color.Black;
                        }
                        else
                        {
                            // A non-zero alarm with no flag set to "1" falls back to red.
                            gvOdczyty[e.ColumnIndex, e.RowIndex].Style.BackColor = Color.Red;
                            gvOdczyty[e.ColumnIndex, e.RowIndex].Style.ForeColor = Color.Black;
                            gvOdczyty[e.ColumnIndex, e.RowIndex].Style.SelectionBackColor = Color.Red;
                            gvOdczyty[e.ColumnIndex, e.RowIndex].Style.SelectionForeColor = Color.Black;
                        }
                    }
                }
                else
                {
                    gvOdczyty[e.ColumnIndex, e.RowIndex].Style.BackColor = Color.White;
                    gvOdczyty[e.ColumnIndex, e.RowIndex].Style.ForeColor = Color.Black;
                    gvOdczyty[e.ColumnIndex, e.RowIndex].Style.SelectionBackColor = Color.LightGray;
                    gvOdczyty[e.ColumnIndex, e.RowIndex].Style.SelectionForeColor = Color.Black;
                }
        }

        #region Sortowanie list
        /// <summary>
        /// Sorts gvOdczyty by street, then house number. A hidden temporary column receives the
        /// street text followed by the number left-padded with zeros to six characters, the grid is
        /// sorted on it in ascending order, and the column is removed. Keys compare as text, so
        /// "12" becomes "000012" and sorts after "000009".
        /// </summary>
        private void sortujOdczytyPoNrDomu()
        {
            if (gvOdczyty.Rows.Count > 0)
            {
                // The current count equals the index the helper column gets when it is added next.
                int dodatekKolumny = gvOdczyty.Columns.Count;

                DataGridViewColumn kol = new DataGridViewColumn();
                DataGridViewCell tem = new DataGridViewTextBoxCell();
                kol.CellTemplate = tem;
                kol.HeaderText = "template";
                kol.Name = "template";
                kol.Visible = false;
                kol.Width = 0;
                gvOdczyty.Columns.Add(kol);
                for (int i = 0; i < gvOdczyty.Rows.Count; i++)
                {
                    string numerDomu = "";
                    if (gvOdczyty[gvOdczyty.Columns["odczytyNr"].Index, i].Value != null)
                        numerDomu = gvOdczyty[gvOdczyty.Columns["odczytyNr"].Index, i].Value.ToString();
                    if (numerDomu.Length == 0)
                    {
                        // An empty number sorts first within its street.
                        gvOdczyty[dodatekKolumny, i].Value = gvOdczyty[gvOdczyty.Columns["odczytyUlica"].Index, i].Value + "000000";
                    }
                    else
                    {
                        // k is always 0, so this pads to six characters; longer values stay
                        // unchanged.
                        for (int j = numerDomu.Length, k = 0; j < 6 - k; j++)
                            numerDomu = "0" + numerDomu;
                        if (gvOdczyty[gvOdczyty.Columns["odczytyUlica"].Index, i].Value != null)
                            gvOdczyty[dodatekKolumny, i].Value = gvOdczyty[gvOdczyty.Columns["odczytyUlica"].Index, i].Value + numerDomu;
                        else
                            gvOdczyty[dodatekKolumny, i].Value = numerDomu;
                    }
                }
                gvOdczyty.Sort(gvOdczyty.Columns[dodatekKolumny], System.ComponentModel.ListSortDirection.Ascending);
                // Removing the helper column after sorting leaves the rows in their sorted order.
                gvOdczyty.Columns.RemoveAt(dodatekKolumny);
            }
        }

        /// <summary>
        /// Builds the same key from a chosen column. The street prefix is used unless that column
        /// is the ID column, and an empty value gets the street only when the column is the
        /// house-number column. Sorting by ID therefore orders zero-padded IDs, for example 7 as
        /// "000007".
        /// </summary>
        private void sortujOdczytyPoNrDomu(int KolumnaZrodlowa)
        {
            if (gvOdczyty.Rows.Count > 0)
            {
                int dodatekKolumny = gvOdczyty.Columns.Count;

                DataGridViewColumn kol = new DataGridViewColumn();
                DataGridViewCell tem = new DataGridViewTextBoxCell();
                kol.CellTemplate = tem;
                kol.HeaderText = "template";
                kol.Name = "template";
                kol.Visible = false;
                kol.Width = 0;
                gvOdczyty.Columns.Add(kol);
                for (int i = 0; i < gvOdczyty.Rows.Count; i++)
                {
                    string numerDomu = "";
                    if (gvOdczyty[KolumnaZrodlowa, i].Value != null)
                        numerDomu = gvOdczyty[KolumnaZrodlowa, i].Value.ToString();
                    if (numerDomu.Length == 0)
                    {
                        if(KolumnaZrodlowa == gvOdczyty.Columns["odczytyNr"].Index)
                            gvOdczyty[dodatekKolumny, i].Value = gvOdczyty[gvOdczyty.Columns["odczytyUlica"].Index, i].Value + "000000";
                        else
                            gvOdczyty[dodatekKolumny, i].Value ="000000";
                    }
                    else
                    {
                        for (int j = numerDomu.Length, k = 0; j < 6 - k; j++)
                            numerDomu = "0" + numerDomu;
                        if (gvOdczyty[gvOdczyty.Columns["odczytyUlica"].Index, i].Value != null && KolumnaZrodlowa != gvOdczyty.Columns["odczytyID"].Index)
                            gvOdczyty[dodatekKolumny, i].Value = gvOdczyty[gvOdczyty.Columns["odczytyUlica"].Index, i].Value + numerDomu;
                        else
                            gvOdczyty[dodatekKolumny, i].Value = numerDomu;
                    }
                }
                gvOdczyty.Sort(gvOdczyty.Columns[dodatekKolumny], System.ComponentModel.ListSortDirection.Ascending);
                gvOdczyty.Columns.RemoveAt(dodatekKolumny);
            }
        }

        /// <summary>
        /// gvLista counterpart of the overload above, with the colZarzadzanie indexes for street,
        /// number and ID.
        /// </summary>
        private void sortujListePoNrDomu(int KolumnaZrodlowa)
        {
            if (gvLista.Rows.Count > 0)
            {
                int dodatekKolumny = gvLista.Columns.Count;

                DataGridViewColumn kol = new DataGridViewColumn();
                DataGridViewCell tem = new DataGridViewTextBoxCell();
                kol.CellTemplate = tem;
                kol.HeaderText = "template";
                kol.Name = "template";
                kol.Visible = false;
                kol.Width = kol.MinimumWidth;
                gvLista.Columns.Add(kol);
                for (int i = 0; i < gvLista.Rows.Count; i++)
                {
                    string numerDomu = "";
                    if (gvLista[KolumnaZrodlowa, i].Value != null)
                        numerDomu = gvLista[KolumnaZrodlowa, i].Value.ToString();
                    if (numerDomu.Length == 0)
                    {
                        if (KolumnaZrodlowa == colZarzadzanieNr)
                            gvLista[dodatekKolumny, i].Value = gvLista[colZarzadzanieUlica, i].Value + "000000";
                        else
                            gvLista[dodatekKolumny, i].Value = "000000";
                    }
                    else
                    {
                        for (int j = numerDomu.Length, k = 0; j < 6 - k; j++)
                            numerDomu = "0" + numerDomu;
                        if (gvLista[colZarzadzanieUlica, i].Value != null && KolumnaZrodlowa != colZarzadzanieID)
                            gvLista[dodatekKolumny, i].Value = gvLista[colZarzadzanieUlica, i].Value + numerDomu;
                        else
                            gvLista[dodatekKolumny, i].Value = numerDomu;
                    }
                }
                gvLista.Sort(gvLista.Columns[dodatekKolumny], System.ComponentModel.ListSortDirection.Ascending);
                gvLista.Columns.RemoveAt(dodatekKolumny);
            }
        }

        /// <summary>
        /// gvPodglad counterpart with fixed positions: street in column 3 and number in column 4.
        /// </summary>
        private void sortujPodgladPoNrDomu()
        {
            if (gvPodglad.Rows.Count > 0)
            {
                int dodatekKolumny = gvPodglad.Columns.Count;

                DataGridViewColumn kol = new DataGridViewColumn();
                DataGridViewCell tem = new DataGridViewTextBoxCell();
                kol.CellTemplate = tem;
                kol.HeaderText = "template";
                kol.Name = "template";
                kol.Visible = false;
                kol.Width = kol.MinimumWidth;
                gvPodglad.Columns.Add(kol);
                for (int i = 0; i < gvPodglad.Rows.Count; i++)
                {
                    string numerDomu = "";
                    if (gvPodglad[4, i].Value != null)
                        numerDomu = gvPodglad[4, i].Value.ToString();
                    if (numerDomu.Length == 0)
                    {
                        gvPodglad[dodatekKolumny, i].Value = gvPodglad[3, i].Value + "000000";
                    }
                    else
                    {
                        for (int j = numerDomu.Length, k = 0; j < 6 - k; j++)
                            numerDomu = "0" + numerDomu;
                        if (gvPodglad[3, i].Value != null)
                            gvPodglad[dodatekKolumny, i].Value = gvPodglad[3, i].Value + numerDomu;
                        else //Jezeli nie mozna posortowac przez ulice
                            gvPodglad[dodatekKolumny, i].Value = numerDomu;
                    }
                }
                gvPodglad.Sort(gvPodglad.Columns[dodatekKolumny], System.ComponentModel.ListSortDirection.Ascending);
                gvPodglad.Columns.RemoveAt(dodatekKolumny);
            }
        }
        #endregion
        #region Zapis klucza aktywacji

        /// <summary>
        /// The fourteen-digit machine number that sprawdzAktywacje builds.
        /// </summary>
        public string numerID = "";
        public string ID_KOMPUTERA = "";
        public string KLUCZ = "";
        public bool programAktywowany = false;
        /// <summary>
        /// Set in sprawdzAktywacje. It selects whether the activation key is read from and written
        /// to the local-machine hive or the current-user hive.
        /// </summary>
        public bool WindowsUserAdminRights = false;

        /// <summary>
        /// Klucz aktywacji dla numeru komputera: 12 wielkich cyfr szesnastkowych.
        /// </summary>
        public string DeszyfrujIDKompa(string id)
        {
            // SHA-1 of the ASCII bytes of id. The first 6 of the 20 hash bytes become the 12
            // characters, and any non-ASCII characters are turned into '?' before hashing.
            byte[] skrot = System.Security.Cryptography.SHA1.Create().ComputeHash(Encoding.ASCII.GetBytes(id));
            return comm.ByteToHexWithoutSpace(subArray(skrot, 0, 6));
        }

        /// <summary>
        /// Numer komputera (14 cyfr) powstaje z identyfikatora systemu, /etc/machine-id (pod Mono
        /// System.Management nie działa). Bez zgodnego klucza w rejestrze pokazuje okno Aktywacja;
        /// zwraca, czy program jest aktywowany.
        /// </summary>
        private bool sprawdzAktywacje()
        {
            // Administrator membership decides which registry hive holds the key, both here and in
            // zapiszWRejestrzeKluczAktywacji.
            WindowsUserAdminRights = new WindowsPrincipal(WindowsIdentity.GetCurrent()).IsInRole(WindowsBuiltInRole.Administrator);
            // Falls back to the machine name when the file is absent.
            string zrodlo = File.Exists("/etc/machine-id") ? File.ReadAllText("/etc/machine-id").Trim() : Environment.MachineName;
            byte[] skrot = System.Security.Cryptography.MD5.Create().ComputeHash(Encoding.ASCII.GetBytes(zrodlo));
            numerID = "";
            // Each of the first seven MD5 bytes is taken modulo 100 and written as two digits. For
            // example, byte 200 gives "00" and byte 47 gives "47", so numerID always has 14
            // digits.
            for (int b = 0; b < 7; b++) numerID += (skrot[b] % 100).ToString("D2");
            // CreateSubKey opens the key or creates it, so on a first run the value is missing and
            // the default "" fails the comparison.
            RegistryKey klucz = (WindowsUserAdminRights ? Registry.LocalMachine : Registry.CurrentUser).CreateSubKey(kluczRejestru);
            programAktywowany = klucz.GetValue("ActivationKey", "").ToString() == DeszyfrujIDKompa(numerID);
            klucz.Close();
            if (!programAktywowany)
            {
                Aktywacja aktywacja = new Aktywacja(this);
                aktywacja.ShowDialog();
                aktywacja.Dispose();
            }
            // The return value is read after the dialog closes, so it reflects any change the
            // dialog made to programAktywowany.
            return programAktywowany;
        }

        /// <summary>
        /// Expects sprawdzAktywacje to have run first, because that call sets
        /// WindowsUserAdminRights and creates the key that is opened writable here.
        /// </summary>
        public void zapiszWRejestrzeKluczAktywacji(string wartosc)
        {
            RegistryKey klucz;
            if (WindowsUserAdminRights)
            {
                klucz = Registry.LocalMachine.OpenSubKey(kluczRejestru, true);
                klucz.SetValue("ActivationKey", wartosc);
                klucz.Close();
            }
            else
            {
                klucz = Registry.CurrentUser.OpenSubKey(kluczRejestru, true);
                klucz.SetValue("ActivationKey", wartosc);
                klucz.Close();
            }
        }
        #endregion

    }
}
