/*
 * Builds the byte packets used to program radio modules from the state of the configuration tab's
 * controls, and handles the readings tab around them. aktualizacja_danych_programowania and
 * aktualizacja_danych_programowania_TXE fill comm.pakietProgramowania and
 * comm.pakietProgramowania_TXE from the conf helpers, which turn checkboxes, radio buttons and
 * numeric fields into bit fields. A timer rebuilds both packets on every tick. A second timer
 * drains comm.komunikaty and, on a wrong-hardware message, highlights a radio button and blinks
 * the hardware panel through two further timers that share przyciskDoZgaszenia and etap. The rest
 * filters and exports the readings grid, switches panels and comm flags per chosen hardware,
 * checks the AES key text and turns packed date bytes into DateTime values.
 */
using System;
using System.Collections;
using System.Collections.Generic;
using System.Data;
using System.Drawing;
using System.Text;
using System.Windows.Forms;
using System.IO;

namespace PCComm
{
    public partial class frmMain : Form
    {
        /// <summary>
        /// The radio button last passed to podswietl_radiobutton, which timerZgasPrzycisk_Tick
        /// turns back to grey; a second highlight before that tick replaces the stored button.
        /// </summary>
        private RadioButton przyciskDoZgaszenia;
        /// <summary>
        /// Holds chPauzaPrzypisan's state from gvOdczyty_CellBeginEdit until gvOdczyty_CellEndEdit
        /// puts it back.
        /// </summary>
        private bool stanPauzyPrzedEdycja = false;
        /// <summary>
        /// Counts the colour toggles of timerWybranoZlaWersje_Tick; it returns to 0 once 20 toggles
        /// are done, and if the timer is enabled again mid-blink, counting continues from the
        /// current value.
        /// </summary>
        private int etap = 0;

        /// <summary>
        /// Fills comm.pakietProgramowania for the first checked of rbTXH, rbHydrosonis and
        /// rbHydrosplitM3, each with its own byte layout. Bytes a branch does not write keep their
        /// earlier contents, and when none of the three is checked nothing is written at all. The
        /// packet is rebuilt from scratch on every tick of timerAktualizacjaDanych.
        /// </summary>
        private void aktualizacja_danych_programowania()
        {

            // TXH layout: bytes 1-7 date and time, then conf0 to conf7 in bytes 8-22. This branch
            // alone also sets comm.zaznaczonaGeneracja.
            if (rbTXH.Checked) //klasyczny hydrocal
            {
                comm.pakietProgramowania[0] = 120; //nagłówek pakietu programowania
                comm.pakietProgramowania[1] = dataczasNaBCD()[0]; // DATA CZAS programowania
                comm.pakietProgramowania[2] = dataczasNaBCD()[1]; // DATA CZAS programowania
                comm.pakietProgramowania[3] = dataczasNaBCD()[2]; // DATA CZAS programowania
                comm.pakietProgramowania[4] = dataczasNaBCD()[3]; // DATA CZAS programowania
                comm.pakietProgramowania[5] = dataczasNaBCD()[4]; // DATA CZAS programowania
                comm.pakietProgramowania[6] = dataczasNaBCD()[5]; // DATA CZAS programowania
                comm.pakietProgramowania[7] = dataczasNaBCD()[6]; // DATA CZAS programowania
                comm.pakietProgramowania[8] = conf0();
                comm.pakietProgramowania[9] = conf1();
                // conf2 returns msb first, so element 1 goes in first and the packet carries the
                // interval low byte first; 300 s (0x012C) gives byte 10 = 0x2C and byte 11 = 0x01.
                comm.pakietProgramowania[10] = conf2()[1]; //wantowany licznik
                comm.pakietProgramowania[11] = conf2()[0]; //wantowany licznik
                comm.pakietProgramowania[12] = conf3();
                // conf4 is also msb first and its msb is always 0, so byte 13 gets the
                // transmission power and byte 14 gets 0.
                comm.pakietProgramowania[13] = conf4()[1];// poziom startowy - lsb
                comm.pakietProgramowania[14] = conf4()[0];// poziom startowy - msb
                comm.pakietProgramowania[15] = conf5();
                comm.pakietProgramowania[16] = conf6()[0];//wakeupbits
                comm.pakietProgramowania[17] = conf6()[1];//wakeupbits
                comm.pakietProgramowania[18] = conf6()[2];//wakeupbits
                comm.pakietProgramowania[19] = conf6()[3];//wakeupbits
                comm.pakietProgramowania[20] = conf6()[4];//wakeupbits
                comm.pakietProgramowania[21] = conf6()[5];//wakeupbits
                comm.pakietProgramowania[22] = conf7();

                // The first checked radio button decides. If none of the five is checked,
                // zaznaczonaGeneracja keeps whatever value it had before.
                if (rbHydroCal.Checked) comm.zaznaczonaGeneracja = 4; //hydrocal
                else if (rbHydroSplit1.Checked) comm.zaznaczonaGeneracja = 6;//hydrosplit 1
                else if (rbHydroSplit10.Checked) comm.zaznaczonaGeneracja = 7;//hydrosplit 10
                else if (rbHydroSplit100.Checked) comm.zaznaczonaGeneracja = 8;//hydrosplit 100
                else if (rbHydroSplitCustom.Checked)
                {
                    // Only the first character of the combo text counts: "3" gives 6, "2" gives 7,
                    // "1" gives 8, anything else falls back to 6. An empty combo text makes
                    // Substring throw.
                    if (cbHydroSplitVersion.Text.Substring(0, 1).CompareTo("3") == 0) comm.zaznaczonaGeneracja = 6;//hydrosplit 1
                    else if (cbHydroSplitVersion.Text.Substring(0, 1).CompareTo("2") == 0) comm.zaznaczonaGeneracja = 7;//hydrosplit 10
                    else if (cbHydroSplitVersion.Text.Substring(0, 1).CompareTo("1") == 0) comm.zaznaczonaGeneracja = 8;//hydrosplit 100
                    else comm.zaznaczonaGeneracja = 6;//hydrosplit 1
                }
            }
            else if (rbHydrosonis.Checked) //qualcosonic
            {
                // Same header and date bytes as TXH, but configuration comes from the _Qualcosonic
                // helpers. Bytes 16-31 are not written here, and the energy unit goes to byte 32.
                comm.pakietProgramowania[0] = 120; //nagłówek pakietu programowania
                comm.pakietProgramowania[1] = dataczasNaBCD()[0]; // DATA CZAS programowania
                comm.pakietProgramowania[2] = dataczasNaBCD()[1]; // DATA CZAS programowania
                comm.pakietProgramowania[3] = dataczasNaBCD()[2]; // DATA CZAS programowania
                comm.pakietProgramowania[4] = dataczasNaBCD()[3]; // DATA CZAS programowania
                comm.pakietProgramowania[5] = dataczasNaBCD()[4]; // DATA CZAS programowania
                comm.pakietProgramowania[6] = dataczasNaBCD()[5]; // DATA CZAS programowania
                comm.pakietProgramowania[7] = dataczasNaBCD()[6]; // DATA CZAS programowania
                comm.pakietProgramowania[8] = conf0_Qualcosonic();
                comm.pakietProgramowania[9] = conf1_Qualcosonic();
                comm.pakietProgramowania[10] = conf2_Qualcosonic()[1]; //wantowany licznik
                comm.pakietProgramowania[11] = conf2_Qualcosonic()[0]; //wantowany licznik
                comm.pakietProgramowania[12] = conf3_Qualcosonic();
                comm.pakietProgramowania[13] = conf4_Qualcosonic()[1];// poziom startowy - lsb
                comm.pakietProgramowania[14] = conf4_Qualcosonic()[0];// poziom startowy - msb
                comm.pakietProgramowania[15] = conf5_Qualcosonic();
                comm.pakietProgramowania[32] = conf7_Qualcosonic();
            }
            else if (rbHydrosplitM3.Checked) //hydrosplit M3
            {
                // No date or time bytes in this layout: configuration starts right after the
                // header, and the energy unit sits apart at byte 25.
                comm.pakietProgramowania[0] = 120; //nagłówek pakietu programowania
                comm.pakietProgramowania[1] = conf0_M3();
                comm.pakietProgramowania[2] = conf1_M3();
                comm.pakietProgramowania[3] = conf2_M3()[1]; //wantowany licznik
                comm.pakietProgramowania[4] = conf2_M3()[0]; //wantowany licznik
                comm.pakietProgramowania[5] = conf3_M3();
                comm.pakietProgramowania[6] = conf4_M3()[1];// poziom startowy - lsb
                comm.pakietProgramowania[7] = conf4_M3()[0];// poziom startowy - msb
                comm.pakietProgramowania[8] = conf5_M3();

                comm.pakietProgramowania[25] = conf7_M3();
            }





        }

