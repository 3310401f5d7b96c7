using System;
using System.Drawing;
using System.Windows.Forms;

namespace PCComm
{
    /// <summary>
    /// Login after Logout: the name typed here becomes frmMain.zalogowanyUzytkownik, which
    /// ustawProgramDlaUzytkownika shows on the Home tab. Closing the window keeps the user.
    /// </summary>
    public class Logowanie : Form
    {
        private System.ComponentModel.IContainer components = null;
        private System.Windows.Forms.Label labUzytkownik;
        private System.Windows.Forms.TextBox tbUzytkownik;
        private System.Windows.Forms.Button btZaloguj;
        frmMain m_parent;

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
            this.labUzytkownik = new System.Windows.Forms.Label();
            this.tbUzytkownik = new System.Windows.Forms.TextBox();
            this.btZaloguj = new System.Windows.Forms.Button();
            this.SuspendLayout();
            // 
            // labUzytkownik
            // 
            this.labUzytkownik.AutoSize = true;
            this.labUzytkownik.Location = new System.Drawing.Point(12, 15);
            this.labUzytkownik.Name = "labUzytkownik";
            this.labUzytkownik.Size = new System.Drawing.Size(90, 16);
            this.labUzytkownik.TabIndex = 0;
            this.labUzytkownik.Text = "Użytkownik";
            // 
            // tbUzytkownik
            // 
            this.tbUzytkownik.Location = new System.Drawing.Point(130, 12);
            this.tbUzytkownik.Name = "tbUzytkownik";
            this.tbUzytkownik.Size = new System.Drawing.Size(200, 23);
            this.tbUzytkownik.TabIndex = 1;
            // 
            // btZaloguj
            // 
            this.btZaloguj.Location = new System.Drawing.Point(230, 44);
            this.btZaloguj.Name = "btZaloguj";
            this.btZaloguj.Size = new System.Drawing.Size(100, 28);
            this.btZaloguj.TabIndex = 2;
            this.btZaloguj.Text = "Zaloguj";
            this.btZaloguj.UseVisualStyleBackColor = true;
            this.btZaloguj.Click += new System.EventHandler(this.btZaloguj_Click);
            // 
            // Logowanie
            // 
            this.AcceptButton = this.btZaloguj;
            this.AutoScaleDimensions = new System.Drawing.SizeF(96F, 96F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Dpi;
            this.ClientSize = new System.Drawing.Size(342, 82);
            this.Controls.Add(this.btZaloguj);
            this.Controls.Add(this.tbUzytkownik);
            this.Controls.Add(this.labUzytkownik);
            this.Font = new System.Drawing.Font("Verdana", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(238)));
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedToolWindow;
            this.Name = "Logowanie";
            this.ShowInTaskbar = false;
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterParent;
            this.Load += new System.EventHandler(this.Logowanie_Load);
            this.ResumeLayout(false);
            this.PerformLayout();
        }

        public Logowanie(frmMain frm1)
        {
            InitializeComponent();
            m_parent = frm1;
        }

        private void Logowanie_Load(object sender, EventArgs e)
        {
            // Translated texts replace the ones set in InitializeComponent on every load.
            this.Text = m_parent.Translate("langLogowanieTytul");
            labUzytkownik.Text = m_parent.Translate("langlabUzytkownik");
            btZaloguj.Text = m_parent.Translate("langLogowanieZaloguj");
            // The current user is prefilled, so pressing Enter, which triggers AcceptButton,
            // without editing logs the same name in again.
            tbUzytkownik.Text = m_parent.zalogowanyUzytkownik;
        }

        private void btZaloguj_Click(object sender, EventArgs e)
        {
            // Puste pole nie zmienia zalogowanego użytkownika.
            if (tbUzytkownik.Text.Trim().Length > 0)
            {
                m_parent.zalogowanyUzytkownik = tbUzytkownik.Text.Trim();
                // Close runs only after a non-empty name has been stored.
                Close();
            }
        }
    }
}
