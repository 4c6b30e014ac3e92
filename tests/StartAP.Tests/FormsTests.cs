using System;
using System.Windows.Forms;
using Xunit;

public class FormsTests
{
    [Fact]
    public void MainWindowShowsItsTabsAndItsButtonOpensTheKeduViewer()
    {
        using (MainForm main = new MainForm())
        {
            StartTests.Start(main);
            Assert.Equal(18, Ui.Get<TabControl>(main, "tabControl").TabCount);
            string viewer = null;
            Ui.Click(main, "OpenKeduViewer", (Action<Form>)(form => { viewer = form.Text; form.DialogResult = DialogResult.Cancel; }));
            Assert.Equal("KEDU", viewer);
        }
    }
}