        /* pakiet programowania nowego TXE - WIFI v1.1 */
        private void aktualizacja_danych_programowania_TXE()
        {

            // TXE layout: header, date and time in bytes 1-7, the starting reading as four BCD
            // bytes in 8-11, then configuration in bytes 12-27. Several helpers reuse the TXH conf
            // methods, so the same checkboxes drive both packets.
            comm.pakietProgramowania_TXE[0] = 120; //nagłówek pakietu programowania
            comm.pakietProgramowania_TXE[1] = dataczasNaBCD()[0]; // DATA CZAS programowania
            comm.pakietProgramowania_TXE[2] = dataczasNaBCD()[1]; // DATA CZAS programowania
            comm.pakietProgramowania_TXE[3] = dataczasNaBCD()[2]; // DATA CZAS programowania
            comm.pakietProgramowania_TXE[4] = dataczasNaBCD()[3]; // DATA CZAS programowania
            comm.pakietProgramowania_TXE[5] = dataczasNaBCD()[4]; // DATA CZAS programowania
            comm.pakietProgramowania_TXE[6] = dataczasNaBCD()[5]; // DATA CZAS programowania
            comm.pakietProgramowania_TXE[7] = dataczasNaBCD()[6]; // DATA CZAS programowania
            comm.pakietProgramowania_TXE[8] = wskazanieNaBCD()[0]; // wskazanie poczatkowe  [LSB]
            comm.pakietProgramowania_TXE[9] = wskazanieNaBCD()[1]; // wskazanie poczatkowe
            comm.pakietProgramowania_TXE[10] = wskazanieNaBCD()[2]; // wskazanie poczatkowe
            comm.pakietProgramowania_TXE[11] = wskazanieNaBCD()[3]; // wskazanie poczatkowe [MSB]

            // TXE_conf0_Gen5 starts from conf0, so the TXH interval, date, alarm and encryption
            // checkboxes also set bits 0-3 here.
            comm.pakietProgramowania_TXE[12] = TXE_conf0_Gen5();
            comm.pakietProgramowania_TXE[13] = TXE_conf1_Gen5();
            comm.pakietProgramowania_TXE[14] = TXE_conf2_Gen5()[1]; //wantowany licznik
            comm.pakietProgramowania_TXE[15] = TXE_conf2_Gen5()[0]; //wantowany licznik
            comm.pakietProgramowania_TXE[16] = TXE_conf3();
            comm.pakietProgramowania_TXE[17] = TXE_conf4()[1];// poziom startowy - lsb
            // This byte and byte 27 both come from TXE_conf8, so they always carry the same
            // exponent.
            comm.pakietProgramowania_TXE[18] = TXE_conf4()[0];// poziom startowy - msb - mnoznik jednostek
            comm.pakietProgramowania_TXE[19] = TXE_conf5_Gen5();
            comm.pakietProgramowania_TXE[20] = TXE_conf6()[0];//wakeupbits
            comm.pakietProgramowania_TXE[21] = TXE_conf6()[1];//wakeupbits
            comm.pakietProgramowania_TXE[22] = TXE_conf6()[2];//wakeupbits
            comm.pakietProgramowania_TXE[23] = TXE_conf6()[3];//wakeupbits
            comm.pakietProgramowania_TXE[24] = TXE_conf6()[4];//wakeupbits
            comm.pakietProgramowania_TXE[25] = TXE_conf6()[5];//wakeupbits
            comm.pakietProgramowania_TXE[26] = TXE_conf7();
            comm.pakietProgramowania_TXE[27] = TXE_conf8();//mnoznik impulsow GEN2



        }
        // conf0 (TXH): bit0 aktualizacja interwału (chAktualizacjaInterwalu), bit1 aktualizacja
        // daty i czasu (chAktualizacjaDataCzas), bit2 kasowanie alarmów (chKasujAlarmy), bit3
        // szyfrowanie (chSzyfrowanie), bity 4-7 zero.
        private byte conf0()
        {
            byte wynik = 0;
            if (chAktualizacjaInterwalu.Checked) wynik |= 0x01;
            if (chAktualizacjaDataCzas.Checked) wynik |= 0x02;
            if (chKasujAlarmy.Checked) wynik |= 0x04;
            if (chSzyfrowanie.Checked) wynik |= 0x08;
            // Each checkbox sets one bit independently; with interval update and encryption
            // checked the result is 0x01 | 0x08 = 0x09.
            return wynik;
        }

        // conf1 (TXH): dane dodatkowe w ramce: bit0 historia ciepła, bit1 historia chłodu, bit2
        // wewnętrzna data i czas, bit3 stan baterii, bit4 chłód w dniu zapamiętania, bit5 ciepło w
        // dniu zapamiętania, bity 6-7 zero.
        private byte conf1()
        {
            byte wynik = 0;
            if (chHeatingHistory.Checked) wynik |= 0x01;
            if (chCoolHistory.Checked) wynik |= 0x02;
            if (chInternalDateAndTime.Checked) wynik |= 0x04;
            if (chBatteryState.Checked) wynik |= 0x08;
            if (chCoolingEnergyOnMemoryDay.Checked) wynik |= 0x10;
            if (chHeatingEnergyOnMemoryDay.Checked) wynik |= 0x20;
            // With heating history and battery state checked the result is 0x01 | 0x08 = 0x09;
            // bits 6 and 7 are never set.
            return wynik;
        }

        // conf2: wantowany licznik, czyli interwał nadawania w sekundach (nudInterwal);
        // [0] msb, [1] lsb.
        private byte[] conf2()
        {
            // Convert.ToInt32 rounds a fractional decimal to the nearest integer, ties to even.
            // Only the low 16 bits are kept below, so 300 gives {0x01, 0x2C}, while values from
            // 65536 up lose their high bits.
            int interwal = Convert.ToInt32(nudInterwal.Value);
            return new byte[] { (byte)(interwal >> 8), (byte)(interwal & 0xFF) };
        }

        // conf3 (TXH): numer wersji HydroSplita, indeks pozycji cbHydroSplitVersion.
        private byte conf3()
        {
            // The cast keeps only the low 8 bits of the index.
            return (byte)indeksWybranejWersjiHydroSplita();
        }

        // conf4: poziom startowy; [0] msb zero, [1] lsb moc nadajnika z cbTransmisionPower
        // (cyfra szesnastkowa 1..A).
        private byte[] conf4()
        {
            // The text is parsed as hexadecimal, so "A" gives 10 and "5" gives 5. Text that is not
            // valid hex makes Convert.ToByte throw.
            return new byte[] { 0, Convert.ToByte(cbTransmisionPower.Text, 16) };
        }

        // conf5 (TXH): bit0 nadawanie tylko w zakresie godzin (chSelectedHours), bit1 tylko w
        // zaznaczonych miesiącach (chSelectedMonths), bity 2-7 zero.
        private byte conf5()
        {
            byte wynik = 0;
            if (chSelectedHours.Checked) wynik |= 0x01;
            if (chSelectedMonths.Checked) wynik |= 0x02;
            return wynik;
        }

