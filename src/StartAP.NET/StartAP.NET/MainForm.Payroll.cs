/*
 * Prints prepared text lines to one or more PDF files, and builds a per-person payroll summary
 * grid from OLE DB query results. LoadAllTables fills four tables and marks rows that a larger
 * adjacent row supersedes with the "99-Podatek" code. It then walks the main table grouped by the
 * "onip" value, adds each group's figures into the shared Totals array and writes a grid row
 * whenever the key changes. AccumulateSubtotals and SumMatchingAmounts read the detail table and
 * report through the Subtotal and PrimarySubtotal fields, so callers must read those fields before
 * the next call overwrites them. GeneratePdfReport works on OutputLines independently and starts a
 * new PDF file at each line beginning with "%".
 */
using System;
using System.Data;
using System.Data.OleDb;
using System.IO;
using System.Windows.Forms;
using iTextSharp.text.pdf;

public sealed partial class MainForm : Form
{
    /// <summary>
    /// Empties an "APLikwidacja" folder under the user's Personal folder, then prepares OutputLines
    /// in place (indent, optional diacritic stripping). It copies them to PrintLines and writes
    /// each line as one PDF paragraph, splitting into new files at "%" lines.
    /// </summary>
    private void GeneratePdfReport()
    {
        string folder = Environment.GetFolderPath(Environment.SpecialFolder.Personal);
        folder += Path.DirectorySeparatorChar + "APLikwidacja";
        // Starts true and flips on every line containing "ZAL:", so lines before the first marker
        // use the Calibri fonts. The first marker line itself and the lines up to the second
        // marker use Courier or Arial.
        bool attachmentMode = true;

        try
        {
            if (!Directory.Exists(folder))
            {
                Directory.CreateDirectory(folder);
            }
        }
        catch (Exception ex)
        {
            // A creation failure shows the system message and returns before anything is deleted
            // or written.
            MessageBox.Show("Nie można utworzyć folderu docelowego. Komunikat systemu to: " + ex.Message);
            return;
        }

        // Every file and subfolder in the target folder is deleted, so only files from this run
        // remain there.
        DirectoryInfo directory = new DirectoryInfo(folder);
        foreach (FileInfo file in directory.GetFiles())
        {
            file.Delete();
        }
        foreach (DirectoryInfo subdirectory in directory.GetDirectories())
        {
            subdirectory.Delete(true);
        }

        string indent = string.Empty;
        // The int cast truncates, so a spinner value of 2.7 gives two spaces; 0 is the fallback
        // passed to ParseDouble.
        int indentCount = (int)this.ParseDouble(this.IndentCount.Value.ToString(), 0D);
        for (int i = 0; i < indentCount; i++)
        {
            indent += " ";
        }
        // OutputLines is changed in place, so a second call on the same lines adds the indent
        // again.
        for (int i = 0; i < this.OutputLines.Count; i++)
        {
            // Each listed diacritic letter becomes its base Latin letter; any character not in the
            // list passes through unchanged.
            if (this.StripPolishCharsCheck.Checked)
            {
                this.OutputLines[i] = this.OutputLines[i].Replace('ł', 'l');
                this.OutputLines[i] = this.OutputLines[i].Replace('ż', 'z');
                this.OutputLines[i] = this.OutputLines[i].Replace('ę', 'e');
                this.OutputLines[i] = this.OutputLines[i].Replace('ś', 's');
                this.OutputLines[i] = this.OutputLines[i].Replace('ć', 'c');
                this.OutputLines[i] = this.OutputLines[i].Replace('ź', 'z');
                this.OutputLines[i] = this.OutputLines[i].Replace('ą', 'a');
                this.OutputLines[i] = this.OutputLines[i].Replace('ń', 'n');
                this.OutputLines[i] = this.OutputLines[i].Replace('Ł', 'L');
                this.OutputLines[i] = this.OutputLines[i].Replace('Ż', 'Z');
                this.OutputLines[i] = this.OutputLines[i].Replace('Ę', 'E');
                this.OutputLines[i] = this.OutputLines[i].Replace('Ć', 'C');
                this.OutputLines[i] = this.OutputLines[i].Replace('Ź', 'Z');
                this.OutputLines[i] = this.OutputLines[i].Replace('Ą', 'A');
                this.OutputLines[i] = this.OutputLines[i].Replace('Ś', 'S');
                this.OutputLines[i] = this.OutputLines[i].Replace('Ń', 'N');
            }
            this.OutputLines[i] = indent + this.OutputLines[i];
        }
        // PrintLines receives a copy of the prepared lines, and the rendering loop below iterates
        // that list.
        this.PrintLines.Clear();
        for (int i = 0; i < this.OutputLines.Count; i++)
        {
            this.PrintLines.Add(this.OutputLines[i]);
        }

        // PrintFontSize is static, so the size chosen here is shared by every MainForm instance;
        // 7.0 is the fallback passed to ParseDouble.
        MainForm.PrintFontSize = (int)this.ParseDouble(this.FontSizeSpinner.Value.ToString(), 7.0);
        // Margins are 5 points left and 10 points right, top and bottom; the page size set here is
        // then replaced according to the orientation checkbox.
        iTextSharp.text.Document document = new iTextSharp.text.Document(iTextSharp.text.PageSize.A4, 5f, 10f, 10f, 10f);
        if (this.PortraitCheck.Checked)
        {
            document.SetPageSize(iTextSharp.text.PageSize.A4);
        }
        else
        {
            document.SetPageSize(iTextSharp.text.PageSize.A4.Rotate());
        }

        // Replace removes every ".pdf" and the extension is appended again, so "lista.pdf" and
        // "lista" both produce "lista.pdf".
        string fileName = this.GetOutputFileName(0).Replace(".pdf", string.Empty);
        PdfWriter.GetInstance(document, new FileStream(folder + Path.DirectorySeparatorChar + fileName + ".pdf", FileMode.Create));

        // Metadata is added before Open, so it is written into the first file.
        document.AddTitle(this.TitleBox.Text);
        document.AddSubject("List płac generowany programem AP-Płace");
        document.AddKeywords("Metadata, iTextsharp, kursknf");
        document.AddCreator(this.CreatorBox.Text);
        document.AddAuthor(this.AuthorBox.Text);

        document.Open();

        // Starts at -1 and is incremented before use, so the first line is index 0; the value is
        // passed to GetOutputFileName when a "%" line starts a new file.
        int lineIndex = -1;
        bool bold = false;

        // Calibri is registered with FontFactory only when the font file exists at this fixed
        // Windows path.
        if (File.Exists("c:\\windows\\fonts\\calibri.ttf"))
        {
            iTextSharp.text.FontFactory.Register("c:\\windows\\fonts\\calibri.ttf");
        }
        iTextSharp.text.FontFactory.GetFont("Calibri");

        foreach (string line in this.PrintLines)
        {
            if (attachmentMode && line.IndexOf("ZAL:") > -1)
            {
                attachmentMode = false;
            }
            else if (!attachmentMode && line.IndexOf("ZAL:") > -1)
            {
                attachmentMode = true;
            }

            // Bold is reset for every line, and any of the three markers sets it; the markers stay
            // in the printed text.
            bold = false;
            if (line.IndexOf("#-#") > -1)
            {
                bold = true;
            }
            if (line.IndexOf("#;#") > -1)
            {
                bold = true;
            }
            if (line.IndexOf("#_#") > -1)
            {
                bold = true;
            }

            lineIndex++;

            // Holds the first non-blank character of the line; an empty or one-character trimmed
            // line stays as it is, so "%" stays "%" and a blank line gives "".
            string firstChar = line.TrimStart();
            if (firstChar.Length > 1)
            {
                firstChar = firstChar.Substring(0, 1);
            }

            // A "%" line ends the current file by appending the logo if it is enabled and closing
            // it, then opens a new file named by GetOutputFileName(lineIndex). The "%" line itself
            // is then written as the first paragraph of the new file.
            if (firstChar == "%")
            {
                if (this.IncludeLogoCheck.Checked)
                {
                    // Any failure to load or add the logo is swallowed, so the file is still
                    // closed, without the logo.
                    try
                    {
                        document.Add(new iTextSharp.text.Paragraph(" "));
                        iTextSharp.text.Image image = iTextSharp.text.Image.GetInstance(this.LogoPathBox.Text);
                        image.ScaleToFit(140f, 120f);
                        if (this.LargeLogoRadio.Checked)
                        {
                            // ScaleToFit computes from the image's original size, so the larger
                            // box replaces the first fit rather than scaling it again.
                            image.ScaleToFit(160f, 140f);
                        }
                        image.SpacingBefore = 10f;
                        image.SpacingAfter = 1f;
                        // Any index other than 0, 1 or 2 keeps the image's default alignment.
                        if (this.LogoAlignmentBox.SelectedIndex == 0)
                        {
                            image.Alignment = iTextSharp.text.Image.ALIGN_LEFT;
                        }
                        else if (this.LogoAlignmentBox.SelectedIndex == 1)
                        {
                            image.Alignment = iTextSharp.text.Image.ALIGN_CENTER;
                        }
                        else if (this.LogoAlignmentBox.SelectedIndex == 2)
                        {
                            image.Alignment = iTextSharp.text.Image.ALIGN_RIGHT;
                        }
                        document.Add(image);
                    }
                    catch (Exception)
                    {
                    }
                }
                document.Close();
                // Files started at a "%" line get 10-point margins on all four sides, unlike the
                // 5-point left margin of the first file.
                document = new iTextSharp.text.Document(iTextSharp.text.PageSize.A4.Rotate(), 10f, 10f, 10f, 10f);
                if (this.PortraitCheck.Checked)
                {
                    document.SetPageSize(iTextSharp.text.PageSize.A4);
                }
                else
                {
                    document.SetPageSize(iTextSharp.text.PageSize.A4.Rotate());
                }
                fileName = this.GetOutputFileName(lineIndex).Replace(".pdf", string.Empty);
                PdfWriter.GetInstance(document, new FileStream(folder + Path.DirectorySeparatorChar + fileName + ".pdf", FileMode.Create));
                document.Open();
                document.AddTitle(this.TitleBox.Text);
                document.AddSubject("List płac generowany programem AP-Płace");
                document.AddKeywords("Metadata, iTextsharp, kursknf");
                document.AddCreator(this.CreatorBox.Text);
                document.AddAuthor(this.AuthorBox.Text);
            }
            // Courier New 8 pt, or Arial with AltFontCheck; this font is assigned to the paragraph
            // after its text is added.
            iTextSharp.text.Font lineFont = iTextSharp.text.FontFactory.GetFont("Courier New", 8f, iTextSharp.text.BaseColor.Black);
            if (this.AltFontCheck.Checked)
            {
                lineFont = iTextSharp.text.FontFactory.GetFont("Arial", 8f, iTextSharp.text.BaseColor.Black);
            }
            // Style 0 is normal and 1 is bold, with Windows-1250 encoding at the shared
            // PrintFontSize.
            iTextSharp.text.Font paragraphFont = iTextSharp.text.FontFactory.GetFont("Courier New", "Windows-1250", MainForm.PrintFontSize, 0);
            // In attachment mode the Calibri families apply and the Arial option is ignored.
            if (attachmentMode)
            {
                lineFont = iTextSharp.text.FontFactory.GetFont("Calibri", 8f, iTextSharp.text.BaseColor.Black);
                paragraphFont = iTextSharp.text.FontFactory.GetFont("Calibri bold", "Windows-1250", MainForm.PrintFontSize, iTextSharp.text.Font.NORMAL);
                if (bold)
                {
                    paragraphFont = iTextSharp.text.FontFactory.GetFont("Calibri bold", "Windows-1250", MainForm.PrintFontSize, 1);
                }
            }
            else
            {
                if (this.AltFontCheck.Checked)
                {
                    paragraphFont = iTextSharp.text.FontFactory.GetFont("Arial", "Windows-1250", MainForm.PrintFontSize, 0);
                }
                if (bold)
                {
                    if (!this.AltFontCheck.Checked)
                    {
                        paragraphFont = iTextSharp.text.FontFactory.GetFont("Courier New", "Windows-1250", MainForm.PrintFontSize, 1);
                    }
                    else
                    {
                        paragraphFont = iTextSharp.text.FontFactory.GetFont("Arial", "Windows-1250", MainForm.PrintFontSize, 1);
                    }
                }
                // With AltFontSwitchCheck unchecked, plain Courier replaces every choice made
                // above, so the Arial and bold settings outside attachment mode only take effect
                // when that box is checked.
                if (!this.AltFontSwitchCheck.Checked)
                {
                    paragraphFont = iTextSharp.text.FontFactory.GetFont("Courier", MainForm.PrintFontSize, 0);
                }
            }

            // The text is created with paragraphFont, and lineFont is set on the paragraph only
            // after the text is already in it.
            iTextSharp.text.Paragraph paragraph = new iTextSharp.text.Paragraph(line, paragraphFont);
            paragraph.Font = lineFont;
            document.Add(paragraph);
        }

        // The final file gets the same logo block that is added at each "%" split.
        if (this.IncludeLogoCheck.Checked)
        {
            try
            {
                document.Add(new iTextSharp.text.Paragraph(" "));
                iTextSharp.text.Image image = iTextSharp.text.Image.GetInstance(this.LogoPathBox.Text);
                image.ScaleToFit(140f, 120f);
                if (this.LargeLogoRadio.Checked)
                {
                    image.ScaleToFit(160f, 140f);
                }
                image.SpacingBefore = 10f;
                image.SpacingAfter = 1f;
                if (this.LogoAlignmentBox.SelectedIndex == 0)
                {
                    image.Alignment = iTextSharp.text.Image.ALIGN_LEFT;
                }
                else if (this.LogoAlignmentBox.SelectedIndex == 1)
                {
                    image.Alignment = iTextSharp.text.Image.ALIGN_CENTER;
                }
                else if (this.LogoAlignmentBox.SelectedIndex == 2)
                {
                    image.Alignment = iTextSharp.text.Image.ALIGN_RIGHT;
                }
                document.Add(image);
            }
            catch (Exception)
            {
            }
        }

        // Closing the document finishes writing the last file.
        document.Close();
        MessageBox.Show("Wygenerowano plik na pulpicie 'wynagr.pdf'");
    }

