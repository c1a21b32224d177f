/// <summary>
/// The player's options: sound effects and music, kept in cMasterPrefs.
/// </summary>
public static class cOptions
{
    /// <summary>
    /// Applies the saved music option at launch: cAudio.UpdateMusic leaves the music sources as
    /// they are while music is off, so they are silenced here.
    /// </summary>
    public static void Initialize()
    {
        if (!cMasterPrefs.Instance.MusicSoundOn)
        {
            NGUITools.SetActiveSelf(cAudio.references.BGMusicOcean.gameObject, false);
            NGUITools.SetActiveSelf(cAudio.references.BGMusicJungle.gameObject, false);
            NGUITools.SetActiveSelf(cAudio.references.cupidSound, false);
        }
    }
}
