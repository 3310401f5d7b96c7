/*
 * Sets up the controls of the "Module configuration" tab and of the meter-list grid on frmMain. It
 * gives each control its layout, caption, default value, limits and visibility, places it in its
 * parent container, and attaches the frmMain event handlers that react to it. The controls must
 * already exist before this runs: the only object created here is the grid's default cell style.
 * Several alternative setting panels share one area of the tab and start hidden, so the handlers
 * decide which one the user sees. Wherever a control here gets both a default value and a change
 * handler, the value is set first, so defaults are in place without raising change events.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;
using System.Windows.Forms.DataVisualization.Charting;
using PCComm.Properties;
using System.Timers;

namespace PCComm
{
    public partial class frmMain : Form
    {
        /// <summary>
        /// Every control field this method touches must already hold an instance, or the first
        /// property access on it throws a NullReferenceException. Values set here replace whatever
        /// those properties held before, so calling it again resets the tab's captions, defaults
        /// and visibility. It also subscribes each handler again, which would make those handlers
        /// run twice per event.
        /// </summary>
        private void InitializeComponentProgramowanieModulow()
        {
            // Local style object that is filled in step by step below and then assigned as
            // gvLista's DefaultCellStyle. It must be complete before that assignment, because that
            // is when the grid receives its font, colours and wrap setting.
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle9 = new System.Windows.Forms.DataGridViewCellStyle();
            // The list-name caption and the edNazwaListy text box below both start hidden, so they
            // appear only when code sets Visible on them. No Location is given to this label here.
            this.labNazwaListy.Name = "labNazwaListy";
            this.labNazwaListy.Size = new System.Drawing.Size(61, 15);
            this.labNazwaListy.TabIndex = 5;
            this.labNazwaListy.Text = "List name";
            this.labNazwaListy.Visible = false;
            // 
            // btZapisz
            // 
            this.btZapisz.Font = new System.Drawing.Font("Verdana", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            // The list buttons share a width of 168 and sit in a column at x=3: "Open from file"
            // at y=22, "Save" at y=122 and "Save as new" at y=153. The Verdana font passes
            // character set 0, while the grid cells and edNazwaListy pass 238.
            this.btZapisz.Location = new System.Drawing.Point(3, 122);
            this.btZapisz.Name = "btZapisz";
            this.btZapisz.Size = new System.Drawing.Size(168, 31);
            this.btZapisz.TabIndex = 4;
            this.btZapisz.Text = "Save";
            this.btZapisz.UseVisualStyleBackColor = true;
            // "Save" and "Save as new" go to separate handlers, btZapisz_Click and
            // btZapiszListe_Click. Moving either caption without moving its handler changes what
            // the button does.
            this.btZapisz.Click += new System.EventHandler(this.btZapisz_Click);
            // 
            // edNazwaListy
            // 
            this.edNazwaListy.Font = new System.Drawing.Font("Microsoft Sans Serif", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(238)));
            this.edNazwaListy.Location = new System.Drawing.Point(170, 18);
            this.edNazwaListy.Name = "edNazwaListy";
            this.edNazwaListy.Size = new System.Drawing.Size(164, 22);
            this.edNazwaListy.TabIndex = 3;
            this.edNazwaListy.Visible = false;
            // Each key the user types into the list-name box goes through edNazwaListy_KeyPress
            // before it reaches the text. That handler can reject a character by setting
            // e.Handled, so any input filtering for list names lives there and not in this setup.
            this.edNazwaListy.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.edNazwaListy_KeyPress);
            // 
            // btOtworzListe
            // 
            this.btOtworzListe.Font = new System.Drawing.Font("Verdana", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.btOtworzListe.Location = new System.Drawing.Point(3, 22);
            this.btOtworzListe.Name = "btOtworzListe";
            this.btOtworzListe.Size = new System.Drawing.Size(168, 28);
            this.btOtworzListe.TabIndex = 3;
            this.btOtworzListe.Text = "Open from file";
            this.btOtworzListe.UseVisualStyleBackColor = true;
            this.btOtworzListe.Click += new System.EventHandler(this.btOtworzListe_Click);
            // 
            // btZapiszListe
            // 
            this.btZapiszListe.Font = new System.Drawing.Font("Verdana", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.btZapiszListe.Location = new System.Drawing.Point(3, 153);
            this.btZapiszListe.Name = "btZapiszListe";
            this.btZapiszListe.Size = new System.Drawing.Size(168, 31);
            this.btZapiszListe.TabIndex = 1;
            this.btZapiszListe.Text = "Save as new";
            this.btZapiszListe.UseVisualStyleBackColor = true;
            this.btZapiszListe.Click += new System.EventHandler(this.btZapiszListe_Click);
            // 
            // gvLista
            // 
            this.gvLista.AllowUserToAddRows = false;
            this.gvLista.AllowUserToDeleteRows = false;
            // Anchoring to all four sides keeps each edge at a fixed distance from its container,
            // so the grid grows and shrinks with it in both directions.
            this.gvLista.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom)
                        | System.Windows.Forms.AnchorStyles.Left)
                        | System.Windows.Forms.AnchorStyles.Right)));
            // BackgroundColor fills only the part of the grid that no cell covers, for example
            // below the last row. It is the RGB triple 222, 255, 222. The cells use their own
            // colour from the style below.
            this.gvLista.BackgroundColor = System.Drawing.Color.FromArgb(((int)(((byte)(222)))), ((int)(((byte)(255)))), ((int)(((byte)(222)))));
            this.gvLista.ColumnHeadersHeightSizeMode = System.Windows.Forms.DataGridViewColumnHeadersHeightSizeMode.AutoSize;
            // The order of this array fixes the column indices: ID=0, CieplomierzNr=1, radio=2,
            // ulica=3, nr=4, nazwisko=5, imie=6, miasto=7. Any code that reads cells by number
            // depends on this order, so inserting or reordering columns here moves that data.
            this.gvLista.Columns.AddRange(new System.Windows.Forms.DataGridViewColumn[] {
            this.ID,
            this.CieplomierzNr,
            this.radio,
            this.ulica,
            this.nr,
            this.nazwisko,
            this.imie,
            this.miasto});
            // A right-click on the grid opens MenuStrip, whose three items are set up further
            // down. gvLista_MouseDown is also wired, so a right mouse press reaches that handler
            // before the menu appears.
            this.gvLista.ContextMenuStrip = this.MenuStrip;
            // Cell text is left-aligned and vertically centred, on the RGB background 192, 255,
            // 192. Selected cells switch to the system highlight colours, so a selected row stands
            // out from that green.
            dataGridViewCellStyle9.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleLeft;
            dataGridViewCellStyle9.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(192)))), ((int)(((byte)(255)))), ((int)(((byte)(192)))));
            dataGridViewCellStyle9.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(238)));
            dataGridViewCellStyle9.ForeColor = System.Drawing.SystemColors.ControlText;
            dataGridViewCellStyle9.SelectionBackColor = System.Drawing.SystemColors.Highlight;
            dataGridViewCellStyle9.SelectionForeColor = System.Drawing.SystemColors.HighlightText;
            // With wrapping off, text longer than the column width stays on one line and is cut
            // off at the cell edge. Rows therefore keep a single-line height.
            dataGridViewCellStyle9.WrapMode = System.Windows.Forms.DataGridViewTriState.False;
            this.gvLista.DefaultCellStyle = dataGridViewCellStyle9;
            this.gvLista.Location = new System.Drawing.Point(3, 3);
            this.gvLista.Name = "gvLista";
            // This grid-level flag makes every cell non-editable, even in a column that does not
            // set ReadOnly itself.
            this.gvLista.ReadOnly = true;
            // A row-header width of 10 leaves only a thin strip at the left of each row, used for
            // selecting the row.
            this.gvLista.RowHeadersWidth = 10;
            // With FullRowSelect, a click on any cell selects its whole row, so SelectedRows holds
            // every row the user picked, not single cells.
            this.gvLista.SelectionMode = System.Windows.Forms.DataGridViewSelectionMode.FullRowSelect;
            this.gvLista.Size = new System.Drawing.Size(807, 491);
            this.gvLista.TabIndex = 0;
            // CellContentClick fires only when the click lands on a cell's content, such as its
            // text, and not on the empty space around it. The handlers get the clicked position
            // from e.RowIndex and e.ColumnIndex.
            this.gvLista.CellContentClick += new System.Windows.Forms.DataGridViewCellEventHandler(this.gvLista_CellContentClick);
            // CellDoubleClick also fires when a column header is double-clicked. In that case
            // e.RowIndex is -1, so a handler that indexes gvLista.Rows must tell the two cases
            // apart.
            this.gvLista.CellDoubleClick += new System.Windows.Forms.DataGridViewCellEventHandler(this.gvLista_CellDoubleClick);
            this.gvLista.CellValueChanged += new System.Windows.Forms.DataGridViewCellEventHandler(this.gvLista_CellValueChanged);
            // ColumnHeaderMouseClick fires for header clicks, with e.RowIndex set to -1 and
            // e.ColumnIndex naming the header by the index order set in the column array above.
            this.gvLista.ColumnHeaderMouseClick += new System.Windows.Forms.DataGridViewCellMouseEventHandler(this.gvLista_ColumnHeaderMouseClick);
            // KeyDown reaches gvLista_KeyDown only while the grid has focus. Keys the grid handles
            // itself, such as arrow navigation, still raise this event first.
            this.gvLista.KeyDown += new System.Windows.Forms.KeyEventHandler(this.gvLista_KeyDown);
            this.gvLista.MouseDown += new System.Windows.Forms.MouseEventHandler(this.gvLista_MouseDown);
            // 
            // ID
            // 
            this.ID.FillWeight = 80F;
            this.ID.HeaderText = "ID";
            this.ID.MaxInputLength = 6;
            this.ID.Name = "ID";
            this.ID.ReadOnly = true;
            this.ID.Width = 80;
            // 
            // CieplomierzNr
            // 
            this.CieplomierzNr.FillWeight = 80F;
            // The header reads "Heatmeter" while the column name stays CieplomierzNr, and code
            // that finds columns by name must use that name. Typed input is capped at 15
            // characters.
            this.CieplomierzNr.HeaderText = "Heatmeter";
            this.CieplomierzNr.MaxInputLength = 15;
            this.CieplomierzNr.Name = "CieplomierzNr";
            this.CieplomierzNr.ReadOnly = true;
            this.CieplomierzNr.Width = 80;
            // 
            // radio
            // 
            this.radio.FillWeight = 80F;
            // The radio-number column takes typed input of up to 8 characters and is 80 pixels
            // wide, the same width as the two columns before it.
            this.radio.HeaderText = "Radio No.";
            this.radio.MaxInputLength = 8;
            this.radio.Name = "radio";
            this.radio.ReadOnly = true;
            this.radio.Width = 80;
            // 
            // ulica
            // 
            this.ulica.FillWeight = 150F;
            // The widest columns are Street at 150 and Surname at 130. Together with Name at 120
            // and Flat at 60, the first seven columns come to 700 pixels.
            this.ulica.HeaderText = "Street";
            this.ulica.MaxInputLength = 30;
            this.ulica.Name = "ulica";
            this.ulica.ReadOnly = true;
            this.ulica.Width = 150;
            // 
            // nr
            // 
            this.nr.FillWeight = 60F;
            this.nr.HeaderText = "Flat";
            this.nr.MaxInputLength = 6;
            this.nr.Name = "nr";
            this.nr.ReadOnly = true;
            this.nr.Width = 60;
            // 
            // nazwisko
            // 
            this.nazwisko.FillWeight = 130F;
            this.nazwisko.HeaderText = "Surname";
            this.nazwisko.MaxInputLength = 30;
            this.nazwisko.Name = "nazwisko";
            this.nazwisko.ReadOnly = true;
            this.nazwisko.Width = 130;
            // 
            // imie
            // 
            this.imie.FillWeight = 120F;
            this.imie.HeaderText = "Name";
            this.imie.MaxInputLength = 25;
            this.imie.Name = "imie";
            this.imie.ReadOnly = true;
            this.imie.Width = 120;
            // 
            // miasto
            // 
            this.miasto.HeaderText = "City";
            this.miasto.MaxInputLength = 30;
            this.miasto.Name = "miasto";
            this.miasto.ReadOnly = true;
            // 
            // MenuStrip
            // 
            this.MenuStrip.Items.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.dodajWodomierzToolStripMenuItem,
            this.edytujWodomierzToolStripMenuItem,
            this.usuńWodomierzToolStripMenuItem});
            this.MenuStrip.Name = "MenuStrip";
            this.MenuStrip.Size = new System.Drawing.Size(170, 70);
            // 
            // dodajWodomierzToolStripMenuItem
            // 
            this.dodajWodomierzToolStripMenuItem.Name = "dodajWodomierzToolStripMenuItem";
            this.dodajWodomierzToolStripMenuItem.Size = new System.Drawing.Size(169, 22);
            // The menu captions stay in Polish, unlike the English grid headers. Only the Text
            // values would change for translation; the item names and handlers can stay as they
            // are.
            this.dodajWodomierzToolStripMenuItem.Text = "Dodaj wodomierz";
            // Each of the three menu items starts its own action through a separate handler: add,
            // edit and delete.
            this.dodajWodomierzToolStripMenuItem.Click += new System.EventHandler(this.dodajWodomierzToolStripMenuItem_Click);
            // 
            // edytujWodomierzToolStripMenuItem
            // 
            this.edytujWodomierzToolStripMenuItem.Name = "edytujWodomierzToolStripMenuItem";
            this.edytujWodomierzToolStripMenuItem.Size = new System.Drawing.Size(169, 22);
            this.edytujWodomierzToolStripMenuItem.Text = "Edytuj wodomierz";
            this.edytujWodomierzToolStripMenuItem.Click += new System.EventHandler(this.edytujWodomierzToolStripMenuItem_Click);
            // 
            // usuńWodomierzToolStripMenuItem
            // 
            this.usuńWodomierzToolStripMenuItem.Name = "usuńWodomierzToolStripMenuItem";
            this.usuńWodomierzToolStripMenuItem.Size = new System.Drawing.Size(169, 22);
            this.usuńWodomierzToolStripMenuItem.Text = "Usuń wodomierz";
            // The delete item's field name contains the non-ASCII letter ń. C# allows this in
            // identifiers, but the name must be typed exactly as it is to reference it.
            this.usuńWodomierzToolStripMenuItem.Click += new System.EventHandler(this.usuńWodomierzToolStripMenuItem_Click);
            // 
            // tabProgramowanieModulow
            // 
            this.tabProgramowanieModulow.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(224)))), ((int)(((byte)(224)))), ((int)(((byte)(224)))));
            // Because it is added first, panTXEOMSJednostki at (4,68) is drawn above pan_TXH,
            // which covers (4,64) to (638,169). In the same way grExtended_Qualcosonic covers
            // grExtendedConfig_M3, which covers panelTXE, which covers btShowHydroSplitSettings.
            this.tabProgramowanieModulow.Controls.Add(this.panTXEOMSJednostki);
            this.tabProgramowanieModulow.Controls.Add(this.panel8);
            this.tabProgramowanieModulow.Controls.Add(this.grExtended_Qualcosonic);
            this.tabProgramowanieModulow.Controls.Add(this.grExtendedConfig_M3);
            this.tabProgramowanieModulow.Controls.Add(this.panelTXE);
            this.tabProgramowanieModulow.Controls.Add(this.grDniTransmisji);
            this.tabProgramowanieModulow.Controls.Add(this.panWyborHardware);
            this.tabProgramowanieModulow.Controls.Add(this.groupBox1);
            this.tabProgramowanieModulow.Controls.Add(this.button4);
            this.tabProgramowanieModulow.Controls.Add(this.btResetSettings);
            this.tabProgramowanieModulow.Controls.Add(this.btZapiszKonfiguracjeJakoDomyslna);
            this.tabProgramowanieModulow.Controls.Add(this.btShowHydroSplitSettings);
            this.tabProgramowanieModulow.Controls.Add(this.mtbDataGodzina);
            this.tabProgramowanieModulow.Controls.Add(this.pan_TXH);
            this.tabProgramowanieModulow.Controls.Add(this.tbStatusProgramowania);
            this.tabProgramowanieModulow.Controls.Add(this.chAktualizacjaInterwalu);
            this.tabProgramowanieModulow.Controls.Add(this.chAktualizacjaDataCzas);
            this.tabProgramowanieModulow.Controls.Add(this.labSekund);
            this.tabProgramowanieModulow.Controls.Add(this.grDaneDodatkowe);
            this.tabProgramowanieModulow.Controls.Add(this.nudInterwal);
            this.tabProgramowanieModulow.Controls.Add(this.grOkreslonyZakresGodzin);
            this.tabProgramowanieModulow.Controls.Add(this.chKasujAlarmy);
            this.tabProgramowanieModulow.Controls.Add(this.grTrybPracy);
            this.tabProgramowanieModulow.Controls.Add(this.tbIDMiejsca);
            this.tabProgramowanieModulow.Controls.Add(this.grPrognozaBaterii);
            this.tabProgramowanieModulow.Controls.Add(this.chFactoryMode);
            this.tabProgramowanieModulow.Controls.Add(this.rtbStatusProgramowania);
            this.tabProgramowanieModulow.Controls.Add(this.chSzyfrowanie);
            this.tabProgramowanieModulow.Controls.Add(this.grMiesiace);
            this.tabProgramowanieModulow.Controls.Add(this.grNumerSeryjny);
            // Child controls that do not set their own Font inherit this Verdana 9.75 font from
            // the tab, so the radios and check boxes in the groups below use it.
            this.tabProgramowanieModulow.Font = new System.Drawing.Font("Verdana", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(238)));
            this.tabProgramowanieModulow.Location = new System.Drawing.Point(4, 22);
            this.tabProgramowanieModulow.Name = "tabProgramowanieModulow";
            this.tabProgramowanieModulow.Size = new System.Drawing.Size(997, 498);
            this.tabProgramowanieModulow.TabIndex = 3;
            this.tabProgramowanieModulow.Text = "Module configuration";
            // tabProgramowanie_Enter runs when focus moves into this tab page, for example when
            // the user switches to it and a control inside becomes active. It does not run again
            // while focus stays inside the page.
            this.tabProgramowanieModulow.Enter += new System.EventHandler(this.tabProgramowanie_Enter);
            // 
            // panTXEOMSJednostki
            // 
            this.panTXEOMSJednostki.Controls.Add(this.cbUnitsOfMeasure);
            this.panTXEOMSJednostki.Controls.Add(this.labUnitsOfMeasure);
            this.panTXEOMSJednostki.Location = new System.Drawing.Point(4, 68);
            this.panTXEOMSJednostki.Name = "panTXEOMSJednostki";
            this.panTXEOMSJednostki.Size = new System.Drawing.Size(331, 27);
            this.panTXEOMSJednostki.TabIndex = 55;
            this.panTXEOMSJednostki.Visible = false;
            // 
            // cbUnitsOfMeasure
            // 
            this.cbUnitsOfMeasure.FormattingEnabled = true;
            // The five choices get indices 0 to 4: kWh=0, kJ=1, Joule=2, kCal=3, BTU=4. No item is
            // selected here, so SelectedIndex stays -1 until the user or code picks one. Code that
            // maps an index to a unit depends on this order.
            this.cbUnitsOfMeasure.Items.AddRange(new object[] {
            "kWh",
            "kJ",
            "Joule",
            "kCal",
            "BTU"});
            this.cbUnitsOfMeasure.Location = new System.Drawing.Point(186, 1);
            this.cbUnitsOfMeasure.Name = "cbUnitsOfMeasure";
            this.cbUnitsOfMeasure.Size = new System.Drawing.Size(137, 24);
            this.cbUnitsOfMeasure.TabIndex = 13;
            // SelectedIndexChanged fires when the choice changes, Click on a mouse click, and
            // KeyPress for each key typed into the combo box. DropDownStyle is not set, so the
            // default style lets the user type text that matches no item, and that text leaves
            // SelectedIndex unchanged.
            this.cbUnitsOfMeasure.SelectedIndexChanged += new System.EventHandler(this.cbUnitsOfMeasure_SelectedIndexChanged);
            this.cbUnitsOfMeasure.Click += new System.EventHandler(this.cbUnitsOfMeasure_Click);
            this.cbUnitsOfMeasure.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.cbUnitsOfMeasure_KeyPress);
            // 
            // labUnitsOfMeasure
            // 
            this.labUnitsOfMeasure.AutoSize = true;
            this.labUnitsOfMeasure.Location = new System.Drawing.Point(3, 8);
            this.labUnitsOfMeasure.Name = "labUnitsOfMeasure";
            this.labUnitsOfMeasure.Size = new System.Drawing.Size(124, 16);
            this.labUnitsOfMeasure.TabIndex = 12;
            this.labUnitsOfMeasure.Text = "units of measure:";
            // 
            // panel8
            // 
            this.panel8.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.panel8.Controls.Add(this.btREQ_Hydrosonis);
            this.panel8.Controls.Add(this.btREQ_M3);
            this.panel8.Controls.Add(this.btREQ_TXE);
            this.panel8.Controls.Add(this.btREQ_TXH);
            this.panel8.Location = new System.Drawing.Point(655, 399);
            this.panel8.Name = "panel8";
            this.panel8.Size = new System.Drawing.Size(198, 158);
            this.panel8.TabIndex = 54;
            this.panel8.Visible = false;
            // 
            // btREQ_Hydrosonis
            // 
            this.btREQ_Hydrosonis.Location = new System.Drawing.Point(9, 118);
            this.btREQ_Hydrosonis.Name = "btREQ_Hydrosonis";
            this.btREQ_Hydrosonis.Size = new System.Drawing.Size(179, 30);
            this.btREQ_Hydrosonis.TabIndex = 3;
            this.btREQ_Hydrosonis.Text = "REQ Hydrosonis";
            this.btREQ_Hydrosonis.UseVisualStyleBackColor = true;
            // Each request button is wired to its own handler, so the four requests do not share
            // code at this point.
            this.btREQ_Hydrosonis.Click += new System.EventHandler(this.btREQ_Hydrosonis_Click);
            // 
            // btREQ_M3
            // 
            this.btREQ_M3.Location = new System.Drawing.Point(9, 79);
            this.btREQ_M3.Name = "btREQ_M3";
            this.btREQ_M3.Size = new System.Drawing.Size(179, 30);
            this.btREQ_M3.TabIndex = 2;
            this.btREQ_M3.Text = "REQ M3";
            this.btREQ_M3.UseVisualStyleBackColor = true;
            this.btREQ_M3.Click += new System.EventHandler(this.btREQ_M3_Click);
            // 
            // btREQ_TXE
            // 
            this.btREQ_TXE.Location = new System.Drawing.Point(9, 43);
            this.btREQ_TXE.Name = "btREQ_TXE";
            this.btREQ_TXE.Size = new System.Drawing.Size(179, 30);
            this.btREQ_TXE.TabIndex = 1;
            this.btREQ_TXE.Text = "REQ TXE";
            this.btREQ_TXE.UseVisualStyleBackColor = true;
            this.btREQ_TXE.Click += new System.EventHandler(this.btREQ_TXE_Click);
            // 
            // btREQ_TXH
            // 
            this.btREQ_TXH.Location = new System.Drawing.Point(9, 7);
            this.btREQ_TXH.Name = "btREQ_TXH";
            this.btREQ_TXH.Size = new System.Drawing.Size(179, 30);
            this.btREQ_TXH.TabIndex = 0;
            this.btREQ_TXH.Text = "REQ TXH";
            this.btREQ_TXH.UseVisualStyleBackColor = true;
            this.btREQ_TXH.Click += new System.EventHandler(this.btREQ_TXH_Click);
            // 
            // grExtended_Qualcosonic
            // 
            this.grExtended_Qualcosonic.Controls.Add(this.chQS_conf0_bit1_information_about_cooling);
            this.grExtended_Qualcosonic.Controls.Add(this.chQS_conf0_bit7_energy_on_set_day_for_heating);
            this.grExtended_Qualcosonic.Controls.Add(this.chQS_conf0_bit2_erase_alarms);
            this.grExtended_Qualcosonic.Controls.Add(this.chQS_conf0_bit4_update_date_and_hour);
            this.grExtended_Qualcosonic.Controls.Add(this.chQS_conf1_bit4_additional_inputs_information);
            this.grExtended_Qualcosonic.Controls.Add(this.chQS_conf0_bit0_instant_data);
            this.grExtended_Qualcosonic.Controls.Add(this.chQS_conf0_bit6_information_about_temepratures);
            this.grExtended_Qualcosonic.Controls.Add(this.rbQSHistoric4);
            this.grExtended_Qualcosonic.Controls.Add(this.rbQSHistoric3);
            this.grExtended_Qualcosonic.Controls.Add(this.rbQSHistoric2);
            this.grExtended_Qualcosonic.Controls.Add(this.rbQSHistoric1);
            this.grExtended_Qualcosonic.Controls.Add(this.rbQSHistoricOFF);
            this.grExtended_Qualcosonic.Location = new System.Drawing.Point(337, 63);
            this.grExtended_Qualcosonic.Name = "grExtended_Qualcosonic";
            this.grExtended_Qualcosonic.Size = new System.Drawing.Size(314, 413);
            this.grExtended_Qualcosonic.TabIndex = 53;
            this.grExtended_Qualcosonic.TabStop = false;
            this.grExtended_Qualcosonic.Text = "Transmission configuration";
            this.grExtended_Qualcosonic.Visible = false;
            // 
            // chQS_conf0_bit1_information_about_cooling
            // 
            this.chQS_conf0_bit1_information_about_cooling.AutoSize = true;
            // Each check box in this group starts checked and has no handler here, so toggling one
            // raises no event in this wiring. Their state matters only when other code reads
            // Checked. From top to bottom they are temperatures (y=187), cooling (212), pulse
            // counters (237), memory-day energy (262), instant data (287), update time (357) and
            // erase alarms (380).
            this.chQS_conf0_bit1_information_about_cooling.Checked = true;
            this.chQS_conf0_bit1_information_about_cooling.CheckState = System.Windows.Forms.CheckState.Checked;
            this.chQS_conf0_bit1_information_about_cooling.Location = new System.Drawing.Point(9, 212);
            this.chQS_conf0_bit1_information_about_cooling.Name = "chQS_conf0_bit1_information_about_cooling";
            this.chQS_conf0_bit1_information_about_cooling.Size = new System.Drawing.Size(213, 20);
            this.chQS_conf0_bit1_information_about_cooling.TabIndex = 14;
            this.chQS_conf0_bit1_information_about_cooling.Text = "additional info about cooling";
            this.chQS_conf0_bit1_information_about_cooling.UseVisualStyleBackColor = true;
            // 
            // chQS_conf0_bit7_energy_on_set_day_for_heating
            // 
            this.chQS_conf0_bit7_energy_on_set_day_for_heating.AutoSize = true;
            this.chQS_conf0_bit7_energy_on_set_day_for_heating.Checked = true;
            this.chQS_conf0_bit7_energy_on_set_day_for_heating.CheckState = System.Windows.Forms.CheckState.Checked;
            this.chQS_conf0_bit7_energy_on_set_day_for_heating.Location = new System.Drawing.Point(9, 262);
            this.chQS_conf0_bit7_energy_on_set_day_for_heating.Name = "chQS_conf0_bit7_energy_on_set_day_for_heating";
            this.chQS_conf0_bit7_energy_on_set_day_for_heating.Size = new System.Drawing.Size(232, 20);
            this.chQS_conf0_bit7_energy_on_set_day_for_heating.TabIndex = 13;
            this.chQS_conf0_bit7_energy_on_set_day_for_heating.Text = "heating energy on memory day";
            this.chQS_conf0_bit7_energy_on_set_day_for_heating.UseVisualStyleBackColor = true;
            // 
            // chQS_conf0_bit2_erase_alarms
            // 
            this.chQS_conf0_bit2_erase_alarms.AutoSize = true;
            this.chQS_conf0_bit2_erase_alarms.Checked = true;
            this.chQS_conf0_bit2_erase_alarms.CheckState = System.Windows.Forms.CheckState.Checked;
            this.chQS_conf0_bit2_erase_alarms.Location = new System.Drawing.Point(9, 380);
            this.chQS_conf0_bit2_erase_alarms.Name = "chQS_conf0_bit2_erase_alarms";
            this.chQS_conf0_bit2_erase_alarms.Size = new System.Drawing.Size(110, 20);
            this.chQS_conf0_bit2_erase_alarms.TabIndex = 9;
            this.chQS_conf0_bit2_erase_alarms.Text = "erase alarms";
            this.chQS_conf0_bit2_erase_alarms.UseVisualStyleBackColor = true;
            // 
            // chQS_conf0_bit4_update_date_and_hour
            // 
            this.chQS_conf0_bit4_update_date_and_hour.AutoSize = true;
            this.chQS_conf0_bit4_update_date_and_hour.Checked = true;
            this.chQS_conf0_bit4_update_date_and_hour.CheckState = System.Windows.Forms.CheckState.Checked;
            this.chQS_conf0_bit4_update_date_and_hour.Location = new System.Drawing.Point(9, 357);
            this.chQS_conf0_bit4_update_date_and_hour.Name = "chQS_conf0_bit4_update_date_and_hour";
            this.chQS_conf0_bit4_update_date_and_hour.Size = new System.Drawing.Size(173, 20);
            this.chQS_conf0_bit4_update_date_and_hour.TabIndex = 8;
            this.chQS_conf0_bit4_update_date_and_hour.Text = "update time in module";
            this.chQS_conf0_bit4_update_date_and_hour.UseVisualStyleBackColor = true;
            // 
            // chQS_conf1_bit4_additional_inputs_information
            // 
            this.chQS_conf1_bit4_additional_inputs_information.AutoSize = true;
            this.chQS_conf1_bit4_additional_inputs_information.Checked = true;
            this.chQS_conf1_bit4_additional_inputs_information.CheckState = System.Windows.Forms.CheckState.Checked;
            this.chQS_conf1_bit4_additional_inputs_information.Location = new System.Drawing.Point(9, 237);
            this.chQS_conf1_bit4_additional_inputs_information.Name = "chQS_conf1_bit4_additional_inputs_information";
            this.chQS_conf1_bit4_additional_inputs_information.Size = new System.Drawing.Size(221, 20);
            this.chQS_conf1_bit4_additional_inputs_information.TabIndex = 7;
            this.chQS_conf1_bit4_additional_inputs_information.Text = "additional pulse counters info";
            this.chQS_conf1_bit4_additional_inputs_information.UseVisualStyleBackColor = true;
            // 
            // chQS_conf0_bit0_instant_data
            // 
            this.chQS_conf0_bit0_instant_data.AutoSize = true;
            this.chQS_conf0_bit0_instant_data.Checked = true;
            this.chQS_conf0_bit0_instant_data.CheckState = System.Windows.Forms.CheckState.Checked;
            this.chQS_conf0_bit0_instant_data.Location = new System.Drawing.Point(9, 287);
            this.chQS_conf0_bit0_instant_data.Name = "chQS_conf0_bit0_instant_data";
            this.chQS_conf0_bit0_instant_data.Size = new System.Drawing.Size(108, 20);
            this.chQS_conf0_bit0_instant_data.TabIndex = 6;
            this.chQS_conf0_bit0_instant_data.Text = "instant data";
            this.chQS_conf0_bit0_instant_data.UseVisualStyleBackColor = true;
            // 
            // chQS_conf0_bit6_information_about_temepratures
            // 
            this.chQS_conf0_bit6_information_about_temepratures.AutoSize = true;
            this.chQS_conf0_bit6_information_about_temepratures.Checked = true;
            this.chQS_conf0_bit6_information_about_temepratures.CheckState = System.Windows.Forms.CheckState.Checked;
            this.chQS_conf0_bit6_information_about_temepratures.Location = new System.Drawing.Point(9, 187);
            this.chQS_conf0_bit6_information_about_temepratures.Name = "chQS_conf0_bit6_information_about_temepratures";
            this.chQS_conf0_bit6_information_about_temepratures.Size = new System.Drawing.Size(236, 20);
            this.chQS_conf0_bit6_information_about_temepratures.TabIndex = 5;
            this.chQS_conf0_bit6_information_about_temepratures.Text = "information about temperatures";
            this.chQS_conf0_bit6_information_about_temepratures.UseVisualStyleBackColor = true;
            // 
            // rbQSHistoric4
            // 
            this.rbQSHistoric4.AutoSize = true;
            // The five rbQSHistoric buttons share the same parent group, so Windows Forms lets
            // only one of them be checked. Checking one clears the others. From top they are OFF
            // (y=19), 1 (45), 2 (69), 3 (91) and 4 (130).
            this.rbQSHistoric4.Location = new System.Drawing.Point(9, 130);
            this.rbQSHistoric4.Name = "rbQSHistoric4";
            this.rbQSHistoric4.Size = new System.Drawing.Size(253, 36);
            this.rbQSHistoric4.TabIndex = 4;
            // The \r\n splits the caption into two lines, which is why this button is 36 pixels
            // tall instead of 20. Option 3 uses the same layout.
            this.rbQSHistoric4.Text = "6 months of heating and cooling +\r\n6 months of pulse input 1 and 2";
            this.rbQSHistoric4.UseVisualStyleBackColor = true;
            // 
            // rbQSHistoric3
            // 
            this.rbQSHistoric3.AutoSize = true;
            // Options 3 and 1 use a bold font, and options 2, 4 and OFF use the inherited regular
            // font.
            this.rbQSHistoric3.Font = new System.Drawing.Font("Verdana", 9.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(238)));
            this.rbQSHistoric3.Location = new System.Drawing.Point(9, 91);
            this.rbQSHistoric3.Name = "rbQSHistoric3";
            this.rbQSHistoric3.Size = new System.Drawing.Size(253, 36);
            this.rbQSHistoric3.TabIndex = 3;
            this.rbQSHistoric3.Text = "6 months of heating +\r\n6 months of pulse input 1 and 2";
            this.rbQSHistoric3.UseVisualStyleBackColor = true;
            // 
            // rbQSHistoric2
            // 
            this.rbQSHistoric2.AutoSize = true;
            this.rbQSHistoric2.Location = new System.Drawing.Point(9, 69);
            this.rbQSHistoric2.Name = "rbQSHistoric2";
            this.rbQSHistoric2.Size = new System.Drawing.Size(247, 20);
            this.rbQSHistoric2.TabIndex = 2;
            this.rbQSHistoric2.Text = "12 months of heating and cooling";
            this.rbQSHistoric2.UseVisualStyleBackColor = true;
            // 
            // rbQSHistoric1
            // 
            this.rbQSHistoric1.AutoSize = true;
            this.rbQSHistoric1.Font = new System.Drawing.Font("Verdana", 9.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(238)));
            this.rbQSHistoric1.Location = new System.Drawing.Point(9, 45);
            this.rbQSHistoric1.Name = "rbQSHistoric1";
            this.rbQSHistoric1.Size = new System.Drawing.Size(180, 20);
            this.rbQSHistoric1.TabIndex = 1;
            this.rbQSHistoric1.Text = "12 months of heating";
            this.rbQSHistoric1.UseVisualStyleBackColor = true;
            // 
            // rbQSHistoricOFF
            // 
            this.rbQSHistoricOFF.AutoSize = true;
            // "History off" is the default in this group. The checked radio button in a group is
            // the one that carries TabStop=true, so Tab moves focus to it.
            this.rbQSHistoricOFF.Checked = true;
            this.rbQSHistoricOFF.Location = new System.Drawing.Point(9, 19);
            this.rbQSHistoricOFF.Name = "rbQSHistoricOFF";
            this.rbQSHistoricOFF.Size = new System.Drawing.Size(95, 20);
            this.rbQSHistoricOFF.TabIndex = 0;
            this.rbQSHistoricOFF.TabStop = true;
            this.rbQSHistoricOFF.Text = "History off";
            this.rbQSHistoricOFF.UseVisualStyleBackColor = true;
            // 
            // grExtendedConfig_M3
            // 
            this.grExtendedConfig_M3.Controls.Add(this.chM3AdditionalPulseCounters);
            this.grExtendedConfig_M3.Controls.Add(this.chM3TemperaturesInfo);
            this.grExtendedConfig_M3.Controls.Add(this.chM3CoolingInfo);
            this.grExtendedConfig_M3.Controls.Add(this.rbM3History4);
            this.grExtendedConfig_M3.Controls.Add(this.rbM3History3);
            this.grExtendedConfig_M3.Controls.Add(this.rbM3History2);
            this.grExtendedConfig_M3.Controls.Add(this.rbM3History1);
            this.grExtendedConfig_M3.Controls.Add(this.rbM3HistoryNone);
            this.grExtendedConfig_M3.Location = new System.Drawing.Point(338, 237);
            this.grExtendedConfig_M3.Name = "grExtendedConfig_M3";
            this.grExtendedConfig_M3.Size = new System.Drawing.Size(314, 239);
            this.grExtendedConfig_M3.TabIndex = 52;
            this.grExtendedConfig_M3.TabStop = false;
            this.grExtendedConfig_M3.Text = "Transmission configuration";
            this.grExtendedConfig_M3.Visible = false;
            // 
            // chM3AdditionalPulseCounters
            // 
            this.chM3AdditionalPulseCounters.AutoSize = true;
            // The three M3 extras, pulse counters, instant temperatures and cooling info, start
            // checked and have no handlers here. Their values are read only by code that inspects
            // Checked.
            this.chM3AdditionalPulseCounters.Checked = true;
            this.chM3AdditionalPulseCounters.CheckState = System.Windows.Forms.CheckState.Checked;
            this.chM3AdditionalPulseCounters.Location = new System.Drawing.Point(9, 215);
            this.chM3AdditionalPulseCounters.Name = "chM3AdditionalPulseCounters";
            this.chM3AdditionalPulseCounters.Size = new System.Drawing.Size(221, 20);
            this.chM3AdditionalPulseCounters.TabIndex = 7;
            this.chM3AdditionalPulseCounters.Text = "additional pulse counters info";
            this.chM3AdditionalPulseCounters.UseVisualStyleBackColor = true;
            // 
            // chM3TemperaturesInfo
            // 
            this.chM3TemperaturesInfo.AutoSize = true;
            this.chM3TemperaturesInfo.Checked = true;
            this.chM3TemperaturesInfo.CheckState = System.Windows.Forms.CheckState.Checked;
            this.chM3TemperaturesInfo.Location = new System.Drawing.Point(9, 192);
            this.chM3TemperaturesInfo.Name = "chM3TemperaturesInfo";
            this.chM3TemperaturesInfo.Size = new System.Drawing.Size(166, 20);
            this.chM3TemperaturesInfo.TabIndex = 6;
            this.chM3TemperaturesInfo.Text = "instant temperatures";
            this.chM3TemperaturesInfo.UseVisualStyleBackColor = true;
            // 
            // chM3CoolingInfo
            // 
            this.chM3CoolingInfo.AutoSize = true;
            this.chM3CoolingInfo.Checked = true;
            this.chM3CoolingInfo.CheckState = System.Windows.Forms.CheckState.Checked;
            this.chM3CoolingInfo.Location = new System.Drawing.Point(9, 167);
            this.chM3CoolingInfo.Name = "chM3CoolingInfo";
            this.chM3CoolingInfo.Size = new System.Drawing.Size(213, 20);
            this.chM3CoolingInfo.TabIndex = 5;
            this.chM3CoolingInfo.Text = "additional info about cooling";
            this.chM3CoolingInfo.UseVisualStyleBackColor = true;
            // 
            // rbM3History4
            // 
            this.rbM3History4.AutoSize = true;
            this.rbM3History4.Location = new System.Drawing.Point(9, 125);
            this.rbM3History4.Name = "rbM3History4";
            this.rbM3History4.Size = new System.Drawing.Size(253, 36);
            this.rbM3History4.TabIndex = 4;
            this.rbM3History4.Text = "6 months of heating and cooling +\r\n6 months of pulse input 1 and 2";
            this.rbM3History4.UseVisualStyleBackColor = true;
            // 
            // rbM3History3
            // 
            this.rbM3History3.AutoSize = true;
            this.rbM3History3.Font = new System.Drawing.Font("Verdana", 9.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(238)));
            this.rbM3History3.Location = new System.Drawing.Point(9, 86);
            this.rbM3History3.Name = "rbM3History3";
            this.rbM3History3.Size = new System.Drawing.Size(253, 36);
            this.rbM3History3.TabIndex = 3;
            this.rbM3History3.Text = "6 months of heating +\r\n6 months of pulse input 1 and 2";
            this.rbM3History3.UseVisualStyleBackColor = true;
            // 
            // rbM3History2
            // 
            this.rbM3History2.AutoSize = true;
            this.rbM3History2.Location = new System.Drawing.Point(9, 64);
            this.rbM3History2.Name = "rbM3History2";
            this.rbM3History2.Size = new System.Drawing.Size(247, 20);
            this.rbM3History2.TabIndex = 2;
            this.rbM3History2.Text = "12 months of heating and cooling";
            this.rbM3History2.UseVisualStyleBackColor = true;
            // 
            // rbM3History1
            // 
            this.rbM3History1.AutoSize = true;
            // As the default of the M3 group, rbM3History1 is checked and carries TabStop, so it
            // receives focus when the user tabs into the group.
            this.rbM3History1.Checked = true;
            this.rbM3History1.Font = new System.Drawing.Font("Verdana", 9.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(238)));
            this.rbM3History1.Location = new System.Drawing.Point(9, 40);
            this.rbM3History1.Name = "rbM3History1";
            this.rbM3History1.Size = new System.Drawing.Size(180, 20);
            this.rbM3History1.TabIndex = 1;
            this.rbM3History1.TabStop = true;
            this.rbM3History1.Text = "12 months of heating";
            this.rbM3History1.UseVisualStyleBackColor = true;
            // 
            // rbM3HistoryNone
            // 
            this.rbM3HistoryNone.AutoSize = true;
            this.rbM3HistoryNone.Location = new System.Drawing.Point(9, 14);
            this.rbM3HistoryNone.Name = "rbM3HistoryNone";
            this.rbM3HistoryNone.Size = new System.Drawing.Size(95, 20);
            this.rbM3HistoryNone.TabIndex = 0;
            this.rbM3HistoryNone.Text = "History off";
            this.rbM3HistoryNone.UseVisualStyleBackColor = true;
            // 
            // panelTXE
            // 
            this.panelTXE.Controls.Add(this.chKasujHistorie);
            this.panelTXE.Controls.Add(this.numericDzienZapisuHistorii);
            this.panelTXE.Controls.Add(this.labDzienZapisuHistorii);
            this.panelTXE.Controls.Add(this.grDodatkoweDane);
            this.panelTXE.Controls.Add(this.chAktualizacjaWskazania);
            this.panelTXE.Controls.Add(this.labchAktualizacjaWskazania);
            this.panelTXE.Controls.Add(this.labJednostki);
            this.panelTXE.Controls.Add(this.labLitry);
            this.panelTXE.Controls.Add(this.nudWskazanie);
            this.panelTXE.Controls.Add(this.grJednostkaPomiaru);
            this.panelTXE.Location = new System.Drawing.Point(338, 171);
            this.panelTXE.Name = "panelTXE";
            this.panelTXE.Size = new System.Drawing.Size(315, 228);
            this.panelTXE.TabIndex = 49;
            this.panelTXE.Visible = false;
            // 
            // chKasujHistorie
            // 
            this.chKasujHistorie.AutoSize = true;
            // "Kasuj historię wskazań" starts checked. Its TabStop is false, so keyboard Tab skips
            // it and it can be changed only with the mouse or by code. The other options in this
            // panel that set TabStop false behave the same way.
            this.chKasujHistorie.Checked = true;
            this.chKasujHistorie.CheckState = System.Windows.Forms.CheckState.Checked;
            this.chKasujHistorie.Location = new System.Drawing.Point(8, 206);
            this.chKasujHistorie.Name = "chKasujHistorie";
            this.chKasujHistorie.Size = new System.Drawing.Size(176, 20);
            this.chKasujHistorie.TabIndex = 58;
            this.chKasujHistorie.TabStop = false;
            this.chKasujHistorie.Text = "Kasuj historię wskazań";
            this.chKasujHistorie.UseVisualStyleBackColor = true;
            // 
            // numericDzienZapisuHistorii
            // 
            this.numericDzienZapisuHistorii.Location = new System.Drawing.Point(161, 182);
            // new decimal(int[]) reads the array as low, middle and high 32-bit parts plus a flags
            // word. For {28,0,0,0} the value is 28, with sign positive and scale 0. With the
            // default Minimum of 0 and Value of 0, the history day ranges from 0 to 28 and starts
            // at 0.
            this.numericDzienZapisuHistorii.Maximum = new decimal(new int[] {
            28,
            0,
            0,
            0});
            this.numericDzienZapisuHistorii.Name = "numericDzienZapisuHistorii";
            this.numericDzienZapisuHistorii.Size = new System.Drawing.Size(63, 23);
            this.numericDzienZapisuHistorii.TabIndex = 57;
            this.numericDzienZapisuHistorii.TabStop = false;
            // 
            // labDzienZapisuHistorii
            // 
            this.labDzienZapisuHistorii.AutoSize = true;
            this.labDzienZapisuHistorii.Location = new System.Drawing.Point(4, 184);
            this.labDzienZapisuHistorii.Name = "labDzienZapisuHistorii";
            this.labDzienZapisuHistorii.Size = new System.Drawing.Size(143, 16);
            this.labDzienZapisuHistorii.TabIndex = 56;
            this.labDzienZapisuHistorii.Text = "Dzień zapisu historii:";
            // 
            // grDodatkoweDane
            // 
            this.grDodatkoweDane.Controls.Add(this.chHistoriaWskazan);
            this.grDodatkoweDane.Controls.Add(this.chStanBaterii);
            this.grDodatkoweDane.Location = new System.Drawing.Point(2, 115);
            this.grDodatkoweDane.Name = "grDodatkoweDane";
            this.grDodatkoweDane.Size = new System.Drawing.Size(312, 61);
            this.grDodatkoweDane.TabIndex = 54;
            this.grDodatkoweDane.TabStop = false;
            this.grDodatkoweDane.Text = "Wysyłanie dodatkowych danych";
            // 
            // chHistoriaWskazan
            // 
            this.chHistoriaWskazan.AutoSize = true;
            this.chHistoriaWskazan.Checked = true;
            this.chHistoriaWskazan.CheckState = System.Windows.Forms.CheckState.Checked;
            this.chHistoriaWskazan.Location = new System.Drawing.Point(6, 20);
            this.chHistoriaWskazan.Name = "chHistoriaWskazan";
            this.chHistoriaWskazan.Size = new System.Drawing.Size(139, 20);
            this.chHistoriaWskazan.TabIndex = 7;
            this.chHistoriaWskazan.TabStop = false;
            this.chHistoriaWskazan.Text = "Historia Wskazań";
            this.chHistoriaWskazan.UseVisualStyleBackColor = true;
            // 
            // chStanBaterii
            // 
            this.chStanBaterii.AutoSize = true;
            this.chStanBaterii.Checked = true;
            this.chStanBaterii.CheckState = System.Windows.Forms.CheckState.Checked;
            this.chStanBaterii.Location = new System.Drawing.Point(6, 39);
            this.chStanBaterii.Name = "chStanBaterii";
            this.chStanBaterii.Size = new System.Drawing.Size(102, 20);
            this.chStanBaterii.TabIndex = 3;
            this.chStanBaterii.TabStop = false;
            this.chStanBaterii.Text = "stan baterii";
            this.chStanBaterii.UseVisualStyleBackColor = true;
            // 
            // chAktualizacjaWskazania
            // 
            this.chAktualizacjaWskazania.AutoSize = true;
            this.chAktualizacjaWskazania.Checked = true;
            this.chAktualizacjaWskazania.CheckState = System.Windows.Forms.CheckState.Checked;
            this.chAktualizacjaWskazania.Location = new System.Drawing.Point(5, 69);
            this.chAktualizacjaWskazania.Name = "chAktualizacjaWskazania";
            // This check box has no Text. Its caption is the separate label
            // labchAktualizacjaWskazania at (23,66). Clicking that label does not toggle the box,
            // because a Label is not linked to a CheckBox.
            this.chAktualizacjaWskazania.Size = new System.Drawing.Size(15, 14);
            this.chAktualizacjaWskazania.TabIndex = 53;
            this.chAktualizacjaWskazania.TabStop = false;
            this.chAktualizacjaWskazania.UseVisualStyleBackColor = true;
            // 
            // labchAktualizacjaWskazania
            // 
            this.labchAktualizacjaWskazania.AutoSize = true;
            this.labchAktualizacjaWskazania.Location = new System.Drawing.Point(23, 66);
            this.labchAktualizacjaWskazania.Name = "labchAktualizacjaWskazania";
            this.labchAktualizacjaWskazania.Size = new System.Drawing.Size(158, 16);
            this.labchAktualizacjaWskazania.TabIndex = 52;
            this.labchAktualizacjaWskazania.Text = "aktualizacja wskazania";
            // 
            // labJednostki
            // 
            this.labJednostki.AutoSize = true;
            // The row reads from left to right: the hidden multiplier label "10 x" at x=68, the
            // nudWskazanie value at x=123, and the unit label "kWh" at x=249. Code that changes
            // the unit must update these labels itself, since nothing here binds them.
            this.labJednostki.Location = new System.Drawing.Point(68, 91);
            this.labJednostki.Name = "labJednostki";
            this.labJednostki.Size = new System.Drawing.Size(36, 16);
            this.labJednostki.TabIndex = 51;
            this.labJednostki.Text = "10 x";
            this.labJednostki.TextAlign = System.Drawing.ContentAlignment.TopRight;
            this.labJednostki.Visible = false;
            // 
            // labLitry
            // 
            this.labLitry.AutoSize = true;
            this.labLitry.Location = new System.Drawing.Point(249, 92);
            this.labLitry.Name = "labLitry";
            this.labLitry.Size = new System.Drawing.Size(36, 16);
            this.labLitry.TabIndex = 50;
            this.labLitry.Text = "kWh";
            // 
            // nudWskazanie
            // 
            this.nudWskazanie.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(192)))), ((int)(((byte)(255)))), ((int)(((byte)(192)))));
            this.nudWskazanie.Location = new System.Drawing.Point(123, 90);
            this.nudWskazanie.Maximum = new decimal(new int[] {
            99999999,
            0,
            0,
            0});
            this.nudWskazanie.Name = "nudWskazanie";
            this.nudWskazanie.Size = new System.Drawing.Size(120, 23);
            this.nudWskazanie.TabIndex = 49;
            // 
            // grJednostkaPomiaru
            // 
            this.grJednostkaPomiaru.Controls.Add(this.rb1000litrow);
            this.grJednostkaPomiaru.Controls.Add(this.rb100litrow);
            this.grJednostkaPomiaru.Controls.Add(this.rb10litrow);
            this.grJednostkaPomiaru.Controls.Add(this.rb1litr);
            this.grJednostkaPomiaru.Location = new System.Drawing.Point(1, 1);
            this.grJednostkaPomiaru.Name = "grJednostkaPomiaru";
            this.grJednostkaPomiaru.Size = new System.Drawing.Size(313, 61);
            this.grJednostkaPomiaru.TabIndex = 48;
            this.grJednostkaPomiaru.TabStop = false;
            this.grJednostkaPomiaru.Text = "Jednostka pomiaru";
            // 
            // rb1000litrow
            // 
            this.rb1000litrow.AutoSize = true;
            this.rb1000litrow.Location = new System.Drawing.Point(160, 39);
            this.rb1000litrow.Name = "rb1000litrow";
            this.rb1000litrow.Size = new System.Drawing.Size(92, 20);
            this.rb1000litrow.TabIndex = 3;
            this.rb1000litrow.Text = "1000kWh/";
            this.rb1000litrow.UseVisualStyleBackColor = true;
            // All four unit radio buttons call the same rb100litrow_CheckedChanged. Switching from
            // one to another raises it twice, once for the button losing its check and once for
            // the button gaining it. The handler can tell them apart through the sender's Checked
            // value.
            this.rb1000litrow.CheckedChanged += new System.EventHandler(this.rb100litrow_CheckedChanged);
            // 
            // rb100litrow
            // 
            this.rb100litrow.AutoSize = true;
            this.rb100litrow.Location = new System.Drawing.Point(25, 39);
            this.rb100litrow.Name = "rb100litrow";
            this.rb100litrow.Size = new System.Drawing.Size(84, 20);
            this.rb100litrow.TabIndex = 2;
            this.rb100litrow.Text = "100kWh/";
            this.rb100litrow.UseVisualStyleBackColor = true;
            this.rb100litrow.CheckedChanged += new System.EventHandler(this.rb100litrow_CheckedChanged);
            // 
            // rb10litrow
            // 
            this.rb10litrow.AutoSize = true;
            this.rb10litrow.Location = new System.Drawing.Point(129, 17);
            this.rb10litrow.Name = "rb10litrow";
            this.rb10litrow.Size = new System.Drawing.Size(76, 20);
            this.rb10litrow.TabIndex = 1;
            this.rb10litrow.Text = "10kWh/";
            this.rb10litrow.UseVisualStyleBackColor = true;
            this.rb10litrow.CheckedChanged += new System.EventHandler(this.rb100litrow_CheckedChanged);
            // 
            // rb1litr
            // 
            this.rb1litr.AutoSize = true;
            // rb1litr is checked before its handler is subscribed, so this default raises no
            // CheckedChanged while the form is being built.
            this.rb1litr.Checked = true;
            this.rb1litr.Location = new System.Drawing.Point(5, 17);
            this.rb1litr.Name = "rb1litr";
            this.rb1litr.Size = new System.Drawing.Size(68, 20);
            this.rb1litr.TabIndex = 0;
            this.rb1litr.TabStop = true;
            this.rb1litr.Text = "1kWh/";
            this.rb1litr.UseVisualStyleBackColor = true;
            this.rb1litr.CheckedChanged += new System.EventHandler(this.rb100litrow_CheckedChanged);
            // 
            // grDniTransmisji
            // 
            this.grDniTransmisji.Controls.Add(this.panel27);
            this.grDniTransmisji.Controls.Add(this.panel26);
            this.grDniTransmisji.Controls.Add(this.panel20);
            this.grDniTransmisji.Controls.Add(this.panel25);
            this.grDniTransmisji.Controls.Add(this.panel22);
            this.grDniTransmisji.Controls.Add(this.panel24);
            this.grDniTransmisji.Controls.Add(this.panel23);
            this.grDniTransmisji.Location = new System.Drawing.Point(3, 235);
            this.grDniTransmisji.Name = "grDniTransmisji";
            this.grDniTransmisji.Size = new System.Drawing.Size(325, 68);
            this.grDniTransmisji.TabIndex = 51;
            this.grDniTransmisji.TabStop = false;
            this.grDniTransmisji.Text = "transmission days";
            // 
            // panel27
            // 
            this.panel27.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.panel27.Controls.Add(this.labNiedziela);
            this.panel27.Controls.Add(this.chSunday);
            this.panel27.Location = new System.Drawing.Point(258, 22);
            this.panel27.Name = "panel27";
            this.panel27.Size = new System.Drawing.Size(34, 43);
            this.panel27.TabIndex = 49;
            // 
            // labNiedziela
            // 
            this.labNiedziela.AutoSize = true;
            this.labNiedziela.Location = new System.Drawing.Point(0, 1);
            this.labNiedziela.Name = "labNiedziela";
            this.labNiedziela.Size = new System.Drawing.Size(31, 16);
            this.labNiedziela.TabIndex = 1;
            this.labNiedziela.Text = "sun";
            // 
            // chSunday
            // 
            this.chSunday.AutoSize = true;
            // chSunday and chSaturday set no Checked value, so they start unchecked. Monday to
            // Friday start checked, which gives weekday-only transmission as the default.
            this.chSunday.Location = new System.Drawing.Point(9, 22);
            this.chSunday.Name = "chSunday";
            this.chSunday.Size = new System.Drawing.Size(15, 14);
            this.chSunday.TabIndex = 0;
            this.chSunday.UseVisualStyleBackColor = true;
            // All seven day check boxes call chPoniedzialek_CheckedChanged, once per toggle. The
            // handler has to use sender, or read every day box, to know which day changed.
            this.chSunday.CheckedChanged += new System.EventHandler(this.chPoniedzialek_CheckedChanged);
            // 
            // panel26
            // 
            this.panel26.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.panel26.Controls.Add(this.LabSobota);
            this.panel26.Controls.Add(this.chSaturday);
            this.panel26.Location = new System.Drawing.Point(218, 22);
            this.panel26.Name = "panel26";
            this.panel26.Size = new System.Drawing.Size(34, 43);
            this.panel26.TabIndex = 48;
            // 
            // LabSobota
            // 
            this.LabSobota.AutoSize = true;
            this.LabSobota.Location = new System.Drawing.Point(0, 1);
            this.LabSobota.Name = "LabSobota";
            this.LabSobota.Size = new System.Drawing.Size(29, 16);
            this.LabSobota.TabIndex = 1;
            this.LabSobota.Text = "sat";
            // 
            // chSaturday
            // 
            this.chSaturday.AutoSize = true;
            this.chSaturday.Location = new System.Drawing.Point(9, 22);
            this.chSaturday.Name = "chSaturday";
            this.chSaturday.Size = new System.Drawing.Size(15, 14);
            this.chSaturday.TabIndex = 0;
            this.chSaturday.UseVisualStyleBackColor = true;
            this.chSaturday.CheckedChanged += new System.EventHandler(this.chPoniedzialek_CheckedChanged);
            // 
            // panel20
            // 
            this.panel20.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.panel20.Controls.Add(this.labPoniedzialek);
            this.panel20.Controls.Add(this.chMonday);
            this.panel20.Location = new System.Drawing.Point(18, 22);
            this.panel20.Name = "panel20";
            this.panel20.Size = new System.Drawing.Size(34, 43);
            this.panel20.TabIndex = 44;
            // 
            // labPoniedzialek
            // 
            this.labPoniedzialek.AutoSize = true;
            this.labPoniedzialek.Location = new System.Drawing.Point(0, 1);
            this.labPoniedzialek.Name = "labPoniedzialek";
            this.labPoniedzialek.Size = new System.Drawing.Size(35, 16);
            this.labPoniedzialek.TabIndex = 1;
            this.labPoniedzialek.Text = "mon";
            // 
            // chMonday
            // 
            this.chMonday.AutoSize = true;
            // Monday is checked before its handler is attached, so the weekday defaults raise no
            // event during setup. The same order holds for Tuesday to Friday.
            this.chMonday.Checked = true;
            this.chMonday.CheckState = System.Windows.Forms.CheckState.Checked;
            this.chMonday.Location = new System.Drawing.Point(9, 22);
            this.chMonday.Name = "chMonday";
            this.chMonday.Size = new System.Drawing.Size(15, 14);
            this.chMonday.TabIndex = 0;
            this.chMonday.UseVisualStyleBackColor = true;
            this.chMonday.CheckedChanged += new System.EventHandler(this.chPoniedzialek_CheckedChanged);
            // 
            // panel25
            // 
            this.panel25.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.panel25.Controls.Add(this.labPiatek);
            this.panel25.Controls.Add(this.chFriday);
            this.panel25.Location = new System.Drawing.Point(178, 22);
            this.panel25.Name = "panel25";
            this.panel25.Size = new System.Drawing.Size(34, 43);
            this.panel25.TabIndex = 45;
            // 
            // labPiatek
            // 
            this.labPiatek.AutoSize = true;
            this.labPiatek.Location = new System.Drawing.Point(0, 1);
            this.labPiatek.Name = "labPiatek";
            this.labPiatek.Size = new System.Drawing.Size(21, 16);
            this.labPiatek.TabIndex = 1;
            this.labPiatek.Text = "fri";
            // 
            // chFriday
            // 
            this.chFriday.AutoSize = true;
            this.chFriday.Checked = true;
            this.chFriday.CheckState = System.Windows.Forms.CheckState.Checked;
            this.chFriday.Location = new System.Drawing.Point(9, 22);
            this.chFriday.Name = "chFriday";
            this.chFriday.Size = new System.Drawing.Size(15, 14);
            this.chFriday.TabIndex = 0;
            this.chFriday.UseVisualStyleBackColor = true;
            this.chFriday.CheckedChanged += new System.EventHandler(this.chPoniedzialek_CheckedChanged);
            // 
            // panel22
            // 
            this.panel22.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.panel22.Controls.Add(this.labWtorek);
            this.panel22.Controls.Add(this.chTuesday);
            this.panel22.Location = new System.Drawing.Point(57, 22);
            this.panel22.Name = "panel22";
            this.panel22.Size = new System.Drawing.Size(34, 43);
            this.panel22.TabIndex = 46;
            // 
            // labWtorek
            // 
            this.labWtorek.AutoSize = true;
            this.labWtorek.Location = new System.Drawing.Point(0, 1);
            this.labWtorek.Name = "labWtorek";
            this.labWtorek.Size = new System.Drawing.Size(30, 16);
            this.labWtorek.TabIndex = 1;
            this.labWtorek.Text = "tue";
            // 
            // chTuesday
            // 
            this.chTuesday.AutoSize = true;
            this.chTuesday.Checked = true;
            this.chTuesday.CheckState = System.Windows.Forms.CheckState.Checked;
            this.chTuesday.Location = new System.Drawing.Point(9, 22);
            this.chTuesday.Name = "chTuesday";
            this.chTuesday.Size = new System.Drawing.Size(15, 14);
            this.chTuesday.TabIndex = 0;
            this.chTuesday.UseVisualStyleBackColor = true;
            this.chTuesday.CheckedChanged += new System.EventHandler(this.chPoniedzialek_CheckedChanged);
            // 
            // panel24
            // 
            this.panel24.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.panel24.Controls.Add(this.labCzwartek);
            this.panel24.Controls.Add(this.chThursday);
            this.panel24.Location = new System.Drawing.Point(138, 22);
            this.panel24.Name = "panel24";
            this.panel24.Size = new System.Drawing.Size(34, 43);
            this.panel24.TabIndex = 47;
            // 
            // labCzwartek
            // 
            this.labCzwartek.AutoSize = true;
            this.labCzwartek.Location = new System.Drawing.Point(0, 1);
            this.labCzwartek.Name = "labCzwartek";
            this.labCzwartek.Size = new System.Drawing.Size(30, 16);
            this.labCzwartek.TabIndex = 1;
            this.labCzwartek.Text = "thu";
            // 
            // chThursday
            // 
            this.chThursday.AutoSize = true;
            this.chThursday.Checked = true;
            this.chThursday.CheckState = System.Windows.Forms.CheckState.Checked;
            this.chThursday.Location = new System.Drawing.Point(9, 22);
            this.chThursday.Name = "chThursday";
            this.chThursday.Size = new System.Drawing.Size(15, 14);
            this.chThursday.TabIndex = 0;
            this.chThursday.UseVisualStyleBackColor = true;
            this.chThursday.CheckedChanged += new System.EventHandler(this.chPoniedzialek_CheckedChanged);
            // 
            // panel23
            // 
            this.panel23.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.panel23.Controls.Add(this.labSroda);
            this.panel23.Controls.Add(this.chWednesday);
            this.panel23.Location = new System.Drawing.Point(97, 22);
            this.panel23.Name = "panel23";
            this.panel23.Size = new System.Drawing.Size(35, 43);
            this.panel23.TabIndex = 45;
            // 
            // labSroda
            // 
            this.labSroda.AutoSize = true;
            // The Wednesday label starts at x=-1, and its panel is 35 pixels wide instead of 34,
            // to make room for the wider "wed" caption.
            this.labSroda.Location = new System.Drawing.Point(-1, 1);
            this.labSroda.Name = "labSroda";
            this.labSroda.Size = new System.Drawing.Size(35, 16);
            this.labSroda.TabIndex = 1;
            this.labSroda.Text = "wed";
            // 
            // chWednesday
            // 
            this.chWednesday.AutoSize = true;
            this.chWednesday.Checked = true;
            this.chWednesday.CheckState = System.Windows.Forms.CheckState.Checked;
            this.chWednesday.Location = new System.Drawing.Point(9, 22);
            this.chWednesday.Name = "chWednesday";
            this.chWednesday.Size = new System.Drawing.Size(15, 14);
            this.chWednesday.TabIndex = 0;
            this.chWednesday.UseVisualStyleBackColor = true;
            this.chWednesday.CheckedChanged += new System.EventHandler(this.chPoniedzialek_CheckedChanged);
            // 
            // panWyborHardware
            // 
            this.panWyborHardware.Controls.Add(this.rbTXE1_1OMS);
            this.panWyborHardware.Controls.Add(this.rbHydrosonis);
            this.panWyborHardware.Controls.Add(this.rbHydrosplitM3);
            this.panWyborHardware.Controls.Add(this.rbTXE1_1);
            this.panWyborHardware.Controls.Add(this.rbTXH);
            this.panWyborHardware.Location = new System.Drawing.Point(4, 42);
            this.panWyborHardware.Name = "panWyborHardware";
            this.panWyborHardware.Size = new System.Drawing.Size(644, 20);
            this.panWyborHardware.TabIndex = 50;
            // 
            // rbTXE1_1OMS
            // 
            this.rbTXE1_1OMS.AutoSize = true;
            this.rbTXE1_1OMS.Location = new System.Drawing.Point(183, 0);
            this.rbTXE1_1OMS.Name = "rbTXE1_1OMS";
            this.rbTXE1_1OMS.Size = new System.Drawing.Size(85, 20);
            this.rbTXE1_1OMS.TabIndex = 49;
            // Only two hardware choices start visible: this one, captioned "ECV-TXE", and
            // rbHydrosplitM3, captioned "ECC__CA". Hydrosonis, TXE 1.1 and TXH start hidden.
            this.rbTXE1_1OMS.Text = "ECV-TXE";
            this.rbTXE1_1OMS.UseVisualStyleBackColor = true;
            // All five hardware radio buttons call rbHydroSplit10_CheckedChanged. A switch raises
            // it for both the old and the new choice, and this handler is where the panels that
            // start hidden on this tab can be shown or hidden.
            this.rbTXE1_1OMS.CheckedChanged += new System.EventHandler(this.rbHydroSplit10_CheckedChanged);
            // 
            // rbHydrosonis
            // 
            this.rbHydrosonis.AutoSize = true;
            this.rbHydrosonis.Location = new System.Drawing.Point(545, 1);
            this.rbHydrosonis.Name = "rbHydrosonis";
            this.rbHydrosonis.Size = new System.Drawing.Size(97, 20);
            this.rbHydrosonis.TabIndex = 48;
            this.rbHydrosonis.Text = "Hydrosonis";
            this.rbHydrosonis.UseVisualStyleBackColor = true;
            // A hidden radio button still belongs to its group and can stay Checked. Hiding it
            // does not move the selection to a visible button.
            this.rbHydrosonis.Visible = false;
            this.rbHydrosonis.CheckedChanged += new System.EventHandler(this.rbHydroSplit10_CheckedChanged);
            // 
            // rbHydrosplitM3
            // 
            this.rbHydrosplitM3.AutoSize = true;
            this.rbHydrosplitM3.Location = new System.Drawing.Point(315, 1);
            this.rbHydrosplitM3.Name = "rbHydrosplitM3";
            this.rbHydrosplitM3.Size = new System.Drawing.Size(86, 20);
            this.rbHydrosplitM3.TabIndex = 47;
            this.rbHydrosplitM3.Text = "ECC__CA";
            this.rbHydrosplitM3.UseVisualStyleBackColor = true;
            this.rbHydrosplitM3.CheckedChanged += new System.EventHandler(this.rbHydroSplit10_CheckedChanged);
            // 
            // rbTXE1_1
            // 
            this.rbTXE1_1.AutoSize = true;
            this.rbTXE1_1.Location = new System.Drawing.Point(81, 1);
            this.rbTXE1_1.Name = "rbTXE1_1";
            this.rbTXE1_1.Size = new System.Drawing.Size(78, 20);
            this.rbTXE1_1.TabIndex = 46;
            this.rbTXE1_1.Text = "TXE 1.1";
            this.rbTXE1_1.UseVisualStyleBackColor = true;
            this.rbTXE1_1.Visible = false;
            this.rbTXE1_1.CheckedChanged += new System.EventHandler(this.rbHydroSplit10_CheckedChanged);
            // 
            // rbTXH
            // 
            this.rbTXH.AutoSize = true;
            // rbTXH is the group's default choice but starts hidden. So at start the selected
            // hardware is one the user cannot see, and neither visible button is checked. Its
            // handler is attached afterwards, so this default raises no event.
            this.rbTXH.Checked = true;
            this.rbTXH.Location = new System.Drawing.Point(4, 1);
            this.rbTXH.Name = "rbTXH";
            this.rbTXH.Size = new System.Drawing.Size(53, 20);
            this.rbTXH.TabIndex = 0;
            this.rbTXH.TabStop = true;
            this.rbTXH.Text = "TXH";
            this.rbTXH.UseVisualStyleBackColor = true;
            this.rbTXH.Visible = false;
            this.rbTXH.CheckedChanged += new System.EventHandler(this.rbHydroSplit10_CheckedChanged);
            // 
            // groupBox1
            // 
            this.groupBox1.BackColor = System.Drawing.Color.Red;
            this.groupBox1.Controls.Add(this.label4);
            this.groupBox1.Controls.Add(this.nudStartDelay2);
            this.groupBox1.Controls.Add(this.label5);
            this.groupBox1.Controls.Add(this.label11);
            this.groupBox1.Controls.Add(this.nudDelay2);
            this.groupBox1.Controls.Add(this.nudTrials2);
            this.groupBox1.Controls.Add(this.label3);
            this.groupBox1.Controls.Add(this.nudStartDelay);
            this.groupBox1.Controls.Add(this.label2);
            this.groupBox1.Controls.Add(this.label1);
            this.groupBox1.Controls.Add(this.nudDelay);
            this.groupBox1.Controls.Add(this.nudTrials);
            this.groupBox1.ForeColor = System.Drawing.Color.White;
            this.groupBox1.Location = new System.Drawing.Point(986, 4);
            this.groupBox1.Name = "groupBox1";
            this.groupBox1.Size = new System.Drawing.Size(185, 283);
            this.groupBox1.TabIndex = 47;
            this.groupBox1.TabStop = false;
            this.groupBox1.Text = "config timings";
            this.groupBox1.Visible = false;
            // 
            // label4
            // 
            this.label4.AutoSize = true;
            this.label4.Location = new System.Drawing.Point(5, 157);
            this.label4.Name = "label4";
            this.label4.Size = new System.Drawing.Size(109, 16);
            this.label4.TabIndex = 11;
            this.label4.Text = "2nd start delay";
            // 
            // nudStartDelay2
            // 
            this.nudStartDelay2.Increment = new decimal(new int[] {
            5,
            0,
            0,
            0});
            this.nudStartDelay2.Location = new System.Drawing.Point(95, 174);
            this.nudStartDelay2.Maximum = new decimal(new int[] {
            500,
            0,
            0,
            0});
            this.nudStartDelay2.Name = "nudStartDelay2";
            this.nudStartDelay2.Size = new System.Drawing.Size(82, 23);
            this.nudStartDelay2.TabIndex = 10;
            this.nudStartDelay2.Value = new decimal(new int[] {
            30,
            0,
            0,
            0});
            this.nudStartDelay2.ValueChanged += new System.EventHandler(this.nudStartDelay2_ValueChanged);
            // 
            // label5
            // 
            this.label5.AutoSize = true;
            this.label5.Location = new System.Drawing.Point(5, 235);
            this.label5.Name = "label5";
            this.label5.Size = new System.Drawing.Size(177, 16);
            this.label5.TabIndex = 9;
            this.label5.Text = "delay between trials [ms]";
            // 
            // label11
            // 
            this.label11.AutoSize = true;
            this.label11.Location = new System.Drawing.Point(6, 196);
            this.label11.Name = "label11";
            this.label11.Size = new System.Drawing.Size(156, 16);
            this.label11.TabIndex = 8;
            this.label11.Text = "2nd config send trials:";
            // 
            // nudDelay2
            // 
            this.nudDelay2.Increment = new decimal(new int[] {
            5,
            0,
            0,
            0});
            this.nudDelay2.Location = new System.Drawing.Point(95, 252);
            this.nudDelay2.Maximum = new decimal(new int[] {
            500,
            0,
            0,
            0});
            this.nudDelay2.Name = "nudDelay2";
            this.nudDelay2.Size = new System.Drawing.Size(82, 23);
            this.nudDelay2.TabIndex = 7;
            // nudDelay2 ranges from 0 to 500 and keeps the default value 0. The first-round
            // nudDelay and nudStartDelay are set up the same way, in steps of 5.
            this.nudDelay2.ValueChanged += new System.EventHandler(this.nudDelay2_ValueChanged);
            // 
            // nudTrials2
            // 
            this.nudTrials2.Location = new System.Drawing.Point(95, 212);
            // The second trial count allows 0 to 10 and starts at 5. Its Minimum stays at the
            // default 0, unlike the first trial count, whose Minimum is raised to 1.
            this.nudTrials2.Maximum = new decimal(new int[] {
            10,
            0,
            0,
            0});
            this.nudTrials2.Name = "nudTrials2";
            this.nudTrials2.Size = new System.Drawing.Size(82, 23);
            this.nudTrials2.TabIndex = 6;
            this.nudTrials2.Value = new decimal(new int[] {
            5,
            0,
            0,
            0});
            this.nudTrials2.ValueChanged += new System.EventHandler(this.nudTrials2_ValueChanged);
            // 
            // label3
            // 
            this.label3.AutoSize = true;
            this.label3.Location = new System.Drawing.Point(5, 19);
            this.label3.Name = "label3";
            this.label3.Size = new System.Drawing.Size(141, 16);
            this.label3.TabIndex = 5;
            this.label3.Text = "1st start delay [ms]";
            // 
            // nudStartDelay
            // 
            this.nudStartDelay.Increment = new decimal(new int[] {
            5,
            0,
            0,
            0});
            this.nudStartDelay.Location = new System.Drawing.Point(95, 36);
            this.nudStartDelay.Maximum = new decimal(new int[] {
            500,
            0,
            0,
            0});
            this.nudStartDelay.Name = "nudStartDelay";
            this.nudStartDelay.Size = new System.Drawing.Size(82, 23);
            this.nudStartDelay.TabIndex = 4;
            this.nudStartDelay.ValueChanged += new System.EventHandler(this.nudStartDelay_ValueChanged);
            // 
            // label2
            // 
            this.label2.AutoSize = true;
            this.label2.Location = new System.Drawing.Point(5, 98);
            this.label2.Name = "label2";
            this.label2.Size = new System.Drawing.Size(177, 16);
            this.label2.TabIndex = 3;
            this.label2.Text = "delay between trials [ms]";
            // 
            // label1
            // 
            this.label1.AutoSize = true;
            this.label1.Location = new System.Drawing.Point(6, 59);
            this.label1.Name = "label1";
            this.label1.Size = new System.Drawing.Size(153, 16);
            this.label1.TabIndex = 2;
            this.label1.Text = "1st config send trials:";
            // 
            // nudDelay
            // 
            this.nudDelay.Increment = new decimal(new int[] {
            5,
            0,
            0,
            0});
            this.nudDelay.Location = new System.Drawing.Point(95, 115);
            this.nudDelay.Maximum = new decimal(new int[] {
            500,
            0,
            0,
            0});
            this.nudDelay.Name = "nudDelay";
            this.nudDelay.Size = new System.Drawing.Size(82, 23);
            this.nudDelay.TabIndex = 1;
            this.nudDelay.ValueChanged += new System.EventHandler(this.nudDelay_ValueChanged);
            // 
            // nudTrials
            // 
            this.nudTrials.Location = new System.Drawing.Point(95, 75);
            this.nudTrials.Maximum = new decimal(new int[] {
            10,
            0,
            0,
            0});
            // Setting Minimum to 1 raises the control's default Value of 0 up to 1 before Value is
            // set to 3. Because the handler is attached afterwards, neither change reaches
            // nudTrials_ValueChanged. The first trial count therefore ranges from 1 to 10 and
            // starts at 3.
            this.nudTrials.Minimum = new decimal(new int[] {
            1,
            0,
            0,
            0});
            this.nudTrials.Name = "nudTrials";
            this.nudTrials.Size = new System.Drawing.Size(82, 23);
            this.nudTrials.TabIndex = 0;
            this.nudTrials.Value = new decimal(new int[] {
            3,
            0,
            0,
            0});
            this.nudTrials.ValueChanged += new System.EventHandler(this.nudTrials_ValueChanged);
            // 
            // button4
            // 
            this.button4.Location = new System.Drawing.Point(770, 399);
            this.button4.Name = "button4";
            this.button4.Size = new System.Drawing.Size(219, 25);
            this.button4.TabIndex = 46;
            // This button starts hidden. Its Polish caption is kept as it is, and its Click goes
            // to button4_Click_3. It sits at y=399, directly above the two hidden settings buttons
            // at y=427 and y=461.
            this.button4.Text = "DEV:wrzuć ACK na stos";
            this.button4.UseVisualStyleBackColor = true;
            this.button4.Visible = false;
            this.button4.Click += new System.EventHandler(this.button4_Click_3);
            // 
            // btResetSettings
            // 
            this.btResetSettings.Location = new System.Drawing.Point(770, 427);
            this.btResetSettings.Name = "btResetSettings";
            this.btResetSettings.Size = new System.Drawing.Size(220, 31);
            this.btResetSettings.TabIndex = 45;
            this.btResetSettings.Text = "Reset settings";
            this.btResetSettings.UseVisualStyleBackColor = true;
            this.btResetSettings.Visible = false;
            // "Reset settings" and "Save as default" both start hidden, each with its own Click
            // handler. They appear only when code sets Visible on them.
            this.btResetSettings.Click += new System.EventHandler(this.btResetSettings_Click);
            // 
            // btZapiszKonfiguracjeJakoDomyslna
            // 
            this.btZapiszKonfiguracjeJakoDomyslna.Location = new System.Drawing.Point(770, 461);
            this.btZapiszKonfiguracjeJakoDomyslna.Name = "btZapiszKonfiguracjeJakoDomyslna";
            this.btZapiszKonfiguracjeJakoDomyslna.Size = new System.Drawing.Size(219, 31);
            this.btZapiszKonfiguracjeJakoDomyslna.TabIndex = 44;
            this.btZapiszKonfiguracjeJakoDomyslna.Text = "Save as default";
            this.btZapiszKonfiguracjeJakoDomyslna.UseVisualStyleBackColor = true;
            this.btZapiszKonfiguracjeJakoDomyslna.Visible = false;
            this.btZapiszKonfiguracjeJakoDomyslna.Click += new System.EventHandler(this.btZapiszKonfiguracjeJakoDomyslna_Click);
            // 
            // btShowHydroSplitSettings
            // 
            this.btShowHydroSplitSettings.Location = new System.Drawing.Point(343, 180);
            this.btShowHydroSplitSettings.Name = "btShowHydroSplitSettings";
            this.btShowHydroSplitSettings.Size = new System.Drawing.Size(296, 36);
            this.btShowHydroSplitSettings.TabIndex = 43;
            this.btShowHydroSplitSettings.Text = "Show HydroSplit Settings";
            this.btShowHydroSplitSettings.UseVisualStyleBackColor = true;
            // "Show HydroSplit Settings" starts visible, but it lies inside the area of panelTXE
            // and grExtended_Qualcosonic and is below both in z-order. When either of those panels
            // is shown, it covers the button.
            this.btShowHydroSplitSettings.Click += new System.EventHandler(this.btShowHydroSplitSettings_Click);
            // 
            // mtbDataGodzina
            // 
            this.mtbDataGodzina.Location = new System.Drawing.Point(346, 412);
            this.mtbDataGodzina.Name = "mtbDataGodzina";
            // The date and time field is read-only and right-aligned, so its text has to be
            // written by code. At (346,412) it lies under grExtended_Qualcosonic and
            // grExtendedConfig_M3, which cover it when shown.
            this.mtbDataGodzina.ReadOnly = true;
            this.mtbDataGodzina.Size = new System.Drawing.Size(180, 23);
            this.mtbDataGodzina.TabIndex = 1;
            this.mtbDataGodzina.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            // 
            // pan_TXH
            // 
            this.pan_TXH.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            // pan_TXH starts visible and covers (4,64) to (638,169). Its right part overlaps
            // grExtended_Qualcosonic, which is drawn above it when shown. It holds the HydroSplit
            // choice of 1, 10, 100 or custom, the HydroCal choice, a version combo box and the
            // meter-type group.
            this.pan_TXH.Controls.Add(this.rbHydroCal);
            this.pan_TXH.Controls.Add(this.cbHydroSplitVersion);
            this.pan_TXH.Controls.Add(this.rbHydroSplitCustom);
            this.pan_TXH.Controls.Add(this.rbHydroSplit100);
            this.pan_TXH.Controls.Add(this.rbHydroSplit10);
            this.pan_TXH.Controls.Add(this.rbHydroSplit1);
            this.pan_TXH.Controls.Add(this.grMeterType);
            this.pan_TXH.Location = new System.Drawing.Point(4, 64);
            this.pan_TXH.Name = "pan_TXH";
            this.pan_TXH.Size = new System.Drawing.Size(634, 105);
            this.pan_TXH.TabIndex = 42;
            // 
            // rbHydroCal
            // 
            this.rbHydroCal.AutoSize = true;
            // rbHydroCal is the default in the pan_TXH radio group. Checking it affects only the
            // radio buttons that share pan_TXH, not the hardware choice in panWyborHardware.
            this.rbHydroCal.Checked = true;
            this.rbHydroCal.Location = new System.Drawing.Point(3, 4);
        }
    }
}