    /// <summary>
    /// Parses five text boxes into the fields used by the tax calculation in LoadAllTables. The two
    /// percent boxes are divided by 100, so "18" becomes 0.18, and unparsable text falls back to
    /// 0.0.
    /// </summary>
    private void LoadRateInputs()
    {
        this.PrimaryAmount = this.ParseDouble(this.PrimaryAmountBox.Text, 0.0);
        this.SecondaryAmount = this.ParseDouble(this.SecondaryAmountBox.Text, 0.0);
        this.DeductionAmount = this.ParseDouble(this.DeductionBox.Text, 0.0);
        this.RateOne = this.ParseDouble(this.RateOnePercentBox.Text, 0.0) * 0.01;
        this.RateTwo = this.ParseDouble(this.RateTwoPercentBox.Text, 0.0) * 0.01;
    }

    /// <summary>
    /// Zeros entries from index 0 and stops at the first -1.0 sentinel, leaving it and everything
    /// after it untouched; {5, 7, -1, 9} becomes {0, 0, -1, 9}. Without an earlier sentinel the
    /// array needs at least 30 entries or the loop goes out of bounds.
    /// </summary>
    private void ResetTotals(double[] totals)
    {
        for (int i = 0; i < 30; i++)
        {
            if (totals[i] == -1.0)
            {
                break;
            }
            totals[i] = 0.0;
        }
    }

