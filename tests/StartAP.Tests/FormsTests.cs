using System;
using System.Windows.Forms;
using Xunit;

public class FormsTests
{
    [Fact]
    public void MainWindowStartsAndItsButtonOpensTheKeduViewer()
    {
        using (MainForm main = new MainForm())
        {
            StartTests.Start(main);
            string viewer = null;
            Ui.Click(main, "OpenKeduViewer", (Action<Form>)(form => { viewer = form.Text; form.DialogResult = DialogResult.Cancel; }));
            Assert.Equal("KEDU", viewer);
        }
    }
}
