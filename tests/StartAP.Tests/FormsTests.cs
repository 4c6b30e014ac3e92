using System.Windows.Forms;
using Xunit;

public class FormsTests
{
    [Fact]
    public void MainFormAndKeduViewerOpen()
    {
        using (MainForm main = new MainForm())
        {
            main.Show();
            Assert.True(main.Visible);
            using (MainForm2 viewer = new MainForm2())
            {
                viewer.Show();
                Assert.True(viewer.Visible);
            }
        }
    }
}