    /// <summary>
    /// Sums "kodrozsp" over unmarked detail rows matching on nrkons (key), nip (amount), fundzus
    /// (fundCode) and KODROZLP (settlementCode) whose rodzwyj starts with "1". Two such rows
    /// holding "100" and "50" return 150. The sum also overwrites Subtotal, replacing the value
    /// AccumulateSubtotals left there.
    /// </summary>
    private double SumMatchingAmounts(DataTable table, string key, string fundCode, string amount, string settlementCode)
    {
        this.Subtotal = 0.0;
        for (int i = 0; i < table.Rows.Count; i++)
        {
            // Rows marked by MarkDuplicateRows are left out of the sum.
            if (table.Rows[i]["kodwyj"].ToString() != "99-Podatek")
            {
                string rowKey = table.Rows[i]["nrkons"].ToString();
                if (key == rowKey)
                {
                    string rowAmount = table.Rows[i]["nip"].ToString();
                    if (rowAmount == amount)
                    {
                        string rowFund = table.Rows[i]["fundzus"].ToString();
                        if (fundCode == rowFund)
                        {
                            string value = table.Rows[i]["rodzwyj"].ToString();
                            string kind = value;
                            if (table.Rows[i]["KODROZLP"].ToString() == settlementCode)
                            {
                                value = table.Rows[i]["kodrozsp"].ToString();
                                if (kind.StartsWith("1"))
                                {
                                    double parsed = this.ParseDouble(value, 0.0);
                                    this.Subtotal += parsed;
                                }
                            }
                        }
                    }
                }
            }
        }
        return this.Subtotal;
    }

