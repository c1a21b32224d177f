/*
 * Plays game sound effects and switches background music through static state. PlaySound maps each
 * Sound value to a clip on the shared pAudioReferences component and plays it as a one-shot on one
 * shared AudioSource, each with its own volume scale. A few coin sounds go through PlayUnique,
 * which uses timeStamps to skip a replay while the previous one would still be sounding. The music
 * methods switch whole track GameObjects on or off, or change their volume, choosing the track
 * from the current table kind and that table's event-reward flag. Every path assumes Initialize
 * has already filled references and source.
 */
using UnityEngine;
using System.Collections.Generic;
public static class cAudio
{
    /// <summary>
    /// A value gets its meaning only from its case in PlaySound, and the clip field that case uses
    /// need not share the value's name.
    /// </summary>
    public enum Sound
    {
        coinCollect,
        coinDropLong,
        coinDropShort,
        coinRegen,
        limiterBuzz,
        prizeCollectCheer,
        bonusSpawn,
        preDrop,
        specialAppear,
        prizeDrop,
        karmaUp,
        bonusCoins,
        xpCoin,
        karmaCoin,
        dollarCoin,
        blitzCoin,
        jokerCoin,
        portalCoin,
        cometCoin,
        cometHorn,
        megaDozer,
        quakeStart,
        slotTing,
        cannonShot,
        coinShield,
        applause,
        aww,
        fireWork,
        levelUp,
        rewardUp,
        tip,
        coinBuyComplete,
        tutorialProgress,
        karmaCollect,
        magnetBuzz,
        spinTokenCollect,
        upgradeStarted,
        upgradeComplete,
        wheelMega,
        wheelGrand,
        needCoins,
        zombies,
        tornado,
        cellReveal,
        islandOpen,
        questUnlock,
        InstantKarmaOpen,
        InstantKarmaClose,
        CannonCoinShoot,
        portalSpark,
		hyperDozer,
		prizeBarFull,
		dropBox,
        pigmyShot,
        monkeyDrum,
        jungleDoorOpen,
        jungleDoorClose,
        jungleFence,
        santaBells,
        slotwinLow,
        slotWinHigh,
        pull_lever,
		stopSpinSlot,
		upcomingPrizeStart,
		upcomingPrizeEnd,
        candyBiteSound,
        candyWrapperSound
    }
    /// <summary>
    /// Latch so the two scene lookups in Initialize run once; nothing here clears it, so later
    /// calls reuse the first lookups.
    /// </summary>
    private static bool initialized = false;
    public static pAudioReferences references;
    public static AudioSource source;
    /// <summary>
    /// Keyed by Sound, not by clip: holds the Time.time at which PlayUnique last actually started
    /// that sound, and skipped calls leave it unchanged.
    /// </summary>
    public static Dictionary<Sound, float> timeStamps = new Dictionary<Sound, float>();
	
	
	/// <summary>
	/// Both lookups require a scene object named "AudioReferences" carrying a pAudioReferences and
	/// an AudioSource; without it, the first effect played throws. The music methods read
	/// references without calling this, so it must have run before them (the launch calls it).
	/// </summary>
	public static void Initialize()
	{
        // The guard keeps the call at the top of every PlaySound down to a flag check after the
        // first time.
        if (!initialized)
        {
            // The same named object is found twice, once for each component.
            references = GameObject.Find("AudioReferences").GetComponent<pAudioReferences>();
            source = GameObject.Find("AudioReferences").GetComponent<AudioSource>();
            initialized = true;
        }
	}
	
