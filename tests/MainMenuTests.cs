/*
 * Runs the main menu end to end against the engine defined in the project: each test points
 * PlayerPrefs at its own temporary file, loads the menu through MainMenuScene.Load, presses
 * handlers directly and checks active flags, fill amounts, stored prefs and logged output. Prefs
 * persist across Loads within one test, so a second Load shows what the next start of the game
 * would read. Frame sends Update for checks that depend on the per-frame refresh, and Output
 * captures what Debug.Log wrote during one press.
 */
using System;
using System.IO;
using System.Linq;
using UnityEngine;
using Xunit;

// The engine's state is static, so the tests run one at a time.
[assembly: CollectionBehavior(DisableTestParallelization = true)]

// Each test starts from an empty PlayerPrefs file of its own and loads the start's main menu scene.
public class MainMenuTests : IDisposable
{
    /// <summary>
    /// xUnit builds a new instance per test, and GetTempFileName creates an empty file, so every
    /// test starts with no saved keys.
    /// </summary>
    readonly string prefs = Path.GetTempFileName();

    /// <summary>
    /// Must run before any Load, because PlayerPrefs reads the variable on each Get and Set and
    /// would otherwise use PlayerPrefs.txt in the working directory.
    /// </summary>
    public MainMenuTests() => Environment.SetEnvironmentVariable("PLAYERPREFS_FILE", prefs);

    public void Dispose() => File.Delete(prefs);

    /// <summary>
    /// Update is private on the controller, so it goes through the same reflection path the start
    /// uses.
    /// </summary>
    static void Frame(MainMenuControler menu) => MainMenuScene.Message(menu, "Update");

    /// <summary>
    /// Names of the active direct children in creation order, so a one-element array proves exactly
    /// one flag or one gym page is showing.
    /// </summary>
    static string[] Shown(GameObject parent) =>
        Enumerable.Range(0, parent.transform.childCount).Select(i => parent.transform.GetChild(i).gameObject)
            .Where(child => child.activeSelf).Select(child => child.name).ToArray();

    /// <summary>
    /// Transform.Find only looks at direct children, so this follows the exact path the scene
    /// builds; the continent counts as locked while its Lock object is active.
    /// </summary>
    static bool Locked(MainMenuControler menu, string continent) =>
        menu.Play_challenges_Dialog.transform.Find("Continents").Find(continent).Find("Lock").gameObject.activeSelf;

    static bool SoundOnShown(MainMenuControler menu) =>
        menu.Setting_dialog.transform.Find("setting").Find("On").gameObject.activeSelf;

    /// <summary>
    /// Debug.Log writes to Console, so the press's log lines land in the StringWriter; the finally
    /// restores the real console even when the press throws.
    /// </summary>
    static string Output(Action press)
    {
        TextWriter console = Console.Out;
        StringWriter output = new StringWriter();
        Console.SetOut(output);
        try
        {
            press();
        }
        finally
        {
            Console.SetOut(console);
        }
        return output.ToString();
    }

    /// <summary>
    /// The prefs are written before Load so that Awake and Start already see a chosen team and the
    /// given cash.
    /// </summary>
    static MainMenuControler LoadWithTeam(int cash)
    {
        PlayerPrefs.SetString("Team", "Brazil");
        PlayerPrefs.SetInt("cash", cash);
        return MainMenuScene.Load();
    }

    [Fact]
    public void OpeningTheMenuFirstShowsPrivacySoundOnLocksSeededStatsAndCash()
    {
        // Both are set to the opposite of what the menu should set, so the asserts prove Load
        // changed them.
        Screen.sleepTimeout = 0;
        AudioListener.volume = 0;
        MainMenuControler menu = MainMenuScene.Load();

        Assert.True(menu.Privacy_PlicyDialog.activeSelf);
        Assert.Equal(1, AudioListener.volume);
        Assert.False(SoundOnShown(menu));
        Assert.True(menu.Setting_dialog.transform.Find("setting").Find("Off").gameObject.activeSelf);
        Assert.True(Locked(menu, "Africa") && Locked(menu, "Europe") && Locked(menu, "Russia"));
        Assert.Equal(SleepTimeout.NeverSleep, Screen.sleepTimeout);
        // On a first start every team's three stats are seeded with that team's value; team 0 uses
        // the bare key, team 3 for example uses fill_skill3.
        float[] seeded = { 0.1f, 0.15f, 0.2f, 0.25f, 0.2f, 0.2f, 0.2f, 0.2f, 0.2f };
        for (int team = 0; team < 9; team++)
            foreach (string key in new[] { "fill_skill", "speed_fill", "attack_fill" })
                Assert.Equal(seeded[team], PlayerPrefs.GetFloat(team == 0 ? key : key + team));
        PlayerPrefs.SetInt("cash", 300);
        // cash_text only follows the stored cash after a frame runs, so the pref is changed first
        // and Update is sent.
        Frame(menu);
        Assert.Equal("300", menu.cash_text.text);
    }