    /// <summary>
    /// Starts PrimarySubtotal and Subtotal at zero, then for each unmarked detail row whose nrkons
    /// equals key and whose rodzwyj starts with "1" or equals "P", adds "kodrozsp" to
    /// PrimarySubtotal ("P") or Subtotal (otherwise). It also adds into Totals[0] or Totals[3]
    /// without resetting them, so callers reset Totals first. An exception ends the loop silently
    /// and keeps the partial sums.
    /// </summary>
    private void AccumulateSubtotals(DataTable table, string key, string period)
    {
        this.PrimarySubtotal = 0.0;
        this.Subtotal = 0.0;
        try
        {
            for (int i = 0; i < table.Rows.Count; i++)
            {
                if (table.Rows[i]["kodwyj"].ToString() != "99-Podatek")
                {
                    string rowKey = table.Rows[i]["nrkons"].ToString();
                    if (key == rowKey)
                    {
                        string value = table.Rows[i]["rodzwyj"].ToString();
                        string kind = value;
                        string settlementCode = "00";
                        settlementCode = table.Rows[i]["KODROZLP"].ToString();
                        // Codes shorter than two characters become "00", which keeps the Substring
                        // below in range and sends the amount to Totals[3]; "3" becomes "00".
                        if (settlementCode.Length < 2)
                        {
                            settlementCode = "00";
                        }
                        value = table.Rows[i]["kodrozsp"].ToString();
                        // Any other rodzwyj value is ignored here.
                        if (kind.StartsWith("1") || kind == "P")
                        {
                            double amount = this.ParseDouble(value, 0.0);
                            if (kind == "P")
                            {
                                this.PrimarySubtotal += amount;
                            }
                            else
                            {
                                this.Subtotal += amount;
                            }
                            // Only the first two characters decide the bucket, so "3021" goes to
                            // Totals[0] and "0100" goes to Totals[3].
                            if (settlementCode.Substring(0, 2) == "30" || settlementCode.Substring(0, 2) == "32")
                            {
                                this.Totals[0] += amount;
                            }
                            else
                            {
                                this.Totals[3] += amount;
                            }
                        }
                    }
                }
            }
        }
        catch
        {
        }
    }

    /// <summary>
    /// Maps a one-based category to one of eight labels: 1 gives the first label and 8 the last,
    /// while 0, negative values and anything above 8 give an empty string.
    /// </summary>
    private string GetCategoryLabel(int category)
    {
        category--;
        string[] labels = "Robotnicy;Specjalisci;Kierownicy;Zarząd;Umowy Cywilno-Prawne;Rubież ZUS;Przedemeryci;Radcy PR".Split(new char[]
        {
            ';'
        });
        if (category >= 0 && category <= 7)
        {
            return labels[category];
        }
        return string.Empty;
    }

    /// <summary>
    /// Builds the descriptor cells for taxId in this order: category, REGON, NRKONS, NIP, NAZWA,
    /// IMIE, NRKONS, NAZWISKO, NRKONS. Every field is followed by ";", so splitting yields a
    /// trailing empty cell. The fixed fallback string is returned when no row matches or any step
    /// throws.
    /// </summary>
    private string BuildRowText(DataTable table, DataTable lookup, string taxId)
    {
        string result = string.Empty;
        string categoryLabel = string.Empty;
        try
        {
            for (int i = 0; i < table.Rows.Count; i++)
            {
                string rowTaxId = table.Rows[i]["ONIP"].ToString();
                string timeType = table.Rows[i]["TYPCZAS"].ToString();
                if (taxId == rowTaxId)
                {
                    if (timeType.Length > 0)
                    {
                        // The first two characters of TYPCZAS are read as a number, so "03" gives
                        // category 3 and the third label. A one-character or non-numeric value
                        // throws and the catch returns the fallback string.
                        timeType = timeType.Substring(0, 2);
                        int category = (int)double.Parse(timeType);
                        // Values 9 to 15 pass this check, but GetCategoryLabel returns an empty
                        // string for them.
                        if (category < 16)
                        {
                            categoryLabel = this.GetCategoryLabel(category);
                        }
                        else
                        {
                            categoryLabel = string.Empty;
                        }
                    }
                    else
                    {
                        categoryLabel = string.Empty;
                    }
                    string lastName = table.Rows[i]["NAZWISKO"].ToString();
                    if (lastName == null)
                    {
                        lastName = string.Empty;
                    }
                    // Surnames longer than two characters get a dot after the second character, so
                    // "Abcde" becomes "Ab.cde"; shorter ones become empty.
                    if (lastName.Length > 2)
                    {
                        lastName = lastName.Insert(2, ".");
                    }
                    else
                    {
                        lastName = string.Empty;
                    }
                    string firstName = table.Rows[i]["IMIE"].ToString();
                    if (firstName == null)
                    {
                        firstName = string.Empty;
                    }
                    string name = table.Rows[i]["NAZWA"].ToString();
                    if (name == null)
                    {
                        name = string.Empty;
                    }
                    // The consultant number is read from lookup at the same row index i. Both
                    // callers pass the same table twice, so it comes from the matched row.
                    string consultantNo = lookup.Rows[i]["NRKONS"].ToString();
                    if (consultantNo == null)
                    {
                        consultantNo = string.Empty;
                    }
                    string nip = table.Rows[i]["NIP"].ToString();
                    if (nip == null)
                    {
                        nip = string.Empty;
                    }
                    string regon = table.Rows[i]["REGON"].ToString();
                    if (regon == null)
                    {
                        regon = string.Empty;
                    }
                    // result is still empty here, so the concatenation is just the listed fields.
                    result = string.Concat(new string[]
                    {
                        result,
                        categoryLabel,
                        ";",
                        regon,
                        ";",
                        consultantNo,
                        ";",
                        nip,
                        ";",
                        name,
                        ";",
                        firstName,
                        ";",
                        consultantNo,
                        ";",
                        lastName,
                        ";",
                        consultantNo,
                        ";"
                    });
                    return result;
                }
            }
            // Second pass: matches ONIP in lookup, takes NAZWISKO from lookup and the other fields
            // from table at the same index. categoryLabel is always empty on this path, and
            // surnames of two characters or fewer are kept unchanged.
            for (int i = 0; i < lookup.Rows.Count; i++)
            {
                string rowTaxId = lookup.Rows[i]["ONIP"].ToString();
                if (taxId == rowTaxId)
                {
                    string lastName = lookup.Rows[i]["NAZWISKO"].ToString();
                    if (lastName.Length > 2)
                    {
                        lastName = lastName.Insert(2, ".");
                    }
                    string name = table.Rows[i]["NAZWA"].ToString();
                    if (name == null)
                    {
                        name = string.Empty;
                    }
                    string firstName = table.Rows[i]["IMIE"].ToString();
                    if (firstName == null)
                    {
                        firstName = string.Empty;
                    }
                    string consultantNo = lookup.Rows[i]["NRKONS"].ToString();
                    if (consultantNo == null)
                    {
                        consultantNo = string.Empty;
                    }
                    string nip = table.Rows[i]["NIP"].ToString();
                    if (nip == null)
                    {
                        nip = string.Empty;
                    }
                    string regon = table.Rows[i]["REGON"].ToString();
                    if (regon == null)
                    {
                        regon = string.Empty;
                    }
                    result = string.Concat(new string[]
                    {
                        result,
                        categoryLabel,
                        ";",
                        regon,
                        ";",
                        consultantNo,
                        ";",
                        nip,
                        ";",
                        name,
                        ";",
                        firstName,
                        ";",
                        consultantNo,
                        ";",
                        lastName,
                        ";",
                        consultantNo,
                        ";"
                    });
                    return result;
                }
            }
        }
        catch
        {
            // Returned on any exception, such as a missing column or an unparsable TYPCZAS.
            return "1.03.300910;0000000000;00000000000000000000000000;0000000000;00000000000000000;1.030.06;0000000000;00000000000000000000000000";
        }
        // Returned when neither table has a row whose ONIP equals taxId.
        return "1.03.300910;0000000000;00000000000000000000000000;0000000000;00000000000000000;1.030.06;0000000000;00000000000000000000000000";
    }