        // conf6: sześć bajtów budzenia (harmonogram nadawania):
        // [0] dni: bit0 poniedziałek .. bit6 niedziela;
        // [1] godziny 0-7, [2] godziny 8-15, [3] godziny 16-23: bit n to nadawanie w godzinie n,
        //     przy chSelectedHours od cbHourFrom do cbHourTo (bez niej), bez niej wszystkie;
        // [4] miesiące: bit0 styczeń .. bit7 sierpień, [5] bit0 wrzesień .. bit3 grudzień,
        //     przy chSelectedMonths tylko zaznaczone, bez niej wszystkie.
        private byte[] conf6()
        {
            // The day byte is built whatever the state of chSelectedHours and chSelectedMonths.
            // Each of the 24 hours maps to byte 1 + h/8, bit h%8; with hours 8 to 16 selected,
            // byte 2 becomes 0xFF and bytes 1 and 3 stay 0. If cbHourFrom is not below cbHourTo,
            // no hour bit is set. Months use bytes 4 and 5 the same way: December alone gives byte
            // 5 = 0x08. The hour texts are parsed on every pass while chSelectedHours is checked,
            // so text that is not a number throws.
            byte[] wynik = new byte[6];
            CheckBox[] dni = { chMonday, chTuesday, chWednesday, chThursday, chFriday, chSaturday, chSunday };
            for (int d = 0; d < dni.Length; d++)
                if (dni[d].Checked) wynik[0] |= (byte)(1 << d);
            for (int h = 0; h < 24; h++)
                if (!chSelectedHours.Checked || (h >= Convert.ToInt16(cbHourFrom.Text) && h < Convert.ToInt16(cbHourTo.Text)))
                    wynik[1 + h / 8] |= (byte)(1 << (h % 8));
            CheckBox[] miesiace = { chStyczen, chLuty, chMarzec, chKwiecien, chMaj, chCzerwiec, chLipiec, chSierpien, chWrzesien, chPazdziernik, chListopad, chGrudzien };
            for (int m = 0; m < miesiace.Length; m++)
                if (!chSelectedMonths.Checked || miesiace[m].Checked)
                    wynik[4 + m / 8] |= (byte)(1 << (m % 8));
            return wynik;
        }

        // conf7: jednostka energii: bit0 GJ (rbGJ), zero to kWh.
        private byte conf7()
        {
            // Any state other than rbGJ checked counts as kWh.
            return (byte)(rbGJ.Checked ? 0x01 : 0x00);
        }

        // conf0 (Qualcosonic): numery bitów z nazw pól: bit0 dane chwilowe, bit1 informacja o
        // chłodzeniu, bit2 kasowanie alarmów, bit4 aktualizacja daty i godziny, bit6 informacja o
        // temperaturach, bit7 ciepło w dniu zapamiętania; bity 3 i 5 zero.
        private byte conf0_Qualcosonic()
        {
            byte wynik = 0;
            if (chQS_conf0_bit0_instant_data.Checked) wynik |= 0x01;
            if (chQS_conf0_bit1_information_about_cooling.Checked) wynik |= 0x02;
            if (chQS_conf0_bit2_erase_alarms.Checked) wynik |= 0x04;
            if (chQS_conf0_bit4_update_date_and_hour.Checked) wynik |= 0x10;
            if (chQS_conf0_bit6_information_about_temepratures.Checked) wynik |= 0x40;
            if (chQS_conf0_bit7_energy_on_set_day_for_heating.Checked) wynik |= 0x80;
            // Bits are set independently; instant data together with temperatures gives 0x01 |
            // 0x40 = 0x41.
            return wynik;
        }

        // conf1 (Qualcosonic): bity 0-2 historia: 0 wyłączona, 1 12 mies. ciepła, 2 12 mies. ciepła
        // i chłodu, 3 6 mies. ciepła i impulsów, 4 6 mies. ciepła, chłodu i impulsów; bit4
        // informacja z dodatkowych wejść impulsowych.
        private byte conf1_Qualcosonic()
        {
            byte wynik = 0;
            // The history choice is a number in bits 0-2, not a bit mask. With no option 1-4
            // checked it stays 0, and bit 4 is ORed on top, so history 2 with extra inputs gives
            // 0x12.
            if (rbQSHistoric1.Checked) wynik = 1;
            else if (rbQSHistoric2.Checked) wynik = 2;
            else if (rbQSHistoric3.Checked) wynik = 3;
            else if (rbQSHistoric4.Checked) wynik = 4;
            if (chQS_conf1_bit4_additional_inputs_information.Checked) wynik |= 0x10;
            return wynik;
        }

        // conf2 (Qualcosonic): interwał jak conf2.
        private byte[] conf2_Qualcosonic()
        {
            return conf2();
        }

        // conf3 (Qualcosonic): dni nadawania jak bajt [0] conf6.
        private byte conf3_Qualcosonic()
        {
            // Only the day byte is used, but conf6 still parses the hour texts while
            // chSelectedHours is checked, so bad text there throws here as well.
            return conf6()[0];
        }

        // conf4 (Qualcosonic): poziom startowy jak conf4.
        private byte[] conf4_Qualcosonic()
        {
            return conf4();
        }

        // conf5 (Qualcosonic): bit0 aktualizacja interwału (chAktualizacjaInterwalu).
        private byte conf5_Qualcosonic()
        {
            // Only bit 0 can be set; the date, alarm and encryption checkboxes do not reach this
            // byte.
            return (byte)(chAktualizacjaInterwalu.Checked ? 0x01 : 0x00);
        }

        // conf7 (Qualcosonic): jednostka energii jak conf7.
        private byte conf7_Qualcosonic()
        {
            return conf7();
        }

        // conf0 (Hydrosplit M3): bit1 informacja o chłodzeniu, bit6 temperatury chwilowe, jak w
        // conf0_Qualcosonic; pozostałe bity zero.
        private byte conf0_M3()
        {
            byte wynik = 0;
            // These are the same bit positions as cooling (bit 1) and temperatures (bit 6) in
            // conf0_Qualcosonic.
            if (chM3CoolingInfo.Checked) wynik |= 0x02;
            if (chM3TemperaturesInfo.Checked) wynik |= 0x40;
            return wynik;
        }

        // conf1 (Hydrosplit M3): bity 0-2 historia jak w conf1_Qualcosonic (rbM3HistoryNone 0 ..
        // rbM3History4 4), bit4 dodatkowe liczniki impulsów.
        private byte conf1_M3()
        {
            byte wynik = 0;
            // Same numbering as conf1_Qualcosonic: no checked option gives 0, and bit 4 is added
            // independently.
            if (rbM3History1.Checked) wynik = 1;
            else if (rbM3History2.Checked) wynik = 2;
            else if (rbM3History3.Checked) wynik = 3;
            else if (rbM3History4.Checked) wynik = 4;
            if (chM3AdditionalPulseCounters.Checked) wynik |= 0x10;
            return wynik;
        }

        // conf2 (Hydrosplit M3): interwał jak conf2.
        private byte[] conf2_M3()
        {
            return conf2();
        }

        // conf3 (Hydrosplit M3): dni nadawania jak bajt [0] conf6.
        private byte conf3_M3()
        {
            return conf6()[0];
        }

        // conf4 (Hydrosplit M3): poziom startowy jak conf4.
        private byte[] conf4_M3()
        {
            return conf4();
        }

        // conf5 (Hydrosplit M3): bit0 aktualizacja interwału, bit1 aktualizacja daty i czasu, bit2
        // kasowanie alarmów, jak bity 0-2 conf0.
        private byte conf5_M3()
        {
            // The mask keeps bits 0-2 and drops the encryption bit 3: conf0 = 0x0D becomes 0x05.
            return (byte)(conf0() & 0x07);
        }

        // conf7 (Hydrosplit M3): jednostka energii jak conf7.
        private byte conf7_M3()
        {
            return conf7();
        }

        // TXE conf0: bity 0-3 jak conf0, bit4 aktualizacja wskazania (chAktualizacjaWskazania),
        // bit5 kasowanie historii wskazań (chKasujHistorie).
        private byte TXE_conf0_Gen5()
        {
            // Bits 4 and 5 are free in conf0, so ORing cannot collide with bits 0-3: conf0 = 0x03
            // plus both checkboxes gives 0x33.
            byte wynik = conf0();
            if (chAktualizacjaWskazania.Checked) wynik |= 0x10;
            if (chKasujHistorie.Checked) wynik |= 0x20;
            return wynik;
        }

        // TXE conf1: bit0 historia wskazań (chHistoriaWskazan), bit1 stan baterii (chStanBaterii).
        private byte TXE_conf1_Gen5()
        {
            // Uses its own TXE checkboxes, not the TXH history and battery ones read by conf1.
            byte wynik = 0;
            if (chHistoriaWskazan.Checked) wynik |= 0x01;
            if (chStanBaterii.Checked) wynik |= 0x02;
            return wynik;
        }

        // TXE conf2: interwał jak conf2.
        private byte[] TXE_conf2_Gen5()
        {
            return conf2();
        }

