using System;
using System.Collections;
using System.ComponentModel;
using System.Drawing.Printing;
using System.IO.Ports;
using System.IO;
using System.Text;
using System.Threading;
using System.Windows.Forms;
using System.Security.AccessControl;

using System.Security.Cryptography;
using PCComm.Properties;

namespace PCComm
{
	public partial class frmMain : System.Windows.Forms.Form
	{
        #region [ Variables ]
        private Thread workerThread;


        public DataGridView gvLista;
        public DataGridView gvOdczyty;
        private ComboBox cbUnitsOfMeasure;

		private CommunicationManager comm;
        public string plikAktualnejListy = "";

        private System.ComponentModel.IContainer components;

        #endregion

        /// <summary>
        /// Writes the radio numbers of the current list to a .keys file. The list must have been
        /// saved first. Its file gives the dialog's starting folder and, with .15t swapped for
        /// .keys, the proposed file name.
        /// </summary>
        void btSaveOMSList_Click(object sender, EventArgs e)
        {

            if (plikAktualnejListy.Length > 0)
            {
                FileInfo fe = new FileInfo(plikAktualnejListy);

                SaveFileDialog sf = new SaveFileDialog();
                sf.DefaultExt = ".keys";
                sf.Filter = "Keys (*.keys)|*.keys|All files (*.*)|*.*";
                sf.AddExtension = true;
                sf.RestoreDirectory = true;
                sf.Title = Translate("langGdzieZapisacListe");
                sf.InitialDirectory = fe.DirectoryName;
                sf.FileName = fe.Name.Replace(".15t", ".keys");
                sf.OverwritePrompt = true;

                if (sf.ShowDialog() == DialogResult.OK)
                {
                    ArrayList al = new ArrayList();
                    for (int n = 0; n < gvLista.RowCount; n++) 
                    {
                        string temp = "";
                        // An empty cell counts as an empty string. Only values of exactly eight
                        // characters are written, so shorter or longer numbers are skipped.
                        if (gvLista[2, n].Value != null) temp = gvLista[2, n].Value.ToString();

                        if (temp.Length == 8) al.Add(temp);
                    }
                    // When no row qualifies, no file is written and nothing is reported.
                    if (al.Count > 0)
                    {
                        comm.zapiszPlikKluczy(sf.FileName, al);

                    }
                }
                else
                {
                }

                sf.Dispose();
                sf = null;
            }
            else MessageBox.Show(Translate("langYouMustSaveTheCurrentList"), Translate("langUwaga"), MessageBoxButtons.OK, MessageBoxIcon.Information);
        }



        void button6_Click(object sender, EventArgs e)
        {
            StringBuilder sb = new StringBuilder("");

            for (int n = 0; n < gvOdczyty.Columns.Count; n++ )
            {
                
                sb.AppendLine(gvOdczyty.Columns[n].Name+": "+gvOdczyty.Columns[n].HeaderText);
            }

            Clipboard.SetText(sb.ToString());
        }

        void btREQ_TXH_Click(object sender, EventArgs e)
        {
            // The frame must be in comm.bufor before comm.ObslugaPrzerwania runs. The three
            // handlers below follow the same two steps.
            comm.bufor = comm.HexToByte("0D46B40901010101040478010A00");//TXH
            comm.ObslugaPrzerwania();
        }

        void btREQ_TXE_Click(object sender, EventArgs e)
        {
            comm.bufor = comm.HexToByte("0C46B40901010101090778010A");//TXE
            comm.ObslugaPrzerwania();
        }

        void btREQ_M3_Click(object sender, EventArgs e)
        {
            comm.bufor = comm.HexToByte("0C46B409010101010B0D780100");//M3
            comm.ObslugaPrzerwania();
        }

        void btREQ_Hydrosonis_Click(object sender, EventArgs e)
        {
            comm.bufor = comm.HexToByte("0D46B40901010101110D78010A00");//HYDROSONIS
            comm.ObslugaPrzerwania();
        }

        void btDodajKluczeZPliku_Click(object sender, EventArgs e)
        {

            OpenFileDialog openFileDialog1 = new OpenFileDialog();
            openFileDialog1.DefaultExt = ".keys";
            openFileDialog1.Filter = "keys (*.keys)|*.keys|All files (*.*)|*.*";
            openFileDialog1.AddExtension = true;
            openFileDialog1.RestoreDirectory = true;
            openFileDialog1.Title = Translate("langWybierzPlikDoAES");
            openFileDialog1.InitialDirectory = @"C:/";
            if (openFileDialog1.ShowDialog() == DialogResult.OK)
            {
                // Keys are loaded only when the user confirms the dialog.
                comm.doczytajPlikKluczy(openFileDialog1.FileName);
            }
            openFileDialog1.Dispose();
        }

        void cbUnitsOfMeasure_KeyPress(object sender, KeyPressEventArgs e)
        {
            //cancel keypress input
            e.KeyChar = '\0';
        }
        void cbUnitsOfMeasure_SelectedIndexChanged(object sender, EventArgs e)
        {
            aktualizujJednostkiTXEOMS();
        }
        void cbUnitsOfMeasure_Click(object sender, EventArgs e)
        {
            // Typing is blocked in KeyPress, so opening the list on click is the only way to pick
            // a unit.
            cbUnitsOfMeasure.DroppedDown = true;
        }

        protected override void Dispose(bool disposing)
        {
            // Designer components are released only when disposing is true. The base call always
            // runs.
            if (disposing && components != null)
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }
	}
}
