/// <summary>
/// Four bundle kinds, valued 0 to 3 in declaration order.
/// </summary>
public enum BundleType
{
    iBundle,
    eBundle,
    bBundle,
    sBundle
}
