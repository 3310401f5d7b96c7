namespace PCComm
{
    using System;
    using System.Collections;
    using System.Drawing.Printing;
    using System.IO;
    using System.IO.Ports;
    using System.Management;
    using System.Runtime.CompilerServices;
    using System.Text;
    using System.Windows.Forms;
    using System.Windows.Forms.DataVisualization.Charting;

    public partial class frmMain : Form
    {
        // Liczba języków w pliku dictionary.dict: pl, en, it, fr, es, cz, ru.
        public int liczbaJezykow = 7;
        private bool brakPlikuTlumaczenia = false;
        private string BiezaceSzerokosciKolumn = "";
        public System.Data.DataTable odczytyTab = new System.Data.DataTable();

        public frmMain()
        {
            this.InitializeComponent();
            this.comm = new CommunicationManager("9600", "None", "1", "8", "COM1", this.rtbDisplay);
        }

        public string Translate(string indeks)
        {
            // The selected language is used as the position within the entry's text array.
            return this.comm.Translations[indeks][(int) this.comm.wybranyJezyk];
        }

        private void frmMain_Load(object sender, EventArgs e)
        {
            throw new NotImplementedException();
        }

        private void WczytajTlumaczenieZPliku()
        {
            string str2;
            ArrayList list = new ArrayList();
            ArrayList list2 = new ArrayList();
            int num2 = 0;
            bool flag = false;
            bool flag2 = false;
            if (File.Exists(@"Resources\dictionary.dict"))
            {
                flag = true;
            }
            if (File.Exists("dictionary.dict"))
            {
                flag2 = true;
            }
            string path = "";
            // The copy under Resources wins when both files exist.
            if (flag)
            {
                path = @"Resources\dictionary.dict";
            }
            else if (flag2)
            {
                path = "dictionary.dict";
            }
            if (flag || flag2)
            {
                try
                {
                    string str3;
                    using (StreamReader reader = new StreamReader(path))
                    {
                        str3 = "";
                        while ((str2 = reader.ReadLine()) != null)
                        {
                            num2++;
                            // Lines of one character or less and lines starting with '*' are
                            // skipped; this check runs before the semicolon check, so a skipped
                            // line never closes an entry.
                            if ((str2.Length > 1) && (str2[0].CompareTo('*') != 0))
                            {
                                str3 = str3 + str2;
                            }
                            if (str3.IndexOf(";") != -1)
                            {
                                // Everything from the first semicolon onward is dropped, so text
                                // after the terminator on the same line is lost and an entry can
                                // span several lines.
                                str3 = str3.Remove(str3.IndexOf(";"), str3.Length - str3.IndexOf(";"));
                                list.Add(str3);
                                str3 = "";
                            }
                        }
                    }
                    for (int i = 0; i < list.Count; i++)
                    {
                        str3 = list[i].ToString();
                        // An entry without '=' makes the index -1 and the call throws, which ends
                        // loading through the catch below.
                        string str4 = str3.Substring(0, str3.IndexOf("=")).Replace(" ", "");
                        str3 = str3.Remove(0, str3.IndexOf("="));
                        int num3 = 0;
                        for (int k = 0; k < str3.Length; k++)
                        {
                            if (str3[k].CompareTo('"') == 0)
                            {
                                num3++;
                            }
                        }
                        // Each language needs one quoted text, two quote marks, so the count must
                        // equal twice the language count; a mismatch is reported but the entry is
                        // still loaded.
                        if (num3 != (this.liczbaJezykow * 2))
                        {
                            list2.Add(str4 + " at line " + num2.ToString());
                        }
                        // An odd quote count rounds down here, so the unpaired quote's text is
                        // ignored.
                        num3 /= 2;
                        string[] strArray = new string[num3];
                        for (int j = 0; j < num3; j++)
                        {
                            str3 = str3.Remove(0, str3.IndexOf("\"") + 1);
                            // A literal backslash-n in the file becomes a real line break.
                            string str5 = str3.Substring(0, str3.IndexOf("\"")).Replace(@"\n", Environment.NewLine.ToString());
                            str3 = str3.Remove(0, str3.IndexOf("\"") + 1);
                            strArray[j] = str5;
                        }
                        this.comm.Translations.Add(str4, strArray);
                    }
                }
                catch (Exception exception)
                {
                    MessageBox.Show(exception.ToString());
                }
            }
            else
            {
                MessageBox.Show("dictionary.dict missing, program terminated");
                this.brakPlikuTlumaczenia = true;
            }
            if (list2.Count > 0)
            {
                StringBuilder builder = new StringBuilder("Check count of comma separators at elements:\n");
                for (int m = 0; m < list2.Count; m++)
                {
                    builder.Append(list2[m].ToString() + "\n");
                }
                MessageBox.Show(builder.ToString(), "File dictionary.dict is corrupted!", MessageBoxButtons.OK, MessageBoxIcon.Hand);
            }
        }

        private string szerokosciKolumn()
        {
            StringBuilder builder = new StringBuilder("");
            for (int i = 0; i < this.gvOdczyty.ColumnCount; i++)
            {
                // Widths are joined with a trailing separator, e.g. "80;120;".
                builder.Append(this.gvOdczyty.Columns[i].Width.ToString() + ";");
            }
            return builder.ToString();
        }

        private void ustawSzerokoscKolumn(string szerokosci)
        {
            throw new NotImplementedException();
        }

        private void btZapiszKonfiguracjeSzerokosciKolumn_Click(object sender, EventArgs e)
        {
            throw new NotImplementedException();
        }

        private void btPrzywrocKonfiguracjeSzerokosciKolumn_Click(object sender, EventArgs e)
        {
            throw new NotImplementedException();
        }

        private void btAutoWidth_Click(object sender, EventArgs e)
        {
            throw new NotImplementedException();
        }

        private void OdlaczDane()
        {
            // The widths are captured before unbinding because the column set changes once the
            // source is cleared.
            this.BiezaceSzerokosciKolumn = this.szerokosciKolumn();
            this.gvOdczyty.DataSource = null;
        }

        private void PodlaczDane()
        {
            this.gvOdczyty.DataSource = this.odczytyTab;
            this.ustawSzerokoscKolumn(this.BiezaceSzerokosciKolumn);
        }
    }
}
