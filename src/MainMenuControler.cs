/*
 * Runs the main menu: it opens and closes dialog panels, and it keeps settings, cash, the chosen
 * team, continent unlocks and per-team stat bars in PlayerPrefs. Start reads those saved keys to
 * set up the privacy prompt, the sound toggle and the continent locks, and it seeds default stat
 * values until an upgrade is first bought. The gym methods share the static teamcount.
 * EnableTeam_in_playerGym, nextTeam and previousTeam choose which team's panel and bars are shown,
 * and skill, speed and attack spend "cash" to raise that team's saved bar values. Update rewrites
 * the cash label every frame, so any purchase shows on the next frame.
 */
using UnityEngine;
using UnityEngine.UI;
using UnityEngine.SceneManagement;

/// <summary>
/// Every public field here is serialized and is never assigned in this class, so each must be set
/// on the component. A missing panel or image shows up as a null reference the first time a method
/// touches it.
/// </summary>
public class MainMenuControler : MonoBehaviour
{
    /// <summary>
    /// Holds the first iTween component that FindObjectOfType returns in Start, or null if the
    /// scene has none. The tweens in this class call iTween's static methods instead of using this
    /// reference.
    /// </summary>
    iTween anim;
    public AudioSettings audio_controle;
    public AudioClip audio;
    /// <summary>
    /// Exit confirmation panel. OnExit pulses its first child, so that child should be the visible
    /// box.
    /// </summary>
    public GameObject Exit;
    /// <summary>
    /// Shows the saved "cash" integer. Update overwrites it every frame, so text set anywhere else
    /// lasts only until the next frame.
    /// </summary>
    public Text cash_text;
    public GameObject store_Dialog;
    public GameObject Play_league_Dialog;
   public GameObject Play_challenges_Dialog;
    public GameObject Select_Opponent_Team;
    public GameObject Play_Training_Dialog;
    public GameObject Select_Team_Dialog;
    public GameObject Not_chose_anyTeam;
    public GameObject Player_Gym_Dialog;
    /// <summary>
    /// Its children match, by index, the children of player_gym_teams_titles, and teamcount selects
    /// one of each. The wrap-around in nextTeam and previousTeam is based on this object's child
    /// count.
    /// </summary>
    public GameObject player_gym_teams_upgrade;
    /// <summary>
    /// This object needs at least as many children as player_gym_teams_upgrade.
    /// EnableTeam_in_playerGym indexes both with the same loop counter.
    /// </summary>
    public GameObject player_gym_teams_titles;
    /// <summary>
    /// Static, so every instance of this class and any other script reading it share one value. It
    /// is the gym's current team index: 0 uses the unsuffixed PlayerPrefs keys, and 1 to 9 use keys
    /// ending in that digit.
    /// </summary>
    public static int teamcount;
    /// <summary>
    /// Comes from the saved "Team" in Start, or from the name passed to OnteamSelect. TeamFlag
    /// copies it into the "playerteam" key.
    /// </summary>
    public string flagname;
    bool upgrade;
    /// <summary>
    /// Its children are named after teams. TeamFlag finds a child by the exact string saved under
    /// "Team", so the child names must match the names in OnteamSelect.
    /// </summary>
    public GameObject Team_flag;
    /// <summary>
    /// Filled images for the current team's skill, speed and attack. Unity clamps fillAmount to the
    /// range 0 to 1, and the upgrade methods rely on that clamp for their full-bar check.
    /// </summary>
    public Image skill_fill_image;
    public Image speed_fill_image;
    public Image attack_fill_image;
    /// <summary>
    /// Panel shown when a purchase costs more than the saved cash. The upgrade and unlock methods
    /// pulse its first child.
    /// </summary>
    public GameObject Not_enough_Cash;
    public GameObject Setting_dialog;
    public GameObject novideoavailable;
    public GameObject Privacy_PlicyDialog;