        // TXE conf3: dzień miesiąca zapisu historii (numericDzienZapisuHistorii).
        private byte TXE_conf3()
        {
            // Convert.ToByte rounds a fractional value and throws OverflowException for values
            // outside 0..255.
            return Convert.ToByte(numericDzienZapisuHistorii.Value);
        }

        // TXE conf4: poziom startowy; [0] msb mnożnik jednostek jako wykładnik dziesiątki (1 kWh 0,
        // 10 kWh 1, 100 kWh 2, 1000 kWh 3), [1] lsb moc nadajnika jak w conf4.
        private byte[] TXE_conf4()
        {
            // Here element 0 carries the multiplier exponent rather than the constant 0 used in
            // conf4, and element 1 is the same power byte.
            return new byte[] { TXE_conf8(), conf4()[1] };
        }

        // TXE conf5: zakres godzin i miesięcy jak conf5.
        private byte TXE_conf5_Gen5()
        {
            return conf5();
        }

        // TXE conf6: bajty budzenia jak conf6.
        private byte[] TXE_conf6()
        {
            return conf6();
        }

        // TXE conf7: jednostka TXE OMS, indeks w cbUnitsOfMeasure: 0 kWh, 1 kJ, 2 Joule, 3 kCal,
        // 4 BTU; bez wyboru 0.
        private byte TXE_conf7()
        {
            // With nothing selected, SelectedIndex is -1, which Math.Max turns into 0, the kWh
            // entry.
            return (byte)Math.Max(0, cbUnitsOfMeasure.SelectedIndex);
        }

        // TXE conf8: mnożnik impulsów GEN2 jako wykładnik dziesiątki: 1 kWh 0, 10 kWh 1, 100 kWh 2,
        // 1000 kWh 3.
        private byte TXE_conf8()
        {
            // The first checked option wins; rb1litr, or no option checked, gives exponent 0.
            if (rb10litrow.Checked) return 1;
            if (rb100litrow.Checked) return 2;
            if (rb1000litrow.Checked) return 3;
            return 0;
        }

        /// <summary>
        /// Keeps both programming packets in step with the tab, so a configuration request that
        /// arrives by radio is answered with the current settings, and samples the size of the
        /// readings buffer.
        /// </summary>
        private void timerAktualizacjaDanych_Tick(object sender, EventArgs e)
        {
            // Both packets are rebuilt on every tick, so a change on the tab reaches the packets
            // within one tick.
            aktualizacja_danych_programowania();
            aktualizacja_danych_programowania_TXE();
            DodajDoBufora(comm.listaOdczytow.Count);
            // Bufor nie urósł przez 20 taktów (4 s): reszta odczytów może być przypisana w całości.
            if (WszystkieTakieSame()) pierwszeWczytanie = true;
        }

        /// <summary>
        /// Packs the reading from nudWskazanie into four BCD bytes, least significant digit pair
        /// first. The text is left-padded with zeros to eight characters, and each pair of
        /// characters becomes one byte with the first digit in the high nibble: 1234 gives
        /// "00001234" and then {0x34, 0x12, 0x00, 0x00}. The value must be a non-negative whole
        /// number of at most eight digits. A ninth digit leaves the last one unread, and a sign or
        /// decimal separator gives a negative difference that Convert.ToByte rejects with an
        /// exception.
        /// </summary>
        private byte[] wskazanieNaBCD()
        {
            /* wczytuje wskazanie bieżące */

            byte[] t = new byte[4];
            String Ntxt;
            int Ntxt_len;
            byte h_nibble, l_nibble;
            byte b, b_m;

            Ntxt = nudWskazanie.Value.ToString();
            Ntxt_len = Ntxt.Length;

            // The loop runs 8 - length times, which is zero or fewer once the text already has
            // eight or more characters.
            for (int i = 0; i < (8 - Ntxt_len); i++) Ntxt = "0" + Ntxt;


            h_nibble = 0;
            // Subtracting 0x30, the character code of '0', turns a digit character into its value;
            // the second character of the pair is the low nibble.
            h_nibble = Convert.ToByte(Ntxt[1] - 0x30);//najmniej znacząca liczba LSB
            h_nibble += (byte)(Convert.ToByte(Ntxt[0] - 0x30) * 16);
            l_nibble = 0;
            l_nibble = Convert.ToByte(Ntxt[3] - 0x30);//najmniej znacząca liczba LSB
            l_nibble += (byte)(Convert.ToByte(Ntxt[2] - 0x30) * 16);
            b = 0;
            b = Convert.ToByte(Ntxt[5] - 0x30);//najmniej znacząca liczba LSB
            b += (byte)(Convert.ToByte(Ntxt[4] - 0x30) * 16);
            b_m = 0;
            b_m = Convert.ToByte(Ntxt[7] - 0x30); //najmniej znacząca liczba LSB
            b_m += (byte)(Convert.ToByte(Ntxt[6] - 0x30) * 16);



            // The pairs are stored in reverse order of the text, so t[0] holds the last two digits
            // and t[3] the first two.
            t[0] = b_m;
            t[1] = b;
            t[2] = l_nibble;
            t[3] = h_nibble;
            return t;


        }

        /// <summary>
        /// Takes messages from the front of comm.komunikaty until it is empty. Every branch removes
        /// item 0, so the loop ends. Known status strings update the programming status controls;
        /// anything else is appended to rtbDisplay.
        /// </summary>
        private void timerWyswietlanieKomunikatow_Tick(object sender, EventArgs e)
        {

            /* wyswietla komunikat ACK/NACK */
            while (comm.komunikaty.Count > 0)
            {
                // The first test reads the first 12 characters of the message, so a message
                // shorter than 12 characters makes Substring throw before the other tests run.
                if (comm.komunikaty[0].ToString().Substring(0, 12).CompareTo("TXE_CFG_SENT") == 0)
                {
                    String Temp_NR = comm.komunikaty[0].ToString();
                    comm.komunikaty.RemoveAt(0);
                    tbStatusProgramowania.Text = "";
                    rtbStatusProgramowania.Text = Translate("langProgramowanieWyslanoKonfiguracje") + "\n" + Translate("langProgramowanieSprawdzDiode");
                    // Characters 20-27 are taken as four two-character pairs in reverse order, so
                    // "78563412" at those positions shows as "12345678". The message must be at
                    // least 28 characters long.
                    mtbNumerRadia.Text = Temp_NR.Substring(26, 2) + Temp_NR.Substring(24, 2) + Temp_NR.Substring(22, 2) + Temp_NR.Substring(20, 2);

                    // In factory mode each confirmed module is added to the list at once by
                    // calling the button's click handler directly.
                    if (chFactoryMode.Checked) btDopiszDoListy_Click(this, e);

                }
                else if (comm.komunikaty[0].ToString().CompareTo("CONFREQCOLOR") == 0) //Potwierdzenie odebrania pakietu konfiguracyjnego od sterownika
                {
                    comm.komunikaty.RemoveAt(0);
                    // Black marks the confirmation in the status box; timerWylaczKolorACKNACK_Tick
                    // is what turns the box back to white.
                    tbStatusProgramowania.BackColor = Color.Black;
                    tbStatusProgramowania.Text = "";
                    rtbStatusProgramowania.Clear();
                }
                else if (comm.komunikaty[0].ToString().CompareTo("TXE_NIE_WYBRANO") == 0) //nie wybrano TXE a odebrano potwierdzenie z TXE1.0
                {
                    comm.komunikaty.RemoveAt(0);
                    rtbStatusProgramowania.Text = Translate("langNieMoznaZaprogramowacTXE_hydrocalem");
                    // Each wrong-hardware message highlights the radio button the module needs and
                    // starts blinking the hardware selection panel; the two timers reset the
                    // colours later.
                    podswietl_radiobutton(rbTXE1_1);
                    timerWybranoZlaWersje.Enabled = true;
                }
                else if (comm.komunikaty[0].ToString().CompareTo("TXEOMS_NIE_WYBRANO") == 0) //nie wybrano TXEOMS a odebrano potwierdzenie z TXE1.0 OMS
                {
                    comm.komunikaty.RemoveAt(0);
                    rtbStatusProgramowania.Text = Translate("langNieMoznaZaprogramowacTXEOMS");
                    podswietl_radiobutton(rbTXE1_1OMS);
                    timerWybranoZlaWersje.Enabled = true;
                }                
                else if (comm.komunikaty[0].ToString().CompareTo("HYDROCAL_NIE_WYBRANO") == 0) //nie wybrano Hydrocala a odebrano potwierdzenie z TXE
                {
                    comm.komunikaty.RemoveAt(0);
                    rtbStatusProgramowania.Text = Translate("langNieMoznaZaprogramowacHydrocala_TXE");
                    podswietl_radiobutton(rbTXH);
                    timerWybranoZlaWersje.Enabled = true;
                }
                else if (comm.komunikaty[0].ToString().CompareTo("QUALCOSONIC_NIE_WYBRANO") == 0) //nie wybrano Qualcosonic a odebrano potwierdzenie z sondy
                {
                    comm.komunikaty.RemoveAt(0);
                    rtbStatusProgramowania.Text = Translate("langNieMoznaZaprogramowacQualcosonic");
                    podswietl_radiobutton(rbHydrosonis);
                    timerWybranoZlaWersje.Enabled = true;
                }
                else if (comm.komunikaty[0].ToString().CompareTo("HYDROSPLIT_M3_NIE_WYBRANO") == 0) //nie wybrano Hydrosplit M3 a odebrano potwierdzenie z MKR
                {
                    comm.komunikaty.RemoveAt(0);
                    rtbStatusProgramowania.Text = Translate("langNieMoznaZaprogramowacHydrosplitM3");
                    podswietl_radiobutton(rbHydrosplitM3);
                    timerWybranoZlaWersje.Enabled = true;
                }
                else
                {
                    // Unknown messages go to the log box; ScrollToCaret keeps the newest line in
                    // view.
                    rtbDisplay.AppendText("\n" + comm.komunikaty[0].ToString());
                    comm.komunikaty.RemoveAt(0);
                    rtbDisplay.ScrollToCaret();
                }

            }
        }

