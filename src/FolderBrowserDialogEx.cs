using System;
using System.Windows.Forms;

namespace PCComm
{
    static class FolderBrowserDialogEx
    {
        // Numery CSIDL folderów specjalnych; mają te same wartości co Environment.SpecialFolder.
        public enum CsIdl
        {
            Desktop = 0
        }

        public static void SetRootFolder(FolderBrowserDialog fbd, CsIdl csidl)
        {
            fbd.RootFolder = (Environment.SpecialFolder)csidl;
        }
    }
}
