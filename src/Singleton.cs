/// <summary>
/// One shared instance of T, created on first use.
/// </summary>
public static class Singleton<T> where T : new()
{
    private static T instance;
    private static bool created;

    /// <summary>
    /// The shared instance.
    /// </summary>
    public static T Instance
    {
        get
        {
            if (!created)
            {
                instance = new T();
                created = true;
            }
            return instance;
        }
    }
}
