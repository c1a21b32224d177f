using UnityEngine;

/// <summary>
/// The play screen HUD's widgets, found by cHud through this object's name, "HudReferences".
/// </summary>
public class pHudReferences : MonoBehaviour
{
    public UILabel coins;
    public UILabel regenCounter;
    public UISpriteAnimation regenAnimation;
    /// <summary>
    /// Plays when a regen coin is refused at the cap.
    /// </summary>
    public UISpriteAnimation regenMaxAnimation;
    /// <summary>
    /// One icon per limiter drop; the first limiterCount are shown.
    /// </summary>
    public GameObject[] limiterIcons = new GameObject[5];
    public GameObject coinGlow;
    public UILabel coinScore;
    public UISlider prizeDropperBar;
    public UILabel level;
    public UISlider xpBar;
    public GameObject xpGlow;
    /// <summary>
    /// The level-up banner and its label.
    /// </summary>
    public GameObject levelUp;
    public UILabel levelUpLabel;
    public UISlider karmaFill;
    public GameObject karmaGlow;
    public UILabel potions;
}
