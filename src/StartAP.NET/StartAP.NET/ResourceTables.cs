// ResourceTables: the amount in Polish words, handed on to MainForm.BuildTariffCode.
public static class ResourceTables
{
    public static string axf(int value)
    {
        return MainForm.BuildTariffCode(value.ToString());
    }
}
