/*
 * Tool window that searches the rows of a grid owned by the caller. Each row's non-null cell
 * values are trimmed, joined with spaces and searched case-insensitively for the typed text. A hit
 * moves the grid's current cell to the first column of that row and remembers the row, so "next"
 * continues below it. Enter in the text box runs "next" and Escape closes the window.
 */
using System;
using System.ComponentModel;
using System.Drawing;
using System.Text;
using System.Windows.Forms;

namespace PCComm
{
    public class formWyszukiwanie : Form
    {
        private System.ComponentModel.IContainer components = null;
        private System.Windows.Forms.Button btSzukaj;
        private System.Windows.Forms.TextBox tbTekst;
        private System.Windows.Forms.Button btNastepny;
        private System.Windows.Forms.Button btExit;
        private System.Windows.Forms.DataGridView gvDane;

        /// <summary>
        /// Index of the last matched row; -1 means the next search starts at the top.
        /// </summary>
        int wyszukany = -1;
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
            this.btSzukaj = new System.Windows.Forms.Button();
            this.tbTekst = new System.Windows.Forms.TextBox();
            this.btNastepny = new System.Windows.Forms.Button();
            this.btExit = new System.Windows.Forms.Button();
            this.SuspendLayout();
            // 
            // btSzukaj
            // 
            this.btSzukaj.Location = new System.Drawing.Point(472, 5);
            this.btSzukaj.Name = "btSzukaj";
            this.btSzukaj.Size = new System.Drawing.Size(76, 24);
            this.btSzukaj.TabIndex = 1;
            this.btSzukaj.Text = "Szukaj";
            this.btSzukaj.UseVisualStyleBackColor = true;
            this.btSzukaj.Click += new System.EventHandler(this.btSzukaj_Click);
            // 
            // tbTekst
            // 
            this.tbTekst.BackColor = System.Drawing.Color.White;
            this.tbTekst.Location = new System.Drawing.Point(12, 6);
            this.tbTekst.Name = "tbTekst";
            this.tbTekst.Size = new System.Drawing.Size(366, 23);
            this.tbTekst.TabIndex = 2;
            this.tbTekst.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.tbSzukany_KeyPress);
            // 
            // btNastepny
            // 
            this.btNastepny.Location = new System.Drawing.Point(384, 5);
            this.btNastepny.Name = "btNastepny";
            this.btNastepny.Size = new System.Drawing.Size(82, 24);
            this.btNastepny.TabIndex = 3;
            this.btNastepny.Text = "Następny";
            this.btNastepny.UseVisualStyleBackColor = true;
            this.btNastepny.Click += new System.EventHandler(this.btNastepny_Click);
            // 
            // btExit
            // 
            this.btExit.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.btExit.BackgroundImage = global::PCComm.Properties.Resources.closebutton;
            this.btExit.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Stretch;
            this.btExit.Location = new System.Drawing.Point(560, -1);
            this.btExit.Name = "btExit";
            this.btExit.Size = new System.Drawing.Size(50, 36);
            this.btExit.TabIndex = 9;
            this.btExit.UseVisualStyleBackColor = true;
            this.btExit.Click += new System.EventHandler(this.btExit_Click);
            // 
            // formWyszukiwanie
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(96F, 96F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Dpi;
            this.ClientSize = new System.Drawing.Size(609, 34);
            this.Controls.Add(this.btExit);
            this.Controls.Add(this.btNastepny);
            this.Controls.Add(this.tbTekst);
            this.Controls.Add(this.btSzukaj);
            this.Font = new System.Drawing.Font("Verdana", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(238)));
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedToolWindow;
            this.Margin = new System.Windows.Forms.Padding(4);
            this.Name = "formWyszukiwanie";
            this.ShowIcon = false;
            this.ShowInTaskbar = false;
            this.Text = "s";
            this.TopMost = true;
            this.TransparencyKey = System.Drawing.Color.Gainsboro;
            this.Load += new System.EventHandler(this.formWyszukiwanie_Load);
            this.Shown += new System.EventHandler(this.formWyszukiwanie_Shown);
            this.ResumeLayout(false);
            this.PerformLayout();
        }

        public formWyszukiwanie(frmMain frm1, DataGridView _doPrzeszukania)
        {
            InitializeComponent();
            m_parent = frm1;
            // The grid is not created here; it belongs to the caller and is searched in place.
            gvDane = _doPrzeszukania;
        }

        void ustawJezyk()
        {
            this.Text = m_parent.Translate("langSzukajSzukaj");
            btSzukaj.Text = m_parent.Translate("langSzukajSzukaj");
            btNastepny.Text = m_parent.Translate("langSzukajNastepny");
        }
        private void formWyszukiwanie_Load(object sender, EventArgs e)
        {
            ustawJezyk();
            // Opens at the main form's top-left corner.
            Left = m_parent.Left;
            Top = m_parent.Top;
            tbTekst.Focus();
        }

        private void btSzukaj_Click(object sender, EventArgs e)
        {
            Szukaj();
        }

        void Szukaj()
        {
            bool znalazl = false;
            // Always starts at row 0. Empty search text matches the first row, because IndexOf of
            // an empty string returns 0.
            for (int row = 0; row < gvDane.RowCount; row++)
            {
                StringBuilder str = new StringBuilder("");
                for (int col = 0; col < gvDane.ColumnCount; col++)
                { 
                    if(gvDane[col,row].Value != null) str.Append(gvDane[col,row].Value.ToString().Trim()+" "); 
                }
                if (str.ToString().ToUpper().IndexOf(tbTekst.Text.ToUpper()) != -1)
                { 
                    wyszukany = row;
                    znalazl   = true;
                    gvDane.CurrentCell = gvDane[0, row];
                    break;
                }
            }
            // No message appears for an empty grid.
            if(!znalazl && gvDane.RowCount > 0) MessageBox.Show(m_parent.Translate("langNieOdnaleziono"));
        }

        private void btNastepny_Click(object sender, EventArgs e)
        {
            SzukajNastepny();
        }

        void SzukajNastepny()
        {
            // If the last hit was the final row, the position resets quietly with no message: with
            // 5 rows and wyszukany 4, 5 > 4 triggers the reset, so the next press starts from the
            // top.
            if (wyszukany + 1 > gvDane.RowCount - 1)
            {
                wyszukany = -1;
                return;
            }

            bool znalazl = false;
            for (int row = wyszukany + 1; row < gvDane.RowCount; row++)
            {
                StringBuilder str = new StringBuilder("");
                for (int col = 0; col < gvDane.ColumnCount; col++) 
                {
                    if(gvDane[col,row].Value != null) str.Append(gvDane[col,row].Value.ToString().Trim()+" ");
                }
                if (str.ToString().ToUpper().IndexOf(tbTekst.Text.ToUpper()) != -1)
                {
                    wyszukany = row;
                    znalazl = true;
                    gvDane.CurrentCell = gvDane[0, row];
                    break;
                }
            }
            if (!znalazl && gvDane.RowCount > 0)
            {
                MessageBox.Show(m_parent.Translate("langNieOdnaleziono"));
                // After a failed pass the search wraps to the top on the next press.
                wyszukany = -1;
            }
        }

        private void tbSzukany_KeyPress(object sender, KeyPressEventArgs e)
        {
            // From the starting value -1, Enter searches from row 0 just like the search button.
            if (e.KeyChar == 13) btNastepny_Click(sender, e);
            if (e.KeyChar == 27) Close();
        }

        private void formWyszukiwanie_Shown(object sender, EventArgs e)
        {
            // Focus is set again once the window is visible, since focus set during Load may not
            // take hold before the window is shown.
            tbTekst.Focus();
        }

        private void btExit_Click(object sender, EventArgs e)
        {
            Close();
        }
    }
}
