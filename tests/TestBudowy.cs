using System.Windows.Forms;
using Xunit;

namespace PCComm.Tests
{
    public class TestBudowy
    {
        [Fact]
        public void OknoGlowneMaSiedemZakladekIKontrolkiZZasobami()
        {
            using (frmMain okno = new frmMain())
            {
                TabControl zakladki = Pomocnik.Pole<TabControl>(okno, "tabProgram");
                Assert.Equal(7, zakladki.TabPages.Count);
                Assert.NotNull(Pomocnik.Pole<PictureBox>(okno, "picAntena").Image);
                Assert.Equal(2, Pomocnik.Pole<ImageList>(okno, "imageList1").Images.Count);
                Assert.NotNull(okno.Icon);
                Assert.Same(Pomocnik.Pole<System.Drawing.Printing.PrintDocument>(okno, "printDocument1"), Pomocnik.Pole<PrintPreviewDialog>(okno, "printPreviewDialog1").Document);
                Assert.NotNull(Pomocnik.Pole<object>(okno, "comm"));
            }
        }
    }
}