    /// <summary>
    /// Compares each row with the next one. When key and fundzus match and the current amount is
    /// smaller, the current row's kodwyj becomes "99-Podatek" so every later loop skips it. Only
    /// adjacent rows are compared: (A, F1, 100) then (A, F1, 250) marks the first row, but the
    /// reverse order marks nothing. The last row is never marked, and a table with no rows skips
    /// the loop.
    /// </summary>
    public void MarkDuplicateRows(DataTable table, DataTable details)
    {
        for (int i = 0; i < table.Rows.Count - 1; i++)
        {
            string key = table.Rows[i]["onip"].ToString();
            string amount = table.Rows[i]["kwota"].ToString();
            string fundCode = table.Rows[i]["fundzus"].ToString();
            string nextAmount = table.Rows[i + 1]["kwota"].ToString();
            if (key == table.Rows[i + 1]["onip"].ToString() && fundCode == table.Rows[i + 1]["fundzus"].ToString() && this.ParseDouble(amount, 0.0) < this.ParseDouble(nextAmount, 0.0))
            {
                table.Rows[i].BeginEdit();
                table.Rows[i]["kodwyj"] = "99-Podatek";
                table.Rows[i].EndEdit();
            }
        }
        // The detail table uses nrkons as the key and nip as the compared amount.
        for (int i = 0; i < details.Rows.Count - 1; i++)
        {
            string key = details.Rows[i]["nrkons"].ToString();
            string amount = details.Rows[i]["nip"].ToString();
            string fundCode = details.Rows[i]["fundzus"].ToString();
            string nextAmount = details.Rows[i + 1]["nip"].ToString();
            if (key == details.Rows[i + 1]["nrkons"].ToString() && fundCode == details.Rows[i + 1]["fundzus"].ToString() && this.ParseDouble(amount, 0.0) < this.ParseDouble(nextAmount, 0.0))
            {
                details.Rows[i].BeginEdit();
                details.Rows[i]["kodwyj"] = "99-Podatek";
                details.Rows[i].EndEdit();
            }
        }
    }

