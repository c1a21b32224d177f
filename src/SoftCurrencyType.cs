/// <summary>
/// Soft currency kinds, valued 0 to 3 in declaration order.
/// </summary>
public enum SoftCurrencyType
{
    Bucks,
    GoldBars,
    InstantKarma,
	SpinTokens
}