    #region playSound
    public static void PlaySound(Sound sound)
    {
        // The effects setting is checked before Initialize, so with effects off nothing is looked
        // up or played and no PlayUnique stamp is updated.
        if (!cMasterPrefs.Instance.AfxSoundOn)
        {
            return;
        }

        Initialize();

        // Each case picks a clip and a volume scale that multiplies the source's own volume: 1
        // leaves it unchanged, 0.5 halves it, and values above 1 such as 1.3, 1.5 and 2 make that
        // effect louder than the rest.
        switch (sound)
        {
            case Sound.coinCollect:
				source.PlayOneShot(references.coinCollect, 1f);
                break;

            case Sound.coinDropLong:
                source.PlayOneShot(references.coinDropLong, 1f);
                break;

            case Sound.coinDropShort:
                source.PlayOneShot(references.coinDropShort, 1f);
                break;

            case Sound.coinRegen:
                source.PlayOneShot(references.coinRegen, 1f);
                break;

            case Sound.limiterBuzz:
				source.PlayOneShot(references.limiterBuzz, 1f);
                break;

            case Sound.prizeCollectCheer:
                source.PlayOneShot(references.prizeCollectCheer, 1f);
                break;

            case Sound.bonusSpawn:
                source.PlayOneShot(references.bonusSpawn, 1f);
                break;

            case Sound.preDrop:
                source.PlayOneShot(references.preDrop, 1f);
                break;

            case Sound.specialAppear:
				source.PlayOneShot(references.specialAppear, 1f);
                break;

            case Sound.prizeDrop:
                source.PlayOneShot(references.prizeDrop, 1f);
                break;

            case Sound.karmaUp:
                source.PlayOneShot(references.karmaUp, 1f);
                break;

            case Sound.bonusCoins:
                source.PlayOneShot(references.bonusCoins, 1f);
                break;

            case Sound.xpCoin:
                source.PlayOneShot(references.xpCoin, 0.5f);
                break;

            case Sound.karmaCoin:
                // Routed through PlayUnique, so several karma-coin collections within one clip
                // length produce one sound instead of overlapping copies.
                PlayUnique(references.karmaCoin, Sound.karmaCoin, 1f);
                break;

            case Sound.dollarCoin:
                source.PlayOneShot(references.dollarCoin, 1f);
                break;

            case Sound.blitzCoin:
                PlayUnique(references.blitzCoin, Sound.blitzCoin, 1f);
                break;

            case Sound.jokerCoin:
                source.PlayOneShot(references.jokerCoin, 1f);
                break;

            case Sound.portalCoin:
                // Same de-duplication as the karma coin, at 1.5 times the source volume.
                PlayUnique(references.portalCoin, Sound.portalCoin, 1.5f);
                break;

            case Sound.cometCoin:
                source.PlayOneShot(references.cometCoin, 1f);
                break;

            case Sound.cometHorn:
                source.PlayOneShot(references.cometHorn, 1f);
                break;

            case Sound.megaDozer:
				source.PlayOneShot(references.megaDozer, 1f);
                break;

            case Sound.quakeStart:
                source.PlayOneShot(references.quakeStart, 1f);
                break;

            case Sound.slotTing:
                source.PlayOneShot(references.slotTing, 1f);
                break;

            case Sound.cannonShot:
				source.PlayOneShot(references.cannonShot, 1f);
                break;

            case Sound.coinShield:
                source.PlayOneShot(references.coinShield, 1f);
                break;

            case Sound.applause:
                source.PlayOneShot(references.applause, 1.3f);
                break;

            case Sound.aww:
                source.PlayOneShot(references.aww, 1f);
                break;

            case Sound.fireWork:
                source.PlayOneShot(references.fireWork, 1.5f);
                break;

            case Sound.levelUp:
                source.PlayOneShot(references.levelUp, 1f);
                break;

            case Sound.rewardUp:
                source.PlayOneShot(references.rewardUp, 1f);
                break;

            case Sound.tip:
                source.PlayOneShot(references.tip, 1f);
                break;

            case Sound.coinBuyComplete:
                source.PlayOneShot(references.coinBuyComplete, 1f);
                break;

            case Sound.tutorialProgress:
                source.PlayOneShot(references.tutorialProgress, 1f);
                break;

            case Sound.karmaCollect:
				source.PlayOneShot(references.karmaCollect, 1f);
                break;

            case Sound.magnetBuzz:
                break;

            case Sound.spinTokenCollect:
                source.PlayOneShot(references.spinTokenCollect, 1f);
                break;

            case Sound.upgradeStarted:
                source.PlayOneShot(references.upgradeStarted, 1f);
                break;

            case Sound.upgradeComplete:
                source.PlayOneShot(references.upgradeComplete, 1f);
                break;

            case Sound.wheelMega:
                source.PlayOneShot(references.wheelMega, 1f);
                break;

            case Sound.wheelGrand:
                source.PlayOneShot(references.wheelGrand, 1f);
                break;

            case Sound.needCoins:
                source.PlayOneShot(references.needCoins, 0.5f);
                break;

            case Sound.zombies:
                source.PlayOneShot(references.zombies, 1f);
                break;

            case Sound.tornado:
                source.PlayOneShot(references.tornado, 1f);
                break;

            case Sound.cellReveal:
                source.PlayOneShot(references.cellReveal, 1f);
                break;

            case Sound.questUnlock:
                source.PlayOneShot(references.questUnlock, 1f);
                break;

            case Sound.islandOpen:
                source.PlayOneShot(references.islandOpen, .7f);
                break;

            case Sound.InstantKarmaOpen:
                source.PlayOneShot(references.InstantKarmaOpen, 2);
                break;

            case Sound.InstantKarmaClose:
                source.PlayOneShot(references.InstantKarmaClose, 2);
                break;

            case Sound.portalSpark:
                source.PlayOneShot(references.portalSpark, 1);
                break;
			case Sound.hyperDozer:
				source.PlayOneShot( references.hyperDozer, 1 );
				break;
            case Sound.CannonCoinShoot:
				source.PlayOneShot(references.CannonCoinShoot, 1);
				break;
			case Sound.prizeBarFull:
				source.PlayOneShot( references.prizeBarFull, 1 );
				break;
			case Sound.dropBox:
				// From here some field names differ from the enum: dropBox plays boxDrop,
				// slotwinLow plays slotWinLow, pull_lever plays pullLever, and the two
				// upcomingPrize values play the changerSingleTick start and end clips.
				source.PlayOneShot( references.boxDrop, 1f );
				break;
            case Sound.pigmyShot:
                source.PlayOneShot(references.pigmyShot, 1f);
                break;
            case Sound.monkeyDrum:
                source.PlayOneShot(references.monkeyDrum, 1f);
                break;
            case Sound.jungleDoorOpen:
                source.PlayOneShot(references.jungleDoorOpen, 1f);
                break;
            case Sound.jungleDoorClose:
                source.PlayOneShot(references.jungleDoorClose, 1f);
                break;
            case Sound.jungleFence:
                source.PlayOneShot(references.jungleFence, 1f);
                break;
			case Sound.slotWinHigh:
				source.PlayOneShot (references.slotWinHigh, 1f);
				break;
			case Sound.slotwinLow:
				source.PlayOneShot (references.slotWinLow, 1f);
				break;
			case Sound.pull_lever:
				source.PlayOneShot (references.pullLever, 1f);
				break;
			case Sound.stopSpinSlot:
				source.PlayOneShot (references.stopSpinSlot, 1f);
				break;
			case Sound.upcomingPrizeStart:
				source.PlayOneShot (references.changerSingleTickStart, 1f);
				break;
			case Sound.upcomingPrizeEnd:
				source.PlayOneShot (references.changerSingleTickEnd, 1f);
				break;
			case Sound.candyBiteSound:
				// This overload takes no volume scale, which Unity treats as 1.
				source.PlayOneShot( references.candyBiteSound );
				break;
			case Sound.candyWrapperSound:
				source.PlayOneShot( references.candyWrapperSound );
				break;
        }
    }
    #endregion playSound
	