    /// <summary>
    /// Fills four tables over Connection with a 600-second timeout each: mainQuery, detailQuery,
    /// then the HeaderQuery and DetailQuery fields, binding values through BindQueryValues before
    /// each fill. It then marks superseded rows, resets Totals and ScratchTotals, loads the rates
    /// and fills PayrollGrid with one row per run of equal "onip" values.
    /// </summary>
    public void LoadAllTables(string mainQuery, string detailQuery, string extraQuery)
    {
        OleDbCommand mainCommand = new OleDbCommand();
        OleDbCommand detailCommand = new OleDbCommand();
        OleDbCommand headerCommand = new OleDbCommand();
        OleDbCommand lookupCommand = new OleDbCommand();
        DataTable mainTable = null;
        DataTable detailTable = null;
        DataTable headerTable = null;
        DataTable lookupTable = null;
        mainCommand.Connection = null;
        mainCommand.CommandText = mainQuery;
        this.BindQueryValues(mainCommand);
        mainCommand.CommandTimeout = 600;
        mainCommand.Connection = this.Connection;
        mainTable = new DataTable();
        OleDbDataAdapter mainAdapter = new OleDbDataAdapter(mainCommand);
        mainAdapter.Fill(mainTable);
        detailTable = new DataTable();
        detailCommand.CommandText = detailQuery;
        this.BindQueryValues(detailCommand);
        detailCommand.CommandTimeout = 600;
        detailCommand.Connection = this.Connection;
        OleDbDataAdapter detailAdapter = new OleDbDataAdapter(detailCommand);
        detailAdapter.Fill(detailTable);
        headerTable = new DataTable();
        headerCommand.CommandText = this.HeaderQuery;
        this.BindQueryValues(headerCommand);
        headerCommand.CommandTimeout = 600;
        headerCommand.Connection = this.Connection;
        OleDbDataAdapter headerAdapter = new OleDbDataAdapter(headerCommand);
        headerAdapter.Fill(headerTable);
        lookupTable = new DataTable();
        lookupCommand.CommandText = this.DetailQuery;
        this.BindQueryValues(lookupCommand);
        lookupCommand.CommandTimeout = 600;
        lookupCommand.Connection = this.Connection;
        OleDbDataAdapter lookupAdapter = new OleDbDataAdapter(lookupCommand);
        lookupAdapter.Fill(lookupTable);
        // CurrentPeriod starts as the year spinner value and is overwritten by each unmarked row's
        // period in the loop.
        this.CurrentPeriod = this.ListYearUpDown.Value.ToString();
        this.RowKeys.Clear();
        this.GroupKeys.Clear();
        this.ExcludedCodes.Clear();
        // Runs before any totals are computed so that marked rows are skipped both in the loop and
        // in the detail helpers.
        this.MarkDuplicateRows(mainTable, detailTable);
        this.ResetTotals(this.Totals);
        this.ResetTotals(this.ScratchTotals);
        string amountKey;
        string fundCode;
        string lastName = string.Empty;
        string firstName = string.Empty;
        string taxId = string.Empty;
        string period;
        string rowText = string.Empty;
        string currentTaxId = string.Empty;
        string kindCode = string.Empty;
        int column = 0;
        bool firstRow = true;
        rowText = string.Empty;
        // The grid is cleared so the loop below produces the only rows.
        this.PayrollGrid.Rows.Clear();
        this.LoadRateInputs();

        // Each run of consecutive rows with the same onip is one group; its amounts accumulate in
        // Totals until a row with a different onip flushes the group to the grid.
        for (int i = 0; i < mainTable.Rows.Count; i++)
        {
            if (mainTable.Rows[i]["kodwyj"].ToString() != "99-Podatek")
            {
                taxId = mainTable.Rows[i]["onip"].ToString();
                fundCode = mainTable.Rows[i]["fundzus"].ToString();
                amountKey = mainTable.Rows[i]["kwota"].ToString();
                kindCode = mainTable.Rows[i]["KODROZLP"].ToString();
                // Characters 2 to 5 of fundzus form the period, so "AB1234CD" gives "1234"; a
                // fundzus shorter than six characters throws, and nothing here catches it.
                period = fundCode.Substring(2, 4);
                this.CurrentPeriod = period;
                // The first unmarked row opens the first group. AccumulateSubtotals adds its
                // detail amounts into Totals[0] or Totals[3] and supplies Totals[11] and
                // Totals[12].
                if (firstRow)
                {
                    lastName = mainTable.Rows[i]["nazwisko"].ToString();
                    firstName = mainTable.Rows[i]["imie"].ToString();
                    rowText = string.Concat(new string[]
                    {
                        lastName,
                        ";",
                        firstName,
                        ";",
                        taxId,
                        ";"
                    });
                    firstRow = false;
                    currentTaxId = taxId;
                    this.AccumulateSubtotals(detailTable, currentTaxId, period);
                    this.Totals[11] = this.PrimarySubtotal;
                    this.Totals[12] = this.Subtotal;
                    rowText = string.Concat(new string[]
                    {
                        lastName,
                        ";",
                        firstName,
                        ";",
                        currentTaxId,
                        ";"
                    });
                }
                if (currentTaxId.Length != 0)
                {
                    // When onip changes, the finished group is written out: 14 totals, then the
                    // header descriptor, split on ";" into cells. The new group then starts from
                    // this row's names, with Totals reset and the detail subtotals reloaded. This
                    // row's own amounts are added afterwards, to the new group.
                    if (taxId != currentTaxId || currentTaxId.Length == 0 || i == mainTable.Rows.Count)
                    {
                        for (int j = 0; j < 14; j++)
                        {
                            // "{0:0.00}" uses the current culture's decimal separator, so 1234.5
                            // becomes "1234,50" under a comma culture.
                            rowText = rowText + string.Format("{0:0.00}", this.Totals[j]) + ";";
                        }
                        rowText += this.BuildRowText(headerTable, headerTable, currentTaxId);
                        string[] cells = rowText.Split(new char[]
                        {
                            ';'
                        });
                        this.PayrollGrid.Rows.Add(cells);
                        amountKey = mainTable.Rows[i]["kwota"].ToString();
                        fundCode = mainTable.Rows[i]["fundzus"].ToString();
                        kindCode = mainTable.Rows[i]["KODROZLP"].ToString();
                        period = fundCode.Substring(2, 4);
                        lastName = mainTable.Rows[i]["nazwisko"].ToString();
                        firstName = mainTable.Rows[i]["imie"].ToString();
                        rowText = string.Concat(new string[]
                        {
                            lastName,
                            ";",
                            firstName,
                            ";",
                            taxId,
                            ";"
                        });
                        currentTaxId = taxId;
                        this.ResetTotals(this.Totals);
                        this.AccumulateSubtotals(detailTable, currentTaxId, period);
                        this.Totals[11] = this.PrimarySubtotal;
                        this.Totals[12] = this.Subtotal;
                    }
                }
                // A KODROZLP starting with "01" puts salary in Totals[3] and takes the flat-cost
                // branch below; any other code uses Totals[0] and the fixed-cost branch. Codes
                // shorter than two characters throw.
                if (kindCode.Substring(0, 2) == "01")
                {
                    column = 3;
                }
                else
                {
                    column = 0;
                }
                // Totals layout: [0] or [3] salary, [8] all salary, [9] przychod, [6] evroz +
                // evrzsp + evrzem, [7] health amount, [10] fp, [13] positive-salary row count, [1]
                // fixed costs, [2] and [5] tax, [4] flat costs, [11] and [12] detail subtotals.
                string value = mainTable.Rows[i]["wynagrodzenie"].ToString();
                double salary = this.ParseDouble(value, 0.0);
                this.Totals[column] += this.ParseDouble(value, 0.0);
                this.Totals[8] += this.ParseDouble(value, 0.0);
                value = mainTable.Rows[i]["przychod"].ToString();
                double income = this.ParseDouble(value, 0.0);
                this.Totals[9] += income;
                value = mainTable.Rows[i]["evroz"].ToString();
                double contributions = this.ParseDouble(value, 0.0);
                this.Totals[6] += this.ParseDouble(value, 0.0);
                value = mainTable.Rows[i]["evrzsp"].ToString();
                contributions += this.ParseDouble(value, 0.0);
                this.Totals[6] += this.ParseDouble(value, 0.0);
                value = mainTable.Rows[i]["evrzem"].ToString();
                contributions += this.ParseDouble(value, 0.0);
                this.Totals[6] += this.ParseDouble(value, 0.0);
                value = mainTable.Rows[i]["fp"].ToString();
                // 7.75% of income, rounded half up to cents: 1234.56 gives 95.6784, so
                // floor(9567.84 + 0.5) = 9568 and the result is 95.68.
                double healthInsurance = Math.Floor(income * 0.0775 * 100.0 + 0.5) * 0.01;
                this.Totals[7] += healthInsurance;
                this.Totals[10] += this.ParseDouble(value, 0.0);
                // Rows with zero or negative salary add to the sums above but not to the count or
                // the tax.
                if (salary > 0.0)
                {
                    this.Totals[13]++;
                    if (column == 0)
                    {
                        // Costs are PrimaryAmount or SecondaryAmount depending on UsePrimaryRate.
                        // The deduction applies only when the fifth KODROZLP character is "1" or
                        // AllowZeroRate is set, and a code shorter than five characters throws.
                        double costs = this.PrimaryAmount;
                        if (!this.UsePrimaryRate)
                        {
                            costs = this.SecondaryAmount;
                        }
                        double deduction = this.DeductionAmount;
                        if (kindCode.Substring(4, 1) != "1" && !this.AllowZeroRate)
                        {
                            deduction = 0.0;
                        }
                        this.Totals[1] += costs;
                        double extra = 0.0;
                        try
                        {
                            // A failure while reading the detail table adds nothing rather than
                            // aborting the load.
                            extra = this.SumMatchingAmounts(detailTable, taxId, fundCode, amountKey, kindCode);
                        }
                        catch
                        {
                            extra = 0.0;
                        }
                        salary += extra;
                        // Example: salary 5000, contributions 685.50, costs 250, RateOne 0.12 and
                        // deduction 300 give 487.74 - 300 = 187.74. With health 77.50 that is
                        // 110.24, rounded to 110. A result below the health amount is raised to it
                        // instead.
                        double tax = (salary - contributions - costs) * this.RateOne - deduction;
                        if (tax < healthInsurance)
                        {
                            tax = healthInsurance;
                        }
                        else
                        {
                            tax -= healthInsurance;
                        }
                        // Tax is rounded half up to whole units, while the other amounts keep
                        // cents.
                        tax = Math.Floor(tax + 0.5);
                        this.Totals[2] += tax;
                    }
                    else
                    {
                        // Unlike the other branch, this call has no try, so a failure here ends
                        // LoadAllTables.
                        double extra = this.SumMatchingAmounts(detailTable, taxId, fundCode, amountKey, kindCode);
                        salary += extra;
                        // Flat costs are RateTwo times (salary - contributions), rounded to cents:
                        // salary 2000, contributions 274.20 and RateTwo 0.5 give 862.90. The tax
                        // below has no deduction.
                        double flatCosts = Math.Floor((salary - contributions) * this.RateTwo * 100.0 + 0.5) * 0.01;
                        this.Totals[4] += flatCosts;
                        double tax = (salary - contributions - flatCosts) * this.RateOne;
                        if (tax < healthInsurance)
                        {
                            tax = healthInsurance;
                        }
                        else
                        {
                            tax -= healthInsurance;
                        }
                        tax = Math.Floor(tax + 0.5);
                        this.Totals[5] += tax;
                    }
                }
            }
        }
        // The last open group is written after the loop. If the table is empty or every row is
        // marked, a row of zero totals is still added.
        for (int k = 0; k < 14; k++)
        {
            rowText = rowText + string.Format("{0:0.00}", this.Totals[k]) + ";";
        }
        rowText += this.BuildRowText(headerTable, headerTable, currentTaxId);
        string[] lastCells = rowText.Split(new char[]
        {
            ';'
        });
        this.PayrollGrid.Rows.Add(lastCells);
        // This runs after the last row is added, so what it adds to Totals and the subtotal fields
        // does not appear in the grid.
        this.AccumulateSubtotals(detailTable, currentTaxId, this.CurrentPeriod);
        // The item list is built only while SortedItemsCombo is empty, so later loads keep the
        // first list. Each item is column 0, padded with the string from StringDecoder and cut to
        // 14 characters plus a space, then column 1 cut to 12 plus a space, then ";" and column 2.
        if (this.SortedItemsCombo.Items.Count == 0)
        {
            string padding = StringDecoder.DecodeString(-925108985);
            this.ItemComboBox.Items.Clear();
            for (int row = 0; row < this.PayrollGrid.RowCount; row++)
            {
                string itemText = this.PayrollGrid[0, row].Value.ToString() + padding;
                itemText = itemText.Substring(0, 14) + " ";
                string secondPart = this.PayrollGrid[1, row].Value.ToString() + padding;
                secondPart = secondPart.Substring(0, 12) + " ";
                itemText += secondPart;
                this.SortedItemsCombo.Items.Add(itemText + ";" + this.PayrollGrid[2, row].Value.ToString());
            }
        }
        // Columns 3 to 16 hold the 14 totals that follow the surname, first name and onip cells.
        for (int col = 3; col < 17; col++)
        {
            this.PayrollGrid.Columns[col].DefaultCellStyle.Alignment = DataGridViewContentAlignment.MiddleRight;
        }
        // Blank cells among the totals become "0,00" and blank descriptor cells become empty. A
        // cell whose Value is null throws in ToString, and the catch sets it to empty.
        for (int col = 3; col < this.PayrollGrid.ColumnCount; col++)
        {
            for (int row = 0; row < this.PayrollGrid.RowCount; row++)
            {
                try
                {
                    if (string.IsNullOrEmpty(this.PayrollGrid[col, row].Value.ToString()))
                    {
                        if (col < 17)
                        {
                            this.PayrollGrid[col, row].Value = "0,00";
                        }
                        else
                        {
                            this.PayrollGrid[col, row].Value = string.Empty;
                        }
                    }
                }
                catch
                {
                    this.PayrollGrid[col, row].Value = string.Empty;
                }
            }
        }
        // Columns 11 to 15 are coloured blue.
        for (int col = 0; col < 5; col++)
        {
            this.PayrollGrid.Columns[11 + col].DefaultCellStyle.ForeColor = System.Drawing.Color.Blue;
        }
    }

