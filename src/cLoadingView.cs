/// <summary>
/// The loading overlay shown between screens.
/// </summary>
public static class cLoadingView
{
    public static void Init()
    {
    }

    public static void Hide()
    {
    }
}
