/*
 * Decodes radio meter frames gathered by comm and writes the results into odczytyTab, the readings
 * table behind gvOdczyty, on each Forms timer tick. Each tick takes a batch copied from comm's
 * buffered list (or from its direct list, which is emptied on copy). It sorts every frame into one
 * of five layouts by characters at fixed positions, finds the row whose radio number equals the
 * frame's first eight characters, and fills energy, volume, temperature, alarm, battery and
 * monthly history columns; frames with no row can be listed in gvSpozaListy. Old layouts are
 * hex-decoded and, when flagged, AES-decrypted in place, then read with a running index shift for
 * optional records, while context layouts decode a short response through comm.Deszyfruj and parse
 * frame characters directly. The batch, the first-load flag and the timing history are fields kept
 * across ticks, so after the first tick one batch can span several ticks, and every fourth tick
 * raises comm.blokadaStosu until that tick ends.
 */
using System;
using System.Collections.Generic;
using System.Text;
using System.Windows.Forms;
using System.IO.Ports;
using System.Resources;
using System.IO;
using System.Collections;
using System.Data.SqlClient;
using System.Management;


namespace PCComm
{
    public partial class frmMain : Form
    {
        /// <summary>
        /// Tick counter that runs 0..3. On the fourth tick it wraps back to 0, runs
        /// comm.ObslugaPrzerwania when comm.semafor is clear and raises the stack lock. Its value
        /// is shown in tbLicznik after every tick.
        /// </summary>
        private int licznikWrzutow = 0;
        /// <summary>
        /// Working batch of frame strings still to be decoded. It is refilled only when it is
        /// empty. Each frame is removed once it has been handled or once it has thrown, so a batch
        /// cut short by the per-tick limit carries its remaining frames over to the next tick.
        /// </summary>
        private ArrayList listaOdczytowDoWrzucenia = new ArrayList();
        // Kolumny odczytyTab za kolumnami z listy: znacznik ukrycia i zaznaczenia do eksportu.
        private int colUkryty = 70;
        public int colZaznaczony = 71;
        /// <summary>
        /// When true, the frame that last matched a table row is kept in pakietBledny, and every
        /// exception raised while decoding is appended to plikBledow together with that frame.
        /// </summary>
        private bool obslugaBledow = true;
        /// <summary>
        /// Holds the last frame that reached a matching row; the error log entry prints it after
        /// "data:".
        /// </summary>
        private string pakietBledny = "";
        /// <summary>
        /// Relative path, so the log is created in the process's current working directory. The
        /// file is opened and closed again for each entry rather than held open between ticks.
        /// </summary>
        private string plikBledow = "errors.log";
        /// <summary>
        /// Used only when per-device AES keys are enabled. True makes the key come from
        /// comm.getAESKey, using the 32-bit number in header bytes 4..7. False takes it from the
        /// lookup by the eight-character radio key instead.
        /// </summary>
        private bool OmijajHaslaOMS = false;
        /// <summary>
        /// When true, each row filled by the P, H, T-context or H-context branch is flagged true in
        /// column colUkryty. The E branch does not set the flag.
        /// </summary>
        private bool ukrywanie = false;
        /// <summary>
        /// Checked only in the H-context branch. It clears the low-battery alarm and stops the
        /// battery depletion date from being written, although that date's characters are still
        /// consumed so later records stay aligned.
        /// </summary>
        private bool ignoruj_alarm_baterii = false;
        /// <summary>
        /// Limit on frames per tick, applied from the second tick on. Only frames that decode
        /// without an exception count toward it; once it is reached the frame loop breaks and the
        /// rest of the batch waits for later ticks.
        /// </summary>
        private int podzialBufora = 50;
        /// <summary>
        /// Number of newest frames from comm.listaOdczytow that are put at the front of the
        /// remaining batch when the per-tick limit is hit and a backlog exists.
        /// </summary>
        private int iloscNajswiezszych = 10;
        /// <summary>
        /// True only until the first unpaused tick finishes. On that tick the whole batch is
        /// decoded in one pass, with no per-tick limit.
        /// </summary>
        private bool pierwszeWczytanie = true;
        /// <summary>
        /// Durations of the last five ticks in milliseconds, newest at index 0, each at least 50.
        /// Their mean times two becomes the timer interval. The array starts as zeros, so the first
        /// few intervals come out short.
        /// </summary>
        private int[] tabelaCzasow = new int[5];
        /// <summary>
        /// Position, from 0 to 20, of the arrow animated in the window title.
        /// </summary>
        private int dupik = 0;
        /// <summary>
        /// Direction of the title animation: 1 moves the arrow right and counts dupik up, 0 moves
        /// it left and counts down.
        /// </summary>
        private int kierunekdupika = 1;