        /// <summary>
        /// Marks the button red and starts timerZgasPrzycisk, whose tick restores the stored button
        /// and stops that timer.
        /// </summary>
        private void podswietl_radiobutton(RadioButton przycisk)
        {
            przycisk.BackColor = Color.Red;
            przyciskDoZgaszenia = przycisk;
            timerZgasPrzycisk.Enabled = true;
        }





        private void button4_Click_3(object sender, EventArgs e)
        {
            // Builds a result message from comm.ACKfrom, the fixed number 12345678 and
            // comm.configurationSuccess, then sets comm.jestKomunikatRezultatu.
            comm.komunikatRezultatu = comm.ACKfrom + " 12345678, " + comm.configurationSuccess; comm.jestKomunikatRezultatu = true;
        }

        private void chUkrywajOdczytane_CheckedChanged(object sender, EventArgs e)
        {
            // ukrywanie must be updated before pokazRekordy, which reads it to decide whether to
            // add the hidden-rows condition.
            ukrywanie = chUkrywajOdczytane.Checked;
            pokazRekordy();
        }

        /// <summary>
        /// Hides the grid of meters outside the list with its buttons and gives its height to the
        /// readings grid, or shows it again.
        /// </summary>
        private void btPrzelaczSpozaListy_Click(object sender, EventArgs e)
        {
            // Each click flips the current visibility. When the grid shows, gvOdczyty ends 4 px
            // above it; when it hides, gvOdczyty extends down to where gvSpozaListy ends.
            bool pokaz = !gvSpozaListy.Visible;
            gvSpozaListy.Visible = pokaz;
            labSpozaListy.Visible = pokaz;
            btCzyscSpozaListy.Visible = pokaz;
            btZapiszSpozaListy.Visible = pokaz;
            btPrzerzucWszystkie.Visible = pokaz;
            btNieskojarzonyDoListy.Visible = pokaz;
            gvOdczyty.Height = pokaz ? gvSpozaListy.Top - 4 - gvOdczyty.Top : gvSpozaListy.Bottom - gvOdczyty.Top;
            btPrzelaczSpozaListy.Text = pokaz ? "\\/" : "/\\";
        }

        /// <summary>
        /// Fills cbSpisUlic with the streets of the readings table, each once.
        /// </summary>
        private void budujSpisUlic()
        {
            // Streets are added in order of first appearance. Empty values are skipped, and
            // Contains stops repeats of identical text, so names differing only in letter case are
            // both kept.
            cbSpisUlic.Items.Clear();
            foreach (DataRow wiersz in odczytyTab.Rows)
            {
                string ulica = wiersz[colZarzadzanieUlica].ToString();
                if (ulica.Length > 0 && !cbSpisUlic.Items.Contains(ulica)) cbSpisUlic.Items.Add(ulica);
            }
        }

        /// <summary>
        /// Filters the readings shown: the street chosen in cbSpisUlic while chFiltrujUlice is on,
        /// and no rows marked in colUkryty while read rows are hidden.
        /// </summary>
        private void pokazRekordy()
        {
            // An empty filter string clears RowFilter, so every row shows. The column name is
            // wrapped in brackets so names with spaces work in the filter expression. Single
            // quotes in the street are doubled as the expression syntax requires, so O'Brien
            // becomes 'O''Brien'.
            string filtr = "";
            if (chFiltrujUlice.Checked && cbSpisUlic.Text.Length > 0)
                filtr = "[" + odczytyTab.Columns[colZarzadzanieUlica].ColumnName + "] = '" + cbSpisUlic.Text.Replace("'", "''") + "'";
            if (ukrywanie)
                filtr += (filtr.Length > 0 ? " AND " : "") + "[" + odczytyTab.Columns[colUkryty].ColumnName + "] = false";
            odczytyTab.DefaultView.RowFilter = filtr;
        }

        private void cbSpisUlic_Click(object sender, EventArgs e)
        {
            // A click opens the list, so picking a street needs no separate arrow click.
            cbSpisUlic.DroppedDown = true;
        }

        private void cbSpisUlic_DropDown(object sender, EventArgs e)
        {
            // The panel grows 100 px to the left while the list is open; DropDownClosed takes back
            // exactly the same amount, so the two must stay paired.
            panelFiltr.Left -= 100;
            panelFiltr.Width += 100;
        }

        private void cbSpisUlic_DropDownClosed(object sender, EventArgs e)
        {
            panelFiltr.Left += 100;
            panelFiltr.Width -= 100;
        }

        private void cbSpisUlic_KeyPress(object sender, KeyPressEventArgs e)
        {
            // Every typed character is replaced with the null character, so the street can only be
            // chosen from the list.
            e.KeyChar = (char)(0);
        }

        private void cbSpisUlic_SelectedIndexChanged(object sender, EventArgs e)
        {
            // The filter is reapplied only when street filtering is on; otherwise a new choice
            // changes nothing shown.
            if (chFiltrujUlice.Checked) pokazRekordy();
        }

        private void chFiltrujUlice_CheckedChanged(object sender, EventArgs e)
        {
            // With no street chosen, switching the filter on or off would not change the filter
            // string, so the refresh is skipped.
            if (cbSpisUlic.Text.Length > 0) pokazRekordy();
        }

        private void timerWylaczKolorACKNACK_Tick(object sender, EventArgs e)
        {
            // Disabling the timer inside its own tick makes it run once for each time it is
            // enabled.
            tbStatusProgramowania.BackColor = Color.White;
            timerWylaczKolorACKNACK.Enabled = false;
        }

        private void gvOdczyty_CellBeginEdit(object sender, DataGridViewCellCancelEventArgs e)
        {
            // Assignment is paused while a cell is edited, and the state from before the edit is
            // saved so CellEndEdit can restore it rather than always unpausing.
            stanPauzyPrzedEdycja = chPauzaPrzypisan.Checked;
            chPauzaPrzypisan.Checked = true;
        }

        private void gvOdczyty_CellEndEdit(object sender, DataGridViewCellEventArgs e)
        {
            chPauzaPrzypisan.Checked = stanPauzyPrzedEdycja;

        }

        private void btUnlockReadings_Click(object sender, EventArgs e)
        {
            // The image index doubles as a two-state lock flag toggling between 0 and 1; the
            // readings columns are set up again after each switch.
            if (btUnlockReadings.ImageIndex == 0)
                btUnlockReadings.ImageIndex = 1; else btUnlockReadings.ImageIndex = 0;
            UstawKolumnyOdczytow();
        }



