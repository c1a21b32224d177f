/// <summary>
/// Karma fill of each table, kept in cMasterPrefs; the current table is cMasterPrefs.TableId.
/// </summary>
public static class cTableCurrentKarmas
{
    public static float GetKarmaFillForCurrentTable()
    {
        return cMasterPrefs.Instance.TableKarmaFills[cMasterPrefs.Instance.TableId];
    }

    public static void SetKarmaFillForCurrentTable(float fill)
    {
        cMasterPrefs.Instance.TableKarmaFills[cMasterPrefs.Instance.TableId] = fill;
    }
}
