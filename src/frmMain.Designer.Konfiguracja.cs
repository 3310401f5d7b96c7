/*
 * Lays out the configuration part of the main form: meter type and HydroSplit/HydroCal selection,
 * transmission interval, hour range and months, extra data flags, serial-number entry, programming
 * status, battery forecast, and a separate tab of program settings (decryption keys, CSV export
 * columns, encoding, separator, logs, language). The one method here only assigns properties, adds
 * children to their containers and subscribes handlers; it never creates a control, so every field
 * it touches must already hold an instance when it runs. Every default value (Checked, Text,
 * Value) is assigned before that control's handlers are attached, so applying defaults raises none
 * of the events wired here. Several controls share one handler, so those handlers must tell their
 * senders apart.
 */
using System;
using System.Linq;
using System.Drawing;
using System.Management;
using System.Windows.Forms;
using System.Xml.XPath;
using System.IO;
using System.Collections.Generic;
using System.Security.Cryptography;


namespace PCComm
{
    public partial class frmMain : Form
    {
        # region konstruktor i inicjalizacja
        /// <summary>
        /// Runs top to bottom once. Each block configures the control named in the marker comment
        /// above it. A parent may add a child before that child's own properties are set, because
        /// Controls.Add only records the child and later property changes still apply. Events are
        /// attached with +=, so running this method a second time would subscribe every handler
        /// again and each event would then invoke its handler twice.
        /// </summary>
        private void InitializeComponentKonfiguracja()
        {
            // 
            // rbHydroCal
            // 
            this.rbHydroCal.Name = "rbHydroCal";
            // No Location is set for rbHydroCal in this block, unlike the HydroSplit buttons
            // below, so only its size, tab order, text and handler are fixed here.
            this.rbHydroCal.Size = new System.Drawing.Size(84, 20);
            this.rbHydroCal.TabIndex = 46;
            // TabStop is set explicitly on this unchecked button, so Tab can stop on it directly
            // as well as on whichever sibling is checked.
            this.rbHydroCal.TabStop = true;
            this.rbHydroCal.Text = "HydroCal";
            this.rbHydroCal.UseVisualStyleBackColor = true;
            // rbHydroCal and all four HydroSplit radio buttons subscribe this same handler, so it
            // has to work out which option is active from the sender or from each button's Checked
            // state. When a click moves the check from one button to another in the same
            // container, CheckedChanged is raised on both buttons, so this handler runs twice for
            // one user action: once for the button losing the check and once for the one gaining
            // it.
            this.rbHydroCal.CheckedChanged += new System.EventHandler(this.rbHydroSplit10_CheckedChanged);
            // 
            // cbHydroSplitVersion
            // 
            this.cbHydroSplitVersion.Font = new System.Drawing.Font("Courier New", 11.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(238)));
            // The Font set just above is the monospaced Courier New, so every character in the
            // items below takes the same width and the space-padded columns stay aligned in the
            // drop-down.
            this.cbHydroSplitVersion.FormattingEnabled = true;
            // Ten fixed entries. Each "\\" in these C# literals is an escape for a single
            // backslash, so the first entry is displayed as 3n 0.10 xxxx.xxx MWh\GJ   0.1 l\ with
            // its spaces intact. The padding spaces only line up because of the monospaced font
            // above.
            this.cbHydroSplitVersion.Items.AddRange(new object[] {
            "3n 0.10 xxxx.xxx MWh\\GJ   0.1 l\\",
            "3n 0.25 xxxx.xxx MWh\\GJ   0.25 l\\",
            "3n 1.00 xxxx.xxx MWh\\GJ   1.0 l\\",
            "3n 2.5  xxxx.xxx MWh\\GJ   2.5 l\\",
            "3n 10   xxxx.xxx MWh\\GJ   10 l\\",
            "2n 10   xxxxx.xx MWh\\GJ   10 l\\",
            "2n 25   xxxxx.xx MWh\\GJ   25 l\\",
            "2n 100  xxxxx.xx MWh\\GJ   100 l\\",
            "1n 100  xxxxxx.x MWh\\GJ   100 l\\",
            "1n 250  xxxxxx.x MWh\\GJ   250 l\\"});
            // The box starts at x=226, just right of the HydroSplit radio buttons at x=209, and at
            // y=77 it lies below the lowest of them (Other settings at y=54, height 20), so it
            // reads as belonging to that option.
            this.cbHydroSplitVersion.Location = new System.Drawing.Point(226, 77);
            this.cbHydroSplitVersion.Name = "cbHydroSplitVersion";
            this.cbHydroSplitVersion.Size = new System.Drawing.Size(398, 25);
            this.cbHydroSplitVersion.TabIndex = 45;
            // The combo keeps the default DropDown style, so the user can type any text and the
            // value read back from Text need not equal one of the ten items; this initial Text is
            // also set as a plain string and is not drawn from the Items collection.
            this.cbHydroSplitVersion.Text = "3n 1.00 xxxx.xxx MWh\\GJ    1.0 l\\";
            // Enter is raised when the combo receives focus and KeyPress for each character typed
            // into its edit area; both handlers are attached only after Items and Text are filled,
            // so populating the list raises neither.
            this.cbHydroSplitVersion.Enter += new System.EventHandler(this.cbHydroSplitVersion_Enter);
            this.cbHydroSplitVersion.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.cbHydroSplitVersion_KeyPress);
            // 
            // rbHydroSplitCustom
            // 
            this.rbHydroSplitCustom.AutoSize = true;
            // The four HydroSplit options stack in one column at x=209 with rows at y=-1, 17, 35
            // and 54, roughly 18 pixels apart, so each 20-pixel-high button slightly overlaps the
            // next one's bounds.
            this.rbHydroSplitCustom.Location = new System.Drawing.Point(209, 54);
            this.rbHydroSplitCustom.Name = "rbHydroSplitCustom";
            this.rbHydroSplitCustom.Size = new System.Drawing.Size(211, 20);
            // TabIndex only orders controls among children of the same parent. The values 1, 42,
            // 43, 44, 45 and 46 used for this set of hydro controls decide their Tab order
            // relative to each other and to their siblings, and may repeat numbers used inside
            // other containers.
            this.rbHydroSplitCustom.TabIndex = 44;
            this.rbHydroSplitCustom.Text = "HydroSplit - Other settings:";
            this.rbHydroSplitCustom.UseVisualStyleBackColor = true;
            // Same shared handler as rbHydroCal; choosing Other settings raises the event on this
            // button and on the button that loses the check.
            this.rbHydroSplitCustom.CheckedChanged += new System.EventHandler(this.rbHydroSplit10_CheckedChanged);
            // 
            // rbHydroSplit100
            // 
            this.rbHydroSplit100.AutoSize = true;
            this.rbHydroSplit100.Location = new System.Drawing.Point(209, 35);
            this.rbHydroSplit100.Name = "rbHydroSplit100";
            this.rbHydroSplit100.Size = new System.Drawing.Size(135, 20);
            this.rbHydroSplit100.TabIndex = 43;
            this.rbHydroSplit100.Text = "HydroSplit 100L/";
            this.rbHydroSplit100.UseVisualStyleBackColor = true;
            // Third subscriber of the shared HydroSplit handler; the handler itself is named after
            // rbHydroSplit10 but serves every button in this set.
            this.rbHydroSplit100.CheckedChanged += new System.EventHandler(this.rbHydroSplit10_CheckedChanged);
            // 
            // rbHydroSplit10
            // 
            this.rbHydroSplit10.AutoSize = true;
            this.rbHydroSplit10.Location = new System.Drawing.Point(209, 17);
            this.rbHydroSplit10.Name = "rbHydroSplit10";
            this.rbHydroSplit10.Size = new System.Drawing.Size(127, 20);
            this.rbHydroSplit10.TabIndex = 42;
            this.rbHydroSplit10.Text = "HydroSplit 10L/";
            this.rbHydroSplit10.UseVisualStyleBackColor = true;
            this.rbHydroSplit10.CheckedChanged += new System.EventHandler(this.rbHydroSplit10_CheckedChanged);
            // 
            // rbHydroSplit1
            // 
            this.rbHydroSplit1.AutoSize = true;
            this.rbHydroSplit1.Location = new System.Drawing.Point(209, -1);
            this.rbHydroSplit1.Name = "rbHydroSplit1";
            this.rbHydroSplit1.Size = new System.Drawing.Size(119, 20);
            this.rbHydroSplit1.TabIndex = 1;
            this.rbHydroSplit1.Text = "HydroSplit 1L/";
            this.rbHydroSplit1.UseVisualStyleBackColor = true;
            // Last of the five buttons wired to the shared handler in this method (rbHydroCal plus
            // four HydroSplit variants).
            this.rbHydroSplit1.CheckedChanged += new System.EventHandler(this.rbHydroSplit10_CheckedChanged);
            // 
            // grMeterType
            // 
            this.grMeterType.Controls.Add(this.rbGJ);
            this.grMeterType.Controls.Add(this.rbKWh);
            this.grMeterType.Location = new System.Drawing.Point(2, 53);
            this.grMeterType.Name = "grMeterType";
            this.grMeterType.Size = new System.Drawing.Size(201, 46);
            this.grMeterType.TabIndex = 41;
            // GroupBox with TabStop false is never a focus target itself; Tab passes straight to
            // the radio buttons inside it.
            this.grMeterType.TabStop = false;
            this.grMeterType.Text = "Meter type";
            // 
            // rbGJ
            // 
            this.rbGJ.AutoSize = true;
            this.rbGJ.Location = new System.Drawing.Point(127, 18);
            this.rbGJ.Name = "rbGJ";
            this.rbGJ.Size = new System.Drawing.Size(41, 20);
            this.rbGJ.TabIndex = 1;
            this.rbGJ.Text = "GJ";
            // rbGJ has no event handler attached here, so switching units raises nothing from this
            // method's wiring; the choice is only visible through the Checked property.
            this.rbGJ.UseVisualStyleBackColor = true;
            // 
            // rbKWh
            // 
            this.rbKWh.AutoSize = true;
            // KWh is the default unit. With automatic radio behaviour at most one of rbKWh and
            // rbGJ is checked at a time, so GJ is implicitly off at start.
            this.rbKWh.Checked = true;
            this.rbKWh.Location = new System.Drawing.Point(44, 18);
            this.rbKWh.Name = "rbKWh";
            this.rbKWh.Size = new System.Drawing.Size(55, 20);
            this.rbKWh.TabIndex = 0;
            // TabStop true on the checked radio button lets keyboard focus land on the currently
            // selected unit when tabbing into the group.
            this.rbKWh.TabStop = true;
            this.rbKWh.Text = "KWh";
            this.rbKWh.UseVisualStyleBackColor = true;
            // 
            // tbStatusProgramowania
            // 
            this.tbStatusProgramowania.BackColor = System.Drawing.Color.WhiteSmoke;
            this.tbStatusProgramowania.Location = new System.Drawing.Point(652, 88);
            this.tbStatusProgramowania.Name = "tbStatusProgramowania";
            // ReadOnly stops the user from typing, while code can still assign Text. Because
            // BackColor is set explicitly to WhiteSmoke above, the box keeps that colour instead
            // of switching to the system read-only colour.
            this.tbStatusProgramowania.ReadOnly = true;
            this.tbStatusProgramowania.Size = new System.Drawing.Size(337, 23);
            // This status box sits at (652, 88) with width 337, exactly the x and width of
            // rtbStatusProgramowania further down, which ends at y=86 (4 + 82), so the two form
            // one status column with a 2-pixel gap.
            this.tbStatusProgramowania.TabIndex = 40;
            // 
            // chAktualizacjaInterwalu
            // 
            this.chAktualizacjaInterwalu.AutoSize = true;
            // Checked=true and CheckState=Checked describe the same state for a two-state
            // checkbox; both are written, and either alone would give the same start state.
            this.chAktualizacjaInterwalu.Checked = true;
            this.chAktualizacjaInterwalu.CheckState = System.Windows.Forms.CheckState.Checked;
            // The interval row is built from three controls: this checkbox at (12, 306), the
            // numeric box nudInterwal at (179, 328) and the seconds label at (268, 330).
            this.chAktualizacjaInterwalu.Location = new System.Drawing.Point(12, 306);
            this.chAktualizacjaInterwalu.Name = "chAktualizacjaInterwalu";
            this.chAktualizacjaInterwalu.Size = new System.Drawing.Size(213, 20);
            this.chAktualizacjaInterwalu.TabIndex = 39;
            this.chAktualizacjaInterwalu.Text = "transmission interval update";
            // No event handler is attached to this checkbox in this method, so its value only
            // matters where Checked is read.
            this.chAktualizacjaInterwalu.UseVisualStyleBackColor = true;
            // 
            // chAktualizacjaDataCzas
            // 
            this.chAktualizacjaDataCzas.AutoSize = true;
            // Starts checked, like chKasujAlarmy, and likewise has no handler here; both sit in
            // the same column at x=347, at y=438 and y=457.
            this.chAktualizacjaDataCzas.Checked = true;
            this.chAktualizacjaDataCzas.CheckState = System.Windows.Forms.CheckState.Checked;
            this.chAktualizacjaDataCzas.Location = new System.Drawing.Point(347, 438);
            this.chAktualizacjaDataCzas.Name = "chAktualizacjaDataCzas";
            this.chAktualizacjaDataCzas.Size = new System.Drawing.Size(173, 20);
            this.chAktualizacjaDataCzas.TabIndex = 0;
            this.chAktualizacjaDataCzas.Text = "update time in module";
            this.chAktualizacjaDataCzas.UseVisualStyleBackColor = true;
            // 
            // labSekund
            // 
            this.labSekund.AutoSize = true;
            // The label starts at x=268, just after nudInterwal, which begins at x=179 and is 83
            // wide (ending at 262). It therefore reads as the unit of that value: the default 30
            // is shown as 30 seconds.
            this.labSekund.Location = new System.Drawing.Point(268, 330);
            this.labSekund.Name = "labSekund";
            this.labSekund.Size = new System.Drawing.Size(62, 16);
            this.labSekund.TabIndex = 8;
            this.labSekund.Text = "seconds";
            // 
            // grDaneDodatkowe
            // 
            this.grDaneDodatkowe.Controls.Add(this.chHeatingEnergyOnMemoryDay);
            this.grDaneDodatkowe.Controls.Add(this.chCoolingEnergyOnMemoryDay);
            this.grDaneDodatkowe.Controls.Add(this.chCoolHistory);
            this.grDaneDodatkowe.Controls.Add(this.chInternalDateAndTime);
            this.grDaneDodatkowe.Controls.Add(this.chHeatingHistory);
            this.grDaneDodatkowe.Controls.Add(this.chBatteryState);
            this.grDaneDodatkowe.Location = new System.Drawing.Point(342, 225);
            this.grDaneDodatkowe.Name = "grDaneDodatkowe";
            // The group is 174 high, so the lowest child at y=146 with height 20 ends at 166 and
            // still fits inside.
            this.grDaneDodatkowe.Size = new System.Drawing.Size(312, 174);
            this.grDaneDodatkowe.TabIndex = 5;
            this.grDaneDodatkowe.TabStop = false;
            this.grDaneDodatkowe.Text = "additional data sending";
            // 
            // chHeatingEnergyOnMemoryDay
            // 
            this.chHeatingEnergyOnMemoryDay.AutoSize = true;
            // Starts unchecked; only chInternalDateAndTime and chBatteryState in this group start
            // checked.
            this.chHeatingEnergyOnMemoryDay.Location = new System.Drawing.Point(15, 146);
            this.chHeatingEnergyOnMemoryDay.Name = "chHeatingEnergyOnMemoryDay";
            this.chHeatingEnergyOnMemoryDay.Size = new System.Drawing.Size(232, 20);
            this.chHeatingEnergyOnMemoryDay.TabIndex = 12;
            this.chHeatingEnergyOnMemoryDay.Text = "heating energy on memory day";
            this.chHeatingEnergyOnMemoryDay.UseVisualStyleBackColor = true;
            // chWybraneMiesiace_CheckedChanged is shared by seventeen checkboxes in this method:
            // the two energy-on-memory-day boxes, battery state, the selected-hours box, all
            // twelve month boxes and the selected-months box. Any change in one of them runs the
            // same handler, which must handle every one of these senders.
            this.chHeatingEnergyOnMemoryDay.CheckedChanged += new System.EventHandler(this.chWybraneMiesiace_CheckedChanged);
            // 
            // chCoolingEnergyOnMemoryDay
            // 
            this.chCoolingEnergyOnMemoryDay.AutoSize = true;
            this.chCoolingEnergyOnMemoryDay.Location = new System.Drawing.Point(15, 123);
            this.chCoolingEnergyOnMemoryDay.Name = "chCoolingEnergyOnMemoryDay";
            this.chCoolingEnergyOnMemoryDay.Size = new System.Drawing.Size(229, 20);
            this.chCoolingEnergyOnMemoryDay.TabIndex = 11;
            this.chCoolingEnergyOnMemoryDay.Text = "cooling energy on memory day";
            this.chCoolingEnergyOnMemoryDay.UseVisualStyleBackColor = true;
            this.chCoolingEnergyOnMemoryDay.CheckedChanged += new System.EventHandler(this.chWybraneMiesiace_CheckedChanged);
            // 
            // chCoolHistory
            // 
            this.chCoolHistory.AutoSize = true;
            this.chCoolHistory.Location = new System.Drawing.Point(15, 55);
            this.chCoolHistory.Name = "chCoolHistory";
            this.chCoolHistory.Size = new System.Drawing.Size(104, 20);
            this.chCoolHistory.TabIndex = 10;
            this.chCoolHistory.Text = "cool history";
            this.chCoolHistory.UseVisualStyleBackColor = true;
            // The two history boxes use different handlers from the shared one: cool history goes
            // to chHistoriaZimna_CheckedChanged and heat history to
            // chHistoriaWskazan_CheckedChanged, so they can react separately.
            this.chCoolHistory.CheckedChanged += new System.EventHandler(this.chHistoriaZimna_CheckedChanged);
            // 
            // chInternalDateAndTime
            // 
            this.chInternalDateAndTime.AutoSize = true;
            // Checked by default; because the handler chWewnetrznaData_CheckedChanged is attached
            // only after Checked is set, this start value does not invoke it.
            this.chInternalDateAndTime.Checked = true;
            this.chInternalDateAndTime.CheckState = System.Windows.Forms.CheckState.Checked;
            this.chInternalDateAndTime.Location = new System.Drawing.Point(15, 77);
            this.chInternalDateAndTime.Name = "chInternalDateAndTime";
            this.chInternalDateAndTime.Size = new System.Drawing.Size(173, 20);
            this.chInternalDateAndTime.TabIndex = 9;
            this.chInternalDateAndTime.Text = "internal date and time";
            this.chInternalDateAndTime.UseVisualStyleBackColor = true;
            // The internal date and time box is the third control in this group with its own
            // dedicated handler.
            this.chInternalDateAndTime.CheckedChanged += new System.EventHandler(this.chWewnetrznaData_CheckedChanged);
            // 
            // chHeatingHistory
            // 
            this.chHeatingHistory.AutoSize = true;
            this.chHeatingHistory.Location = new System.Drawing.Point(15, 33);
            this.chHeatingHistory.Name = "chHeatingHistory";
            this.chHeatingHistory.Size = new System.Drawing.Size(107, 20);
            this.chHeatingHistory.TabIndex = 7;
            this.chHeatingHistory.Text = "heat history";
            this.chHeatingHistory.UseVisualStyleBackColor = true;
            // Heat history starts unchecked, so its handler runs only after the user (or code)
            // toggles it.
            this.chHeatingHistory.CheckedChanged += new System.EventHandler(this.chHistoriaWskazan_CheckedChanged);
            // 
            // chBatteryState
            // 
            this.chBatteryState.AutoSize = true;
            // Battery state starts checked and is wired to the shared handler, not a dedicated
            // one.
            this.chBatteryState.Checked = true;
            this.chBatteryState.CheckState = System.Windows.Forms.CheckState.Checked;
            this.chBatteryState.Location = new System.Drawing.Point(15, 101);
            this.chBatteryState.Name = "chBatteryState";
            this.chBatteryState.Size = new System.Drawing.Size(116, 20);
            this.chBatteryState.TabIndex = 3;
            this.chBatteryState.Text = "battery state";
            this.chBatteryState.UseVisualStyleBackColor = true;
            this.chBatteryState.CheckedChanged += new System.EventHandler(this.chWybraneMiesiace_CheckedChanged);
            // 
            // nudInterwal
            // 
            this.nudInterwal.Location = new System.Drawing.Point(179, 328);
            // This decimal constructor takes the four 32-bit parts of a decimal: low, middle and
            // high words of the 96-bit integer, then a flags word holding sign and scale. {999, 0,
            // 0, 0} therefore means 999 with no fraction and no sign.
            this.nudInterwal.Maximum = new decimal(new int[] {
            999,
            0,
            0,
            0});
            // Maximum is set before Minimum and Value on purpose. NumericUpDown throws
            // ArgumentOutOfRangeException when Value falls outside [Minimum, Maximum], and its
            // defaults are 0 to 100. Raising Maximum to 999 first, then Minimum to 20, leaves a
            // valid range of 20 to 999 before Value is assigned.
            this.nudInterwal.Minimum = new decimal(new int[] {
            20,
            0,
            0,
            0});
            this.nudInterwal.Name = "nudInterwal";
            this.nudInterwal.Size = new System.Drawing.Size(83, 23);
            this.nudInterwal.TabIndex = 6;
            // Value 30 lies inside 20 to 999, so this assignment succeeds. A default below 20 or
            // above 999 would throw here.
            this.nudInterwal.Value = new decimal(new int[] {
            30,
            0,
            0,
            0});
            // ValueChanged is attached after Value is set, so the start value of 30 does not raise
            // it; only later changes by the user or by code do.
            this.nudInterwal.ValueChanged += new System.EventHandler(this.nudInterwal_ValueChanged);
            // 
            // grOkreslonyZakresGodzin
            // 
            this.grOkreslonyZakresGodzin.Controls.Add(this.labZakresDo);
            this.grOkreslonyZakresGodzin.Controls.Add(this.labZakresOd);
            this.grOkreslonyZakresGodzin.Controls.Add(this.cbHourTo);
            this.grOkreslonyZakresGodzin.Controls.Add(this.cbHourFrom);
            this.grOkreslonyZakresGodzin.Controls.Add(this.chSelectedHours);
            this.grOkreslonyZakresGodzin.Location = new System.Drawing.Point(3, 172);
            this.grOkreslonyZakresGodzin.Name = "grOkreslonyZakresGodzin";
            this.grOkreslonyZakresGodzin.Size = new System.Drawing.Size(326, 61);
            this.grOkreslonyZakresGodzin.TabIndex = 2;
            this.grOkreslonyZakresGodzin.TabStop = false;
            this.grOkreslonyZakresGodzin.Text = "Transmision time range";
            // 
            // labZakresDo
            // 
            this.labZakresDo.AutoSize = true;
            this.labZakresDo.Location = new System.Drawing.Point(161, 37);
            this.labZakresDo.Name = "labZakresDo";
            this.labZakresDo.Size = new System.Drawing.Size(22, 16);
            this.labZakresDo.TabIndex = 4;
            this.labZakresDo.Text = "to";
            // 
            // labZakresOd
            // 
            this.labZakresOd.AutoSize = true;
            this.labZakresOd.Location = new System.Drawing.Point(16, 37);
            this.labZakresOd.Name = "labZakresOd";
            this.labZakresOd.Size = new System.Drawing.Size(37, 16);
            this.labZakresOd.TabIndex = 3;
            this.labZakresOd.Text = "from";
            // 
            // cbHourTo
            // 
            this.cbHourTo.FormattingEnabled = true;
            // The to-hours list holds even hours 14 to 22, while the from list below holds even
            // hours 0 to 12. Any pick from the two lists therefore has from below to: the largest
            // from (12) is still below the smallest to (14).
            this.cbHourTo.Items.AddRange(new object[] {
            "14",
            "16",
            "18",
            "20",
            "22"});
            this.cbHourTo.Location = new System.Drawing.Point(207, 34);
            this.cbHourTo.Name = "cbHourTo";
            this.cbHourTo.Size = new System.Drawing.Size(81, 24);
            this.cbHourTo.TabIndex = 2;
            // Default end hour is 18, which is one of the listed items; paired with the from
            // default of 8 the range starts as 8 to 18.
            this.cbHourTo.Text = "18";
            // The to combo has its own SelectedValueChanged handler,
            // cbZakresDo_SelectedValueChanged, but shares its KeyPress handler with the from
            // combo.
            this.cbHourTo.SelectedValueChanged += new System.EventHandler(this.cbZakresDo_SelectedValueChanged);
            // Both hour combos use cbZakresOd_KeyPress, so the same per-character handling applies
            // to typed text in either box. With the default DropDown style, typing is the only way
            // to enter a value that is not in the lists.
            this.cbHourTo.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.cbZakresOd_KeyPress);
            // 
            // cbHourFrom
            // 
            this.cbHourFrom.FormattingEnabled = true;
            // Seven even hours from 0 to 12 for the start of the transmission window.
            this.cbHourFrom.Items.AddRange(new object[] {
            "0",
            "2",
            "4",
            "6",
            "8",
            "10",
            "12"});
            this.cbHourFrom.Location = new System.Drawing.Point(52, 34);
            this.cbHourFrom.Name = "cbHourFrom";
            this.cbHourFrom.Size = new System.Drawing.Size(81, 24);
            this.cbHourFrom.TabIndex = 1;
            this.cbHourFrom.Text = "8";
            // The from combo reports selection changes through cbZakresOd_SelectedValueChanged, a
            // different handler from the to combo's.
            this.cbHourFrom.SelectedValueChanged += new System.EventHandler(this.cbZakresOd_SelectedValueChanged);
            this.cbHourFrom.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.cbZakresOd_KeyPress);
            // 
            // chSelectedHours
            // 
            this.chSelectedHours.AutoSize = true;
            // Range limiting starts enabled, so with the defaults transmission is limited to 8 to
            // 18. This box reports changes through the shared handler used by the month boxes.
            this.chSelectedHours.Checked = true;
            this.chSelectedHours.CheckState = System.Windows.Forms.CheckState.Checked;
            this.chSelectedHours.Location = new System.Drawing.Point(9, 15);
            this.chSelectedHours.Name = "chSelectedHours";
            this.chSelectedHours.Size = new System.Drawing.Size(192, 20);
            this.chSelectedHours.TabIndex = 0;
            this.chSelectedHours.Text = "Transmit only from range";
            this.chSelectedHours.UseVisualStyleBackColor = true;
            this.chSelectedHours.CheckedChanged += new System.EventHandler(this.chWybraneMiesiace_CheckedChanged);
            // 
            // chKasujAlarmy
            // 
            this.chKasujAlarmy.AutoSize = true;
            // Erase alarms starts checked and has no handler attached in this method.
            this.chKasujAlarmy.Checked = true;
            this.chKasujAlarmy.CheckState = System.Windows.Forms.CheckState.Checked;
            this.chKasujAlarmy.Location = new System.Drawing.Point(347, 457);
            this.chKasujAlarmy.Name = "chKasujAlarmy";
            this.chKasujAlarmy.Size = new System.Drawing.Size(110, 20);
            this.chKasujAlarmy.TabIndex = 0;
            this.chKasujAlarmy.Text = "erase alarms";
            this.chKasujAlarmy.UseVisualStyleBackColor = true;
            // 
            // grTrybPracy
            // 
            this.grTrybPracy.BackColor = System.Drawing.Color.FromArgb(224, 224, 224);
            this.grTrybPracy.Controls.Add(this.tbProgramowanie);
            this.grTrybPracy.Controls.Add(this.btProgramowanie);
            this.grTrybPracy.Location = new System.Drawing.Point(3, -2);
            this.grTrybPracy.Name = "grTrybPracy";
            this.grTrybPracy.Size = new System.Drawing.Size(648, 40);
            this.grTrybPracy.TabIndex = 1;
            this.grTrybPracy.TabStop = false;
            this.grTrybPracy.Text = "Tryb pracy";
            // 
            // tbProgramowanie
            // 
            this.tbProgramowanie.Font = new System.Drawing.Font("Verdana", 9.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(238)));
            // Red bold text with right alignment makes the programming state stand out at the
            // right end of the mode group.
            this.tbProgramowanie.ForeColor = System.Drawing.Color.Red;
            this.tbProgramowanie.Location = new System.Drawing.Point(205, 15);
            this.tbProgramowanie.Name = "tbProgramowanie";
            this.tbProgramowanie.Size = new System.Drawing.Size(437, 23);
            this.tbProgramowanie.TabIndex = 1;
            // Initial state text. It is an ordinary editable text box, so both the user and code
            // can change it.
            this.tbProgramowanie.Text = "programming blocked";
            this.tbProgramowanie.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            // 
            // btProgramowanie
            // 
            this.btProgramowanie.Location = new System.Drawing.Point(5, 15);
            this.btProgramowanie.Name = "btProgramowanie";
            this.btProgramowanie.Size = new System.Drawing.Size(196, 24);
            this.btProgramowanie.TabIndex = 0;
            this.btProgramowanie.Text = "enable programming";
            this.btProgramowanie.UseVisualStyleBackColor = true;
            // btProgramowanie_Click is the only handler attached to the programming button in this
            // method.
            this.btProgramowanie.Click += new System.EventHandler(this.btProgramowanie_Click);
            // 
            // tbIDMiejsca
            // 
            this.tbIDMiejsca.Location = new System.Drawing.Point(849, 120);
            this.tbIDMiejsca.Name = "tbIDMiejsca";
            this.tbIDMiejsca.Size = new System.Drawing.Size(101, 23);
            this.tbIDMiejsca.TabIndex = 38;
            this.tbIDMiejsca.Text = "IDMiejsca";
            this.tbIDMiejsca.Visible = false;
            // 
            // grPrognozaBaterii
            // 
            this.grPrognozaBaterii.Controls.Add(this.pbBattery);
            this.grPrognozaBaterii.Controls.Add(this.pbPrognozaBaterii);
            this.grPrognozaBaterii.Controls.Add(this.labPrognoza);
            this.grPrognozaBaterii.Location = new System.Drawing.Point(663, 302);
            this.grPrognozaBaterii.Name = "grPrognozaBaterii";
            this.grPrognozaBaterii.Size = new System.Drawing.Size(313, 75);
            this.grPrognozaBaterii.TabIndex = 14;
            this.grPrognozaBaterii.TabStop = false;
            this.grPrognozaBaterii.Text = "Prognoza żywotności baterii";
            // 
            // pbBattery
            // 
            this.pbBattery.Image = global::PCComm.Properties.Resources.bateria_;
            this.pbBattery.Location = new System.Drawing.Point(202, 11);
            this.pbBattery.Name = "pbBattery";
            this.pbBattery.Size = new System.Drawing.Size(103, 47);
            this.pbBattery.TabIndex = 2;
            this.pbBattery.TabStop = false;
            // Hidden at start; because Visible is a plain property, showing it later needs only
            // Visible to be set true.
            this.pbBattery.Visible = false;
            // 
            // pbPrognozaBaterii
            // 
            this.pbPrognozaBaterii.Location = new System.Drawing.Point(8, 58);
            // Maximum is raised to 150 before Value is set. ProgressBar throws
            // ArgumentOutOfRangeException for a Value outside [Minimum, Maximum], and Minimum
            // stays at its default 0 here.
            this.pbPrognozaBaterii.Maximum = 150;
            this.pbPrognozaBaterii.Name = "pbPrognozaBaterii";
            this.pbPrognozaBaterii.Size = new System.Drawing.Size(296, 14);
            this.pbPrognozaBaterii.Step = 1;
            this.pbPrognozaBaterii.TabIndex = 1;
            // Value 10 out of a range 0 to 150 fills about 6.7% of the bar (10 / 150). Step 1
            // means each PerformStep call adds one unit.
            this.pbPrognozaBaterii.Value = 10;
            // 
            // labPrognoza
            // 
            this.labPrognoza.AutoSize = true;
            // Bold Verdana makes the forecast text heavier than the surrounding controls.
            this.labPrognoza.Font = new System.Drawing.Font("Verdana", 9.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(238)));
            this.labPrognoza.Location = new System.Drawing.Point(17, 20);
            this.labPrognoza.Name = "labPrognoza";
            this.labPrognoza.Size = new System.Drawing.Size(122, 16);
            this.labPrognoza.TabIndex = 0;
            this.labPrognoza.Text = "0 lat 3 miesiące";
            // With AutoSize on, the label shrinks to fit its text, so TopRight alignment has
            // almost no spare space to act on; it mainly matters if AutoSize is later turned off.
            this.labPrognoza.TextAlign = System.Drawing.ContentAlignment.TopRight;
            // 
            // chFactoryMode
            // 
            this.chFactoryMode.AutoSize = true;
            // Factory mode has no handler attached here and starts unchecked.
            this.chFactoryMode.Location = new System.Drawing.Point(655, 259);
            this.chFactoryMode.Name = "chFactoryMode";
            this.chFactoryMode.Size = new System.Drawing.Size(118, 20);
            this.chFactoryMode.TabIndex = 13;
            this.chFactoryMode.Text = "Factory mode";
            this.chFactoryMode.UseVisualStyleBackColor = true;
            // 
            // rtbStatusProgramowania
            // 
            this.rtbStatusProgramowania.Font = new System.Drawing.Font("Verdana", 11.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(238)));
            // This rich text box spans y=4 to 86; the read-only tbStatusProgramowania continues
            // below it from y=88 in the same 337-pixel-wide column.
            this.rtbStatusProgramowania.Location = new System.Drawing.Point(652, 4);
            this.rtbStatusProgramowania.Name = "rtbStatusProgramowania";
            this.rtbStatusProgramowania.Size = new System.Drawing.Size(337, 82);
            this.rtbStatusProgramowania.TabIndex = 11;
            // Starts empty; unlike the plain status box above, this control is not made read-only
            // here.
            this.rtbStatusProgramowania.Text = "";
            // 
            // chSzyfrowanie
            // 
            this.chSzyfrowanie.AutoSize = true;
            // Encoding enable starts unchecked and has no handler attached in this method.
            this.chSzyfrowanie.Location = new System.Drawing.Point(15, 477);
            this.chSzyfrowanie.Name = "chSzyfrowanie";
            this.chSzyfrowanie.Size = new System.Drawing.Size(134, 20);
            this.chSzyfrowanie.TabIndex = 6;
            this.chSzyfrowanie.Text = "encoding enable";
            this.chSzyfrowanie.UseVisualStyleBackColor = true;
            // 
            // grMiesiace
            // 
            this.grMiesiace.Controls.Add(this.chGrudzien);
            this.grMiesiace.Controls.Add(this.chListopad);
            this.grMiesiace.Controls.Add(this.chPazdziernik);
            this.grMiesiace.Controls.Add(this.chWrzesien);
            this.grMiesiace.Controls.Add(this.chSierpien);
            this.grMiesiace.Controls.Add(this.chLipiec);
            this.grMiesiace.Controls.Add(this.chCzerwiec);
            this.grMiesiace.Controls.Add(this.chMaj);
            this.grMiesiace.Controls.Add(this.chKwiecien);
            this.grMiesiace.Controls.Add(this.chMarzec);
            this.grMiesiace.Controls.Add(this.chLuty);
            this.grMiesiace.Controls.Add(this.chStyczen);
            this.grMiesiace.Controls.Add(this.chSelectedMonths);
            this.grMiesiace.Location = new System.Drawing.Point(3, 343);
            this.grMiesiace.Name = "grMiesiace";
            // The group is 133 high, enough for the header checkbox at y=18 plus four rows of
            // months ending at 108 + 20 = 128.
            this.grMiesiace.Size = new System.Drawing.Size(336, 133);
            this.grMiesiace.TabIndex = 4;
            this.grMiesiace.TabStop = false;
            this.grMiesiace.Text = "months";
            // 
            // chGrudzien
            // 
            this.chGrudzien.AutoSize = true;
            // All twelve months start checked while chSelectedMonths starts unchecked, so by
            // default every month is ticked.
            this.chGrudzien.Checked = true;
            this.chGrudzien.CheckState = System.Windows.Forms.CheckState.Checked;
            // Months form a grid of three columns (x = 12, 126, 232) and four rows (y = 42, 64,
            // 86, 108), read left to right and top to bottom. December is column 3 of row 4, at
            // (232, 108).
            this.chGrudzien.Location = new System.Drawing.Point(232, 108);
            this.chGrudzien.Name = "chGrudzien";
            this.chGrudzien.Size = new System.Drawing.Size(91, 20);
            this.chGrudzien.TabIndex = 12;
            this.chGrudzien.Text = "december";
            this.chGrudzien.UseVisualStyleBackColor = true;
            // Each month box reports changes through the shared chWybraneMiesiace_CheckedChanged
            // handler; none of them has a handler of its own.
            this.chGrudzien.CheckedChanged += new System.EventHandler(this.chWybraneMiesiace_CheckedChanged);
            // 
            // chListopad
            // 
            this.chListopad.AutoSize = true;
            this.chListopad.Checked = true;
            this.chListopad.CheckState = System.Windows.Forms.CheckState.Checked;
            this.chListopad.Location = new System.Drawing.Point(126, 108);
            this.chListopad.Name = "chListopad";
            this.chListopad.Size = new System.Drawing.Size(91, 20);
            this.chListopad.TabIndex = 11;
            this.chListopad.Text = "november";
            this.chListopad.UseVisualStyleBackColor = true;
            this.chListopad.CheckedChanged += new System.EventHandler(this.chWybraneMiesiace_CheckedChanged);
            // 
            // chPazdziernik
            // 
            this.chPazdziernik.AutoSize = true;
            this.chPazdziernik.Checked = true;
            this.chPazdziernik.CheckState = System.Windows.Forms.CheckState.Checked;
            // October opens the last row at x=12, the same column as January, April and July.
            this.chPazdziernik.Location = new System.Drawing.Point(12, 108);
            this.chPazdziernik.Name = "chPazdziernik";
            this.chPazdziernik.Size = new System.Drawing.Size(78, 20);
            this.chPazdziernik.TabIndex = 10;
            this.chPazdziernik.Text = "october";
            this.chPazdziernik.UseVisualStyleBackColor = true;
            this.chPazdziernik.CheckedChanged += new System.EventHandler(this.chWybraneMiesiace_CheckedChanged);
            // 
            // chWrzesien
            // 
            this.chWrzesien.AutoSize = true;
            this.chWrzesien.Checked = true;
            this.chWrzesien.CheckState = System.Windows.Forms.CheckState.Checked;
            this.chWrzesien.Location = new System.Drawing.Point(232, 86);
            this.chWrzesien.Name = "chWrzesien";
            this.chWrzesien.Size = new System.Drawing.Size(96, 20);
            this.chWrzesien.TabIndex = 9;
            this.chWrzesien.Text = "september";
            this.chWrzesien.UseVisualStyleBackColor = true;
            this.chWrzesien.CheckedChanged += new System.EventHandler(this.chWybraneMiesiace_CheckedChanged);
            // 
            // chSierpien
            // 
            this.chSierpien.AutoSize = true;
            this.chSierpien.Checked = true;
            this.chSierpien.CheckState = System.Windows.Forms.CheckState.Checked;
            this.chSierpien.Location = new System.Drawing.Point(126, 86);
            this.chSierpien.Name = "chSierpien";
            this.chSierpien.Size = new System.Drawing.Size(72, 20);
            this.chSierpien.TabIndex = 8;
            this.chSierpien.Text = "august";
            this.chSierpien.UseVisualStyleBackColor = true;
            this.chSierpien.CheckedChanged += new System.EventHandler(this.chWybraneMiesiace_CheckedChanged);
            // 
            // chLipiec
            // 
            this.chLipiec.AutoSize = true;
            this.chLipiec.Checked = true;
            this.chLipiec.CheckState = System.Windows.Forms.CheckState.Checked;
            // July at (12, 86) starts the third row, under April at (12, 64) and January at (12,
            // 42).
            this.chLipiec.Location = new System.Drawing.Point(12, 86);
            this.chLipiec.Name = "chLipiec";
            this.chLipiec.Size = new System.Drawing.Size(50, 20);
            this.chLipiec.TabIndex = 7;
            this.chLipiec.Text = "july";
            this.chLipiec.UseVisualStyleBackColor = true;
            this.chLipiec.CheckedChanged += new System.EventHandler(this.chWybraneMiesiace_CheckedChanged);
            // 
            // chCzerwiec
            // 
            this.chCzerwiec.AutoSize = true;
            this.chCzerwiec.Checked = true;
            this.chCzerwiec.CheckState = System.Windows.Forms.CheckState.Checked;
            this.chCzerwiec.Location = new System.Drawing.Point(232, 64);
            this.chCzerwiec.Name = "chCzerwiec";
            this.chCzerwiec.Size = new System.Drawing.Size(55, 20);
            this.chCzerwiec.TabIndex = 6;
            this.chCzerwiec.Text = "june";
            this.chCzerwiec.UseVisualStyleBackColor = true;
            this.chCzerwiec.CheckedChanged += new System.EventHandler(this.chWybraneMiesiace_CheckedChanged);
            // 
            // chMaj
            // 
            this.chMaj.AutoSize = true;
            this.chMaj.Checked = true;
            this.chMaj.CheckState = System.Windows.Forms.CheckState.Checked;
            this.chMaj.Location = new System.Drawing.Point(126, 64);
            this.chMaj.Name = "chMaj";
            this.chMaj.Size = new System.Drawing.Size(54, 20);
            this.chMaj.TabIndex = 5;
            this.chMaj.Text = "may";
            this.chMaj.UseVisualStyleBackColor = true;
            this.chMaj.CheckedChanged += new System.EventHandler(this.chWybraneMiesiace_CheckedChanged);
            // 
            // chKwiecien
            // 
            this.chKwiecien.AutoSize = true;
            this.chKwiecien.Checked = true;
            this.chKwiecien.CheckState = System.Windows.Forms.CheckState.Checked;
            this.chKwiecien.Location = new System.Drawing.Point(12, 64);
            this.chKwiecien.Name = "chKwiecien";
            this.chKwiecien.Size = new System.Drawing.Size(54, 20);
            this.chKwiecien.TabIndex = 4;
            this.chKwiecien.Text = "april";
            this.chKwiecien.UseVisualStyleBackColor = true;
            this.chKwiecien.CheckedChanged += new System.EventHandler(this.chWybraneMiesiace_CheckedChanged);
            // 
            // chMarzec
            // 
            this.chMarzec.AutoSize = true;
            this.chMarzec.Checked = true;
            this.chMarzec.CheckState = System.Windows.Forms.CheckState.Checked;
            this.chMarzec.Location = new System.Drawing.Point(232, 42);
            this.chMarzec.Name = "chMarzec";
            this.chMarzec.Size = new System.Drawing.Size(67, 20);
            this.chMarzec.TabIndex = 3;
            this.chMarzec.Text = "march";
            this.chMarzec.UseVisualStyleBackColor = true;
            this.chMarzec.CheckedChanged += new System.EventHandler(this.chWybraneMiesiace_CheckedChanged);
            // 
            // chLuty
            // 
            this.chLuty.AutoSize = true;
            this.chLuty.Checked = true;
            this.chLuty.CheckState = System.Windows.Forms.CheckState.Checked;
            this.chLuty.Location = new System.Drawing.Point(126, 42);
            this.chLuty.Name = "chLuty";
            this.chLuty.Size = new System.Drawing.Size(82, 20);
            this.chLuty.TabIndex = 2;
            this.chLuty.Text = "february";
            this.chLuty.UseVisualStyleBackColor = true;
            this.chLuty.CheckedChanged += new System.EventHandler(this.chWybraneMiesiace_CheckedChanged);
            // 
            // chStyczen
            // 
            this.chStyczen.AutoSize = true;
            this.chStyczen.Checked = true;
            this.chStyczen.CheckState = System.Windows.Forms.CheckState.Checked;
            this.chStyczen.Location = new System.Drawing.Point(12, 42);
            this.chStyczen.Name = "chStyczen";
            this.chStyczen.Size = new System.Drawing.Size(76, 20);
            this.chStyczen.TabIndex = 1;
            this.chStyczen.Text = "january";
            this.chStyczen.UseVisualStyleBackColor = true;
            // January is the last month wired here; TabIndex 1 places it first among the months in
            // keyboard order, right after chSelectedMonths.
            this.chStyczen.CheckedChanged += new System.EventHandler(this.chWybraneMiesiace_CheckedChanged);
            // 
            // chSelectedMonths
            // 
            this.chSelectedMonths.AutoSize = true;
            // The header checkbox is 278 wide and sits above the month grid at y=18.
            this.chSelectedMonths.Location = new System.Drawing.Point(8, 18);
            this.chSelectedMonths.Name = "chSelectedMonths";
            this.chSelectedMonths.Size = new System.Drawing.Size(278, 20);
            this.chSelectedMonths.TabIndex = 0;
            this.chSelectedMonths.Text = "data transmission on selected months";
            this.chSelectedMonths.UseVisualStyleBackColor = true;
            // Starts unchecked and uses the same shared handler as the months, so toggling it and
            // toggling any single month run the same code.
            this.chSelectedMonths.CheckedChanged += new System.EventHandler(this.chWybraneMiesiace_CheckedChanged);
            // 
            // grNumerSeryjny
            // 
            this.grNumerSeryjny.Controls.Add(this.tbIDTrasy);
            this.grNumerSeryjny.Controls.Add(this.btIDdown);
            this.grNumerSeryjny.Controls.Add(this.btIDup);
            this.grNumerSeryjny.Controls.Add(this.mtbID);
            this.grNumerSeryjny.Controls.Add(this.label8);
            this.grNumerSeryjny.Controls.Add(this.mtbNrWodomierza);
            this.grNumerSeryjny.Controls.Add(this.labProgramowanieNrWodomierza);
            this.grNumerSeryjny.Controls.Add(this.mtbNumerRadia);
            this.grNumerSeryjny.Controls.Add(this.btDopiszDoListy);
            this.grNumerSeryjny.Controls.Add(this.chDodawanieBezOkna);
            this.grNumerSeryjny.Location = new System.Drawing.Point(653, 126);
            this.grNumerSeryjny.Name = "grNumerSeryjny";
            this.grNumerSeryjny.Size = new System.Drawing.Size(338, 122);
            this.grNumerSeryjny.TabIndex = 0;
            this.grNumerSeryjny.TabStop = false;
            this.grNumerSeryjny.Text = "serial number";
            // 
            // tbIDTrasy
            // 
            this.tbIDTrasy.Location = new System.Drawing.Point(197, 41);
            this.tbIDTrasy.Name = "tbIDTrasy";
            this.tbIDTrasy.Size = new System.Drawing.Size(101, 23);
            this.tbIDTrasy.TabIndex = 37;
            this.tbIDTrasy.Text = "IDTrasy";
            // Hidden at start; its Text is still stored and can be read or changed by code while
            // it stays invisible.
            this.tbIDTrasy.Visible = false;
            // 
            // btIDdown
            // 
            this.btIDdown.Location = new System.Drawing.Point(162, 40);
            this.btIDdown.Name = "btIDdown";
            this.btIDdown.Size = new System.Drawing.Size(35, 23);
            this.btIDdown.TabIndex = 36;
            this.btIDdown.Text = "-";
            this.btIDdown.UseVisualStyleBackColor = true;
            // The minus button sits under the left end of mtbID (both at x=162), and the plus
            // button sits at the right end.
            this.btIDdown.Click += new System.EventHandler(this.btIDdown_Click);
            // 
            // btIDup
            // 
            this.btIDup.Location = new System.Drawing.Point(299, 40);
            this.btIDup.Name = "btIDup";
            this.btIDup.Size = new System.Drawing.Size(33, 23);
            this.btIDup.TabIndex = 35;
            this.btIDup.Text = "+";
            this.btIDup.UseVisualStyleBackColor = true;
            // The plus and minus buttons each have their own click handler.
            this.btIDup.Click += new System.EventHandler(this.btIDup_Click);
            // 
            // mtbID
            // 
            this.mtbID.BackColor = System.Drawing.Color.FromArgb(192, 255, 192);
            this.mtbID.Location = new System.Drawing.Point(162, 18);
            this.mtbID.Name = "mtbID";
            this.mtbID.Size = new System.Drawing.Size(168, 23);
            this.mtbID.TabIndex = 34;
            this.mtbID.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            // No Mask is assigned to mtbID in this method; KeyPress is the per-character hook for
            // this box, and its text is right-aligned.
            this.mtbID.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.mtbID_KeyPress);
            // 
            // label8
            // 
            this.label8.AutoSize = true;
            this.label8.Location = new System.Drawing.Point(134, 21);
            this.label8.Name = "label8";
            this.label8.Size = new System.Drawing.Size(22, 16);
            this.label8.TabIndex = 29;
            this.label8.Text = "ID";
            // 
            // mtbNrWodomierza
            // 
            this.mtbNrWodomierza.BackColor = System.Drawing.Color.FromArgb(192, 255, 192);
            // Larger bold font than its neighbours; 12 points with a height of 26 makes the meter
            // number the most prominent field in the group.
            this.mtbNrWodomierza.Font = new System.Drawing.Font("Microsoft Sans Serif", 12F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(238)));
            this.mtbNrWodomierza.Location = new System.Drawing.Point(6, 92);
            this.mtbNrWodomierza.Name = "mtbNrWodomierza";
            this.mtbNrWodomierza.Size = new System.Drawing.Size(125, 26);
            this.mtbNrWodomierza.TabIndex = 1;
            // ExcludePromptAndLiterals makes Text return only the characters the user typed,
            // leaving out prompt characters and any literal characters of a mask.
            this.mtbNrWodomierza.TextMaskFormat = System.Windows.Forms.MaskFormat.ExcludePromptAndLiterals;
            // Three handlers cover this box: TextChanged on each change of text, KeyPress for each
            // typed character, and Leave when focus moves to another control. Leave is raised even
            // if the text was not changed.
            this.mtbNrWodomierza.TextChanged += new System.EventHandler(this.mtbNrWodomierza_TextChanged);
            this.mtbNrWodomierza.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.mtbNrWodomierza_KeyPress);
            this.mtbNrWodomierza.Leave += new System.EventHandler(this.mtbNrWodomierza_Leave);
            // 
            // labProgramowanieNrWodomierza
            // 
            this.labProgramowanieNrWodomierza.AutoSize = true;
            this.labProgramowanieNrWodomierza.Location = new System.Drawing.Point(7, 74);
            this.labProgramowanieNrWodomierza.Name = "labProgramowanieNrWodomierza";
            this.labProgramowanieNrWodomierza.Size = new System.Drawing.Size(94, 16);
            this.labProgramowanieNrWodomierza.TabIndex = 14;
            // The label sits at y=74, directly above the meter-number box at y=92.
            this.labProgramowanieNrWodomierza.Text = "heatmeter nr";
            // 
            // mtbNumerRadia
            // 
            this.mtbNumerRadia.BackColor = System.Drawing.Color.FromArgb(224, 224, 224);
            // Gray background and ReadOnly mark this box as display-only, in contrast to the pale
            // green editable fields.
            this.mtbNumerRadia.Font = new System.Drawing.Font("Verdana", 9.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(238)));
            this.mtbNumerRadia.Location = new System.Drawing.Point(6, 18);
            // In a MaskedTextBox mask, 0 stands for a required digit, so this mask accepts exactly
            // eight digits with a hyphen after the second: two digits, hyphen, six digits.
            this.mtbNumerRadia.Mask = "00-000000";
            this.mtbNumerRadia.Name = "mtbNumerRadia";
            // ReadOnly keeps the user from typing, while code can still assign the number.
            this.mtbNumerRadia.ReadOnly = true;
            this.mtbNumerRadia.Size = new System.Drawing.Size(125, 23);
            this.mtbNumerRadia.TabIndex = 0;
            // With ExcludePromptAndLiterals, a displayed value 12-345678 is returned by Text as
            // 12345678: the hyphen literal is dropped.
            this.mtbNumerRadia.TextMaskFormat = System.Windows.Forms.MaskFormat.ExcludePromptAndLiterals;
            // 
            // btDopiszDoListy
            // 
            this.btDopiszDoListy.Location = new System.Drawing.Point(167, 91);
            this.btDopiszDoListy.Name = "btDopiszDoListy";
            this.btDopiszDoListy.Size = new System.Drawing.Size(165, 27);
            this.btDopiszDoListy.TabIndex = 10;
            this.btDopiszDoListy.Text = "add to the list";
            this.btDopiszDoListy.UseVisualStyleBackColor = true;
            // The add-to-list button sits at (167, 91), level with the meter-number box, and has
            // its own click handler.
            this.btDopiszDoListy.Click += new System.EventHandler(this.btDopiszDoListy_Click);
            // 
            // chDodawanieBezOkna
            // 
            this.chDodawanieBezOkna.AutoSize = true;
            // Without window starts checked and has no handler attached here; it sits at y=70,
            // just above the add-to-list button.
            this.chDodawanieBezOkna.Checked = true;
            this.chDodawanieBezOkna.CheckState = System.Windows.Forms.CheckState.Checked;
            this.chDodawanieBezOkna.Location = new System.Drawing.Point(167, 70);
            this.chDodawanieBezOkna.Name = "chDodawanieBezOkna";
            this.chDodawanieBezOkna.Size = new System.Drawing.Size(131, 20);
            this.chDodawanieBezOkna.TabIndex = 31;
            this.chDodawanieBezOkna.Text = "without window";
            this.chDodawanieBezOkna.UseVisualStyleBackColor = true;
            // 
            // tabKonfiguracja
            // 
            this.tabKonfiguracja.BackColor = System.Drawing.Color.LightGray;
            // The program-configuration tab holds exactly one child, grParametryProgramu, which
            // fills almost all of the 997 x 498 page (990 x 490 at (4, 3)).
            this.tabKonfiguracja.Controls.Add(this.grParametryProgramu);
            this.tabKonfiguracja.Location = new System.Drawing.Point(4, 22);
            this.tabKonfiguracja.Name = "tabKonfiguracja";
            // Padding of 3 pixels on every side of the tab page's client area.
            this.tabKonfiguracja.Padding = new System.Windows.Forms.Padding(3);
            this.tabKonfiguracja.Size = new System.Drawing.Size(997, 498);
            this.tabKonfiguracja.TabIndex = 5;
            this.tabKonfiguracja.Text = "Programm config";
            // 
            // grParametryProgramu
            // 
            this.grParametryProgramu.BackColor = System.Drawing.Color.FromArgb(224, 224, 224);
            this.grParametryProgramu.Controls.Add(this.grKluczAES);
            this.grParametryProgramu.Controls.Add(this.chAutozapisOdczytow);
            this.grParametryProgramu.Controls.Add(this.grPredefiniowaneImporty);
            this.grParametryProgramu.Controls.Add(this.grDlugoscNrWodomierza);
            this.grParametryProgramu.Controls.Add(this.groupBox6);
            this.grParametryProgramu.Controls.Add(this.chHasloZapisujZLista);
            this.grParametryProgramu.Controls.Add(this.grExportSelect);
            this.grParametryProgramu.Controls.Add(this.btZapiszUstawienia);
            this.grParametryProgramu.Controls.Add(this.grLogi);
            this.grParametryProgramu.Controls.Add(this.panel11);
            this.grParametryProgramu.Controls.Add(this.grWielkoscBufora);
            // Font is an ambient property in Windows Forms, so every child of this group that does
            // not set its own Font inherits Verdana 9.75. tbKeyAES, labKodowanie and the encoding
            // radio buttons override it.
            this.grParametryProgramu.Font = new System.Drawing.Font("Verdana", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(238)));
            this.grParametryProgramu.Location = new System.Drawing.Point(4, 3);
            this.grParametryProgramu.Name = "grParametryProgramu";
            this.grParametryProgramu.Size = new System.Drawing.Size(990, 490);
            this.grParametryProgramu.TabIndex = 19;
            this.grParametryProgramu.TabStop = false;
            this.grParametryProgramu.Text = "Programm configuration";
            // 
            // grKluczAES
            // 
            this.grKluczAES.Controls.Add(this.btDodajKluczeZPliku);
            this.grKluczAES.Controls.Add(this.chGlobalnyKluczAES);
            this.grKluczAES.Controls.Add(this.chIndywidualneKluczeAES);
            this.grKluczAES.Controls.Add(this.btWybierzPlikKluczyAES);
            this.grKluczAES.Controls.Add(this.tbPlikKluczyAES);
            this.grKluczAES.Controls.Add(this.tbKeyAES);
            this.grKluczAES.Location = new System.Drawing.Point(238, 10);
            this.grKluczAES.Name = "grKluczAES";
            this.grKluczAES.Size = new System.Drawing.Size(506, 133);
            this.grKluczAES.TabIndex = 53;
            this.grKluczAES.TabStop = false;
            this.grKluczAES.Text = "Klucz deszyfrujący odczyty OMS";
            // 
            // btDodajKluczeZPliku
            // 
            this.btDodajKluczeZPliku.Location = new System.Drawing.Point(214, 103);
            this.btDodajKluczeZPliku.Name = "btDodajKluczeZPliku";
            this.btDodajKluczeZPliku.Size = new System.Drawing.Size(249, 25);
            this.btDodajKluczeZPliku.TabIndex = 53;
            this.btDodajKluczeZPliku.Text = "Dodaj klucze z pliku";
            this.btDodajKluczeZPliku.UseVisualStyleBackColor = true;
            // btDodajKluczeZPliku_Click is the only handler for this button; the button spans
            // x=214 to 463, ending at the same x as the file path box above it.
            this.btDodajKluczeZPliku.Click += new System.EventHandler(this.btDodajKluczeZPliku_Click);
            // 
            // chGlobalnyKluczAES
            // 
            this.chGlobalnyKluczAES.AutoSize = true;
            // The global-key option starts unchecked and has no handler attached in this method.
            this.chGlobalnyKluczAES.Location = new System.Drawing.Point(10, 17);
            this.chGlobalnyKluczAES.Name = "chGlobalnyKluczAES";
            this.chGlobalnyKluczAES.Size = new System.Drawing.Size(150, 20);
            this.chGlobalnyKluczAES.TabIndex = 52;
            this.chGlobalnyKluczAES.Text = "Globalny klucz AES";
            this.chGlobalnyKluczAES.UseVisualStyleBackColor = true;
            // 
            // chIndywidualneKluczeAES
            // 
            this.chIndywidualneKluczeAES.AutoSize = true;
            // Starts checked, with TabStop set so keyboard focus can land on it. Its handler is
            // attached after Checked is set, so the default state does not invoke it.
            this.chIndywidualneKluczeAES.Checked = true;
            this.chIndywidualneKluczeAES.Location = new System.Drawing.Point(10, 56);
            this.chIndywidualneKluczeAES.Name = "chIndywidualneKluczeAES";
            this.chIndywidualneKluczeAES.Size = new System.Drawing.Size(189, 20);
            this.chIndywidualneKluczeAES.TabIndex = 51;
            this.chIndywidualneKluczeAES.TabStop = true;
            this.chIndywidualneKluczeAES.Text = "Indywidualne klucze AES";
            this.chIndywidualneKluczeAES.UseVisualStyleBackColor = true;
            // Only the individual-keys option reports changes through a handler here; the
            // global-key option has none.
            this.chIndywidualneKluczeAES.CheckedChanged += new System.EventHandler(this.chIndywidualneKluczeAES_CheckedChanged);
            // 
            // btWybierzPlikKluczyAES
            // 
            this.btWybierzPlikKluczyAES.Location = new System.Drawing.Point(469, 75);
            this.btWybierzPlikKluczyAES.Name = "btWybierzPlikKluczyAES";
            this.btWybierzPlikKluczyAES.Size = new System.Drawing.Size(31, 24);
            this.btWybierzPlikKluczyAES.TabIndex = 50;
            this.btWybierzPlikKluczyAES.Text = "...";
            this.btWybierzPlikKluczyAES.UseVisualStyleBackColor = true;
            // The browse button at x=469 sits just right of the path box, which starts at x=10 and
            // is 453 wide (ends 463).
            this.btWybierzPlikKluczyAES.Click += new System.EventHandler(this.btWybierzPlikKluczyAES_Click);
            // 
            // tbPlikKluczyAES
            // 
            this.tbPlikKluczyAES.Location = new System.Drawing.Point(10, 76);
            this.tbPlikKluczyAES.Name = "tbPlikKluczyAES";
            // The path box is read-only, so its text can only be filled by code, for example after
            // the browse button is used.
            this.tbPlikKluczyAES.ReadOnly = true;
            this.tbPlikKluczyAES.Size = new System.Drawing.Size(453, 23);
            this.tbPlikKluczyAES.TabIndex = 49;
            // 
            // tbKeyAES
            // 
            this.tbKeyAES.Font = new System.Drawing.Font("Courier New", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(238)));
            // Courier New gives every character the same width, which keeps a fixed-length key
            // aligned within the 325-pixel box.
            this.tbKeyAES.Location = new System.Drawing.Point(175, 35);
            // MaxLength 32 caps what the user can type or paste. It does not limit text assigned
            // from code.
            this.tbKeyAES.MaxLength = 32;
            this.tbKeyAES.Name = "tbKeyAES";
            this.tbKeyAES.Size = new System.Drawing.Size(325, 22);
            this.tbKeyAES.TabIndex = 46;
            this.tbKeyAES.Text = "00000000000000000000000000000000";
            // TextChanged is raised on every edit, including each typed character, while Leave is
            // raised once when focus moves away. Work that should wait until editing is finished
            // therefore belongs in the Leave handler.
            this.tbKeyAES.TextChanged += new System.EventHandler(this.tbKeyAES_TextChanged);
            this.tbKeyAES.Leave += new System.EventHandler(this.tbKeyAES_Leave);
            // 
            // chAutozapisOdczytow
            // 
            this.chAutozapisOdczytow.AutoSize = true;
            // The autosave checkbox is disabled at start: it is drawn greyed out and ignores
            // clicks, while code can still read or set its Checked state.
            this.chAutozapisOdczytow.Enabled = false;
            this.chAutozapisOdczytow.Location = new System.Drawing.Point(556, 328);
            this.chAutozapisOdczytow.Name = "chAutozapisOdczytow";
            this.chAutozapisOdczytow.Size = new System.Drawing.Size(213, 20);
            this.chAutozapisOdczytow.TabIndex = 48;
            this.chAutozapisOdczytow.Text = "Autozapis odczytów do CSV";
            this.chAutozapisOdczytow.UseVisualStyleBackColor = true;
            // 
            // grPredefiniowaneImporty
            // 
            this.grPredefiniowaneImporty.Controls.Add(this.cbPredefiniowanyZestawDanych);
            // The predefined-set group is hidden at start, so its combo is not reachable by the
            // user until Visible is set true.
            this.grPredefiniowaneImporty.Location = new System.Drawing.Point(548, 442);
            this.grPredefiniowaneImporty.Name = "grPredefiniowaneImporty";
            this.grPredefiniowaneImporty.Size = new System.Drawing.Size(435, 46);
            this.grPredefiniowaneImporty.TabIndex = 46;
            this.grPredefiniowaneImporty.TabStop = false;
            this.grPredefiniowaneImporty.Text = "Predefiniowany zestaw danych";
            this.grPredefiniowaneImporty.Visible = false;
            // 
            // cbPredefiniowanyZestawDanych
            // 
            this.cbPredefiniowanyZestawDanych.FormattingEnabled = true;
            // Three predefined entries; the default Text below matches the first one exactly.
            this.cbPredefiniowanyZestawDanych.Items.AddRange(new object[] {
            "Domyślny",
            "ABB-D-001",
            "ABB-D-002"});
            this.cbPredefiniowanyZestawDanych.Location = new System.Drawing.Point(207, 19);
            this.cbPredefiniowanyZestawDanych.Name = "cbPredefiniowanyZestawDanych";
            this.cbPredefiniowanyZestawDanych.Size = new System.Drawing.Size(216, 24);
            this.cbPredefiniowanyZestawDanych.TabIndex = 0;
            this.cbPredefiniowanyZestawDanych.Text = "Domyślny";
            // SelectedIndexChanged fires when the chosen item changes, and KeyPress for each typed
            // character. Both are attached after Items and Text are filled.
            this.cbPredefiniowanyZestawDanych.SelectedIndexChanged += new System.EventHandler(this.cbPredefiniowanyZestawDanych_SelectedIndexChanged);
            this.cbPredefiniowanyZestawDanych.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.cbPredefiniowanyZestawDanych_KeyPress);
            // 
            // grDlugoscNrWodomierza
            // 
            this.grDlugoscNrWodomierza.Controls.Add(this.chBlokadaNiezgodnychNumerow);
            this.grDlugoscNrWodomierza.Controls.Add(this.rbDlugoscNrWodom9);
            this.grDlugoscNrWodomierza.Controls.Add(this.rbDlugoscNrWodom8);
            this.grDlugoscNrWodomierza.Location = new System.Drawing.Point(751, 242);
            this.grDlugoscNrWodomierza.Name = "grDlugoscNrWodomierza";
            this.grDlugoscNrWodomierza.Size = new System.Drawing.Size(232, 80);
            this.grDlugoscNrWodomierza.TabIndex = 45;
            this.grDlugoscNrWodomierza.TabStop = false;
            this.grDlugoscNrWodomierza.Text = "Length of heatmeter no.";
            // 
            // chBlokadaNiezgodnychNumerow
            // 
            this.chBlokadaNiezgodnychNumerow.AutoSize = true;
            this.chBlokadaNiezgodnychNumerow.Location = new System.Drawing.Point(6, 35);
            this.chBlokadaNiezgodnychNumerow.Name = "chBlokadaNiezgodnychNumerow";
            this.chBlokadaNiezgodnychNumerow.Size = new System.Drawing.Size(112, 20);
            this.chBlokadaNiezgodnychNumerow.TabIndex = 2;
            this.chBlokadaNiezgodnychNumerow.Text = "lock errorous";
            this.chBlokadaNiezgodnychNumerow.UseVisualStyleBackColor = true;
            // The lock checkbox starts unchecked and has its own handler.
            this.chBlokadaNiezgodnychNumerow.CheckedChanged += new System.EventHandler(this.chBlokadaNiezgodnychNumerow_CheckedChanged);
            // 
            // rbDlugoscNrWodom9
            // 
            this.rbDlugoscNrWodom9.AutoSize = true;
            this.rbDlugoscNrWodom9.Location = new System.Drawing.Point(183, 20);
            this.rbDlugoscNrWodom9.Name = "rbDlugoscNrWodom9";
            this.rbDlugoscNrWodom9.Size = new System.Drawing.Size(34, 20);
            this.rbDlugoscNrWodom9.TabIndex = 1;
            this.rbDlugoscNrWodom9.Text = "9";
            this.rbDlugoscNrWodom9.UseVisualStyleBackColor = true;
            // Both length options use rbDlugoscNrWodom8_CheckedChanged. Switching from 8 to 9
            // raises CheckedChanged on both buttons, so the handler runs once for the button
            // losing the check and once for the button gaining it.
            this.rbDlugoscNrWodom9.CheckedChanged += new System.EventHandler(this.rbDlugoscNrWodom8_CheckedChanged);
            // 
            // rbDlugoscNrWodom8
            // 
            this.rbDlugoscNrWodom8.AutoSize = true;
            // Length 8 is the default. Checked is set before the handler is attached, so the
            // default does not invoke it.
            this.rbDlugoscNrWodom8.Checked = true;
            this.rbDlugoscNrWodom8.Location = new System.Drawing.Point(143, 20);
            this.rbDlugoscNrWodom8.Name = "rbDlugoscNrWodom8";
            this.rbDlugoscNrWodom8.Size = new System.Drawing.Size(34, 20);
            this.rbDlugoscNrWodom8.TabIndex = 0;
            this.rbDlugoscNrWodom8.TabStop = true;
            this.rbDlugoscNrWodom8.Text = "8";
            this.rbDlugoscNrWodom8.UseVisualStyleBackColor = true;
            this.rbDlugoscNrWodom8.CheckedChanged += new System.EventHandler(this.rbDlugoscNrWodom8_CheckedChanged);
            // 
            // groupBox6
            // 
            this.groupBox6.Controls.Add(this.chNiezaznaczoneUkrywaj);
            this.groupBox6.Controls.Add(this.pnKodowanie);
            this.groupBox6.Controls.Add(this.labSeparator);
            this.groupBox6.Controls.Add(this.tbSeparator);
            this.groupBox6.Location = new System.Drawing.Point(548, 139);
            this.groupBox6.Name = "groupBox6";
            this.groupBox6.Size = new System.Drawing.Size(197, 183);
            this.groupBox6.TabIndex = 38;
            this.groupBox6.TabStop = false;
            // 
            // chNiezaznaczoneUkrywaj
            // 
            this.chNiezaznaczoneUkrywaj.AutoSize = true;
            // Hide unselected columns starts checked; its handler is attached after that, so the
            // default does not invoke it.
            this.chNiezaznaczoneUkrywaj.Checked = true;
            this.chNiezaznaczoneUkrywaj.CheckState = System.Windows.Forms.CheckState.Checked;
            this.chNiezaznaczoneUkrywaj.Location = new System.Drawing.Point(6, 13);
            this.chNiezaznaczoneUkrywaj.Name = "chNiezaznaczoneUkrywaj";
            this.chNiezaznaczoneUkrywaj.Size = new System.Drawing.Size(190, 20);
            this.chNiezaznaczoneUkrywaj.TabIndex = 27;
            this.chNiezaznaczoneUkrywaj.Text = "Hide unselected columns";
            this.chNiezaznaczoneUkrywaj.UseVisualStyleBackColor = true;
            this.chNiezaznaczoneUkrywaj.CheckedChanged += new System.EventHandler(this.chNiezaznaczoneUkrywaj_CheckedChanged);
            // 
            // pnKodowanie
            // 
            this.pnKodowanie.BackColor = System.Drawing.Color.FromArgb(224, 224, 224);
            this.pnKodowanie.Controls.Add(this.labKodowanie);
            this.pnKodowanie.Controls.Add(this.rbUnicode);
            this.pnKodowanie.Controls.Add(this.rbDOS);
            this.pnKodowanie.Controls.Add(this.rbWin);
            this.pnKodowanie.Location = new System.Drawing.Point(8, 85);
            this.pnKodowanie.Name = "pnKodowanie";
            this.pnKodowanie.Size = new System.Drawing.Size(129, 92);
            this.pnKodowanie.TabIndex = 17;
            // 
            // labKodowanie
            // 
            this.labKodowanie.AutoSize = true;
            this.labKodowanie.BackColor = System.Drawing.Color.FromArgb(224, 224, 224);
            // A 9-point font with an explicit line break (\r\n) in the text below gives a two-line
            // label, matching its height of 28.
            this.labKodowanie.Font = new System.Drawing.Font("Verdana", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(238)));
            this.labKodowanie.Location = new System.Drawing.Point(2, 4);
            this.labKodowanie.Name = "labKodowanie";
            this.labKodowanie.Size = new System.Drawing.Size(120, 28);
            this.labKodowanie.TabIndex = 3;
            this.labKodowanie.Text = "Kodowanie przy\r\nzapisie odczytów:";
            // 
            // rbUnicode
            // 
            this.rbUnicode.AutoSize = true;
            // The encoding radio buttons use a smaller 8.25-point Verdana, overriding the 9.75
            // inherited from grParametryProgramu.
            this.rbUnicode.Font = new System.Drawing.Font("Verdana", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(238)));
            this.rbUnicode.Location = new System.Drawing.Point(6, 71);
            this.rbUnicode.Name = "rbUnicode";
            this.rbUnicode.Size = new System.Drawing.Size(70, 17);
            this.rbUnicode.TabIndex = 2;
            this.rbUnicode.Text = "Unicode";
            this.rbUnicode.UseVisualStyleBackColor = true;
            // 
            // rbDOS
            // 
            this.rbDOS.AutoSize = true;
            this.rbDOS.Font = new System.Drawing.Font("Verdana", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(238)));
            this.rbDOS.Location = new System.Drawing.Point(6, 54);
            this.rbDOS.Name = "rbDOS";
            this.rbDOS.Size = new System.Drawing.Size(82, 17);
            this.rbDOS.TabIndex = 1;
            this.rbDOS.Text = "DOS(852)";
            this.rbDOS.UseVisualStyleBackColor = true;
            // 
            // rbWin
            // 
            this.rbWin.AutoSize = true;
            // Win-1250 is the default encoding choice. None of the three encoding buttons has a
            // handler, so the choice is only seen through their Checked values.
            this.rbWin.Checked = true;
            this.rbWin.Font = new System.Drawing.Font("Verdana", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(238)));
            this.rbWin.Location = new System.Drawing.Point(6, 37);
            this.rbWin.Name = "rbWin";
            this.rbWin.Size = new System.Drawing.Size(79, 17);
            this.rbWin.TabIndex = 0;
            this.rbWin.TabStop = true;
            this.rbWin.Text = "Win-1250";
            this.rbWin.UseVisualStyleBackColor = true;
            // 
            // labSeparator
            // 
            this.labSeparator.AutoSize = true;
            this.labSeparator.Location = new System.Drawing.Point(25, 53);
            this.labSeparator.Name = "labSeparator";
            this.labSeparator.Size = new System.Drawing.Size(73, 16);
            this.labSeparator.TabIndex = 35;
            this.labSeparator.Text = "Separator";
            // 
            // tbSeparator
            // 
            this.tbSeparator.Font = new System.Drawing.Font("Verdana", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(238)));
            this.tbSeparator.Location = new System.Drawing.Point(104, 50);
            // MaxLength 1 limits the user to one separator character; a longer value could still
            // be assigned from code.
            this.tbSeparator.MaxLength = 1;
            this.tbSeparator.Name = "tbSeparator";
            this.tbSeparator.Size = new System.Drawing.Size(23, 23);
            this.tbSeparator.TabIndex = 34;
            // Semicolon is the default separator.
            this.tbSeparator.Text = ";";
            // 
            // chHasloZapisujZLista
            // 
            this.chHasloZapisujZLista.AutoSize = true;
            // Starts checked but hidden, so the user cannot change it while it stays invisible;
            // code can still read its Checked value.
            this.chHasloZapisujZLista.Checked = true;
            this.chHasloZapisujZLista.CheckState = System.Windows.Forms.CheckState.Checked;
            this.chHasloZapisujZLista.Location = new System.Drawing.Point(753, 184);
            this.chHasloZapisujZLista.Name = "chHasloZapisujZLista";
            // Height 36 leaves room for the two lines that the \r\n in its text produces.
            this.chHasloZapisujZLista.Size = new System.Drawing.Size(205, 36);
            this.chHasloZapisujZLista.TabIndex = 44;
            this.chHasloZapisujZLista.Text = "Save trasmission password\r\nwith the list";
            this.chHasloZapisujZLista.UseVisualStyleBackColor = true;
            this.chHasloZapisujZLista.Visible = false;
            // 
            // grExportSelect
            // 
            this.grExportSelect.Controls.Add(this.panel13);
            this.grExportSelect.Location = new System.Drawing.Point(7, 149);
            this.grExportSelect.Name = "grExportSelect";
            this.grExportSelect.Size = new System.Drawing.Size(536, 304);
            this.grExportSelect.TabIndex = 20;
            this.grExportSelect.TabStop = false;
            this.grExportSelect.Text = "Columns for readings save";
            // 
            // panel13
            // 
            this.panel13.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
            // Eight controls: two captions, two list boxes, the right and left move buttons
            // between the lists, and the up and down buttons beside the Selected list.
            this.panel13.Controls.Add(this.labExportWszystkie);
            this.panel13.Controls.Add(this.btWDol);
            this.panel13.Controls.Add(this.lbExportAll);
            this.panel13.Controls.Add(this.btDoGory);
            this.panel13.Controls.Add(this.lbExportSelected);
            this.panel13.Controls.Add(this.labExportWybrane);
            this.panel13.Controls.Add(this.btNaPrawo);
            this.panel13.Controls.Add(this.btNaLewo);
            this.panel13.Location = new System.Drawing.Point(6, 21);
            this.panel13.Name = "panel13";
            this.panel13.Size = new System.Drawing.Size(523, 277);
            this.panel13.TabIndex = 39;
            // 
            // labExportWszystkie
            // 
            this.labExportWszystkie.AutoSize = true;
            this.labExportWszystkie.Location = new System.Drawing.Point(3, 5);
            this.labExportWszystkie.Name = "labExportWszystkie";
            this.labExportWszystkie.Size = new System.Drawing.Size(81, 16);
            this.labExportWszystkie.TabIndex = 32;
            this.labExportWszystkie.Text = "Unselected";
            // 
            // btWDol
            // 
            this.btWDol.Image = global::PCComm.Properties.Resources.dol1;
            // Down button near the bottom (y=227) and up button at the top (y=25) of the same
            // column, x=476. That column is just right of the Selected list, which starts at x=274
            // and is 198 wide (ends 472).
            this.btWDol.Location = new System.Drawing.Point(476, 227);
            this.btWDol.Name = "btWDol";
            this.btWDol.Size = new System.Drawing.Size(40, 42);
            this.btWDol.TabIndex = 37;
            this.btWDol.UseVisualStyleBackColor = true;
            this.btWDol.Click += new System.EventHandler(this.btWDol_Click);
            // 
            // lbExportAll
            // 
            this.lbExportAll.ItemHeight = 16;
            this.lbExportAll.Location = new System.Drawing.Point(6, 25);
            this.lbExportAll.Name = "lbExportAll";
            this.lbExportAll.Size = new System.Drawing.Size(198, 244);
            this.lbExportAll.TabIndex = 28;
            // Double-clicking an entry in the Unselected list runs lbExportAll_DoubleClick.
            this.lbExportAll.DoubleClick += new System.EventHandler(this.lbExportAll_DoubleClick);
            // 
            // btDoGory
            // 
            this.btDoGory.Image = global::PCComm.Properties.Resources.gora1;
            this.btDoGory.Location = new System.Drawing.Point(476, 25);
            this.btDoGory.Name = "btDoGory";
            this.btDoGory.Size = new System.Drawing.Size(40, 41);
            this.btDoGory.TabIndex = 36;
            this.btDoGory.UseVisualStyleBackColor = true;
            this.btDoGory.Click += new System.EventHandler(this.btDoGory_Click);
            // 
            // lbExportSelected
            // 
            this.lbExportSelected.FormattingEnabled = true;
            this.lbExportSelected.ItemHeight = 16;
            this.lbExportSelected.Location = new System.Drawing.Point(274, 25);
            this.lbExportSelected.Name = "lbExportSelected";
            this.lbExportSelected.Size = new System.Drawing.Size(198, 244);
            this.lbExportSelected.TabIndex = 29;
            // The Selected list has two handlers: SelectedIndexChanged when the highlighted entry
            // changes, and DoubleClick.
            this.lbExportSelected.SelectedIndexChanged += new System.EventHandler(this.lbExportSelected_SelectedIndexChanged);
            this.lbExportSelected.DoubleClick += new System.EventHandler(this.lbExportSelected_DoubleClick);
            // 
            // labExportWybrane
            // 
            this.labExportWybrane.AutoSize = true;
            this.labExportWybrane.Location = new System.Drawing.Point(271, 5);
            this.labExportWybrane.Name = "labExportWybrane";
            this.labExportWybrane.Size = new System.Drawing.Size(66, 16);
            this.labExportWybrane.TabIndex = 33;
            this.labExportWybrane.Text = "Selected";
            // 
            // btNaPrawo
            // 
            this.btNaPrawo.Image = global::PCComm.Properties.Resources.prawo1;
            // The move buttons sit in the gap between the lists: the Unselected list starts at x=6
            // and is 198 wide (ends 204), these buttons span x=210 to 268, and the Selected list
            // starts at x=274. Right is at y=95 and left at y=153.
            this.btNaPrawo.Location = new System.Drawing.Point(210, 95);
            this.btNaPrawo.Name = "btNaPrawo";
            this.btNaPrawo.Size = new System.Drawing.Size(58, 44);
            this.btNaPrawo.TabIndex = 30;
            this.btNaPrawo.UseVisualStyleBackColor = true;
            this.btNaPrawo.Click += new System.EventHandler(this.btNaPrawo_Click);
            // 
            // btNaLewo
            // 
            this.btNaLewo.Image = global::PCComm.Properties.Resources.lewo1;
            this.btNaLewo.Location = new System.Drawing.Point(210, 153);
            this.btNaLewo.Name = "btNaLewo";
            this.btNaLewo.Size = new System.Drawing.Size(58, 44);
            this.btNaLewo.TabIndex = 31;
            this.btNaLewo.UseVisualStyleBackColor = true;
            // Each of the four move buttons has its own click handler; none of them is shared.
            this.btNaLewo.Click += new System.EventHandler(this.btNaLewo_Click);
            // 
            // btZapiszUstawienia
            // 
            this.btZapiszUstawienia.Location = new System.Drawing.Point(751, 15);
            this.btZapiszUstawienia.Name = "btZapiszUstawienia";
            this.btZapiszUstawienia.Size = new System.Drawing.Size(232, 35);
            this.btZapiszUstawienia.TabIndex = 19;
            this.btZapiszUstawienia.Text = "Save settings";
            this.btZapiszUstawienia.UseVisualStyleBackColor = true;
            // The save-settings button at the top right of the configuration group has its own
            // click handler.
            this.btZapiszUstawienia.Click += new System.EventHandler(this.btZapiszUstawienia_Click_1);
            // 
            // grLogi
            // 
            this.grLogi.Controls.Add(this.btZapiszLog);
            this.grLogi.Controls.Add(this.chLogowanieBufora);
            this.grLogi.Controls.Add(this.labFolderZapisu);
            this.grLogi.Controls.Add(this.btWybierzFolderLogow);
            this.grLogi.Controls.Add(this.tbFolderLogow);
            this.grLogi.Location = new System.Drawing.Point(548, 349);
            this.grLogi.Name = "grLogi";
            this.grLogi.Size = new System.Drawing.Size(435, 93);
            this.grLogi.TabIndex = 41;
            this.grLogi.TabStop = false;
            this.grLogi.Text = "Buffer log";
            // 
            // btZapiszLog
            // 
            this.btZapiszLog.Location = new System.Drawing.Point(307, 19);
            this.btZapiszLog.Name = "btZapiszLog";
            this.btZapiszLog.Size = new System.Drawing.Size(119, 23);
            this.btZapiszLog.TabIndex = 4;
            this.btZapiszLog.Text = "Save now";
            this.btZapiszLog.UseVisualStyleBackColor = true;
            // Save now has a click handler, while the enabled checkbox next to it has none
            // attached here.
            this.btZapiszLog.Click += new System.EventHandler(this.btZapiszLog_Click);
            // 
            // chLogowanieBufora
            // 
            this.chLogowanieBufora.AutoSize = true;
            // Buffer logging starts unchecked.
            this.chLogowanieBufora.Location = new System.Drawing.Point(8, 22);
            this.chLogowanieBufora.Name = "chLogowanieBufora";
            this.chLogowanieBufora.Size = new System.Drawing.Size(78, 20);
            this.chLogowanieBufora.TabIndex = 3;
            this.chLogowanieBufora.Text = "enabled";
            this.chLogowanieBufora.UseVisualStyleBackColor = true;
            // 
            // labFolderZapisu
            // 
            this.labFolderZapisu.AutoSize = true;
            this.labFolderZapisu.Location = new System.Drawing.Point(6, 46);
            this.labFolderZapisu.Name = "labFolderZapisu";
            this.labFolderZapisu.Size = new System.Drawing.Size(122, 16);
            this.labFolderZapisu.TabIndex = 2;
            this.labFolderZapisu.Text = "Directory for logs";
            // 
            // btWybierzFolderLogow
            // 
            this.btWybierzFolderLogow.Location = new System.Drawing.Point(393, 64);
            this.btWybierzFolderLogow.Name = "btWybierzFolderLogow";
            this.btWybierzFolderLogow.Size = new System.Drawing.Size(31, 23);
            this.btWybierzFolderLogow.TabIndex = 1;
            this.btWybierzFolderLogow.Text = "...";
            this.btWybierzFolderLogow.UseVisualStyleBackColor = true;
            // The browse button at x=393 sits just right of the folder box, which starts at x=8
            // and is 382 wide (ends 390).
            this.btWybierzFolderLogow.Click += new System.EventHandler(this.btWybierzFolderLogow_Click);
            // 
            // tbFolderLogow
            // 
            this.tbFolderLogow.Location = new System.Drawing.Point(8, 64);
            this.tbFolderLogow.Name = "tbFolderLogow";
            // Read-only, so the folder path can only be filled by code, for example after
            // browsing.
            this.tbFolderLogow.ReadOnly = true;
            this.tbFolderLogow.Size = new System.Drawing.Size(382, 23);
            this.tbFolderLogow.TabIndex = 0;
            // 
            // panel11
            // 
            this.panel11.BackColor = System.Drawing.Color.FromArgb(224, 224, 224);
            this.panel11.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
            // Seven language radio buttons share this panel, so they form one radio group:
            // checking one unchecks the rest. Russian, Czech and French start hidden, leaving
            // Italian, English and Spanish visible on the left at x=34.
            this.panel11.Controls.Add(this.rbRuski);
            this.panel11.Controls.Add(this.rbCzeski);
            this.panel11.Controls.Add(this.rbHiszpanski);
            this.panel11.Controls.Add(this.rbFrancuski);
            this.panel11.Controls.Add(this.rbWloski);
            this.panel11.Controls.Add(this.rbAngielski);
            this.panel11.Controls.Add(this.rbPolski);
            this.panel11.Controls.Add(this.labJezyk);
            this.panel11.Location = new System.Drawing.Point(8, 20);
            this.panel11.Name = "panel11";
            this.panel11.Size = new System.Drawing.Size(223, 123);
            this.panel11.TabIndex = 18;
            // 
            // rbRuski
            // 
            this.rbRuski.AutoSize = true;
            this.rbRuski.Location = new System.Drawing.Point(129, 29);
            this.rbRuski.Name = "rbRuski";
            this.rbRuski.Size = new System.Drawing.Size(82, 20);
            this.rbRuski.TabIndex = 10;
            this.rbRuski.Text = "русский";
            this.rbRuski.UseVisualStyleBackColor = true;
            // Hidden at start; Visible false keeps the option out of the user's reach without
            // removing it from the radio group.
            this.rbRuski.Visible = false;
            // 
            // rbCzeski
            // 
            this.rbCzeski.AutoSize = true;
            this.rbCzeski.Location = new System.Drawing.Point(130, 55);
            this.rbCzeski.Name = "rbCzeski";
            this.rbCzeski.Size = new System.Drawing.Size(65, 20);
            this.rbCzeski.TabIndex = 9;
            this.rbCzeski.Text = "České";
            this.rbCzeski.UseVisualStyleBackColor = true;
            // Czech is hidden at start, like Russian and French.
            this.rbCzeski.Visible = false;
            // 
            // rbHiszpanski
            // 
            this.rbHiszpanski.AutoSize = true;
            // Spanish is at y=67, below English at y=46, which is below Italian at y=25: the three
            // visible options form one column.
            this.rbHiszpanski.Location = new System.Drawing.Point(34, 67);
            this.rbHiszpanski.Name = "rbHiszpanski";
            this.rbHiszpanski.Size = new System.Drawing.Size(76, 20);
            this.rbHiszpanski.TabIndex = 8;
            this.rbHiszpanski.Text = "Español";
            this.rbHiszpanski.UseVisualStyleBackColor = true;
            // 
            // rbFrancuski
            // 
            this.rbFrancuski.AutoSize = true;
            this.rbFrancuski.Location = new System.Drawing.Point(128, 8);
            this.rbFrancuski.Name = "rbFrancuski";
            this.rbFrancuski.Size = new System.Drawing.Size(81, 20);
            this.rbFrancuski.TabIndex = 7;
            this.rbFrancuski.Text = "Français";
            this.rbFrancuski.UseVisualStyleBackColor = true;
            // French is hidden at start.
            this.rbFrancuski.Visible = false;
            // 
            // rbWloski
            // 
            this.rbWloski.AutoSize = true;
            this.rbWloski.Location = new System.Drawing.Point(34, 25);
            this.rbWloski.Name = "rbWloski";
            this.rbWloski.Size = new System.Drawing.Size(75, 20);
            this.rbWloski.TabIndex = 6;
            this.rbWloski.Text = "Italiano";
            this.rbWloski.UseVisualStyleBackColor = true;
            // 
            // rbAngielski
            // 
            this.rbAngielski.AutoSize = true;
            // English is the default language; none of the language buttons has a handler attached
            // in this method, so the choice is only seen through their Checked values.
            this.rbAngielski.Checked = true;
            this.rbAngielski.Location = new System.Drawing.Point(34, 46);
            this.rbAngielski.Name = "rbAngielski";
            this.rbAngielski.Size = new System.Drawing.Size(71, 20);
            this.rbAngielski.TabIndex = 5;
            // TabStop on the checked option lets Tab land on the currently chosen language.
            this.rbAngielski.TabStop = true;
            this.rbAngielski.Text = "English";
        }
        #endregion
    }
}