        private void btDev_Click(object sender, EventArgs e)
        {
            // Same message and flag as button4_Click_3.
            comm.komunikatRezultatu = comm.ACKfrom + " 12345678, " + comm.configurationSuccess; comm.jestKomunikatRezultatu = true;

        }

        private void gvOdczyty_CellDoubleClick(object sender, DataGridViewCellEventArgs e)
        {
            // Finds the gvLista row whose column 2 matches the clicked reading's column 2 after
            // trimming, makes it current, opens formDodajWodomierz modally with "3" added to
            // daneDoPrzekazania, and afterwards copies the first eight columns from gvLista's
            // current row back into the clicked reading. Nothing happens when either grid is empty
            // or no match is found.
            if ((gvOdczyty.Rows.Count > 0) && (gvLista.Rows.Count > 0))
            {
                String RadioM = gvOdczyty[2, gvOdczyty.CurrentCell.RowIndex].Value.ToString().Trim();
                bool znaleziono_w_gvLista = false; int j = 0;
                // Because of the break, j still holds the matching row index after the loop.
                for (j = 0; j < gvLista.RowCount; j++)
                {
                    if (gvLista[2, j].Value.ToString().Trim().CompareTo(RadioM) == 0)
                    {

                        znaleziono_w_gvLista = true;
                        break;
                    }

                }
                if (znaleziono_w_gvLista)
                {
                    gvLista.CurrentCell = gvLista[2, j];

                    daneDoPrzekazania.Add("3");
                    formDodajWodomierz f = new formDodajWodomierz(this);
                    f.ShowDialog();
                    f.Dispose();

                    for (j = 0; j < 8; j++)
                    {
                        // The source row is whichever gvLista row is current after the dialog
                        // closes, read at that moment.
                        gvOdczyty[j, gvOdczyty.CurrentCell.RowIndex].Value = gvLista[j, gvLista.CurrentCell.RowIndex].Value;
                    }
                    // Runs after the copy so the duplicate check sees the new values.
                    SprawdzPowtarzalnoscRekordow(false);
                }



            }
        }

        private void frmMain_Shown(object sender, EventArgs e)
        {
            // Calls Abort on workerThread when the form is first shown, then brings the form to
            // the front.
            workerThread.Abort();
            Activate();
        }

        private void tabProgram_Leave(object sender, EventArgs e)
        {
            labNrWiersza.Visible = false;
        }

        private void gvOdczyty_RowEnter(object sender, DataGridViewCellEventArgs e)
        {
            // RowIndex counts from 0, so the label shows row numbers from 1.
            labNrWiersza.Text = (e.RowIndex + 1).ToString();
        }

        private void gvOdczyty_Enter(object sender, EventArgs e)
        {
            labNrWiersza.Visible = true;
        }

        private void chPoniedzialek_CheckedChanged(object sender, EventArgs e)
        {
            // The life forecast depends on the chosen days and extra data, so it is recomputed on
            // each change.
            labPrognoza.Text = liczZywotnosc();
        }

        private void chHistoriaZimna_CheckedChanged(object sender, EventArgs e)
        {
            labPrognoza.Text = liczZywotnosc();
        }



        private void nudTrials_ValueChanged(object sender, EventArgs e)
        {
            // Each numeric field is copied into comm as soon as it changes; the (int) cast drops
            // any fraction toward zero.
            comm.config_trials = (int)nudTrials.Value;
        }

        private void nudDelay_ValueChanged(object sender, EventArgs e)
        {
            comm.config_trials_delay = (int)nudDelay.Value;
        }

        private void nudStartDelay_ValueChanged(object sender, EventArgs e)
        {
            comm.config_trials_start_delay = (int)nudStartDelay.Value;
        }

        private void nudStartDelay2_ValueChanged(object sender, EventArgs e)
        {
            comm.config_trials_start_delay2 = (int)nudStartDelay2.Value;
        }

        private void nudTrials2_ValueChanged(object sender, EventArgs e)
        {
            comm.config_trials2 = (int)nudTrials2.Value;
        }

        private void nudDelay2_ValueChanged(object sender, EventArgs e)
        {
            comm.config_trials_delay2 = (int)nudDelay2.Value;
        }

        /// <summary>
        /// Writes the readings as an XML Spreadsheet workbook. Columns come from lbExportSelected,
        /// whose entries start with a two-digit column index, so "03..." exports column 3. When
        /// chZaznaczone is checked, only rows marked in colZaznaczony are written; otherwise all
        /// rows are. The XML declaration and the writer encoding are chosen together from
        /// comm.wybranyJezyk: 0 gives windows-1250, 6 gives windows-1251, and any other value gives
        /// UTF-8. Every row mark is cleared after the file is written.
        /// </summary>
        private void ZapiszOdczytyXML(String sciezkaPliku)
        {
            String ns = this.tbSeparator.Text;
            ArrayList a = new ArrayList();

            for (int i = 0; i < odczytyTab.Rows.Count; i++)
                if ((bool)odczytyTab.Rows[i][this.colZaznaczony])
                {

                    a.Add(i);
                }
            int Y = a.Count;
            int[] t = new int[Y];
            for (int i = 0; i < Y; i++) t[i] = (int)a[i];

            StringBuilder foo = new StringBuilder(""); // Initializes an empty String
            if (comm.wybranyJezyk == 6) foo.Append("<?xml version=\"1.0\" encoding=\"windows-1251\"?>\n<?mso-application progid=\"Excel.Sheet\"?>\n<ss:Workbook xmlns:ss=\"urn:schemas-microsoft-com:office:spreadsheet\"> \n");
            else if (comm.wybranyJezyk == 0) foo.Append("<?xml version=\"1.0\" encoding=\"windows-1250\"?>\n<?mso-application progid=\"Excel.Sheet\"?>\n<ss:Workbook xmlns:ss=\"urn:schemas-microsoft-com:office:spreadsheet\"> \n");
            else foo.Append("<?xml version=\"1.0\" encoding=\"UTF-8\"?>\n<?mso-application progid=\"Excel.Sheet\"?>\n<ss:Workbook xmlns:ss=\"urn:schemas-microsoft-com:office:spreadsheet\"> \n");
            foo.Append(" <ss:Styles>\n");
            foo.Append(" <ss:Style ss:ID=\"1\">\n");
            foo.Append(" <ss:Font ss:Bold=\"1\"/>\n");
            foo.Append(" </ss:Style>\n");
            foo.Append(" </ss:Styles>\n");
            foo.Append(" <ss:Worksheet ss:Name=\"Sheet1\">\n");
            foo.Append(" <ss:Table>\n");

            for (int i = 0; i < lbExportSelected.Items.Count; i++)
            {
                // Every exported column gets the same fixed width of 70.
                foo.Append("            <ss:Column ss:Width=\"" + String.Format(@"{0}", 70) + "\"/>\n");
            }



            foo.Append("            <ss:Row ss:StyleID=\"1\">\n");

            for (int i = 0; i < lbExportSelected.Items.Count; i++)
            {
                foo.Append("               <ss:Cell>\n");
                // The header row takes the grid's column header text for the same index used for
                // the data cells.
                foo.Append("                   <ss:Data ss:Type=\"String\">" + String.Format(@"{0}", gvOdczyty.Columns[Convert.ToByte(lbExportSelected.Items[i].ToString().Substring(0, 2))].HeaderText) + "</ss:Data>\n");
                foo.Append("              </ss:Cell>\n");

            }

            foo.Append("            </ss:Row>\n");




            int odczytyTabId = 0;
            String wartosc;
            String typDanych, formatWartosci;
            // make row
            foreach (DataRow r in odczytyTab.Rows)
            {
                // Because of short-circuit evaluation, the row counter advances only when
                // chZaznaczone is checked; it then advances once per row, so it matches the row
                // index recorded in t.
                if (!chZaznaczone.Checked || jestWZbiorze(t, odczytyTabId++))
                {
                    foo.Append("            <ss:Row>\n");

                    for (int i = 0; i < lbExportSelected.Items.Count; i++)
                    {

                        wartosc = "";
                        // The DataRow indexer gives DBNull rather than null for empty cells, and
                        // DBNull prints as an empty string.
                        if (r[Convert.ToByte(lbExportSelected.Items[i].ToString().Substring(0, 2))] != null) wartosc = r[Convert.ToByte(lbExportSelected.Items[i].ToString().Substring(0, 2))].ToString();

                        // Every cell is written with the String type, whatever its column holds.
                        typDanych = "String";
                        formatWartosci = "{0}";

                        foo.Append("                <ss:Cell>\n");
                        // The value is escaped for XML and passed as a format argument, so braces
                        // in it are not read as format items.
                        foo.Append(String.Format("                   <ss:Data ss:Type=\"" + typDanych + "\">" + formatWartosci + "</ss:Data>", System.Security.SecurityElement.Escape(wartosc)) + "\n");
                        foo.Append("                </ss:Cell>\n");
                    }

                    foo.Append("            </ss:Row>\n");
                }
            }

            foo.Append("        </ss:Table>\n");
            foo.Append("    </ss:Worksheet>\n");
            foo.Append("</ss:Workbook>\n");
            // Every comma in the whole document becomes a dot, in text cells and headers as well
            // as numbers: "12,5" becomes "12.5".
            foo.Replace(",", ".");

            StreamWriter sw;
            // Must match the encoding named in the XML declaration above, or non-ASCII characters
            // would be misread.
            if (comm.wybranyJezyk == 0)
                sw = new StreamWriter(sciezkaPliku, false, System.Text.Encoding.GetEncoding(1250));
            else if (comm.wybranyJezyk == 6)
                sw = new StreamWriter(sciezkaPliku, false, System.Text.Encoding.GetEncoding(1251));
            else
                sw = new StreamWriter(sciezkaPliku, false, System.Text.Encoding.UTF8);
            sw.Write(foo);
            sw.Close();


            // The marks are cleared even when chZaznaczone was off and all rows were exported.
            for (int i = 0; i < odczytyTab.Rows.Count; i++)
            {
                odczytyTab.Rows[i][colZaznaczony] = false;
            }








        }




