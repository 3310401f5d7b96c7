using System;
using System.Drawing;
using System.Windows.Forms;

namespace PCComm
{
    /// <summary>
    /// Lists the deleted records kept in frmMain.skasowaneRekordy (lines starting with '#') and
    /// puts the ticked ones back on gvLista. The caller runs the duplicate check afterwards.
    /// </summary>
    public class formOdzyskajDane : Form
    {
        private System.ComponentModel.IContainer components = null;
        private System.Windows.Forms.CheckedListBox clbRekordy;
        private System.Windows.Forms.Button btOdzyskaj;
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
            this.clbRekordy = new System.Windows.Forms.CheckedListBox();
            this.btOdzyskaj = new System.Windows.Forms.Button();
            this.SuspendLayout();
            // 
            // clbRekordy
            // 
            this.clbRekordy.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom)
            | System.Windows.Forms.AnchorStyles.Left)
            | System.Windows.Forms.AnchorStyles.Right)));
            this.clbRekordy.CheckOnClick = true;
            this.clbRekordy.Location = new System.Drawing.Point(8, 8);
            this.clbRekordy.Name = "clbRekordy";
            this.clbRekordy.Size = new System.Drawing.Size(584, 292);
            this.clbRekordy.TabIndex = 0;
            // 
            // btOdzyskaj
            // 
            this.btOdzyskaj.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right)));
            this.btOdzyskaj.Location = new System.Drawing.Point(432, 308);
            this.btOdzyskaj.Name = "btOdzyskaj";
            this.btOdzyskaj.Size = new System.Drawing.Size(160, 28);
            this.btOdzyskaj.TabIndex = 1;
            this.btOdzyskaj.Text = "Odzyskaj";
            this.btOdzyskaj.UseVisualStyleBackColor = true;
            this.btOdzyskaj.Click += new System.EventHandler(this.btOdzyskaj_Click);
            // 
            // formOdzyskajDane
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(96F, 96F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Dpi;
            this.ClientSize = new System.Drawing.Size(600, 344);
            this.Controls.Add(this.btOdzyskaj);
            this.Controls.Add(this.clbRekordy);
            this.Font = new System.Drawing.Font("Verdana", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(238)));
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.SizableToolWindow;
            this.Name = "formOdzyskajDane";
            this.ShowInTaskbar = false;
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterParent;
            this.Load += new System.EventHandler(this.formOdzyskajDane_Load);
            this.ResumeLayout(false);
        }

        public formOdzyskajDane(frmMain frm1)
        {
            InitializeComponent();
            m_parent = frm1;
        }

        private void formOdzyskajDane_Load(object sender, EventArgs e)
        {
            this.Text = m_parent.Translate("langOdzyskajUsunieteTytul");
            btOdzyskaj.Text = m_parent.Translate("langOdzyskaj");
            // Empty entries are dropped, so a trailing NewLine adds no blank item.
            foreach (string linia in m_parent.skasowaneRekordy.Split(new string[] { Environment.NewLine }, StringSplitOptions.RemoveEmptyEntries))
                clbRekordy.Items.Add(linia);
        }

        private void btOdzyskaj_Click(object sender, EventArgs e)
        {
            // Odzyskany rekord wraca na listę bez znaku '#'; reszta zostaje usunięta.
            string pozostale = "";
            for (int i = 0; i < clbRekordy.Items.Count; i++)
            {
                string linia = clbRekordy.Items[i].ToString();
                if (clbRekordy.GetItemChecked(i))
                {
                    // The fields split on ';' fill the cells from the first column onward, in
                    // order.
                    m_parent.gvLista.Rows.Add(linia.Substring(1).Split(';'));
                    // The list is marked as changed only when at least one record is restored.
                    m_parent.bylaZmiana = true;
                }
                else pozostale += linia + Environment.NewLine;
            }
            // Unticked lines keep their '#' and each ends with NewLine, which is the form the Load
            // split reads back.
            m_parent.skasowaneRekordy = pozostale;
            Close();
        }
    }
}
