using System.Windows.Forms;
using Xunit;
using ZaldaNor;
using ZaldaNor.CutomControl;
namespace ZaldaNorTests
{
    [Collection(ManagerScreen.COLLECTION)]
    public class Scratch
    {
        [Fact]
        public void Clip()
        {
            using (var screen = new ManagerScreen(nnsConstFile.ProcTargetKB.Manager))
            {
                ManagerScreen.Answering(() => screen.Click("btnNew"), dialog =>
                {
                    ManagerScreen.Field<cclTextBox>(dialog, "txtMachineName").Text = "PC01";
                    ManagerScreen.Field<Button>(dialog, "btnOK").PerformClick();
                });
                typeof(frmManager).GetMethod("ToClipBord", System.Reflection.BindingFlags.NonPublic | System.Reflection.BindingFlags.Instance).Invoke(screen.Form, null);
                Assert.Equal("x", Clipboard.GetText());
            }
        }
    }
}
