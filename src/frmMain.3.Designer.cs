namespace PCComm
{
    public partial class frmMain : System.Windows.Forms.Form
    {
        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            this.tabProgram = new System.Windows.Forms.TabControl();
            this.tabStart = new System.Windows.Forms.TabPage();
            this.button6 = new System.Windows.Forms.Button();
            this.grBufferSaveLoad = new System.Windows.Forms.GroupBox();
            this.btBufferSave = new System.Windows.Forms.Button();
            this.btBufferLoad = new System.Windows.Forms.Button();
            this.labHasloZListyObecne = new System.Windows.Forms.Label();
            this.grHasloSzyfrowaniaTransmisji = new System.Windows.Forms.GroupBox();
            this.chHasloUstalone = new System.Windows.Forms.CheckBox();
            this.panelUstawHaslo = new System.Windows.Forms.Panel();
            this.btUsunHaslo = new System.Windows.Forms.Button();
            this.btHasloUstawNowe = new System.Windows.Forms.Button();
            this.labHasloWeryfikacja = new System.Windows.Forms.Label();
            this.labHasloNowe = new System.Windows.Forms.Label();
            this.labHasloObecne = new System.Windows.Forms.Label();
            this.mtbHasloWeryfikacja = new System.Windows.Forms.MaskedTextBox();
            this.mtbHasloNowe = new System.Windows.Forms.MaskedTextBox();
            this.mtbHasloObecne = new System.Windows.Forms.MaskedTextBox();
            this.btUstawHaslo = new System.Windows.Forms.Button();
            this.grZalogowanyUzytkownik = new System.Windows.Forms.GroupBox();
            this.btWyloguj = new System.Windows.Forms.Button();
            this.labZalogowanyUzytkownik = new System.Windows.Forms.Label();
            this.panel15 = new System.Windows.Forms.Panel();
            this.pictureBox1 = new System.Windows.Forms.PictureBox();
            this.btWczytajPredefiniowane = new System.Windows.Forms.Button();
            this.btImportujListeDoOdczytow = new System.Windows.Forms.Button();
            this.btWczytajListeDoOdczytow = new System.Windows.Forms.Button();
            this.gbRadioAktywnosc = new System.Windows.Forms.GroupBox();
            this.rtbDisplay = new System.Windows.Forms.RichTextBox();
            this.panel12 = new System.Windows.Forms.Panel();
            this.btCzyscBufor = new System.Windows.Forms.Button();
            this.labLicznikOdczytow = new System.Windows.Forms.Label();
            this.cmdOpen = new System.Windows.Forms.Button();
            this.grOpcje = new System.Windows.Forms.GroupBox();
            this.btPortRefresh = new System.Windows.Forms.Button();
            this.cboPort = new System.Windows.Forms.ComboBox();
            this.picAntena = new System.Windows.Forms.PictureBox();
            this.cmdClose = new System.Windows.Forms.Button();
            this.button3 = new System.Windows.Forms.Button();
            this.button2 = new System.Windows.Forms.Button();
            this.tabOdczyt = new System.Windows.Forms.TabPage();
            this.panelOdczyt = new System.Windows.Forms.Panel();
            this.btUnlockReadings = new System.Windows.Forms.Button();
            this.imageList1 = new System.Windows.Forms.ImageList(this.components);
            this.panelFiltr = new System.Windows.Forms.Panel();
            this.cbSpisUlic = new System.Windows.Forms.ComboBox();
            this.chFiltrujUlice = new System.Windows.Forms.CheckBox();
            this.btPrzelaczSpozaListy = new System.Windows.Forms.Button();
            this.panelWydruk = new System.Windows.Forms.Panel();
            this.btRozwin = new System.Windows.Forms.Button();
            this.gvOdczyty = new System.Windows.Forms.DataGridView();
            this.odczytyID = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.odczytyCieplomierz = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.odczytyRadio = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.odczytyUlica = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.odczytyNr = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.odczytyNazwisko = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.odczytyImie = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.odczytyMiasto = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.odczytyCieplo = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.odczytyJednostkiCiepla = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.odczytyObjetosc = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.odczytyManual = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.odczytyDescription = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.odczytyDataCzas = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.odczytyAlarmy = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.odczytyAlarmBaterii = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.odczytyAlarmPlomby = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.odczytyAlarmCzujnika = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.colOdczytyINSTANTFLOWRATE = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.colOdczytyINSTANTPOWER = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.odczytyAktTempZasilania = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.odczytyTempPowrotu = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.odczytyChlodzenie = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.colCoolingVolume = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.colPulse1Volume = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.colPulse2Volume = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.odczytyCieploNaKoniecOkresu = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.odczytyZimnoNaKoniecOkresu = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.odczytyDataBledu = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.odczytyNapiecieBaterii = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.odczytyDataWyczerpaniaBaterii = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.odczytyAktualnyCzasCieplomierza = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.odczytyCieploHistoria1 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.odczytyCieploHistoria2 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.odczytyCieploHistoria3 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.odczytyCieploHistoria4 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.odczytyCieploHistoria5 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.odczytyCieploHistoria6 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.odczytyCieploHistoria7 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.odczytyCieploHistoria8 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.odczytyCieploHistoria9 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.odczytyCieploHistoria10 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.odczytyCieploHistoria11 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.odczytyCieploHistoria12 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.odczytyCieploHistoria13 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.odczytyZimnoHistoria1 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.odczytyZimnoHistoria2 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.odczytyZimnoHistoria3 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.odczytyZimnoHistoria4 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.odczytyZimnoHistoria5 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.odczytyZimnoHistoria6 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.odczytyZimnoHistoria7 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.odczytyZimnoHistoria8 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.odczytyZimnoHistoria9 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.odczytyZimnoHistoria10 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.odczytyZimnoHistoria11 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.odczytyZimnoHistoria12 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.odczytyZimnoHistoria13 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.odczytyImpuls1Historia1 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.odczytyImpuls1Historia2 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.odczytyImpuls1Historia3 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.odczytyImpuls1Historia4 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.odczytyImpuls1Historia5 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.odczytyImpuls1Historia6 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.odczytyImpuls2Historia1 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.odczytyImpuls2Historia2 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.odczytyImpuls2Historia3 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.odczytyImpuls2Historia4 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.odczytyImpuls2Historia5 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.odczytyImpuls2Historia6 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.btAutoWidth = new System.Windows.Forms.Button();
            this.chUkrywajOdczytane = new System.Windows.Forms.CheckBox();
            this.btPrzywrocKonfiguracjeSzerokosciKolumn = new System.Windows.Forms.Button();
            this.btZapiszKonfiguracjeSzerokosciKolumn = new System.Windows.Forms.Button();
            this.panel4 = new System.Windows.Forms.Panel();
            this.labAlBateria = new System.Windows.Forms.Label();
            this.panel3 = new System.Windows.Forms.Panel();
            this.labAlPlomba = new System.Windows.Forms.Label();
            this.panel9 = new System.Windows.Forms.Panel();
            this.labAlSensor = new System.Windows.Forms.Label();
            this.labAlOdczytOK = new System.Windows.Forms.Label();
            this.panel6 = new System.Windows.Forms.Panel();
            this.panel5 = new System.Windows.Forms.Panel();
            this.panel18 = new System.Windows.Forms.Panel();
            this.btLoad = new System.Windows.Forms.Button();
            this.chRejestrujSpozaListy = new System.Windows.Forms.CheckBox();
            this.btWczytaj = new System.Windows.Forms.Button();
            this.btZapiszWlasnyFormatOdczytow = new System.Windows.Forms.Button();
            this.gvSpozaListy = new System.Windows.Forms.DataGridView();
            this._nrRadia = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this._litry = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this._dataczas = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.raw = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.btSzukaj = new System.Windows.Forms.Button();
            this.btCzyscSpozaListy = new System.Windows.Forms.Button();
            this.labSpozaListy = new System.Windows.Forms.Label();
            this.btPrzerzucWszystkie = new System.Windows.Forms.Button();
            this.btZapiszSpozaListy = new System.Windows.Forms.Button();
            this.rbOdczyt = new System.Windows.Forms.RadioButton();
            this.tbLicznikOdczytow = new System.Windows.Forms.TextBox();
            this.btNieskojarzonyDoListy = new System.Windows.Forms.Button();
            this.chPauzaPrzypisan = new System.Windows.Forms.CheckBox();
            this.chZaznaczone = new System.Windows.Forms.CheckBox();
            this.tabListy = new System.Windows.Forms.TabPage();
            this.panel7 = new System.Windows.Forms.Panel();
            this.btSaveOMSkeys = new System.Windows.Forms.Button();
            this.panelEdycja = new System.Windows.Forms.Panel();
            this.btPrint = new System.Windows.Forms.Button();
            this.btSzukajNaLiscie = new System.Windows.Forms.Button();
            this.btOdzyskSkasowanych = new System.Windows.Forms.Button();
            this.btUsunWodomierz = new System.Windows.Forms.Button();
            this.btEdytuj = new System.Windows.Forms.Button();
            this.btDodajWodomierz = new System.Windows.Forms.Button();
            this.panel1 = new System.Windows.Forms.Panel();
            this.btPrzypiszOdczytyZPliku = new System.Windows.Forms.Button();
            this.btOtworzDoDodania = new System.Windows.Forms.Button();
            this.btNowaLista = new System.Windows.Forms.Button();
            this.labZapisano = new System.Windows.Forms.Label();
            this.tbPlik = new System.Windows.Forms.TextBox();
            this.labNazwaListy = new System.Windows.Forms.Label();
            this.btZapisz = new System.Windows.Forms.Button();
            this.edNazwaListy = new System.Windows.Forms.TextBox();
            this.btOtworzListe = new System.Windows.Forms.Button();
            this.btZapiszListe = new System.Windows.Forms.Button();
            this.gvLista = new System.Windows.Forms.DataGridView();
            this.ID = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.CieplomierzNr = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.radio = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.ulica = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.nr = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.nazwisko = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.imie = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.miasto = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.MenuStrip = new System.Windows.Forms.ContextMenuStrip(this.components);
            this.dodajWodomierzToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.edytujWodomierzToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.usuńWodomierzToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.tabProgramowanieModulow = new System.Windows.Forms.TabPage();
            this.panTXEOMSJednostki = new System.Windows.Forms.Panel();
            this.cbUnitsOfMeasure = new System.Windows.Forms.ComboBox();
            this.labUnitsOfMeasure = new System.Windows.Forms.Label();
            this.panel8 = new System.Windows.Forms.Panel();
            this.btREQ_Hydrosonis = new System.Windows.Forms.Button();
            this.btREQ_M3 = new System.Windows.Forms.Button();
            this.btREQ_TXE = new System.Windows.Forms.Button();
            this.btREQ_TXH = new System.Windows.Forms.Button();
            this.grExtended_Qualcosonic = new System.Windows.Forms.GroupBox();
            this.chQS_conf0_bit1_information_about_cooling = new System.Windows.Forms.CheckBox();
            this.chQS_conf0_bit7_energy_on_set_day_for_heating = new System.Windows.Forms.CheckBox();
            this.chQS_conf0_bit2_erase_alarms = new System.Windows.Forms.CheckBox();
            this.chQS_conf0_bit4_update_date_and_hour = new System.Windows.Forms.CheckBox();
            this.chQS_conf1_bit4_additional_inputs_information = new System.Windows.Forms.CheckBox();
            this.chQS_conf0_bit0_instant_data = new System.Windows.Forms.CheckBox();
            this.chQS_conf0_bit6_information_about_temepratures = new System.Windows.Forms.CheckBox();
            this.rbQSHistoric4 = new System.Windows.Forms.RadioButton();
            this.rbQSHistoric3 = new System.Windows.Forms.RadioButton();
            this.rbQSHistoric2 = new System.Windows.Forms.RadioButton();
            this.rbQSHistoric1 = new System.Windows.Forms.RadioButton();
            this.rbQSHistoricOFF = new System.Windows.Forms.RadioButton();
            this.grExtendedConfig_M3 = new System.Windows.Forms.GroupBox();
            this.chM3AdditionalPulseCounters = new System.Windows.Forms.CheckBox();
            this.chM3TemperaturesInfo = new System.Windows.Forms.CheckBox();
            this.chM3CoolingInfo = new System.Windows.Forms.CheckBox();
            this.rbM3History4 = new System.Windows.Forms.RadioButton();
            this.rbM3History3 = new System.Windows.Forms.RadioButton();
            this.rbM3History2 = new System.Windows.Forms.RadioButton();
            this.rbM3History1 = new System.Windows.Forms.RadioButton();
            this.rbM3HistoryNone = new System.Windows.Forms.RadioButton();
            this.panelTXE = new System.Windows.Forms.Panel();
            this.chKasujHistorie = new System.Windows.Forms.CheckBox();
            this.numericDzienZapisuHistorii = new System.Windows.Forms.NumericUpDown();
            this.labDzienZapisuHistorii = new System.Windows.Forms.Label();
            this.grDodatkoweDane = new System.Windows.Forms.GroupBox();
            this.chHistoriaWskazan = new System.Windows.Forms.CheckBox();
            this.chStanBaterii = new System.Windows.Forms.CheckBox();
            this.chAktualizacjaWskazania = new System.Windows.Forms.CheckBox();
            this.labchAktualizacjaWskazania = new System.Windows.Forms.Label();
            this.labJednostki = new System.Windows.Forms.Label();
            this.labLitry = new System.Windows.Forms.Label();
            this.nudWskazanie = new System.Windows.Forms.NumericUpDown();
            this.grJednostkaPomiaru = new System.Windows.Forms.GroupBox();
            this.rb1000litrow = new System.Windows.Forms.RadioButton();
            this.rb100litrow = new System.Windows.Forms.RadioButton();
            this.rb10litrow = new System.Windows.Forms.RadioButton();
            this.rb1litr = new System.Windows.Forms.RadioButton();
            this.grDniTransmisji = new System.Windows.Forms.GroupBox();
            this.panel27 = new System.Windows.Forms.Panel();
            this.labNiedziela = new System.Windows.Forms.Label();
            this.chSunday = new System.Windows.Forms.CheckBox();
            this.panel26 = new System.Windows.Forms.Panel();
            this.LabSobota = new System.Windows.Forms.Label();
            this.chSaturday = new System.Windows.Forms.CheckBox();
            this.panel20 = new System.Windows.Forms.Panel();
            this.labPoniedzialek = new System.Windows.Forms.Label();
            this.chMonday = new System.Windows.Forms.CheckBox();
            this.panel25 = new System.Windows.Forms.Panel();
            this.labPiatek = new System.Windows.Forms.Label();
            this.chFriday = new System.Windows.Forms.CheckBox();
            this.panel22 = new System.Windows.Forms.Panel();
            this.labWtorek = new System.Windows.Forms.Label();
            this.chTuesday = new System.Windows.Forms.CheckBox();
            this.panel24 = new System.Windows.Forms.Panel();
            this.labCzwartek = new System.Windows.Forms.Label();
            this.chThursday = new System.Windows.Forms.CheckBox();
            this.panel23 = new System.Windows.Forms.Panel();
            this.labSroda = new System.Windows.Forms.Label();
            this.chWednesday = new System.Windows.Forms.CheckBox();
            this.panWyborHardware = new System.Windows.Forms.Panel();
            this.rbTXE1_1OMS = new System.Windows.Forms.RadioButton();
            this.rbHydrosonis = new System.Windows.Forms.RadioButton();
            this.rbHydrosplitM3 = new System.Windows.Forms.RadioButton();
            this.rbTXE1_1 = new System.Windows.Forms.RadioButton();
            this.rbTXH = new System.Windows.Forms.RadioButton();
            this.groupBox1 = new System.Windows.Forms.GroupBox();
            this.label4 = new System.Windows.Forms.Label();
            this.nudStartDelay2 = new System.Windows.Forms.NumericUpDown();
            this.label5 = new System.Windows.Forms.Label();
            this.label11 = new System.Windows.Forms.Label();
            this.nudDelay2 = new System.Windows.Forms.NumericUpDown();
            this.nudTrials2 = new System.Windows.Forms.NumericUpDown();
            this.label3 = new System.Windows.Forms.Label();
            this.nudStartDelay = new System.Windows.Forms.NumericUpDown();
            this.label2 = new System.Windows.Forms.Label();
            this.label1 = new System.Windows.Forms.Label();
            this.nudDelay = new System.Windows.Forms.NumericUpDown();
            this.nudTrials = new System.Windows.Forms.NumericUpDown();
            this.button4 = new System.Windows.Forms.Button();
            this.btResetSettings = new System.Windows.Forms.Button();
            this.btZapiszKonfiguracjeJakoDomyslna = new System.Windows.Forms.Button();
            this.btShowHydroSplitSettings = new System.Windows.Forms.Button();
            this.mtbDataGodzina = new System.Windows.Forms.MaskedTextBox();
            this.pan_TXH = new System.Windows.Forms.Panel();
            this.rbHydroCal = new System.Windows.Forms.RadioButton();
            this.cbHydroSplitVersion = new System.Windows.Forms.ComboBox();
            this.rbHydroSplitCustom = new System.Windows.Forms.RadioButton();
            this.rbHydroSplit100 = new System.Windows.Forms.RadioButton();
            this.rbHydroSplit10 = new System.Windows.Forms.RadioButton();
            this.rbHydroSplit1 = new System.Windows.Forms.RadioButton();
            this.grMeterType = new System.Windows.Forms.GroupBox();
            this.rbGJ = new System.Windows.Forms.RadioButton();
            this.rbKWh = new System.Windows.Forms.RadioButton();
            this.tbStatusProgramowania = new System.Windows.Forms.TextBox();
            this.chAktualizacjaInterwalu = new System.Windows.Forms.CheckBox();
            this.chAktualizacjaDataCzas = new System.Windows.Forms.CheckBox();
            this.labSekund = new System.Windows.Forms.Label();
            this.grDaneDodatkowe = new System.Windows.Forms.GroupBox();
            this.chHeatingEnergyOnMemoryDay = new System.Windows.Forms.CheckBox();
            this.chCoolingEnergyOnMemoryDay = new System.Windows.Forms.CheckBox();
            this.chCoolHistory = new System.Windows.Forms.CheckBox();
            this.chInternalDateAndTime = new System.Windows.Forms.CheckBox();
            this.chHeatingHistory = new System.Windows.Forms.CheckBox();
            this.chBatteryState = new System.Windows.Forms.CheckBox();
            this.nudInterwal = new System.Windows.Forms.NumericUpDown();
            this.grOkreslonyZakresGodzin = new System.Windows.Forms.GroupBox();
            this.labZakresDo = new System.Windows.Forms.Label();
            this.labZakresOd = new System.Windows.Forms.Label();
            this.cbHourTo = new System.Windows.Forms.ComboBox();
            this.cbHourFrom = new System.Windows.Forms.ComboBox();
            this.chSelectedHours = new System.Windows.Forms.CheckBox();
            this.chKasujAlarmy = new System.Windows.Forms.CheckBox();
            this.grTrybPracy = new System.Windows.Forms.GroupBox();
            this.tbProgramowanie = new System.Windows.Forms.TextBox();
            this.btProgramowanie = new System.Windows.Forms.Button();
            this.tbIDMiejsca = new System.Windows.Forms.TextBox();
            this.grPrognozaBaterii = new System.Windows.Forms.GroupBox();
            this.pbBattery = new System.Windows.Forms.PictureBox();
            this.pbPrognozaBaterii = new System.Windows.Forms.ProgressBar();
            this.labPrognoza = new System.Windows.Forms.Label();
            this.chFactoryMode = new System.Windows.Forms.CheckBox();
            this.rtbStatusProgramowania = new System.Windows.Forms.RichTextBox();
            this.chSzyfrowanie = new System.Windows.Forms.CheckBox();
            this.grMiesiace = new System.Windows.Forms.GroupBox();
            this.chGrudzien = new System.Windows.Forms.CheckBox();
            this.chListopad = new System.Windows.Forms.CheckBox();
            this.chPazdziernik = new System.Windows.Forms.CheckBox();
            this.chWrzesien = new System.Windows.Forms.CheckBox();
            this.chSierpien = new System.Windows.Forms.CheckBox();
            this.chLipiec = new System.Windows.Forms.CheckBox();
            this.chCzerwiec = new System.Windows.Forms.CheckBox();
            this.chMaj = new System.Windows.Forms.CheckBox();
            this.chKwiecien = new System.Windows.Forms.CheckBox();
            this.chMarzec = new System.Windows.Forms.CheckBox();
            this.chLuty = new System.Windows.Forms.CheckBox();
            this.chStyczen = new System.Windows.Forms.CheckBox();
            this.chSelectedMonths = new System.Windows.Forms.CheckBox();
            this.grNumerSeryjny = new System.Windows.Forms.GroupBox();
            this.tbIDTrasy = new System.Windows.Forms.TextBox();
            this.btIDdown = new System.Windows.Forms.Button();
            this.btIDup = new System.Windows.Forms.Button();
            this.mtbID = new System.Windows.Forms.TextBox();
            this.label8 = new System.Windows.Forms.Label();
            this.mtbNrWodomierza = new System.Windows.Forms.MaskedTextBox();
            this.labProgramowanieNrWodomierza = new System.Windows.Forms.Label();
            this.mtbNumerRadia = new System.Windows.Forms.MaskedTextBox();
            this.btDopiszDoListy = new System.Windows.Forms.Button();
            this.chDodawanieBezOkna = new System.Windows.Forms.CheckBox();
            this.tabKonfiguracja = new System.Windows.Forms.TabPage();
            this.grParametryProgramu = new System.Windows.Forms.GroupBox();
            this.grKluczAES = new System.Windows.Forms.GroupBox();
            this.btDodajKluczeZPliku = new System.Windows.Forms.Button();
            this.chGlobalnyKluczAES = new System.Windows.Forms.RadioButton();
            this.chIndywidualneKluczeAES = new System.Windows.Forms.RadioButton();
            this.btWybierzPlikKluczyAES = new System.Windows.Forms.Button();
            this.tbPlikKluczyAES = new System.Windows.Forms.TextBox();
            this.tbKeyAES = new System.Windows.Forms.TextBox();
            this.chAutozapisOdczytow = new System.Windows.Forms.CheckBox();
            this.grPredefiniowaneImporty = new System.Windows.Forms.GroupBox();
            this.cbPredefiniowanyZestawDanych = new System.Windows.Forms.ComboBox();
            this.grDlugoscNrWodomierza = new System.Windows.Forms.GroupBox();
            this.chBlokadaNiezgodnychNumerow = new System.Windows.Forms.CheckBox();
            this.rbDlugoscNrWodom9 = new System.Windows.Forms.RadioButton();
            this.rbDlugoscNrWodom8 = new System.Windows.Forms.RadioButton();
            this.groupBox6 = new System.Windows.Forms.GroupBox();
            this.chNiezaznaczoneUkrywaj = new System.Windows.Forms.CheckBox();
            this.pnKodowanie = new System.Windows.Forms.Panel();
            this.labKodowanie = new System.Windows.Forms.Label();
            this.rbUnicode = new System.Windows.Forms.RadioButton();
            this.rbDOS = new System.Windows.Forms.RadioButton();
            this.rbWin = new System.Windows.Forms.RadioButton();
            this.labSeparator = new System.Windows.Forms.Label();
            this.tbSeparator = new System.Windows.Forms.TextBox();
            this.chHasloZapisujZLista = new System.Windows.Forms.CheckBox();
            this.grExportSelect = new System.Windows.Forms.GroupBox();
            this.panel13 = new System.Windows.Forms.Panel();
            this.labExportWszystkie = new System.Windows.Forms.Label();
            this.btWDol = new System.Windows.Forms.Button();
            this.lbExportAll = new System.Windows.Forms.ListBox();
            this.btDoGory = new System.Windows.Forms.Button();
            this.lbExportSelected = new System.Windows.Forms.ListBox();
            this.labExportWybrane = new System.Windows.Forms.Label();
            this.btNaPrawo = new System.Windows.Forms.Button();
            this.btNaLewo = new System.Windows.Forms.Button();
            this.btZapiszUstawienia = new System.Windows.Forms.Button();
            this.grLogi = new System.Windows.Forms.GroupBox();
            this.btZapiszLog = new System.Windows.Forms.Button();
            this.chLogowanieBufora = new System.Windows.Forms.CheckBox();
            this.labFolderZapisu = new System.Windows.Forms.Label();
            this.btWybierzFolderLogow = new System.Windows.Forms.Button();
            this.tbFolderLogow = new System.Windows.Forms.TextBox();
            this.panel11 = new System.Windows.Forms.Panel();
            this.rbRuski = new System.Windows.Forms.RadioButton();
            this.rbCzeski = new System.Windows.Forms.RadioButton();
            this.rbHiszpanski = new System.Windows.Forms.RadioButton();
            this.rbFrancuski = new System.Windows.Forms.RadioButton();
            this.rbWloski = new System.Windows.Forms.RadioButton();
            this.rbAngielski = new System.Windows.Forms.RadioButton();
            this.rbPolski = new System.Windows.Forms.RadioButton();
            this.labJezyk = new System.Windows.Forms.Label();
            this.grWielkoscBufora = new System.Windows.Forms.GroupBox();
            this.chNieUzywajBufora = new System.Windows.Forms.CheckBox();
            this.chProtectBuffer = new System.Windows.Forms.CheckBox();
            this.nudWielkoscBufora = new System.Windows.Forms.NumericUpDown();
            this.tabImport = new System.Windows.Forms.TabPage();
            this.btWczytajKolumnyDoImportu = new System.Windows.Forms.Button();
            this.btZapiszKolumnyDoImportu = new System.Windows.Forms.Button();
            this.grImportParametry = new System.Windows.Forms.GroupBox();
            this.panKodowanieImport = new System.Windows.Forms.Panel();
            this.label7 = new System.Windows.Forms.Label();
            this.rbKodowanieImportUnicode = new System.Windows.Forms.RadioButton();
            this.rbKodowanieImportDOS = new System.Windows.Forms.RadioButton();
            this.rbKodowanieImportWin = new System.Windows.Forms.RadioButton();
            this.tbImportSeparator = new System.Windows.Forms.TextBox();
            this.labImportSeparator = new System.Windows.Forms.Label();
            this.grImportPodglad = new System.Windows.Forms.GroupBox();
            this.gvPodglad = new System.Windows.Forms.DataGridView();
            this.colImportID = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.dataGridViewTextBoxColumn1 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.dataGridViewTextBoxColumn2 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.dataGridViewTextBoxColumn4 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.dataGridViewTextBoxColumn5 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.dataGridViewTextBoxColumn6 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.dataGridViewTextBoxColumn7 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.dataGridViewTextBoxColumn8 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.grImportKolumny = new System.Windows.Forms.GroupBox();
            this.label9 = new System.Windows.Forms.Label();
            this.cbKolumnaID = new System.Windows.Forms.ComboBox();
            this.cbKolumnaMiasto = new System.Windows.Forms.ComboBox();
            this.cbKolumnaImie = new System.Windows.Forms.ComboBox();
            this.cbKolumnaNazwisko = new System.Windows.Forms.ComboBox();
            this.cbKolumnaNr = new System.Windows.Forms.ComboBox();
            this.cbKolumnaUlica = new System.Windows.Forms.ComboBox();
            this.cbKolumnaRadioNr = new System.Windows.Forms.ComboBox();
            this.cbKolumnaNrWodomierza = new System.Windows.Forms.ComboBox();
            this.labKolumnaMiasto = new System.Windows.Forms.Label();
            this.labKolumnaImie = new System.Windows.Forms.Label();
            this.labKolumnaNazwisko = new System.Windows.Forms.Label();
            this.labKolumnaNr = new System.Windows.Forms.Label();
            this.labKolumnaUlica = new System.Windows.Forms.Label();
            this.labKolumnaRadioNr = new System.Windows.Forms.Label();
            this.labKolumnaNrWodomierza = new System.Windows.Forms.Label();
            this.grImportPlik = new System.Windows.Forms.GroupBox();
            this.btPrzerzucDoListy = new System.Windows.Forms.Button();
            this.btImportPodglad = new System.Windows.Forms.Button();
            this.btOtworzPlikDoImportu = new System.Windows.Forms.Button();
            this.tbPlikDoImportu = new System.Windows.Forms.TextBox();
            this.tabOProgramie = new System.Windows.Forms.TabPage();
            this.btPrzerwijImportZBuforaLapacza = new System.Windows.Forms.Button();
            this.panel17 = new System.Windows.Forms.Panel();
            this.tbActivationInfo = new System.Windows.Forms.TextBox();
            this.panZakryj = new System.Windows.Forms.Panel();
            this.label10 = new System.Windows.Forms.Label();
            this.labWersjaProgramu = new System.Windows.Forms.Label();
            this.labOProgramie = new System.Windows.Forms.Label();
            this.panelMoc = new System.Windows.Forms.Panel();
            this.cbTransmisionPower = new System.Windows.Forms.ComboBox();
            this.label13 = new System.Windows.Forms.Label();
            this.panel2 = new System.Windows.Forms.Panel();
            this.labNrSeryjnyHDD = new System.Windows.Forms.Label();
            this.chBmetersMode = new System.Windows.Forms.CheckBox();
            this.button5 = new System.Windows.Forms.Button();
            this.chIgnorujQmax = new System.Windows.Forms.CheckBox();
            this.chIgnorujWsteczny = new System.Windows.Forms.CheckBox();
            this.chZapiszUsuniete = new System.Windows.Forms.CheckBox();
            this.grStatystykiOdczytu = new System.Windows.Forms.GroupBox();
            this.grWykresOdczytow = new System.Windows.Forms.GroupBox();
            this.chartWykres = new System.Windows.Forms.DataVisualization.Charting.Chart();
            this.tbMaksymalneWskazanie = new System.Windows.Forms.TextBox();
            this.tbSrednieWskazanie = new System.Windows.Forms.TextBox();
            this.labMaksymalneWskazanie = new System.Windows.Forms.Label();
            this.labSrednieWskazanie = new System.Windows.Forms.Label();
            this.tbSumaWskazan = new System.Windows.Forms.TextBox();
            this.btObliczStatystyki = new System.Windows.Forms.Button();
            this.labSumaLitrow = new System.Windows.Forms.Label();
            this.chNiePytaj = new System.Windows.Forms.CheckBox();
            this.chIgnorujPlombe = new System.Windows.Forms.CheckBox();
            this.tbOdblokowanieDev = new System.Windows.Forms.TextBox();
            this.tbErrorPrzepisania = new System.Windows.Forms.TextBox();
            this.chBlokada = new System.Windows.Forms.CheckBox();
            this.tbLicznik = new System.Windows.Forms.TextBox();
            this.vtZapiszBufor = new System.Windows.Forms.Button();
            this.chWrzucajWszystkie = new System.Windows.Forms.CheckBox();
            this.groupBox4 = new System.Windows.Forms.GroupBox();
            this.labCzasPrzepisywania = new System.Windows.Forms.Label();
            this.labCzasAktualizacjiListy = new System.Windows.Forms.Label();
            this.btCzyscListeOdczytow = new System.Windows.Forms.Button();
            this.groupBox3 = new System.Windows.Forms.GroupBox();
            this.button1 = new System.Windows.Forms.Button();
            this.textBox1 = new System.Windows.Forms.TextBox();
            this.label6 = new System.Windows.Forms.Label();
            this.chWszystkieDoListy = new System.Windows.Forms.CheckBox();
            this.timer1 = new System.Windows.Forms.Timer(this.components);
            this.timerZapisKomunikat = new System.Windows.Forms.Timer(this.components);
            this.czasAktualny = new System.Windows.Forms.Timer(this.components);
            this.timerZrzutBufora = new System.Windows.Forms.Timer(this.components);
            this.timerStatusProgramowania = new System.Windows.Forms.Timer(this.components);
            this.timerWylaczKolorPrzyciskuZapisu = new System.Windows.Forms.Timer(this.components);
            this.timerAutozapisOdczyty = new System.Windows.Forms.Timer(this.components);
            this.toolTip1 = new System.Windows.Forms.ToolTip(this.components);
            this.timerSprawdzaniePortu = new System.Windows.Forms.Timer(this.components);
            this.timerAktualizacjaDanych = new System.Windows.Forms.Timer(this.components);
            this.timerWyswietlanieKomunikatow = new System.Windows.Forms.Timer(this.components);
            this.timerWylaczKolorACKNACK = new System.Windows.Forms.Timer(this.components);
            this.labNrWiersza = new System.Windows.Forms.Label();
            this.timerZgasPrzycisk = new System.Windows.Forms.Timer(this.components);
            this.timerWybranoZlaWersje = new System.Windows.Forms.Timer(this.components);
            this.tabProgram.SuspendLayout();
            this.tabStart.SuspendLayout();
            this.grBufferSaveLoad.SuspendLayout();
            this.grHasloSzyfrowaniaTransmisji.SuspendLayout();
            this.panelUstawHaslo.SuspendLayout();
            this.grZalogowanyUzytkownik.SuspendLayout();
            this.panel15.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.pictureBox1)).BeginInit();
            this.gbRadioAktywnosc.SuspendLayout();
            this.panel12.SuspendLayout();
            this.grOpcje.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.picAntena)).BeginInit();
            this.tabOdczyt.SuspendLayout();
            this.panelOdczyt.SuspendLayout();
            this.panelFiltr.SuspendLayout();
            this.panelWydruk.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.gvOdczyty)).BeginInit();
            this.panel4.SuspendLayout();
            this.panel18.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.gvSpozaListy)).BeginInit();
            this.tabListy.SuspendLayout();
            this.panel7.SuspendLayout();
            this.panelEdycja.SuspendLayout();
            this.panel1.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.gvLista)).BeginInit();
            this.MenuStrip.SuspendLayout();
            this.tabProgramowanieModulow.SuspendLayout();
            this.panTXEOMSJednostki.SuspendLayout();
            this.panel8.SuspendLayout();
            this.grExtended_Qualcosonic.SuspendLayout();
            this.grExtendedConfig_M3.SuspendLayout();
            this.panelTXE.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.numericDzienZapisuHistorii)).BeginInit();
            this.grDodatkoweDane.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.nudWskazanie)).BeginInit();
            this.grJednostkaPomiaru.SuspendLayout();
            this.grDniTransmisji.SuspendLayout();
            this.panel27.SuspendLayout();
            this.panel26.SuspendLayout();
            this.panel20.SuspendLayout();
            this.panel25.SuspendLayout();
            this.panel22.SuspendLayout();
            this.panel24.SuspendLayout();
            this.panel23.SuspendLayout();
            this.panWyborHardware.SuspendLayout();
            this.groupBox1.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.nudStartDelay2)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.nudDelay2)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.nudTrials2)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.nudStartDelay)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.nudDelay)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.nudTrials)).BeginInit();
            this.pan_TXH.SuspendLayout();
            this.grMeterType.SuspendLayout();
            this.grDaneDodatkowe.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.nudInterwal)).BeginInit();
            this.grOkreslonyZakresGodzin.SuspendLayout();
            this.grTrybPracy.SuspendLayout();
            this.grPrognozaBaterii.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.pbBattery)).BeginInit();
            this.grMiesiace.SuspendLayout();
            this.grNumerSeryjny.SuspendLayout();
            this.tabKonfiguracja.SuspendLayout();
            this.grParametryProgramu.SuspendLayout();
            this.grKluczAES.SuspendLayout();
            this.grPredefiniowaneImporty.SuspendLayout();
            this.grDlugoscNrWodomierza.SuspendLayout();
            this.groupBox6.SuspendLayout();
            this.pnKodowanie.SuspendLayout();
            this.grExportSelect.SuspendLayout();
            this.panel13.SuspendLayout();
            this.grLogi.SuspendLayout();
            this.panel11.SuspendLayout();
            this.grWielkoscBufora.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.nudWielkoscBufora)).BeginInit();
            this.tabImport.SuspendLayout();
            this.grImportParametry.SuspendLayout();
            this.panKodowanieImport.SuspendLayout();
            this.grImportPodglad.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.gvPodglad)).BeginInit();
            this.grImportKolumny.SuspendLayout();
            this.grImportPlik.SuspendLayout();
            this.tabOProgramie.SuspendLayout();
            this.panel17.SuspendLayout();
            this.panZakryj.SuspendLayout();
            this.panelMoc.SuspendLayout();
            this.panel2.SuspendLayout();
            this.grStatystykiOdczytu.SuspendLayout();
            this.grWykresOdczytow.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.chartWykres)).BeginInit();
            this.groupBox4.SuspendLayout();
            this.groupBox3.SuspendLayout();
            this.SuspendLayout();
            // 
            // tabProgram
            // 
            this.tabProgram.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom) 
            | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.tabProgram.Controls.Add(this.tabStart);
            this.tabProgram.Controls.Add(this.tabOdczyt);
            this.tabProgram.Controls.Add(this.tabListy);
            this.tabProgram.Controls.Add(this.tabProgramowanieModulow);
            this.tabProgram.Controls.Add(this.tabKonfiguracja);
            this.tabProgram.Controls.Add(this.tabImport);
            this.tabProgram.Controls.Add(this.tabOProgramie);
            this.tabProgram.ImeMode = System.Windows.Forms.ImeMode.NoControl;
            this.tabProgram.Location = new System.Drawing.Point(1, 1);
            this.tabProgram.Name = "tabProgram";
            this.tabProgram.SelectedIndex = 0;
            this.tabProgram.Size = new System.Drawing.Size(1005, 524);
            this.tabProgram.TabIndex = 9;
            this.tabProgram.SelectedIndexChanged += new System.EventHandler(this.tabProgram_SelectedIndexChanged);
            this.tabProgram.Selecting += new System.Windows.Forms.TabControlCancelEventHandler(this.tabProgram_Selecting);
            this.tabProgram.Leave += new System.EventHandler(this.tabProgram_Leave);
            // 
            // tabStart
            // 
            this.tabStart.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(224)))), ((int)(((byte)(224)))), ((int)(((byte)(224)))));
            this.tabStart.Controls.Add(this.button6);
            this.tabStart.Controls.Add(this.grBufferSaveLoad);
            this.tabStart.Controls.Add(this.labHasloZListyObecne);
            this.tabStart.Controls.Add(this.grHasloSzyfrowaniaTransmisji);
            this.tabStart.Controls.Add(this.grZalogowanyUzytkownik);
            this.tabStart.Controls.Add(this.panel15);
            this.tabStart.Controls.Add(this.button3);
            this.tabStart.Controls.Add(this.button2);
            this.tabStart.Location = new System.Drawing.Point(4, 22);
            this.tabStart.Name = "tabStart";
            this.tabStart.Padding = new System.Windows.Forms.Padding(3);
            this.tabStart.Size = new System.Drawing.Size(997, 498);
            this.tabStart.TabIndex = 0;
            this.tabStart.Text = "Home";
            // 
            // button6
            // 
            this.button6.Location = new System.Drawing.Point(172, 394);
            this.button6.Name = "button6";
            this.button6.Size = new System.Drawing.Size(75, 23);
            this.button6.TabIndex = 26;
            this.button6.Text = "btdev";
            this.button6.UseVisualStyleBackColor = true;
            this.button6.Visible = false;
            this.button6.Click += new System.EventHandler(this.button6_Click);
            // 
            // grBufferSaveLoad
            // 
            this.grBufferSaveLoad.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.grBufferSaveLoad.Controls.Add(this.btBufferSave);
            this.grBufferSaveLoad.Controls.Add(this.btBufferLoad);
            this.grBufferSaveLoad.Location = new System.Drawing.Point(865, 321);
            this.grBufferSaveLoad.Name = "grBufferSaveLoad";
            this.grBufferSaveLoad.Size = new System.Drawing.Size(119, 50);
            this.grBufferSaveLoad.TabIndex = 25;
            this.grBufferSaveLoad.TabStop = false;
            // 
            // btBufferSave
            // 
            this.btBufferSave.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right)));
            this.btBufferSave.Image = global::PCComm.Properties.Resources.floppy_save;
            this.btBufferSave.Location = new System.Drawing.Point(71, 12);
            this.btBufferSave.Name = "btBufferSave";
            this.btBufferSave.Size = new System.Drawing.Size(39, 33);
            this.btBufferSave.TabIndex = 33;
            this.btBufferSave.UseVisualStyleBackColor = true;
            this.btBufferSave.Click += new System.EventHandler(this.btBufferSave_Click);
            // 
            // btBufferLoad
            // 
            this.btBufferLoad.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right)));
            this.btBufferLoad.Image = global::PCComm.Properties.Resources.floppy_load;
            this.btBufferLoad.Location = new System.Drawing.Point(6, 12);
            this.btBufferLoad.Name = "btBufferLoad";
            this.btBufferLoad.Size = new System.Drawing.Size(39, 33);
            this.btBufferLoad.TabIndex = 32;
            this.btBufferLoad.UseVisualStyleBackColor = true;
            this.btBufferLoad.Click += new System.EventHandler(this.btBufferLoad_Click);
            // 
            // labHasloZListyObecne
            // 
            this.labHasloZListyObecne.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left)));
            this.labHasloZListyObecne.AutoSize = true;
            this.labHasloZListyObecne.Font = new System.Drawing.Font("Verdana", 11.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(238)));
            this.labHasloZListyObecne.ForeColor = System.Drawing.Color.Red;
            this.labHasloZListyObecne.Location = new System.Drawing.Point(28, 333);
            this.labHasloZListyObecne.Name = "labHasloZListyObecne";
            this.labHasloZListyObecne.Size = new System.Drawing.Size(771, 36);
            this.labHasloZListyObecne.TabIndex = 23;
            this.labHasloZListyObecne.Text = "Uwaga! Hasło dołączone do wczytanej listy odczytów jest inne niż zdefiniowane w pr" +
    "ogramie.\r\nDo odczytu i programowania modułów będzie używane hasło z załadowanej l" +
    "isty.";
            this.labHasloZListyObecne.Visible = false;
            // 
            // grHasloSzyfrowaniaTransmisji
            // 
            this.grHasloSzyfrowaniaTransmisji.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right)));
            this.grHasloSzyfrowaniaTransmisji.Controls.Add(this.chHasloUstalone);
            this.grHasloSzyfrowaniaTransmisji.Controls.Add(this.panelUstawHaslo);
            this.grHasloSzyfrowaniaTransmisji.Controls.Add(this.btUstawHaslo);
            this.grHasloSzyfrowaniaTransmisji.Font = new System.Drawing.Font("Verdana", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.grHasloSzyfrowaniaTransmisji.Location = new System.Drawing.Point(836, 375);
            this.grHasloSzyfrowaniaTransmisji.Name = "grHasloSzyfrowaniaTransmisji";
            this.grHasloSzyfrowaniaTransmisji.Size = new System.Drawing.Size(155, 117);
            this.grHasloSzyfrowaniaTransmisji.TabIndex = 22;
            this.grHasloSzyfrowaniaTransmisji.TabStop = false;
            this.grHasloSzyfrowaniaTransmisji.Text = "password";
            this.grHasloSzyfrowaniaTransmisji.Visible = false;
            // 
            // chHasloUstalone
            // 
            this.chHasloUstalone.AutoSize = true;
            this.chHasloUstalone.Enabled = false;
            this.chHasloUstalone.Location = new System.Drawing.Point(10, 66);
            this.chHasloUstalone.Name = "chHasloUstalone";
            this.chHasloUstalone.Size = new System.Drawing.Size(78, 20);
            this.chHasloUstalone.TabIndex = 2;
            this.chHasloUstalone.Text = "enabled";
            this.chHasloUstalone.UseVisualStyleBackColor = true;
            // 
            // panelUstawHaslo
            // 
            this.panelUstawHaslo.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
            this.panelUstawHaslo.Controls.Add(this.btUsunHaslo);
            this.panelUstawHaslo.Controls.Add(this.btHasloUstawNowe);
            this.panelUstawHaslo.Controls.Add(this.labHasloWeryfikacja);
            this.panelUstawHaslo.Controls.Add(this.labHasloNowe);
            this.panelUstawHaslo.Controls.Add(this.labHasloObecne);
            this.panelUstawHaslo.Controls.Add(this.mtbHasloWeryfikacja);
            this.panelUstawHaslo.Controls.Add(this.mtbHasloNowe);
            this.panelUstawHaslo.Controls.Add(this.mtbHasloObecne);
            this.panelUstawHaslo.Location = new System.Drawing.Point(131, 19);
            this.panelUstawHaslo.Name = "panelUstawHaslo";
            this.panelUstawHaslo.Size = new System.Drawing.Size(365, 89);
            this.panelUstawHaslo.TabIndex = 1;
            this.panelUstawHaslo.Visible = false;
            // 
            // btUsunHaslo
            // 
            this.btUsunHaslo.Location = new System.Drawing.Point(236, 2);
            this.btUsunHaslo.Name = "btUsunHaslo";
            this.btUsunHaslo.Size = new System.Drawing.Size(117, 25);
            this.btUsunHaslo.TabIndex = 7;
            this.btUsunHaslo.Text = "usuń hasło";
            this.btUsunHaslo.UseVisualStyleBackColor = true;
            this.btUsunHaslo.Visible = false;
            this.btUsunHaslo.Click += new System.EventHandler(this.btUsunHaslo_Click);
            // 
            // btHasloUstawNowe
            // 
            this.btHasloUstawNowe.Enabled = false;
            this.btHasloUstawNowe.Location = new System.Drawing.Point(236, 59);
            this.btHasloUstawNowe.Name = "btHasloUstawNowe";
            this.btHasloUstawNowe.Size = new System.Drawing.Size(117, 25);
            this.btHasloUstawNowe.TabIndex = 6;
            this.btHasloUstawNowe.Text = "zachowaj";
            this.btHasloUstawNowe.UseVisualStyleBackColor = true;
            this.btHasloUstawNowe.Click += new System.EventHandler(this.btHasloUstawNowe_Click);
            // 
            // labHasloWeryfikacja
            // 
            this.labHasloWeryfikacja.AutoSize = true;
            this.labHasloWeryfikacja.Location = new System.Drawing.Point(31, 62);
            this.labHasloWeryfikacja.Name = "labHasloWeryfikacja";
            this.labHasloWeryfikacja.Size = new System.Drawing.Size(43, 16);
            this.labHasloWeryfikacja.TabIndex = 5;
            this.labHasloWeryfikacja.Text = "nowe";
            // 
            // labHasloNowe
            // 
            this.labHasloNowe.AutoSize = true;
            this.labHasloNowe.Location = new System.Drawing.Point(31, 34);
            this.labHasloNowe.Name = "labHasloNowe";
            this.labHasloNowe.Size = new System.Drawing.Size(43, 16);
            this.labHasloNowe.TabIndex = 4;
            this.labHasloNowe.Text = "nowe";
            // 
            // labHasloObecne
            // 
            this.labHasloObecne.AutoSize = true;
            this.labHasloObecne.Location = new System.Drawing.Point(10, 6);
            this.labHasloObecne.Name = "labHasloObecne";
            this.labHasloObecne.Size = new System.Drawing.Size(64, 16);
            this.labHasloObecne.TabIndex = 3;
            this.labHasloObecne.Text = "aktualne";
            // 
            // mtbHasloWeryfikacja
            // 
            this.mtbHasloWeryfikacja.Enabled = false;
            this.mtbHasloWeryfikacja.Location = new System.Drawing.Point(91, 59);
            this.mtbHasloWeryfikacja.Name = "mtbHasloWeryfikacja";
            this.mtbHasloWeryfikacja.PasswordChar = '*';
            this.mtbHasloWeryfikacja.PromptChar = ' ';
            this.mtbHasloWeryfikacja.Size = new System.Drawing.Size(138, 23);
            this.mtbHasloWeryfikacja.TabIndex = 2;
            this.mtbHasloWeryfikacja.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.mtbHasloWeryfikacja_KeyPress);
            // 
            // mtbHasloNowe
            // 
            this.mtbHasloNowe.Enabled = false;
            this.mtbHasloNowe.Location = new System.Drawing.Point(91, 31);
            this.mtbHasloNowe.Name = "mtbHasloNowe";
            this.mtbHasloNowe.PasswordChar = '*';
            this.mtbHasloNowe.PromptChar = ' ';
            this.mtbHasloNowe.Size = new System.Drawing.Size(138, 23);
            this.mtbHasloNowe.TabIndex = 1;
            this.mtbHasloNowe.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.mtbHasloNowe_KeyPress);
            // 
            // mtbHasloObecne
            // 
            this.mtbHasloObecne.Location = new System.Drawing.Point(91, 3);
            this.mtbHasloObecne.Name = "mtbHasloObecne";
            this.mtbHasloObecne.PasswordChar = '*';
            this.mtbHasloObecne.PromptChar = ' ';
            this.mtbHasloObecne.Size = new System.Drawing.Size(138, 23);
            this.mtbHasloObecne.TabIndex = 0;
            this.mtbHasloObecne.TextChanged += new System.EventHandler(this.mtbHasloObecne_TextChanged);
            this.mtbHasloObecne.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.mtbHasloObecne_KeyPress);
            // 
            // btUstawHaslo
            // 
            this.btUstawHaslo.Location = new System.Drawing.Point(8, 19);
            this.btUstawHaslo.Name = "btUstawHaslo";
            this.btUstawHaslo.Size = new System.Drawing.Size(117, 27);
            this.btUstawHaslo.TabIndex = 0;
            this.btUstawHaslo.Text = "set";
            this.btUstawHaslo.UseVisualStyleBackColor = true;
            this.btUstawHaslo.Click += new System.EventHandler(this.btUstawHaslo_Click);
            // 
            // grZalogowanyUzytkownik
            // 
            this.grZalogowanyUzytkownik.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left)));
            this.grZalogowanyUzytkownik.Controls.Add(this.btWyloguj);
            this.grZalogowanyUzytkownik.Controls.Add(this.labZalogowanyUzytkownik);
            this.grZalogowanyUzytkownik.Font = new System.Drawing.Font("Verdana", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(238)));
            this.grZalogowanyUzytkownik.Location = new System.Drawing.Point(25, 442);
            this.grZalogowanyUzytkownik.Name = "grZalogowanyUzytkownik";
            this.grZalogowanyUzytkownik.Size = new System.Drawing.Size(356, 46);
            this.grZalogowanyUzytkownik.TabIndex = 21;
            this.grZalogowanyUzytkownik.TabStop = false;
            this.grZalogowanyUzytkownik.Text = "User";
            // 
            // btWyloguj
            // 
            this.btWyloguj.Location = new System.Drawing.Point(223, 14);
            this.btWyloguj.Name = "btWyloguj";
            this.btWyloguj.Size = new System.Drawing.Size(126, 27);
            this.btWyloguj.TabIndex = 1;
            this.btWyloguj.Text = "Logout";
            this.btWyloguj.UseVisualStyleBackColor = true;
            this.btWyloguj.Click += new System.EventHandler(this.btWyloguj_Click);
            // 
            // labZalogowanyUzytkownik
            // 
            this.labZalogowanyUzytkownik.AutoSize = true;
            this.labZalogowanyUzytkownik.Location = new System.Drawing.Point(14, 19);
            this.labZalogowanyUzytkownik.Name = "labZalogowanyUzytkownik";
            this.labZalogowanyUzytkownik.Size = new System.Drawing.Size(37, 16);
            this.labZalogowanyUzytkownik.TabIndex = 0;
            this.labZalogowanyUzytkownik.Text = "User";
            // 
            // panel15
            // 
            this.panel15.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom) 
            | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.panel15.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
            this.panel15.Controls.Add(this.pictureBox1);
            this.panel15.Controls.Add(this.btWczytajPredefiniowane);
            this.panel15.Controls.Add(this.btImportujListeDoOdczytow);
            this.panel15.Controls.Add(this.btWczytajListeDoOdczytow);
            this.panel15.Controls.Add(this.gbRadioAktywnosc);
            this.panel15.Controls.Add(this.panel12);
            this.panel15.Controls.Add(this.cmdOpen);
            this.panel15.Controls.Add(this.grOpcje);
            this.panel15.Controls.Add(this.picAntena);
            this.panel15.Controls.Add(this.cmdClose);
            this.panel15.Location = new System.Drawing.Point(18, 17);
            this.panel15.Name = "panel15";
            this.panel15.Size = new System.Drawing.Size(966, 302);
            this.panel15.TabIndex = 19;
            // 
            // pictureBox1
            // 
            this.pictureBox1.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.pictureBox1.Image = global::PCComm.Properties.Resources.Galnenix_Mibedex_not_trasparent_MAINFORM;
            this.pictureBox1.Location = new System.Drawing.Point(715, 7);
            this.pictureBox1.Name = "pictureBox1";
            this.pictureBox1.Size = new System.Drawing.Size(240, 78);
            this.pictureBox1.SizeMode = System.Windows.Forms.PictureBoxSizeMode.AutoSize;
            this.pictureBox1.TabIndex = 0;
            this.pictureBox1.TabStop = false;
            // 
            // btWczytajPredefiniowane
            // 
            this.btWczytajPredefiniowane.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left)));
            this.btWczytajPredefiniowane.Font = new System.Drawing.Font("Verdana", 11.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(238)));
            this.btWczytajPredefiniowane.Location = new System.Drawing.Point(7, 177);
            this.btWczytajPredefiniowane.Name = "btWczytajPredefiniowane";
            this.btWczytajPredefiniowane.Size = new System.Drawing.Size(272, 26);
            this.btWczytajPredefiniowane.TabIndex = 23;
            this.btWczytajPredefiniowane.Text = "Wczytaj predefiniowane";
            this.btWczytajPredefiniowane.UseVisualStyleBackColor = true;
            this.btWczytajPredefiniowane.Visible = false;
            this.btWczytajPredefiniowane.Click += new System.EventHandler(this.btWczytajPredefiniowane_Click);
            // 
            // btImportujListeDoOdczytow
            // 
            this.btImportujListeDoOdczytow.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left)));
            this.btImportujListeDoOdczytow.Font = new System.Drawing.Font("Verdana", 11.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(238)));
            this.btImportujListeDoOdczytow.Location = new System.Drawing.Point(285, 148);
            this.btImportujListeDoOdczytow.Name = "btImportujListeDoOdczytow";
            this.btImportujListeDoOdczytow.Size = new System.Drawing.Size(273, 26);
            this.btImportujListeDoOdczytow.TabIndex = 22;
            this.btImportujListeDoOdczytow.Text = "Importuj listę do odczytów";
            this.btImportujListeDoOdczytow.UseVisualStyleBackColor = true;
            this.btImportujListeDoOdczytow.Click += new System.EventHandler(this.button4_Click_5);
            // 
            // btWczytajListeDoOdczytow
            // 
            this.btWczytajListeDoOdczytow.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left)));
            this.btWczytajListeDoOdczytow.Font = new System.Drawing.Font("Verdana", 11.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(238)));
            this.btWczytajListeDoOdczytow.Location = new System.Drawing.Point(7, 148);
            this.btWczytajListeDoOdczytow.Name = "btWczytajListeDoOdczytow";
            this.btWczytajListeDoOdczytow.Size = new System.Drawing.Size(272, 26);
            this.btWczytajListeDoOdczytow.TabIndex = 21;
            this.btWczytajListeDoOdczytow.Text = "Wczytaj listę do odczytów";
            this.btWczytajListeDoOdczytow.UseVisualStyleBackColor = true;
            this.btWczytajListeDoOdczytow.Click += new System.EventHandler(this.button4_Click_4);
            // 
            // gbRadioAktywnosc
            // 
            this.gbRadioAktywnosc.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom) 
            | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.gbRadioAktywnosc.Controls.Add(this.rtbDisplay);
            this.gbRadioAktywnosc.Font = new System.Drawing.Font("Verdana", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(238)));
            this.gbRadioAktywnosc.Location = new System.Drawing.Point(7, 3);
            this.gbRadioAktywnosc.Name = "gbRadioAktywnosc";
            this.gbRadioAktywnosc.Size = new System.Drawing.Size(557, 87);
            this.gbRadioAktywnosc.TabIndex = 9;
            this.gbRadioAktywnosc.TabStop = false;
            this.gbRadioAktywnosc.Text = "Radio activity";
            // 
            // rtbDisplay
            // 
            this.rtbDisplay.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom) 
            | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.rtbDisplay.Font = new System.Drawing.Font("Courier New", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(238)));
            this.rtbDisplay.Location = new System.Drawing.Point(6, 15);
            this.rtbDisplay.Name = "rtbDisplay";
            this.rtbDisplay.ReadOnly = true;
            this.rtbDisplay.Size = new System.Drawing.Size(545, 67);
            this.rtbDisplay.TabIndex = 3;
            this.rtbDisplay.Text = "";
            // 
            // panel12
            // 
            this.panel12.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.panel12.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
            this.panel12.Controls.Add(this.btCzyscBufor);
            this.panel12.Controls.Add(this.labLicznikOdczytow);
            this.panel12.Location = new System.Drawing.Point(609, 206);
            this.panel12.Name = "panel12";
            this.panel12.Size = new System.Drawing.Size(346, 87);
            this.panel12.TabIndex = 18;
            // 
            // btCzyscBufor
            // 
            this.btCzyscBufor.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.btCzyscBufor.Font = new System.Drawing.Font("Verdana", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.btCzyscBufor.Location = new System.Drawing.Point(3, 51);
            this.btCzyscBufor.Name = "btCzyscBufor";
            this.btCzyscBufor.Size = new System.Drawing.Size(335, 29);
            this.btCzyscBufor.TabIndex = 21;
            this.btCzyscBufor.Text = "ERASE BUFFER";
            this.btCzyscBufor.UseVisualStyleBackColor = true;
            this.btCzyscBufor.Click += new System.EventHandler(this.btCzyscBufor_Click);
            // 
            // labLicznikOdczytow
            // 
            this.labLicznikOdczytow.AutoSize = true;
            this.labLicznikOdczytow.Font = new System.Drawing.Font("Microsoft Sans Serif", 12F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(238)));
            this.labLicznikOdczytow.Location = new System.Drawing.Point(1, 3);
            this.labLicznikOdczytow.Name = "labLicznikOdczytow";
            this.labLicznikOdczytow.Size = new System.Drawing.Size(189, 20);
            this.labLicznikOdczytow.TabIndex = 18;
            this.labLicznikOdczytow.Text = "Odczytów w buforze: 0";
            // 
            // cmdOpen
            // 
            this.cmdOpen.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left)));
            this.cmdOpen.Font = new System.Drawing.Font("Verdana", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(238)));
            this.cmdOpen.Location = new System.Drawing.Point(7, 206);
            this.cmdOpen.Name = "cmdOpen";
            this.cmdOpen.Size = new System.Drawing.Size(176, 87);
            this.cmdOpen.TabIndex = 13;
            this.cmdOpen.Text = "Radio ON";
            this.cmdOpen.UseVisualStyleBackColor = true;
            this.cmdOpen.Click += new System.EventHandler(this.cmdOpen_Click);
            // 
            // grOpcje
            // 
            this.grOpcje.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left)));
            this.grOpcje.Controls.Add(this.btPortRefresh);
            this.grOpcje.Controls.Add(this.cboPort);
            this.grOpcje.Font = new System.Drawing.Font("Verdana", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(238)));
            this.grOpcje.Location = new System.Drawing.Point(8, 93);
            this.grOpcje.Name = "grOpcje";
            this.grOpcje.Size = new System.Drawing.Size(179, 44);
            this.grOpcje.TabIndex = 11;
            InitializeComponentPart2();
            InitializeComponentPart3();
            InitializeComponentPart4();
            InitializeComponentPart5();
            InitializeComponentPart6();
        }
    }
}
