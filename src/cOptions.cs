/// <summary>
/// The options screen.
/// </summary>
public static class cOptions
{
    public static void Initialize()
    {
    }
}