    void Awake()
    {
          
    // Resets the shared static index on every scene load, because static fields keep their value
    // across scene changes. The gym therefore opens on team 0 each time the menu loads.
    teamcount = 0;
}
void Start()
{
    // A missing "privacy" key reads as 0, so a first run shows the policy dialog until
    // privacyAgree stores 1.
    if (PlayerPrefs.GetInt("privacy") == 1)
        {
            
            Privacy_PlicyDialog.gameObject.SetActive(false);
        }
        else
        {

            Privacy_PlicyDialog.gameObject.SetActive(true);
        }
    // Runs before any dialog opens, so the flag display and the "playerteam" key match the saved
    // team as soon as the menu appears.
    flagname= PlayerPrefs.GetString("Team");
        TeamFlag();
        // Stops the device screen from dimming while this menu is running.
        Screen.sleepTimeout = SleepTimeout.NeverSleep;
        anim = FindObjectOfType<iTween>();
        // "sound" 0, the default when the key is missing, means audible: the Off button is shown
        // and the volume is 1. Stored value 1 shows the On button and mutes. Any other stored
        // value leaves both buttons and the volume as they are.
        if (PlayerPrefs.GetInt("sound") == 0)
        {
            Setting_dialog.transform.Find("setting").Find("On").gameObject.SetActive(false);
            Setting_dialog.transform.Find("setting").Find("Off").gameObject.SetActive(true);
            AudioListener.volume = 1;

        }
        
     else if (PlayerPrefs.GetInt("sound") == 1)
        {
            Setting_dialog.transform.Find("setting").Find("On").gameObject.SetActive(true);
            Setting_dialog.transform.Find("setting").Find("Off").gameObject.SetActive(false);
            AudioListener.volume = 0;

        }
        
        // A continent's Lock overlay is hidden only when its key holds 1. Unlock_Continent writes
        // that value, so a purchase is still reflected on later loads.
        if (PlayerPrefs.GetInt("Africa") == 1)
        {
            Play_challenges_Dialog.transform.Find("Continents").Find("Africa").Find("Lock").gameObject.SetActive(false);
        }
        else
        {
            Play_challenges_Dialog.transform.Find("Continents").Find("Africa").Find("Lock").gameObject.SetActive(true);

        }
        if (PlayerPrefs.GetInt("Europe") == 1)
        {
            Play_challenges_Dialog.transform.Find("Continents").Find("Europe").Find("Lock").gameObject.SetActive(false);
        }
        else
        {
            Play_challenges_Dialog.transform.Find("Continents").Find("Europe").Find("Lock").gameObject.SetActive(true);

        }
        if (PlayerPrefs.GetInt("Russia") == 1)
        {
            Play_challenges_Dialog.transform.Find("Continents").Find("Russia").Find("Lock").gameObject.SetActive(false);
        }
        else
        {
            Play_challenges_Dialog.transform.Find("Continents").Find("Russia").Find("Lock").gameObject.SetActive(true);

        }
        // Until one of skill, speed or attack has stored "true" under "upgrade", every Start
        // writes these seed values again, replacing whatever was saved. After that, the saved bar
        // values are left alone.
        if (PlayerPrefs.GetString("upgrade")!= "true")
        {
            // Team index 0 uses the keys with no digit, and indices 1 to 8 append their digit. The
            // starting values differ by team: 0.1, 0.15, 0.2 and 0.25 for indices 0 to 3, then 0.2
            // for the rest.
            PlayerPrefs.SetFloat("fill_skill", 0.1f);
            PlayerPrefs.SetFloat("speed_fill", 0.1f);
            PlayerPrefs.SetFloat("attack_fill", 0.1f);
            PlayerPrefs.SetFloat("fill_skill1", 0.15f);
            PlayerPrefs.SetFloat("speed_fill1", 0.15f);
            PlayerPrefs.SetFloat("attack_fill1", 0.15f);
            PlayerPrefs.SetFloat("fill_skill2", 0.2f);
            PlayerPrefs.SetFloat("speed_fill2", 0.2f);
            PlayerPrefs.SetFloat("attack_fill2", 0.2f);
            PlayerPrefs.SetFloat("fill_skill3", 0.25f);
            PlayerPrefs.SetFloat("speed_fill3", 0.25f);
            PlayerPrefs.SetFloat("attack_fill3", 0.25f);
            PlayerPrefs.SetFloat("fill_skill4", 0.2f);
            PlayerPrefs.SetFloat("speed_fill4", 0.2f);
            PlayerPrefs.SetFloat("attack_fill4", 0.2f);
            PlayerPrefs.SetFloat("fill_skill5", 0.2f);
            PlayerPrefs.SetFloat("speed_fill5", 0.2f);
            PlayerPrefs.SetFloat("attack_fill5", 0.2f);
            PlayerPrefs.SetFloat("fill_skill6", 0.2f);
            PlayerPrefs.SetFloat("speed_fill6", 0.2f);
            PlayerPrefs.SetFloat("attack_fill6", 0.2f);
            PlayerPrefs.SetFloat("fill_skill7", 0.2f);
            PlayerPrefs.SetFloat("speed_fill7", 0.2f);
            PlayerPrefs.SetFloat("attack_fill7", 0.2f);
            PlayerPrefs.SetFloat("fill_skill8", 0.2f);
            PlayerPrefs.SetFloat("speed_fill8", 0.2f);
            PlayerPrefs.SetFloat("attack_fill8", 0.2f);
        }
    
}
   /// <summary>
   /// Opens the privacy policy page in the system browser or app.
   /// </summary>
   public void privacylink()
    {

        Application.OpenURL("https://sites.google.com/view/elmevex/home");
    }
    /// <summary>
    /// Hides the prompt and stores 1, so the check in Start keeps it hidden on later launches.
    /// </summary>
    public void privacyAgree()
    {
        Privacy_PlicyDialog.gameObject.SetActive(false);
        PlayerPrefs.SetInt("privacy", 1);
    }
    void Update()
{
       

    // Reads PlayerPrefs every frame. Changes to "cash" made by any method appear on the label one
    // frame later without extra refresh calls.
    cash_text.text = PlayerPrefs.GetInt("cash").ToString();

}
/// <summary>
/// Closes the "no video available" notice. Nothing in this class opens it.
/// </summary>
public void noVideo()
{
    novideoavailable.gameObject.SetActive(false);

}
public void EnableTeam_in_playerGym()
{
    // With no team saved, only the "choose a team" prompt is shown. The switch below still runs,
    // so the bars are filled for the current teamcount either way.
    if (PlayerPrefs.GetString("Team") == string.Empty)
    {
        Not_chose_anyTeam.gameObject.SetActive(true);
    }
    else
    {
        // Hides every child in both containers first, so that only the selected team's panel and
        // title stay visible.
        for (int i = 0; i < player_gym_teams_upgrade.transform.childCount; i++)
        {
            player_gym_teams_upgrade.transform.GetChild(i).gameObject.SetActive(false);
            player_gym_teams_titles.transform.GetChild(i).gameObject.SetActive(false);
        }
        // teamcount has to be below the child count here. nextTeam and previousTeam keep it inside
        // that range.
        player_gym_teams_upgrade.transform.GetChild(teamcount).gameObject.SetActive(true);
        player_gym_teams_titles.transform.GetChild(teamcount).gameObject.SetActive(true);
    }

    // Copies the saved values for teamcount into the three bars, with no purchase. The upgrade
    // methods read these same keys again before they change them.
    switch (teamcount)
    {
        case 0:
            skill_fill_image.fillAmount = PlayerPrefs.GetFloat("fill_skill");
            speed_fill_image.fillAmount = PlayerPrefs.GetFloat("speed_fill");
            attack_fill_image.fillAmount = PlayerPrefs.GetFloat("attack_fill");

            break;
        case 1:
            skill_fill_image.fillAmount = PlayerPrefs.GetFloat("fill_skill1");
            speed_fill_image.fillAmount = PlayerPrefs.GetFloat("speed_fill1");
            attack_fill_image.fillAmount = PlayerPrefs.GetFloat("attack_fill1");

            break;
        case 2:
            skill_fill_image.fillAmount = PlayerPrefs.GetFloat("fill_skill2");
            speed_fill_image.fillAmount = PlayerPrefs.GetFloat("speed_fill2");
            attack_fill_image.fillAmount = PlayerPrefs.GetFloat("attack_fill2");

            break;
        case 3:
            skill_fill_image.fillAmount = PlayerPrefs.GetFloat("fill_skill3");
            speed_fill_image.fillAmount = PlayerPrefs.GetFloat("speed_fill3");
            attack_fill_image.fillAmount = PlayerPrefs.GetFloat("attack_fill3");

            break;
        case 4:
            skill_fill_image.fillAmount = PlayerPrefs.GetFloat("fill_skill4");
            speed_fill_image.fillAmount = PlayerPrefs.GetFloat("speed_fill4");
            attack_fill_image.fillAmount = PlayerPrefs.GetFloat("attack_fill4");

            break;
        case 5:
            skill_fill_image.fillAmount = PlayerPrefs.GetFloat("fill_skill5");
            speed_fill_image.fillAmount = PlayerPrefs.GetFloat("speed_fill5");
            attack_fill_image.fillAmount = PlayerPrefs.GetFloat("attack_fill5");

            break;
        case 6:
            skill_fill_image.fillAmount = PlayerPrefs.GetFloat("fill_skill6");
            speed_fill_image.fillAmount = PlayerPrefs.GetFloat("speed_fill6");
            attack_fill_image.fillAmount = PlayerPrefs.GetFloat("attack_fill6");

            break;
        case 7:
            skill_fill_image.fillAmount = PlayerPrefs.GetFloat("fill_skill7");
            speed_fill_image.fillAmount = PlayerPrefs.GetFloat("speed_fill7");
            attack_fill_image.fillAmount = PlayerPrefs.GetFloat("attack_fill7");

            break;
        case 8:
            skill_fill_image.fillAmount = PlayerPrefs.GetFloat("fill_skill8");
            speed_fill_image.fillAmount = PlayerPrefs.GetFloat("speed_fill8");
            attack_fill_image.fillAmount = PlayerPrefs.GetFloat("attack_fill8");

            break;
        // Index 9 reads keys that Start never seeds. PlayerPrefs.GetFloat gives 0 for a key that
        // was never written, so those bars show empty.
        case 9:
            skill_fill_image.fillAmount = PlayerPrefs.GetFloat("fill_skill9");
            speed_fill_image.fillAmount = PlayerPrefs.GetFloat("speed_fill9");
            attack_fill_image.fillAmount = PlayerPrefs.GetFloat("attack_fill9");

            break;
    }



}
/// <summary>
/// Undoes the insufficient-cash branch of the upgrade methods: it brings the upgrade panel back and
/// hides the warning.
/// </summary>
public void Not_enoughcash()
{
    player_gym_teams_upgrade.gameObject.SetActive(true);
    Not_enough_Cash.gameObject.SetActive(false);
}
/// <summary>
/// Buys one skill step for the team at teamcount, at 70 cash. Each case loads the saved value into
/// the bar, stops if the bar is full, and otherwise takes the cash and adds 0.2 to both the bar and
/// the saved value. Indices 0 to 8 have a case; any other teamcount changes nothing.
/// </summary>
public void skill_powers()
{
    switch (teamcount)
    {
        case 0:
            // Setting the image first means the Unity clamp to 1 applies before the comparison
            // below. A saved value above 1 therefore still counts as full.
            float fill = PlayerPrefs.GetFloat("fill_skill");
                 skill_fill_image.fillAmount = fill;
            // Full-bar stop. Worked example: starting at the seeded 0.1, five purchases store 0.3,
            // 0.5, 0.7, 0.9 and then 1.1. The sixth call loads 1.1, the image clamps it to 1, and
            // the method returns with no charge.
            if(skill_fill_image.fillAmount ==1)
            {
                return;
            }
            // The check and the subtraction use the same 70, so a successful purchase never leaves
            // "cash" negative. For example, 100 cash becomes 30.
            if (PlayerPrefs.GetInt("cash") >= 70)
            {
                int cash = PlayerPrefs.GetInt("cash");
               
                    // The image value and the saved float are each raised by 0.2 separately. The
                    // saved float can go past 1, while the image stays clamped at 1.
                    skill_fill_image.fillAmount = skill_fill_image.fillAmount + 0.2f;
                cash -= 70;
                PlayerPrefs.SetInt("cash", cash);
                fill = fill + 0.2f;
                PlayerPrefs.SetFloat("fill_skill", fill);
                
            }
            else
            {
                // Shows the warning with a short scale pulse and hides the upgrade panel.
                // Not_enoughcash reverses this.
                iTween.PunchScale(Not_enough_Cash.transform.GetChild(0).gameObject, iTween.Hash("x", 1.5, "y", 1.5, "time", 0.3f, "delay", 0.2f));
                Not_enough_Cash.gameObject.SetActive(true);
                player_gym_teams_upgrade.gameObject.SetActive(false);
            }

            break;
        case 1:
        {
            float fill1 = PlayerPrefs.GetFloat("fill_skill1");
            skill_fill_image.fillAmount = fill1;
            if (skill_fill_image.fillAmount == 1)
            {
                return;
            }
            if (PlayerPrefs.GetInt("cash") >= 70)
            {
                int cash1 = PlayerPrefs.GetInt("cash");
               
                    skill_fill_image.fillAmount = skill_fill_image.fillAmount + 0.2f;
                cash1 -= 70;
                PlayerPrefs.SetInt("cash", cash1);
                fill1 = fill1 + 0.2f;
                PlayerPrefs.SetFloat("fill_skill1", fill1);

            }
            else
            {
                iTween.PunchScale(Not_enough_Cash.transform.GetChild(0).gameObject, iTween.Hash("x", 1.5, "y", 1.5, "time", 0.3f, "delay", 0.2f));
                Not_enough_Cash.gameObject.SetActive(true);
                player_gym_teams_upgrade.gameObject.SetActive(false);
            }

            break;
        }
        case 2:
        {
            float fill2 = PlayerPrefs.GetFloat("fill_skill2");
            skill_fill_image.fillAmount = fill2;
            if (skill_fill_image.fillAmount == 1)
            {
                return;
            }
            if (PlayerPrefs.GetInt("cash") >= 70)
            {
                int cash2 = PlayerPrefs.GetInt("cash");
               
                    skill_fill_image.fillAmount = skill_fill_image.fillAmount + 0.2f;
                cash2 -= 70;
                PlayerPrefs.SetInt("cash", cash2);
                fill2 = fill2 + 0.2f;
                PlayerPrefs.SetFloat("fill_skill2", fill2);

            }
            else
            {
                iTween.PunchScale(Not_enough_Cash.transform.GetChild(0).gameObject, iTween.Hash("x", 1.5, "y", 1.5, "time", 0.3f, "delay", 0.2f));
                Not_enough_Cash.gameObject.SetActive(true);
                player_gym_teams_upgrade.gameObject.SetActive(false);
            }

            break;
        }
        case 3:
        {
            float fill3 = PlayerPrefs.GetFloat("fill_skill3");
            skill_fill_image.fillAmount = fill3;
            if (skill_fill_image.fillAmount == 1)
            {
                return;
            }
            if (PlayerPrefs.GetInt("cash") >= 70)
            {
                int cash3 = PlayerPrefs.GetInt("cash");
               
                    skill_fill_image.fillAmount = skill_fill_image.fillAmount + 0.2f;
                cash3 -= 70;
                PlayerPrefs.SetInt("cash", cash3);
                fill3 = fill3 + 0.2f;
                PlayerPrefs.SetFloat("fill_skill3", fill3);

            }
            else
            {
                iTween.PunchScale(Not_enough_Cash.transform.GetChild(0).gameObject, iTween.Hash("x", 1.5, "y", 1.5, "time", 0.3f, "delay", 0.2f));
                Not_enough_Cash.gameObject.SetActive(true);
                player_gym_teams_upgrade.gameObject.SetActive(false);
            }

            break;
        }
        case 4:
        {
            float fill4 = PlayerPrefs.GetFloat("fill_skill4");
            skill_fill_image.fillAmount = fill4;
            if (skill_fill_image.fillAmount == 1)
            {
                return;
            }
            if (PlayerPrefs.GetInt("cash") >= 70)
            {
                int cash4 = PlayerPrefs.GetInt("cash");
                
                    skill_fill_image.fillAmount = skill_fill_image.fillAmount + 0.2f;
                cash4 -= 70;
                PlayerPrefs.SetInt("cash", cash4);
                fill4 = fill4 + 0.2f;
                PlayerPrefs.SetFloat("fill_skill4", fill4);

            }
            else
            {
                iTween.PunchScale(Not_enough_Cash.transform.GetChild(0).gameObject, iTween.Hash("x", 1.5, "y", 1.5, "time", 0.3f, "delay", 0.2f));
                Not_enough_Cash.gameObject.SetActive(true);
                player_gym_teams_upgrade.gameObject.SetActive(false);
            }

            break;
        }
        case 5:
        {
            float fill5 = PlayerPrefs.GetFloat("fill_skill5");
            skill_fill_image.fillAmount = fill5;
            if (skill_fill_image.fillAmount == 1)
            {
                return;
            }
            if (PlayerPrefs.GetInt("cash") >= 70)
            {
                int cash5 = PlayerPrefs.GetInt("cash");
                
                    skill_fill_image.fillAmount = skill_fill_image.fillAmount + 0.2f;
                cash5 -= 70;
                PlayerPrefs.SetInt("cash", cash5);
                fill5 = fill5 + 0.2f;
                PlayerPrefs.SetFloat("fill_skill5", fill5);

            }
            else
            {
                iTween.PunchScale(Not_enough_Cash.transform.GetChild(0).gameObject, iTween.Hash("x", 1.5, "y", 1.5, "time", 0.3f, "delay", 0.2f));
                Not_enough_Cash.gameObject.SetActive(true);
                player_gym_teams_upgrade.gameObject.SetActive(false);
            }

            break;
        }
        case 6:
        {
            float fill6 = PlayerPrefs.GetFloat("fill_skill6");
            skill_fill_image.fillAmount = fill6;
            if (skill_fill_image.fillAmount == 1)
            {
                return;
            }
            if (PlayerPrefs.GetInt("cash") >= 70)
            {
                int cash6 = PlayerPrefs.GetInt("cash");
                
                    skill_fill_image.fillAmount = skill_fill_image.fillAmount + 0.2f;
                cash6 -= 70;
                PlayerPrefs.SetInt("cash", cash6);
                fill6 = fill6 + 0.2f;
                PlayerPrefs.SetFloat("fill_skill6", fill6);

            }
            else
            {
                iTween.PunchScale(Not_enough_Cash.transform.GetChild(0).gameObject, iTween.Hash("x", 1.5, "y", 1.5, "time", 0.3f, "delay", 0.2f));
                Not_enough_Cash.gameObject.SetActive(true);
                player_gym_teams_upgrade.gameObject.SetActive(false);
            }

            break;
        }
        case 7:
        {
            float fill7 = PlayerPrefs.GetFloat("fill_skill7");
            skill_fill_image.fillAmount = fill7;
            if (skill_fill_image.fillAmount == 1)
            {
                return;
            }
            if (PlayerPrefs.GetInt("cash") >= 70)
            {
                int cash7 = PlayerPrefs.GetInt("cash");
              
                    skill_fill_image.fillAmount = skill_fill_image.fillAmount + 0.2f;
                cash7 -= 70;
                PlayerPrefs.SetInt("cash", cash7);
                fill7 = fill7 + 0.2f;
                PlayerPrefs.SetFloat("fill_skill7", fill7);

            }
            else
            {
                iTween.PunchScale(Not_enough_Cash.transform.GetChild(0).gameObject, iTween.Hash("x", 1.5, "y", 1.5, "time", 0.3f, "delay", 0.2f));
                Not_enough_Cash.gameObject.SetActive(true);
                player_gym_teams_upgrade.gameObject.SetActive(false);
            }

            break;
        }
        // This is the last case, so teamcount 9, which EnableTeam_in_playerGym can display, gets
        // no skill purchase here.
        case 8:
            float fill8 = PlayerPrefs.GetFloat("fill_skill8");
            skill_fill_image.fillAmount = fill8;
            if (skill_fill_image.fillAmount == 1)
            {
                return;
            }
            if (PlayerPrefs.GetInt("cash") >= 70)
            {
                int cash8 = PlayerPrefs.GetInt("cash");
                
                    skill_fill_image.fillAmount = skill_fill_image.fillAmount + 0.2f;
                cash8 -= 70;
                PlayerPrefs.SetInt("cash", cash8);
                fill8 = fill8 + 0.2f;
                PlayerPrefs.SetFloat("fill_skill8", fill8);

            }
            else
            {
                iTween.PunchScale(Not_enough_Cash.transform.GetChild(0).gameObject, iTween.Hash("x", 1.5, "y", 1.5, "time", 0.3f, "delay", 0.2f));
                Not_enough_Cash.gameObject.SetActive(true);
                player_gym_teams_upgrade.gameObject.SetActive(false);
            }

            break;
    }
     
    }
    /// <summary>
    /// Same flow as skill_powers, but it uses the speed_fill keys and the speed bar, and each step
    /// costs 100 cash.
    /// </summary>
    public void speed_pwer()
{
        switch (teamcount)
        {
            case 0:
                float fill = PlayerPrefs.GetFloat("speed_fill");
                   speed_fill_image.fillAmount = fill;
                if (speed_fill_image.fillAmount == 1)
                {
                    return;
                }
                // A step costs 100 cash. With 250 cash there are two purchases, leaving 50, and
                // the third call shows the warning.
                if (PlayerPrefs.GetInt("cash") >= 100)
                {
                    int cash = PlayerPrefs.GetInt("cash");
                
                        speed_fill_image.fillAmount = speed_fill_image.fillAmount + 0.2f;
                    cash -= 100;
                    PlayerPrefs.SetInt("cash", cash);
                    fill = fill + 0.2f;
                    PlayerPrefs.SetFloat("speed_fill", fill);

                }
                else
                {
                    iTween.PunchScale(Not_enough_Cash.transform.GetChild(0).gameObject, iTween.Hash("x", 1.5, "y", 1.5, "time", 0.3f, "delay", 0.2f));
                    Not_enough_Cash.gameObject.SetActive(true);
                    player_gym_teams_upgrade.gameObject.SetActive(false);
                }

                break;
            case 1:
                float fill1 = PlayerPrefs.GetFloat("speed_fill1");
                speed_fill_image.fillAmount = fill1;
                if (speed_fill_image.fillAmount == 1)
                {
                    return;
                }
                if (PlayerPrefs.GetInt("cash") >= 100)
                {
                    int cash1 = PlayerPrefs.GetInt("cash");
                
                        speed_fill_image.fillAmount = speed_fill_image.fillAmount + 0.2f;
                    cash1 -= 100;
                    PlayerPrefs.SetInt("cash", cash1);
                    fill1 = fill1 + 0.2f;
                    PlayerPrefs.SetFloat("speed_fill1", fill1);

                }
                else
                {
                    iTween.PunchScale(Not_enough_Cash.transform.GetChild(0).gameObject, iTween.Hash("x", 1.5, "y", 1.5, "time", 0.3f, "delay", 0.2f));
                    Not_enough_Cash.gameObject.SetActive(true);
                    player_gym_teams_upgrade.gameObject.SetActive(false);
                }

                break;
            case 2:
                float fill2 = PlayerPrefs.GetFloat("speed_fill2");
                speed_fill_image.fillAmount = fill2;
                if (speed_fill_image.fillAmount == 1)
                {
                    return;
                }
                if (PlayerPrefs.GetInt("cash") >= 100)
                {
                    int cash2 = PlayerPrefs.GetInt("cash");
                
                        speed_fill_image.fillAmount = speed_fill_image.fillAmount + 0.2f;
                    cash2 -= 100;
                    PlayerPrefs.SetInt("cash", cash2);
                    fill2 = fill2 + 0.2f;
                    PlayerPrefs.SetFloat("speed_fill2", fill2);

                }
                else
                {
                    iTween.PunchScale(Not_enough_Cash.transform.GetChild(0).gameObject, iTween.Hash("x", 1.5, "y", 1.5, "time", 0.3f, "delay", 0.2f));
                    Not_enough_Cash.gameObject.SetActive(true);
                    player_gym_teams_upgrade.gameObject.SetActive(false);
                }

                break;
            case 3:
                float fill3 = PlayerPrefs.GetFloat("speed_fill3");
                speed_fill_image.fillAmount = fill3;
                if (speed_fill_image.fillAmount == 1)
                {
                    return;
                }
                if (PlayerPrefs.GetInt("cash") >= 100)
                {
                    int cash3 = PlayerPrefs.GetInt("cash");
                    
                        speed_fill_image.fillAmount = speed_fill_image.fillAmount + 0.2f;
                    cash3 -= 100;
                    PlayerPrefs.SetInt("cash", cash3);
                    fill3 = fill3 + 0.2f;
                    PlayerPrefs.SetFloat("speed_fill3", fill3);

                }
                else
                {
                    iTween.PunchScale(Not_enough_Cash.transform.GetChild(0).gameObject, iTween.Hash("x", 1.5, "y", 1.5, "time", 0.3f, "delay", 0.2f));
                    Not_enough_Cash.gameObject.SetActive(true);
                    player_gym_teams_upgrade.gameObject.SetActive(false);
                }

                break;
            case 4:
                float fill4 = PlayerPrefs.GetFloat("speed_fill4");
                speed_fill_image.fillAmount = fill4;
                if (speed_fill_image.fillAmount == 1)
                {
                    return;
                }
                if (PlayerPrefs.GetInt("cash") >= 100)
                {
                    int cash4 = PlayerPrefs.GetInt("cash");
                    
                        speed_fill_image.fillAmount = speed_fill_image.fillAmount + 0.2f;
                    cash4 -= 100;
                    PlayerPrefs.SetInt("cash", cash4);
                    fill4 = fill4 + 0.2f;
                    PlayerPrefs.SetFloat("speed_fill4", fill4);

                }
                else
                {
                    iTween.PunchScale(Not_enough_Cash.transform.GetChild(0).gameObject, iTween.Hash("x", 1.5, "y", 1.5, "time", 0.3f, "delay", 0.2f));
                    Not_enough_Cash.gameObject.SetActive(true);
                    player_gym_teams_upgrade.gameObject.SetActive(false);
                }

                break;
            case 5:
                float fill5 = PlayerPrefs.GetFloat("speed_fill5");
                speed_fill_image.fillAmount = fill5;
                if (speed_fill_image.fillAmount == 1)
                {
                    return;
                }
                if (PlayerPrefs.GetInt("cash") >= 100)
                {
                    int cash5 = PlayerPrefs.GetInt("cash");
                    
                        speed_fill_image.fillAmount = speed_fill_image.fillAmount + 0.2f;
                    cash5 -= 100;
                    PlayerPrefs.SetInt("cash", cash5);
                    fill5 = fill5 + 0.2f;
                    PlayerPrefs.SetFloat("speed_fill5", fill5);

                }
                else
                {
                    iTween.PunchScale(Not_enough_Cash.transform.GetChild(0).gameObject, iTween.Hash("x", 1.5, "y", 1.5, "time", 0.3f, "delay", 0.2f));
                    Not_enough_Cash.gameObject.SetActive(true);
                    player_gym_teams_upgrade.gameObject.SetActive(false);
                }

                break;
            case 6:
                float fill6 = PlayerPrefs.GetFloat("speed_fill6");
                speed_fill_image.fillAmount = fill6;
                if (speed_fill_image.fillAmount == 1)
                {
                    return;
                }
                if (PlayerPrefs.GetInt("cash") >= 100)
                {
                    int cash6 = PlayerPrefs.GetInt("cash");
               
                speed_fill_image.fillAmount = speed_fill_image.fillAmount + 0.2f;
                    cash6 -= 100;
                    PlayerPrefs.SetInt("cash", cash6);
                    fill6 = fill6 + 0.2f;
                    PlayerPrefs.SetFloat("speed_fill6", fill6);

                }
                else
                {
                    iTween.PunchScale(Not_enough_Cash.transform.GetChild(0).gameObject, iTween.Hash("x", 1.5, "y", 1.5, "time", 0.3f, "delay", 0.2f));
                    Not_enough_Cash.gameObject.SetActive(true);
                    player_gym_teams_upgrade.gameObject.SetActive(false);
                }

                break;
            case 7:
                float fill7 = PlayerPrefs.GetFloat("speed_fill7");
                speed_fill_image.fillAmount = fill7;
                if (speed_fill_image.fillAmount == 1)
                {
                    return;
                }
                if (PlayerPrefs.GetInt("cash") >= 100)
                {
                    int cash7 = PlayerPrefs.GetInt("cash");
                
                        speed_fill_image.fillAmount = speed_fill_image.fillAmount + 0.2f;
                    cash7 -= 100;
                    PlayerPrefs.SetInt("cash", cash7);
                    fill7 = fill7 + 0.2f;
                    PlayerPrefs.SetFloat("speed_fill7", fill7);

                }
                else
                {
                    iTween.PunchScale(Not_enough_Cash.transform.GetChild(0).gameObject, iTween.Hash("x", 1.5, "y", 1.5, "time", 0.3f, "delay", 0.2f));
                    Not_enough_Cash.gameObject.SetActive(true);
                    player_gym_teams_upgrade.gameObject.SetActive(false);
                }

                break;
            case 8:
                float fill8 = PlayerPrefs.GetFloat("speed_fill8");
                speed_fill_image.fillAmount = fill8;
                if (speed_fill_image.fillAmount == 1)
                {
                    return;
                }
                if (PlayerPrefs.GetInt("cash") >= 100)
                {
                    int cash8 = PlayerPrefs.GetInt("cash");
               
                        speed_fill_image.fillAmount = speed_fill_image.fillAmount + 0.2f;
                    cash8 -= 100;
                    PlayerPrefs.SetInt("cash", cash8);
                    fill8 = fill8 + 0.2f;
                    PlayerPrefs.SetFloat("speed_fill8", fill8);

                }
                else
                {
                    iTween.PunchScale(Not_enough_Cash.transform.GetChild(0).gameObject, iTween.Hash("x", 1.5, "y", 1.5, "time", 0.3f, "delay", 0.2f));
                    Not_enough_Cash.gameObject.SetActive(true);
                    player_gym_teams_upgrade.gameObject.SetActive(false);
                }

                break;
        }
        
    }
/// <summary>
/// Same flow as skill_powers for the attack_fill keys and the attack bar, at 40 cash per step.
/// </summary>
public void attack_power()
{
        switch (teamcount)
        {
            case 0:
                float fill = PlayerPrefs.GetFloat("attack_fill");
                attack_fill_image.fillAmount = fill;
                if (attack_fill_image.fillAmount == 1)
                {
                    return;
                }
                // A step costs 40 cash. Starting from the 0.2 seed for index 4, a full bar needs
                // about four steps, which is 160 cash.
                if (PlayerPrefs.GetInt("cash") >= 40)
                {
                    int cash = PlayerPrefs.GetInt("cash");
                
                        attack_fill_image.fillAmount = attack_fill_image.fillAmount + 0.2f;
                    cash -= 40;
                    PlayerPrefs.SetInt("cash", cash);
                    fill = fill + 0.2f;
                    PlayerPrefs.SetFloat("attack_fill", fill);

                }
                else
                {
                    iTween.PunchScale(Not_enough_Cash.transform.GetChild(0).gameObject, iTween.Hash("x", 1.5, "y", 1.5, "time", 0.3f, "delay", 0.2f));
                    Not_enough_Cash.gameObject.SetActive(true);
                    player_gym_teams_upgrade.gameObject.SetActive(false);
                }

                break;
            case 1:
                float fill1 = PlayerPrefs.GetFloat("attack_fill1");
                attack_fill_image.fillAmount = fill1;
                if (attack_fill_image.fillAmount == 1)
                {
                    return;
                }
                if (PlayerPrefs.GetInt("cash") >= 40)
                {
                    int cash1 = PlayerPrefs.GetInt("cash");
                
                        attack_fill_image.fillAmount = attack_fill_image.fillAmount + 0.2f;
                    cash1 -= 40;
                    PlayerPrefs.SetInt("cash", cash1);
                    fill1 = fill1 + 0.2f;
                    PlayerPrefs.SetFloat("attack_fill1", fill1);

                }
                else
                {
                    iTween.PunchScale(Not_enough_Cash.transform.GetChild(0).gameObject, iTween.Hash("x", 1.5, "y", 1.5, "time", 0.3f, "delay", 0.2f));
                    Not_enough_Cash.gameObject.SetActive(true);
                    player_gym_teams_upgrade.gameObject.SetActive(false);
                }

                break;
            case 2:
                float fill2 = PlayerPrefs.GetFloat("attack_fill2");
                attack_fill_image.fillAmount = fill2;
                if (attack_fill_image.fillAmount == 1)
                {
                    return;
                }
                if (PlayerPrefs.GetInt("cash") >= 40)
                {
                    int cash2 = PlayerPrefs.GetInt("cash");
                
                        attack_fill_image.fillAmount = attack_fill_image.fillAmount + 0.2f;
                    cash2 -= 40;
                    PlayerPrefs.SetInt("cash", cash2);
                    fill2 = fill2 + 0.2f;
                    PlayerPrefs.SetFloat("attack_fill2", fill2);

                }
                else
                {
                    iTween.PunchScale(Not_enough_Cash.transform.GetChild(0).gameObject, iTween.Hash("x", 1.5, "y", 1.5, "time", 0.3f, "delay", 0.2f));
                    Not_enough_Cash.gameObject.SetActive(true);
                    player_gym_teams_upgrade.gameObject.SetActive(false);
                }

                break;
            case 3:
                float fill3 = PlayerPrefs.GetFloat("attack_fill3");
                attack_fill_image.fillAmount = fill3;
                if (attack_fill_image.fillAmount == 1)
                {
                    return;
                }
                if (PlayerPrefs.GetInt("cash") >= 40)
                {
                    int cash3 = PlayerPrefs.GetInt("cash");
                
                        attack_fill_image.fillAmount = attack_fill_image.fillAmount + 0.2f;
                    cash3 -= 40;
                    PlayerPrefs.SetInt("cash", cash3);
                    fill3 = fill3 + 0.2f;
                    PlayerPrefs.SetFloat("attack_fill3", fill3);

                }
                else
                {
                    iTween.PunchScale(Not_enough_Cash.transform.GetChild(0).gameObject, iTween.Hash("x", 1.5, "y", 1.5, "time", 0.3f, "delay", 0.2f));
                    Not_enough_Cash.gameObject.SetActive(true);
                    player_gym_teams_upgrade.gameObject.SetActive(false);
                }

                break;
            case 4:
                float fill4 = PlayerPrefs.GetFloat("attack_fill4");
                attack_fill_image.fillAmount = fill4;
                if (attack_fill_image.fillAmount == 1)
                {
                    return;
                }
                if (PlayerPrefs.GetInt("cash") >= 40)
                {
                    int cash4 = PlayerPrefs.GetInt("cash");
                
                        attack_fill_image.fillAmount = attack_fill_image.fillAmount + 0.2f;
                    cash4 -= 40;
                    PlayerPrefs.SetInt("cash", cash4);
                    fill4 = fill4 + 0.2f;
                    PlayerPrefs.SetFloat("attack_fill4", fill4);

                }
                else
                {
                    iTween.PunchScale(Not_enough_Cash.transform.GetChild(0).gameObject, iTween.Hash("x", 1.5, "y", 1.5, "time", 0.3f, "delay", 0.2f));
                    Not_enough_Cash.gameObject.SetActive(true);
                    player_gym_teams_upgrade.gameObject.SetActive(false);
                }

                break;
            case 5:
                float fill5 = PlayerPrefs.GetFloat("attack_fill5");
                attack_fill_image.fillAmount = fill5;
                if (attack_fill_image.fillAmount == 1)
                {
                    return;
                }
                if (PlayerPrefs.GetInt("cash") >= 40)
                {
                    int cash5 = PlayerPrefs.GetInt("cash");
               
                        attack_fill_image.fillAmount = attack_fill_image.fillAmount + 0.2f;
                    cash5 -= 40;
                    PlayerPrefs.SetInt("cash", cash5);
                    fill5 = fill5 + 0.2f;
                    PlayerPrefs.SetFloat("attack_fill5", fill5);

                }
                else
                {
                    iTween.PunchScale(Not_enough_Cash.transform.GetChild(0).gameObject, iTween.Hash("x", 1.5, "y", 1.5, "time", 0.3f, "delay", 0.2f));
                    Not_enough_Cash.gameObject.SetActive(true);
                    player_gym_teams_upgrade.gameObject.SetActive(false);
                }

                break;
            case 6:
                float fill6 = PlayerPrefs.GetFloat("attack_fill6");
                attack_fill_image.fillAmount = fill6;
                if (attack_fill_image.fillAmount == 1)
                {
                    return;
                }
                if (PlayerPrefs.GetInt("cash") >= 40)
                {
                    int cash6 = PlayerPrefs.GetInt("cash");
                
                        attack_fill_image.fillAmount = attack_fill_image.fillAmount + 0.2f;
                    cash6 -= 40;
                    PlayerPrefs.SetInt("cash", cash6);
                    fill6 = fill6 + 0.2f;
                    PlayerPrefs.SetFloat("attack_fill6", fill6);

                }
                else
                {
                    iTween.PunchScale(Not_enough_Cash.transform.GetChild(0).gameObject, iTween.Hash("x", 1.5, "y", 1.5, "time", 0.3f, "delay", 0.2f));
                    Not_enough_Cash.gameObject.SetActive(true);
                    player_gym_teams_upgrade.gameObject.SetActive(false);
                }

                break;
            case 7:
                float fill7 = PlayerPrefs.GetFloat("attack_fill7");
                attack_fill_image.fillAmount = fill7;
                if (attack_fill_image.fillAmount == 1)
                {
                    return;
                }
                if (PlayerPrefs.GetInt("cash") >= 40)
                {
                    int cash7 = PlayerPrefs.GetInt("cash");
                
                        attack_fill_image.fillAmount = attack_fill_image.fillAmount + 0.2f;
                    cash7 -= 40;
                    PlayerPrefs.SetInt("cash", cash7);
                    fill7 = fill7 + 0.2f;
                    PlayerPrefs.SetFloat("attack_fill7", fill7);

                }
                else
                {
                    iTween.PunchScale(Not_enough_Cash.transform.GetChild(0).gameObject, iTween.Hash("x", 1.5, "y", 1.5, "time", 0.3f, "delay", 0.2f));
                    Not_enough_Cash.gameObject.SetActive(true);
                    player_gym_teams_upgrade.gameObject.SetActive(false);
                }

                break;
            case 8:
                float fill8 = PlayerPrefs.GetFloat("attack_fill8");
                attack_fill_image.fillAmount = fill8;
                if (attack_fill_image.fillAmount == 1)
                {
                    return;
                }
                if (PlayerPrefs.GetInt("cash") >= 40)
                {
                    int cash8 = PlayerPrefs.GetInt("cash");
                
                        attack_fill_image.fillAmount = attack_fill_image.fillAmount + 0.2f;
                    cash8 -= 40;
                    PlayerPrefs.SetInt("cash", cash8);
                    fill8 = fill8 + 0.2f;
                    PlayerPrefs.SetFloat("attack_fill8", fill8);

                }
                else
                {
                    iTween.PunchScale(Not_enough_Cash.transform.GetChild(0).gameObject, iTween.Hash("x", 1.5, "y", 1.5, "time", 0.3f, "delay", 0.2f));
                    Not_enough_Cash.gameObject.SetActive(true);
                    player_gym_teams_upgrade.gameObject.SetActive(false);
                }

                break;
        }
        
    }
/// <summary>
/// The "upgrade" flag is set whether or not the purchase happened, and from then on Start stops
/// reseeding the starting stats. upgrade is only written here, in speed() and in attack().
/// </summary>
public void skill()
{
    skill_powers();
        upgrade = true;
        PlayerPrefs.SetString("upgrade", "true");
    
}
public void speed()
{
    speed_pwer();
         upgrade = true;
        PlayerPrefs.SetString("upgrade", "true");
     

    }
public void attack()
{
    attack_power();
         upgrade = true;
        PlayerPrefs.SetString("upgrade", "true");
       

    }
/// <summary>
/// Moves forward and wraps to 0 once past the last child. With 9 children, index 8 becomes 9, which
/// is out of range, so it is set back to 0. Then it redraws the panel and the bars.
/// </summary>
public void nextTeam()
{
    teamcount++;
    if (teamcount >= player_gym_teams_upgrade.transform.childCount)
    {
        teamcount = 0;
    }
    EnableTeam_in_playerGym();
}
/// <summary>
/// Moves back and wraps to the last index. With 9 children, 0 is first raised to 9 and then
/// decremented to 8. Indices above 0 just decrease by one.
/// </summary>
public void previousTeam()
{
    if (teamcount <= 0)

    {
        teamcount = player_gym_teams_upgrade.transform.childCount;
    }
    teamcount--;
    EnableTeam_in_playerGym();

}
public void store()
{
    store_Dialog.gameObject.SetActive(true);
}
/// <summary>
/// Hides every menu dialog and the gym upgrade panel at once, so it can be used as the back action
/// from any of them. The exit, privacy and not-enough-cash panels are left as they are.
/// </summary>
public void storeBack()
{
    Play_league_Dialog.gameObject.SetActive(false);
    store_Dialog.gameObject.SetActive(false);
    Select_Team_Dialog.gameObject.SetActive(false);
    Player_Gym_Dialog.gameObject.SetActive(false);
    Not_chose_anyTeam.gameObject.SetActive(false);
    player_gym_teams_upgrade.gameObject.SetActive(false);
    Select_Opponent_Team.gameObject.SetActive(false);
    Play_challenges_Dialog.gameObject.SetActive(false);
    Play_Training_Dialog.gameObject.SetActive(false);
        Setting_dialog.gameObject.SetActive(false);

}
/// <summary>
/// Opens the league dialog only when a team is saved, and refreshes the flag at that point.
/// Otherwise it shows the "choose a team" prompt.
/// </summary>
public void League_Match()
{
    if(PlayerPrefs.GetString("Team")== string.Empty)
    {
        Not_chose_anyTeam.gameObject.SetActive(true);
    }
    else
    {
        Play_league_Dialog.gameObject.SetActive(true);
        TeamFlag();
    }

}
/// <summary>
/// As in League_Match, no saved "Team" shows the "choose a team" prompt; else the training dialog opens.
/// </summary>
public void Training_Mode()
{
    if (PlayerPrefs.GetString("Team") == string.Empty)
    {
        Not_chose_anyTeam.gameObject.SetActive(true);
    }
    else
    {
        Play_Training_Dialog.gameObject.SetActive(true);
    }

}
/// <summary>
/// Shows the challenges dialog or the team prompt, based on the saved "Team". TeamFlag runs in both
/// cases, which also rewrites "playerteam".
/// </summary>
public void Challenges()
{
    if (PlayerPrefs.GetString("Team") == string.Empty)
    {
        Not_chose_anyTeam.gameObject.SetActive(true);
    }
    else
    {
        Play_challenges_Dialog.gameObject.SetActive(true);
    }
        TeamFlag();
}
public void select_Opponent_Team()
{
    Select_Opponent_Team.gameObject.SetActive(true);
 }
/// <summary>
/// Opens the gym dialog, fills the panel and bars for teamcount, and then turns on the upgrade
/// panel. That panel may have been hidden by storeBack or by an insufficient-cash purchase.
/// </summary>
public void Player_Gym()
{
    if (PlayerPrefs.GetString("Team") == string.Empty)
    {
        Not_chose_anyTeam.gameObject.SetActive(true);
    }
    else
    {
        Player_Gym_Dialog.gameObject.SetActive(true);
        EnableTeam_in_playerGym();
        player_gym_teams_upgrade.gameObject.SetActive(true);
    }
        TeamFlag();

}
/// <summary>
/// Opens the team picker and refreshes the flag for the currently saved team.
/// </summary>
public void Select_your_Team()
{
    Select_Team_Dialog.gameObject.SetActive(true);
        TeamFlag();
}
/// <summary>
/// Saves the team name, updates flagname and refreshes the flag, but only for the nine names
/// listed. These include "Itlay" spelled as it stands. Any other string changes nothing.
/// </summary>
public void OnteamSelect(string name)
{
        switch (name)
        {
            case "Brazil":
                PlayerPrefs.SetString("Team", "Brazil");
                flagname = name;
                TeamFlag();

                break;
            case "Germany":
                PlayerPrefs.SetString("Team", "Germany");
                flagname = name;
                TeamFlag();

                break;
            case "Belgium":
                PlayerPrefs.SetString("Team", "Belgium");
                flagname = name;
                TeamFlag();

                break;
            case "Argentina":
                PlayerPrefs.SetString("Team", "Argentina");
                flagname = name;
                TeamFlag();

                break;
            case "Portugal":
                PlayerPrefs.SetString("Team", "Portugal");
                flagname = name;
                TeamFlag();

                break;
            case "France":
                PlayerPrefs.SetString("Team", "France");
                flagname = name;
                TeamFlag();

                break;
            case "Itlay":
                PlayerPrefs.SetString("Team", "Itlay");
                flagname = name;
                TeamFlag();

                break;
            case "Egypt":
                PlayerPrefs.SetString("Team", "Egypt");
                flagname = name;
                TeamFlag();

                break;
            case "Spain":
                PlayerPrefs.SetString("Team", "Spain");
                flagname = name;
                TeamFlag();

                break;

        }
    



}
/// <summary>
/// Hides every flag child, then shows the child whose name equals the saved "Team". It also copies
/// flagname into "playerteam", so callers should set flagname before calling.
/// </summary>
public void TeamFlag()
{
    for (int i =0; i< Team_flag.transform.childCount; i++)
    {
        Team_flag.transform.GetChild(i).gameObject.SetActive(false);
    }
    // Transform.Find matches the child name exactly, including case and spelling. If no child has
    // that name, Find returns null and this line throws.
    Team_flag.transform.Find(PlayerPrefs.GetString("Team")).gameObject.SetActive(true);
    PlayerPrefs.SetString("playerteam", flagname);
}
/// <summary>
/// Unlocks a challenge continent by name at a fixed price: Africa 4000, Europe 5000, Russia 6000. A
/// purchase hides the Lock overlay, stores 1 for the continent and saves the reduced cash. A name
/// with too little cash gets the pulsed warning instead.
/// </summary>
public void Unlock_Continent(string name)
{
    // Cash is read once. Each call passes a single name, so only one of the blocks below can
    // match.
    int cash = PlayerPrefs.GetInt("cash");
    // Example: with 4500 cash, "Africa" succeeds and leaves 500. "Europe" with the same 4500 shows
    // the warning and saves nothing.
    if (name == "Africa" && cash >= 4000)
    {
       Play_challenges_Dialog.transform.Find("Continents").Find("Africa").Find("Lock").gameObject.SetActive(false);
        PlayerPrefs.SetInt("Africa", 1);
        cash -= 4000;
        PlayerPrefs.SetInt("cash", cash);
    }
    else if (name == "Africa")
    {
        iTween.PunchScale(Not_enough_Cash.transform.GetChild(0).gameObject, iTween.Hash("x", 1.5, "y", 1.5, "time", 0.3f, "delay", 0.2f));
        Not_enough_Cash.gameObject.SetActive(true);
    }
        if (name == "Europe" && cash >= 5000)
    {
       Play_challenges_Dialog.transform.Find("Continents").Find("Europe").Find("Lock").gameObject.SetActive(false);
        PlayerPrefs.SetInt("Europe", 1);
        cash -= 5000;
        PlayerPrefs.SetInt("cash", cash);
        }
        else if (name == "Europe")
        {
            iTween.PunchScale(Not_enough_Cash.transform.GetChild(0).gameObject, iTween.Hash("x", 1.5, "y", 1.5, "time", 0.3f, "delay", 0.2f));
            Not_enough_Cash.gameObject.SetActive(true);
        }
        if (name == "Russia" && cash >= 6000)
        {
        Play_challenges_Dialog.transform.Find("Continents").Find("Russia").Find("Lock").gameObject.SetActive(false);
        PlayerPrefs.SetInt("Russia", 1);
        cash -= 6000;
        PlayerPrefs.SetInt("cash", cash);
        }
        else if (name == "Russia")
        {
            iTween.PunchScale(Not_enough_Cash.transform.GetChild(0).gameObject, iTween.Hash("x", 1.5, "y", 1.5, "time", 0.3f, "delay", 0.2f));
            Not_enough_Cash.gameObject.SetActive(true);
        }


    }
    /// <summary>
    /// Pulses the confirmation box, plays the click sound and shows the panel. OnYes and OnNo then
    /// act on it.
    /// </summary>
    public void OnExit()
    {
        iTween.PunchScale(Exit.transform.GetChild(0).gameObject, iTween.Hash("x", 1.5, "y", 1.5, "time", 0.3f, "delay", 0.2f));
        OnButtonSound();
        Exit.SetActive(true);
    }
    /// <summary>
    /// Application.Quit ends the player build but has no effect inside the editor.
    /// </summary>
    public void OnYes()
    {
        OnButtonSound();
        Application.Quit();
    }
    public void OnNo()
    {
        OnButtonSound();
        Exit.SetActive(false);
    }
    /// <summary>
    /// Loads the "LevelSelection" scene by name, so that scene must be included in the build
    /// settings.
    /// </summary>
    public void OnPlay()
    {
        OnButtonSound();
        SceneManager.LoadScene("LevelSelection");
    }
    /// <summary>
    /// Plays the click sound and opens the developer's store listing.
    /// </summary>
    public void OnMoreApps()
    {
        OnButtonSound();
        Application.OpenURL("https://play.google.com/store/apps/developer?id=ZenlaVan");
    }