    [Fact]
    public void PrivacyConsentIsKeptAndTheLinkIsHandedToTheHost()
    {
        MainMenuControler menu = MainMenuScene.Load();
        menu.privacyAgree();
        Assert.False(menu.Privacy_PlicyDialog.activeSelf);
        // A fresh Load reads the consent back from prefs, so the dialog stays closed.
        Assert.False(MainMenuScene.Load().Privacy_PlicyDialog.activeSelf);
        Assert.Contains("OpenURL https://sites.google.com/view/elmevex/home", Output(menu.privacylink));
    }

    [Fact]
    public void ChoosingATeamShowsOnlyItsFlagAndKeepsItForTheNextStart()
    {
        MainMenuControler menu = MainMenuScene.Load();
        menu.Select_your_Team();
        Assert.True(menu.Select_Team_Dialog.activeSelf);
        menu.OnteamSelect("Germany");
        // The second pick replaces the first, both in prefs and in which single flag is active.
        menu.OnteamSelect("Itlay");
        Assert.Equal("Itlay", PlayerPrefs.GetString("Team"));
        Assert.Equal(new[] { "Itlay" }, Shown(menu.Team_flag));
        Assert.Equal(new[] { "Itlay" }, Shown(MainMenuScene.Load().Team_flag));
    }

    [Fact]
    public void AnUnknownTeamNameChangesNothing()
    {
        MainMenuControler menu = MainMenuScene.Load();
        menu.OnteamSelect("Brazil");
        // Italy matches no flag name, as the flag is named Itlay, so the Brazil choice stays.
        menu.OnteamSelect("Italy");
        Assert.Equal("Brazil", PlayerPrefs.GetString("Team"));
        Assert.Equal(new[] { "Brazil" }, Shown(menu.Team_flag));
    }

    [Fact]
    public void LeagueMatchNeedsATeam()
    {
        MainMenuControler menu = MainMenuScene.Load();
        menu.League_Match();
        Assert.True(menu.Not_chose_anyTeam.activeSelf);
        Assert.False(menu.Play_league_Dialog.activeSelf);
        menu.OnteamSelect("Spain");
        menu.League_Match();
        Assert.True(menu.Play_league_Dialog.activeSelf);
    }

    [Fact]
    public void TrainingModeNeedsATeamAndStoreBackClosesIt()
    {
        MainMenuControler menu = MainMenuScene.Load();
        menu.Training_Mode();
        Assert.True(menu.Not_chose_anyTeam.activeSelf);
        Assert.False(menu.Play_Training_Dialog.activeSelf);
        menu.OnteamSelect("Spain");
        menu.Training_Mode();
        Assert.True(menu.Play_Training_Dialog.activeSelf);
        menu.storeBack();
        Assert.False(menu.Play_Training_Dialog.activeSelf);
    }

    [Fact]
    public void ChallengesNeedATeamAndAContinentUnlockIsPaidAndKept()
    {
        MainMenuControler menu = MainMenuScene.Load();
        menu.Challenges();
        Assert.True(menu.Not_chose_anyTeam.activeSelf);
        Assert.False(menu.Play_challenges_Dialog.activeSelf);

        menu = LoadWithTeam(5000);
        menu.Challenges();
        Assert.True(menu.Play_challenges_Dialog.activeSelf);
        menu.Unlock_Continent("Europe");
        Assert.False(Locked(menu, "Europe"));
        // Europe costs exactly the 5000 held, leaving 0, which then cannot pay for Africa.
        Assert.Equal(0, PlayerPrefs.GetInt("cash"));
        menu.Unlock_Continent("Africa");
        Assert.True(menu.Not_enough_Cash.activeSelf);
        Assert.True(Locked(menu, "Africa"));
        Assert.Equal(0, PlayerPrefs.GetInt("cash"));
        Assert.False(Locked(MainMenuScene.Load(), "Europe"));
    }

    [Fact]
    public void AnUnlockChargesOneContinentAtItsOwnPrice()
    {
        MainMenuControler menu = LoadWithTeam(15000);
        menu.Unlock_Continent("Russia");
        // Worked prices: 15000 minus Russia gives 9000, so Russia costs 6000; minus Africa gives
        // 5000, so Africa costs 4000; Europe stays locked because only the named continent is
        // bought.
        Assert.Equal(9000, PlayerPrefs.GetInt("cash"));
        menu.Unlock_Continent("Africa");
        Assert.Equal(5000, PlayerPrefs.GetInt("cash"));
        Assert.True(Locked(menu, "Europe"));
        Assert.False(Locked(menu, "Africa") || Locked(menu, "Russia"));
    }