    /// <summary>
    /// Sets widths and headers for the first eight AccountsGrid columns, so the bound table needs
    /// at least eight. Columns 3 and 4 are cut to their first ten characters, and non-empty text
    /// shorter than ten throws. Column 2 is frozen at the end.
    /// </summary>
    private void ConfigureAccountsColumns()
    {
        this.AccountsGrid.Columns[0].Width = 35;
        this.AccountsGrid.Columns[0].HeaderText = "nr";
        this.AccountsGrid.Columns[1].Width = 90;
        this.AccountsGrid.Columns[1].HeaderText = "konto";
        this.AccountsGrid.Columns[2].Width = 140;
        this.AccountsGrid.Columns[2].HeaderText = "koszty / nazwa";
        this.AccountsGrid.Columns[3].Width = 80;
        this.AccountsGrid.Columns[3].HeaderText = "data";
        this.AccountsGrid.Columns[4].Width = 80;
        this.AccountsGrid.Columns[4].HeaderText = "termin";
        this.AccountsGrid.Columns[5].Width = 145;
        this.AccountsGrid.Columns[5].HeaderText = "wn";
        this.AccountsGrid.Columns[6].Width = 145;
        this.AccountsGrid.Columns[6].HeaderText = "ma";
        this.AccountsGrid.Columns[7].Width = 50;
        this.AccountsGrid.Columns[7].HeaderText = "zapl.";
        for (int i = 0; i < this.AccountsGrid.RowCount; i++)
        {
            string text = this.AccountsGrid[3, i].Value.ToString();
            if (text.Length > 0)
            {
                this.AccountsGrid[3, i].Value = text.Substring(0, 10);
            }
            text = this.AccountsGrid[4, i].Value.ToString();
            if (text.Length > 0)
            {
                this.AccountsGrid[4, i].Value = text.Substring(0, 10);
            }
        }
        // In display mode 0, every row's column 4 is overwritten with "0,00" after the trimming
        // above, and column 5 gets the string returned by StringDecoder.
        if (MainForm.DisplayMode == 0)
        {
            for (int j = 0; j < this.AccountsGrid.RowCount; j++)
            {
                string defaultValue = StringDecoder.DecodeString(-925111870);
                this.AccountsGrid[4, j].Value = "0,00";
                this.AccountsGrid[5, j].Value = defaultValue;
            }
        }
        this.FreezeColumn(this.AccountsGrid.Columns[2]);
    }