        private void chNiezaznaczoneUkrywaj_CheckedChanged(object sender, EventArgs e)
        {
            UstawKolumnyOdczytow();
        }

        private void rb100litrow_CheckedChanged(object sender, EventArgs e)
        {
            // The same label update applies whichever litre option changed.
            ustawOpisLitrow();
        }

        private void ustawOpisLitrow()
        {
            // labJednostki is hidden for 1 litre. Otherwise it shows the factor of the checked
            // option, and if none is checked it keeps its previous text.
            if (rb1litr.Checked)
            {
                labJednostki.Visible = false;
            }
            else
            {
                labJednostki.Visible = true;
                if (rb10litrow.Checked)
                {
                    labJednostki.Text = "10 x";
                }
                if (rb100litrow.Checked)
                {
                    labJednostki.Text = "100 x";
                }
                if (rb1000litrow.Checked)
                {
                    labJednostki.Text = "1000 x";
                }
            }
        }

        private void aktualizujJednostkiTXEOMS()
        {
            // Maps the combo text to the short unit label: "Joule" becomes "J", and the others
            // keep their text. Any other text leaves labLitry unchanged.
            if (cbUnitsOfMeasure.Text.CompareTo("BTU") == 0)
                labLitry.Text = "BTU";
            else if (cbUnitsOfMeasure.Text.CompareTo("Joule") == 0)
                labLitry.Text = "J";
            else if (cbUnitsOfMeasure.Text.CompareTo("kJ") == 0)
                labLitry.Text = "kJ";
            else if (cbUnitsOfMeasure.Text.CompareTo("kCal") == 0)
                labLitry.Text = "kCal";
            else if (cbUnitsOfMeasure.Text.CompareTo("kWh") == 0)
                labLitry.Text = "kWh";
        }

        /// <summary>
        /// Reconfigures the tab for the first checked of the TXE variants, rbTXH, rbHydrosplitM3
        /// and rbHydrosonis, in that order. In each branch exactly one of the five comm.wybrano
        /// flags ends up true, and the matching panels are shown and the others hidden. If none of
        /// these is checked, only the forecast is recalculated.
        /// </summary>
        private void rbHydroSplit10_CheckedChanged(object sender, EventArgs e)
        {
            if (rbTXE1_1.Checked || rbTXE1_1OMS.Checked)
            {
                grPrognozaBaterii.Visible = true;
                btShowHydroSplitSettings.Visible = false;
                pan_TXH.Visible = false;
                grExtended_Qualcosonic.Visible = false;
                grDaneDodatkowe.Visible = true;
                grExtendedConfig_M3.Visible = false;
                comm.wybranoHydrosplitM3 = false;
                comm.wybranoQualcosonic = false;
                comm.wybranoTXH = false;
                panelTXE.Visible = true;

                // TXE is forced to kWh and the GJ option is hidden.
                rbKWh.Checked = true;
                rbGJ.Visible = false;
                rbHydroCal.Visible = false;
                rbHydroSplit1.Visible = false;
                rbHydroSplit10.Visible = false;
                rbHydroSplit100.Visible = false;
                rbHydroSplitCustom.Visible = false;
                cbHydroSplitVersion.Visible = false;
                // The OMS variant uses its own unit list instead of the kWh/GJ group, and labLitry
                // follows the chosen unit.
                if (rbTXE1_1OMS.Checked)
                {
                    grJednostkaPomiaru.Visible = false;
                    panTXEOMSJednostki.Visible = true;
                    comm.wybranoTXEOMS = true;
                    comm.wybranoTXE = false;

                    aktualizujJednostkiTXEOMS();


                }
                else
                {
                    labLitry.Text = "kWh";
                    grJednostkaPomiaru.Visible = true;
                    panTXEOMSJednostki.Visible = false;
                    comm.wybranoTXEOMS = false;
                    comm.wybranoTXE = true;
                }
            }
            else if (rbTXH.Checked)//klasyczny hydrocal
            {
                grPrognozaBaterii.Visible = true;
                panTXEOMSJednostki.Visible = false;
                btShowHydroSplitSettings.Visible = true;
                pan_TXH.Visible = true;
                grExtended_Qualcosonic.Visible = false;
                grDaneDodatkowe.Visible = true;
                grExtendedConfig_M3.Visible = false;
                comm.wybranoHydrosplitM3 = false;
                comm.wybranoQualcosonic = false;
                comm.wybranoTXE = false;
                comm.wybranoTXH = true;
                comm.wybranoTXEOMS = false;
                panelTXE.Visible = false;

                rbGJ.Visible = true;
                rbHydroCal.Visible = true;
                rbHydroSplit1.Visible = true;
                rbHydroSplit10.Visible = true;
                rbHydroSplit100.Visible = true;
                rbHydroSplitCustom.Visible = true;
                cbHydroSplitVersion.Visible = true;
            }
            else if (rbHydrosplitM3.Checked)//Hydrosplit M3
            {
                grPrognozaBaterii.Visible = false;
                panTXEOMSJednostki.Visible = false;
                btShowHydroSplitSettings.Visible = false;
                pan_TXH.Visible = false;
                grExtended_Qualcosonic.Visible = false;
                grDaneDodatkowe.Visible = false;
                grExtendedConfig_M3.Visible = true;
                comm.wybranoHydrosplitM3 = true;
                comm.wybranoQualcosonic = false;
                comm.wybranoTXE = false;
                comm.wybranoTXH = false;
                comm.wybranoTXEOMS = false;
                panelTXE.Visible = false;

                rbGJ.Visible = true;
                rbHydroCal.Visible = false;
                rbHydroSplit1.Visible = false;
                rbHydroSplit10.Visible = false;
                rbHydroSplit100.Visible = false;
                rbHydroSplitCustom.Visible = false;
                cbHydroSplitVersion.Visible = false;
            }
            else if (rbHydrosonis.Checked)//Hydrosonis
            {
                grPrognozaBaterii.Visible = true;
                panTXEOMSJednostki.Visible = false;
                btShowHydroSplitSettings.Visible = false;
                pan_TXH.Visible = false;
                grExtended_Qualcosonic.Visible = true;
                grDaneDodatkowe.Visible = false;
                grExtendedConfig_M3.Visible = false;
                comm.wybranoQualcosonic = true;
                comm.wybranoHydrosplitM3 = false;
                comm.wybranoTXE = false;
                comm.wybranoTXH = false;
                comm.wybranoTXEOMS = false;
                panelTXE.Visible = false;

                rbGJ.Visible = true;

                rbHydroCal.Visible = true;
                // Qualcosonic keeps only the HydroCal choice visible and checks it.
                rbHydroCal.Checked = true;
                rbHydroSplit1.Visible = false;
                rbHydroSplit10.Visible = false;
                rbHydroSplit100.Visible = false;
                rbHydroSplitCustom.Visible = false;
                cbHydroSplitVersion.Visible = false;
            }

            // The forecast is recalculated after every hardware change, including when no branch
            // matched.
            labPrognoza.Text = liczZywotnosc();


        }

