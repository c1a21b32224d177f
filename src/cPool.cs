/// <summary>
/// Pool of reusable coin and prize objects.
/// </summary>
public static class cPool
{
    public static void Initialize()
    {
    }
}