    /// <summary>
    /// Plays the clip only if this sound was never started here or its last start was at least one
    /// clip length ago. Example with a 2 s clip first played at Time.time 10: a call at 11.5 gives
    /// 1.5 &lt; 2 and returns, while a call at 12 gives 2, plays, and stamps 12. Unlike PlaySound
    /// it checks neither the effects setting nor Initialize, so source must already be set.
    /// </summary>
    public static void PlayUnique(AudioClip clip, Sound sid, float volume)
    {
        float t = Time.time;
        float start;
        if (timeStamps.TryGetValue(sid, out start))
        {
            // already playing
            if (t - start < clip.length)
            {
                return;
            }
        }
        source.PlayOneShot(clip, volume);
        // The stamp is written only after a real play, so a burst of skipped calls does not push
        // the next allowed play further out.
        timeStamps[sid] = t;
    }

    #region music

    /// <summary>
    /// On entering the quest scene the normal tracks go off first, then the quest track comes on
    /// only if music is enabled. On leaving, the quest track goes off and UpdateMusic turns the
    /// table track back on; with music off that call returns early and all these tracks stay off.
    /// </summary>
    public static void UpdateMusicOnQuestScene(bool isQuestSceneStart)
    {
        if (isQuestSceneStart)
        {
            StopNormalBgMusic();
            NGUITools.SetActiveSelf(references.BGMusicQuest.gameObject, cMasterPrefs.Instance.MusicSoundOn);
        }
        else
        {
            NGUITools.SetActiveSelf(references.BGMusicQuest.gameObject, false);
            UpdateMusic();
        }
    }