    [Fact]
    public void SelectOpponentOpensItsDialog()
    {
        MainMenuControler menu = MainMenuScene.Load();
        menu.select_Opponent_Team();
        Assert.True(menu.Select_Opponent_Team.activeSelf);
    }

    [Fact]
    public void PlayerGymSellsStepsAndShowsThePopupWhenCashRunsOut()
    {
        MainMenuControler menu = MainMenuScene.Load();
        menu.Player_Gym();
        Assert.True(menu.Not_chose_anyTeam.activeSelf);
        Assert.False(menu.Player_Gym_Dialog.activeSelf);

        menu = LoadWithTeam(250);
        menu.Player_Gym();
        Assert.True(menu.Player_Gym_Dialog.activeSelf);
        // Opening the gym shows team 0's upgrade and title pages only.
        Assert.Equal(new[] { "upgrade 0" }, Shown(menu.player_gym_teams_upgrade));
        Assert.Equal(new[] { "title 0" }, Shown(menu.player_gym_teams_titles));
        menu.skill();
        menu.speed();
        menu.attack();
        // From 250, the three presses together cost 210; skill alone costs 70, as the exact-price
        // test shows.
        Assert.Equal(40, PlayerPrefs.GetInt("cash"));
        // Each bought step adds 0.2 to the stat, here from team 0's seeded 0.1 to 0.3.
        Assert.Equal(0.3, menu.skill_fill_image.fillAmount, 5);
        Assert.Equal(0.3, menu.speed_fill_image.fillAmount, 5);
        Assert.Equal(0.3, PlayerPrefs.GetFloat("attack_fill"), 5);
        // 40 is below skill's 70, so the press charges nothing, shows the popup and hides the
        // upgrade pages until Not_enoughcash brings them back.
        menu.skill();
        Assert.True(menu.Not_enough_Cash.activeSelf);
        Assert.False(menu.player_gym_teams_upgrade.activeSelf);
        Assert.Equal(40, PlayerPrefs.GetInt("cash"));
        menu.Not_enoughcash();
        Assert.True(menu.player_gym_teams_upgrade.activeSelf);
        Assert.False(menu.Not_enough_Cash.activeSelf);
        menu.nextTeam();
        Assert.Equal(new[] { "upgrade 1" }, Shown(menu.player_gym_teams_upgrade));
        // Moving to team 1 loads its own seeded 0.15 into the bars.
        Assert.Equal(0.15, menu.attack_fill_image.fillAmount, 5);
    }

    [Fact]
    public void GymTeamsWrapBothWays()
    {
        MainMenuControler menu = LoadWithTeam(0);
        menu.Player_Gym();
        // Going back from team 0 wraps to team 8, and forward from 8 wraps to 0.
        menu.previousTeam();
        Assert.Equal(new[] { "upgrade 8" }, Shown(menu.player_gym_teams_upgrade));
        Assert.Equal(new[] { "title 8" }, Shown(menu.player_gym_teams_titles));
        menu.nextTeam();
        Assert.Equal(new[] { "upgrade 0" }, Shown(menu.player_gym_teams_upgrade));
        Assert.Equal(0.1, menu.skill_fill_image.fillAmount, 5);
    }

    [Fact]
    public void AFullBarChargesNothingMore()
    {
        MainMenuControler menu = LoadWithTeam(1000);
        menu.Player_Gym();
        for (int step = 0; step < 6; step++)
            menu.skill();
        Assert.Equal(1, menu.skill_fill_image.fillAmount);
        // Fills go 0.1, 0.3, 0.5, 0.7, 0.9, then 1 as the bar clamps; five paid steps of 70 take
        // 350 from 1000, and the sixth press on a full bar charges nothing and shows no popup.
        Assert.Equal(650, PlayerPrefs.GetInt("cash"));
        Assert.False(menu.Not_enough_Cash.activeSelf);
    }

    [Fact]
    public void CashExactlyAtThePriceBuysAndOneLessDoesNot()
    {
        MainMenuControler menu = LoadWithTeam(70);
        menu.Player_Gym();
        menu.skill();
        Assert.Equal(0, PlayerPrefs.GetInt("cash"));
        Assert.False(menu.Not_enough_Cash.activeSelf);
        // 99 is short of speed's price, so the fill stays at its seeded 0.1 and the popup opens.
        PlayerPrefs.SetInt("cash", 99);
        menu.speed();
        Assert.Equal(99, PlayerPrefs.GetInt("cash"));
        Assert.Equal(0.1, PlayerPrefs.GetFloat("speed_fill"), 5);
        Assert.True(menu.Not_enough_Cash.activeSelf);
        Assert.False(menu.player_gym_teams_upgrade.activeSelf);
    }