        /// <summary>
        /// Runs each decoding pass. While the pause checkbox is clear, it takes a new batch once
        /// the previous one is used up and decodes frames into odczytyTab rows. It then updates the
        /// read counters, the stack lock, the timer interval, the title animation and the timing
        /// labels. The handler runs on the UI thread through the Forms timer, so it writes to the
        /// table and to controls directly.
        /// </summary>
        private void timer1_Tick(object sender, EventArgs e)
        {
            
            // When paused, the whole tick is skipped, including the lock handling; the lock is
            // raised and released within the same unpaused tick.
            if (!chPauzaPrzypisan.Checked)
            {

                // Start time of this tick. The elapsed time feeds tabelaCzasow and from there the
                // timer interval.
                DateTime poczatek = DateTime.Now;
                
                licznikWrzutow++;
                // Every fourth tick, comm.ObslugaPrzerwania is run from here if comm.semafor is
                // not set. Then comm.blokadaStosu is set, and mirrored in chBlokada, until the end
                // of this tick.
                if (licznikWrzutow == 4)
                {
                    if (!comm.semafor)
                        comm.ObslugaPrzerwania();
                    comm.blokadaStosu = true;
                    chBlokada.Checked = true;
                    licznikWrzutow = 0;
                }
                    // Shows the counter after any wrap, so the box displays 0 to 3.
                    tbLicznik.Text = licznikWrzutow.ToString();
                //----------------------------------
                if (listaOdczytowDoWrzucenia.Count == 0)
                {
                    // A copy is taken so that the removals below never change comm's own lists. If
                    // copying throws, the exception is swallowed and the batch stays empty for
                    // this tick.
                    try
                    {
                        // In buffered mode listaOdczytow is copied but not cleared, so its frames
                        // are decoded again whenever the batch runs dry. In direct mode
                        // listaBezposrednia is copied and then emptied, so each of its frames is
                        // taken only once.
                        if (!comm.BufferDisabled)
                            listaOdczytowDoWrzucenia = new ArrayList(comm.listaOdczytow);
                        else
                        {
                            listaOdczytowDoWrzucenia = new ArrayList(comm.listaBezposrednia);
                            comm.listaBezposrednia.Clear();
                        }
                    }
                    catch (Exception e2s)
                    {

                    }    
                }
                    //------------------------------------
                    string linia = "OK";
                // Count of frames still to visit. It is decremented with every removal, so the
                // loop bound follows the shrinking list.
                int wszystko = listaOdczytowDoWrzucenia.Count;
                // Frames decoded without exception in this tick, compared with podzialBufora to
                // cut the tick short.
                int iter = 0;
                // Every handled frame is removed and i is stepped back, so the next frame slides
                // into the same index and the loop keeps reading the front of the batch.
                for (int i = 0; i < wszystko; i++)
                {
                    // Layout flags, of which at most one is set, from the character at position 88
                    // and the two at 85..86 of the frame text. A frame shorter than 89 characters
                    // throws at the first Substring and is dropped by the catch.
                    bool ctxTypT = false;
                    bool ctxTypH = false;
                    bool typOldH = false;
                    bool typOldP = false;
                    bool typOldE = false;
                    try
                    {


                        // Frames are text. From position 69 on, the payload is hex text that
                        // HexToByte turns into bytes, and the fixed character positions before and
                        // after that are read as fields.
                        string pakiet = listaOdczytowDoWrzucenia[i].ToString();
                        // Classification: "7" gives the T context. "4" gives the H context for
                        // type 04, 06, 07 or 08, or the E layout for type 12. "D" gives P for type
                        // 11 or H for 0B. Any other frame sets no flag; it still counts as matched
                        // when its key is in the table, but no column is written for it.
                        if (pakiet.Substring(88, 1).CompareTo("7") == 0)
                            ctxTypT = true;
                        else
                            if (pakiet.Substring(88, 1).CompareTo("4") == 0)
                        {
                            // Two characters at 85..86. The second of them is read again in the
                            // H-context branch as typDif, which picks the volume and history
                            // multipliers.
                            string fieldDifType = pakiet.Substring(85, 2);
                            if (fieldDifType.CompareTo("04") == 0 || fieldDifType.CompareTo("06") == 0 || fieldDifType.CompareTo("07") == 0 || fieldDifType.CompareTo("08") == 0)
                                ctxTypH = true;
                            else
                            if(fieldDifType.CompareTo("12") == 0) typOldE = true;
                        }
                        else
                            if (pakiet.Substring(88, 1).CompareTo("D") == 0)
                        {
                                {
                                    // Under "D", only types 11 and 0B are recognised. Any other
                                    // type leaves every flag false.
                                    if (pakiet.Substring(85, 2).CompareTo("11") == 0)
                                        typOldP = true;
                                    else
                                        if (pakiet.Substring(85, 2).CompareTo("0B") == 0)
                                        typOldH = true;
                                }
                        }


                        //przepisywanie do GridView

                        bool wstawiony = false;
                        // Linear scan of every row for every frame, so the work per tick grows
                        // with rows times frames.
                        for (int k = 0; k < odczytyTab.Rows.Count; k++)
                        {
                            // Matching key: the first eight characters of the frame, with "T"
                            // appended for T-context frames. A T-context device is therefore
                            // listed under its number plus T and never fills the row holding the
                            // plain number.
                            string klasterek = pakiet.Substring(0, 8) + (ctxTypT ? "T" : "");
                            linia = klasterek;
                            string wartoscGV = "";
                            // Cells of seven characters or fewer are treated as empty and cannot
                            // match any frame.
                            if ((odczytyTab.Rows[k][odczytyTab.Columns[Translate("langgvListaRadioNR")].Ordinal].ToString().Length > 7))
                                wartoscGV = odczytyTab.Rows[k][odczytyTab.Columns[Translate("langgvListaRadioNR")].Ordinal].ToString();

                            // Exact, case-sensitive string equality, so the table must hold the
                            // number exactly as it appears in the frame.
                            if (klasterek == wartoscGV)
                            {

                                if (obslugaBledow)
                                {
                                    pakietBledny = pakiet;

                                }

                                // Set as soon as the key matches, before any decoding. A matched
                                // frame is therefore never offered to gvSpozaListy, even when it
                                // turns out encrypted or writes nothing.
                                wstawiony = true;


                                // bladWersjiAES blocks decoding when the decrypted response starts
                                // with FFFF or when the old-layout check bytes are not 0x2F 0x2F.
                                // nieIndyw128AES blocks it when no per-device key exists. Either
                                // flag sends the row to the encrypted marker instead of the
                                // decoders.
                                bool bladWersjiAES = false;
                                bool nieIndyw128AES = false;
                                string odpowiedzpakiet = "";
                                // Context layouts carry a short response. The two hex characters
                                // at 95..96 form an encryption flag, parsed as hex, so non-hex
                                // text there throws into the catch.
                                if (ctxTypH || ctxTypT)
                                {
                                    int zaszyfrowany = Convert.ToByte(pakiet.Substring(95, 2), 16);

                                    if (zaszyfrowany != 0)
                                    {
                                        // For an encrypted response, the characters at 91..92 are
                                        // put in front of the twelve data characters at 99..110,
                                        // and comm.Deszyfruj returns the text used below.
                                        odpowiedzpakiet = comm.Deszyfruj(pakiet.Substring(91, 2) + pakiet.Substring(99, 12));
                                    }
                                    else
                                    {
                                        // With the flag zero, the twelve characters at 99..110 are
                                        // used as they stand.
                                        odpowiedzpakiet = pakiet.Substring(99, 12);
                                    }

                                    // Removes spaces so that the fixed character offsets below
                                    // (0..3 for the status, 4..11 for the value) count only hex
                                    // characters.
                                    odpowiedzpakiet = odpowiedzpakiet.Replace(" ", "");

                                    // A response whose first four characters are FFFF sets
                                    // bladWersjiAES, which stops decoding for this frame.
                                    string kODpowiedzi = odpowiedzpakiet.Substring(0, 4);

                                    if (kODpowiedzi.CompareTo("FFFF") == 0)
                                        bladWersjiAES = true;
                                }

                                byte[] zakodowane = new byte[0];
                                bool zaszyfrowanyAES = false;
                                // Old layouts: the payload from character 69 becomes bytes. Bytes
                                // 13 and 14 both zero mean a plain frame; otherwise everything
                                // from byte 15 on is decrypted in place.
                                if (typOldH || typOldP || typOldE)
                                {
                                    zakodowane = comm.HexToByte(pakiet.Substring(69, pakiet.Length - 69));
                                    // A payload of fewer than 15 bytes throws here, and the frame
                                    // goes to the catch.
                                    if (zakodowane[13] == 0 && zakodowane[14] == 0)
                                    {
                                        zaszyfrowanyAES = false;
                                    }
                                    else
                                    {
                                        // comm.decodeDataAES128 gets the encrypted tail, byte 11,
                                        // bytes 4..7 as a four-byte array, bytes 8 and 9, and a
                                        // key. Its result is copied back over bytes 15 onward, so
                                        // every later offset reads decrypted data at unchanged
                                        // positions.
                                        zaszyfrowanyAES = true;

                                        /*   wypadkowy klucz dla deszyfrowania   */

                                        if (comm.indywidualneKluczeAES)
                                        {
                                            if (OmijajHaslaOMS == true)
                                            {
                                                // The key comes from the number in bytes 4..7, most
                                                // significant byte first: bytes 0x12 0x34 0x56 0x78
                                                // give 0x12345678, which is 305419896. The unsigned
                                                // literals keep the whole sum in uint.
                                                Array.Copy(comm.decodeDataAES128(comm.subArray(zakodowane, 15, zakodowane.Length - 15), zakodowane[11], new byte[] { zakodowane[4], zakodowane[5], zakodowane[6], zakodowane[7] }, zakodowane[8], zakodowane[9], comm.getAESKey(zakodowane[4] * 16777216u + zakodowane[5] * 65536u + zakodowane[6] * 256u + zakodowane[7])), 0, zakodowane, 15, zakodowane.Length - 15);
                                            }
                                            else
                                            {
                                                // Per-device key lookup by the matching key (the
                                                // number, plus T where it applies). A result of -1
                                                // means no key, and the frame is left undecoded.
                                                int whichdecryptid = comm.indeksKluczaDeszyfrujacego(klasterek);

                                                if (whichdecryptid > -1)
                                                {
                                                    Array.Copy(comm.decodeDataAES128(comm.subArray(zakodowane, 15, zakodowane.Length - 15), zakodowane[11], new byte[] { zakodowane[4], zakodowane[5], zakodowane[6], zakodowane[7] }, zakodowane[8], zakodowane[9], comm.kluczDeszyfrujacyDlaPodzielnika(whichdecryptid)), 0, zakodowane, 15, zakodowane.Length - 15);
                                                }
                                                else
                                                {
                                                    nieIndyw128AES = true;       //niedekodowane
                                                }
                                            }

                                        }
                                        else
                                        {
                                            // Without per-device keys, the single shared key
                                            // comm.AES_Key decrypts every encrypted old-layout
                                            // frame.
                                            Array.Copy(comm.decodeDataAES128(comm.subArray(zakodowane, 15, zakodowane.Length - 15), zakodowane[11], new byte[] { zakodowane[4], zakodowane[5], zakodowane[6], zakodowane[7] }, zakodowane[8], zakodowane[9], comm.AES_Key), 0, zakodowane, 15, zakodowane.Length - 15);
                                        }

                                        //------------------koniec wypadkowego

                                        if (zakodowane[15] != 0x2F || zakodowane[16] != 0x2F)
                                        {
                                            // A correct key leaves 0x2F 0x2F at bytes 15 and 16.
                                            // Any other pair counts as a decrypt failure and
                                            // blocks decoding.
                                            bladWersjiAES = true;
                                        }
                                    }
                                }

                                // Running shift added to every fixed byte index below. The indices
                                // are written for a decrypted frame, which has the two 0x2F bytes
                                // at 15..16, so a plain frame is read two bytes lower. Each
                                // optional record that is absent subtracts its length, and longer
                                // unit codes add bytes, so every later read follows the actual
                                // layout of this frame.
                                int korektaAES128 = 0;
                               
                                if (!zaszyfrowanyAES)
                                {
                                    korektaAES128 -= 2;
                                }

                                // Decoding runs only when the frame is readable. Otherwise the
                                // else branch at the end writes the encrypted marker.
                                if (bladWersjiAES == false && nieIndyw128AES == false)
                                { 
                                    // E layout. The unit code at byte 18 picks the heat unit: 0x08
                                    // is J, 0x0B kJ, 0x06 kWh, 0xFB kCal with two extra bytes,
                                    // 0x80 BTU with one extra byte. Any other code keeps the kWh
                                    // default and no shift.
                                    if (typOldE)
                                    {
                                        string jednH = "kWh";
                                        if (zakodowane[18 + korektaAES128] == 0x08)
                                            jednH = "J";
                                        else
                                            if (zakodowane[18 + korektaAES128] == 0x0B)
                                                jednH = "kJ";
                                            else
                                                if (zakodowane[18 + korektaAES128] == 0x06)
                                                    jednH = "kWh";
                                                else
                                                    if (zakodowane[18 + korektaAES128] == 0xFB)
                                                    {
                                                        jednH = "kCal";
                                                        // The kCal code is followed by two more bytes, so
                                                        // every later read moves two places up.
                                                        korektaAES128+=2;
                                                    }
                                                    else
                                                    {
                                                    if (zakodowane[18 + korektaAES128] == 0x80)
                                                    {
                                                        jednH = "BTU";
                                                        korektaAES128++;
                                                    }
                                                }
                                        double cieplo1 = Convert.ToDouble(comm.ByteToHexWithoutSpace(new byte[] { zakodowane[22 + korektaAES128], zakodowane[21 + korektaAES128], zakodowane[20 + korektaAES128], zakodowane[19 + korektaAES128] }));
                                        odczytyTab.Rows[k][odczytyTab.Columns[Translate("langodczytyCieplo")].Ordinal] = cieplo1.ToString();
                                        odczytyTab.Rows[k][odczytyTab.Columns[Translate("langodczytyJednostkiCiepla")].Ordinal] = jednH;
                                        // Month used later to rotate the history. It is the PC's
                                        // current month unless the frame carries a date record.
                                        int miesiac = DateTime.Now.Month;

                                        // Date record: the pair 0x04 0x6D followed by four bytes
                                        // decoded by DataCzas_13757_TypeF. When the pair is
                                        // missing, six bytes (header plus value) are taken off the
                                        // shift instead.
                                        if ((zakodowane[23 + korektaAES128] == 4) && (zakodowane[24 + korektaAES128] == 0x6D))
                                        {
                                            DateTime pom = DataCzas_13757_TypeF(zakodowane[25 + korektaAES128], zakodowane[26 + korektaAES128], zakodowane[27 + korektaAES128], zakodowane[28 + korektaAES128]);
                                            miesiac = pom.Month;
                                            // Written as yyyy.MM.dd HH:mm:ss, zero padded, the
                                            // same text form used by the other old layouts.
                                            odczytyTab.Rows[k][odczytyTab.Columns[Translate("langodczytyDataCzas")].Ordinal] = pom.Year.ToString("D4") + "." + pom.Month.ToString("D2") + "." + pom.Day.ToString("D2") + " " + pom.Hour.ToString("D2") + ":" + pom.Minute.ToString("D2") + ":" + pom.Second.ToString("D2");
                                        }
                                        else
                                            korektaAES128 -= 6;
                                        // Status byte 12 carries flags in bits 7, 5 and 2. Bit 2
                                        // (low battery) sets the battery alarm column and adds one
                                        // to the alarm count.
                                        byte parametry1 = zakodowane[12];
                                        byte alarmy1 = 0;
                                        


                                        byte qmax = (byte)((0x80 & parametry1) / 0x80);
                                        byte Error = (byte)((0x20 & parametry1) / 0x20);
                                        byte lowbat = (byte)((0x04 & parametry1) / 0x04);

                                        if (chIgnorujQmax.Checked)
                                            qmax = 0;

                                        if (lowbat == 1)
                                        {
                                            odczytyTab.Rows[k][odczytyTab.Columns[Translate("langodczytyAlarmBaterii")].Ordinal] = "1";
                                            alarmy1++;
                                        }

                                        // The alarm column gets the count, 0 or 1. It is
                                        // overwritten below with the depletion text when that
                                        // record is present.
                                        odczytyTab.Rows[k][odczytyTab.Columns[Translate("langodczytyAlarmy")].Ordinal] = alarmy1.ToString();




                                        // Optional tail. The status byte at 30 says which records
                                        // follow: bit 0 voltage (1 byte), bit 1 depletion date
                                        // (3), bit 7 a 3-byte record, bit 4 twelve monthly values
                                        // (36). Each missing record takes its length off the
                                        // shift, so the next one is still read in place.
                                        if (zakodowane.Length > 30+korektaAES128)
                                        {
                                            byte alarmHStatus1 = zakodowane[30 + korektaAES128];
                                            bool bit0H = ((0x01 & alarmHStatus1) / 0x01) == 1;
                                            bool bit1H = ((0x02 & alarmHStatus1) / 0x02) == 1;
                                            bool bit4H = ((0x10 & alarmHStatus1) / 0x10) == 1;
                                            bool bit7H = ((0x80 & alarmHStatus1) / 0x80) == 1;

                                            if (bit0H)
                                            {
                                                byte napieciebateriiH = zakodowane[31 + korektaAES128];
                                                // Only the low nibble is the voltage code. Codes 1
                                                // to 14 map through the table; 0 and 15 fall to the
                                                // default 3.7.
                                                int nb1 = napieciebateriiH & 0x0F;
                                                string napB = "";
                                                switch (nb1)
                                                {
                                                    // 0x0 <= 1.9V BatteryOK
                                                    case 1: napB = "1.9"; break;
                                                    case 2: napB = "2.1"; break;
                                                    case 3: napB = "2.2"; break;
                                                    case 4: napB = "2.3"; break;
                                                    case 5: napB = "2.4"; break;
                                                    case 6: napB = "2.5"; break;
                                                    case 7: napB = "2.65"; break;
                                                    case 8: napB = "2.8"; break;
                                                    case 9: napB = "2.9"; break;
                                                    case 10: napB = "3.05"; break;
                                                    case 11: napB = "3.2"; break;
                                                    case 12: napB = "3.35"; break;
                                                    case 13: napB = "3.5"; break;
                                                    case 14: napB = "3.7"; break;
                                                    default: napB = "3.7"; break;
                                                }
                                                odczytyTab.Rows[k][odczytyTab.Columns[Translate("langodczytyNapiecieBaterii")].Ordinal] = napB;
                                            }
                                            else
                                                korektaAES128--;

                                            // Collects the depletion text; it is written to the
                                            // alarm column only if a depletion record was decoded.
                                            string all2H = "";
                                            if (bit1H)
                                            {
                                                // Depletion date in three bytes. The year and day
                                                // are printed from their hex digits and the month in
                                                // decimal. The middle byte's high nibble holds flags
                                                // and its low nibble the month.
                                                byte[] wyczerpanieH = subArray(zakodowane, (byte)(32 + korektaAES128), 3);
                                                // (b / 16) * 16 keeps the high nibble in place: 0x83
                                                // gives 0x80, and subtracting it leaves the month 3.
                                                // With bytes 0x24 0x83 0x15, the parts 24, 3 and 15
                                                // each go through dodajZero after a leading 20.
                                                byte blad1 = (byte)((wyczerpanieH[1] / 16) * 16);
                                                wyczerpanieH[1] = (byte)(wyczerpanieH[1] - blad1);
                                                string wyczer = "20" + dodajZero(Convert.ToString(wyczerpanieH[0], 16)) + "."
                                                    + dodajZero((Convert.ToString(wyczerpanieH[1], 10))) + "." +
                               dodajZero(Convert.ToString(wyczerpanieH[2], 16)) + " ";
                                                // Bit 7 of the middle byte, 0x80 in the example
                                                // above, appends the translated magnet text to the
                                                // date.
                                                byte inf1 = (byte)((0x80 & blad1) / 0x80);
                                                string inf2 = "";
                                                if (inf1 == 1)
                                                    inf2 += Translate("langgvListaMagnes");
                                                if (all2H.Length == 0)
                                                    all2H = wyczer + inf2;
                                                else
                                                    all2H += ", " + wyczer + inf2;
                                            }
                                            else
                                            {
                                                korektaAES128 -= 3;
                                            }

                                            // When a depletion date was decoded, its text replaces
                                            // the numeric alarm count in the alarm column.
                                            if (all2H.Length > 0)
                                                odczytyTab.Rows[k][odczytyTab.Columns[Translate("langodczytyAlarmy")].Ordinal] = all2H;

                                            // The three bytes of this record are not read. When
                                            // present they are passed over (the history then
                                            // starts at 38); when absent, the shift drops by
                                            // three.
                                            if (bit7H)
                                            {
                                            }
                                            else
                                            {
                                                korektaAES128 -= 3;
                                            }

                                            if (bit4H)
                                            {
                                                // Twelve three-byte values at 38..73 are stored in
                                                // reverse: the one at 38 becomes historia[11] and
                                                // the one at 71 historia[0]. historiaNaString is
                                                // called with scale argument 3 for each.
                                                string[] historia = new string[] { "", "", "", "", "", "", "", "", "", "", "", "" };
                                                    
                                                    historia[11] = historiaNaString(subArray(zakodowane, (byte)(38 + korektaAES128), 3), 3);
                                                    historia[10] = historiaNaString(subArray(zakodowane, (byte)(41 + korektaAES128), 3), 3);
                                                    historia[9] = historiaNaString(subArray(zakodowane, (byte)(44 + korektaAES128), 3), 3);
                                                    historia[8] = historiaNaString(subArray(zakodowane, (byte)(47 + korektaAES128), 3), 3);
                                                    historia[7] = historiaNaString(subArray(zakodowane, (byte)(50 + korektaAES128), 3), 3);
                                                    historia[6] = historiaNaString(subArray(zakodowane, (byte)(53 + korektaAES128), 3), 3);
                                                    historia[5] = historiaNaString(subArray(zakodowane, (byte)(56 + korektaAES128), 3), 3);
                                                    historia[4] = historiaNaString(subArray(zakodowane, (byte)(59 + korektaAES128), 3), 3);
                                                    historia[3] = historiaNaString(subArray(zakodowane, (byte)(62 + korektaAES128), 3), 3);
                                                    historia[2] = historiaNaString(subArray(zakodowane, (byte)(65 + korektaAES128), 3), 3);
                                                    historia[1] = historiaNaString(subArray(zakodowane, (byte)(68 + korektaAES128), 3), 3);
                                                    historia[0] = historiaNaString(subArray(zakodowane, (byte)(71 + korektaAES128), 3), 3);

                                                    // Rotation by 12 - (month - 1): April gives 9, and
                                                    // January leaves the order untouched. The month from
                                                    // the date record is used when the frame has one.
                                                    if (miesiac > 1)
                                                        historia = rolujTabliceWLewo(historia, 12 - (uint)(miesiac - 1));

                                                    // Writes twelve consecutive columns starting at
                                                    // CieploHistoria1, so those columns must stay
                                                    // adjacent and in order in odczytyTab.
                                                    for (int j = 0; j < 12; j++)
                                                        odczytyTab.Rows[k][odczytyTab.Columns[Translate("langodczytyCieploHistoria1")].Ordinal + j] = historia[j]!=null?historia[j].ToString() : "";

                                            }
                                            else
                                                korektaAES128 -= 36;
                                        }
                                    }
                                    else
                                        if (typOldP)
                                    {
                                        // P layout. Unit code 0x06 at byte 18 marks values already
                                        // in kWh (niestd). With any other code, energy-like values
                                        // are divided by 1000 and labelled GJ.
                                        bool niestd = false;
                                        if (zakodowane[18 + korektaAES128] == 0x06)
                                            niestd = true;
                                        // Alarm flags come from status byte 12, bits 2 to 7. Bits
                                        // 2 and 3 give translated texts, bits 4 to 6 their bit
                                        // names, and bit 7 " bit7". Each entry is followed by ",
                                        // ", which the trim below removes.
                                        StringBuilder alarms = new StringBuilder("");
                                        if ((zakodowane[12] & 0x04) == 0x04)
                                            alarms.Append(Translate("m3_alarm_bit2_radio_module_battery") + ", ");
                                        if ((zakodowane[12] & 0x08) == 0x08)
                                            alarms.Append(Translate("m3_alarm_bit3_comm_error") + ", ");
                                        if ((zakodowane[12] & 0x10) == 0x10)
                                            alarms.Append("bit4, ");
                                        if ((zakodowane[12] & 0x20) == 0x20)
                                            alarms.Append("bit5, ");
                                        if ((zakodowane[12] & 0x40) == 0x40)
                                            alarms.Append("bit6, ");
                                        if ((zakodowane[12] & 0x80) == 0x80)
                                            alarms.Append(" bit7, ");

                                        // Drops the last separator. When no bit is set, the column
                                        // gets "0" instead.
                                        if (alarms.Length > 0)
                                            alarms.Remove(alarms.Length - 2, 2);
                                        else
                                            alarms = new StringBuilder("0");

                                        odczytyTab.Rows[k][odczytyTab.Columns[Translate("langodczytyAlarmy")].Ordinal] = alarms.ToString();

                                        // Heat is the bytes at 19..22 read last byte first and
                                        // parsed as a decimal number. Text 12345678 gives
                                        // 12345678, stored as 12345.678 GJ unless niestd keeps it
                                        // in kWh.
                                        double cieplo = Convert.ToDouble(comm.ByteToHexWithoutSpace(new byte[] { zakodowane[22 + korektaAES128], zakodowane[21 + korektaAES128], zakodowane[20 + korektaAES128], zakodowane[19 + korektaAES128] }));
                                        if (!niestd)
                                            cieplo = cieplo / 1000;
                                        odczytyTab.Rows[k][odczytyTab.Columns[Translate("langodczytyCieplo")].Ordinal] = cieplo.ToString();
                                        odczytyTab.Rows[k][odczytyTab.Columns[Translate("langodczytyJednostkiCiepla")].Ordinal] = (niestd == true) ? "kWh" : "GJ";
                                        // The date is read from 25..28 without testing a record
                                        // header first.
                                        DateTime pom = DataCzas_13757_TypeF(zakodowane[25 + korektaAES128], zakodowane[26 + korektaAES128], zakodowane[27 + korektaAES128], zakodowane[28 + korektaAES128]);
                                        odczytyTab.Rows[k][odczytyTab.Columns[Translate("langodczytyDataCzas")].Ordinal] = pom.Year.ToString("D4") + "." + pom.Month.ToString("D2") + "." + pom.Day.ToString("D2") + " " + pom.Hour.ToString("D2") + ":" + pom.Minute.ToString("D2") + ":" + pom.Second.ToString("D2");
                                        // Volume from bytes 31..34, read last first and stored
                                        // unscaled.
                                        double obj = Convert.ToDouble(comm.ByteToHexWithoutSpace(new byte[] { zakodowane[34 + korektaAES128], zakodowane[33 + korektaAES128], zakodowane[32 + korektaAES128], zakodowane[31 + korektaAES128] }));
                                        odczytyTab.Rows[k][odczytyTab.Columns[Translate("langodczytyObjetosc")].Ordinal] = obj.ToString();

                                        // Cooling record: header 0x0C, then 0x06 or 0x0E, with the
                                        // value at 37..40 scaled like heat. When it is absent, the
                                        // shift drops by six.
                                        if (zakodowane[35 + korektaAES128] == 0x0C && (zakodowane[36 + korektaAES128] == 0x06 || zakodowane[36 + korektaAES128] == 0x0E))
                                        {
                                            double chlodzenie = Convert.ToDouble(comm.ByteToHexWithoutSpace(new byte[] { zakodowane[40 + korektaAES128], zakodowane[39 + korektaAES128], zakodowane[38 + korektaAES128], zakodowane[37 + korektaAES128] }));
                                            if (!niestd)
                                                chlodzenie = chlodzenie / 1000;
                                            odczytyTab.Rows[k][odczytyTab.Columns[Translate("langodczytyChlodzenie")].Ordinal] = chlodzenie.ToString();
                                        }
                                        else
                                            korektaAES128 -= 6;


                                        // Applied unconditionally. It moves the following reads
                                        // six places down, so the pulse-volume test at 47 lands on
                                        // 41, directly after the cooling record at 35..40.
                                        korektaAES128 -= 6;

                                        // Two pulse volumes: header 0x0C with 0x13 or 0x00, values
                                        // at 49..52 and 55..58, stored unscaled. Bytes 53..54 hold
                                        // the second header and are not tested. When absent,
                                        // twelve bytes come off the shift.
                                        if (zakodowane[47 + korektaAES128] == 0x0C && (zakodowane[48 + korektaAES128] == 0x13 || zakodowane[48 + korektaAES128] == 0x00))
                                        {
                                            double ev1 = Convert.ToDouble(comm.ByteToHexWithoutSpace(new byte[] { zakodowane[52 + korektaAES128], zakodowane[51 + korektaAES128], zakodowane[50 + korektaAES128], zakodowane[49 + korektaAES128] }));
                                            odczytyTab.Rows[k][odczytyTab.Columns[Translate("langcolPulse1Volume")].Ordinal] = ev1.ToString();
                                            double ev2 = Convert.ToDouble(comm.ByteToHexWithoutSpace(new byte[] { zakodowane[58 + korektaAES128], zakodowane[57 + korektaAES128], zakodowane[56 + korektaAES128], zakodowane[55 + korektaAES128] }));
                                            odczytyTab.Rows[k][odczytyTab.Columns[Translate("langcolPulse2Volume")].Ordinal] = ev2.ToString();
                                        }
                                        else
                                            korektaAES128 -= 12;

                                        // Instantaneous block, recognised by 0x0B 0x3B. It holds a
                                        // three-byte flow at 61..63, a three-byte power at 66..68
                                        // divided by 10 (and by a further 1000 unless niestd),
                                        // then supply and return temperatures of two bytes each,
                                        // divided by 10. When absent, eighteen bytes come off the
                                        // shift.
                                        if (zakodowane[59 + korektaAES128] == 0x0B && zakodowane[60 + korektaAES128] == 0x3B)
                                        {
                                            double ins1 = Convert.ToDouble(comm.ByteToHexWithoutSpace(new byte[] { zakodowane[63 + korektaAES128], zakodowane[62 + korektaAES128], zakodowane[61 + korektaAES128] }));

                                            double ins2 = Convert.ToDouble(comm.ByteToHexWithoutSpace(new byte[] { zakodowane[68 + korektaAES128], zakodowane[67 + korektaAES128], zakodowane[66 + korektaAES128] })) / 10;
                                            if (!niestd)
                                                ins2 = ins2 / 1000;

                                            // Temperatures are parsed as decimal text and divided
                                            // by 10: text 0652 gives 65.2.
                                            double ins3 = Convert.ToDouble(comm.ByteToHexWithoutSpace(new byte[] { zakodowane[72 + korektaAES128], zakodowane[71 + korektaAES128] })) / 10;
                                            double ins4 = Convert.ToDouble(comm.ByteToHexWithoutSpace(new byte[] { zakodowane[76 + korektaAES128], zakodowane[75 + korektaAES128] })) / 10;

                                            odczytyTab.Rows[k][odczytyTab.Columns[Translate("langcolOdczytyINSTANTFLOWRATE")].Ordinal] = ins1.ToString();
                                            odczytyTab.Rows[k][odczytyTab.Columns[Translate("langcolOdczytyINSTANTPOWER")].Ordinal] = ins2.ToString();

                                            odczytyTab.Rows[k][odczytyTab.Columns[Translate("langodczytyAktTempZasilania")].Ordinal] = ins3.ToString();
                                            odczytyTab.Rows[k][odczytyTab.Columns[Translate("langodczytyTempPowrotu")].Ordinal] = ins4.ToString();
                                        }
                                        else
                                            korektaAES128 -= 18;


                                        // Cold at the end of the period: header 0x4C, then 0x06 or
                                        // 0x0E, with the value at 79..82 scaled like heat. When
                                        // absent, ten bytes come off the shift.
                                        if (zakodowane[77 + korektaAES128] == 0x4C && (zakodowane[78 + korektaAES128] == 0x06 || zakodowane[78 + korektaAES128] == 0x0E))
                                        {
                                            double zimno = Convert.ToDouble(comm.ByteToHexWithoutSpace(new byte[] { zakodowane[82 + korektaAES128], zakodowane[81 + korektaAES128], zakodowane[80 + korektaAES128], zakodowane[79 + korektaAES128] }));
                                            if (!niestd)
                                                zimno = zimno / 1000;
                                            odczytyTab.Rows[k][odczytyTab.Columns[Translate("langodczytyZimnoNaKoniecOkresu")].Ordinal] = zimno.ToString();
                                        }
                                        else
                                            korektaAES128 -= 10;


                                        // History tables are read only when the payload reaches
                                        // 110 + shift bytes. The byte at 88 + shift selects kind 0
                                        // to 4; kind 0 reads nothing.
                                        if (zakodowane.Length >= 110+korektaAES128)
                                        {
                                            byte tableHard = zakodowane[88 + korektaAES128];
                                            double[] v1 = new double[12];
                                            double[] v2 = new double[12];
                                            double[] v3 = new double[12];
                                            double[] v4 = new double[12];
                                            if (tableHard == 0)
                                                korektaAES128 += 0;
                                            else
                                            {
                                                // For every non-zero kind the shift rises by ten, so
                                                // the first value read at 79 comes from 89, directly
                                                // after the selector byte.
                                                korektaAES128 += 10;
                                                if (tableHard == 1)
                                                {
                                                    // Values here are plain little-endian binary, not
                                                    // decimal text: bytes 0x10 0x27 0x00 0x00 give
                                                    // 10000, shown as 10 unless niestd. Kind 1 holds
                                                    // twelve heat values.
                                                    v1[0] = Convert.ToDouble(zakodowane[82 + korektaAES128] * 0x1000000 + zakodowane[81 + korektaAES128] * 0x10000 + zakodowane[80 + korektaAES128] * 0x100 + zakodowane[79 + korektaAES128]);
                                                    v1[1] = Convert.ToDouble(zakodowane[86 + korektaAES128] * 0x1000000 + zakodowane[85 + korektaAES128] * 0x10000 + zakodowane[84 + korektaAES128] * 0x100 + zakodowane[83 + korektaAES128]);
                                                    v1[2] = Convert.ToDouble(zakodowane[90 + korektaAES128] * 0x1000000 + zakodowane[89 + korektaAES128] * 0x10000 + zakodowane[88 + korektaAES128] * 0x100 + zakodowane[87 + korektaAES128]);
                                                    v1[3] = Convert.ToDouble(zakodowane[94 + korektaAES128] * 0x1000000 + zakodowane[93 + korektaAES128] * 0x10000 + zakodowane[92 + korektaAES128] * 0x100 + zakodowane[91 + korektaAES128]);
                                                    v1[4] = Convert.ToDouble(zakodowane[98 + korektaAES128] * 0x1000000 + zakodowane[97 + korektaAES128] * 0x10000 + zakodowane[96 + korektaAES128] * 0x100 + zakodowane[95 + korektaAES128]);
                                                    v1[5] = Convert.ToDouble(zakodowane[102 + korektaAES128] * 0x1000000 + zakodowane[101 + korektaAES128] * 0x10000 + zakodowane[100 + korektaAES128] * 0x100 + zakodowane[99 + korektaAES128]);
                                                    v1[6] = Convert.ToDouble(zakodowane[106 + korektaAES128] * 0x1000000 + zakodowane[105 + korektaAES128] * 0x10000 + zakodowane[104 + korektaAES128] * 0x100 + zakodowane[103 + korektaAES128]);
                                                    v1[7] = Convert.ToDouble(zakodowane[110 + korektaAES128] * 0x1000000 + zakodowane[109 + korektaAES128] * 0x10000 + zakodowane[108 + korektaAES128] * 0x100 + zakodowane[107 + korektaAES128]);
                                                    v1[8] = Convert.ToDouble(zakodowane[114 + korektaAES128] * 0x1000000 + zakodowane[113 + korektaAES128] * 0x10000 + zakodowane[112 + korektaAES128] * 0x100 + zakodowane[111 + korektaAES128]);
                                                    v1[9] = Convert.ToDouble(zakodowane[118 + korektaAES128] * 0x1000000 + zakodowane[117 + korektaAES128] * 0x10000 + zakodowane[116 + korektaAES128] * 0x100 + zakodowane[115 + korektaAES128]);
                                                    v1[10] = Convert.ToDouble(zakodowane[122 + korektaAES128] * 0x1000000 + zakodowane[121 + korektaAES128] * 0x10000 + zakodowane[120 + korektaAES128] * 0x100 + zakodowane[119 + korektaAES128]);
                                                    v1[11] = Convert.ToDouble(zakodowane[126 + korektaAES128] * 0x1000000 + zakodowane[125 + korektaAES128] * 0x10000 + zakodowane[124 + korektaAES128] * 0x100 + zakodowane[123 + korektaAES128]);

                                                    for (int j = 0; j < 12; j++)
                                                        odczytyTab.Rows[k][odczytyTab.Columns[Translate("langodczytyCieploHistoria1")].Ordinal + j] = (v1[j]/(niestd == true ? 1 : 1000)).ToString();


                                                }
                                                else
                                                    if (tableHard == 2)
                                                {
                                                    // Kind 2 holds twelve heat values and then twelve
                                                    // cold values; both sets are scaled like heat.
                                                    v1[0] = Convert.ToDouble(zakodowane[82 + korektaAES128] * 0x1000000 + zakodowane[81 + korektaAES128] * 0x10000 + zakodowane[80 + korektaAES128] * 0x100 + zakodowane[79 + korektaAES128]);
                                                    v1[1] = Convert.ToDouble(zakodowane[86 + korektaAES128] * 0x1000000 + zakodowane[85 + korektaAES128] * 0x10000 + zakodowane[84 + korektaAES128] * 0x100 + zakodowane[83 + korektaAES128]);
                                                    v1[2] = Convert.ToDouble(zakodowane[90 + korektaAES128] * 0x1000000 + zakodowane[89 + korektaAES128] * 0x10000 + zakodowane[88 + korektaAES128] * 0x100 + zakodowane[87 + korektaAES128]);
                                                    v1[3] = Convert.ToDouble(zakodowane[94 + korektaAES128] * 0x1000000 + zakodowane[93 + korektaAES128] * 0x10000 + zakodowane[92 + korektaAES128] * 0x100 + zakodowane[91 + korektaAES128]);
                                                    v1[4] = Convert.ToDouble(zakodowane[98 + korektaAES128] * 0x1000000 + zakodowane[97 + korektaAES128] * 0x10000 + zakodowane[96 + korektaAES128] * 0x100 + zakodowane[95 + korektaAES128]);
                                                    v1[5] = Convert.ToDouble(zakodowane[102 + korektaAES128] * 0x1000000 + zakodowane[101 + korektaAES128] * 0x10000 + zakodowane[100 + korektaAES128] * 0x100 + zakodowane[99 + korektaAES128]);
                                                    v1[6] = Convert.ToDouble(zakodowane[106 + korektaAES128] * 0x1000000 + zakodowane[105 + korektaAES128] * 0x10000 + zakodowane[104 + korektaAES128] * 0x100 + zakodowane[103 + korektaAES128]);
                                                    v1[7] = Convert.ToDouble(zakodowane[110 + korektaAES128] * 0x1000000 + zakodowane[109 + korektaAES128] * 0x10000 + zakodowane[108 + korektaAES128] * 0x100 + zakodowane[107 + korektaAES128]);
                                                    v1[8] = Convert.ToDouble(zakodowane[114 + korektaAES128] * 0x1000000 + zakodowane[113 + korektaAES128] * 0x10000 + zakodowane[112 + korektaAES128] * 0x100 + zakodowane[111 + korektaAES128]);
                                                    v1[9] = Convert.ToDouble(zakodowane[118 + korektaAES128] * 0x1000000 + zakodowane[117 + korektaAES128] * 0x10000 + zakodowane[116 + korektaAES128] * 0x100 + zakodowane[115 + korektaAES128]);
                                                    v1[10] = Convert.ToDouble(zakodowane[122 + korektaAES128] * 0x1000000 + zakodowane[121 + korektaAES128] * 0x10000 + zakodowane[120 + korektaAES128] * 0x100 + zakodowane[119 + korektaAES128]);
                                                    v1[11] = Convert.ToDouble(zakodowane[126 + korektaAES128] * 0x1000000 + zakodowane[125 + korektaAES128] * 0x10000 + zakodowane[124 + korektaAES128] * 0x100 + zakodowane[123 + korektaAES128]);

                                                    for (int j = 0; j < 12; j++)
                                                        odczytyTab.Rows[k][odczytyTab.Columns[Translate("langodczytyCieploHistoria1")].Ordinal + j] = (v1[j] / (niestd == true ? 1 : 1000)).ToString();                                           


                                                    // Cold values start at 127 + shift, directly after
                                                    // the twelfth heat value, and go to the cold history
                                                    // columns.
                                                    v2[0] = Convert.ToDouble(zakodowane[130 + korektaAES128] * 0x1000000 + zakodowane[129 + korektaAES128] * 0x10000 + zakodowane[128 + korektaAES128] * 0x100 + zakodowane[127 + korektaAES128]);
                                                    v2[1] = Convert.ToDouble(zakodowane[134 + korektaAES128] * 0x1000000 + zakodowane[133 + korektaAES128] * 0x10000 + zakodowane[132 + korektaAES128] * 0x100 + zakodowane[131 + korektaAES128]);
                                                    v2[2] = Convert.ToDouble(zakodowane[138 + korektaAES128] * 0x1000000 + zakodowane[137 + korektaAES128] * 0x10000 + zakodowane[136 + korektaAES128] * 0x100 + zakodowane[135 + korektaAES128]);
                                                    v2[3] = Convert.ToDouble(zakodowane[142 + korektaAES128] * 0x1000000 + zakodowane[141 + korektaAES128] * 0x10000 + zakodowane[140 + korektaAES128] * 0x100 + zakodowane[139 + korektaAES128]);
                                                    v2[4] = Convert.ToDouble(zakodowane[146 + korektaAES128] * 0x1000000 + zakodowane[145 + korektaAES128] * 0x10000 + zakodowane[144 + korektaAES128] * 0x100 + zakodowane[143 + korektaAES128]);
                                                    v2[5] = Convert.ToDouble(zakodowane[150 + korektaAES128] * 0x1000000 + zakodowane[149 + korektaAES128] * 0x10000 + zakodowane[148 + korektaAES128] * 0x100 + zakodowane[147 + korektaAES128]);
                                                    v2[6] = Convert.ToDouble(zakodowane[154 + korektaAES128] * 0x1000000 + zakodowane[153 + korektaAES128] * 0x10000 + zakodowane[152 + korektaAES128] * 0x100 + zakodowane[151 + korektaAES128]);
                                                    v2[7] = Convert.ToDouble(zakodowane[158 + korektaAES128] * 0x1000000 + zakodowane[157 + korektaAES128] * 0x10000 + zakodowane[156 + korektaAES128] * 0x100 + zakodowane[155 + korektaAES128]);
                                                    v2[8] = Convert.ToDouble(zakodowane[162 + korektaAES128] * 0x1000000 + zakodowane[161 + korektaAES128] * 0x10000 + zakodowane[160 + korektaAES128] * 0x100 + zakodowane[159 + korektaAES128]);
                                                    v2[9] = Convert.ToDouble(zakodowane[166 + korektaAES128] * 0x1000000 + zakodowane[165 + korektaAES128] * 0x10000 + zakodowane[164 + korektaAES128] * 0x100 + zakodowane[163 + korektaAES128]);
                                                    v2[10] = Convert.ToDouble(zakodowane[170 + korektaAES128] * 0x1000000 + zakodowane[169 + korektaAES128] * 0x10000 + zakodowane[168 + korektaAES128] * 0x100 + zakodowane[167 + korektaAES128]);
                                                    v2[11] = Convert.ToDouble(zakodowane[174 + korektaAES128] * 0x1000000 + zakodowane[173 + korektaAES128] * 0x10000 + zakodowane[172 + korektaAES128] * 0x100 + zakodowane[171 + korektaAES128]);


                                                    for (int j = 0; j < 12; j++)
                                                        odczytyTab.Rows[k][odczytyTab.Columns[Translate("langodczytyZimnoHistoria1")].Ordinal + j] = (v2[j] / (niestd == true ? 1 : 1000)).ToString();    
                                                }
                                                else
                                                {
                                                    if (tableHard == 3)
                                                    {
                                                        // Kind 3 holds six heat values, then six pulse-1 and
                                                        // six pulse-2 values. The pulse values go to their
                                                        // own history columns unscaled.
                                                        v1[0] = Convert.ToDouble(zakodowane[82 + korektaAES128] * 0x1000000 + zakodowane[81 + korektaAES128] * 0x10000 + zakodowane[80 + korektaAES128] * 0x100 + zakodowane[79 + korektaAES128]);
                                                        v1[1] = Convert.ToDouble(zakodowane[86 + korektaAES128] * 0x1000000 + zakodowane[85 + korektaAES128] * 0x10000 + zakodowane[84 + korektaAES128] * 0x100 + zakodowane[83 + korektaAES128]);
                                                        v1[2] = Convert.ToDouble(zakodowane[90 + korektaAES128] * 0x1000000 + zakodowane[89 + korektaAES128] * 0x10000 + zakodowane[88 + korektaAES128] * 0x100 + zakodowane[87 + korektaAES128]);
                                                        v1[3] = Convert.ToDouble(zakodowane[94 + korektaAES128] * 0x1000000 + zakodowane[93 + korektaAES128] * 0x10000 + zakodowane[92 + korektaAES128] * 0x100 + zakodowane[91 + korektaAES128]);
                                                        v1[4] = Convert.ToDouble(zakodowane[98 + korektaAES128] * 0x1000000 + zakodowane[97 + korektaAES128] * 0x10000 + zakodowane[96 + korektaAES128] * 0x100 + zakodowane[95 + korektaAES128]);
                                                        v1[5] = Convert.ToDouble(zakodowane[102 + korektaAES128] * 0x1000000 + zakodowane[101 + korektaAES128] * 0x10000 + zakodowane[100 + korektaAES128] * 0x100 + zakodowane[99 + korektaAES128]);

                                                        for (int j = 0; j < 6; j++)
                                                            odczytyTab.Rows[k][odczytyTab.Columns[Translate("langodczytyCieploHistoria1")].Ordinal + j] = (v1[j] / (niestd == true ? 1 : 1000)).ToString();
                                                    

                                                        // Pulse-1 values occupy 103..126, directly after the
                                                        // six heat values.
                                                        v3[0] = Convert.ToDouble(zakodowane[106 + korektaAES128] * 0x1000000 + zakodowane[105 + korektaAES128] * 0x10000 + zakodowane[104 + korektaAES128] * 0x100 + zakodowane[103 + korektaAES128]);
                                                        v3[1] = Convert.ToDouble(zakodowane[110 + korektaAES128] * 0x1000000 + zakodowane[109 + korektaAES128] * 0x10000 + zakodowane[108 + korektaAES128] * 0x100 + zakodowane[107 + korektaAES128]);
                                                        v3[2] = Convert.ToDouble(zakodowane[114 + korektaAES128] * 0x1000000 + zakodowane[113 + korektaAES128] * 0x10000 + zakodowane[112 + korektaAES128] * 0x100 + zakodowane[111 + korektaAES128]);
                                                        v3[3] = Convert.ToDouble(zakodowane[118 + korektaAES128] * 0x1000000 + zakodowane[117 + korektaAES128] * 0x10000 + zakodowane[116 + korektaAES128] * 0x100 + zakodowane[115 + korektaAES128]);
                                                        v3[4] = Convert.ToDouble(zakodowane[122 + korektaAES128] * 0x1000000 + zakodowane[121 + korektaAES128] * 0x10000 + zakodowane[120 + korektaAES128] * 0x100 + zakodowane[119 + korektaAES128]);
                                                        v3[5] = Convert.ToDouble(zakodowane[126 + korektaAES128] * 0x1000000 + zakodowane[125 + korektaAES128] * 0x10000 + zakodowane[124 + korektaAES128] * 0x100 + zakodowane[123 + korektaAES128]);

                                                        for (int j = 0; j < 6; j++)
                                                            odczytyTab.Rows[k][odczytyTab.Columns[Translate("OdczytyImpuls1Historia1")].Ordinal + j] = (v3[j]).ToString();

                                                        // Pulse-2 values occupy 127..150.
                                                        v4[0] = Convert.ToDouble(zakodowane[130 + korektaAES128] * 0x1000000 + zakodowane[129 + korektaAES128] * 0x10000 + zakodowane[128 + korektaAES128] * 0x100 + zakodowane[127 + korektaAES128]);
                                                        v4[1] = Convert.ToDouble(zakodowane[134 + korektaAES128] * 0x1000000 + zakodowane[133 + korektaAES128] * 0x10000 + zakodowane[132 + korektaAES128] * 0x100 + zakodowane[131 + korektaAES128]);
                                                        v4[2] = Convert.ToDouble(zakodowane[138 + korektaAES128] * 0x1000000 + zakodowane[137 + korektaAES128] * 0x10000 + zakodowane[136 + korektaAES128] * 0x100 + zakodowane[135 + korektaAES128]);
                                                        v4[3] = Convert.ToDouble(zakodowane[142 + korektaAES128] * 0x1000000 + zakodowane[141 + korektaAES128] * 0x10000 + zakodowane[140 + korektaAES128] * 0x100 + zakodowane[139 + korektaAES128]);
                                                        v4[4] = Convert.ToDouble(zakodowane[146 + korektaAES128] * 0x1000000 + zakodowane[145 + korektaAES128] * 0x10000 + zakodowane[144 + korektaAES128] * 0x100 + zakodowane[143 + korektaAES128]);
                                                        v4[5] = Convert.ToDouble(zakodowane[150 + korektaAES128] * 0x1000000 + zakodowane[149 + korektaAES128] * 0x10000 + zakodowane[148 + korektaAES128] * 0x100 + zakodowane[147 + korektaAES128]);

                                                        for (int j = 0; j < 6; j++)
                                                            odczytyTab.Rows[k][odczytyTab.Columns[Translate("OdczytyImpuls2Historia1")].Ordinal + j] = (v4[j]).ToString();
                                                    }
                                                    else
                                                        if (tableHard == 4)
                                                        {
                                                            // Kind 4 holds six values each of heat, cold, pulse
                                                            // 1 and pulse 2: 24 four-byte values in that order.
                                                            v1[0] = Convert.ToDouble(zakodowane[82 + korektaAES128] * 0x1000000 + zakodowane[81 + korektaAES128] * 0x10000 + zakodowane[80 + korektaAES128] * 0x100 + zakodowane[79 + korektaAES128]);
                                                            v1[1] = Convert.ToDouble(zakodowane[86 + korektaAES128] * 0x1000000 + zakodowane[85 + korektaAES128] * 0x10000 + zakodowane[84 + korektaAES128] * 0x100 + zakodowane[83 + korektaAES128]);
                                                            v1[2] = Convert.ToDouble(zakodowane[90 + korektaAES128] * 0x1000000 + zakodowane[89 + korektaAES128] * 0x10000 + zakodowane[88 + korektaAES128] * 0x100 + zakodowane[87 + korektaAES128]);
                                                            v1[3] = Convert.ToDouble(zakodowane[94 + korektaAES128] * 0x1000000 + zakodowane[93 + korektaAES128] * 0x10000 + zakodowane[92 + korektaAES128] * 0x100 + zakodowane[91 + korektaAES128]);
                                                            v1[4] = Convert.ToDouble(zakodowane[98 + korektaAES128] * 0x1000000 + zakodowane[97 + korektaAES128] * 0x10000 + zakodowane[96 + korektaAES128] * 0x100 + zakodowane[95 + korektaAES128]);
                                                            v1[5] = Convert.ToDouble(zakodowane[102 + korektaAES128] * 0x1000000 + zakodowane[101 + korektaAES128] * 0x10000 + zakodowane[100 + korektaAES128] * 0x100 + zakodowane[99 + korektaAES128]);

                                                            for (int j = 0; j < 6; j++)
                                                                odczytyTab.Rows[k][odczytyTab.Columns[Translate("langodczytyCieploHistoria1")].Ordinal + j] = (v1[j] / (niestd == true ? 1 : 1000)).ToString();  


                                                            // Cold values at 103..126, scaled like heat, go to
                                                            // the first six cold history columns.
                                                            v2[0] = Convert.ToDouble(zakodowane[106 + korektaAES128] * 0x1000000 + zakodowane[105 + korektaAES128] * 0x10000 + zakodowane[104 + korektaAES128] * 0x100 + zakodowane[103 + korektaAES128]);
                                                            v2[1] = Convert.ToDouble(zakodowane[110 + korektaAES128] * 0x1000000 + zakodowane[109 + korektaAES128] * 0x10000 + zakodowane[108 + korektaAES128] * 0x100 + zakodowane[107 + korektaAES128]);
                                                            v2[2] = Convert.ToDouble(zakodowane[114 + korektaAES128] * 0x1000000 + zakodowane[113 + korektaAES128] * 0x10000 + zakodowane[112 + korektaAES128] * 0x100 + zakodowane[111 + korektaAES128]);
                                                            v2[3] = Convert.ToDouble(zakodowane[118 + korektaAES128] * 0x1000000 + zakodowane[117 + korektaAES128] * 0x10000 + zakodowane[116 + korektaAES128] * 0x100 + zakodowane[115 + korektaAES128]);
                                                            v2[4] = Convert.ToDouble(zakodowane[122 + korektaAES128] * 0x1000000 + zakodowane[121 + korektaAES128] * 0x10000 + zakodowane[120 + korektaAES128] * 0x100 + zakodowane[119 + korektaAES128]);
                                                            v2[5] = Convert.ToDouble(zakodowane[126 + korektaAES128] * 0x1000000 + zakodowane[125 + korektaAES128] * 0x10000 + zakodowane[124 + korektaAES128] * 0x100 + zakodowane[123 + korektaAES128]);

                                                            for (int j = 0; j < 6; j++)
                                                                odczytyTab.Rows[k][odczytyTab.Columns[Translate("langodczytyZimnoHistoria1")].Ordinal + j] = (v2[j] / (niestd == true ? 1 : 1000)).ToString();



                                                            // Pulse-1 values at 127..150, stored unscaled.
                                                            v3[0] = Convert.ToDouble(zakodowane[130 + korektaAES128] * 0x1000000 + zakodowane[129 + korektaAES128] * 0x10000 + zakodowane[128 + korektaAES128] * 0x100 + zakodowane[127 + korektaAES128]);
                                                            v3[1] = Convert.ToDouble(zakodowane[134 + korektaAES128] * 0x1000000 + zakodowane[133 + korektaAES128] * 0x10000 + zakodowane[132 + korektaAES128] * 0x100 + zakodowane[131 + korektaAES128]);
                                                            v3[2] = Convert.ToDouble(zakodowane[138 + korektaAES128] * 0x1000000 + zakodowane[137 + korektaAES128] * 0x10000 + zakodowane[136 + korektaAES128] * 0x100 + zakodowane[135 + korektaAES128]);
                                                            v3[3] = Convert.ToDouble(zakodowane[142 + korektaAES128] * 0x1000000 + zakodowane[141 + korektaAES128] * 0x10000 + zakodowane[140 + korektaAES128] * 0x100 + zakodowane[139 + korektaAES128]);
                                                            v3[4] = Convert.ToDouble(zakodowane[146 + korektaAES128] * 0x1000000 + zakodowane[145 + korektaAES128] * 0x10000 + zakodowane[144 + korektaAES128] * 0x100 + zakodowane[143 + korektaAES128]);
                                                            v3[5] = Convert.ToDouble(zakodowane[150 + korektaAES128] * 0x1000000 + zakodowane[149 + korektaAES128] * 0x10000 + zakodowane[148 + korektaAES128] * 0x100 + zakodowane[147 + korektaAES128]);

                                                            for (int j = 0; j < 6; j++)
                                                                odczytyTab.Rows[k][odczytyTab.Columns[Translate("OdczytyImpuls1Historia1")].Ordinal + j] = (v3[j]).ToString();  

                                                            // Pulse-2 values at 151..174, the last of the 24.
                                                            v4[0] = Convert.ToDouble(zakodowane[154 + korektaAES128] * 0x1000000 + zakodowane[153 + korektaAES128] * 0x10000 + zakodowane[152 + korektaAES128] * 0x100 + zakodowane[151 + korektaAES128]);
                                                            v4[1] = Convert.ToDouble(zakodowane[158 + korektaAES128] * 0x1000000 + zakodowane[157 + korektaAES128] * 0x10000 + zakodowane[156 + korektaAES128] * 0x100 + zakodowane[155 + korektaAES128]);
                                                            v4[2] = Convert.ToDouble(zakodowane[162 + korektaAES128] * 0x1000000 + zakodowane[161 + korektaAES128] * 0x10000 + zakodowane[160 + korektaAES128] * 0x100 + zakodowane[159 + korektaAES128]);
                                                            v4[3] = Convert.ToDouble(zakodowane[166 + korektaAES128] * 0x1000000 + zakodowane[165 + korektaAES128] * 0x10000 + zakodowane[164 + korektaAES128] * 0x100 + zakodowane[163 + korektaAES128]);
                                                            v4[4] = Convert.ToDouble(zakodowane[170 + korektaAES128] * 0x1000000 + zakodowane[169 + korektaAES128] * 0x10000 + zakodowane[168 + korektaAES128] * 0x100 + zakodowane[167 + korektaAES128]);
                                                            v4[5] = Convert.ToDouble(zakodowane[174 + korektaAES128] * 0x1000000 + zakodowane[173 + korektaAES128] * 0x10000 + zakodowane[172 + korektaAES128] * 0x100 + zakodowane[171 + korektaAES128]);
                                                     
                                                            for (int j = 0; j < 6; j++)
                                                                odczytyTab.Rows[k][odczytyTab.Columns[Translate("OdczytyImpuls2Historia1")].Ordinal + j] = (v4[j]).ToString();
                                                        }
                                                }

                                            }
                                        }


                                        // Flags the row in column colUkryty when hiding is on.
                                        if (ukrywanie)
                                        {
                                            odczytyTab.Rows[k][colUkryty] = true;
                                        }
                                        // Stops the row scan, so the frame fills only the first
                                        // row that matched it.
                                        break;

                                    }
                                    else
                                        if (typOldH)
                                    {
                                        // Columns this layout does not fill are set to "-". This
                                        // also replaces any value an earlier frame left in them.
                                        odczytyTab.Rows[k][odczytyTab.Columns[Translate("langodczytyAlarmBaterii")].Ordinal] = "-";
                                        odczytyTab.Rows[k][odczytyTab.Columns[Translate("langodczytyAlarmPlomby")].Ordinal] = "-";
                                        odczytyTab.Rows[k][odczytyTab.Columns[Translate("langodczytyAlarmCzujnika")].Ordinal] = "-";
                                        odczytyTab.Rows[k][odczytyTab.Columns[Translate("langodczytyCieploNaKoniecOkresu")].Ordinal] = "-";
                                        odczytyTab.Rows[k][odczytyTab.Columns[Translate("langodczytyZimnoNaKoniecOkresu")].Ordinal] = "-";
                                        odczytyTab.Rows[k][odczytyTab.Columns[Translate("langodczytyDataBledu")].Ordinal] = "-";
                                        odczytyTab.Rows[k][odczytyTab.Columns[Translate("langodczytyNapiecieBaterii")].Ordinal] = "-";
                                        odczytyTab.Rows[k][odczytyTab.Columns[Translate("langodczytyDataWyczerpaniaBaterii")].Ordinal] = "-";
                                        odczytyTab.Rows[k][odczytyTab.Columns[Translate("langodczytyAktualnyCzasCieplomierza")].Ordinal] = "-";

                                        odczytyTab.Rows[k][odczytyTab.Columns[Translate("langodczytyCieploHistoria13")].Ordinal] = "-";
                                        odczytyTab.Rows[k][odczytyTab.Columns[Translate("langodczytyZimnoHistoria13")].Ordinal] = "-";
                                       
                                        // The heat unit code at byte 18 sets niestd (kWh or GJ),
                                        // jedn (the heat multiplier) and jednWater (an extra
                                        // factor used only for the heat and cold history). The
                                        // indices below are written for the two-byte form, 0xFB
                                        // plus an extension byte, so each one-byte code takes one
                                        // off the shift.
                                        bool niestd = false;
                                        double jedn = 1;
                                        double jednWater = 1;
                                        // With code 0x06, heat text 12345 stays 12345 kWh. Code
                                        // 0x07 multiplies by 10, so 1234 gives 12340 kWh. Code
                                        // 0x0E gives 12345 / 1000 = 12.345 GJ.
                                        if (zakodowane[18 + korektaAES128] == 0x06)
                                        {
                                            niestd = true;
                                            jedn = 1;
                                            jednWater = 10;
                                            korektaAES128--;
                                        }
                                        else
                                            if (zakodowane[18 + korektaAES128] == 0x07)
                                            {
                                                niestd = true;
                                                jedn = 10;
                                                jednWater = 10;
                                                korektaAES128--;
                                            }
                                            else
                                                if (zakodowane[18 + korektaAES128] == 0x0E)
                                                {
                                                    niestd = false;
                                                    jedn = 1;
                                                    jednWater = 36;
                                                    korektaAES128--;
                                                }
                                                else
                                                    if (zakodowane[18 + korektaAES128] == 0x0F)
                                                    {
                                                        niestd = false;
                                                        jedn = 10;
                                                        jednWater = 36;
                                                        korektaAES128--;
                                                    }
                                                    else
                                                        if (zakodowane[18 + korektaAES128] == 0xFB)
                                                        {
                                                            // For 0xFB, the next byte picks the scale: 0x00
                                                            // means kWh times 100, and 0x08 means GJ times 100,
                                                            // divided by 1000 later. Any other extension byte
                                                            // keeps the defaults (GJ, times 1).
                                                            if (zakodowane[19 + korektaAES128] == 0x00)
                                                            { 
                                                             niestd = true;
                                                            jedn = 100;
                                                            jednWater = 10;                                                           
                                                        }
                                                            if (zakodowane[19 + korektaAES128] == 0x08)
                                                            {
                                                                niestd = false;
                                                                jedn = 100;
                                                                jednWater = 10;
                                                            }
                                                    }

                                        // Alarm flags from byte 12, bits 2 to 5, are appended as
                                        // translated texts, each followed by a separator.
                                        StringBuilder alarms = new StringBuilder("");
                                        if ((zakodowane[12] & 0x04) == 0x04)
                                            alarms.Append(Translate("m3_alarm_bit2_radio_module_battery") + ", ");
                                        if ((zakodowane[12] & 0x08) == 0x08)
                                            alarms.Append(Translate("m3_alarm_bit3_comm_error") + ", ");
                                        if ((zakodowane[12] & 0x10) == 0x10)
                                            alarms.Append(Translate("m3_alarm_bit4_free") + ", ");

                                        // Bit 5 also sets hEV, which later adds the decoded M3
                                        // alarm word to the alarm text.
                                        bool hEV = false;
                                        if ((zakodowane[12] & 0x20) == 0x20)
                                        {
                                            alarms.Append(Translate("m3_alarm_bit5_heatmeter_on_error") + ", ");
                                            hEV = true;
                                        }

                                        // The trailing separator is removed. An empty list stays
                                        // empty here, so the final text can test this list and the
                                        // M3 list together.
                                        if (alarms.Length > 0)
                                            alarms.Remove(alarms.Length - 2, 2);

                                        // Heat is the bytes at 20..23 read last first, times jedn,
                                        // then divided by 1000 unless niestd.
                                        double cieplo1 = Convert.ToDouble(comm.ByteToHexWithoutSpace(new byte[] { zakodowane[23 + korektaAES128], zakodowane[22 + korektaAES128], zakodowane[21 + korektaAES128], zakodowane[20 + korektaAES128] })) * jedn;
                                        odczytyTab.Rows[k][odczytyTab.Columns[Translate("langodczytyCieplo")].Ordinal] = (cieplo1 / (niestd == true ? 1 : 1000)).ToString();
                                        odczytyTab.Rows[k][odczytyTab.Columns[Translate("langodczytyJednostkiCiepla")].Ordinal] = (niestd == true) ? "kWh" : "GJ";

                                        // Meter date from 26..29, shifted by the unit code length.
                                        DateTime pom5 = DataCzas_13757_TypeF(zakodowane[26 + korektaAES128], zakodowane[27 + korektaAES128], zakodowane[28 + korektaAES128], zakodowane[29 + korektaAES128]);

                                        odczytyTab.Rows[k][odczytyTab.Columns[Translate("langodczytyDataCzas")].Ordinal] = pom5.Year.ToString("D4") + "." + pom5.Month.ToString("D2") + "." + pom5.Day.ToString("D2") + " " + pom5.Hour.ToString("D2") + ":" + pom5.Minute.ToString("D2") + ":" + pom5.Second.ToString("D2");


                                        // Volume from 32..35. The unit byte at 31 scales it: 0x14
                                        // times 10, 0x15 times 100, anything else unscaled. Text
                                        // 00000123 with 0x15 gives 12300.
                                        double obj = Convert.ToDouble(comm.ByteToHexWithoutSpace(new byte[] { zakodowane[35 + korektaAES128], zakodowane[34 + korektaAES128], zakodowane[33 + korektaAES128], zakodowane[32 + korektaAES128] }));

                                        if (zakodowane[ 31 + korektaAES128 ] == 0x14)
                                            obj *= 10;
                                        else
                                            if (zakodowane[31 + korektaAES128] == 0x15)
                                                obj *= 100;


                                        odczytyTab.Rows[k][odczytyTab.Columns[Translate("langodczytyObjetosc")].Ordinal] = obj.ToString();

                                        if ((zakodowane[36 + korektaAES128] == 0x0C) && ((zakodowane[37 + korektaAES128] == 0x06) || (zakodowane[37 + korektaAES128] == 0x07) || (zakodowane[37 + korektaAES128] == 0x0E) || (zakodowane[37 + korektaAES128] == 0x0F) || (zakodowane[37 + korektaAES128] == 0xFB))) // VIF=FD => FB, ale z uluchem, ze jest fake 0xFD w tym miejscu, tak, by doliczyc ewentualnie drugi bajt (0x100 tyle to jeszcze mialo - fatalnie)
                                        {
                                            // mnoznik is 1 for 0x06 or 0x0E, 10 for 0x07 or 0x0F,
                                            // and 100 for 0xFB. One-byte codes take one off the
                                            // shift; 0xFB keeps it for its extra byte. The
                                            // division by 1000 still follows niestd from the heat
                                            // unit, not this code.
                                            double mnoznik = 1;

                                            if ((zakodowane[37 + korektaAES128] == 0x06) || (zakodowane[37 + korektaAES128] == 0x0E))
                                                korektaAES128--;
                                            else
                                                if ((zakodowane[37 + korektaAES128] == 0x07) || (zakodowane[37 + korektaAES128] == 0x0F))
                                                {
                                                    mnoznik = 10;
                                                    korektaAES128--;
                                                }
                                                else
                                                    if (zakodowane[37 + korektaAES128] == 0xFB)
                                                        mnoznik = 100;

                                            // Cooling energy from 39..42, times the scale above.
                                            double chlodzenie12 = Convert.ToDouble(comm.ByteToHexWithoutSpace(new byte[] { zakodowane[42 + korektaAES128], zakodowane[41 + korektaAES128], zakodowane[40 + korektaAES128], zakodowane[39 + korektaAES128] }));
                                            chlodzenie12 *= mnoznik;

                                            // Cooling volume from 45..48, scaled times 10 or times
                                            // 100 by its unit byte at 44. When the whole cooling
                                            // record is absent, thirteen bytes come off the shift.
                                            double chlodzeniev = Convert.ToDouble(comm.ByteToHexWithoutSpace(new byte[] { zakodowane[48 + korektaAES128], zakodowane[47 + korektaAES128], zakodowane[46 + korektaAES128], zakodowane[45 + korektaAES128] }));

                                            if (zakodowane[44 + korektaAES128] == 0x14)
                                                chlodzeniev *= 10;
                                            else
                                                if (zakodowane[44 + korektaAES128] == 0x15)
                                                    chlodzeniev *= 100;


                                            odczytyTab.Rows[k][odczytyTab.Columns[Translate("langodczytyChlodzenie")].Ordinal] = (chlodzenie12 / (niestd == true ? 1 : 1000)).ToString();
                                            odczytyTab.Rows[k][odczytyTab.Columns[Translate("langcolCoolingVolume")].Ordinal] = chlodzeniev.ToString();
                                        }
                                        else
                                        {
                                            korektaAES128 -= 13;
                                        }

                                        // mlt1 and mlt2 keep the pulse-volume scales so that the
                                        // pulse history below is scaled the same way. They stay 1
                                        // when the pulse record is absent.
                                        double mlt1 = 1;
                                        double mlt2 = 1;


                                        // Pulse record: 0x0C with unit 0x13, 0x14 or 0x15 (times
                                        // 1, 10 or 100). The first value is at 51..54; the second
                                        // value's unit is at 56 and its value at 57..60. Only the
                                        // first header is tested. When absent, twelve bytes come
                                        // off the shift.
                                        if ((zakodowane[49 + korektaAES128] == 0x0C) && ((zakodowane[50 + korektaAES128] == 0x13) || (zakodowane[50 + korektaAES128] == 0x14) || (zakodowane[50 + korektaAES128] == 0x15)))
                                        {
                                            double water1 = Convert.ToDouble(comm.ByteToHexWithoutSpace(new byte[] { zakodowane[54 + korektaAES128], zakodowane[53 + korektaAES128], zakodowane[52 + korektaAES128], zakodowane[51 + korektaAES128] }));

                                            if (zakodowane[50 + korektaAES128] == 0x14)
                                            {
                                                water1 *= 10;
                                                mlt1 = 10;
                                            }
                                            else
                                                if (zakodowane[50 + korektaAES128] == 0x15)
                                                {
                                                    water1 *= 100;
                                                    mlt1 = 100;
                                                }


                                            odczytyTab.Rows[k][odczytyTab.Columns[Translate("langcolPulse1Volume")].Ordinal] = water1.ToString();
                                            double water2 = Convert.ToDouble(comm.ByteToHexWithoutSpace(new byte[] { zakodowane[60 + korektaAES128], zakodowane[59 + korektaAES128], zakodowane[58 + korektaAES128], zakodowane[57 + korektaAES128] }));

                                            if (zakodowane[56 + korektaAES128] == 0x14)
                                            {
                                                water2 *= 10;
                                                mlt2 = 10;
                                            }
                                            else
                                                if (zakodowane[56 + korektaAES128] == 0x15)
                                                {
                                                    water2 *= 100;
                                                    mlt2 = 100;
                                                }
                                            odczytyTab.Rows[k][odczytyTab.Columns[Translate("langcolPulse2Volume")].Ordinal] = water2.ToString();
                                        }
                                        else
                                            korektaAES128 -= 12;


                                        // Temperature record, recognised by 0x0A 0x5A. Supply is
                                        // at 63..64 and return at 67..68, both two bytes divided
                                        // by 10; bytes 65..66 are not tested. When absent, eight
                                        // bytes come off the shift.
                                        if (zakodowane[61 + korektaAES128] == 0x0A && zakodowane[62 + korektaAES128] == 0x5A)
                                        {
                                            double ins3 = Convert.ToDouble(comm.ByteToHexWithoutSpace(new byte[] { zakodowane[64 + korektaAES128], zakodowane[63 + korektaAES128] })) / 10;
                                            double ins4 = Convert.ToDouble(comm.ByteToHexWithoutSpace(new byte[] { zakodowane[68 + korektaAES128], zakodowane[67 + korektaAES128] })) / 10;

                                            odczytyTab.Rows[k][odczytyTab.Columns[Translate("langodczytyAktTempZasilania")].Ordinal] = ins3.ToString();
                                            odczytyTab.Rows[k][odczytyTab.Columns[Translate("langodczytyTempPowrotu")].Ordinal] = ins4.ToString();

                                        }
                                        else
                                            korektaAES128 -= 8;




                                        // History selector at 70 + shift, read only when the
                                        // payload reaches 100 + shift bytes. Energy values here
                                        // are three bytes read last first as decimal text; pulse
                                        // values are three-byte little-endian binary.
                                        if (zakodowane.Length >= 100+korektaAES128)
                                        {
                                            byte tableHard = zakodowane[70 + korektaAES128];
                                            double[] v1 = new double[12];
                                            double[] v2 = new double[12];
                                            double[] v3 = new double[12];
                                            double[] v4 = new double[12];
                                            if (tableHard == 0)
                                                korektaAES128 += 0;
                                            else
                                            {
                                                if (tableHard == 1)
                                                {
                                                    // Kind 1 holds twelve heat values at 71..106, each
                                                    // times jedn times jednWater, divided by 1000 unless
                                                    // niestd. With code 0x0E (jedn 1, jednWater 36), a
                                                    // value of 100 shows as 3.6.
                                                    v1[0] = Convert.ToDouble(comm.ByteToHexWithoutSpace(new byte[] { zakodowane[73 + korektaAES128], zakodowane[72 + korektaAES128], zakodowane[71 + korektaAES128] }));
                                                    v1[1] = Convert.ToDouble(comm.ByteToHexWithoutSpace(new byte[] { zakodowane[76 + korektaAES128], zakodowane[75 + korektaAES128], zakodowane[74 + korektaAES128] }));
                                                    v1[2] = Convert.ToDouble(comm.ByteToHexWithoutSpace(new byte[] { zakodowane[79 + korektaAES128], zakodowane[78 + korektaAES128], zakodowane[77 + korektaAES128] }));
                                                    v1[3] = Convert.ToDouble(comm.ByteToHexWithoutSpace(new byte[] { zakodowane[82 + korektaAES128], zakodowane[81 + korektaAES128], zakodowane[80 + korektaAES128] }));
                                                    v1[4] = Convert.ToDouble(comm.ByteToHexWithoutSpace(new byte[] { zakodowane[85 + korektaAES128], zakodowane[84 + korektaAES128], zakodowane[83 + korektaAES128] }));
                                                    v1[5] = Convert.ToDouble(comm.ByteToHexWithoutSpace(new byte[] { zakodowane[88 + korektaAES128], zakodowane[87 + korektaAES128], zakodowane[86 + korektaAES128] }));
                                                    v1[6] = Convert.ToDouble(comm.ByteToHexWithoutSpace(new byte[] { zakodowane[91 + korektaAES128], zakodowane[90 + korektaAES128], zakodowane[89 + korektaAES128] }));
                                                    v1[7] = Convert.ToDouble(comm.ByteToHexWithoutSpace(new byte[] { zakodowane[94 + korektaAES128], zakodowane[93 + korektaAES128], zakodowane[92 + korektaAES128] }));
                                                    v1[8] = Convert.ToDouble(comm.ByteToHexWithoutSpace(new byte[] { zakodowane[97 + korektaAES128], zakodowane[96 + korektaAES128], zakodowane[95 + korektaAES128] }));
                                                    v1[9] = Convert.ToDouble(comm.ByteToHexWithoutSpace(new byte[] { zakodowane[100 + korektaAES128], zakodowane[99 + korektaAES128], zakodowane[98 + korektaAES128] }));
                                                    v1[10] = Convert.ToDouble(comm.ByteToHexWithoutSpace(new byte[] { zakodowane[103 + korektaAES128], zakodowane[102 + korektaAES128], zakodowane[101 + korektaAES128] }));
                                                    v1[11] = Convert.ToDouble(comm.ByteToHexWithoutSpace(new byte[] { zakodowane[106 + korektaAES128], zakodowane[105 + korektaAES128], zakodowane[104 + korektaAES128] }));


                                                    for (int j = 0; j < 12; j++)
                                                        odczytyTab.Rows[k][odczytyTab.Columns[Translate("langodczytyCieploHistoria1")].Ordinal + j] = (jedn * jednWater * v1[j] / (niestd == true ? 1 : 1000)).ToString();                                                   
                                                    // Moves the M3 alarm word read below from 143 to
                                                    // 107, directly after the twelve values.
                                                    korektaAES128 -= 36;

                                                }
                                                else
                                                    if (tableHard == 2)
                                                {
                                                    // Kind 2 holds twelve heat values, then twelve cold
                                                    // values at 107..142. The shift is unchanged, so the
                                                    // alarm word is read at 143.
                                                    v1[0] = Convert.ToDouble(comm.ByteToHexWithoutSpace(new byte[] { zakodowane[73 + korektaAES128], zakodowane[72 + korektaAES128], zakodowane[71 + korektaAES128] }));
                                                    v1[1] = Convert.ToDouble(comm.ByteToHexWithoutSpace(new byte[] { zakodowane[76 + korektaAES128], zakodowane[75 + korektaAES128], zakodowane[74 + korektaAES128] }));
                                                    v1[2] = Convert.ToDouble(comm.ByteToHexWithoutSpace(new byte[] { zakodowane[79 + korektaAES128], zakodowane[78 + korektaAES128], zakodowane[77 + korektaAES128] }));
                                                    v1[3] = Convert.ToDouble(comm.ByteToHexWithoutSpace(new byte[] { zakodowane[82 + korektaAES128], zakodowane[81 + korektaAES128], zakodowane[80 + korektaAES128] }));
                                                    v1[4] = Convert.ToDouble(comm.ByteToHexWithoutSpace(new byte[] { zakodowane[85 + korektaAES128], zakodowane[84 + korektaAES128], zakodowane[83 + korektaAES128] }));
                                                    v1[5] = Convert.ToDouble(comm.ByteToHexWithoutSpace(new byte[] { zakodowane[88 + korektaAES128], zakodowane[87 + korektaAES128], zakodowane[86 + korektaAES128] }));
                                                    v1[6] = Convert.ToDouble(comm.ByteToHexWithoutSpace(new byte[] { zakodowane[91 + korektaAES128], zakodowane[90 + korektaAES128], zakodowane[89 + korektaAES128] }));
                                                    v1[7] = Convert.ToDouble(comm.ByteToHexWithoutSpace(new byte[] { zakodowane[94 + korektaAES128], zakodowane[93 + korektaAES128], zakodowane[92 + korektaAES128] }));
                                                    v1[8] = Convert.ToDouble(comm.ByteToHexWithoutSpace(new byte[] { zakodowane[97 + korektaAES128], zakodowane[96 + korektaAES128], zakodowane[95 + korektaAES128] }));
                                                    v1[9] = Convert.ToDouble(comm.ByteToHexWithoutSpace(new byte[] { zakodowane[100 + korektaAES128], zakodowane[99 + korektaAES128], zakodowane[98 + korektaAES128] }));
                                                    v1[10] = Convert.ToDouble(comm.ByteToHexWithoutSpace(new byte[] { zakodowane[103 + korektaAES128], zakodowane[102 + korektaAES128], zakodowane[101 + korektaAES128] }));
                                                    v1[11] = Convert.ToDouble(comm.ByteToHexWithoutSpace(new byte[] { zakodowane[106 + korektaAES128], zakodowane[105 + korektaAES128], zakodowane[104 + korektaAES128] }));

                                                    for (int j = 0; j < 12; j++)
                                                        odczytyTab.Rows[k][odczytyTab.Columns[Translate("langodczytyCieploHistoria1")].Ordinal + j] = (jedn * jednWater * v1[j] / (niestd == true ? 1 : 1000)).ToString();  


                                                    // Cold values take the same scaling as heat and fill
                                                    // the twelve cold history columns.
                                                    v2[0] = Convert.ToDouble(comm.ByteToHexWithoutSpace(new byte[] { zakodowane[109 + korektaAES128], zakodowane[108 + korektaAES128], zakodowane[107 + korektaAES128] }));
                                                    v2[1] = Convert.ToDouble(comm.ByteToHexWithoutSpace(new byte[] { zakodowane[112 + korektaAES128], zakodowane[111 + korektaAES128], zakodowane[110 + korektaAES128] }));
                                                    v2[2] = Convert.ToDouble(comm.ByteToHexWithoutSpace(new byte[] { zakodowane[115 + korektaAES128], zakodowane[114 + korektaAES128], zakodowane[113 + korektaAES128] }));
                                                    v2[3] = Convert.ToDouble(comm.ByteToHexWithoutSpace(new byte[] { zakodowane[118 + korektaAES128], zakodowane[117 + korektaAES128], zakodowane[116 + korektaAES128] }));
                                                    v2[4] = Convert.ToDouble(comm.ByteToHexWithoutSpace(new byte[] { zakodowane[121 + korektaAES128], zakodowane[120 + korektaAES128], zakodowane[119 + korektaAES128] }));
                                                    v2[5] = Convert.ToDouble(comm.ByteToHexWithoutSpace(new byte[] { zakodowane[124 + korektaAES128], zakodowane[123 + korektaAES128], zakodowane[122 + korektaAES128] }));
                                                    v2[6] = Convert.ToDouble(comm.ByteToHexWithoutSpace(new byte[] { zakodowane[127 + korektaAES128], zakodowane[126 + korektaAES128], zakodowane[125 + korektaAES128] }));
                                                    v2[7] = Convert.ToDouble(comm.ByteToHexWithoutSpace(new byte[] { zakodowane[130 + korektaAES128], zakodowane[129 + korektaAES128], zakodowane[128 + korektaAES128] }));
                                                    v2[8] = Convert.ToDouble(comm.ByteToHexWithoutSpace(new byte[] { zakodowane[133 + korektaAES128], zakodowane[132 + korektaAES128], zakodowane[131 + korektaAES128] }));
                                                    v2[9] = Convert.ToDouble(comm.ByteToHexWithoutSpace(new byte[] { zakodowane[136 + korektaAES128], zakodowane[135 + korektaAES128], zakodowane[134 + korektaAES128] }));
                                                    v2[10] = Convert.ToDouble(comm.ByteToHexWithoutSpace(new byte[] { zakodowane[139 + korektaAES128], zakodowane[138 + korektaAES128], zakodowane[137 + korektaAES128] }));
                                                    v2[11] = Convert.ToDouble(comm.ByteToHexWithoutSpace(new byte[] { zakodowane[142 + korektaAES128], zakodowane[141 + korektaAES128], zakodowane[140 + korektaAES128] }));


                                                    for (int j = 0; j < 12; j++)
                                                        odczytyTab.Rows[k][odczytyTab.Columns[Translate("langodczytyZimnoHistoria1")].Ordinal + j] = (jedn * jednWater * v2[j] / (niestd == true ? 1 : 1000)).ToString();      
                                                }
                                                else
                                                {
                                                    if (tableHard == 3)
                                                    {
                                                        // Kind 3 holds six heat values at 71..88, then pulse
                                                        // 1 at 89..106 and pulse 2 at 107..124.
                                                        v1[0] = Convert.ToDouble(comm.ByteToHexWithoutSpace(new byte[] { zakodowane[73 + korektaAES128], zakodowane[72 + korektaAES128], zakodowane[71 + korektaAES128] }));
                                                        v1[1] = Convert.ToDouble(comm.ByteToHexWithoutSpace(new byte[] { zakodowane[76 + korektaAES128], zakodowane[75 + korektaAES128], zakodowane[74 + korektaAES128] }));
                                                        v1[2] = Convert.ToDouble(comm.ByteToHexWithoutSpace(new byte[] { zakodowane[79 + korektaAES128], zakodowane[78 + korektaAES128], zakodowane[77 + korektaAES128] }));
                                                        v1[3] = Convert.ToDouble(comm.ByteToHexWithoutSpace(new byte[] { zakodowane[82 + korektaAES128], zakodowane[81 + korektaAES128], zakodowane[80 + korektaAES128] }));
                                                        v1[4] = Convert.ToDouble(comm.ByteToHexWithoutSpace(new byte[] { zakodowane[85 + korektaAES128], zakodowane[84 + korektaAES128], zakodowane[83 + korektaAES128] }));
                                                        v1[5] = Convert.ToDouble(comm.ByteToHexWithoutSpace(new byte[] { zakodowane[88 + korektaAES128], zakodowane[87 + korektaAES128], zakodowane[86 + korektaAES128] }));

                                                        for (int j = 0; j < 6; j++)
                                                            odczytyTab.Rows[k][odczytyTab.Columns[Translate("langodczytyCieploHistoria1")].Ordinal + j] = (jedn * jednWater * v1[j] / (niestd == true ? 1 : 1000)).ToString();  
                                                                                                                                                                             

                                                        // Pulse counts are binary little-endian: bytes 0x10
                                                        // 0x27 0x00 give 10000, which is then multiplied by
                                                        // mlt1.
                                                        v3[0] = Convert.ToDouble(zakodowane[91 + korektaAES128] * 0x10000 + zakodowane[90 + korektaAES128] * 0x100 + zakodowane[89 + korektaAES128]);
                                                        v3[1] = Convert.ToDouble(zakodowane[94 + korektaAES128] * 0x10000 + zakodowane[93 + korektaAES128] * 0x100 + zakodowane[92 + korektaAES128]);
                                                        v3[2] = Convert.ToDouble(zakodowane[97 + korektaAES128] * 0x10000 + zakodowane[96 + korektaAES128] * 0x100 + zakodowane[95 + korektaAES128]);
                                                        v3[3] = Convert.ToDouble(zakodowane[100 + korektaAES128] * 0x10000 + zakodowane[99 + korektaAES128] * 0x100 + zakodowane[98 + korektaAES128]);
                                                        v3[4] = Convert.ToDouble(zakodowane[103 + korektaAES128] * 0x10000 + zakodowane[102 + korektaAES128] * 0x100 + zakodowane[101 + korektaAES128]);
                                                        v3[5] = Convert.ToDouble(zakodowane[106 + korektaAES128] * 0x10000 + zakodowane[105 + korektaAES128] * 0x100 + zakodowane[104 + korektaAES128]);

                                                        for (int j = 0; j < 6; j++)
                                                            odczytyTab.Rows[k][odczytyTab.Columns[Translate("OdczytyImpuls1Historia1")].Ordinal + j] = (mlt1 * v3[j]).ToString();

      
                                                        v4[0] = Convert.ToDouble(zakodowane[109 + korektaAES128] * 0x10000 + zakodowane[108 + korektaAES128] * 0x100 + zakodowane[107 + korektaAES128]);
                                                        v4[1] = Convert.ToDouble(zakodowane[112 + korektaAES128] * 0x10000 + zakodowane[111 + korektaAES128] * 0x100 + zakodowane[110 + korektaAES128]);
                                                        v4[2] = Convert.ToDouble(zakodowane[115 + korektaAES128] * 0x10000 + zakodowane[114 + korektaAES128] * 0x100 + zakodowane[113 + korektaAES128]);
                                                        v4[3] = Convert.ToDouble(zakodowane[118 + korektaAES128] * 0x10000 + zakodowane[117 + korektaAES128] * 0x100 + zakodowane[116 + korektaAES128]);
                                                        v4[4] = Convert.ToDouble(zakodowane[121 + korektaAES128] * 0x10000 + zakodowane[120 + korektaAES128] * 0x100 + zakodowane[119 + korektaAES128]);
                                                        v4[5] = Convert.ToDouble(zakodowane[124 + korektaAES128] * 0x10000 + zakodowane[123 + korektaAES128] * 0x100 + zakodowane[122 + korektaAES128]);


                                                        for (int j = 0; j < 6; j++)
                                                            odczytyTab.Rows[k][odczytyTab.Columns[Translate("OdczytyImpuls2Historia1")].Ordinal + j] = (mlt2 * v4[j]).ToString();                                                       

                                                        // The alarm word is then read at 125, directly after
                                                        // pulse 2.
                                                        korektaAES128 -= 18;
                                                    }
                                                    else
                                                        if (tableHard == 4)
                                                        {
                                                            // Kind 4 holds heat at 71..88, cold at 89..106,
                                                            // pulse 1 at 107..124 and pulse 2 at 125..142. The
                                                            // shift is unchanged, so the alarm word is read at
                                                            // 143.
                                                            v1[0] = Convert.ToDouble(comm.ByteToHexWithoutSpace(new byte[] { zakodowane[73 + korektaAES128], zakodowane[72 + korektaAES128], zakodowane[71 + korektaAES128] }));
                                                            v1[1] = Convert.ToDouble(comm.ByteToHexWithoutSpace(new byte[] { zakodowane[76 + korektaAES128], zakodowane[75 + korektaAES128], zakodowane[74 + korektaAES128] }));
                                                            v1[2] = Convert.ToDouble(comm.ByteToHexWithoutSpace(new byte[] { zakodowane[79 + korektaAES128], zakodowane[78 + korektaAES128], zakodowane[77 + korektaAES128] }));
                                                            v1[3] = Convert.ToDouble(comm.ByteToHexWithoutSpace(new byte[] { zakodowane[82 + korektaAES128], zakodowane[81 + korektaAES128], zakodowane[80 + korektaAES128] }));
                                                            v1[4] = Convert.ToDouble(comm.ByteToHexWithoutSpace(new byte[] { zakodowane[85 + korektaAES128], zakodowane[84 + korektaAES128], zakodowane[83 + korektaAES128] }));
                                                            v1[5] = Convert.ToDouble(comm.ByteToHexWithoutSpace(new byte[] { zakodowane[88 + korektaAES128], zakodowane[87 + korektaAES128], zakodowane[86 + korektaAES128] }));

                                                            for (int j = 0; j < 6; j++)
                                                                odczytyTab.Rows[k][odczytyTab.Columns[Translate("langodczytyCieploHistoria1")].Ordinal + j] = (jedn * jednWater * v1[j] / (niestd == true ? 1 : 1000)).ToString();                                                                                                                                                        


                                                            v2[0] = Convert.ToDouble(comm.ByteToHexWithoutSpace(new byte[] { zakodowane[91 + korektaAES128], zakodowane[90 + korektaAES128], zakodowane[89 + korektaAES128] }));
                                                            v2[1] = Convert.ToDouble(comm.ByteToHexWithoutSpace(new byte[] { zakodowane[94 + korektaAES128], zakodowane[93 + korektaAES128], zakodowane[92 + korektaAES128] }));
                                                            v2[2] = Convert.ToDouble(comm.ByteToHexWithoutSpace(new byte[] { zakodowane[97 + korektaAES128], zakodowane[96 + korektaAES128], zakodowane[95 + korektaAES128] }));
                                                            v2[3] = Convert.ToDouble(comm.ByteToHexWithoutSpace(new byte[] { zakodowane[100 + korektaAES128], zakodowane[99 + korektaAES128], zakodowane[98 + korektaAES128] }));
                                                            v2[4] = Convert.ToDouble(comm.ByteToHexWithoutSpace(new byte[] { zakodowane[103 + korektaAES128], zakodowane[102 + korektaAES128], zakodowane[101 + korektaAES128] }));
                                                            v2[5] = Convert.ToDouble(comm.ByteToHexWithoutSpace(new byte[] { zakodowane[106 + korektaAES128], zakodowane[105 + korektaAES128], zakodowane[104 + korektaAES128] }));

                                                            for (int j = 0; j < 6; j++)
                                                                odczytyTab.Rows[k][odczytyTab.Columns[Translate("langodczytyZimnoHistoria1")].Ordinal + j] = (jedn * jednWater * v2[j] / (niestd == true ? 1 : 1000)).ToString(); 


                                                           
                                                            // Pulse-1 counts, binary little-endian, multiplied
                                                            // by mlt1.
                                                            v3[0] = Convert.ToDouble(zakodowane[109 + korektaAES128] * 0x10000 + zakodowane[108 + korektaAES128] * 0x100 + zakodowane[107 + korektaAES128]);
                                                            v3[1] = Convert.ToDouble(zakodowane[112 + korektaAES128] * 0x10000 + zakodowane[111 + korektaAES128] * 0x100 + zakodowane[110 + korektaAES128]);
                                                            v3[2] = Convert.ToDouble(zakodowane[115 + korektaAES128] * 0x10000 + zakodowane[114 + korektaAES128] * 0x100 + zakodowane[113 + korektaAES128]);
                                                            v3[3] = Convert.ToDouble(zakodowane[118 + korektaAES128] * 0x10000 + zakodowane[117 + korektaAES128] * 0x100 + zakodowane[116 + korektaAES128]);
                                                            v3[4] = Convert.ToDouble(zakodowane[121 + korektaAES128] * 0x10000 + zakodowane[120 + korektaAES128] * 0x100 + zakodowane[119 + korektaAES128]);
                                                            v3[5] = Convert.ToDouble(zakodowane[124 + korektaAES128] * 0x10000 + zakodowane[123 + korektaAES128] * 0x100 + zakodowane[122 + korektaAES128]);

                                                            for (int j = 0; j < 6; j++)
                                                                odczytyTab.Rows[k][odczytyTab.Columns[Translate("OdczytyImpuls1Historia1")].Ordinal + j] = (mlt1*v3[j]).ToString();                                                                                                                    

                                                            v4[0] = Convert.ToDouble(zakodowane[127 + korektaAES128] * 0x10000 + zakodowane[126 + korektaAES128] * 0x100 + zakodowane[125 + korektaAES128]);
                                                            v4[1] = Convert.ToDouble(zakodowane[130 + korektaAES128] * 0x10000 + zakodowane[129 + korektaAES128] * 0x100 + zakodowane[128 + korektaAES128]);
                                                            v4[2] = Convert.ToDouble(zakodowane[133 + korektaAES128] * 0x10000 + zakodowane[132 + korektaAES128] * 0x100 + zakodowane[131 + korektaAES128]);
                                                            v4[3] = Convert.ToDouble(zakodowane[136 + korektaAES128] * 0x10000 + zakodowane[135 + korektaAES128] * 0x100 + zakodowane[134 + korektaAES128]);
                                                            v4[4] = Convert.ToDouble(zakodowane[139 + korektaAES128] * 0x10000 + zakodowane[138 + korektaAES128] * 0x100 + zakodowane[137 + korektaAES128]);
                                                            v4[5] = Convert.ToDouble(zakodowane[142 + korektaAES128] * 0x10000 + zakodowane[141 + korektaAES128] * 0x100 + zakodowane[140 + korektaAES128]);

                                                     
                                                            for (int j = 0; j < 6; j++)
                                                                odczytyTab.Rows[k][odczytyTab.Columns[Translate("OdczytyImpuls2Historia1")].Ordinal + j] = (mlt2 * v4[j]).ToString();  
                                                        }
                                                }

                                            }
                                        }
                                        else
                                            korektaAES128 -= 72;


                                        // The M3 word is decoded only when hEV is set. When the
                                        // payload is too short for a history table, the shift has
                                        // dropped by 72 and the word is read at 71; with kind 0 it
                                        // stays at 143.
                                        StringBuilder alarms1 = new StringBuilder("");
                                        if (hEV == true)
                                        {
                                            // Two bytes, little-endian. For example, bytes 0x05
                                            // 0x80 give 0x8005, whose bits 0, 2 and 15 produce the
                                            // codes 101, 103 and 302.
                                            UInt16 alarmM3 = Convert.ToUInt16(zakodowane[143 + korektaAES128] + zakodowane[144 + korektaAES128] * 256);

                                            if ((alarmM3 & 0x0001) == 0x0001)
                                                alarms1.Append("101, ");
                                            if ((alarmM3 & 0x0002) == 0x0002)
                                                alarms1.Append("102, ");
                                            if ((alarmM3 & 0x0004) == 0x0004)
                                                alarms1.Append("103, ");
                                            if ((alarmM3 & 0x0008) == 0x0008)
                                                alarms1.Append("105, ");
                                            if ((alarmM3 & 0x0010) == 0x0010)
                                                alarms1.Append("106, ");
                                            if ((alarmM3 & 0x0020) == 0x0020)
                                                alarms1.Append("107, ");
                                            if ((alarmM3 & 0x0040) == 0x0040)
                                                alarms1.Append("108, ");
                                            if ((alarmM3 & 0x0080) == 0x0080)
                                                alarms1.Append("201, ");

                                            if ((alarmM3 & 0x0100) == 0x0100)
                                                alarms1.Append("202, ");
                                            if ((alarmM3 & 0x0200) == 0x0200)
                                                alarms1.Append("203, ");
                                            if ((alarmM3 & 0x0400) == 0x0400)
                                                alarms1.Append("204, ");
                                            if ((alarmM3 & 0x0800) == 0x0800)
                                                alarms1.Append("205, ");

                                            if ((alarmM3 & 0x1000) == 0x1000)
                                                alarms1.Append("206, ");
                                            if ((alarmM3 & 0x2000) == 0x2000)
                                                alarms1.Append("207, ");
                                            if ((alarmM3 & 0x4000) == 0x4000)
                                                alarms1.Append("301, ");
                                            if ((alarmM3 & 0x8000) == 0x8000)
                                                alarms1.Append("302, ");


                                            // Trimmed and prefixed with " M3:", so the column can
                                            // read, for example, "text  M3:101, 103" with two
                                            // spaces after the flag texts.
                                            if (alarms1.Length > 0)
                                            {
                                                alarms1.Remove(alarms1.Length - 2, 2);
                                                alarms1.Insert(0, " M3:");
                                            }
                                        }

                                        // The column gets "0" only when neither list has an entry.
                                        if (alarms.Length == 0 && alarms1.Length == 0)
                                        {
                                            odczytyTab.Rows[k][odczytyTab.Columns[Translate("langodczytyAlarmy")].Ordinal] = "0";
                                        }
                                        else
                                            odczytyTab.Rows[k][odczytyTab.Columns[Translate("langodczytyAlarmy")].Ordinal] = alarms.ToString() + " " + alarms1.ToString();


                                        if (ukrywanie)
                                        {
                                            odczytyTab.Rows[k][colUkryty] = true;
                                        }
                                        break;

                                    }
                                    else
                                        if (ctxTypT == true)
                                    {
                                        // T context. The count comes from the decoded short
                                        // response: characters 4..11, taken in pairs last first,
                                        // are parsed as a decimal number. For example, 56341200
                                        // becomes 00123456, which is 123456.
                                        string odczyty1Powietrze = pakiet.Substring(69, pakiet.Length - 69);
                                        string vol2 = (odpowiedzpakiet.Substring(10, 2) + odpowiedzpakiet.Substring(8, 2) + odpowiedzpakiet.Substring(6, 2) + odpowiedzpakiet.Substring(4, 2));
                                        double kons = Convert.ToDouble(vol2);


                                        // Scale digit at character 3: 3 means times 1, 4 times 10,
                                        // 5 times 100, 6 times 1000. Any other digit leaves the
                                        // value unscaled, and a non-digit throws into the catch.
                                        // The same digit is passed to historiaNaString for the
                                        // history.
                                        int tgm = Convert.ToInt16(odpowiedzpakiet.Substring(3, 1));
                                        if (tgm == 3) //1
                                        { }
                                        else
                                            if (tgm == 4) //10
                                            kons *= 10;
                                        else
                                                if (tgm == 5) //100
                                            kons *= 100;
                                        else
                                                    if (tgm == 6) //1000
                                            kons *= 1000;


                                        // Written as kWh whatever the scale digit was.
                                        odczytyTab.Rows[k][odczytyTab.Columns[Translate("langodczytyCieplo")].Ordinal] = kons.ToString();
                                        odczytyTab.Rows[k][odczytyTab.Columns[Translate("langodczytyJednostkiCiepla")].Ordinal] = "kWh";
                                        // The date text is the 19 characters from position 47 of
                                        // the frame, copied as they stand.
                                        odczytyTab.Rows[k][odczytyTab.Columns[Translate("langodczytyDataCzas")].Ordinal] = pakiet.Substring(47, 19);
                                        // Clears columns 15 to 52 by position, before the optional
                                        // records are written, so that values from an earlier
                                        // frame do not remain. This relies on those column
                                        // positions in odczytyTab.
                                        for (int j = 15; j < 53; j++)
                                            odczytyTab.Rows[k][j] = "";


                                        // The payload is read as hex text. The status byte is
                                        // characters 24..25, and its bit 2 is the low-battery
                                        // flag.
                                        byte parametry1 = Convert.ToByte(odczyty1Powietrze.Substring(24, 2), 16);
                                        byte alarmy1 = 0;

                                        byte lowbat = (byte)((0x04 & parametry1) / 0x04);


                                        if (lowbat == 1)
                                        {
                                            odczytyTab.Rows[k][odczytyTab.Columns[Translate("langodczytyAlarmBaterii")].Ordinal] = "1";
                                            alarmy1++;
                                        }

                                        odczytyTab.Rows[k][odczytyTab.Columns[Translate("langodczytyAlarmy")].Ordinal] = alarmy1.ToString();




                                        // Characters 44..45 are a bit mask of optional records.
                                        // From 46 on, the records are taken off the front of
                                        // zakodowaneH in a fixed order: bit 0 voltage (1 byte),
                                        // bit 6 depletion date (3), bit 1 (3), bit 7 (3), bit 2
                                        // (4), bit 5 (3), bit 3 meter clock (6), bit 4 history
                                        // (36). Each record is found only by what came before it,
                                        // so this order must match the frame's.
                                        if (odczyty1Powietrze.Length > 44)
                                        {
                                            byte alarmHStatus1 = Convert.ToByte(odczyty1Powietrze.Substring(44, 2), 16);
                                            byte bit0H = (byte)((0x01 & alarmHStatus1) / 0x01);
                                            byte bit1H = (byte)((0x02 & alarmHStatus1) / 0x02);
                                            byte bit2H = (byte)((0x04 & alarmHStatus1) / 0x04);
                                            byte bit3H = (byte)((0x08 & alarmHStatus1) / 0x08);
                                            byte bit4H = (byte)((0x10 & alarmHStatus1) / 0x10);
                                            byte bit5H = (byte)((0x20 & alarmHStatus1) / 0x20);
                                            byte bit6H = (byte)((0x40 & alarmHStatus1) / 0x40);
                                            byte bit7H = (byte)((0x80 & alarmHStatus1) / 0x80);
                                            // zakodowaneH is cut after every record, so index 0
                                            // always points at the next record.
                                            byte[] zakodowaneH = comm.HexToByte(odczyty1Powietrze.Substring(46, odczyty1Powietrze.Length - 46));
                                            if (bit0H == 1)
                                            {
                                                byte napieciebateriiH = zakodowaneH[0];
                                                zakodowaneH = subArray(zakodowaneH, 1, (byte)(zakodowaneH.Length - 1));

                                                // The full byte is the voltage code here, not just
                                                // its low nibble as in the E layout.
                                                int nb1 = napieciebateriiH;
                                                string napB = "";
                                                switch (nb1)
                                                {
                                                    // 0x0 <= 1.9V BatteryOK
                                                    case 1: napB = "1.9"; break;
                                                    case 2: napB = "2.1"; break;
                                                    case 3: napB = "2.2"; break;
                                                    case 4: napB = "2.3"; break;
                                                    case 5: napB = "2.4"; break;
                                                    case 6: napB = "2.5"; break;
                                                    case 7: napB = "2.65"; break;
                                                    case 8: napB = "2.8"; break;
                                                    case 9: napB = "2.9"; break;
                                                    case 10: napB = "3.05"; break;
                                                    case 11: napB = "3.2"; break;
                                                    case 12: napB = "3.35"; break;
                                                    case 13: napB = "3.5"; break;
                                                    case 14: napB = "3.7"; break;
                                                    default: napB = "3.7"; break;
                                                }
                                                odczytyTab.Rows[k][odczytyTab.Columns[Translate("langodczytyNapiecieBaterii")].Ordinal] = napB;
                                            }

                                            string all2H = "";
                                            // Depletion date: the year and day are printed from
                                            // their hex digits, the month from its decimal value.
                                            if (bit6H == 1)
                                            {
                                                byte[] wyczerpanieH = subArray(zakodowaneH, 0, 3);
                                                zakodowaneH = subArray(zakodowaneH, 3, (byte)(zakodowaneH.Length - 3));
                                                string wyczer = "20" + dodajZero(Convert.ToString(wyczerpanieH[0], 16)) + "."
                                                    + dodajZero((Convert.ToString(wyczerpanieH[1], 10))) + "." +
                               dodajZero(Convert.ToString(wyczerpanieH[2], 16)) + " ";

                                                odczytyTab.Rows[k][odczytyTab.Columns[Translate("langodczytyDataWyczerpaniaBaterii")].Ordinal] = wyczer;
                                            }

                                            // Records for bits 1, 7, 2 and 5 are cut off without
                                            // being shown. Only their lengths matter, because they
                                            // must be removed before the clock and history can be
                                            // found.
                                            if (bit1H == 1)
                                            {
                                                byte[] wyczerpanieH = subArray(zakodowaneH, 0, 3);
                                                zakodowaneH = subArray(zakodowaneH, 3, (byte)(zakodowaneH.Length - 3));
                                            
                                            }

                                            if (bit7H == 1)
                                            {
                                                byte[] wyczerpanieH = subArray(zakodowaneH, 0, 3);
                                                zakodowaneH = subArray(zakodowaneH, 3, (byte)(zakodowaneH.Length - 3));
                                                
                                            }

                                            if (bit2H == 1)
                                            {
                                                byte[] qwodaT = subArray(zakodowaneH, 0, 4);
                                                zakodowaneH = subArray(zakodowaneH, 4, (byte)(zakodowaneH.Length - 4));
                                         
                                            }

                                            if (bit5H == 1)
                                            {
                                                byte[] zimnoOstH = subArray(zakodowaneH, 0, 3);
                                                zakodowaneH = subArray(zakodowaneH, 3, (byte)(zakodowaneH.Length - 3));                        
                                            }

                                            // Month used to order the history. It comes from the
                                            // meter clock record when present, otherwise from the
                                            // PC's month.
                                            int iloscSystemow = 1;

                                            if (bit3H == 1)
                                            {
                                                byte[] trHTypCa = subArray(zakodowaneH, 0, 6);
                                                zakodowaneH = subArray(zakodowaneH, 6, (byte)(zakodowaneH.Length - 6));

                                                // Clock bytes are stored seconds first: ss mm hh DD
                                                // MM YY is printed as 20YY.MM.DD hh:mm:ss from the
                                                // bytes' hex digits.
                                                string iloscSterC = "20" + dodajZero(Convert.ToString(trHTypCa[5], 16)) + "."
                                                    + dodajZero((Convert.ToString(trHTypCa[4], 16))) + "." +
                               dodajZero(Convert.ToString(trHTypCa[3], 16)) + " "
                               + dodajZero(Convert.ToString(trHTypCa[2], 16)) + ":"
                               + dodajZero(Convert.ToString(trHTypCa[1], 16)) + ":"
                               + dodajZero(Convert.ToString(trHTypCa[0], 16));

                                                // The month byte's hex text is parsed as decimal:
                                                // 0x11 gives 11, while a byte such as 0x1A throws
                                                // into the catch.
                                                iloscSystemow = Convert.ToInt16(Convert.ToString(trHTypCa[4], 16));

                                                odczytyTab.Rows[k][odczytyTab.Columns[Translate("langodczytyAktualnyCzasCieplomierza")].Ordinal] = iloscSterC;

                                            }
                                            else
                                                iloscSystemow = DateTime.Now.Month;


                                            // Holds the twelve decoded history values, but only
                                            // when bit 4 is set.
                                            ArrayList c1 = new ArrayList();

                                            if (bit4H == 1)
                                            {
                                                // Twelve three-byte values in storage order, each
                                                // decoded by historiaNaString with the scale digit
                                                // tgm.
                                                c1.Add(historiaNaString(subArray(zakodowaneH, 0, 3),tgm));
                                                c1.Add(historiaNaString(subArray(zakodowaneH, 3, 3),tgm));
                                                c1.Add(historiaNaString(subArray(zakodowaneH, 6, 3),tgm));
                                                c1.Add(historiaNaString(subArray(zakodowaneH, 9, 3),tgm));
                                                c1.Add(historiaNaString(subArray(zakodowaneH, 12, 3),tgm));
                                                c1.Add(historiaNaString(subArray(zakodowaneH, 15, 3),tgm));
                                                c1.Add(historiaNaString(subArray(zakodowaneH, 18, 3),tgm));
                                                c1.Add(historiaNaString(subArray(zakodowaneH, 21, 3),tgm));
                                                c1.Add(historiaNaString(subArray(zakodowaneH, 24, 3),tgm));
                                                c1.Add(historiaNaString(subArray(zakodowaneH, 27, 3),tgm));
                                                c1.Add(historiaNaString(subArray(zakodowaneH, 30, 3),tgm));
                                                c1.Add(historiaNaString(subArray(zakodowaneH, 33, 3),tgm));


                                                // Walks the twelve slots backwards, starting at the
                                                // slot before the current month and wrapping from 1
                                                // to 12. In May (5), columns 1 to 4 get c1[3] down
                                                // to c1[0] and column 5 gets c1[11]. In January,
                                                // column 1 gets c1[11]. A month of 0 gives index -2
                                                // and throws into the catch.
                                                int licznik2 = iloscSystemow - 1;
                                                if (iloscSystemow == 1)
                                                    licznik2 = 12;
                                                odczytyTab.Rows[k][odczytyTab.Columns[Translate("langodczytyCieploHistoria1")].Ordinal] = c1[licznik2-1].ToString();
                                                licznik2--;
                                                if (licznik2 == 0) licznik2 = 12;

                                                odczytyTab.Rows[k][odczytyTab.Columns[Translate("langodczytyCieploHistoria2")].Ordinal] = c1[licznik2 - 1].ToString();
                                                licznik2--;
                                                if (licznik2 == 0) licznik2 = 12;

                                                odczytyTab.Rows[k][odczytyTab.Columns[Translate("langodczytyCieploHistoria3")].Ordinal] = c1[licznik2 - 1].ToString();
                                                licznik2--;
                                                if (licznik2 == 0) licznik2 = 12;

                                                odczytyTab.Rows[k][odczytyTab.Columns[Translate("langodczytyCieploHistoria4")].Ordinal] = c1[licznik2 - 1].ToString();
                                                licznik2--;
                                                if (licznik2 == 0) licznik2 = 12;

                                                odczytyTab.Rows[k][odczytyTab.Columns[Translate("langodczytyCieploHistoria5")].Ordinal] = c1[licznik2 - 1].ToString();
                                                licznik2--;
                                                if (licznik2 == 0) licznik2 = 12;

                                                odczytyTab.Rows[k][odczytyTab.Columns[Translate("langodczytyCieploHistoria6")].Ordinal] = c1[licznik2 - 1].ToString();
                                                licznik2--;
                                                if (licznik2 == 0) licznik2 = 12;

                                                odczytyTab.Rows[k][odczytyTab.Columns[Translate("langodczytyCieploHistoria7")].Ordinal] = c1[licznik2 - 1].ToString();
                                                licznik2--;
                                                if (licznik2 == 0) licznik2 = 12;

                                                odczytyTab.Rows[k][odczytyTab.Columns[Translate("langodczytyCieploHistoria8")].Ordinal] = c1[licznik2 - 1].ToString();
                                                licznik2--;
                                                if (licznik2 == 0) licznik2 = 12;

                                                odczytyTab.Rows[k][odczytyTab.Columns[Translate("langodczytyCieploHistoria9")].Ordinal] = c1[licznik2 - 1].ToString();
                                                licznik2--;
                                                if (licznik2 == 0) licznik2 = 12;

                                                odczytyTab.Rows[k][odczytyTab.Columns[Translate("langodczytyCieploHistoria10")].Ordinal] = c1[licznik2 - 1].ToString();
                                                licznik2--;
                                                if (licznik2 == 0) licznik2 = 12;

                                                odczytyTab.Rows[k][odczytyTab.Columns[Translate("langodczytyCieploHistoria11")].Ordinal] = c1[licznik2 - 1].ToString();
                                                licznik2--;
                                                if (licznik2 == 0) licznik2 = 12;

                                                odczytyTab.Rows[k][odczytyTab.Columns[Translate("langodczytyCieploHistoria12")].Ordinal] = c1[licznik2 - 1].ToString();
                                                licznik2--;
                                                if (licznik2 == 0) licznik2 = 12;
 
                                            }


                                            if (ukrywanie)
                                            {
                                                odczytyTab.Rows[k][colUkryty] = true;
                                            }
                                            // This break sits inside the optional-record block, so
                                            // it is reached only when the payload is longer than
                                            // 44 characters.
                                            break;

                                        }
                                    }
                                    else
                                        if (ctxTypH == true)
                                    {
                                        string vol = odpowiedzpakiet.Substring(10, 2) + odpowiedzpakiet.Substring(8, 2) + odpowiedzpakiet.Substring(6, 2) + odpowiedzpakiet.Substring(4, 2);
                                        double kons;
                                        try
                                        {
                                            kons = Convert.ToDouble(vol);
                                        }
                                        catch
                                        {
                                            kons = -1;
                                        }

                                        // Unit digit at character 3 of the response: 6 is kWh, 7
                                        // is kWh times 10, E is GJ (divided by 1000), F is GJ
                                        // times 10 (divided by 1000). Any other character falls
                                        // back to 6.
                                        byte tgm = 0x06;
                                        if (odpowiedzpakiet.Substring(3, 1).CompareTo("6") == 0)
                                            tgm = 0x06;
                                        else if (odpowiedzpakiet.Substring(3, 1).CompareTo("E") == 0)
                                            tgm = 0x0E;
                                        else if (odpowiedzpakiet.Substring(3, 1).CompareTo("7") == 0)
                                            tgm = 0x07;
                                        else if (odpowiedzpakiet.Substring(3, 1).CompareTo("F") == 0)
                                            tgm = 0x0F;

                                        // typDif is the second character of the type at 85..86. It
                                        // scales volume by 1, 10 or 100, and history by the same
                                        // factor divided by 1000 for GJ units. For example, typDif
                                        // 7 with unit E turns a history value of 12345 into
                                        // 123.45.
                                        byte typDif = Convert.ToByte(pakiet.Substring(86, 1));
                                        double mnoznikHistorii = 1;
                                        double mnoznikObjetosci = 1;
                                        if (typDif == 4 || typDif == 6)
                                        {
                                            mnoznikObjetosci = 1;
                                            if (tgm == 0x0E || tgm == 0x0F)
                                                mnoznikHistorii = 0.001;
                                            else
                                                mnoznikHistorii = 1;
                                        }
                                        else if (typDif == 7)
                                        {
                                            mnoznikObjetosci = 10;
                                            if (tgm == 0x0E || tgm == 0x0F)
                                                mnoznikHistorii = 0.01;
                                            else
                                                mnoznikHistorii = 10;
                                        }
                                        else if (typDif == 8)
                                        {
                                            mnoznikObjetosci = 100;
                                            if (tgm == 0x0E || tgm == 0x0F)
                                                mnoznikHistorii = 0.1;
                                            else
                                                mnoznikHistorii = 100;
                                        }

                                        // Heat scaling by unit: 123456 with F gives 123456 / 1000
                                        // * 10 = 1234.56 GJ, and with 7 gives 1234560 kWh.
                                        if (kons != -1)
                                        {
                                            if (tgm == 0x06)
                                            {
                                                odczytyTab.Rows[k][odczytyTab.Columns[Translate("langodczytyCieplo")].Ordinal] = kons.ToString();
                                                odczytyTab.Rows[k][odczytyTab.Columns[Translate("langodczytyJednostkiCiepla")].Ordinal] = "kWh";
                                            }
                                            else if (tgm == 0x0E)
                                            {
                                                odczytyTab.Rows[k][odczytyTab.Columns[Translate("langodczytyCieplo")].Ordinal] = (kons / 1000).ToString();
                                                odczytyTab.Rows[k][odczytyTab.Columns[Translate("langodczytyJednostkiCiepla")].Ordinal] = "GJ";
                                            }
                                            else if (tgm == 0x07)
                                            {
                                                odczytyTab.Rows[k][odczytyTab.Columns[Translate("langodczytyCieplo")].Ordinal] = (kons * 10).ToString();
                                                odczytyTab.Rows[k][odczytyTab.Columns[Translate("langodczytyJednostkiCiepla")].Ordinal] = "kWh";
                                            }
                                            else if (tgm == 0x0F)
                                            {
                                                odczytyTab.Rows[k][odczytyTab.Columns[Translate("langodczytyCieplo")].Ordinal] = (kons / 1000 * 10).ToString();
                                                odczytyTab.Rows[k][odczytyTab.Columns[Translate("langodczytyJednostkiCiepla")].Ordinal] = "GJ";
                                            }
                                        }
                                        else
                                        {
                                            // An unparsable value shows ERR.PR in both the value
                                            // and unit columns.
                                            odczytyTab.Rows[k][odczytyTab.Columns[Translate("langodczytyCieplo")].Ordinal] = "ERR.PR";
                                            odczytyTab.Rows[k][odczytyTab.Columns[Translate("langodczytyJednostkiCiepla")].Ordinal] = "ERR.PR";
                                        }

                                        // Date text copied from the 19 characters at position 47,
                                        // as in the T context.
                                        odczytyTab.Rows[k][odczytyTab.Columns[Translate("langodczytyDataCzas")].Ordinal] = pakiet.Substring(47, 19);
                                        for (int j = 15; j < 53; j++)
                                            odczytyTab.Rows[k][j] = "";

                                        // Meter status at 93..94. Bits 7, 6, 5 and 4 feed the
                                        // error description; bit 3 raises the seal alarm; bit 2 is
                                        // the low-battery flag.
                                        byte parametry1 = Convert.ToByte(pakiet.Substring(93, 2), 16);
                                        byte alarmy1 = 0;
                                        byte niskaBateria = (byte)((0x80 & parametry1) / 0x80);
                                        byte bladSumyKalibracji = (byte)((0x40 & parametry1) / 0x40);
                                        byte bladSumyEnergii = (byte)((0x20 & parametry1) / 0x20);
                                        byte rtscs = (byte)((0x10 & parametry1) / 0x10);
                                        byte plomba = (byte)((0x08 & parametry1) / 0x08);
                                        byte lowbat = (byte)((0x04 & parametry1) / 0x04);

                                        // A broken seal sets its column to "1" and adds one to the
                                        // alarm count.
                                        if (plomba == 1)
                                        {
                                            alarmy1++;
                                            odczytyTab.Rows[k][odczytyTab.Columns[Translate("langodczytyAlarmPlomby")].Ordinal] = "1";
                                        }

                                        // Data-present mask at 113..114. Records are consumed in
                                        // this order, which differs from the bit numbering: heat
                                        // history (bit 3), cold history (4), heat period (6), cold
                                        // period (5), error (2), voltage (0), depletion (1), then
                                        // the meter clock if twelve characters remain.
                                        byte statusDanych = Convert.ToByte(pakiet.Substring(113, 2), 16);
                                        byte jestNapiecie = (byte)((0x01 & statusDanych) / 0x01);
                                        byte jestWyczerpanie = (byte)((0x02 & statusDanych) / 0x02);
                                        byte jestBlad = (byte)((0x04 & statusDanych) / 0x04);
                                        byte jestHistoriaCiepla = (byte)((0x08 & statusDanych) / 0x08);
                                        byte jestHistoriaZimna = (byte)((0x10 & statusDanych) / 0x10);
                                        byte jestZimnoOkres = (byte)((0x20 & statusDanych) / 0x20);
                                        byte jestCieploOkres = (byte)((0x40 & statusDanych) / 0x40);

                                        // Volume: characters 115..122 in pairs last first, parsed
                                        // as a decimal int, then multiplied by mnoznikObjetosci. A
                                        // parse failure shows ERR.PR.
                                        string objetoscHex = pakiet.Substring(121, 2) + pakiet.Substring(119, 2) + pakiet.Substring(117, 2) + pakiet.Substring(115, 2);
                                        int objetosc;
                                        try
                                        {
                                            objetosc = Convert.ToInt32(objetoscHex);
                                        }
                                        catch
                                        {
                                            objetosc = -1;
                                        }
                                        if (objetosc != -1)
                                            odczytyTab.Rows[k][odczytyTab.Columns[Translate("langodczytyObjetosc")].Ordinal] = (mnoznikObjetosci * objetosc).ToString();
                                        else
                                            odczytyTab.Rows[k][odczytyTab.Columns[Translate("langodczytyObjetosc")].Ordinal] = "ERR.PR";

                                        // Supply temperature: two bytes last first, parsed as
                                        // decimal and divided by 10, so characters 5206 give 0652
                                        // = 65.2. On failure the column shows ERR.VAL followed by
                                        // the raw characters in frame order.
                                        string tempZasHex = pakiet.Substring(125, 2) + pakiet.Substring(123, 2);
                                        double tempZas;
                                        try
                                        {
                                            tempZas = Convert.ToDouble(tempZasHex) / 10;
                                        }
                                        catch
                                        {
                                            tempZas = -999999;
                                        }
                                        if (tempZas != -999999)
                                            odczytyTab.Rows[k][odczytyTab.Columns[Translate("langodczytyAktTempZasilania")].Ordinal] = tempZas.ToString();
                                        else
                                            odczytyTab.Rows[k][odczytyTab.Columns[Translate("langodczytyAktTempZasilania")].Ordinal] = "ERR.VAL " + pakiet.Substring(123, 2) + pakiet.Substring(125, 2);

                                        // Return temperature from 127..130, read the same way as
                                        // supply.
                                        string tempPowHex = pakiet.Substring(129, 2) + pakiet.Substring(127, 2);
                                        double tempPow;
                                        try
                                        {
                                            tempPow = Convert.ToDouble(tempPowHex) / 10;
                                        }
                                        catch
                                        {
                                            tempPow = -999999;
                                        }
                                        if (tempPow != -999999)
                                            odczytyTab.Rows[k][odczytyTab.Columns[Translate("langodczytyTempPowrotu")].Ordinal] = tempPow.ToString();
                                        else
                                            odczytyTab.Rows[k][odczytyTab.Columns[Translate("langodczytyTempPowrotu")].Ordinal] = "ERR.VAL " + pakiet.Substring(127, 2) + pakiet.Substring(129, 2);

                                        // Convert.ToInt32 both checks the digits and gives the kWh
                                        // value for unit 6. Units E, 7 and F recompute the value
                                        // from the same text with their own scaling.
                                        string chlodzenieHex = pakiet.Substring(137, 2) + pakiet.Substring(135, 2) + pakiet.Substring(133, 2) + pakiet.Substring(131, 2);
                                        double chlodzenie;
                                        try
                                        {
                                            chlodzenie = Convert.ToInt32(chlodzenieHex);
                                            if (tgm == 0x0E)
                                                chlodzenie = Convert.ToDouble(chlodzenieHex) / 1000;
                                            else if (tgm == 0x07)
                                                chlodzenie = Convert.ToDouble(chlodzenieHex) * 10;
                                            else if (tgm == 0x0F)
                                                chlodzenie = Convert.ToDouble(chlodzenieHex) / 1000 * 10;
                                        }
                                        catch
                                        {
                                            chlodzenie = -1;
                                        }
                                        if (chlodzenie != -1)
                                            odczytyTab.Rows[k][odczytyTab.Columns[Translate("langodczytyChlodzenie")].Ordinal] = chlodzenie.ToString();
                                        else
                                            odczytyTab.Rows[k][odczytyTab.Columns[Translate("langodczytyChlodzenie")].Ordinal] = "ERR.PR";

                                        // Variable-length tail from character 139. Every block
                                        // below takes its characters off the front of reszta, so
                                        // their order fixes where each block is read.
                                        string reszta = pakiet.Substring(139, pakiet.Length - 139);
                                        byte[] wartosc;
                                        int liczba;
                                        // Thirteen three-byte binary values, little-endian: bytes
                                        // 10 27 00 give 10000, which times 0.001 (typDif 4 with a
                                        // GJ unit) becomes 10. The first value goes to
                                        // CieploHistoria13 and each next one to the column before
                                        // it, down to CieploHistoria1, so those thirteen columns
                                        // must stay adjacent.
                                        if (jestHistoriaCiepla == 1)
                                        {
                                            for (int j = 0; j < 13; j++)
                                            {
                                                wartosc = comm.HexToByte(reszta.Substring(0, 2) + reszta.Substring(2, 2) + reszta.Substring(4, 2));
                                                liczba = wartosc[0] + wartosc[1] * 256 + wartosc[2] * 65536;
                                                odczytyTab.Rows[k][odczytyTab.Columns[Translate("langodczytyCieploHistoria13")].Ordinal - j] = (mnoznikHistorii * liczba).ToString();
                                                reszta = reszta.Substring(6, reszta.Length - 6);
                                            }
                                        }
                                        // Cold history is read the same way into the thirteen
                                        // columns ending at ZimnoHistoria13.
                                        if (jestHistoriaZimna == 1)
                                        {
                                            for (int j = 0; j < 13; j++)
                                            {
                                                wartosc = comm.HexToByte(reszta.Substring(0, 2) + reszta.Substring(2, 2) + reszta.Substring(4, 2));
                                                liczba = wartosc[0] + wartosc[1] * 256 + wartosc[2] * 65536;
                                                odczytyTab.Rows[k][odczytyTab.Columns[Translate("langodczytyZimnoHistoria13")].Ordinal - j] = (mnoznikHistorii * liczba).ToString();
                                                reszta = reszta.Substring(6, reszta.Length - 6);
                                            }
                                        }
                                        // Heat and cold at the end of the period: one three-byte
                                        // binary value each, scaled like the history.
                                        if (jestCieploOkres == 1)
                                        {
                                            wartosc = comm.HexToByte(reszta.Substring(0, 2) + reszta.Substring(2, 2) + reszta.Substring(4, 2));
                                            liczba = wartosc[0] + wartosc[1] * 256 + wartosc[2] * 65536;
                                            odczytyTab.Rows[k][odczytyTab.Columns[Translate("langodczytyCieploNaKoniecOkresu")].Ordinal] = (mnoznikHistorii * liczba).ToString();
                                            reszta = reszta.Substring(6, reszta.Length - 6);
                                        }
                                        if (jestZimnoOkres == 1)
                                        {
                                            wartosc = comm.HexToByte(reszta.Substring(0, 2) + reszta.Substring(2, 2) + reszta.Substring(4, 2));
                                            liczba = wartosc[0] + wartosc[1] * 256 + wartosc[2] * 65536;
                                            odczytyTab.Rows[k][odczytyTab.Columns[Translate("langodczytyZimnoNaKoniecOkresu")].Ordinal] = (mnoznikHistorii * liczba).ToString();
                                            reszta = reszta.Substring(6, reszta.Length - 6);
                                        }

                                        byte bladKalibracji = 0;
                                        byte przepelnienieE = 0;
                                        byte bladRam = 0;
                                        byte otscb = 0;
                                        byte otscs = 0;
                                        byte rtscb = 0;
                                        // Error record of three bytes: byte 0 holds flags, byte 1
                                        // the day, and byte 2 the month (high nibble) and the year
                                        // minus 2010 (low nibble). Bytes 21 0F 53 give
                                        // "2013.05.15, OTSCB, CAL Err".
                                        if (jestBlad == 1)
                                        {
                                            byte[] bledy = comm.HexToByte(reszta.Substring(0, 6));
                                            bladKalibracji = (byte)((0x01 & bledy[0]) / 0x01);
                                            przepelnienieE = (byte)((0x02 & bledy[0]) / 0x02);
                                            bladRam = (byte)((0x04 & bledy[0]) / 0x04);
                                            otscb = (byte)((0x20 & bledy[0]) / 0x20);
                                            otscs = (byte)((0x40 & bledy[0]) / 0x40);
                                            rtscb = (byte)((0x80 & bledy[0]) / 0x80);
                                            byte miesiacBledu = (byte)(bledy[2] >> 4);
                                            int rokBledu = 2010 + (byte)(bledy[2] & 0x0F);
                                            byte dzienBledu = bledy[1];
                                            string opisBledu = rokBledu.ToString("D4") + "." + miesiacBledu.ToString("D2") + "." + dzienBledu.ToString("D2");
                                            if (otscb == 1) opisBledu += ", OTSCB";
                                            if (otscs == 1) opisBledu += ", OTSCS";
                                            if (rtscb == 1) opisBledu += ", RTSCB";
                                            if (rtscs == 1) opisBledu += ", RTSCS";
                                            if (bladKalibracji == 1) opisBledu += ", CAL Err";
                                            if (przepelnienieE == 1) opisBledu += ", E_OF";
                                            if (bladRam == 1) opisBledu += ", RAM Err";
                                            if (bladSumyEnergii == 1) opisBledu += ", CHK E Err";
                                            if (bladSumyKalibracji == 1) opisBledu += ", CHK Cal Err";
                                            if (niskaBateria == 1) opisBledu += ", LOW BAT";
                                            // The sensor alarm is raised only when an error record
                                            // is present and at least one flag is set; the
                                            // status-byte flags count too, but the date alone does
                                            // not raise it.
                                            if (otscb == 1 || otscs == 1 || rtscb == 1 || rtscs == 1 || niskaBateria == 1 || bladSumyKalibracji == 1 || bladSumyEnergii == 1 || bladKalibracji == 1 || przepelnienieE == 1 || bladRam == 1)
                                            {
                                                odczytyTab.Rows[k][odczytyTab.Columns[Translate("langodczytyAlarmCzujnika")].Ordinal] = "1";
                                                alarmy1++;
                                            }
                                            odczytyTab.Rows[k][odczytyTab.Columns[Translate("langodczytyDataBledu")].Ordinal] = opisBledu;
                                            reszta = reszta.Substring(6, reszta.Length - 6);
                                        }

                                        // Defaults to 3.7 when no voltage record is present, and
                                        // that value also feeds the battery check below.
                                        string napB = "3.7";
                                        if (jestNapiecie == 1)
                                        {
                                            byte[] napiecie = comm.HexToByte(reszta.Substring(0, 2));
                                            switch (napiecie[0])
                                            {
                                                // 0x0 <= 1.9V BatteryOK
                                                case 1: napB = "1.9"; break;
                                                case 2: napB = "2.1"; break;
                                                case 3: napB = "2.2"; break;
                                                case 4: napB = "2.3"; break;
                                                case 5: napB = "2.4"; break;
                                                case 6: napB = "2.5"; break;
                                                case 7: napB = "2.65"; break;
                                                case 8: napB = "2.8"; break;
                                                case 9: napB = "2.9"; break;
                                                case 10: napB = "3.05"; break;
                                                case 11: napB = "3.2"; break;
                                                case 12: napB = "3.35"; break;
                                                case 13: napB = "3.5"; break;
                                                case 14: napB = "3.7"; break;
                                                default: napB = "3.7"; break;
                                            }
                                            odczytyTab.Rows[k][odczytyTab.Columns[Translate("langodczytyNapiecieBaterii")].Ordinal] = napB;
                                            reszta = reszta.Substring(2, reszta.Length - 2);
                                        }

                                        // For typDif 4, the low-battery flag survives only when
                                        // the voltage text starts with 1, that is 1.9. Any other
                                        // code, including the 3.7 default when no voltage record
                                        // exists, clears it.
                                        if (lowbat == 1 && (typDif == 4 && Convert.ToInt16(napB.Substring(0, 1)) > 1))
                                            lowbat = 0;
                                        if (ignoruj_alarm_baterii)
                                            lowbat = 0;
                                        if (lowbat == 1)
                                        {
                                            alarmy1++;
                                            odczytyTab.Rows[k][odczytyTab.Columns[Translate("langodczytyAlarmBaterii")].Ordinal] = "1";
                                        }

                                        odczytyTab.Rows[k][odczytyTab.Columns[Translate("langodczytyAlarmy")].Ordinal] = alarmy1.ToString();

                                        // The depletion date is always consumed but written only
                                        // when battery alarms are not ignored. Its six characters
                                        // are printed as 20yy.mm.dd in frame order.
                                        if (jestWyczerpanie == 1)
                                        {
                                            if (!ignoruj_alarm_baterii)
                                                odczytyTab.Rows[k][odczytyTab.Columns[Translate("langodczytyDataWyczerpaniaBaterii")].Ordinal] = "20" + reszta.Substring(0, 2) + "." + reszta.Substring(2, 2) + "." + reszta.Substring(4, 2);
                                            reszta = reszta.Substring(6, reszta.Length - 6);
                                        }

                                        // Meter clock: six pairs stored seconds first, printed
                                        // last pair first as 20YY.MM.DD hh:mm:ss.
                                        if (reszta.Length >= 12)
                                        {
                                            odczytyTab.Rows[k][odczytyTab.Columns[Translate("langodczytyAktualnyCzasCieplomierza")].Ordinal] = "20" + reszta.Substring(10, 2) + "." + reszta.Substring(8, 2) + "." + reszta.Substring(6, 2) + " " + reszta.Substring(4, 2) + ":" + reszta.Substring(2, 2) + ":" + reszta.Substring(0, 2);
                                        }

                                        if (ukrywanie)
                                        {
                                            odczytyTab.Rows[k][colUkryty] = true;
                                        }
                                        break;
                                    }
                                }
                                else
                                {
                                    // An encrypted or undecodable frame puts only the translated
                                    // "encrypted" text into the heat column, and ends the row
                                    // scan.
                                    odczytyTab.Rows[k][odczytyTab.Columns[Translate("langodczytyCieplo")].Ordinal] = Translate("langOdczytyZaszyfrowane");
                                    break;
                                }
                            }
                        }

                        // An unmatched frame goes to gvSpozaListy when that option is on and
                        // przerzucanieWszystkichDoListy is off. A key already listed in column 0
                        // is not added again, so each unknown device shows once, with the data of
                        // its first frame.
                        if (!wstawiony)
                        {
                            if ((chRejestrujSpozaListy.Checked == true) && (przerzucanieWszystkichDoListy == false))
                            {
                                bool duplikat4 = false;
                                for (int t1 = 0; t1 < gvSpozaListy.Rows.Count; t1++)
                                {
                                    string klasterek = pakiet.Substring(0, 8) + (ctxTypT ? "T" : "");
                                    string wartoscGV1 = gvSpozaListy[0, t1].Value.ToString();
                                    if (klasterek.CompareTo(wartoscGV1) == 0)
                                    {
                                        duplikat4 = true;
                                        break;
                                    }
                                }
                                if (duplikat4 == false)
                                {
                                    // The new row holds the key, 0, the 19-character date text
                                    // from position 47, and the hex payload from 69.
                                    gvSpozaListy.Rows.Add(new object[] { pakiet.Substring(0, 8) + (ctxTypT ? "T" : ""), 0, pakiet.Substring(47, 19), pakiet.Substring(69, pakiet.Length - 69) });
                                }
                            }
                        }

                        // The handled frame is removed from the batch at once. The loop index and
                        // bound step back, so the next frame is visited at the same index.
                        iter++;
                        listaOdczytowDoWrzucenia.RemoveAt(i);
                        i--;
                        wszystko--;
                        // The per-tick limit applies only from the second tick on.
                        if (!pierwszeWczytanie)
                        {
                            if ((iter >= podzialBufora))
                            {
                                try
                                {
                                    int wszystkookolo = comm.listaOdczytow.Count;
                                    int wszystkookolo1 = listaOdczytowDoWrzucenia.Count;
                                    // When more than podzialBufora frames remain and
                                    // comm.listaOdczytow holds more than iloscNajswiezszych, the
                                    // newest iloscNajswiezszych frames are taken from the end of
                                    // that list, newest first, and placed in front of the
                                    // remaining batch. They are then decoded first on the next
                                    // tick.
                                    if ((pierwszeWczytanie == false) && (wszystkookolo1 > podzialBufora) && (wszystkookolo > iloscNajswiezszych))
                                    {
                                        ArrayList moje = new ArrayList();
                                        for (int g = 0; g < iloscNajswiezszych; g++)
                                        {
                                            moje.Add(comm.listaOdczytow[(wszystkookolo - 1) - g]);
                                            wszystko++;
                                            i++;
                                        }
                                        for (int g = 0; g < listaOdczytowDoWrzucenia.Count; g++)
                                        {
                                            moje.Add(listaOdczytowDoWrzucenia[g]);
                                        }

                                        listaOdczytowDoWrzucenia = moje;
                                        i = i + iloscNajswiezszych;
                                        wszystko = wszystko + iloscNajswiezszych;
                                    }
                                }
                                catch (Exception E4)
                                {

                                }
                                // Ends this tick's decoding once the limit is reached. The rest of
                                // the batch stays for later ticks, because the batch is refilled
                                // only when it is empty.
                                break;
                            }
                        }
 

                    }
                    catch (Exception e1)
                    {
                        // A frame that cannot be decoded is dropped as well, so the batch still
                        // empties and a new one is taken.
                        listaOdczytowDoWrzucenia.RemoveAt(i);
                        i--;
                        wszystko--;
                        // The log file gets a header line when it is created. Each failure then
                        // appends the time, the exception message and pakietBledny.
                        if (obslugaBledow)
                        {
                            System.IO.StreamWriter plikPrzp;
                            if (System.IO.File.Exists(plikBledow) == false)
                            {
                                plikPrzp = new System.IO.StreamWriter(plikBledow, false, Encoding.UTF8);
                                plikPrzp.Write("GALVITOR errors log, file creation: " + DateTime.Now.ToString() + " \r\n\r\n");
                                plikPrzp.Close();
                            }
                            else { }

                            // Opened in append mode, so entries accumulate across runs.
                            plikPrzp = new System.IO.StreamWriter(plikBledow, true, Encoding.UTF8);

                            plikPrzp.Write(DateTime.Now.ToString() + " " + e1.Message + "\r\ndata: " + pakietBledny + "\r\n");
                            plikPrzp.Close();
                        }
                    }
                }
                // From this point on, the per-tick limit applies.
                pierwszeWczytanie = false;

                // Shows how many frames comm currently buffers.
                labLicznikOdczytow.Text = Translate("langOdczytowWBuforze") + comm.listaOdczytow.Count.ToString() + "\n";
                int licznikOdczytow1 = 0;
                // Rows with a non-empty heat cell count as read. The column index is taken from
                // gvOdczyty but used on odczytyTab rows, so the grid's column order must match the
                // table's.
                for (int k = 0; k < odczytyTab.Rows.Count; k++)
                    if (odczytyTab.Rows[k][gvOdczyty.Columns[Translate("langodczytyCieplo")].Index].ToString().Length > 0)
                    {
                        licznikOdczytow1++;
                    }
                    else
                    {
                        
                    }
                tbLicznikOdczytow.Text = licznikOdczytow1 + " / " + odczytyTab.Rows.Count;


                // The XOR is true only when comm.czekboks and the radio button disagree; the
                // button is then set to comm's value.
                if (comm.czekboks ^ rbOdczyt.Checked)
                {
                    if (comm.czekboks)
                        rbOdczyt.Checked = true;
                    else
                        rbOdczyt.Checked = false;
                }

                // Releases the lock raised every fourth tick, together with its checkbox.
                comm.blokadaStosu = false;
                chBlokada.Checked = false;

                
                DateTime koniec = DateTime.Now;
                TimeSpan czas = koniec - poczatek;
                int wynik = (int)(czas.TotalMilliseconds);
                // Durations are floored at 50 ms, so the interval never falls below 100 ms once
                // the history is full.
                if (wynik < 50)
                    wynik = 50;

                tabelaCzasow[4] = tabelaCzasow[3];
                tabelaCzasow[3] = tabelaCzasow[2];
                tabelaCzasow[2] = tabelaCzasow[1];
                tabelaCzasow[1] = tabelaCzasow[0];
                tabelaCzasow[0] = wynik;

                // Mean of the last five durations, with the interval set to twice that. On the
                // first tick the older entries are 0: a 120 ms tick gives (120 + 0 + 0 + 0 + 0) /
                // 5 = 24 and an interval of 48 ms. At a steady 200 ms per tick the interval
                // settles at 400.
                int wynik2 = (tabelaCzasow[0] + tabelaCzasow[1] + tabelaCzasow[2] + tabelaCzasow[3] + tabelaCzasow[4]) / 5;

                timer1.Interval = wynik2 * 2;


                // The title arrow is "&gt;" or "&lt;" with dupik + 1 leading spaces.
                string shling = "";

                if (kierunekdupika == 1)
                    shling = ">";
                else shling = "<";

                for (int s = 0; s <= dupik; s++)
                    shling = " " + shling;

                if (kierunekdupika == 1)
                    dupik++;
                else dupik--;

                // dupik bounces between 0 and 20, changing direction at each end.
                if (dupik == 20)
                    kierunekdupika = 0;
                if (dupik == 0)
                    kierunekdupika = 1;

                this.Text = Translate("langNazwaGlownejFormatki") + "   " + shling;

                // Shows the raw duration of this tick, before the 50 ms floor.
                labCzasPrzepisywania.Text = "Czas przypisywania odczytów: " + czas.TotalMilliseconds;
                labCzasAktualizacjiListy.Text = "Czas aktualizacji listy: " + comm.czasWrzucaniaDoListy;

                // The net width of column 0 is unchanged. The two assignments only make the grid
                // handle two width changes, which lays out and repaints its columns.
                gvOdczyty.Columns[0].Width = gvOdczyty.Columns[0].Width - 1;
                gvOdczyty.Columns[0].Width = gvOdczyty.Columns[0].Width + 1;
            }
        }
    }
}
