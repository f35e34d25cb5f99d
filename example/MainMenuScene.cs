// The host's part, which Unity plays in the game: it loads the main menu scene, built here in code with the
// objects that the Inspector hands MainMenuControler, and sends the controller the engine's messages.
using System.Reflection;
using UnityEngine;
using UnityEngine.SceneManagement;
using UnityEngine.UI;

public static class MainMenuScene
{
    // Loads a fresh main menu scene, whose dialogs and popups start inactive, then runs Awake and Start.
    public static MainMenuControler Load()
    {
        // First: the load drops every object that exists, so anything built earlier would be lost.
        SceneManager.LoadScene("MainMenu");
        GameObject root = new GameObject("MainMenu");
        MainMenuControler menu = root.AddComponent<MainMenuControler>();
        // Active, so Camera.main finds it; its AudioSource is what the click plays through.
        GameObject camera = Add("Main Camera", root, true);
        camera.AddComponent<Camera>();
        camera.AddComponent<AudioSource>();
        menu.audio = new AudioClip { name = "click" };
        menu.cash_text = Add("cash_text", root, true).AddComponent<Text>();
        menu.Team_flag = Add("Team_flag", root, true);
        // Flags are named as the tests pass teams to OnteamSelect, spelling included, and start
        // hidden until one is chosen.
        foreach (string flag in new[] { "Brazil", "Germany", "Belgium", "Argentina", "Portugal", "France", "Itlay", "Egypt", "Spain" })
            Add(flag, menu.Team_flag, false);
        menu.Exit = Add("Exit", root, false);
        Add("panel", menu.Exit, true);
        menu.store_Dialog = Add("store_Dialog", root, false);
        menu.Play_league_Dialog = Add("Play_league_Dialog", root, false);
        menu.Play_challenges_Dialog = Add("Play_challenges_Dialog", root, false);
        GameObject continents = Add("Continents", menu.Play_challenges_Dialog, true);
        foreach (string continent in new[] { "Africa", "Europe", "Russia" })
            Add("Lock", Add(continent, continents, true), true);
        menu.Select_Opponent_Team = Add("Select_Opponent_Team", root, false);
        menu.Play_Training_Dialog = Add("Play_Training_Dialog", root, false);
        menu.Select_Team_Dialog = Add("Select_Team_Dialog", root, false);
        menu.Not_chose_anyTeam = Add("Not_chose_anyTeam", root, false);
        menu.Player_Gym_Dialog = Add("Player_Gym_Dialog", root, false);
        menu.player_gym_teams_upgrade = Add("player_gym_teams_upgrade", menu.Player_Gym_Dialog, true);
        menu.player_gym_teams_titles = Add("player_gym_teams_titles", menu.Player_Gym_Dialog, true);
        // Nine gym teams, 0 to 8, one per flag.
        for (int i = 0; i < 9; i++)
        {
            Add("upgrade " + i, menu.player_gym_teams_upgrade, false);
            Add("title " + i, menu.player_gym_teams_titles, false);
        }
        menu.skill_fill_image = Add("skill_fill_image", menu.Player_Gym_Dialog, true).AddComponent<Image>();
        menu.speed_fill_image = Add("speed_fill_image", menu.Player_Gym_Dialog, true).AddComponent<Image>();
        menu.attack_fill_image = Add("attack_fill_image", menu.Player_Gym_Dialog, true).AddComponent<Image>();
        menu.Not_enough_Cash = Add("Not_enough_Cash", root, false);
        Add("popup", menu.Not_enough_Cash, true);
        menu.Setting_dialog = Add("Setting_dialog", root, false);
        GameObject setting = Add("setting", menu.Setting_dialog, true);
        Add("On", setting, true);
        Add("Off", setting, true);
        menu.novideoavailable = Add("novideoavailable", root, false);
        menu.Privacy_PlicyDialog = Add("Privacy_PlicyDialog", root, false);
        // Only after every field is set: Awake, then Start, in Unity's order.
        Message(menu, "Awake");
        Message(menu, "Start");
        return menu;
    }

    // Sends an engine message (Awake, Start, Update), which the controller keeps private.
    public static void Message(MainMenuControler menu, string name)
    {
        // A name that isn't a non-public instance method of the controller gives null here and
        // throws on Invoke.
        typeof(MainMenuControler).GetMethod(name, BindingFlags.Instance | BindingFlags.NonPublic).Invoke(menu, null);
    }

    static GameObject Add(string name, GameObject parent, bool active)
    {
        GameObject obj = new GameObject(name);
        obj.transform.parent = parent.transform;
        obj.SetActive(active);
        return obj;
    }
}
