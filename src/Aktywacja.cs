/*
 * Shows this computer's ID and takes a three-part hexadecimal activation key, comparing it on
 * every edit with a value the main form computes from the same ID. Only a match enables the next
 * button, which stores the key through the main form and marks the program activated. Each key box
 * takes at most four characters. Focus moves forward when a box is full and back when backspace is
 * pressed in an empty box. All captions come from the main form's translations when the form
 * loads.
 */
using System;
using System.Windows.Forms;

namespace PCComm
{
    public class Aktywacja : Form
    {
        private System.ComponentModel.IContainer components = null;
        private System.Windows.Forms.Panel panel1;
        private System.Windows.Forms.Label labAktywacja;
        private System.Windows.Forms.GroupBox groupBox1;
        private System.Windows.Forms.TextBox tbKey3;
        private System.Windows.Forms.TextBox tbKey2;
        private System.Windows.Forms.TextBox tbKey1;
        private System.Windows.Forms.Panel panel2;
        private System.Windows.Forms.Label labKlucz;
        private System.Windows.Forms.Button btWyjdz;
        private System.Windows.Forms.Button btDalej;
        private System.Windows.Forms.Label labID;

        /// <summary>
        /// Main form that supplies the ID, translations and key checking, and receives the entered
        /// key and the activation state.
        /// </summary>
        frmMain m_;

        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        private void InitializeComponent()
        {
            this.panel1 = new System.Windows.Forms.Panel();
            this.btWyjdz = new System.Windows.Forms.Button();
            this.btDalej = new System.Windows.Forms.Button();
            this.panel2 = new System.Windows.Forms.Panel();
            this.labKlucz = new System.Windows.Forms.Label();
            this.tbKey2 = new System.Windows.Forms.TextBox();
            this.tbKey3 = new System.Windows.Forms.TextBox();
            this.tbKey1 = new System.Windows.Forms.TextBox();
            this.groupBox1 = new System.Windows.Forms.GroupBox();
            this.labID = new System.Windows.Forms.Label();
            this.labAktywacja = new System.Windows.Forms.Label();
            this.panel1.SuspendLayout();
            this.panel2.SuspendLayout();
            this.groupBox1.SuspendLayout();
            this.SuspendLayout();
            // 
            // panel1
            // 
            this.panel1.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
            this.panel1.Controls.Add(this.btWyjdz);
            this.panel1.Controls.Add(this.btDalej);
            this.panel1.Controls.Add(this.panel2);
            this.panel1.Controls.Add(this.groupBox1);
            this.panel1.Controls.Add(this.labAktywacja);
            this.panel1.Font = new System.Drawing.Font("Verdana", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(238)));
            this.panel1.Location = new System.Drawing.Point(8, 6);
            this.panel1.Name = "panel1";
            this.panel1.Size = new System.Drawing.Size(435, 249);
            this.panel1.TabIndex = 0;
            // 
            // btWyjdz
            // 
            this.btWyjdz.Location = new System.Drawing.Point(7, 209);
            this.btWyjdz.Name = "btWyjdz";
            this.btWyjdz.Size = new System.Drawing.Size(119, 30);
            this.btWyjdz.TabIndex = 7;
            this.btWyjdz.Text = "Anuluj";
            this.btWyjdz.UseVisualStyleBackColor = true;
            this.btWyjdz.Click += new System.EventHandler(this.btWyjdz_Click);
            // 
            // btDalej
            // 
            this.btDalej.Enabled = false;
            this.btDalej.Location = new System.Drawing.Point(303, 209);
            this.btDalej.Name = "btDalej";
            this.btDalej.Size = new System.Drawing.Size(119, 30);
            this.btDalej.TabIndex = 6;
            this.btDalej.Text = "Dalej";
            this.btDalej.UseVisualStyleBackColor = true;
            this.btDalej.Click += new System.EventHandler(this.btDalej_Click);
            // 
            // panel2
            // 
            this.panel2.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
            this.panel2.Controls.Add(this.labKlucz);
            this.panel2.Controls.Add(this.tbKey2);
            this.panel2.Controls.Add(this.tbKey3);
            this.panel2.Controls.Add(this.tbKey1);
            this.panel2.Location = new System.Drawing.Point(7, 142);
            this.panel2.Name = "panel2";
            this.panel2.Size = new System.Drawing.Size(415, 37);
            this.panel2.TabIndex = 5;
            // 
            // labKlucz
            // 
            this.labKlucz.AutoSize = true;
            this.labKlucz.Location = new System.Drawing.Point(3, 8);
            this.labKlucz.Name = "labKlucz";
            this.labKlucz.Size = new System.Drawing.Size(140, 18);
            this.labKlucz.TabIndex = 6;
            this.labKlucz.Text = "Wprowadź klucz";
            // 
            // tbKey2
            // 
            this.tbKey2.Location = new System.Drawing.Point(255, 5);
            this.tbKey2.MaxLength = 4;
            this.tbKey2.Name = "tbKey2";
            this.tbKey2.Size = new System.Drawing.Size(68, 27);
            this.tbKey2.TabIndex = 3;
            this.tbKey2.TextChanged += new System.EventHandler(this.tbKey2_TextChanged);
            this.tbKey2.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.tbKey2_KeyPress);
            // 
            // tbKey3
            // 
            this.tbKey3.Location = new System.Drawing.Point(340, 5);
            this.tbKey3.MaxLength = 4;
            this.tbKey3.Name = "tbKey3";
            this.tbKey3.Size = new System.Drawing.Size(67, 27);
            this.tbKey3.TabIndex = 4;
            this.tbKey3.TextChanged += new System.EventHandler(this.tbKey3_TextChanged);
            this.tbKey3.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.tbKey3_KeyPress);
            // 
            // tbKey1
            // 
            this.tbKey1.Location = new System.Drawing.Point(175, 5);
            this.tbKey1.MaxLength = 4;
            this.tbKey1.Name = "tbKey1";
            this.tbKey1.Size = new System.Drawing.Size(63, 27);
            this.tbKey1.TabIndex = 2;
            this.tbKey1.TextChanged += new System.EventHandler(this.tbKey1_TextChanged);
            this.tbKey1.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.tbKey1_KeyPress);
            // 
            // groupBox1
            // 
            this.groupBox1.Controls.Add(this.labID);
            this.groupBox1.Location = new System.Drawing.Point(7, 76);
            this.groupBox1.Name = "groupBox1";
            this.groupBox1.Size = new System.Drawing.Size(415, 52);
            this.groupBox1.TabIndex = 1;
            this.groupBox1.TabStop = false;
            this.groupBox1.Text = "ID";
            // 
            // labID
            // 
            this.labID.AutoSize = true;
            this.labID.Font = new System.Drawing.Font("Courier New", 15.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(238)));
            this.labID.Location = new System.Drawing.Point(58, 20);
            this.labID.Name = "labID";
            this.labID.Size = new System.Drawing.Size(23, 23);
            this.labID.TabIndex = 0;
            this.labID.Text = "_";
            // 
            // labAktywacja
            // 
            this.labAktywacja.AutoSize = true;
            this.labAktywacja.Location = new System.Drawing.Point(12, 16);
            this.labAktywacja.Name = "labAktywacja";
            this.labAktywacja.Size = new System.Drawing.Size(362, 54);
            this.labAktywacja.TabIndex = 0;
            this.labAktywacja.Text = "W celu uzyskania idywidualnego klucza dla\r\ntego komputera należy skontaktować się \r\nz dostawcą oprogramowania i podać ID\r\n";
            // 
            // Aktywacja
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(96F, 96F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Dpi;
            this.ClientSize = new System.Drawing.Size(451, 262);
            this.Controls.Add(this.panel1);
            this.MaximumSize = new System.Drawing.Size(467, 300);
            this.Name = "Aktywacja";
            this.ShowIcon = false;
            this.SizeGripStyle = System.Windows.Forms.SizeGripStyle.Hide;
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
            this.Text = "Aktywacja";
            this.Activated += new System.EventHandler(this.Aktywacja_Activated);
            this.Load += new System.EventHandler(this.Aktywacja_Load);
            this.panel1.ResumeLayout(false);
            this.panel1.PerformLayout();
            this.panel2.ResumeLayout(false);
            this.panel2.PerformLayout();
            this.groupBox1.ResumeLayout(false);
            this.groupBox1.PerformLayout();
            this.ResumeLayout(false);
        }
        
        public Aktywacja(frmMain frm1)
        {
            InitializeComponent();
            m_ = frm1;
        }

        private void Aktywacja_Activated(object sender, EventArgs e)
        {
            tbKey1.Focus();
        }

        // zwraca 0, gdy key nie jest heksem
        char kasujNieHEX(char key)
        {
            // A single character gets a leading "0", so parsing two characters in base 16 fails
            // for any non-hex character: 'A' gives "0A" = 10 and is kept, while 'g' gives "0g",
            // throws, and becomes char 0. Backspace (8) is let through so deleting still works.
            string hex = "0" + key.ToString();
            try { byte b = System.Convert.ToByte(hex.Substring(0, 2), 16); }
            catch { if (key != 8) key = (char)0; }
            return key;
        }
        
        private void Aktywacja_Load(object sender, EventArgs e)
        {
            labAktywacja.Text = m_.Translate("langAktywacjaProszeAktywowac");
            labKlucz.Text     = m_.Translate("langAktywacjaWprowadzKlucz");
            btWyjdz.Text      = m_.Translate("langAktywacjaAnuluj");
            btDalej.Text      = m_.Translate("langAktywacjaDalej");
            Text = m_.Translate(   "langAktywacjaWprowadzKlucz") + (m_.WindowsUserAdminRights ? " [admin]" : "");
			// numerID must have at least 14 characters, or Substring throws; for "12345678901234"
			// the label reads "1234 - 56789 - 01234", and that formatted text is also handed back
			// to the main form.
			labID.Text = m_.numerID.Substring(0,4) + " - " + m_.numerID.Substring(4,5) + " - " + m_.numerID.Substring(9,5);
			m_.ID_KOMPUTERA = labID.Text;
        }

        private void tbKey1_KeyPress(object sender, KeyPressEventArgs e)
        {
            e.KeyChar = kasujNieHEX(e.KeyChar);
        }

        private void tbKey2_KeyPress(object sender, KeyPressEventArgs e)
        {
            e.KeyChar = kasujNieHEX(e.KeyChar);
            // gdy skasowano ostatnią literkę, to ugdy skocz do wcześniejszego pola
            if (e.KeyChar == 8 && tbKey2.Text.Length == 0) tbKey1.Focus();
        }

        private void tbKey3_KeyPress(object sender, KeyPressEventArgs e)
        {
            e.KeyChar = kasujNieHEX(e.KeyChar);
            // gdy skasowano ostatnią literkę, to ugdy skocz do wcześniejszego pola
            if (e.KeyChar == 8 && tbKey3.Text.Length == 0) tbKey2.Focus();
        }

        private void tbKey1_TextChanged(object sender, EventArgs e)
        {
            // The third box has no such jump because it is the last one.
            if (tbKey1.Text.Length == 4) tbKey2.Focus();
            weryfikuj();
        }

        private void tbKey2_TextChanged(object sender, EventArgs e)
        {
            if (tbKey2.Text.Length == 4) tbKey3.Focus();
            weryfikuj();
        }

        void weryfikuj()
        {
            // gdy klucz zgodny, to przejdź dalej
            string klucz = (tbKey1.Text + tbKey2.Text + tbKey3.Text).ToUpper();
            // Runs after every text change, so the button follows the current contents; the key is
            // compared without separators and in upper case, so lowercase hex typed by the user
            // still matches.
            if (klucz.CompareTo(m_.DeszyfrujIDKompa(m_.numerID)) == 0)
            {
                btDalej.Enabled = true;
                // The display form with " - " separators is stored only on a match.
                m_.KLUCZ = (tbKey1.Text + " - " + tbKey2.Text + " - " + tbKey3.Text).ToUpper();
            }
            else
            {
                btDalej.Enabled = false;
            }
        }

        private void tbKey3_TextChanged(object sender, EventArgs e)
        {
            weryfikuj();
        }

        private void btWyjdz_Click(object sender, EventArgs e)
        {
            Close();
        }

        private void btDalej_Click(object sender, EventArgs e)
        {
            // The registry gets the key without separators, unlike the display form stored during
            // verification.
            m_.zapiszWRejestrzeKluczAktywacji((tbKey1.Text + tbKey2.Text + tbKey3.Text).ToUpper());
            m_.programAktywowany = true;
            Close();
        }
    }
}
