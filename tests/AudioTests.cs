/*
 * Checks cAudio's effect and music routing against a pAudioReferences built by SceneKit, with an
 * AudioSource on the sound object itself for effects and one on its cupidSound child for the event
 * music. Scene resets cAudio, cMasterPrefs and cTable before building. On reads a music object's
 * own active flag, which is how the music calls switch tracks, and effects are seen through the
 * source's playedShots list of clip and volume pairs.
 */
using UnityEngine;
using Xunit;

public class AudioTests
{
	/// <summary>The sound object as the loading scene holds it.</summary>
	private static pAudioReferences Scene()
	{
		TestGame.Reset(typeof(cAudio), typeof(cMasterPrefs), typeof(cTable));
		pAudioReferences audio = SceneKit.Build<pAudioReferences>("AudioReferences");
		audio.gameObject.AddComponent<AudioSource>();
		audio.cupidSound.AddComponent<AudioSource>();
		return audio;
	}

	private static bool On(Component c)
	{
		return c.gameObject.activeSelf;
	}

	[Fact]
	public void PlaySoundPlaysTheMappedClipAtItsVolumeUnlessEffectsAreOff()
	{
		pAudioReferences audio = Scene();
		AudioSource source = audio.GetComponent<AudioSource>();

		// A Sound value does not always pick the clip field of the same name: dropBox plays
		// boxDrop. xpCoin plays at half volume, the other two at full.
		cAudio.PlaySound(cAudio.Sound.xpCoin);
		cAudio.PlaySound(cAudio.Sound.dropBox);
		cAudio.PlaySound(cAudio.Sound.candyBiteSound);
		Assert.Equal(new[] { audio.xpCoin, audio.boxDrop, audio.candyBiteSound }, source.playedShots.ConvertAll(s => s.Key));
		Assert.Equal(new[] { 0.5f, 1f, 1f }, source.playedShots.ConvertAll(s => s.Value));

		// With effects off, PlaySound adds no shot, so the count stays at three.
		cMasterPrefs.Instance.AfxSoundOn = false;
		cAudio.PlaySound(cAudio.Sound.coinCollect);
		Assert.Equal(3, source.playedShots.Count);
	}

	[Fact]
	public void PlayUniqueSkipsARepeatWithinTheClipLength()
	{
		pAudioReferences audio = Scene();
		AudioSource source = audio.GetComponent<AudioSource>();

		// A repeat of portalCoin half a second later is dropped, while karmaCoin, a different
		// sound, plays. portalCoin's volume is 1.5.
		cAudio.PlaySound(cAudio.Sound.portalCoin);
		Engine.RunSeconds(0.5f);
		cAudio.PlaySound(cAudio.Sound.portalCoin);
		cAudio.PlaySound(cAudio.Sound.karmaCoin);
		Assert.Equal(new[] { audio.portalCoin, audio.karmaCoin }, source.playedShots.ConvertAll(s => s.Key));
		Assert.Equal(1.5f, source.playedShots[0].Value);

		// The skipped call did not extend the block: one clip length after the first play it sounds again.
		Engine.RunSeconds(0.5f);
		cAudio.PlaySound(cAudio.Sound.portalCoin);
		Assert.Equal(audio.portalCoin, source.playedShots[2].Key);
	}

	[Fact]
	public void MusicFollowsTheTableTheEventRewardTheQuestAndTheSlotScene()
	{
		pAudioReferences audio = Scene();
		AudioSource cupid = audio.cupidSound.GetComponent<AudioSource>();
		// Initialize runs before the music checks; UpdateMusic then picks the track from the table
		// id and the ocean event-reward flag.
		cAudio.Initialize();

		// On the ocean table with the event reward set, the cupid track plays in place of the
		// ocean one, and in the slot scene only the cupid track is halved, so ocean stays at 1.
		cMasterPrefs.Instance.TableId = gConstants.TableIdOcean;
		cTable.isOceanTableEventReward = true;
		cAudio.UpdateMusic();
		Assert.True(On(cupid));
		Assert.False(On(audio.BGMusicOcean));
		cAudio.UpdateMusicVolumeSlotScene(true);
		Assert.Equal(0.5f, cupid.volume);
		Assert.Equal(1f, audio.BGMusicOcean.volume);

		cTable.isOceanTableEventReward = false;
		cAudio.UpdateMusic();
		Assert.False(On(cupid));
		Assert.True(On(audio.BGMusicOcean));

		// Changing the table id alone changes which track the slot-scene volume acts on: jungle
		// goes to 0.5 and back to 1.
		cMasterPrefs.Instance.TableId = gConstants.TableIdJungle;
		cAudio.UpdateMusicVolumeSlotScene(true);
		Assert.Equal(0.5f, audio.BGMusicJungle.volume);
		cAudio.UpdateMusicVolumeSlotScene(false);
		Assert.Equal(1f, audio.BGMusicJungle.volume);

		// Entering the quest scene turns off both table tracks and turns on the quest track.
		// Leaving turns the quest track off and the current table's track, jungle, back on.
		cAudio.UpdateMusicOnQuestScene(true);
		Assert.False(On(audio.BGMusicOcean));
		Assert.False(On(audio.BGMusicJungle));
		Assert.True(On(audio.BGMusicQuest));
		cAudio.UpdateMusicOnQuestScene(false);
		Assert.False(On(audio.BGMusicQuest));
		Assert.True(On(audio.BGMusicJungle));

		// Music off: the quest scene still silences the table, and nothing is switched back on.
		cMasterPrefs.Instance.MusicSoundOn = false;
		cAudio.UpdateMusicOnQuestScene(true);
		Assert.False(On(audio.BGMusicQuest));
		cAudio.UpdateMusicOnQuestScene(false);
		// With music off the slot-scene call leaves the silent jungle track at volume 1, as well
		// as off.
		cAudio.UpdateMusicVolumeSlotScene(true);
		Assert.False(On(audio.BGMusicJungle));
		Assert.Equal(1f, audio.BGMusicJungle.volume);
	}
}