    /// <summary>
    /// Runs a query without BindQueryValues and with the default timeout, and binds the result
    /// table ("tabela2") to AccountsGrid as read-only. Clearing DataSource and Columns first lets
    /// the grid generate columns from the new table before ConfigureAccountsColumns indexes them by
    /// position.
    /// </summary>
    public void RunQueryToGrid(string query)
    {
        OleDbCommand oleDbCommand = new OleDbCommand();
        DataTable dataTable = null;
        this.AccountsGrid.DataSource = null;
        oleDbCommand.Connection = null;
        this.AccountsGrid.Columns.Clear();
        oleDbCommand.CommandText = query;
        oleDbCommand.Connection = this.Connection;
        dataTable = new DataTable();
        dataTable.TableName = "tabela2";
        OleDbDataAdapter oleDbDataAdapter = new OleDbDataAdapter(oleDbCommand);
        oleDbDataAdapter.Fill(dataTable);
        this.AccountsGrid.DataSource = dataTable;
        // Turning off the new-row line keeps RowCount to data rows, so the row loops in
        // ConfigureAccountsColumns do not reach the empty placeholder row.
        this.AccountsGrid.AllowUserToAddRows = false;
        this.AccountsGrid.ReadOnly = true;
        this.ConfigureAccountsColumns();
        this.FormatAccountsGrid();
    }

    /// <summary>
    /// Returns the first ImportLines entry whose text before the first '#' equals key, so
    /// "K1#abc#def" matches "K1". A line with no '#' matches only when the whole line equals key,
    /// and an empty string is returned when nothing matches.
    /// </summary>
    private string FindLookupRow(string key)
    {
        for (int i = 0; i < this.ImportLines.Count; i++)
        {
            if (this.ImportLines[i].Split(new char[]
            {
                '#'
            })[0] == key)
            {
                return this.ImportLines[i];
            }
        }
        return string.Empty;
    }
}