        private void timerZgasPrzycisk_Tick(object sender, EventArgs e)
        {
            // Restores the panel grey used elsewhere in this file and stops the timer, so one
            // highlight gives one reset.
            przyciskDoZgaszenia.BackColor = Color.FromArgb(224, 224, 224);
            timerZgasPrzycisk.Enabled = false;
        }

        private void tbKeyAES_TextChanged(object sender, EventArgs e)
        {
            // Removes every character that is not a hexadecimal digit in either letter case. After
            // a removal i stays put, so the next character moves into that position. Setting Text
            // raises TextChanged again, and the nested call filters the same text.
            int i = 0;
            while (i < tbKeyAES.Text.Length)
            {
                if ((tbKeyAES.Text.ToUpper()[i] >= 'A' && tbKeyAES.Text.ToUpper()[i] <= 'F') || (tbKeyAES.Text.ToUpper()[i] >= '0' && tbKeyAES.Text.ToUpper()[i] <= '9'))
                    i++;
                else
                {
                    tbKeyAES.Text = tbKeyAES.Text.Remove(i, 1);
                }
            }
            // Red text marks a key shorter than 32 hex digits, which is 16 bytes; longer text is
            // not shortened here.
            if (tbKeyAES.Text.Length < 32)
            {
                tbKeyAES.BackColor = Color.Red;
                tbKeyAES.ForeColor = Color.White;
            }
            else
            {
                tbKeyAES.BackColor = Color.White;
                tbKeyAES.ForeColor = Color.Black;
            }

            // Setting Text moves the caret to the start, so it is put back at the end for further
            // typing.
            tbKeyAES.Select(tbKeyAES.Text.Length, 0);

            // A short key is left-padded with zeros before conversion, so "ABC" is sent as 29
            // zeros followed by "ABC".
            comm.AES_Key = comm.HexToByte(tbKeyAES.Text.PadLeft(32, '0'));
        }

        private void btWybierzPlikKluczyAES_Click(object sender, EventArgs e)
        {
            // A save dialog with OverwritePrompt off lets the user pick an existing key file or
            // name a new one. An existing file is loaded through comm.wczytajPlikKluczy; a new
            // name gets an empty file.
            SaveFileDialog sfd = new SaveFileDialog();

            sfd.DefaultExt = ".keys";
            sfd.Filter = "keys (*.keys)|*.keys|All files (*.*)|*.*";
            sfd.AddExtension = true;
            sfd.RestoreDirectory = true;
            sfd.Title = Translate("langWybierzPlikDoAES");
            sfd.InitialDirectory = "C:/";
            sfd.OverwritePrompt = false;

            if (sfd.ShowDialog() == DialogResult.OK)
            {
                comm.PlikKluczyAES = sfd.FileName;

                if (File.Exists(comm.PlikKluczyAES))
                {
                    comm.wczytajPlikKluczy();
                }
                else
                {
                    TextWriter tw = new StreamWriter(sfd.FileName);
                    tw.Write("");
                    tw.Close();

                }
                tbPlikKluczyAES.Text = comm.PlikKluczyAES;
            }
        }

        private void chIndywidualneKluczeAES_CheckedChanged(object sender, EventArgs e)
        {
            // The file button is usable only while individual keys are on, and comm follows the
            // same checkbox.
            btWybierzPlikKluczyAES.Enabled = chIndywidualneKluczeAES.Checked;
            comm.indywidualneKluczeAES = chIndywidualneKluczeAES.Checked;
        }

        private void tbKeyAES_Leave(object sender, EventArgs e)
        {
            // The box shows the same zero-padded key that tbKeyAES_TextChanged already sends, and
            // setting Text runs that handler once more.
            String AESk = tbKeyAES.Text.PadLeft(32, '0');
            tbKeyAES.Text = AESk;
        }

        private void timerWybranoZlaWersje_Tick(object sender, EventArgs e)
        {
            // Each of the first 20 ticks swaps the panel between white and grey, which gives ten
            // blink cycles. The 21st tick leaves it grey, stops the timer and resets etap.
            if (etap < 20)
            {
                if (panWyborHardware.BackColor != Color.White)
                {
                    panWyborHardware.BackColor = Color.White;
                }
                else
                {
                    panWyborHardware.BackColor = Color.FromArgb(224, 224, 224);
                }

                etap++;
            }
            else
            {
                panWyborHardware.BackColor = Color.FromArgb(224, 224, 224);
                timerWybranoZlaWersje.Enabled = false;
                etap = 0;
            }
        }

        public DateTime DataCzas13757(byte b1, byte b2, byte b3, byte b4, byte b5, byte b6)
        {

            // Seconds, minutes and hours are masked from the low bits of b1-b3, the day from b4
            // and the month from b5.
            byte s = (byte)(b1 & 0x3F); // sekundy   00111111
            byte m = (byte)(b2 & 0x3F); // minuty
            byte h = (byte)(b3 & 0x1F); // godziny
            byte d = (byte)(b4 & 0x1F); // dzien
            byte n = (byte)(b5 & 0x0F); // numer miesiaca
            // The year offset is b4 bits 5-7 plus 8 times b5 bits 4-7, added to 2000: b4 = 0xE0
            // and b5 = 0x10 give 7 + 8 = 15.
            UInt16 r = (UInt16)(((b4 & 0xE0) >> 5) + ((b5 & 0xF0) >> 4) * 8 + 2000);



            // Each out-of-range field falls back to 0 for time or 1 for date rather than throwing;
            // a year offset of 100 or more falls back to exactly 2000.
            if (s > 59) s = 0;
            if (m > 59) m = 0;
            if (h > 23) h = 0;
            if (d < 1) d = 1;
            if (d > 31) d = 1;
            if (n < 1) n = 1;
            if (n > 12) n = 1;
            if (r < 2000) r = 2000;
            if (r > 2099) r = 2000;
            // A day past the end of its month, such as 30 February, falls back to 1 as well.
            if (d > DateTime.DaysInMonth(r, n)) d = 1;


            // Clamping of every field, including the day against its month, keeps this constructor
            // from throwing on any input bytes.
            return new DateTime(r, n, d, h, m, s);
        }

        public DateTime DataCzas_13757_TypeF(byte b1, byte b2, byte b3, byte b4)
        {
            // This form has no seconds: b1 to b4 carry minutes, hours, day and month, and the
            // seconds of the result are 0.
            byte s = (byte)(b1 & 0x3F); // minuty   00111111
            byte m = (byte)(b2 & 0x1F); // godziny
            byte h = (byte)(b3 & 0x1F); // dzien
            byte d = (byte)(b4 & 0x0F); // numer miesiaca
            // The year is b3 bits 5-7, plus b4 bits 4-7 shifted down by one (their value times 8),
            // plus 1900, plus 100 for each step of b2 bits 5-6. A b2 field of 1 moves the base to
            // 2000.
            UInt16 r = (UInt16)(((b3 & 0xE0) >> 5) + ((b4 & 0xF0) >> 1) + 1900 + ((b2 & 0x60) >> 5) * 100);

            if (s > 59) s = 0;
            if (m > 23) m = 0;
            if (h < 1) h = 1;
            if (h > 31) h = 1;
            if (d < 1) d = 1;
            if (d > 12) d = 1;
            // Unlike DataCzas13757, years are held inside 2000..2200 rather than reset, so early
            // years become 2000 and late ones 2200.
            if (r < 2000) r = 2000;
            if (r > 2200) r = 2200;
            // A day past the end of its month, such as 31 April, falls back to 1.
            if (h > DateTime.DaysInMonth(r, d)) h = 1;

            return new DateTime(r, d, h, m, s, 0);
        }

        private void btPrzerwijImportZBuforaLapacza_Click(object sender, EventArgs e)
        {
            // Only sets comm.przerwijImportBuforow; the import running elsewhere has to check the
            // flag for the request to take effect.
            comm.przerwijImportBuforow = true;
        }
    }
}
