// ResourceTables: NumberInWords writes a whole number of złote or grosze in Polish words through MainForm.AmountInWords.
public static class ResourceTables
{
    public static string NumberInWords(int value)
    {
        if (value < 0 || value > 999999) return value.ToString(); // beyond what AmountInWords writes ("999999,99")
        string words = MainForm.AmountInWords(value + ",00"); // " <złote> zł i zero gr"
        return words.Substring(0, words.IndexOf(StringDecoder.DecodeString(-925131397))).Trim();
    }
}