    /// <summary>
    /// Turns the current table's playing track down to half volume while the slot scene is open and
    /// back to full volume when called with false. It changes only the track UpdateMusic would have
    /// turned on, either the shared cupidSound for an event reward or the table's own track. Other
    /// tables' tracks, and every track when music is off, are left as they are.
    /// </summary>
    public static void UpdateMusicVolumeSlotScene(bool isSlotSceneStart)
    {
        if (!cMasterPrefs.Instance.MusicSoundOn)
        {
            return;
        }

        var volumeValue = isSlotSceneStart ? 0.5f : 1f;

        if (cTable.IsOceanTable())
        {
            if (cTable.isOceanTableEventReward)
            {
                references.cupidSound.GetComponent<AudioSource>().volume = volumeValue;
            }
            else
            {
                references.BGMusicOcean.volume = volumeValue;
            }
        }
        else if (cTable.IsJungleTable())
        {
            if (cTable.isJungleTableEventReward)
            {
                references.cupidSound.GetComponent<AudioSource>().volume = volumeValue;
            }
            else
            {
                references.BGMusicJungle.volume = volumeValue;
            }
        }
    }

    /// <summary>
    /// Switches off the cupid, ocean and jungle track objects themselves; the quest track is left
    /// to the caller.
    /// </summary>
    static void StopNormalBgMusic()
    {
        NGUITools.SetActiveSelf(references.cupidSound.gameObject, false);
        NGUITools.SetActiveSelf(references.BGMusicOcean.gameObject, false);
        NGUITools.SetActiveSelf(references.BGMusicJungle.gameObject, false);
    }

    /// <summary>
    /// For an ocean or jungle table exactly one of the shared cupidSound and that table's own track
    /// is turned on, chosen by its event-reward flag; for example, ocean with the flag set turns
    /// cupid on and BGMusicOcean off. Any other table kind changes nothing, and the other table's
    /// track is not touched.
    /// </summary>
    public static void UpdateMusic()
    {
        if (!cMasterPrefs.Instance.MusicSoundOn)
        {
            return;
        }

        if (cTable.IsOceanTable())
        {
            NGUITools.SetActive(references.cupidSound.gameObject, cTable.isOceanTableEventReward);
            NGUITools.SetActive(references.BGMusicOcean.gameObject, !cTable.isOceanTableEventReward);
        }
        else if (cTable.IsJungleTable())
        {
            NGUITools.SetActive(references.cupidSound.gameObject, cTable.isJungleTableEventReward);
            NGUITools.SetActive(references.BGMusicJungle.gameObject, !cTable.isJungleTableEventReward);
        }
    }
    #endregion
}