    /// <summary>
    /// Plays the click sound and opens this game's store page.
    /// </summary>
    public void OnRateUs()
    {
        OnButtonSound();
        Application.OpenURL("https://play.google.com/store/apps/details?id=com.ZenlaVan.ParkingTruck");
    }
    /// <summary>
    /// Plays the clip through the AudioSource on the camera tagged MainCamera. It throws if there
    /// is no such camera or no AudioSource on it. AudioListener.volume 0 silences it as well.
    /// </summary>
    public void OnButtonSound()
    {
        Camera.main.GetComponent<AudioSource>().PlayOneShot(audio);
    }
    /// <summary>
    /// Pulses the settings box and then shows the settings dialog.
    /// </summary>
    public void settinDialog()
    {
        iTween.PunchScale(Setting_dialog.transform.GetChild(0).gameObject, iTween.Hash("x", 1.5, "y", 1.5, "time", 0.3f, "delay", 0.2f));
        Setting_dialog.gameObject.SetActive(true);
    }
    /// <summary>
    /// Mutes and stores 1 under "sound", the value Start reads to restore the muted state. It shows
    /// the "On" button so that the player can switch sound back on.
    /// </summary>
    public void Volum_Off()
    {
        Setting_dialog.transform.Find("setting").Find("On").gameObject.SetActive(true);
        Setting_dialog.transform.Find("setting").Find("Off").gameObject.SetActive(false);
        PlayerPrefs.SetInt("sound", 1);
        AudioListener.volume = 0;
        print(PlayerPrefs.GetInt("sound"));
    }
    /// <summary>
    /// Unmutes and stores 0, which matches the default Start uses when no key exists. It swaps the
    /// visible button to "Off".
    /// </summary>
    public void Volum_Onn()
    {
        Setting_dialog.transform.Find("setting").Find("On").gameObject.SetActive(false);
        Setting_dialog.transform.Find("setting").Find("Off").gameObject.SetActive(true);
        PlayerPrefs.SetInt("sound", 0);
        AudioListener.volume = 1;
        print(PlayerPrefs.GetInt("sound"));
    }
    
   
}
