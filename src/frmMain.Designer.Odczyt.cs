using System;

namespace PCComm
{
    partial class frmMain
    {      
        private void InitializeComponentOdczyt()
        {
            // This manager reads frmMain's own resource file. picAntena.Image and
            // imageList1.ImageStream are fetched from it by string key. Images taken from
            // Properties.Resources are typed members instead. A renamed or missing key here is not
            // caught by the compiler, and GetObject returns null for an unknown key.
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(frmMain));
            // Each style object is given to one grid property below. Style 1 is gvOdczyty's column
            // headers, 4 its cells and 5 its row headers. Styles 10, 11 and 12 play the same three
            // roles for gvSpozaListy.
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle1 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle4 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle5 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle10 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle11 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle12 = new System.Windows.Forms.DataGridViewCellStyle();

            grOpcje.TabStop = false;
            grOpcje.Text = "Port";
            // 
            // btPortRefresh
            // 

            btPortRefresh.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left)));
            btPortRefresh.Image = global::PCComm.Properties.Resources.refresh_icon;
            // cboPort spans x 55 to 131 (55 + 76), which leaves a 5 px gap to this button at x
            // 136.
            btPortRefresh.Location = new System.Drawing.Point(136, 14);
            btPortRefresh.Name = "btPortRefresh";
            btPortRefresh.Size = new System.Drawing.Size(37, 26);
            btPortRefresh.TabIndex = 25;
            btPortRefresh.UseVisualStyleBackColor = true;
            btPortRefresh.Click += new System.EventHandler(this.btPortRefresh_Click);
            // 
            // cboPort
            // 
            cboPort.Font = new System.Drawing.Font("Verdana", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(238)));
            cboPort.FormattingEnabled = true;
            cboPort.Location = new System.Drawing.Point(55, 15);
            cboPort.Name = "cboPort";
            cboPort.Size = new System.Drawing.Size(76, 24);
            cboPort.TabIndex = 10;
            // SelectedIndexChanged also runs when SelectedIndex or SelectedItem is set from code,
            // so filling or resetting the port list can trigger cboPort_SelectedIndexChanged.
            cboPort.SelectedIndexChanged += new System.EventHandler(this.cboPort_SelectedIndexChanged);
            // 
            // rbAmber
            // 
            this.rbAmber.AutoSize = true;
            this.rbAmber.Checked = true;
            this.rbAmber.Location = new System.Drawing.Point(195, 97);
            this.rbAmber.Name = "rbAmber";
            this.rbAmber.Size = new System.Drawing.Size(110, 17);
            this.rbAmber.TabIndex = 26;
            this.rbAmber.TabStop = true;
            this.rbAmber.Text = "Amber (9600)";
            this.rbAmber.UseVisualStyleBackColor = true;
            // Checked = true is set earlier in this block, before this handler is attached, so
            // rbAmber_CheckedChanged does not run for the initial state. After that it runs
            // whenever rbAmber loses its check as well as when it gains it, so the handler sees
            // both transitions.
            this.rbAmber.CheckedChanged += new System.EventHandler(this.rbAmber_CheckedChanged);
            // 
            // rbRadiocraft
            // 
            this.rbRadiocraft.AutoSize = true;
            this.rbRadiocraft.Location = new System.Drawing.Point(195, 118);
            this.rbRadiocraft.Name = "rbRadiocraft";
            this.rbRadiocraft.Size = new System.Drawing.Size(140, 17);
            this.rbRadiocraft.TabIndex = 27;
            this.rbRadiocraft.Text = "Radiocrafts (19200)";
            this.rbRadiocraft.UseVisualStyleBackColor = true;
            // rbRadiocraft listens to Click, not CheckedChanged. Its handler therefore runs on
            // every click, including a click on a button that is already checked. It does not run
            // when Checked is changed from code.
            this.rbRadiocraft.Click += new System.EventHandler(this.rbRadiocraft_Click);
            // 
            // btWyjscieAwaryjne
            // 
            this.btWyjscieAwaryjne.Location = new System.Drawing.Point(609, 177);
            this.btWyjscieAwaryjne.Name = "btWyjscieAwaryjne";
            this.btWyjscieAwaryjne.Size = new System.Drawing.Size(346, 26);
            this.btWyjscieAwaryjne.TabIndex = 28;
            this.btWyjscieAwaryjne.Text = "Emergency exit (keep buffer)";
            this.btWyjscieAwaryjne.UseVisualStyleBackColor = true;
            this.btWyjscieAwaryjne.Click += new System.EventHandler(this.btWyjscieAwaryjne_Click);
            // 
            // picAntena
            // 
            this.picAntena.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left)));
            this.picAntena.Image = ((System.Drawing.Image)(resources.GetObject("picAntena.Image")));
            this.picAntena.Location = new System.Drawing.Point(232, 206);
            this.picAntena.Name = "picAntena";
            this.picAntena.Size = new System.Drawing.Size(121, 64);
            this.picAntena.TabIndex = 14;
            this.picAntena.TabStop = false;
            // The picture starts hidden. Like cmdClose, it is anchored Bottom|Left, so both keep
            // their offset from the bottom edge.
            this.picAntena.Visible = false;
            // 
            // cmdClose
            // 
            this.cmdClose.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left)));
            // 12 pt is 16 px at 96 DPI (12 x 96 / 72). By the same rule, the 9.75 pt fonts here
            // are 13 px and the 8.25 pt fonts are 11 px.
            this.cmdClose.Font = new System.Drawing.Font("Verdana", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(238)));
            this.cmdClose.Location = new System.Drawing.Point(401, 206);
            this.cmdClose.Name = "cmdClose";
            this.cmdClose.Size = new System.Drawing.Size(158, 87);
            this.cmdClose.TabIndex = 10;
            this.cmdClose.Text = "Radio OFF";
            this.cmdClose.UseVisualStyleBackColor = true;
            this.cmdClose.Click += new System.EventHandler(this.cmdClose_Click);
            //
            // button3
            //
            this.button3.Location = new System.Drawing.Point(91, 394);
            this.button3.Name = "button3";
            this.button3.Size = new System.Drawing.Size(75, 23);
            this.button3.TabIndex = 20;
            this.button3.Text = "chng";
            this.button3.UseVisualStyleBackColor = true;
            // The button starts hidden, though its Click handler is still attached.
            this.button3.Visible = false;
            this.button3.Click += new System.EventHandler(this.button3_Click_2);
            //
            // button2
            //
            this.button2.Location = new System.Drawing.Point(10, 394);
            this.button2.Name = "button2";
            this.button2.Size = new System.Drawing.Size(75, 23);
            this.button2.TabIndex = 19;
            this.button2.Text = "clr";
            this.button2.UseVisualStyleBackColor = true;
            // The button starts hidden, though its Click handler is still attached.
            this.button2.Visible = false;
            this.button2.Click += new System.EventHandler(this.button2_Click);  
            //
            // tabOdczyt
            // 
            tabOdczyt.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(224)))), ((int)(((byte)(224)))), ((int)(((byte)(224)))));
            tabOdczyt.Controls.Add(this.panelOdczyt);           
            tabOdczyt.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(238)));
            tabOdczyt.Location = new System.Drawing.Point(4, 22);
            tabOdczyt.Name = "tabOdczyt";
            // Padding affects only docked children. panelOdczyt is placed by Location (1, 0) and
            // anchors, so it ignores this padding and, at 996 x 498, sits flush with the page's
            // 997 x 498 area.
            tabOdczyt.Padding = new System.Windows.Forms.Padding(3);
            tabOdczyt.Size = new System.Drawing.Size(997, 498);
            tabOdczyt.TabIndex = 1;
            tabOdczyt.Text = "Readings";
            // 
            // panelOdczyt
            // 
            this.panelOdczyt.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom)
            | System.Windows.Forms.AnchorStyles.Left)
            | System.Windows.Forms.AnchorStyles.Right)));
            // The order of these Add calls is the z-order, with the first child in front.
            // Reordering them changes which control covers another wherever bounds overlap.
            this.panelOdczyt.Controls.Add(this.btUnlockReadings);
            this.panelOdczyt.Controls.Add(this.panelFiltr);
            this.panelOdczyt.Controls.Add(this.btPrzelaczSpozaListy);
            // Controls added earlier sit higher in z-order. panelWydruk, at (790, 331) and 60 x
            // 34, lies inside gvOdczyty's area of (3, 3) to (874, 387). Because it is added before
            // the grid, it draws over the grid's lower right part when shown rather than hiding
            // under it.
            this.panelOdczyt.Controls.Add(this.panelWydruk);
            this.panelOdczyt.Controls.Add(this.gvOdczyty);
            this.panelOdczyt.Controls.Add(this.btAutoWidth);
            this.panelOdczyt.Controls.Add(this.chUkrywajOdczytane);
            this.panelOdczyt.Controls.Add(this.btPrzywrocKonfiguracjeSzerokosciKolumn);
            this.panelOdczyt.Controls.Add(this.btZapiszKonfiguracjeSzerokosciKolumn);
            this.panelOdczyt.Controls.Add(this.panel4);
            this.panelOdczyt.Controls.Add(this.panel18);
            this.panelOdczyt.Controls.Add(this.btWczytaj);
            this.panelOdczyt.Controls.Add(this.btZapiszWlasnyFormatOdczytow);
            this.panelOdczyt.Controls.Add(this.gvSpozaListy);
            this.panelOdczyt.Controls.Add(this.btSzukaj);
            this.panelOdczyt.Controls.Add(this.btCzyscSpozaListy);
            this.panelOdczyt.Controls.Add(this.labSpozaListy);
            this.panelOdczyt.Controls.Add(this.btPrzerzucWszystkie);
            this.panelOdczyt.Controls.Add(this.btZapiszSpozaListy);
            this.panelOdczyt.Controls.Add(this.rbOdczyt);
            this.panelOdczyt.Controls.Add(this.tbLicznikOdczytow);
            this.panelOdczyt.Controls.Add(this.btNieskojarzonyDoListy);
            this.panelOdczyt.Controls.Add(this.chPauzaPrzypisan);
            this.panelOdczyt.Controls.Add(this.chZaznaczone);
            this.panelOdczyt.Location = new System.Drawing.Point(1, 0);
            this.panelOdczyt.Name = "panelOdczyt";
            this.panelOdczyt.Size = new System.Drawing.Size(996, 498);
            this.panelOdczyt.TabIndex = 28;
            // 
            // btUnlockReadings
            // 
            this.btUnlockReadings.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right)));
            // Index 0 is the slot named locked.png, so the button starts with that image. The
            // ImageList is assigned after the index and only filled further down in this method.
            // The button looks the image up when it paints, so the late fill still shows slot 0.
            this.btUnlockReadings.ImageIndex = 0;
            this.btUnlockReadings.ImageList = this.imageList1;
            // btUnlockReadings ends at x 877 and btAutoWidth at x 844. Both are anchored
            // Bottom|Right, so they move with the grid's lower right corner.
            this.btUnlockReadings.Location = new System.Drawing.Point(845, 414);
            this.btUnlockReadings.Name = "btUnlockReadings";
            this.btUnlockReadings.Size = new System.Drawing.Size(32, 28);
            this.btUnlockReadings.TabIndex = 45;
            this.btUnlockReadings.UseVisualStyleBackColor = true;
            this.btUnlockReadings.Click += new System.EventHandler(this.btUnlockReadings_Click);
            //
            // imageList1
            //
            this.imageList1.ImageStream = ((System.Windows.Forms.ImageListStreamer)(resources.GetObject("imageList1.ImageStream")));
            this.imageList1.TransparentColor = System.Drawing.Color.Transparent;
            this.imageList1.Images.SetKeyName(0, "locked.png");
            this.imageList1.Images.SetKeyName(1, "unlocked.png");
            // 
            // panelFiltr
            // 
            this.panelFiltr.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.panelFiltr.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
            this.panelFiltr.Controls.Add(this.cbSpisUlic);
            this.panelFiltr.Controls.Add(this.chFiltrujUlice);
            // The Fixed3D border takes 2 px on each side, so the 116 px panel has 112 px inside.
            // cbSpisUlic at x 1 with width 111 reaches exactly 112. The panel starts at 877, just
            // right of gvOdczyty's edge at 874.
            this.panelFiltr.Location = new System.Drawing.Point(877, 60);
            this.panelFiltr.Name = "panelFiltr";
            this.panelFiltr.Size = new System.Drawing.Size(116, 48);
            this.panelFiltr.TabIndex = 44;
            // 
            // cbSpisUlic
            // 
            this.cbSpisUlic.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left)
            | System.Windows.Forms.AnchorStyles.Right)));
            this.cbSpisUlic.FormattingEnabled = true;
            this.cbSpisUlic.Location = new System.Drawing.Point(1, 22);
            this.cbSpisUlic.Name = "cbSpisUlic";
            this.cbSpisUlic.Size = new System.Drawing.Size(111, 21);
            this.cbSpisUlic.TabIndex = 1;
            this.cbSpisUlic.DropDown += new System.EventHandler(this.cbSpisUlic_DropDown);
            // SelectedIndexChanged fires for arrow-key moves while the list is closed and for
            // changes made from code, not only for picks from the list. With a mouse pick, it is
            // raised before DropDownClosed.
            this.cbSpisUlic.SelectedIndexChanged += new System.EventHandler(this.cbSpisUlic_SelectedIndexChanged);
            this.cbSpisUlic.DropDownClosed += new System.EventHandler(this.cbSpisUlic_DropDownClosed);
            this.cbSpisUlic.Click += new System.EventHandler(this.cbSpisUlic_Click);
            // KeyPress fires once per typed character, before the text changes. Setting e.Handled
            // there drops the character.
            this.cbSpisUlic.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.cbSpisUlic_KeyPress);
            // 
            // chFiltrujUlice
            // 
            this.chFiltrujUlice.AutoSize = true;
            this.chFiltrujUlice.Location = new System.Drawing.Point(3, 4);
            this.chFiltrujUlice.Name = "chFiltrujUlice";
            this.chFiltrujUlice.Size = new System.Drawing.Size(50, 17);
            this.chFiltrujUlice.TabIndex = 0;
            this.chFiltrujUlice.Text = "Filtruj";
            this.chFiltrujUlice.UseVisualStyleBackColor = true;
            // CheckedChanged also fires when Checked is set from code, not only on a user click.
            this.chFiltrujUlice.CheckedChanged += new System.EventHandler(this.chFiltrujUlice_CheckedChanged);
            // 
            // btPrzelaczSpozaListy
            // 
            this.btPrzelaczSpozaListy.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right)));
            this.btPrzelaczSpozaListy.Location = new System.Drawing.Point(972, 475);
            this.btPrzelaczSpozaListy.Name = "btPrzelaczSpozaListy";
            this.btPrzelaczSpozaListy.Size = new System.Drawing.Size(25, 24);
            this.btPrzelaczSpozaListy.TabIndex = 43;
            // In C# source "\\/" is two characters, a backslash and a slash.
            this.btPrzelaczSpozaListy.Text = "\\/";
            this.btPrzelaczSpozaListy.UseVisualStyleBackColor = true;
            this.btPrzelaczSpozaListy.Click += new System.EventHandler(this.btPrzelaczSpozaListy_Click);
            // 
            // panelWydruk
            // 
            this.panelWydruk.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right)));
            this.panelWydruk.BackColor = System.Drawing.Color.LightGray;
            this.panelWydruk.Controls.Add(this.btRozwin);
            this.panelWydruk.Location = new System.Drawing.Point(790, 331);
            this.panelWydruk.Name = "panelWydruk";
            this.panelWydruk.Size = new System.Drawing.Size(60, 34);
            this.panelWydruk.TabIndex = 28;
            // The panel starts hidden. btRozwin inside it, at (3, 3) with size 15 x 26, fits
            // within the 60 x 34 panel.
            this.panelWydruk.Visible = false;
            // 
            // btRozwin
            // 
            this.btRozwin.Location = new System.Drawing.Point(3, 3);
            this.btRozwin.Name = "btRozwin";
            this.btRozwin.Size = new System.Drawing.Size(15, 26);
            this.btRozwin.TabIndex = 1;
            this.btRozwin.Text = "<";
            this.btRozwin.UseVisualStyleBackColor = true;
            this.btRozwin.Click += new System.EventHandler(this.btRozwin_Click);
            //
            // gvOdczyty
            //
            this.gvOdczyty.AllowUserToAddRows = false;
            this.gvOdczyty.AllowUserToDeleteRows = false;
            this.gvOdczyty.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom)
            | System.Windows.Forms.AnchorStyles.Left)
            | System.Windows.Forms.AnchorStyles.Right)));
            this.gvOdczyty.BackgroundColor = System.Drawing.Color.White;
            dataGridViewCellStyle1.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleLeft;
            dataGridViewCellStyle1.BackColor = System.Drawing.SystemColors.Control;
            dataGridViewCellStyle1.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(238)));
            dataGridViewCellStyle1.ForeColor = System.Drawing.SystemColors.WindowText;
            dataGridViewCellStyle1.SelectionBackColor = System.Drawing.SystemColors.Highlight;
            dataGridViewCellStyle1.SelectionForeColor = System.Drawing.SystemColors.HighlightText;
            dataGridViewCellStyle1.WrapMode = System.Windows.Forms.DataGridViewTriState.True;
            this.gvOdczyty.ColumnHeadersDefaultCellStyle = dataGridViewCellStyle1;
            // Header text wraps (WrapMode True in the style above) and the header height
            // auto-sizes. Long captions such as the monthly history ones therefore take several
            // lines, and the header row grows to fit them.
            this.gvOdczyty.ColumnHeadersHeightSizeMode = System.Windows.Forms.DataGridViewColumnHeadersHeightSizeMode.AutoSize;
            // AddRange fixes both the display order and the column index: 70 columns in all,
            // indices 0 to 69. Counting from odczytyID at 0, odczytyAktualnyCzasCieplomierza is
            // 31. odczytyCieploHistoria1 to 13 are 32 to 44, and odczytyZimnoHistoria1 to 13 are
            // 45 to 57. odczytyImpuls1Historia1 to 6 are 58 to 63, and odczytyImpuls2Historia1 to
            // 6 are 64 to 69. Inserting, removing or reordering an entry here shifts every later
            // index, so any code that reaches cells by position rather than by column name shifts
            // with it.
            this.gvOdczyty.Columns.AddRange(new System.Windows.Forms.DataGridViewColumn[] {
            this.odczytyID,
            this.odczytyCieplomierz,
            this.odczytyRadio,
            this.odczytyUlica,
            this.odczytyNr,
            this.odczytyNazwisko,
            this.odczytyImie,
            this.odczytyMiasto,
            this.odczytyCieplo,
            this.odczytyJednostkiCiepla,
            this.odczytyObjetosc,
            this.odczytyManual,
            this.odczytyDescription,
            this.odczytyDataCzas,
            this.odczytyAlarmy,
            this.odczytyAlarmBaterii,
            this.odczytyAlarmPlomby,
            this.odczytyAlarmCzujnika,
            this.colOdczytyINSTANTFLOWRATE,
            this.colOdczytyINSTANTPOWER,
            this.odczytyAktTempZasilania,
            this.odczytyTempPowrotu,
            this.odczytyChlodzenie,
            this.colCoolingVolume,
            this.colPulse1Volume,
            this.colPulse2Volume,
            this.odczytyCieploNaKoniecOkresu,
            this.odczytyZimnoNaKoniecOkresu,
            this.odczytyDataBledu,
            this.odczytyNapiecieBaterii,
            this.odczytyDataWyczerpaniaBaterii,
            this.odczytyAktualnyCzasCieplomierza,
            this.odczytyCieploHistoria1,
            this.odczytyCieploHistoria2,
            this.odczytyCieploHistoria3,
            this.odczytyCieploHistoria4,
            this.odczytyCieploHistoria5,
            this.odczytyCieploHistoria6,
            this.odczytyCieploHistoria7,
            this.odczytyCieploHistoria8,
            this.odczytyCieploHistoria9,
            this.odczytyCieploHistoria10,
            this.odczytyCieploHistoria11,
            this.odczytyCieploHistoria12,
            this.odczytyCieploHistoria13,
            this.odczytyZimnoHistoria1,
            this.odczytyZimnoHistoria2,
            this.odczytyZimnoHistoria3,
            this.odczytyZimnoHistoria4,
            this.odczytyZimnoHistoria5,
            this.odczytyZimnoHistoria6,
            this.odczytyZimnoHistoria7,
            this.odczytyZimnoHistoria8,
            this.odczytyZimnoHistoria9,
            this.odczytyZimnoHistoria10,
            this.odczytyZimnoHistoria11,
            this.odczytyZimnoHistoria12,
            this.odczytyZimnoHistoria13,
            this.odczytyImpuls1Historia1,
            this.odczytyImpuls1Historia2,
            this.odczytyImpuls1Historia3,
            this.odczytyImpuls1Historia4,
            this.odczytyImpuls1Historia5,
            this.odczytyImpuls1Historia6,
            this.odczytyImpuls2Historia1,
            this.odczytyImpuls2Historia2,
            this.odczytyImpuls2Historia3,
            this.odczytyImpuls2Historia4,
            this.odczytyImpuls2Historia5,
            this.odczytyImpuls2Historia6});
            dataGridViewCellStyle4.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleLeft;
            dataGridViewCellStyle4.BackColor = System.Drawing.Color.White;
            dataGridViewCellStyle4.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(238)));
            dataGridViewCellStyle4.ForeColor = System.Drawing.Color.Black;
            // Selected rows use light gray with black text instead of the system highlight colours
            // that the header styles keep.
            dataGridViewCellStyle4.SelectionBackColor = System.Drawing.Color.LightGray;
            dataGridViewCellStyle4.SelectionForeColor = System.Drawing.Color.Black;
            // Cells do not wrap, so every row stays one line high, and long values are cut at the
            // column edge.
            dataGridViewCellStyle4.WrapMode = System.Windows.Forms.DataGridViewTriState.False;
            this.gvOdczyty.DefaultCellStyle = dataGridViewCellStyle4;
            this.gvOdczyty.Location = new System.Drawing.Point(3, 3);
            this.gvOdczyty.Name = "gvOdczyty";
            dataGridViewCellStyle5.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleLeft;
            dataGridViewCellStyle5.BackColor = System.Drawing.SystemColors.Control;
            dataGridViewCellStyle5.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(238)));
            dataGridViewCellStyle5.ForeColor = System.Drawing.SystemColors.WindowText;
            dataGridViewCellStyle5.SelectionBackColor = System.Drawing.SystemColors.Highlight;
            dataGridViewCellStyle5.SelectionForeColor = System.Drawing.SystemColors.HighlightText;
            dataGridViewCellStyle5.WrapMode = System.Windows.Forms.DataGridViewTriState.True;
            this.gvOdczyty.RowHeadersDefaultCellStyle = dataGridViewCellStyle5;
            // A width of 10 leaves only a thin strip for row headers, and the grid rejects values
            // below 4. The strip still takes clicks for row selection.
            this.gvOdczyty.RowHeadersWidth = 10;
            // FullRowSelect makes a click on any cell select the whole row. SelectedRows is then
            // filled, and SelectedCells holds every cell of those rows.
            this.gvOdczyty.SelectionMode = System.Windows.Forms.DataGridViewSelectionMode.FullRowSelect;
            // The grid spans x 3 to 874 and y 3 to 387 inside the 996 x 498 panel. That leaves 122
            // px on the right for the button column and 111 px below for the outlisted-readings
            // area. Anchoring on all four sides keeps those margins as the form resizes.
            this.gvOdczyty.Size = new System.Drawing.Size(871, 384);
            this.gvOdczyty.TabIndex = 1;
            // CellBeginEdit can cancel the edit through e.Cancel, and it is not raised for
            // read-only cells. As set up in this method, only odczytyManual, odczytyDescription,
            // colOdczytyINSTANTFLOWRATE and colOdczytyINSTANTPOWER lack ReadOnly = true. Unless
            // ReadOnly is changed at run time, they are the only columns that reach this handler
            // and gvOdczyty_CellEndEdit.
            this.gvOdczyty.CellBeginEdit += new System.Windows.Forms.DataGridViewCellCancelEventHandler(this.gvOdczyty_CellBeginEdit);
            // CellDoubleClick also fires on headers. A double click on a column header gives
            // RowIndex -1, and one on the row header gives ColumnIndex -1.
            this.gvOdczyty.CellDoubleClick += new System.Windows.Forms.DataGridViewCellEventHandler(this.gvOdczyty_CellDoubleClick);
            this.gvOdczyty.CellEndEdit += new System.Windows.Forms.DataGridViewCellEventHandler(this.gvOdczyty_CellEndEdit);
            this.gvOdczyty.CellPainting += new System.Windows.Forms.DataGridViewCellPaintingEventHandler(this.gvOdczyty_CellPainting);
            // DataGridViewTextBoxColumn, the type the columns setting MaxInputLength must be,
            // sorts automatically by default. A header click can therefore sort the grid as well
            // as raise this event. e.ColumnIndex follows the order of the AddRange list above.
            this.gvOdczyty.ColumnHeaderMouseClick += new System.Windows.Forms.DataGridViewCellMouseEventHandler(this.gvOdczyty_ColumnHeaderMouseClick);
            // RowEnter is raised before the grid moves CurrentRow and CurrentCell to the entered
            // row. Inside gvOdczyty_RowEnter the current row can still be the previous one, and
            // e.RowIndex is the row being entered.
            this.gvOdczyty.RowEnter += new System.Windows.Forms.DataGridViewCellEventHandler(this.gvOdczyty_RowEnter);
            this.gvOdczyty.Enter += new System.EventHandler(this.gvOdczyty_Enter);
            //
            // odczytyID
            //
            this.odczytyID.FillWeight = 50F;
            this.odczytyID.HeaderText = "ID";
            this.odczytyID.Name = "odczytyID";
            this.odczytyID.ReadOnly = true;
            this.odczytyID.Width = 50;
            //
            // odczytyCieplomierz
            //
            this.odczytyCieplomierz.HeaderText = "Heatmeter";
            this.odczytyCieplomierz.Name = "odczytyCieplomierz";
            this.odczytyCieplomierz.ReadOnly = true;
            //
            // odczytyRadio
            //
            this.odczytyRadio.HeaderText = "Radio No.";
            // MaxInputLength limits only what a user types into the editing control, not values
            // set from code. On a ReadOnly column it has no effect until ReadOnly is lifted. The
            // same applies to _nrRadia, _litry and raw.
            this.odczytyRadio.MaxInputLength = 8;
            this.odczytyRadio.Name = "odczytyRadio";
            this.odczytyRadio.ReadOnly = true;
            //
            // odczytyUlica
            //
            this.odczytyUlica.HeaderText = "Street";
            this.odczytyUlica.MaxInputLength = 30;
            this.odczytyUlica.Name = "odczytyUlica";
            this.odczytyUlica.ReadOnly = true;
            //
            // odczytyNr
            //
            this.odczytyNr.FillWeight = 40F;
            this.odczytyNr.HeaderText = "Flat";
            this.odczytyNr.MaxInputLength = 6;
            this.odczytyNr.Name = "odczytyNr";
            this.odczytyNr.ReadOnly = true;
            this.odczytyNr.Width = 40;
            //
            // odczytyNazwisko
            //
            this.odczytyNazwisko.HeaderText = "Surname";
            this.odczytyNazwisko.MaxInputLength = 30;
            this.odczytyNazwisko.Name = "odczytyNazwisko";
            this.odczytyNazwisko.ReadOnly = true;
            //
            // odczytyImie
            //
            this.odczytyImie.HeaderText = "Name";
            this.odczytyImie.Name = "odczytyImie";
            this.odczytyImie.ReadOnly = true;
            //
            // odczytyMiasto
            //
            this.odczytyMiasto.HeaderText = "City";
            this.odczytyMiasto.Name = "odczytyMiasto";
            this.odczytyMiasto.ReadOnly = true;
            //
            // odczytyCieplo
            //
            this.odczytyCieplo.HeaderText = "Heat";
            this.odczytyCieplo.Name = "odczytyCieplo";
            this.odczytyCieplo.ReadOnly = true;
            //
            // odczytyJednostkiCiepla
            //
            this.odczytyJednostkiCiepla.FillWeight = 40F;
            this.odczytyJednostkiCiepla.HeaderText = "units";
            this.odczytyJednostkiCiepla.Name = "odczytyJednostkiCiepla";
            this.odczytyJednostkiCiepla.ReadOnly = true;
            this.odczytyJednostkiCiepla.Width = 40;
            //
            // odczytyObjetosc
            //
            this.odczytyObjetosc.HeaderText = "Volume";
            this.odczytyObjetosc.Name = "odczytyObjetosc";
            this.odczytyObjetosc.ReadOnly = true;
            //
            // odczytyManual
            //
            this.odczytyManual.HeaderText = "Manual";
            this.odczytyManual.Name = "odczytyManual";
            //
            // odczytyDescription
            //
            this.odczytyDescription.HeaderText = "Description";
            this.odczytyDescription.Name = "odczytyDescription";
            //
            // odczytyDataCzas
            //
            this.odczytyDataCzas.HeaderText = "Reading time";
            this.odczytyDataCzas.Name = "odczytyDataCzas";
            this.odczytyDataCzas.ReadOnly = true;
            //
            // odczytyAlarmy
            //
            this.odczytyAlarmy.HeaderText = "Alarms";
            this.odczytyAlarmy.Name = "odczytyAlarmy";
            this.odczytyAlarmy.ReadOnly = true;
            //
            // odczytyAlarmBaterii
            //
            this.odczytyAlarmBaterii.HeaderText = "Battery";
            this.odczytyAlarmBaterii.Name = "odczytyAlarmBaterii";
            this.odczytyAlarmBaterii.ReadOnly = true;
            //
            // odczytyAlarmPlomby
            //
            this.odczytyAlarmPlomby.HeaderText = "Open";
            this.odczytyAlarmPlomby.Name = "odczytyAlarmPlomby";
            this.odczytyAlarmPlomby.ReadOnly = true;
            //
            // odczytyAlarmCzujnika
            //
            this.odczytyAlarmCzujnika.HeaderText = "Sensor";
            this.odczytyAlarmCzujnika.Name = "odczytyAlarmCzujnika";
            this.odczytyAlarmCzujnika.ReadOnly = true;
            //
            // colOdczytyINSTANTFLOWRATE
            //
            this.colOdczytyINSTANTFLOWRATE.HeaderText = "Flow rate";
            this.colOdczytyINSTANTFLOWRATE.Name = "colOdczytyINSTANTFLOWRATE";
            //
            // colOdczytyINSTANTPOWER
            //
            this.colOdczytyINSTANTPOWER.HeaderText = "Power";
            this.colOdczytyINSTANTPOWER.Name = "colOdczytyINSTANTPOWER";
            //
            // odczytyAktTempZasilania
            //
            this.odczytyAktTempZasilania.HeaderText = "Supply temp.";
            this.odczytyAktTempZasilania.Name = "odczytyAktTempZasilania";
            this.odczytyAktTempZasilania.ReadOnly = true;
            //
            // odczytyTempPowrotu
            //
            this.odczytyTempPowrotu.HeaderText = "Return temp.";
            this.odczytyTempPowrotu.Name = "odczytyTempPowrotu";
            this.odczytyTempPowrotu.ReadOnly = true;
            //
            // odczytyChlodzenie
            //
            this.odczytyChlodzenie.HeaderText = "Cooling energy";
            this.odczytyChlodzenie.Name = "odczytyChlodzenie";
            this.odczytyChlodzenie.ReadOnly = true;
            //
            // colCoolingVolume
            //
            this.colCoolingVolume.HeaderText = "Cooling Volume";
            this.colCoolingVolume.Name = "colCoolingVolume";
            this.colCoolingVolume.ReadOnly = true;
            //
            // colPulse1Volume
            //
            this.colPulse1Volume.HeaderText = "Pulse 1 Volume";
            this.colPulse1Volume.Name = "colPulse1Volume";
            this.colPulse1Volume.ReadOnly = true;
            //
            // colPulse2Volume
            //
            this.colPulse2Volume.HeaderText = "Pulse 2 Volume";
            this.colPulse2Volume.Name = "colPulse2Volume";
            this.colPulse2Volume.ReadOnly = true;
            //
            // odczytyCieploNaKoniecOkresu
            //
            this.odczytyCieploNaKoniecOkresu.HeaderText = "Heating energy on memory day";
            this.odczytyCieploNaKoniecOkresu.Name = "odczytyCieploNaKoniecOkresu";
            this.odczytyCieploNaKoniecOkresu.ReadOnly = true;
            //
            // odczytyZimnoNaKoniecOkresu
            //
            this.odczytyZimnoNaKoniecOkresu.HeaderText = "Cooling energy on memory day";
            this.odczytyZimnoNaKoniecOkresu.Name = "odczytyZimnoNaKoniecOkresu";
            this.odczytyZimnoNaKoniecOkresu.ReadOnly = true;
            //
            // odczytyDataBledu
            //
            this.odczytyDataBledu.HeaderText = "Error date";
            this.odczytyDataBledu.Name = "odczytyDataBledu";
            this.odczytyDataBledu.ReadOnly = true;
            //
            // odczytyNapiecieBaterii
            //
            this.odczytyNapiecieBaterii.HeaderText = "Battery voltage";
            this.odczytyNapiecieBaterii.Name = "odczytyNapiecieBaterii";
            this.odczytyNapiecieBaterii.ReadOnly = true;
            //
            // odczytyDataWyczerpaniaBaterii
            //
            this.odczytyDataWyczerpaniaBaterii.HeaderText = "Discharged battery date";
            this.odczytyDataWyczerpaniaBaterii.Name = "odczytyDataWyczerpaniaBaterii";
            this.odczytyDataWyczerpaniaBaterii.ReadOnly = true;
            //
            // odczytyAktualnyCzasCieplomierza
            //
            this.odczytyAktualnyCzasCieplomierza.HeaderText = "Internal Time";
            this.odczytyAktualnyCzasCieplomierza.Name = "odczytyAktualnyCzasCieplomierza";
            this.odczytyAktualnyCzasCieplomierza.ReadOnly = true;
            //
            // odczytyCieploHistoria1
            //
            this.odczytyCieploHistoria1.HeaderText = "Heat value for the previous month";
            this.odczytyCieploHistoria1.Name = "odczytyCieploHistoria1";
            this.odczytyCieploHistoria1.ReadOnly = true;
            //
            // odczytyCieploHistoria2
            //
            this.odczytyCieploHistoria2.HeaderText = "Heat value for the 2nd previous month";
            this.odczytyCieploHistoria2.Name = "odczytyCieploHistoria2";
            this.odczytyCieploHistoria2.ReadOnly = true;
            //
            // odczytyCieploHistoria3
            //
            this.odczytyCieploHistoria3.HeaderText = "Heat value for the 3rd previous month";
            this.odczytyCieploHistoria3.Name = "odczytyCieploHistoria3";
            this.odczytyCieploHistoria3.ReadOnly = true;
            // This is the only history column that sets Resizable explicitly. The others stay
            // NotSet and follow the grid's AllowUserToResizeColumns.
            this.odczytyCieploHistoria3.Resizable = System.Windows.Forms.DataGridViewTriState.True;
            //
            // odczytyCieploHistoria4
            //
            this.odczytyCieploHistoria4.HeaderText = "Heat value for the 4th previous month";
            this.odczytyCieploHistoria4.Name = "odczytyCieploHistoria4";
            this.odczytyCieploHistoria4.ReadOnly = true;
            //
            // odczytyCieploHistoria5
            //
            this.odczytyCieploHistoria5.HeaderText = "Heat value for the 5th previous month";
            this.odczytyCieploHistoria5.Name = "odczytyCieploHistoria5";
            this.odczytyCieploHistoria5.ReadOnly = true;
            //
            // odczytyCieploHistoria6
            //
            this.odczytyCieploHistoria6.HeaderText = "Heat value for the 6th previous month";
            this.odczytyCieploHistoria6.Name = "odczytyCieploHistoria6";
            this.odczytyCieploHistoria6.ReadOnly = true;
            //
            // odczytyCieploHistoria7
            //
            this.odczytyCieploHistoria7.HeaderText = "Heat value for the 7th previous month";
            this.odczytyCieploHistoria7.Name = "odczytyCieploHistoria7";
            this.odczytyCieploHistoria7.ReadOnly = true;
            //
            // odczytyCieploHistoria8
            //
            this.odczytyCieploHistoria8.HeaderText = "Heat value for the 8th previous month";
            this.odczytyCieploHistoria8.Name = "odczytyCieploHistoria8";
            this.odczytyCieploHistoria8.ReadOnly = true;
            //
            // odczytyCieploHistoria9
            //
            this.odczytyCieploHistoria9.HeaderText = "Heat value for the 9th previous month";
            this.odczytyCieploHistoria9.Name = "odczytyCieploHistoria9";
            this.odczytyCieploHistoria9.ReadOnly = true;
            //
            // odczytyCieploHistoria10
            //
            this.odczytyCieploHistoria10.HeaderText = "Heat value for the 10th previous month";
            this.odczytyCieploHistoria10.Name = "odczytyCieploHistoria10";
            this.odczytyCieploHistoria10.ReadOnly = true;
            //
            // odczytyCieploHistoria11
            //
            this.odczytyCieploHistoria11.HeaderText = "Heat value for the 11th previous month";
            this.odczytyCieploHistoria11.Name = "odczytyCieploHistoria11";
            this.odczytyCieploHistoria11.ReadOnly = true;
            //
            // odczytyCieploHistoria12
            //
            this.odczytyCieploHistoria12.HeaderText = "Heat value for the 12th previous month";
            this.odczytyCieploHistoria12.Name = "odczytyCieploHistoria12";
            this.odczytyCieploHistoria12.ReadOnly = true;
            //
            // odczytyCieploHistoria13
            //
            this.odczytyCieploHistoria13.HeaderText = "Heat value for the 13th previous month";
            this.odczytyCieploHistoria13.Name = "odczytyCieploHistoria13";
            this.odczytyCieploHistoria13.ReadOnly = true;
            //
            // odczytyZimnoHistoria1
            //
            this.odczytyZimnoHistoria1.HeaderText = "Cooling value for the previous month";
            this.odczytyZimnoHistoria1.Name = "odczytyZimnoHistoria1";
            this.odczytyZimnoHistoria1.ReadOnly = true;
            //
            // odczytyZimnoHistoria2
            //
            this.odczytyZimnoHistoria2.HeaderText = "Cooling value for the previous 2nd month";
            this.odczytyZimnoHistoria2.Name = "odczytyZimnoHistoria2";
            this.odczytyZimnoHistoria2.ReadOnly = true;
            //
            // odczytyZimnoHistoria3
            //
            this.odczytyZimnoHistoria3.HeaderText = "Cooling value for the previous 3rd month";
            this.odczytyZimnoHistoria3.Name = "odczytyZimnoHistoria3";
            this.odczytyZimnoHistoria3.ReadOnly = true;
            //
            // odczytyZimnoHistoria4
            //
            this.odczytyZimnoHistoria4.HeaderText = "Cooling value for the previous 4th month";
            this.odczytyZimnoHistoria4.Name = "odczytyZimnoHistoria4";
            this.odczytyZimnoHistoria4.ReadOnly = true;
            //
            // odczytyZimnoHistoria5
            //
            this.odczytyZimnoHistoria5.HeaderText = "Cooling value for the previous 5th month";
            this.odczytyZimnoHistoria5.Name = "odczytyZimnoHistoria5";
            this.odczytyZimnoHistoria5.ReadOnly = true;
            //
            // odczytyZimnoHistoria6
            //
            this.odczytyZimnoHistoria6.HeaderText = "Cooling value for the previous 6th month";
            this.odczytyZimnoHistoria6.Name = "odczytyZimnoHistoria6";
            this.odczytyZimnoHistoria6.ReadOnly = true;
            //
            // odczytyZimnoHistoria7
            //
            this.odczytyZimnoHistoria7.HeaderText = "Cooling value for the previous 7th month";
            this.odczytyZimnoHistoria7.Name = "odczytyZimnoHistoria7";
            this.odczytyZimnoHistoria7.ReadOnly = true;
            //
            // odczytyZimnoHistoria8
            //
            this.odczytyZimnoHistoria8.HeaderText = "Cooling value for the previous 8th month";
            this.odczytyZimnoHistoria8.Name = "odczytyZimnoHistoria8";
            this.odczytyZimnoHistoria8.ReadOnly = true;
            //
            // odczytyZimnoHistoria9
            //
            this.odczytyZimnoHistoria9.HeaderText = "Cooling value for the previous 9th month";
            this.odczytyZimnoHistoria9.Name = "odczytyZimnoHistoria9";
            this.odczytyZimnoHistoria9.ReadOnly = true;
            //
            // odczytyZimnoHistoria10
            //
            this.odczytyZimnoHistoria10.HeaderText = "Cooling value for the previous 10th month";
            this.odczytyZimnoHistoria10.Name = "odczytyZimnoHistoria10";
            this.odczytyZimnoHistoria10.ReadOnly = true;
            //
            // odczytyZimnoHistoria11
            //
            this.odczytyZimnoHistoria11.HeaderText = "Cooling value for the previous 11th month";
            this.odczytyZimnoHistoria11.Name = "odczytyZimnoHistoria11";
            this.odczytyZimnoHistoria11.ReadOnly = true;
            //
            // odczytyZimnoHistoria12
            //
            this.odczytyZimnoHistoria12.HeaderText = "Cooling value for the previous 12th month";
            this.odczytyZimnoHistoria12.Name = "odczytyZimnoHistoria12";
            this.odczytyZimnoHistoria12.ReadOnly = true;
            //
            // odczytyZimnoHistoria13
            //
            this.odczytyZimnoHistoria13.HeaderText = "Cooling value for the previous 13th month";
            this.odczytyZimnoHistoria13.Name = "odczytyZimnoHistoria13";
            this.odczytyZimnoHistoria13.ReadOnly = true;
            //
            // odczytyImpuls1Historia1
            //
            this.odczytyImpuls1Historia1.HeaderText = "Pulse 1 - 1";
            this.odczytyImpuls1Historia1.Name = "odczytyImpuls1Historia1";
            this.odczytyImpuls1Historia1.ReadOnly = true;
            //
            // odczytyImpuls1Historia2
            //
            this.odczytyImpuls1Historia2.HeaderText = "Pulse 1 - 2";
            this.odczytyImpuls1Historia2.Name = "odczytyImpuls1Historia2";
            this.odczytyImpuls1Historia2.ReadOnly = true;
            //
            // odczytyImpuls1Historia3
            //
            this.odczytyImpuls1Historia3.HeaderText = "Pulse 1 - 3";
            this.odczytyImpuls1Historia3.Name = "odczytyImpuls1Historia3";
            this.odczytyImpuls1Historia3.ReadOnly = true;
            //
            // odczytyImpuls1Historia4
            //
            this.odczytyImpuls1Historia4.HeaderText = "Pulse 1 - 4";
            this.odczytyImpuls1Historia4.Name = "odczytyImpuls1Historia4";
            this.odczytyImpuls1Historia4.ReadOnly = true;
            //
            // odczytyImpuls1Historia5
            //
            this.odczytyImpuls1Historia5.HeaderText = "Pulse 1 - 5";
            this.odczytyImpuls1Historia5.Name = "odczytyImpuls1Historia5";
            this.odczytyImpuls1Historia5.ReadOnly = true;
            //
            // odczytyImpuls1Historia6
            //
            this.odczytyImpuls1Historia6.HeaderText = "Pulse 1 - 6";
            this.odczytyImpuls1Historia6.Name = "odczytyImpuls1Historia6";
            this.odczytyImpuls1Historia6.ReadOnly = true;
            //
            // odczytyImpuls2Historia1
            //
            this.odczytyImpuls2Historia1.HeaderText = "Pulse 2 - 1";
            this.odczytyImpuls2Historia1.Name = "odczytyImpuls2Historia1";
            this.odczytyImpuls2Historia1.ReadOnly = true;
            //
            // odczytyImpuls2Historia2
            //
            this.odczytyImpuls2Historia2.HeaderText = "Pulse 2 - 2";
            this.odczytyImpuls2Historia2.Name = "odczytyImpuls2Historia2";
            this.odczytyImpuls2Historia2.ReadOnly = true;
            //
            // odczytyImpuls2Historia3
            //
            this.odczytyImpuls2Historia3.HeaderText = "Pulse 2 - 3";
            this.odczytyImpuls2Historia3.Name = "odczytyImpuls2Historia3";
            this.odczytyImpuls2Historia3.ReadOnly = true;
            //
            // odczytyImpuls2Historia4
            //
            this.odczytyImpuls2Historia4.HeaderText = "Pulse 2 - 4";
            this.odczytyImpuls2Historia4.Name = "odczytyImpuls2Historia4";
            this.odczytyImpuls2Historia4.ReadOnly = true;
            //
            // odczytyImpuls2Historia5
            //
            this.odczytyImpuls2Historia5.HeaderText = "Pulse 2 - 5";
            this.odczytyImpuls2Historia5.Name = "odczytyImpuls2Historia5";
            this.odczytyImpuls2Historia5.ReadOnly = true;
            //
            // odczytyImpuls2Historia6
            //
            this.odczytyImpuls2Historia6.HeaderText = "Pulse 2 - 6";
            this.odczytyImpuls2Historia6.Name = "odczytyImpuls2Historia6";
            this.odczytyImpuls2Historia6.ReadOnly = true;
            // 
            // btAutoWidth
            // 
            this.btAutoWidth.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right)));
            this.btAutoWidth.Location = new System.Drawing.Point(814, 414);
            this.btAutoWidth.Name = "btAutoWidth";
            this.btAutoWidth.Size = new System.Drawing.Size(30, 21);
            this.btAutoWidth.TabIndex = 36;
            this.btAutoWidth.Text = "A";
            this.btAutoWidth.UseVisualStyleBackColor = true;
            this.btAutoWidth.Click += new System.EventHandler(this.btAutoWidth_Click);
            // 
            // chUkrywajOdczytane
            // 
            this.chUkrywajOdczytane.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.chUkrywajOdczytane.AutoSize = true;
            this.chUkrywajOdczytane.Font = new System.Drawing.Font("Verdana", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(238)));
            this.chUkrywajOdczytane.Location = new System.Drawing.Point(881, 240);
            this.chUkrywajOdczytane.Name = "chUkrywajOdczytane";
            this.chUkrywajOdczytane.Size = new System.Drawing.Size(91, 32);
            this.chUkrywajOdczytane.TabIndex = 34;
            // "\r\n" splits the caption into two lines, and the AutoSize height of 32 is sized to
            // fit them.
            this.chUkrywajOdczytane.Text = "ukrywaj\r\nodczytane";
            this.chUkrywajOdczytane.UseVisualStyleBackColor = true;
            this.chUkrywajOdczytane.CheckedChanged += new System.EventHandler(this.chUkrywajOdczytane_CheckedChanged);
            // 
            // btPrzywrocKonfiguracjeSzerokosciKolumn
            // 
            this.btPrzywrocKonfiguracjeSzerokosciKolumn.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right)));
            this.btPrzywrocKonfiguracjeSzerokosciKolumn.Image = global::PCComm.Properties.Resources.icon_blue_circle_v1;
            this.btPrzywrocKonfiguracjeSzerokosciKolumn.Location = new System.Drawing.Point(845, 390);
            this.btPrzywrocKonfiguracjeSzerokosciKolumn.Name = "btPrzywrocKonfiguracjeSzerokosciKolumn";
            this.btPrzywrocKonfiguracjeSzerokosciKolumn.Size = new System.Drawing.Size(30, 23);
            this.btPrzywrocKonfiguracjeSzerokosciKolumn.TabIndex = 33;
            this.btPrzywrocKonfiguracjeSzerokosciKolumn.UseVisualStyleBackColor = true;
            this.btPrzywrocKonfiguracjeSzerokosciKolumn.Click += new System.EventHandler(this.btPrzywrocKonfiguracjeSzerokosciKolumn_Click);
            // 
            // btZapiszKonfiguracjeSzerokosciKolumn
            // 
            this.btZapiszKonfiguracjeSzerokosciKolumn.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right)));
            this.btZapiszKonfiguracjeSzerokosciKolumn.Image = global::PCComm.Properties.Resources.icon_red_circle_v1;
            this.btZapiszKonfiguracjeSzerokosciKolumn.Location = new System.Drawing.Point(814, 390);
            this.btZapiszKonfiguracjeSzerokosciKolumn.Name = "btZapiszKonfiguracjeSzerokosciKolumn";
            this.btZapiszKonfiguracjeSzerokosciKolumn.Size = new System.Drawing.Size(30, 23);
            this.btZapiszKonfiguracjeSzerokosciKolumn.TabIndex = 32;
            this.btZapiszKonfiguracjeSzerokosciKolumn.UseVisualStyleBackColor = true;
            this.btZapiszKonfiguracjeSzerokosciKolumn.Click += new System.EventHandler(this.btZapiszKonfiguracjeSzerokosciKolumn_Click);
            //
            // panel4
            //
            this.panel4.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right)));
            this.panel4.BackColor = System.Drawing.Color.White;
            this.panel4.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            // Squares and labels in this legend are paired only by matching y positions. panel5
            // Green at 4 pairs with labAlOdczytOK at 4, and panel6 Crimson at 25 with labAlSensor
            // at 25. panel9 Yellow at 46 pairs with labAlPlomba at 47, and panel3 Olive at 67 with
            // labAlBateria at 68. Moving one without its partner breaks the pairing, because
            // nothing else links a colour to its text.
            this.panel4.Controls.Add(this.labAlBateria);
            this.panel4.Controls.Add(this.panel3);
            this.panel4.Controls.Add(this.labAlPlomba);
            this.panel4.Controls.Add(this.panel9);
            this.panel4.Controls.Add(this.labAlSensor);
            this.panel4.Controls.Add(this.labAlOdczytOK);
            this.panel4.Controls.Add(this.panel6);
            this.panel4.Controls.Add(this.panel5);
            // Here 873 + 123 = 996, the full width of panelOdczyt, and 295 + 92 = 387, which
            // matches gvOdczyty's bottom edge. The legend therefore fills the corner right of the
            // grid.
            this.panel4.Location = new System.Drawing.Point(873, 295);
            this.panel4.Name = "panel4";
            this.panel4.Size = new System.Drawing.Size(123, 92);
            this.panel4.TabIndex = 12;
            //
            // labAlBateria
            //
            this.labAlBateria.AutoSize = true;
            this.labAlBateria.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(238)));
            this.labAlBateria.Location = new System.Drawing.Point(24, 68);
            this.labAlBateria.Name = "labAlBateria";
            this.labAlBateria.Size = new System.Drawing.Size(39, 13);
            this.labAlBateria.TabIndex = 11;
            this.labAlBateria.Text = "bateria";
            //
            // panel3
            //
            this.panel3.BackColor = System.Drawing.Color.Olive;
            this.panel3.Location = new System.Drawing.Point(2, 67);
            this.panel3.Name = "panel3";
            this.panel3.Size = new System.Drawing.Size(20, 19);
            this.panel3.TabIndex = 10;
            //
            // labAlPlomba
            //
            this.labAlPlomba.AutoSize = true;
            this.labAlPlomba.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(238)));
            this.labAlPlomba.Location = new System.Drawing.Point(24, 47);
            this.labAlPlomba.Name = "labAlPlomba";
            this.labAlPlomba.Size = new System.Drawing.Size(41, 13);
            this.labAlPlomba.TabIndex = 9;
            this.labAlPlomba.Text = "plomba";
            //
            // panel9
            //
            this.panel9.BackColor = System.Drawing.Color.Yellow;
            this.panel9.Location = new System.Drawing.Point(2, 46);
            this.panel9.Name = "panel9";
            this.panel9.Size = new System.Drawing.Size(20, 19);
            this.panel9.TabIndex = 8;
            //
            // labAlSensor
            //
            this.labAlSensor.AutoSize = true;
            this.labAlSensor.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(238)));
            this.labAlSensor.Location = new System.Drawing.Point(23, 25);
            this.labAlSensor.Name = "labAlSensor";
            this.labAlSensor.Size = new System.Drawing.Size(38, 13);
            this.labAlSensor.TabIndex = 3;
            this.labAlSensor.Text = "sensor";
            //
            // labAlOdczytOK
            //
            this.labAlOdczytOK.AutoSize = true;
            this.labAlOdczytOK.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(238)));
            this.labAlOdczytOK.Location = new System.Drawing.Point(23, 4);
            this.labAlOdczytOK.Name = "labAlOdczytOK";
            this.labAlOdczytOK.Size = new System.Drawing.Size(56, 13);
            this.labAlOdczytOK.TabIndex = 2;
            this.labAlOdczytOK.Text = "odczyt OK";
            //
            // panel6
            //
            this.panel6.BackColor = System.Drawing.Color.Crimson;
            this.panel6.Location = new System.Drawing.Point(2, 25);
            this.panel6.Name = "panel6";
            this.panel6.Size = new System.Drawing.Size(20, 19);
            this.panel6.TabIndex = 1;
            //
            // panel5
            //
            this.panel5.BackColor = System.Drawing.Color.Green;
            this.panel5.Location = new System.Drawing.Point(2, 4);
            this.panel5.Name = "panel5";
            this.panel5.Size = new System.Drawing.Size(20, 19);
            this.panel5.TabIndex = 0;
            //
            // panel18
            //
            this.panel18.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right)));
            this.panel18.Controls.Add(this.btLoad);
            this.panel18.Controls.Add(this.chRejestrujSpozaListy);
            this.panel18.Location = new System.Drawing.Point(693, 458);
            this.panel18.Name = "panel18";
            this.panel18.Size = new System.Drawing.Size(249, 39);
            this.panel18.TabIndex = 27;
            //
            // btLoad
            //
            this.btLoad.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right)));
            this.btLoad.Location = new System.Drawing.Point(147, 19);
            this.btLoad.Name = "btLoad";
            this.btLoad.Size = new System.Drawing.Size(41, 20);
            this.btLoad.TabIndex = 25;
            this.btLoad.Text = "load";
            this.btLoad.UseVisualStyleBackColor = true;
            // The button starts hidden, though its Click handler is still attached.
            this.btLoad.Visible = false;
            this.btLoad.Click += new System.EventHandler(this.btLoad_Click);
            // 
            // chRejestrujSpozaListy
            // 
            this.chRejestrujSpozaListy.AutoSize = true;
            // No handler is attached, so this box too takes effect only where its Checked value is
            // read.
            this.chRejestrujSpozaListy.Font = new System.Drawing.Font("Verdana", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(238)));
            this.chRejestrujSpozaListy.Location = new System.Drawing.Point(3, 4);
            this.chRejestrujSpozaListy.Name = "chRejestrujSpozaListy";
            this.chRejestrujSpozaListy.Size = new System.Drawing.Size(176, 18);
            this.chRejestrujSpozaListy.TabIndex = 13;
            this.chRejestrujSpozaListy.Text = "show outlisted modules";
            this.chRejestrujSpozaListy.TextAlign = System.Drawing.ContentAlignment.TopLeft;
            this.chRejestrujSpozaListy.UseVisualStyleBackColor = true;
            // 
            // btWczytaj
            // 
            this.btWczytaj.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.btWczytaj.Font = new System.Drawing.Font("Microsoft Sans Serif", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(238)));
            // This column of controls is anchored Top|Right. Here 881 + 111 = 992, which leaves a
            // 4 px gap to panelOdczyt's right edge at 996, and that gap is kept on resize.
            this.btWczytaj.Location = new System.Drawing.Point(881, 2);
            this.btWczytaj.Name = "btWczytaj";
            this.btWczytaj.Size = new System.Drawing.Size(111, 24);
            this.btWczytaj.TabIndex = 2;
            this.btWczytaj.Text = "get from list";
            this.btWczytaj.UseVisualStyleBackColor = true;
            this.btWczytaj.Click += new System.EventHandler(this.btWczytaj_Click);
            // 
            // btZapiszWlasnyFormatOdczytow
            // 
            this.btZapiszWlasnyFormatOdczytow.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.btZapiszWlasnyFormatOdczytow.Font = new System.Drawing.Font("Microsoft Sans Serif", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(238)));
            this.btZapiszWlasnyFormatOdczytow.Location = new System.Drawing.Point(881, 114);
            this.btZapiszWlasnyFormatOdczytow.Name = "btZapiszWlasnyFormatOdczytow";
            this.btZapiszWlasnyFormatOdczytow.Size = new System.Drawing.Size(111, 41);
            this.btZapiszWlasnyFormatOdczytow.TabIndex = 6;
            this.btZapiszWlasnyFormatOdczytow.Text = "Save readings";
            this.btZapiszWlasnyFormatOdczytow.UseVisualStyleBackColor = true;
            this.btZapiszWlasnyFormatOdczytow.Click += new System.EventHandler(this.btZapiszWlasnyFormatOdczytow_Click);
            // 
            // gvSpozaListy
            // 
            this.gvSpozaListy.AllowUserToAddRows = false;
            this.gvSpozaListy.AllowUserToDeleteRows = false;
            this.gvSpozaListy.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left)
            | System.Windows.Forms.AnchorStyles.Right)));
            // The background uses the same (255, 192, 192) as the default cell BackColor set
            // below, so empty area and rows share one colour. Change both together.
            this.gvSpozaListy.BackgroundColor = System.Drawing.Color.FromArgb(((int)(((byte)(255)))), ((int)(((byte)(192)))), ((int)(((byte)(192)))));
            dataGridViewCellStyle10.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleLeft;
            dataGridViewCellStyle10.BackColor = System.Drawing.SystemColors.Control;
            dataGridViewCellStyle10.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(238)));
            dataGridViewCellStyle10.ForeColor = System.Drawing.SystemColors.WindowText;
            dataGridViewCellStyle10.SelectionBackColor = System.Drawing.SystemColors.Highlight;
            dataGridViewCellStyle10.SelectionForeColor = System.Drawing.SystemColors.HighlightText;
            dataGridViewCellStyle10.WrapMode = System.Windows.Forms.DataGridViewTriState.True;
            this.gvSpozaListy.ColumnHeadersDefaultCellStyle = dataGridViewCellStyle10;
            this.gvSpozaListy.ColumnHeadersHeightSizeMode = System.Windows.Forms.DataGridViewColumnHeadersHeightSizeMode.AutoSize;
            // The four columns are indexed in this order: 0 _nrRadia, 1 _litry, 2 _dataczas, 3
            // raw. Reordering them moves every positional index, just as in gvOdczyty.
            this.gvSpozaListy.Columns.AddRange(new System.Windows.Forms.DataGridViewColumn[] {
            this._nrRadia,
            this._litry,
            this._dataczas,
            this.raw});
            dataGridViewCellStyle11.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleLeft;
            dataGridViewCellStyle11.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(255)))), ((int)(((byte)(192)))), ((int)(((byte)(192)))));
            dataGridViewCellStyle11.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(238)));
            dataGridViewCellStyle11.ForeColor = System.Drawing.SystemColors.ControlText;
            dataGridViewCellStyle11.SelectionBackColor = System.Drawing.SystemColors.Highlight;
            dataGridViewCellStyle11.SelectionForeColor = System.Drawing.SystemColors.HighlightText;
            dataGridViewCellStyle11.WrapMode = System.Windows.Forms.DataGridViewTriState.False;
            this.gvSpozaListy.DefaultCellStyle = dataGridViewCellStyle11;
            this.gvSpozaListy.Location = new System.Drawing.Point(89, 391);
            // MultiSelect = false limits the grid to one selected cell or row. Together with
            // ReadOnly on the whole grid, which overrides the per-column settings, gvSpozaListy
            // can be browsed but never edited.
            this.gvSpozaListy.MultiSelect = false;
            this.gvSpozaListy.Name = "gvSpozaListy";
            this.gvSpozaListy.ReadOnly = true;
            dataGridViewCellStyle12.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleLeft;
            dataGridViewCellStyle12.BackColor = System.Drawing.SystemColors.Control;
            dataGridViewCellStyle12.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(238)));
            dataGridViewCellStyle12.ForeColor = System.Drawing.SystemColors.WindowText;
            dataGridViewCellStyle12.SelectionBackColor = System.Drawing.SystemColors.Highlight;
            dataGridViewCellStyle12.SelectionForeColor = System.Drawing.SystemColors.HighlightText;
            dataGridViewCellStyle12.WrapMode = System.Windows.Forms.DataGridViewTriState.True;
            this.gvSpozaListy.RowHeadersDefaultCellStyle = dataGridViewCellStyle12;
            this.gvSpozaListy.RowHeadersWidth = 10;
            // At (89, 391) with size 599 x 102, the grid ends at x 688 and y 493. The
            // Bottom|Left|Right anchor keeps the height at 102 and the 5 px bottom gap while the
            // width follows the panel.
            this.gvSpozaListy.Size = new System.Drawing.Size(599, 102);
            this.gvSpozaListy.TabIndex = 7;
            // DoubleClick, unlike CellDoubleClick, fires for a double click anywhere on the grid,
            // including headers and the empty background. It carries no row index, so the clicked
            // row has to be read from the grid's current selection.
            this.gvSpozaListy.DoubleClick += new System.EventHandler(this.gvSpozaListy_DoubleClick);
            // 
            // _nrRadia
            // 
            this._nrRadia.HeaderText = "Radio No.";
            this._nrRadia.MaxInputLength = 8;
            this._nrRadia.Name = "_nrRadia";
            this._nrRadia.ReadOnly = true;
            // 
            // _litry
            // 
            this._litry.HeaderText = "Energy";
            this._litry.MaxInputLength = 8;
            this._litry.Name = "_litry";
            this._litry.ReadOnly = true;
            this._litry.Width = 70;
            // 
            // _dataczas
            // 
            this._dataczas.FillWeight = 120F;
            this._dataczas.HeaderText = "Reading time";
            this._dataczas.Name = "_dataczas";
            this._dataczas.ReadOnly = true;
            this._dataczas.Width = 120;
            // 
            // raw
            // 
            this.raw.FillWeight = 350F;
            this.raw.HeaderText = "RAW";
            this.raw.MaxInputLength = 32;
            this.raw.Name = "raw";
            this.raw.ReadOnly = true;
            // With _nrRadia at the default width of 100, the columns take 100 + 70 + 120 + 350 =
            // 640 px. Adding the 10 px row header gives 650 px, more than the 599 px grid, so at
            // this size the grid scrolls horizontally.
            this.raw.Width = 350;
            // 
            // btSzukaj
            // 
            this.btSzukaj.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.btSzukaj.Font = new System.Drawing.Font("Verdana", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(238)));
            this.btSzukaj.Location = new System.Drawing.Point(881, 155);
            this.btSzukaj.Name = "btSzukaj";
            this.btSzukaj.Size = new System.Drawing.Size(111, 23);
            this.btSzukaj.TabIndex = 26;
            this.btSzukaj.Text = "Search";
            this.btSzukaj.UseVisualStyleBackColor = true;
            this.btSzukaj.Click += new System.EventHandler(this.btSzukaj_Click);
            // 
            // btCzyscSpozaListy
            // 
            this.btCzyscSpozaListy.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right)));
            this.btCzyscSpozaListy.Font = new System.Drawing.Font("Microsoft Sans Serif", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(238)));
            // The grid's bottom is at 387, leaving a 3 px gap above this button at 390. The
            // Bottom|Right anchor keeps that gap as the panel grows.
            this.btCzyscSpozaListy.Location = new System.Drawing.Point(692, 390);
            this.btCzyscSpozaListy.Name = "btCzyscSpozaListy";
            this.btCzyscSpozaListy.Size = new System.Drawing.Size(111, 25);
            this.btCzyscSpozaListy.TabIndex = 8;
            this.btCzyscSpozaListy.Text = "Clear";
            this.btCzyscSpozaListy.UseVisualStyleBackColor = true;
            this.btCzyscSpozaListy.Click += new System.EventHandler(this.btCzyscSpozaListy_Click);
            // 
            // labSpozaListy
            // 
            this.labSpozaListy.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left)));
            this.labSpozaListy.AutoSize = true;
            this.labSpozaListy.Location = new System.Drawing.Point(4, 436);
            this.labSpozaListy.Name = "labSpozaListy";
            this.labSpozaListy.Size = new System.Drawing.Size(48, 26);
            this.labSpozaListy.TabIndex = 9;
            this.labSpozaListy.Text = "Outlisted\r\nreadings";
            // With AutoSize on, the label shrinks to its text. TopRight therefore only
            // right-aligns the two lines produced by "\r\n" against each other.
            this.labSpozaListy.TextAlign = System.Drawing.ContentAlignment.TopRight;
            // 
            // btPrzerzucWszystkie
            // 
            this.btPrzerzucWszystkie.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left)));
            this.btPrzerzucWszystkie.Font = new System.Drawing.Font("Verdana", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(238)));
            this.btPrzerzucWszystkie.Location = new System.Drawing.Point(5, 391);
            this.btPrzerzucWszystkie.Name = "btPrzerzucWszystkie";
            this.btPrzerzucWszystkie.Size = new System.Drawing.Size(79, 39);
            this.btPrzerzucWszystkie.TabIndex = 24;
            this.btPrzerzucWszystkie.Text = "All to readings";
            this.btPrzerzucWszystkie.UseVisualStyleBackColor = true;
            this.btPrzerzucWszystkie.Click += new System.EventHandler(this.btPrzerzucWszystkie_Click);
            // 
            // btZapiszSpozaListy
            // 
            this.btZapiszSpozaListy.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right)));
            this.btZapiszSpozaListy.Font = new System.Drawing.Font("Microsoft Sans Serif", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(238)));
            this.btZapiszSpozaListy.Location = new System.Drawing.Point(692, 419);
            this.btZapiszSpozaListy.Name = "btZapiszSpozaListy";
            this.btZapiszSpozaListy.Size = new System.Drawing.Size(111, 37);
            this.btZapiszSpozaListy.TabIndex = 10;
            this.btZapiszSpozaListy.Text = "Save to CSV";
            this.btZapiszSpozaListy.UseVisualStyleBackColor = true;
            this.btZapiszSpozaListy.Click += new System.EventHandler(this.btZapiszSpozaListy_Click);
            // 
            // rbOdczyt
            // 
            this.rbOdczyt.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            // rbOdczyt is the only RadioButton among panelOdczyt's children. Once a click checks
            // it, no sibling can uncheck it; only code can clear it, and no handler is attached
            // here.
            this.rbOdczyt.AutoSize = true;
            this.rbOdczyt.ForeColor = System.Drawing.Color.Lime;
            this.rbOdczyt.Location = new System.Drawing.Point(978, 34);
            this.rbOdczyt.Name = "rbOdczyt";
            this.rbOdczyt.Size = new System.Drawing.Size(14, 13);
            this.rbOdczyt.TabIndex = 23;
            this.rbOdczyt.TabStop = true;
            this.rbOdczyt.UseVisualStyleBackColor = true;
            // 
            // tbLicznikOdczytow
            // 
            this.tbLicznikOdczytow.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            // The Font's last argument is the GDI character set. This box and the buttons on the
            // list tab pass 0, while most other fonts here pass 238, so the two groups can map
            // non-ASCII characters differently.
            this.tbLicznikOdczytow.Font = new System.Drawing.Font("Verdana", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.tbLicznikOdczytow.Location = new System.Drawing.Point(882, 28);
            this.tbLicznikOdczytow.Name = "tbLicznikOdczytow";
            this.tbLicznikOdczytow.ReadOnly = true;
            this.tbLicznikOdczytow.Size = new System.Drawing.Size(92, 23);
            this.tbLicznikOdczytow.TabIndex = 20;
            this.tbLicznikOdczytow.TextAlign = System.Windows.Forms.HorizontalAlignment.Center;
            // 
            // btNieskojarzonyDoListy
            // 
            this.btNieskojarzonyDoListy.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left)));
            this.btNieskojarzonyDoListy.Font = new System.Drawing.Font("Verdana", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(238)));
            this.btNieskojarzonyDoListy.Location = new System.Drawing.Point(4, 471);
            this.btNieskojarzonyDoListy.Name = "btNieskojarzonyDoListy";
            this.btNieskojarzonyDoListy.Size = new System.Drawing.Size(80, 23);
            this.btNieskojarzonyDoListy.TabIndex = 15;
            this.btNieskojarzonyDoListy.Text = "to list";
            this.btNieskojarzonyDoListy.UseVisualStyleBackColor = true;
            this.btNieskojarzonyDoListy.Click += new System.EventHandler(this.btNieskojarzonyDoListy_Click);
            // 
            // chPauzaPrzypisan
            // 
            this.chPauzaPrzypisan.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            // No event is wired for chPauzaPrzypisan or chZaznaczone, so toggling them does
            // nothing by itself. Their Checked value matters only where other code reads it.
            this.chPauzaPrzypisan.Location = new System.Drawing.Point(884, 202);
            this.chPauzaPrzypisan.Name = "chPauzaPrzypisan";
            this.chPauzaPrzypisan.Size = new System.Drawing.Size(104, 17);
            this.chPauzaPrzypisan.TabIndex = 18;
            this.chPauzaPrzypisan.Text = "pause";
            this.chPauzaPrzypisan.UseVisualStyleBackColor = true;
            // 
            // chZaznaczone
            // 
            this.chZaznaczone.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.chZaznaczone.Location = new System.Drawing.Point(883, 180);
            this.chZaznaczone.Name = "chZaznaczone";
            this.chZaznaczone.Size = new System.Drawing.Size(112, 23);
            this.chZaznaczone.TabIndex = 17;
            this.chZaznaczone.Text = "selected only";
            this.chZaznaczone.UseVisualStyleBackColor = true;
            // 
            // tabListy
            // 
            this.tabListy.Controls.Add(this.panel7);
            // Panels added before gvLista are in front of it in z-order, so they cover it wherever
            // their bounds overlap.
            this.tabListy.Controls.Add(this.panelEdycja);
            this.tabListy.Controls.Add(this.panel1);
            this.tabListy.Controls.Add(this.gvLista);
            this.tabListy.Location = new System.Drawing.Point(4, 22);
            this.tabListy.Name = "tabListy";
            this.tabListy.Size = new System.Drawing.Size(997, 498);
            this.tabListy.TabIndex = 2;
            this.tabListy.Text = "Lists";
            // UseVisualStyleBackColor lets tabListy paint the themed tab background when visual
            // styles are on. tabOdczyt does not set it and shows its explicit 224 gray instead.
            this.tabListy.UseVisualStyleBackColor = true;
            // 
            // panel7
            // 
            this.panel7.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.panel7.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(224)))), ((int)(((byte)(224)))), ((int)(((byte)(224)))));
            this.panel7.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.panel7.Controls.Add(this.btSaveOMSkeys);
            this.panel7.Location = new System.Drawing.Point(815, 254);
            this.panel7.Name = "panel7";
            this.panel7.Size = new System.Drawing.Size(177, 49);
            this.panel7.TabIndex = 3;
            // 
            // btSaveOMSkeys
            // 
            this.btSaveOMSkeys.Font = new System.Drawing.Font("Verdana", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(238)));
            this.btSaveOMSkeys.Location = new System.Drawing.Point(3, 12);
            this.btSaveOMSkeys.Name = "btSaveOMSkeys";
            this.btSaveOMSkeys.Size = new System.Drawing.Size(169, 25);
            this.btSaveOMSkeys.TabIndex = 0;
            this.btSaveOMSkeys.Text = "Save OMS keys";
            this.btSaveOMSkeys.UseVisualStyleBackColor = true;
            // The handler's name does not follow the control's name. This line is the only link
            // between btSaveOMSkeys and btSaveOMSList_Click, so renaming either side must keep it.
            this.btSaveOMSkeys.Click += new System.EventHandler(this.btSaveOMSList_Click);
            // 
            // panelEdycja
            // 
            this.panelEdycja.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.panelEdycja.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(224)))), ((int)(((byte)(224)))), ((int)(((byte)(224)))));
            this.panelEdycja.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            // Tab order here follows TabIndex, not position. The sequence is Add (0, y 5), Edit
            // (1, y 31), Delete (2, y 57), Recall deleted (3, y 157), Search (4, y 91) and Print
            // (5, y 119). Tab therefore jumps from Delete down to the bottom button and back up.
            this.panelEdycja.Controls.Add(this.btPrint);
            this.panelEdycja.Controls.Add(this.btSzukajNaLiscie);
            this.panelEdycja.Controls.Add(this.btOdzyskSkasowanych);
            this.panelEdycja.Controls.Add(this.btUsunWodomierz);
            this.panelEdycja.Controls.Add(this.btEdytuj);
            this.panelEdycja.Controls.Add(this.btDodajWodomierz);
            // panel1 spans y 3 to 250, panel7 y 254 to 303 and panelEdycja y 307 to 494, stacked
            // with 4 px gaps. All three are anchored Top|Right, so the stack follows the right
            // edge and stays at the top.
            this.panelEdycja.Location = new System.Drawing.Point(815, 307);
            this.panelEdycja.Name = "panelEdycja";
            this.panelEdycja.Size = new System.Drawing.Size(177, 187);
            this.panelEdycja.TabIndex = 2;
            // 
            // btPrint
            // 
            this.btPrint.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right)));
            // btPrint is the only button in panelEdycja anchored Bottom|Right; the others keep the
            // default Top|Left. panelEdycja is anchored Top|Right only, so its size is fixed, and
            // the difference matters only if the panel is resized from code.
            this.btPrint.Image = global::PCComm.Properties.Resources.drukarka_ikona1;
            this.btPrint.Location = new System.Drawing.Point(54, 119);
            this.btPrint.Name = "btPrint";
            this.btPrint.Size = new System.Drawing.Size(66, 34);
            this.btPrint.TabIndex = 5;
            this.btPrint.UseVisualStyleBackColor = true;
            this.btPrint.Click += new System.EventHandler(this.btPrint_Click);
            // 
            // btSzukajNaLiscie
            // 
            this.btSzukajNaLiscie.Font = new System.Drawing.Font("Verdana", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.btSzukajNaLiscie.Location = new System.Drawing.Point(12, 91);
            this.btSzukajNaLiscie.Name = "btSzukajNaLiscie";
            this.btSzukajNaLiscie.Size = new System.Drawing.Size(151, 23);
            this.btSzukajNaLiscie.TabIndex = 4;
            this.btSzukajNaLiscie.Text = "Search";
            this.btSzukajNaLiscie.UseVisualStyleBackColor = true;
            this.btSzukajNaLiscie.Click += new System.EventHandler(this.btSzukajNaLiscie_Click);
            // 
            // btOdzyskSkasowanych
            // 
            this.btOdzyskSkasowanych.Font = new System.Drawing.Font("Verdana", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.btOdzyskSkasowanych.Location = new System.Drawing.Point(12, 157);
            this.btOdzyskSkasowanych.Name = "btOdzyskSkasowanych";
            this.btOdzyskSkasowanych.Size = new System.Drawing.Size(151, 25);
            this.btOdzyskSkasowanych.TabIndex = 3;
            this.btOdzyskSkasowanych.Text = "Recall deleted";
            this.btOdzyskSkasowanych.UseVisualStyleBackColor = true;
            this.btOdzyskSkasowanych.Click += new System.EventHandler(this.btOdzyskSkasowanych_Click);
            // 
            // btUsunWodomierz
            // 
            this.btUsunWodomierz.Font = new System.Drawing.Font("Verdana", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.btUsunWodomierz.Location = new System.Drawing.Point(12, 57);
            this.btUsunWodomierz.Name = "btUsunWodomierz";
            this.btUsunWodomierz.Size = new System.Drawing.Size(151, 24);
            this.btUsunWodomierz.TabIndex = 2;
            this.btUsunWodomierz.Text = "Delete heatmeter";
            this.btUsunWodomierz.UseVisualStyleBackColor = true;
            this.btUsunWodomierz.Click += new System.EventHandler(this.btUsunWodomierz_Click);
            // 
            // btEdytuj
            // 
            this.btEdytuj.Font = new System.Drawing.Font("Verdana", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.btEdytuj.Location = new System.Drawing.Point(12, 31);
            this.btEdytuj.Name = "btEdytuj";
            this.btEdytuj.Size = new System.Drawing.Size(151, 24);
            this.btEdytuj.TabIndex = 1;
            this.btEdytuj.Text = "Edit heatmeter";
            this.btEdytuj.UseVisualStyleBackColor = true;
            this.btEdytuj.Click += new System.EventHandler(this.btEdytuj_Click);
            // 
            // btDodajWodomierz
            // 
            this.btDodajWodomierz.Font = new System.Drawing.Font("Verdana", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.btDodajWodomierz.Location = new System.Drawing.Point(12, 5);
            this.btDodajWodomierz.Name = "btDodajWodomierz";
            this.btDodajWodomierz.Size = new System.Drawing.Size(151, 24);
            this.btDodajWodomierz.TabIndex = 0;
            this.btDodajWodomierz.Text = "Add heatmeter";
            this.btDodajWodomierz.UseVisualStyleBackColor = true;
            this.btDodajWodomierz.Click += new System.EventHandler(this.btDodajWodomierz_Click);
            // 
            // panel1
            // 
            this.panel1.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.panel1.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(224)))), ((int)(((byte)(224)))), ((int)(((byte)(224)))));
            this.panel1.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.panel1.Controls.Add(this.btPrzypiszOdczytyZPliku);
            this.panel1.Controls.Add(this.btOtworzDoDodania);
            this.panel1.Controls.Add(this.btNowaLista);
            this.panel1.Controls.Add(this.labZapisano);
            this.panel1.Controls.Add(this.tbPlik);
            this.panel1.Controls.Add(this.labNazwaListy);
            this.panel1.Controls.Add(this.btZapisz);
            this.panel1.Controls.Add(this.edNazwaListy);
            this.panel1.Controls.Add(this.btOtworzListe);
            this.panel1.Controls.Add(this.btZapiszListe);
            this.panel1.Location = new System.Drawing.Point(815, 3);
            this.panel1.Name = "panel1";
            this.panel1.Size = new System.Drawing.Size(177, 247);
            this.panel1.TabIndex = 1;
            // 
            // btPrzypiszOdczytyZPliku
            // 
            this.btPrzypiszOdczytyZPliku.Font = new System.Drawing.Font("Verdana", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.btPrzypiszOdczytyZPliku.Location = new System.Drawing.Point(3, 85);
            this.btPrzypiszOdczytyZPliku.Name = "btPrzypiszOdczytyZPliku";
            this.btPrzypiszOdczytyZPliku.Size = new System.Drawing.Size(168, 28);
            this.btPrzypiszOdczytyZPliku.TabIndex = 11;
            this.btPrzypiszOdczytyZPliku.Text = "Odczyty z pliku";
            this.btPrzypiszOdczytyZPliku.UseVisualStyleBackColor = true;
            this.btPrzypiszOdczytyZPliku.Click += new System.EventHandler(this.btPrzypiszOdczytyZPliku_Click);
            // 
            // btOtworzDoDodania
            // 
            this.btOtworzDoDodania.Font = new System.Drawing.Font("Verdana", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.btOtworzDoDodania.Location = new System.Drawing.Point(3, 50);
            this.btOtworzDoDodania.Name = "btOtworzDoDodania";
            this.btOtworzDoDodania.Size = new System.Drawing.Size(168, 28);
            this.btOtworzDoDodania.TabIndex = 9;
            this.btOtworzDoDodania.Text = "Append from file";
            this.btOtworzDoDodania.UseVisualStyleBackColor = true;
            this.btOtworzDoDodania.Click += new System.EventHandler(this.btOtworzDoDodania_Click);
            // 
            // btNowaLista
            // 
            this.btNowaLista.Font = new System.Drawing.Font("Verdana", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(238)));
            this.btNowaLista.Location = new System.Drawing.Point(3, 216);
            this.btNowaLista.Name = "btNowaLista";
            this.btNowaLista.Size = new System.Drawing.Size(168, 27);
            this.btNowaLista.TabIndex = 8;
            this.btNowaLista.Text = "New list";
            this.btNowaLista.UseVisualStyleBackColor = true;
            this.btNowaLista.Click += new System.EventHandler(this.btNowaLista_Click_1);
            // 
            // labZapisano
            // 
            this.labZapisano.AutoSize = true;
            this.labZapisano.Font = new System.Drawing.Font("Verdana", 10F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(238)));
            this.labZapisano.Location = new System.Drawing.Point(14, 184);
            this.labZapisano.Name = "labZapisano";
            this.labZapisano.Size = new System.Drawing.Size(53, 17);
            this.labZapisano.TabIndex = 7;
            this.labZapisano.Text = "saved";
            // The label starts hidden.
            this.labZapisano.Visible = false;
            // 
            // tbPlik
            // 
            this.tbPlik.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(224)))), ((int)(((byte)(224)))), ((int)(((byte)(224)))));
            this.tbPlik.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.tbPlik.Font = new System.Drawing.Font("Verdana", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(238)));
            this.tbPlik.Location = new System.Drawing.Point(4, -1);
            this.tbPlik.Name = "tbPlik";
            this.tbPlik.ReadOnly = true;
            this.tbPlik.Size = new System.Drawing.Size(164, 22);
            this.tbPlik.TabIndex = 6;
            //
            // labNazwaListy
            //
            this.labNazwaListy.AutoSize = true;
            this.labNazwaListy.Font = new System.Drawing.Font("Microsoft Sans Serif", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(238)));
            this.labNazwaListy.Location = new System.Drawing.Point(167, 1);
        }
    }
}
