/*
 * Checks the logo, the menu and saving through the player's commands. Tests start afresh, some
 * setting Data before the menu is built so it shows those values, and inspect texts, sprites in
 * the show listing, audio sources and Data. Saving is checked through Save.json in the temporary
 * folder that Start names in PROGRAM_SAVE_DIR, and a second start reads the same folder.
 */
using System.IO;
using UnityEngine;
using UnityEngine.Advertisements;
using UnityEngine.UI;
using Xunit;

public class MenuTests : Game
{
    [Fact]
    public void LogoThenMenuAfterItsTimer()
    {
        Start();
        Assert.Contains("Logo: sprite Logo", Show());
        // The logo lasts more than 0.8 s and at most 0.9 s before the menu loads.
        Do("wait 0.8");
        Assert.StartsWith("Logo", Show());
        Do("wait 0.1");
        Assert.StartsWith("Menu", Show());
    }

    [Fact]
    public void MenuShowsMoneyAndChosenBall()
    {
        Start();
        // Data is set while the logo shows, so the menu, built after the wait, shows money 5 and
        // ball 3.
        Data.Money = 5;
        Data.set_current_skin_index(3);
        Do("wait 1");
        Assert.Contains("Score: \"5\"", Show());
        Assert.Contains("Sphere: sprite Ball3", Show());
        Assert.Equal("no button Nope on screen\n", player.Run("tap Nope"));
    }

    [Fact]
    public void MusicStopsAndPlaysOnTheOneKeptSource()
    {
        StartInMenu();
        AudioSource music = GameObject.Find("DontDestroyMusic").GetComponent<AudioSource>();
        // Music stops the kept music source. After a round trip through Shop and Maps it plays
        // again, and exactly one music object and one save object remain across the loads.
        Do("tap Music");
        Assert.False(music.isPlaying);
        Assert.Contains("Music: sprite MusicOff", Show());
        Do("tap Music", "tap Shop", "tap Back", "tap Play", "tap ReturnButton");
        Assert.True(music.isPlaying);
        Assert.Contains("Music: sprite MusicOn", Show());
        Assert.Single(Engine.objects, o => o.name == "DontDestroyMusic");
        Assert.Single(Engine.objects, o => o.name == "SaveandLoadobj");
    }

    [Fact]
    public void TapsPlayTheTapSoundUnlessMuted()
    {
        StartInMenu();
        AudioSource sound = GameObject.Find("DontDestroySound").GetComponent<AudioSource>();
        // While muted, a tap adds no play to the tap sound; unmuted, one tap adds exactly one.
        Do("tap Sound");
        Assert.True(sound.mute);
        Assert.Contains("Sound: sprite SoundOff", Show());
        int played = sound.timesPlayed;
        Do("tap Settings");
        Assert.Equal(played, sound.timesPlayed);
        Do("tap Sound");
        Assert.False(sound.mute);
        played = sound.timesPlayed;
        Do("tap Settings");
        Assert.Equal(played + 1, sound.timesPlayed);
    }

    [Fact]
    public void SettingsPanelOpensAndCloses()
    {
        StartInMenu();
        // Settings opens the panel and a second tap closes it.
        Do("tap Settings");
        Assert.True(OnScreen("PanelSettings"));
        Do("tap Settings");
        Assert.False(OnScreen("PanelSettings"));
    }

    [Fact]
    public void AFinishedAdGivesACoinAfterTenSecondsUnlessTheMenuIsLeft()
    {
        StartInMenu();
        // An ad that is not ready, and then one that is skipped, pay nothing.
        Do("tap Ad", "wait 10");
        Advertisement.testAd = ShowResult.Skipped;
        Do("tap Ad", "wait 10");
        Assert.Equal("0", TextOf("Score"));
        Advertisement.testAd = ShowResult.Finished;
        Do("tap Ad");
        // Once a finished ad is under way, Ad refuses taps until the coin is paid after ten
        // seconds.
        Assert.Equal("Ad does not respond\n", player.Run("tap Ad"));
        Do("wait 9.9");
        Assert.Equal("0", TextOf("Score"));
        Do("wait 0.1");
        Assert.Equal("1", TextOf("Score"));
        Assert.True(GameObject.Find("Ad").GetComponent<Button>().interactable);

        // Leaving for the Shop before the ten seconds are up loses the coin, so money stays at 1.
        Do("tap Ad", "tap Shop", "wait 10");
        Assert.Equal(1, Data.Money);
    }

    [Fact]
    public void ProgressIsSavedOnQuitAndPauseAndLoadedAtTheNextStart()
    {
        StartInMenu();
        string save = Path.Combine(saveFolder, "Save.json");
        Assert.False(File.Exists(save));
        Data.Money = 3;
        // Pausing writes the save file with the current money 3. Escape in the menu then quits
        // with money 4, skin 2 and level 5, and the next start reads those back.
        Do("pause");
        Assert.Contains("\"money\":3", File.ReadAllText(save));
        Data.Money = 4;
        Data.set_current_skin_index(2);
        Data.currentLevel = 5;
        Do("key escape");
        Assert.True(Engine.quit);

        StartInMenu();
        Assert.Equal(4, Data.Money);
        Assert.Equal(2, Data.get_current_skin_index());
        Assert.Equal(5, Data.currentLevel);
        Do("tap Shop", "tap Back");
        Assert.Contains("Score: \"4\"", Show());
    }

    [Fact]
    public void MissingSaveStartsFreshAndQuitWritesIt()
    {
        // With no save file, money is 0, skin is 1 and firstPlay is true; quit writes the file.
        StartInMenu();
        Do("wait 0.1");
        Assert.Equal(0, Data.Money);
        Assert.Equal(1, Data.get_current_skin_index());
        Assert.True(Data.firstPlay);
        Do("quit");
        Assert.Contains("\"money\":0", File.ReadAllText(Path.Combine(saveFolder, "Save.json")));
    }
}
