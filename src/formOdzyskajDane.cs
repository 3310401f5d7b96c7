using System;
using System.Windows.Forms;

namespace PCComm
{
    public class formOdzyskajDane : Form
    {
        public formOdzyskajDane(frmMain frm1)
        {
            throw new NotImplementedException();
        }
    }
}
