using System.Drawing;
using System.Drawing.Printing;
using System.Reflection;

// Renders a document's pages through its own PrintPage handlers onto a bitmap, as a printer would ask for
// them, page after page while HasMorePages; Mono's print controllers need an installed printer.
static class Printing
{
    public static int Pages(PrintDocument document)
    {
        MethodInfo printPage = typeof(PrintDocument).GetMethod("OnPrintPage", BindingFlags.Instance | BindingFlags.NonPublic);
        int pages = 0;
        using (Bitmap paper = new Bitmap(827, 1169))
        using (Graphics graphics = Graphics.FromImage(paper))
        {
            PrintPageEventArgs page;
            do
            {
                page = new PrintPageEventArgs(graphics, new Rectangle(100, 100, 627, 969), new Rectangle(0, 0, 827, 1169), document.DefaultPageSettings);
                printPage.Invoke(document, new object[] { page });
                pages++;
            }
            while (page.HasMorePages && pages < 100);
        }
        return pages;
    }
}