    [Fact]
    public void StatsAreReseededOnStartOnlyUntilAnUpgradePress()
    {
        MainMenuControler menu = LoadWithTeam(0);
        // With no upgrade pressed yet, the next Load reseeds this value back to 0.1.
        PlayerPrefs.SetFloat("fill_skill", 0.9f);
        menu = MainMenuScene.Load();
        Assert.Equal(0.1f, PlayerPrefs.GetFloat("fill_skill"));
        menu.Player_Gym();
        // After any upgrade press the seeding stops, so the 0.9 written afterwards survives the
        // next Load.
        menu.attack();
        PlayerPrefs.SetFloat("fill_skill", 0.9f);
        MainMenuScene.Load();
        Assert.Equal(0.9f, PlayerPrefs.GetFloat("fill_skill"));
    }

    [Fact]
    public void StoreBackClosesEveryDialogThatItLists()
    {
        MainMenuControler menu = LoadWithTeam(0);
        menu.store();
        Assert.True(menu.store_Dialog.activeSelf);
        menu.League_Match();
        menu.Challenges();
        menu.Player_Gym();
        menu.Select_your_Team();
        menu.select_Opponent_Team();
        menu.settinDialog();
        // With a team chosen the handlers do not show this popup, so it is opened by hand to cover
        // it too.
        menu.Not_chose_anyTeam.SetActive(true);
        menu.storeBack();
        GameObject[] dialogs = { menu.Play_league_Dialog, menu.store_Dialog, menu.Select_Team_Dialog, menu.Player_Gym_Dialog,
            menu.Not_chose_anyTeam, menu.player_gym_teams_upgrade, menu.Select_Opponent_Team, menu.Play_challenges_Dialog,
            menu.Setting_dialog };
        Assert.DoesNotContain(dialogs, dialog => dialog.activeSelf);
    }

    [Fact]
    public void SoundSettingMutesAndIsRestoredOnTheNextStart()
    {
        MainMenuControler menu = MainMenuScene.Load();
        menu.settinDialog();
        Assert.True(menu.Setting_dialog.activeSelf);
        menu.Volum_Off();
        Assert.Equal(0, AudioListener.volume);
        // Muting stores sound as 1 and shows the On button, so the player can switch sound back
        // on.
        Assert.Equal(1, PlayerPrefs.GetInt("sound"));
        Assert.True(SoundOnShown(menu));
        // Volume is reset by hand so the next assert proves Load restored the mute from prefs.
        AudioListener.volume = 1;
        menu = MainMenuScene.Load();
        Assert.Equal(0, AudioListener.volume);
        Assert.True(SoundOnShown(menu));
        menu.Volum_Onn();
        Assert.Equal(1, AudioListener.volume);
        Assert.Equal(0, PlayerPrefs.GetInt("sound"));
        Assert.False(SoundOnShown(menu));
    }

    [Fact]
    public void ExitAsksForConfirmationAndNoCloses()
    {
        MainMenuControler menu = MainMenuScene.Load();
        menu.OnExit();
        Assert.True(menu.Exit.activeSelf);
        menu.OnNo();
        Assert.False(menu.Exit.activeSelf);
    }

    [Fact]
    public void PlayAsksTheHostForLevelSelection()
    {
        // Play leaves the menu by loading another scene, whose log line is what the test sees.
        Assert.Contains("LoadScene LevelSelection", Output(MainMenuScene.Load().OnPlay));
    }

    [Fact]
    public void MoreAppsAndRateUsOpenTheirStorePages()
    {
        MainMenuControler menu = MainMenuScene.Load();
        Assert.Contains("OpenURL https://play.google.com/store/apps/developer?id=ZenlaVan", Output(menu.OnMoreApps));
        Assert.Contains("OpenURL https://play.google.com/store/apps/details?id=com.ZenlaVan.ParkingTruck", Output(menu.OnRateUs));
    }

    [Fact]
    public void NoVideoClosesItsPopup()
    {
        MainMenuControler menu = MainMenuScene.Load();
        menu.novideoavailable.SetActive(true);
        menu.noVideo();
        Assert.False(menu.novideoavailable.activeSelf);
    }

    [Fact]
    public void AButtonPlaysTheClickThroughTheMainCameraAtTheListenersVolume()
    {
        MainMenuControler menu = MainMenuScene.Load();
        // Muting first makes the logged volume 0, tying the click to AudioListener.volume; the
        // clip is the one named click that Load assigns.
        menu.Volum_Off();
        Assert.Contains("PlayOneShot click at volume 0", Output(menu.OnNo));
    }
}
