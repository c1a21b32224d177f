/// <summary>
/// Karma fill of each table.
/// </summary>
public static class cTableCurrentKarmas
{
    public static float GetKarmaFillForCurrentTable()
    {
        return 0f;
    }

    public static void SetKarmaFillForCurrentTable(float fill)
    {
    }
}
