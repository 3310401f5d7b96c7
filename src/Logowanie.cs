using System;
using System.Windows.Forms;

namespace PCComm
{
    public class Logowanie : Form
    {
        public Logowanie(frmMain frm1)
        {
            throw new NotImplementedException();
        }
    }
}
