/*
 * Runs one level of a level-based shooter scene. On Start it reads the chosen level from
 * PlayerPrefs and switches on that level's player, lighting, skybox, blocking objects and goal
 * texts, and it stores how many enemies the level has. Every frame, Update polls PlayerPrefs for
 * kills, grenades and health packs, and it starts the win sequence once the kill count equals the
 * total. winPanelScene scores stars and pays silver and gold into PlayerPrefs, then reveals the
 * win panel with staggered stars. Button handlers either raise public input flags or pause,
 * restart or leave through loadingWait, which reloads scene 0, with PlayerPrefs as the state
 * shared across all of it and between scenes.
 */
using UnityEngine;
using System.Collections;
using UnityEngine.UI;

/// <summary>
/// Unity calls Start once and Update every frame, and every coroutine started here that uses
/// WaitForSeconds runs on scaled time, so it stops while Time.timeScale is 0.
/// </summary>
public class GameController : MonoBehaviour
{
    /// <summary>
    /// Input flags raised by the button handlers below. OnPointerUp clears fire; apart from that,
    /// nothing in this class sets any of these back to false.
    /// </summary>
    public bool gernade, fire, reload, crouch, next, view, gunView, health;
    /// <summary>
    /// levelNumber is read once in Start from LevelCount. totalEnemies and enemiesKilled are
    /// reloaded from PlayerPrefs on every Update, so assigning them directly has no lasting effect.
    /// </summary>
    int levelNumber, totalEnemies, enemiesKilled;
    /// <summary>
    /// Latch that lets the win sequence start only once per scene load. Start arms it, and Update
    /// clears it on the first frame the kill count matches the total.
    /// </summary>
    bool once;
    /// <summary>
    /// Scene objects that Start switches on according to the level. Start only ever activates
    /// objects and never deactivates them, so each one has to begin inactive for a level to show
    /// just its own lights and blocks.
    /// </summary>
    public GameObject winPanel,roadblock1,roadblock2,nightLight,dayLight,spawner,dayLight1,nightLight1,dayLight3,
    roadb1,roadb2,nightL,blockC2_1,blockC2_2,blockC2_3,blockC2_4,blockC3_1,blockC3_2,blockC3_3,blockC3_4,blockC3_5;
    /// <summary>
    /// Per-chapter player objects. The level blocks in Start index entries 0 to 4, so each array
    /// needs at least five elements or Start throws IndexOutOfRangeException.
    /// </summary>
    public GameObject[] Player1, Player2, Player3;
    /// <summary>
    /// Skybox materials assigned to RenderSettings.skybox, which is scene-wide; each level block in
    /// Start assigns exactly one of them.
    /// </summary>
    public Material day, night;
    /// <summary>
    /// Shows kills and total as "killed / total", for example "3 / 8", and is rewritten every frame
    /// by Update.
    /// </summary>
    public Text numberEnemies;
    /// <summary>
    /// Chapter banners. Start shows the one whose level list contains levelNumber, and each level
    /// from 1 to 30 appears in exactly one list. InGameUI is hidden when the win panel appears.
    /// </summary>
    public GameObject chapter1,chapter2,chapter3,InGameUI;
    /// <summary>
    /// Stock counters for grenades and health packs, written in Start, after each use, and again
    /// every frame by Update from the gernade and health keys.
    /// </summary>
    public Text grenadeCount, healthCount;
    /// <summary>
    /// healthInc is raised when a health pack is spent. gernade1 and health1 are cooldown gates:
    /// true lets the grenade or health button act, and the timers below hold them false for two
    /// seconds after each use.
    /// </summary>
    public bool healthInc, gernade1, health1;
    /// <summary>
    /// Rating prompt. rateUs shows it three seconds after a win unless the rated key is 1, and
    /// Later and OnRate hide it.
    /// </summary>
    public GameObject rateU;
    /// <summary>
    /// Pause panel, shown by OnPause and hidden by OnPauseResume and OnPauseCross.
    /// </summary>
    public GameObject pausePanell;
    /// <summary>
    /// Goal labels that Start fills per level. They are display text only, so editing them does not
    /// change how winPanelScene awards stars.
    /// </summary>
    public Text mission1;
    public Text mission2;
    public Text mission3;
    /// <summary>
    /// Reward labels on the win panel. winPanelScene sets each to a fixed string per level,
    /// independent of the amounts it adds to the stored totals.
    /// </summary>
    public Text cash;
    public Text gold;
    /// <summary>
    /// Star icons on the win panel. star1 is shown for every win; star2 and star3 are shown only
    /// when their per-run keys are 1, revealed 0.5 s and 1 s after the panel.
    /// </summary>
    public GameObject star1;
    public GameObject star2;
    public GameObject star3;
    /// <summary>
    /// Sensitivity slider, restored from MouseSensitivity in Start and saved back every frame by
    /// Update.
    /// </summary>
    public Slider mouseSens;
    int value;
    /// <summary>
    /// Loading indicator that loadingWait shows together with panel before the scene reload.
    /// </summary>
    public GameObject Circle;
    /// <summary>
    /// panel is the loading screen. tapStart is the tap-to-start overlay, shown by tapper and
    /// hidden by TapClick. Start switches burstFire on.
    /// </summary>
    public GameObject panel,tapStart,burstFire,simpleFire;
    /// <summary>
    /// The seven HUD controls. Start and OnCrouch hide them, and OnPointerDown, fireSimple and
    /// OnFire show them again, so the HUD is hidden until the first fire press and again while
    /// crouched.
    /// </summary>
    public GameObject sit, zoom, reloader, gunChange, gernader, gernadeCount, bulleteCount;
    /// <summary>
    /// Sets up the level in a fixed order: hide the HUD, restore sensitivity, clear per-run keys,
    /// activate the level's objects and store its enemy total, seed carried stock, fill the labels,
    /// and finally freeze time through tapper. A level block must write TotalEnemies before it is
    /// read back into totalEnemies further down.
    /// </summary>
    void Start()
    {
        bulleteCount.SetActive(false);
        gernadeCount.SetActive(false);
        gernader.SetActive(false);
        sit.SetActive(false);
        reloader.SetActive(false);
        zoom.SetActive(false);
        gunChange.SetActive(false);
        // The burst fire control is visible from the start, unlike the seven controls hidden
        // above.
        burstFire.SetActive(true);
        value = 1;
        // GetFloat returns 0 for a key that was never saved, so a first run starts the slider at
        // 0, or at the slider's minimum if that is higher.
        mouseSens.value = PlayerPrefs.GetFloat("MouseSensitivity");
        // star2, star3 and HeadShots hold per-run results, so they are cleared on every load and
        // winPanelScene judges only this attempt. The per-level LnS keys are not cleared anywhere
        // in this class, so stars earned earlier stay earned.
        PlayerPrefs.SetInt("star2", 0);
        PlayerPrefs.SetInt("star3", 0);
        PlayerPrefs.SetInt("HeadShots", 0);
        // Both cooldown gates start open and the win latch starts armed.
        gernade1 = true;
        health1 = true;
        once = true;
        // Levels 1 to 30 are handled. Any other value, including the 0 that GetInt returns for a
        // missing key, matches no block below: nothing is activated, the spawner is never started,
        // and TotalEnemies keeps its previously stored value, which Update then compares with 0
        // kills.
        levelNumber = PlayerPrefs.GetInt("LevelCount");
        // The three lists split 1 to 30 among the chapters, and they match the player array each
        // level block uses: chapter one's levels use Player1, chapter two's use Player2 and
        // chapter three's use Player3.
        if (levelNumber == 2 || levelNumber == 5 || levelNumber == 8 || levelNumber == 12 || levelNumber == 23 || levelNumber == 10 || levelNumber == 15 || levelNumber == 18 || levelNumber == 25 || levelNumber == 27)
        {
            chapter1.SetActive(true);
        }
        if (levelNumber == 3 || levelNumber == 6 || levelNumber == 11 || levelNumber == 16 || levelNumber == 24 || levelNumber == 1 || levelNumber == 4 || levelNumber == 13 || levelNumber == 19 || levelNumber == 28)
        {
            chapter2.SetActive(true);
        }
        if (levelNumber == 7 || levelNumber == 14 || levelNumber == 20 || levelNumber == 22 || levelNumber == 29 || levelNumber == 9 || levelNumber == 17 || levelNumber == 21 || levelNumber == 26 || levelNumber == 30)
        {
            chapter3.SetActive(true);
        }
        // Each level block picks a skybox, one player entry, a light, a blocking object and the
        // enemy total. For example, level 2 is chapter one by day, with Player1[0], roadblock1 and
        // 8 enemies.
        if (levelNumber == 2)
        {
            //Assign day sky box
            RenderSettings.skybox = day;
            //Set Acitive Player
            Player1[0].SetActive(true);
            // waitSpawner turns on the spawner at the end of this frame. By then the player object
            // chosen in the same block has been active for a frame.
            StartCoroutine(waitSpawner());
            dayLight.SetActive(true);
            //Assign Total no of enemies
            PlayerPrefs.SetInt("TotalEnemies", 8);
            roadblock1.SetActive(true);
        }
        // Day levels 2, 5, 8, 12 and 23 step through Player1[0] to Player1[4] with 8, 9, 12, 13
        // and 18 enemies. Levels 2 and 5 use roadblock1 and the rest use roadblock2.
        if (levelNumber == 5)
        {
            RenderSettings.skybox = day;
            // Here the spawner coroutine is started before the player is activated. Both calls run
            // in the same Start call, and the spawner only switches on at the end of the frame, so
            // this order does not change when it appears.
            StartCoroutine(waitSpawner());
            Player1[1].SetActive(true);
            dayLight.SetActive(true);
            PlayerPrefs.SetInt("TotalEnemies", 9);
            roadblock1.SetActive(true);
        }
        if (levelNumber == 8)
        {
            RenderSettings.skybox = day;
            StartCoroutine(waitSpawner());
            Player1[2].SetActive(true);
            dayLight.SetActive(true);
            PlayerPrefs.SetInt("TotalEnemies", 12);
            roadblock2.SetActive(true);
        }
        if (levelNumber == 12)
        {
            RenderSettings.skybox = day;
            StartCoroutine(waitSpawner());
            Player1[3].SetActive(true);
            dayLight.SetActive(true);
            PlayerPrefs.SetInt("TotalEnemies", 13);
            roadblock2.SetActive(true);
        }
        if (levelNumber == 23)
        {
            RenderSettings.skybox = day;
            StartCoroutine(waitSpawner());
            Player1[4].SetActive(true);
            dayLight.SetActive(true);
            PlayerPrefs.SetInt("TotalEnemies", 18);
            roadblock2.SetActive(true);
        }
        // Night levels 10, 15, 18, 25 and 27 reuse the same five Player1 entries and the same
        // roadblocks as the day levels, with nightLight and 12 to 18 enemies.
        if (levelNumber == 10)
        {
            RenderSettings.skybox = night;
            StartCoroutine(waitSpawner());
            Player1[0].SetActive(true);
            nightLight.SetActive(true);
            roadblock1.SetActive(true);
            PlayerPrefs.SetInt("TotalEnemies", 12);
        }
        if (levelNumber == 15)
        {
            RenderSettings.skybox = night;
            StartCoroutine(waitSpawner());
            Player1[1].SetActive(true);
            nightLight.SetActive(true);
            roadblock1.SetActive(true);
            PlayerPrefs.SetInt("TotalEnemies", 13);
        }
        if (levelNumber == 18)
        {
            RenderSettings.skybox = night;
            StartCoroutine(waitSpawner());
            Player1[2].SetActive(true);
            nightLight.SetActive(true);
            roadblock2.SetActive(true);
            PlayerPrefs.SetInt("TotalEnemies", 14);
        }
        if (levelNumber == 25)
        {
            RenderSettings.skybox = night;
            StartCoroutine(waitSpawner());
            Player1[3].SetActive(true);
            nightLight.SetActive(true);
            roadblock2.SetActive(true);
            PlayerPrefs.SetInt("TotalEnemies", 15);
        }
        if (levelNumber == 27)
        {
            RenderSettings.skybox = night;
            StartCoroutine(waitSpawner());
            Player1[4].SetActive(true);
            nightLight.SetActive(true);
            roadblock2.SetActive(true);
            PlayerPrefs.SetInt("TotalEnemies", 18);
        }
        // Chapter two day levels 3, 6, 11, 16 and 24 use Player2[0] to Player2[4], dayLight1 and
        // one of the blockC2 objects, with 8 to 19 enemies.
        if (levelNumber == 3)
        {
            RenderSettings.skybox = day;
            StartCoroutine(waitSpawner());
            Player2[0].SetActive(true);
            dayLight1.SetActive(true);
            blockC2_1.SetActive(true);
            PlayerPrefs.SetInt("TotalEnemies", 8);
        }
        if (levelNumber == 6)
        {
            RenderSettings.skybox = day;
            StartCoroutine(waitSpawner());
            Player2[1].SetActive(true);
            dayLight1.SetActive(true);
            blockC2_2.SetActive(true);
            PlayerPrefs.SetInt("TotalEnemies", 8);
        }
        if (levelNumber == 11)
        {
            RenderSettings.skybox = day;
            StartCoroutine(waitSpawner());
            Player2[2].SetActive(true);
            dayLight1.SetActive(true);
            blockC2_3.SetActive(true);
            PlayerPrefs.SetInt("TotalEnemies", 13);
        }
        if (levelNumber == 16)
        {
            RenderSettings.skybox = day;
            StartCoroutine(waitSpawner());
            Player2[3].SetActive(true);
            dayLight1.SetActive(true);
            blockC2_4.SetActive(true);
            PlayerPrefs.SetInt("TotalEnemies", 15);
        }
        if (levelNumber == 24)
        {
            RenderSettings.skybox = day;
            StartCoroutine(waitSpawner());
            Player2[4].SetActive(true);
            dayLight1.SetActive(true);
            blockC2_2.SetActive(true);
            PlayerPrefs.SetInt("TotalEnemies", 19);
        }
        // Chapter two night levels 1, 4, 13, 19 and 28 use the same player entries as the day set,
        // with nightLight1 and 8 to 24 enemies. Level 1 comes first in LevelCount order but is in
        // chapter two's list.
        if (levelNumber == 1)
        {
            RenderSettings.skybox = night;
            StartCoroutine(waitSpawner());
            Player2[0].SetActive(true);
            nightLight1.SetActive(true);
            blockC2_1.SetActive(true);
            PlayerPrefs.SetInt("TotalEnemies", 8);
        }
        if (levelNumber == 4)
        {
            blockC2_2.SetActive(true);
            RenderSettings.skybox = night;
            StartCoroutine(waitSpawner());
            Player2[1].SetActive(true);
            nightLight1.SetActive(true);
            PlayerPrefs.SetInt("TotalEnemies", 8);
        }
        if (levelNumber == 13)
        {
            blockC2_3.SetActive(true);
            RenderSettings.skybox = night;
            StartCoroutine(waitSpawner());
            Player2[2].SetActive(true);
            nightLight1.SetActive(true);
            PlayerPrefs.SetInt("TotalEnemies", 13);
        }
        if (levelNumber == 19)
        {
            blockC2_4.SetActive(true);
            RenderSettings.skybox = night;
            StartCoroutine(waitSpawner());
            Player2[3].SetActive(true);
            nightLight1.SetActive(true);
            PlayerPrefs.SetInt("TotalEnemies", 15);
        }
        if (levelNumber == 28)
        {
            blockC2_2.SetActive(true);
            RenderSettings.skybox = night;
            StartCoroutine(waitSpawner());
            Player2[4].SetActive(true);
            nightLight1.SetActive(true);
            PlayerPrefs.SetInt("TotalEnemies", 24);
        }
        // Chapter three day levels 7, 14, 20, 22 and 29 use Player3[0] to Player3[4], dayLight3
        // and blockC3_1 to blockC3_5, with 10 to 24 enemies.
        if (levelNumber == 7)
        {
            RenderSettings.skybox = day;
            dayLight3.SetActive(true);
            StartCoroutine(waitSpawner());
            Player3[0].SetActive(true);
            blockC3_1.SetActive(true);
            PlayerPrefs.SetInt("TotalEnemies", 10);
        }
        if (levelNumber == 14)
        {
            dayLight3.SetActive(true);
            RenderSettings.skybox = day;
            StartCoroutine(waitSpawner());
            Player3[1].SetActive(true);
            blockC3_2.SetActive(true);
            PlayerPrefs.SetInt("TotalEnemies", 16);
        }
        if (levelNumber == 20)
        {
            dayLight3.SetActive(true);
            RenderSettings.skybox = day;
            StartCoroutine(waitSpawner());
            Player3[2].SetActive(true);
            blockC3_3.SetActive(true);
            PlayerPrefs.SetInt("TotalEnemies", 19);
        }
        if (levelNumber == 22)
        {
            dayLight3.SetActive(true);
            RenderSettings.skybox = day;
            StartCoroutine(waitSpawner());
            Player3[3].SetActive(true);
            blockC3_4.SetActive(true);
            PlayerPrefs.SetInt("TotalEnemies", 21);
        }
        if (levelNumber == 29)
        {
            dayLight3.SetActive(true);
            RenderSettings.skybox = day;
            StartCoroutine(waitSpawner());
            Player3[4].SetActive(true);
            blockC3_5.SetActive(true);
            PlayerPrefs.SetInt("TotalEnemies", 24);
        }
        // Chapter three night levels 9, 17, 21, 26 and 30 use the same players and blocks with the
        // night skybox, and 12 to 27 enemies.
        if (levelNumber == 9)
        {
            RenderSettings.skybox = night;
            StartCoroutine(waitSpawner());
            Player3[0].SetActive(true);
            blockC3_1.SetActive(true);
            PlayerPrefs.SetInt("TotalEnemies", 12);
        }
        if (levelNumber == 17)
        {
            RenderSettings.skybox = night;
            StartCoroutine(waitSpawner());
            Player3[1].SetActive(true);
            blockC3_2.SetActive(true);
            PlayerPrefs.SetInt("TotalEnemies", 18);
        }
        if (levelNumber == 21)
        {
            RenderSettings.skybox = night;
            StartCoroutine(waitSpawner());
            Player3[2].SetActive(true);
            blockC3_3.SetActive(true);
            PlayerPrefs.SetInt("TotalEnemies", 21);
        }
        if (levelNumber == 26)
        {
            RenderSettings.skybox = night;
            StartCoroutine(waitSpawner());
            Player3[3].SetActive(true);
            blockC3_4.SetActive(true);
            PlayerPrefs.SetInt("TotalEnemies", 25);
        }
        if (levelNumber == 30)
        {
            RenderSettings.skybox = night;
            StartCoroutine(waitSpawner());
            Player3[4].SetActive(true);
            blockC3_5.SetActive(true);
            PlayerPrefs.SetInt("TotalEnemies", 27);
        }
        //To store health and grenades between scenes
        if (PlayerPrefs.GetInt("hea") != -1)
        {
            // hea and gre are one-time markers. While a marker is not -1, as on a fresh install
            // where GetInt gives 0, the stock is seeded to 5 health packs or 10 grenades and the
            // marker is set to -1, so later loads keep whatever stock was left. For example, a
            // first run gives 10 grenades; using 3 and restarting shows 7.
            PlayerPrefs.SetInt("health", 5);
            PlayerPrefs.SetInt("hea", -1);
        }
        if (PlayerPrefs.GetInt("gre") != -1)
        {
            PlayerPrefs.SetInt("gernade", 10);
            PlayerPrefs.SetInt("gre", -1);
        }
        //Setting default values
        PlayerPrefs.SetInt("EnemyKilled", 0);
        // The kill count restarts at 0 just above, and then the total written by the level block
        // is cached; Update rereads both every frame anyway.
        totalEnemies = PlayerPrefs.GetInt("TotalEnemies");
        // The counters are filled after the seeding above, so a first run shows 5 and 10 instead
        // of 0.
        healthCount.text = PlayerPrefs.GetInt("health").ToString();
        grenadeCount.text = PlayerPrefs.GetInt("gernade").ToString();
        //Assigning target values
        switch (levelNumber)
        {
            // One case per level sets the three goal texts. A level outside 1 to 30 matches no
            // case, and the labels keep whatever text they had.
            case 1:
                mission1.text = "Mission Complete";
                mission2.text = "Target Time->4:30";
                mission3.text = "Over 60% HP";
                break;
            case 2:
                mission1.text = "Mission Complete";
                mission2.text = "Over 60% HP";
                mission3.text = "3 HeadShots";
                break;
            case 3:
                mission1.text = "Mission Complete";
                mission2.text = "Target Time->3:30";
                mission3.text = "4 HeadShots";
                break;
            case 4:
                mission1.text = "Mission Complete";
                mission2.text = "Target Time->3:00";
                mission3.text = "Over 55% HP";
                break;
            case 5:
                mission1.text = "Mission Complete";
                mission2.text = "Over 50% HP";
                mission3.text = "4 HeadShots";
                break;
            case 6:
                mission1.text = "Mission Complete";
                mission2.text = "Over 60% HP";
                mission3.text = "4 HeadShots";
                break;
            case 7:
                mission1.text = "Mission Complete";
                mission2.text = "Target Time->2:30";
                mission3.text = "Over 60% HP";
                break;
            case 8:
                mission1.text = "Mission Complete";
                mission2.text = "Over 60% HP";
                mission3.text = "5 HeadShots";
                break;
            case 9:
                mission1.text = "Mission Complete";
                mission2.text = "Target Time->2:30";
                mission3.text = "5 HeadShots";
                break;
            case 10:
                mission1.text = "Mission Complete";
                mission2.text = "Over 60% HP";
                mission3.text = "5 HeadShots";
                break;
            case 11:
                mission1.text = "Mission Complete";
                mission2.text = "Target Time->3:30";
                mission3.text = "Over 40% HP";
                break;
            case 12:
                mission1.text = "Mission Complete";
                mission2.text = "Target Time->2:30";
                mission3.text = "5 HeadShots";
                break;
            case 13:
                mission1.text = "Mission Complete";
                mission2.text = "Target Time->3:30";
                mission3.text = "Over 40% HP";
                break;
            case 14:
                mission1.text = "Mission Complete";
                mission2.text = "Target Time->4:00";
                mission3.text = "Over 40% HP";
                break;
            case 15:
                mission1.text = "Mission Complete";
                mission2.text = "Target Time->3:30";
                mission3.text = "5 HeadShots";
                break;
            case 16:
                mission1.text = "Mission Complete";
                mission2.text = "Target Time->3:00";
                mission3.text = "Over 40% HP";
                break;
            case 17:
                mission1.text = "Mission Complete";
                mission2.text = "Over 35% HP";
                mission3.text = "5 HeadShots";
                break;
            case 18:
                mission1.text = "Mission Complete";
                mission2.text = "Target Time->02:30";
                mission3.text = "5 HeadShots";
                break;
            case 19:
                mission1.text = "Mission Complete";
                mission2.text = "Target Time->02:00";
                mission3.text = "Over 30% HP";
                break;
            case 20:
                mission1.text = "Mission Complete";
                mission2.text = "Target Time->2:00";
                mission3.text = "4 HeadShots";
                break;
            case 21:
                mission1.text = "Mission Complete";
                mission2.text = "Target Time->2:30";
                mission3.text = "5 HeadShots";
                break;
            case 22:
                mission1.text = "Mission Complete";
                mission2.text = "Target Time->2:00";
                mission3.text = "Over 30% HP";
                break;
            case 23:
                mission1.text = "Mission Complete";
                mission2.text = "Target Time->2:30";
                mission3.text = "6 HeadShots";
                break;
            case 24:
                mission1.text = "Mission Complete";
                mission2.text = "Target Time->2:00";
                mission3.text = "Over 30% HP";
                break;
            case 25:
                mission1.text = "Mission Complete";
                mission2.text = "Target Time->2:00";
                mission3.text = "6 HeadShots";
                break;
            case 26:
                mission1.text = "Mission Complete";
                mission2.text = "Target Time->2:30";
                mission3.text = "Over 30% HP";
                break;
            case 27:
                mission1.text = "Mission Complete";
                mission2.text = "Target Time->2:30";
                mission3.text = "7 HeadShots";
                break;
            case 28:
                mission1.text = "Mission Complete";
                mission2.text = "Target Time->2:30";
                mission3.text = "Over 20% HP";
                break;
            case 29:
                mission1.text = "Mission Complete";
                mission2.text = "Target Time->3:30";
                mission3.text = "8 HeadShots";
                break;
            case 30:
                mission1.text = "Mission Complete";
                mission2.text = "Target Time->3:30";
                mission3.text = "Over 20% HP";
                break;
        }
        // tapper is started last, so every object above is already active before time freezes
        // behind the tap-to-start overlay.
        StartCoroutine(tapper());
    }
    /// <summary>
    /// Scores the run and pays rewards as soon as Update detects the win, writing everything to
    /// PlayerPrefs before waiting two seconds to show the panel. Because the writes come first, the
    /// unlock and the currency are already in PlayerPrefs even if the scene is left during the
    /// wait.
    /// </summary>
    IEnumerator winPanelScene()
    {
        //You win Panel stuff
        float timeAssigned = PlayerPrefs.GetInt("Time");
        // timeLeft is read from CountDown's static field at the moment of the win, so timeUsed is
        // the seconds that have passed since the Time key's starting value. For example, Time 300
        // with timeLeft 45 gives a timeUsed of 255.
        float timeEnd = CountDown.timeLeft;
        //Target time calculation
        float timeUsed = timeAssigned - timeEnd;
        //Get Player Health
        float playerHealth = PlayerPrefs.GetFloat("PlayerHealth");
        // The health percentage comes from PlayerHealth and PlayerMax; for example, 42 of 70 gives
        // 60, which passes the >= 60 tests below. If PlayerMax is 0 or missing, the float division
        // does not throw: 0/0 gives NaN, which fails the test, and any positive health gives
        // infinity, which passes.
        float playerMaxHealth = PlayerPrefs.GetFloat("PlayerMax");
        float healthP = ((playerHealth / playerMaxHealth) * 100);
        //Save and unlock logic
        switch (levelNumber)
        {
            // Level 1 is the only case that scores time. It awards star3 for health of at least 60
            // percent and star2 for a timeUsed of at most 270 seconds, so 255 passes. Every case
            // sets levelN and LNS1 without condition, so finishing a level always counts one star
            // toward OnWinNext's chapter totals.
            case 1:
                PlayerPrefs.SetInt("level1", 1);
                PlayerPrefs.SetInt("L1S1", 1);//Save
                if (healthP >= 60)
                {
                    PlayerPrefs.SetInt("star3", 1);
                    PlayerPrefs.SetInt("L1S3", 1);
                }
                if (timeUsed <= 270)
                {
                    PlayerPrefs.SetInt("star2", 1);
                    PlayerPrefs.SetInt("L1S2", 1);
                }
                // This adds to the running silver and gold totals. The label text on the win panel
                // is set separately on the next lines.
                PlayerPrefs.SetInt("silver", (PlayerPrefs.GetInt("silver")) + 100);
                cash.text = "100";
                // Gold rises by 5 here, by 10 for level 2, and by 12 for each level after that.
                PlayerPrefs.SetInt("gold", (PlayerPrefs.GetInt("gold")) + 5);
                gold.text = "5";
                break;
            // Levels 2 to 30 all follow one rule: star2 for health of at least 60 percent, and
            // star3 for at least 3 head shots in the HeadShots key, which Start reset to 0.
            case 2:
                PlayerPrefs.SetInt("level2", 1);
                PlayerPrefs.SetInt("L2S1", 1);//For unlocking next scene
                if (healthP >= 60)
                {
                    PlayerPrefs.SetInt("star2", 1);
                    PlayerPrefs.SetInt("L2S2", 1);
                }
                if (PlayerPrefs.GetInt("HeadShots") >= 3)
                {
                    PlayerPrefs.SetInt("star3", 1);
                    PlayerPrefs.SetInt("L2S3", 1);
                }
                // Silver grows with the level: 120 here, then 150, 170 and 200, then 10 more per
                // level up to 430 at level 28, and finally 450 and 500.
                PlayerPrefs.SetInt("silver", (PlayerPrefs.GetInt("silver")) + 120);
                cash.text = "120";
                PlayerPrefs.SetInt("gold", (PlayerPrefs.GetInt("gold")) + 10);
                gold.text = "7";
                break;
            case 3:
                PlayerPrefs.SetInt("level3", 1);
                PlayerPrefs.SetInt("L3S1", 1);//For unlocking next scene
                if (healthP >= 60)
                {
                    PlayerPrefs.SetInt("star2", 1);
                    PlayerPrefs.SetInt("L3S2", 1);
                }
                if (PlayerPrefs.GetInt("HeadShots") >= 3)
                {
                    PlayerPrefs.SetInt("star3", 1);
                    PlayerPrefs.SetInt("L3S3", 1);
                }
                PlayerPrefs.SetInt("silver", (PlayerPrefs.GetInt("silver")) + 150);
                cash.text = "150";
                PlayerPrefs.SetInt("gold", (PlayerPrefs.GetInt("gold")) + 12);
                gold.text = "10";
                break;
            case 4:
                PlayerPrefs.SetInt("level4", 1);
                PlayerPrefs.SetInt("L4S1", 1);//For unlocking next scene
                if (healthP >= 60)
                {
                    PlayerPrefs.SetInt("star2", 1);
                    PlayerPrefs.SetInt("L4S2", 1);
                }
                if (PlayerPrefs.GetInt("HeadShots") >= 3)
                {
                    PlayerPrefs.SetInt("star3", 1);
                    PlayerPrefs.SetInt("L4S3", 1);
                }
                PlayerPrefs.SetInt("silver", (PlayerPrefs.GetInt("silver")) + 170);
                cash.text = "170";
                PlayerPrefs.SetInt("gold", (PlayerPrefs.GetInt("gold")) + 12);
                gold.text = "12";
                break;
            case 5:
                PlayerPrefs.SetInt("level5", 1);
                PlayerPrefs.SetInt("L5S1", 1);//For unlocking next scene
                if (healthP >= 60)
                {
                    PlayerPrefs.SetInt("star2", 1);
                    PlayerPrefs.SetInt("L5S2", 1);
                }
                if (PlayerPrefs.GetInt("HeadShots") >= 3)
                {
                    PlayerPrefs.SetInt("star3", 1);
                    PlayerPrefs.SetInt("L5S3", 1);
                }
                PlayerPrefs.SetInt("silver", (PlayerPrefs.GetInt("silver")) + 200);
                cash.text = "200";
                PlayerPrefs.SetInt("gold", (PlayerPrefs.GetInt("gold")) + 12);
                gold.text = "14";
                break;
            case 6:
                PlayerPrefs.SetInt("level6", 1);
                PlayerPrefs.SetInt("L6S1", 1);//For unlocking next scene
                if (healthP >= 60)
                {
                    PlayerPrefs.SetInt("star2", 1);
                    PlayerPrefs.SetInt("L6S2", 1);
                }
                if (PlayerPrefs.GetInt("HeadShots") >= 3)
                {
                    PlayerPrefs.SetInt("star3", 1);
                    PlayerPrefs.SetInt("L6S3", 1);
                }
                PlayerPrefs.SetInt("silver", (PlayerPrefs.GetInt("silver")) + 210);
                cash.text = "210";
                PlayerPrefs.SetInt("gold", (PlayerPrefs.GetInt("gold")) + 12);
                gold.text = "16";
                break;
            case 7:
                PlayerPrefs.SetInt("level7", 1);
                PlayerPrefs.SetInt("L7S1", 1);//For unlocking next scene
                if (healthP >= 60)
                {
                    PlayerPrefs.SetInt("star2", 1);
                    PlayerPrefs.SetInt("L7S2", 1);
                }
                if (PlayerPrefs.GetInt("HeadShots") >= 3)
                {
                    PlayerPrefs.SetInt("star3", 1);
                    PlayerPrefs.SetInt("L7S3", 1);
                }
                PlayerPrefs.SetInt("silver", (PlayerPrefs.GetInt("silver")) + 220);
                cash.text = "220";
                PlayerPrefs.SetInt("gold", (PlayerPrefs.GetInt("gold")) + 12);
                gold.text = "18";
                break;
            case 8:
                PlayerPrefs.SetInt("level8", 1);
                PlayerPrefs.SetInt("L8S1", 1);//For unlocking next scene
                if (healthP >= 60)
                {
                    PlayerPrefs.SetInt("star2", 1);
                    PlayerPrefs.SetInt("L8S2", 1);
                }
                if (PlayerPrefs.GetInt("HeadShots") >= 3)
                {
                    PlayerPrefs.SetInt("star3", 1);
                    PlayerPrefs.SetInt("L8S3", 1);
                }
                PlayerPrefs.SetInt("silver", (PlayerPrefs.GetInt("silver")) + 230);
                cash.text = "230";
                PlayerPrefs.SetInt("gold", (PlayerPrefs.GetInt("gold")) + 12);
                gold.text = "20";
                break;
            case 9:
                PlayerPrefs.SetInt("level9", 1);
                PlayerPrefs.SetInt("L9S1", 1);//For unlocking next scene
                if (healthP >= 60)
                {
                    PlayerPrefs.SetInt("star2", 1);
                    PlayerPrefs.SetInt("L9S2", 1);
                }
                if (PlayerPrefs.GetInt("HeadShots") >= 3)
                {
                    PlayerPrefs.SetInt("star3", 1);
                    PlayerPrefs.SetInt("L9S3", 1);
                }
                PlayerPrefs.SetInt("silver", (PlayerPrefs.GetInt("silver")) + 240);
                cash.text = "240";
                PlayerPrefs.SetInt("gold", (PlayerPrefs.GetInt("gold")) + 12);
                gold.text = "21";
                break;
            case 10:
                PlayerPrefs.SetInt("level10", 1);
                PlayerPrefs.SetInt("L10S1", 1);//For unlocking next scene
                if (healthP >= 60)
                {
                    PlayerPrefs.SetInt("star2", 1);
                    PlayerPrefs.SetInt("L10S2", 1);
                }
                if (PlayerPrefs.GetInt("HeadShots") >= 3)
                {
                    PlayerPrefs.SetInt("star3", 1);
                    PlayerPrefs.SetInt("L10S3", 1);
                }
                PlayerPrefs.SetInt("silver", (PlayerPrefs.GetInt("silver")) + 250);
                cash.text = "250";
                PlayerPrefs.SetInt("gold", (PlayerPrefs.GetInt("gold")) + 12);
                gold.text = "22";
                break;
            case 11:
                PlayerPrefs.SetInt("level11", 1);
                PlayerPrefs.SetInt("L11S1", 1);//For unlocking next scene
                if (healthP >= 60)
                {
                    PlayerPrefs.SetInt("star2", 1);
                    PlayerPrefs.SetInt("L11S2", 1);
                }
                if (PlayerPrefs.GetInt("HeadShots") >= 3)
                {
                    PlayerPrefs.SetInt("star3", 1);
                    PlayerPrefs.SetInt("L11S3", 1);
                }
                PlayerPrefs.SetInt("silver", (PlayerPrefs.GetInt("silver")) + 260);
                cash.text = "260";
                PlayerPrefs.SetInt("gold", (PlayerPrefs.GetInt("gold")) + 12);
                gold.text = "24";
                break;
            case 12:
                PlayerPrefs.SetInt("level12", 1);
                PlayerPrefs.SetInt("L12S1", 1);//For unlocking next scene
                if (healthP >= 60)
                {
                    PlayerPrefs.SetInt("star2", 1);
                    PlayerPrefs.SetInt("L12S2", 1);
                }
                if (PlayerPrefs.GetInt("HeadShots") >= 3)
                {
                    PlayerPrefs.SetInt("star3", 1);
                    PlayerPrefs.SetInt("L12S3", 1);
                }
                PlayerPrefs.SetInt("silver", (PlayerPrefs.GetInt("silver")) + 270);
                cash.text = "270";
                PlayerPrefs.SetInt("gold", (PlayerPrefs.GetInt("gold")) + 12);
                gold.text = "26";
                break;
            case 13:
                PlayerPrefs.SetInt("level13", 1);
                PlayerPrefs.SetInt("L13S1", 1);//For unlocking next scene
                if (healthP >= 60)
                {
                    PlayerPrefs.SetInt("star2", 1);
                    PlayerPrefs.SetInt("L13S2", 1);
                }
                if (PlayerPrefs.GetInt("HeadShots") >= 3)
                {
                    PlayerPrefs.SetInt("star3", 1);
                    PlayerPrefs.SetInt("L13S3", 1);
                }
                PlayerPrefs.SetInt("silver", (PlayerPrefs.GetInt("silver")) + 280);
                cash.text = "280";
                PlayerPrefs.SetInt("gold", (PlayerPrefs.GetInt("gold")) + 12);
                gold.text = "28";
                break;
            case 14:
                PlayerPrefs.SetInt("level14", 1);
                PlayerPrefs.SetInt("L14S1", 1);//For unlocking next scene
                if (healthP >= 60)
                {
                    PlayerPrefs.SetInt("star2", 1);
                    PlayerPrefs.SetInt("L14S2", 1);
                }
                if (PlayerPrefs.GetInt("HeadShots") >= 3)
                {
                    PlayerPrefs.SetInt("star3", 1);
                    PlayerPrefs.SetInt("L14S3", 1);
                }
                PlayerPrefs.SetInt("silver", (PlayerPrefs.GetInt("silver")) + 290);
                cash.text = "290";
                PlayerPrefs.SetInt("gold", (PlayerPrefs.GetInt("gold")) + 12);
                gold.text = "30";
                break;
            case 15:
                PlayerPrefs.SetInt("level15", 1);
                PlayerPrefs.SetInt("L15S1", 1);//For unlocking next scene
                if (healthP >= 60)
                {
                    PlayerPrefs.SetInt("star2", 1);
                    PlayerPrefs.SetInt("L15S2", 1);
                }
                if (PlayerPrefs.GetInt("HeadShots") >= 3)
                {
                    PlayerPrefs.SetInt("star3", 1);
                    PlayerPrefs.SetInt("L15S3", 1);
                }
                PlayerPrefs.SetInt("silver", (PlayerPrefs.GetInt("silver")) + 300);
                cash.text = "300";
                PlayerPrefs.SetInt("gold", (PlayerPrefs.GetInt("gold")) + 12);
                gold.text = "32";
                break;
            case 16:
                PlayerPrefs.SetInt("level16", 1);
                PlayerPrefs.SetInt("L16S1", 1);//For unlocking next scene
                if (healthP >= 60)
                {
                    PlayerPrefs.SetInt("star2", 1);
                    PlayerPrefs.SetInt("L16S2", 1);
                }
                if (PlayerPrefs.GetInt("HeadShots") >= 3)
                {
                    PlayerPrefs.SetInt("star3", 1);
                    PlayerPrefs.SetInt("L16S3", 1);
                }
                PlayerPrefs.SetInt("silver", (PlayerPrefs.GetInt("silver")) + 310);
                cash.text = "310";
                PlayerPrefs.SetInt("gold", (PlayerPrefs.GetInt("gold")) + 12);
                gold.text = "34";
                break;
            case 17:
                PlayerPrefs.SetInt("level17", 1);
                PlayerPrefs.SetInt("L17S1", 1);//For unlocking next scene
                if (healthP >= 60)
                {
                    PlayerPrefs.SetInt("star2", 1);
                    PlayerPrefs.SetInt("L17S2", 1);
                }
                if (PlayerPrefs.GetInt("HeadShots") >= 3)
                {
                    PlayerPrefs.SetInt("star3", 1);
                    PlayerPrefs.SetInt("L17S3", 1);
                }
                PlayerPrefs.SetInt("silver", (PlayerPrefs.GetInt("silver")) + 320);
                cash.text = "320";
                PlayerPrefs.SetInt("gold", (PlayerPrefs.GetInt("gold")) + 12);
                gold.text = "36";
                break;
            case 18:
                PlayerPrefs.SetInt("level18", 1);
                PlayerPrefs.SetInt("L18S1", 1);//For unlocking next scene
                if (healthP >= 60)
                {
                    PlayerPrefs.SetInt("star2", 1);
                    PlayerPrefs.SetInt("L18S2", 1);
                }
                if (PlayerPrefs.GetInt("HeadShots") >= 3)
                {
                    PlayerPrefs.SetInt("star3", 1);
                    PlayerPrefs.SetInt("L18S3", 1);
                }
                PlayerPrefs.SetInt("silver", (PlayerPrefs.GetInt("silver")) + 330);
                cash.text = "330";
                PlayerPrefs.SetInt("gold", (PlayerPrefs.GetInt("gold")) + 12);
                gold.text = "38";
                break;
            case 19:
                PlayerPrefs.SetInt("level19", 1);
                PlayerPrefs.SetInt("L19S1", 1);//For unlocking next scene
                if (healthP >= 60)
                {
                    PlayerPrefs.SetInt("star2", 1);
                    PlayerPrefs.SetInt("L19S2", 1);
                }
                if (PlayerPrefs.GetInt("HeadShots") >= 3)
                {
                    PlayerPrefs.SetInt("star3", 1);
                    PlayerPrefs.SetInt("L19S3", 1);
                }
                PlayerPrefs.SetInt("silver", (PlayerPrefs.GetInt("silver")) + 340);
                cash.text = "340";
                PlayerPrefs.SetInt("gold", (PlayerPrefs.GetInt("gold")) + 12);
                gold.text = "40";
                break;
            case 20:
                PlayerPrefs.SetInt("level20", 1);
                PlayerPrefs.SetInt("L20S1", 1);//For unlocking next scene
                if (healthP >= 60)
                {
                    PlayerPrefs.SetInt("star2", 1);
                    PlayerPrefs.SetInt("L20S2", 1);
                }
                if (PlayerPrefs.GetInt("HeadShots") >= 3)
                {
                    PlayerPrefs.SetInt("star3", 1);
                    PlayerPrefs.SetInt("L20S3", 1);
                }
                PlayerPrefs.SetInt("silver", (PlayerPrefs.GetInt("silver")) + 350);
                cash.text = "350";
                PlayerPrefs.SetInt("gold", (PlayerPrefs.GetInt("gold")) + 12);
                gold.text = "42";
                break;
            case 21:
                PlayerPrefs.SetInt("level21", 1);
                PlayerPrefs.SetInt("L21S1", 1);//For unlocking next scene
                if (healthP >= 60)
                {
                    PlayerPrefs.SetInt("star2", 1);
                    PlayerPrefs.SetInt("L21S2", 1);
                }
                if (PlayerPrefs.GetInt("HeadShots") >= 3)
                {
                    PlayerPrefs.SetInt("star3", 1);
                    PlayerPrefs.SetInt("L21S3", 1);
                }
                PlayerPrefs.SetInt("silver", (PlayerPrefs.GetInt("silver")) + 360);
                cash.text = "360";
                PlayerPrefs.SetInt("gold", (PlayerPrefs.GetInt("gold")) + 12);
                gold.text = "44";
                break;
            case 22:
                PlayerPrefs.SetInt("level22", 1);
                PlayerPrefs.SetInt("L22S1", 1);//For unlocking next scene
                if (healthP >= 60)
                {
                    PlayerPrefs.SetInt("star2", 1);
                    PlayerPrefs.SetInt("L22S2", 1);
                }
                if (PlayerPrefs.GetInt("HeadShots") >= 3)
                {
                    PlayerPrefs.SetInt("star3", 1);
                    PlayerPrefs.SetInt("L22S3", 1);
                }
                PlayerPrefs.SetInt("silver", (PlayerPrefs.GetInt("silver")) + 370);
                cash.text = "370";
                PlayerPrefs.SetInt("gold", (PlayerPrefs.GetInt("gold")) + 12);
                gold.text = "46";
                break;
            case 23:
                PlayerPrefs.SetInt("level23", 1);
                PlayerPrefs.SetInt("L23S1", 1);//For unlocking next scene
                if (healthP >= 60)
                {
                    PlayerPrefs.SetInt("star2", 1);
                    PlayerPrefs.SetInt("L23S2", 1);
                }
                if (PlayerPrefs.GetInt("HeadShots") >= 3)
                {
                    PlayerPrefs.SetInt("star3", 1);
                    PlayerPrefs.SetInt("L23S3", 1);
                }
                PlayerPrefs.SetInt("silver", (PlayerPrefs.GetInt("silver")) + 380);
                cash.text = "380";
                PlayerPrefs.SetInt("gold", (PlayerPrefs.GetInt("gold")) + 12);
                gold.text = "48";
                break;
            case 24:
                PlayerPrefs.SetInt("level24", 1);
                PlayerPrefs.SetInt("L24S1", 1);//For unlocking next scene
                if (healthP >= 60)
                {
                    PlayerPrefs.SetInt("star2", 1);
                    PlayerPrefs.SetInt("L24S2", 1);
                }
                if (PlayerPrefs.GetInt("HeadShots") >= 3)
                {
                    PlayerPrefs.SetInt("star3", 1);
                    PlayerPrefs.SetInt("L24S3", 1);
                }
                PlayerPrefs.SetInt("silver", (PlayerPrefs.GetInt("silver")) + 390);
                cash.text = "390";
                PlayerPrefs.SetInt("gold", (PlayerPrefs.GetInt("gold")) + 12);
                gold.text = "50";
                break;
            case 25:
                PlayerPrefs.SetInt("level25", 1);
                PlayerPrefs.SetInt("L25S1", 1);//For unlocking next scene
                if (healthP >= 60)
                {
                    PlayerPrefs.SetInt("star2", 1);
                    PlayerPrefs.SetInt("L25S2", 1);
                }
                if (PlayerPrefs.GetInt("HeadShots") >= 3)
                {
                    PlayerPrefs.SetInt("star3", 1);
                    PlayerPrefs.SetInt("L25S3", 1);
                }
                PlayerPrefs.SetInt("silver", (PlayerPrefs.GetInt("silver")) + 400);
                cash.text = "400";
                PlayerPrefs.SetInt("gold", (PlayerPrefs.GetInt("gold")) + 12);
                gold.text = "52";
                break;
            case 26:
                PlayerPrefs.SetInt("level26", 1);
                PlayerPrefs.SetInt("L26S1", 1);//For unlocking next scene
                if (healthP >= 60)
                {
                    PlayerPrefs.SetInt("star2", 1);
                    PlayerPrefs.SetInt("L26S2", 1);
                }
                if (PlayerPrefs.GetInt("HeadShots") >= 3)
                {
                    PlayerPrefs.SetInt("star3", 1);
                    PlayerPrefs.SetInt("L26S3", 1);
                }
                PlayerPrefs.SetInt("silver", (PlayerPrefs.GetInt("silver")) + 410);
                cash.text = "410";
                PlayerPrefs.SetInt("gold", (PlayerPrefs.GetInt("gold")) + 12);
                gold.text = "54";
                break;
            case 27:
                PlayerPrefs.SetInt("level27", 1);
                PlayerPrefs.SetInt("L27S1", 1);//For unlocking next scene
                if (healthP >= 60)
                {
                    PlayerPrefs.SetInt("star2", 1);
                    PlayerPrefs.SetInt("L27S2", 1);
                }
                if (PlayerPrefs.GetInt("HeadShots") >= 3)
                {
                    PlayerPrefs.SetInt("star3", 1);
                    PlayerPrefs.SetInt("L27S3", 1);
                }
                PlayerPrefs.SetInt("silver", (PlayerPrefs.GetInt("silver")) + 420);
                cash.text = "420";
                PlayerPrefs.SetInt("gold", (PlayerPrefs.GetInt("gold")) + 12);
                gold.text = "56";
                break;
            case 28:
                PlayerPrefs.SetInt("level28", 1);
                PlayerPrefs.SetInt("L28S1", 1);//For unlocking next scene
                if (healthP >= 60)
                {
                    PlayerPrefs.SetInt("star2", 1);
                    PlayerPrefs.SetInt("L28S2", 1);
                }
                if (PlayerPrefs.GetInt("HeadShots") >= 3)
                {
                    PlayerPrefs.SetInt("star3", 1);
                    PlayerPrefs.SetInt("L28S3", 1);
                }
                PlayerPrefs.SetInt("silver", (PlayerPrefs.GetInt("silver")) + 430);
                cash.text = "430";
                PlayerPrefs.SetInt("gold", (PlayerPrefs.GetInt("gold")) + 12);
                gold.text = "58";
                break;
            case 29:
                PlayerPrefs.SetInt("level29", 1);
                PlayerPrefs.SetInt("L29S1", 1);//For unlocking next scene
                if (healthP >= 60)
                {
                    PlayerPrefs.SetInt("star2", 1);
                    PlayerPrefs.SetInt("L29S2", 1);
                }
                if (PlayerPrefs.GetInt("HeadShots") >= 3)
                {
                    PlayerPrefs.SetInt("star3", 1);
                    PlayerPrefs.SetInt("L29S3", 1);
                }
                PlayerPrefs.SetInt("silver", (PlayerPrefs.GetInt("silver")) + 450);
                cash.text = "450";
                PlayerPrefs.SetInt("gold", (PlayerPrefs.GetInt("gold")) + 12);
                gold.text = "60";
                break;
            case 30:
                PlayerPrefs.SetInt("level30", 1);
                PlayerPrefs.SetInt("L30S1", 1);//For unlocking next scene
                if (healthP >= 60)
                {
                    PlayerPrefs.SetInt("star2", 1);
                    PlayerPrefs.SetInt("L30S2", 1);
                }
                if (PlayerPrefs.GetInt("HeadShots") >= 3)
                {
                    PlayerPrefs.SetInt("star3", 1);
                    PlayerPrefs.SetInt("L30S3", 1);
                }
                PlayerPrefs.SetInt("silver", (PlayerPrefs.GetInt("silver")) + 500);
                cash.text = "500";
                PlayerPrefs.SetInt("gold", (PlayerPrefs.GetInt("gold")) + 12);
                gold.text = "70";
                break;
        }
        // WaitForSeconds runs on scaled time, so if OnPause freezes the game during these two
        // seconds, the panel waits until play resumes.
        yield return new WaitForSeconds(2.0f);
        // AudioListener.volume is global and outlives the scene, and nothing in this class sets it
        // back above 0.
        AudioListener.volume = 0;
        winPanel.SetActive(true);
        star1.SetActive(true);
        // Hiding InGameUI removes the HUD while the win panel is up.
        this.InGameUI.SetActive(false);
        // star2 and star3 are read back from the per-run keys set in the switch above. Both
        // coroutines start on the same frame, so star3 appears half a second after star2.
        if (PlayerPrefs.GetInt("star2") == 1)
        {
            StartCoroutine(star2Wait());
        }
        if (PlayerPrefs.GetInt("star3") == 1)
        {
            StartCoroutine(star3Wait());
        }
    }
    /// <summary>
    /// Delays star2's icon by 0.5 s of scaled time after the panel appears.
    /// </summary>
    IEnumerator star2Wait()
    {
        yield return new WaitForSeconds(0.5f);
        star2.SetActive(true);
    }
    /// <summary>
    /// Delays star3's icon by 1 s of scaled time, half a second after star2.
    /// </summary>
    IEnumerator star3Wait()
    {
        yield return new WaitForSeconds(1.0f);
        star3.SetActive(true);
    }
    /// <summary>
    /// Press handler for hold-to-fire. It shows the seven controls that Start and OnCrouch hide,
    /// and it raises fire, which stays true until OnPointerUp.
    /// </summary>
    public void OnPointerDown()
    {
        bulleteCount.SetActive(true);
        gernadeCount.SetActive(true);
        gernader.SetActive(true);
        sit.SetActive(true);
        reloader.SetActive(true);
        zoom.SetActive(true);
        gunChange.SetActive(true);
        fire = true;
    }
    /// <summary>
    /// The only place fire is set back to false, whichever of the three fire handlers raised it.
    /// </summary>
    public void OnPointerUp()
    {
        fire = false;
    }
    /// <summary>
    /// Same effect as OnPointerDown and OnFire; only OnPointerUp lowers fire again.
    /// </summary>
    public void fireSimple()
    {
        bulleteCount.SetActive(true);
        gernadeCount.SetActive(true);
        gernader.SetActive(true);
        sit.SetActive(true);
        reloader.SetActive(true);
        zoom.SetActive(true);
        gunChange.SetActive(true);
        fire = true;
    }
    /// <summary>
    /// WaitForEndOfFrame resumes after the frame is rendered, so this activates the spawner once,
    /// at the end of the first frame. Every level block starts it, so the spawner is never
    /// activated for a level outside 1 to 30.
    /// </summary>
    IEnumerator waitSpawner()
    {
        yield return new WaitForEndOfFrame();
        spawner.SetActive(true);

    }
    /// <summary>
    /// Freezes the game at the end of the first frame and shows the tap overlay, and TapClick
    /// undoes both. Until then, cooldowns, the win delay and the loading wait cannot progress.
    /// </summary>
    IEnumerator tapper()
    {
        yield return new WaitForEndOfFrame();
        // With timeScale at 0, WaitForSeconds coroutines also stall, because they run on scaled
        // time. The spawner started by waitSpawner is already active, since it only waits for the end
        // of a frame.
        Time.timeScale = 0;
        tapStart.SetActive(true);
    }
    /// <summary>
    /// Button handler for the overlay. Restoring timeScale to 1 also lets every waiting
    /// WaitForSeconds coroutine continue.
    /// </summary>
    public void TapClick()
    {
        tapStart.SetActive(false);
        Time.timeScale = 1;
    }
    /// <summary>
    /// Closes the grenade gate for two seconds of scaled time, so time spent paused extends the
    /// cooldown.
    /// </summary>
    IEnumerator grenadeTimer()
    {
        gernade1 = false;
        yield return new WaitForSeconds(2.0f);
        gernade1 = true;
    }
    /// <summary>
    /// This mirrors grenadeTimer with the health1 gate.
    /// </summary>
    IEnumerator healthTimer()
    {
        health1 = false;
        yield return new WaitForSeconds(2.0f);
        health1 = true;
    }
    // Update is called once per frame
    void Update()
    {
        // Saves the slider every frame, so the last value is already stored when the scene
        // changes, and Start reads it back on the next load.
        PlayerPrefs.SetFloat("MouseSensitivity", mouseSens.value);
        // The grenade display reads the "gernade" key, which Start and OnGernade also use.
        grenadeCount.text = PlayerPrefs.GetInt("gernade").ToString();
        healthCount.text = PlayerPrefs.GetInt("health").ToString();
        totalEnemies = PlayerPrefs.GetInt("TotalEnemies");
        // Start resets EnemyKilled, and nothing in this class increments it, so the win depends on
        // whatever writes this key.
        enemiesKilled = PlayerPrefs.GetInt("EnemyKilled");
        //Killed / Total DISPLAY
        numberEnemies.text = enemiesKilled.ToString() + " / " + totalEnemies.ToString();
        //Win logic
        if (totalEnemies == enemiesKilled && once)
        {
            // once ensures the win sequence starts on a single frame. The test is equality, so it
            // fires on the frame kills reach the total, such as 8 / 8 on level 2; a count that
            // jumps past the total never matches, and a total of 0 matches on the first frame.
            once = false;
            StartCoroutine(winPanelScene());
            // rateUs starts at the same time and waits 3 s, so the prompt appears about a second
            // after the panel's 2 s delay.
            StartCoroutine(rateUs());
        }
    }
    /// <summary>
    /// Checks the rated key when the wait ends, not when the coroutine starts.
    /// </summary>
    IEnumerator rateUs()
    {
        yield return new WaitForSeconds(3.0f);
        if (PlayerPrefs.GetInt("rated") != 1)
        {
            rateU.SetActive(true);
        }
    }
    /// <summary>
    /// Spends one stored health pack. A tap does nothing during the two-second cooldown or when the
    /// stock is 0; otherwise it decrements the health key, raises healthInc and restarts the
    /// cooldown. For example, a stock of 5 becomes 4, and a second tap within 2 s does nothing.
    /// </summary>
    public void OnHealth()
    {
        if (health1)
        {
            int stock = PlayerPrefs.GetInt("health");
            if (stock == 0)
            {
                return;
            }
            // The key is read again instead of reusing stock, but both hold the same value at this
            // point.
            PlayerPrefs.SetInt("health", (PlayerPrefs.GetInt("health") - 1));
            healthInc = true;
            healthCount.text = PlayerPrefs.GetInt("health").ToString();
            // healthTimer holds health1 false for two seconds, the health pack's cooldown.
            StartCoroutine(healthTimer());
        }
    }
    /// <summary>
    /// Works the same way as OnHealth for grenades: it is gated by gernade1, does nothing at a
    /// stock of 0, decrements the gernade key, raises gernade and starts grenadeTimer.
    /// </summary>
    public void OnGernade()
    {
        if (gernade1)
        {
            int stock = PlayerPrefs.GetInt("gernade");
            if (stock == 0)
            {
                return;
            }
            PlayerPrefs.SetInt("gernade", (PlayerPrefs.GetInt("gernade") - 1));
            gernade = true;
            grenadeCount.text = PlayerPrefs.GetInt("gernade").ToString();
            StartCoroutine(grenadeTimer());
        }
    }
    /// <summary>
    /// Shows the seven controls and raises fire; as with fireSimple, only OnPointerUp lowers it
    /// again.
    /// </summary>
    public void OnFire()
    {
        gernader.SetActive(true);
        sit.SetActive(true);
        reloader.SetActive(true);
        zoom.SetActive(true);
        gunChange.SetActive(true);
        bulleteCount.SetActive(true);
        gernadeCount.SetActive(true);
        fire = true;
    }
    /// <summary>
    /// reload, next, view and gunView are request flags that their handlers only ever set to true.
    /// </summary>
    public void OnReload()
    {
        reload = true;
    }
    public void OnNext()
    {
        next = true;
    }
    /// <summary>
    /// Hides the same seven controls that the fire handlers show and raises crouch; the controls
    /// return on the next fire press.
    /// </summary>
    public void OnCrouch()
    {
        gernader.SetActive(false);
        sit.SetActive(false);
        reloader.SetActive(false);
        zoom.SetActive(false);
        gunChange.SetActive(false);
        bulleteCount.SetActive(false);
        gernadeCount.SetActive(false);
        crouch = true;
    }
    public void OnView()
    {
        view = true;
    }
    public void OnGunView()
    {
        gunView = true;
    }
    /// <summary>
    /// Freezing timeScale also stalls every WaitForSeconds coroutine in this class, including the
    /// cooldowns, the win delay and the rating prompt.
    /// </summary>
    public void OnPause()
    {
        Time.timeScale = 0;
        pausePanell.SetActive(true);
    }
    /// <summary>
    /// OnPauseResume and OnPauseCross do the same thing: unfreeze time and hide the pause panel.
    /// </summary>
    public void OnPauseResume()
    {
        Time.timeScale = 1;
        pausePanell.SetActive(false);
    }
    public void OnPauseQuit()
    {
        // timeScale is global and outlives a scene load, so it is set to 1 before leaving.
        // Otherwise the next scene would start frozen, and loadingWait's two-second wait would
        // never finish.
        Time.timeScale = 1;
        AudioListener.volume = 0;
        StartCoroutine(loadingWait());
    }
    /// <summary>
    /// Leaves the scene the same way OnPauseQuit does, but first sets InGame to 1 before scene 0
    /// loads.
    /// </summary>
    public void OnPauseRestart()
    {
        Time.timeScale = 1;
        AudioListener.volume = 0;
        PlayerPrefs.SetInt("InGame", 1);
        StartCoroutine(loadingWait());
    }
    public void OnPauseCross()
    {
        Time.timeScale = 1;
        pausePanell.SetActive(false);
    }
    /// <summary>
    /// Sets InGame to 1 but leaves LevelCount unchanged, unlike OnWinNext, and then loads scene 0.
    /// </summary>
    public void OnWinRestart()
    {
        AudioListener.volume = 0;
        PlayerPrefs.SetInt("InGame", 1);
        StartCoroutine(loadingWait());
    }
    /// <summary>
    /// Decides whether LevelCount advances. Levels 1 to 9 always move on. Levels 10 to 19 need at
    /// least 22 of the 30 star keys for levels 1 to 10, and levels 20 to 29 need 23 of the 30 keys
    /// for levels 11 to 20. When the check fails, and always from level 30 on, InGameL is set
    /// instead and LevelCount stays the same; in every case scene 0 is loaded afterwards.
    /// </summary>
    public void OnWinNext()
    {
        AudioListener.volume = 0;
        //Chapter 1 Clear
        if (PlayerPrefs.GetInt("LevelCount") < 10)
        {
            PlayerPrefs.SetInt("InGame", 1);
            PlayerPrefs.SetInt("LevelCount", PlayerPrefs.GetInt("LevelCount") + 1);
        }
        //Chapter 2 Clear
        else if (PlayerPrefs.GetInt("LevelCount") < 20 && PlayerPrefs.GetInt("LevelCount") >= 10)
        {
            // Each LnS key is 0 or 1 as written by winPanelScene, so this sum runs from 0 to 30.
            // For example, ten finished levels with one extra star each give 10 + 10 = 20, which
            // is short of 22.
            int totalStarsC1 = PlayerPrefs.GetInt("L1S1") + PlayerPrefs.GetInt("L1S2") + PlayerPrefs.GetInt("L1S3") +
                           PlayerPrefs.GetInt("L2S1") + PlayerPrefs.GetInt("L2S2") + PlayerPrefs.GetInt("L2S3") +
                           PlayerPrefs.GetInt("L3S1") + PlayerPrefs.GetInt("L3S2") + PlayerPrefs.GetInt("L3S3") +
                           PlayerPrefs.GetInt("L4S1") + PlayerPrefs.GetInt("L4S2") + PlayerPrefs.GetInt("L4S3") +
                           PlayerPrefs.GetInt("L5S1") + PlayerPrefs.GetInt("L5S2") + PlayerPrefs.GetInt("L5S3") +
                           PlayerPrefs.GetInt("L6S1") + PlayerPrefs.GetInt("L6S2") + PlayerPrefs.GetInt("L6S3") +
                           PlayerPrefs.GetInt("L7S1") + PlayerPrefs.GetInt("L7S2") + PlayerPrefs.GetInt("L7S3") +
                           PlayerPrefs.GetInt("L8S1") + PlayerPrefs.GetInt("L8S2") + PlayerPrefs.GetInt("L8S3") +
                           PlayerPrefs.GetInt("L9S1") + PlayerPrefs.GetInt("L9S2") + PlayerPrefs.GetInt("L9S3") +
                           PlayerPrefs.GetInt("L10S1") + PlayerPrefs.GetInt("L10S2") + PlayerPrefs.GetInt("L10S3");
            if (totalStarsC1 >= 22)
            {
                PlayerPrefs.SetInt("InGame", 1);
                PlayerPrefs.SetInt("LevelCount", PlayerPrefs.GetInt("LevelCount") + 1);
            }
            else
            {
                // LevelCount is not touched here, so the same level number is kept.
                PlayerPrefs.SetInt("InGameL", 1);
            }
        }
        //Chapter 3 Clear
        else if (PlayerPrefs.GetInt("LevelCount") < 30 && PlayerPrefs.GetInt("LevelCount") >= 20)
        {
            // This total covers levels 11 to 20 and needs 23, for example all ten finished plus 13
            // extra stars.
            int totalStarsC1 = PlayerPrefs.GetInt("L11S1") + PlayerPrefs.GetInt("L11S2") + PlayerPrefs.GetInt("L11S3") +
                              PlayerPrefs.GetInt("L12S1") + PlayerPrefs.GetInt("L12S2") + PlayerPrefs.GetInt("L12S3") +
                              PlayerPrefs.GetInt("L13S1") + PlayerPrefs.GetInt("L13S2") + PlayerPrefs.GetInt("L13S3") +
                              PlayerPrefs.GetInt("L14S1") + PlayerPrefs.GetInt("L14S2") + PlayerPrefs.GetInt("L14S3") +
                              PlayerPrefs.GetInt("L15S1") + PlayerPrefs.GetInt("L15S2") + PlayerPrefs.GetInt("L15S3") +
                              PlayerPrefs.GetInt("L16S1") + PlayerPrefs.GetInt("L16S2") + PlayerPrefs.GetInt("L16S3") +
                              PlayerPrefs.GetInt("L17S1") + PlayerPrefs.GetInt("L17S2") + PlayerPrefs.GetInt("L17S3") +
                              PlayerPrefs.GetInt("L18S1") + PlayerPrefs.GetInt("L18S2") + PlayerPrefs.GetInt("L18S3") +
                              PlayerPrefs.GetInt("L19S1") + PlayerPrefs.GetInt("L19S2") + PlayerPrefs.GetInt("L19S3") +
                              PlayerPrefs.GetInt("L20S1") + PlayerPrefs.GetInt("L20S2") + PlayerPrefs.GetInt("L20S3");
            if (totalStarsC1 >= 23)
            {
                PlayerPrefs.SetInt("InGame", 1);
                PlayerPrefs.SetInt("LevelCount", PlayerPrefs.GetInt("LevelCount") + 1);
            }
            else
            {
                PlayerPrefs.SetInt("InGameL", 1);
            }
        }
        else
        {
            // Level 30 and above never advance LevelCount.
            PlayerPrefs.SetInt("InGameL", 1);
        }
        StartCoroutine(loadingWait());
    }
    /// <summary>
    /// Shows the loading panel and circle, then loads build index 0 after two scaled seconds. The
    /// PlayerPrefs keys set by the caller are all that carries over to that scene.
    /// </summary>
    IEnumerator loadingWait()
    {
        panel.SetActive(true);
        Circle.SetActive(true);
        yield return new WaitForSeconds(2.0f);
        Application.LoadLevel(0);
    }
    /// <summary>
    /// Hides the prompt without setting rated, so it shows again after the next win.
    /// </summary>
    public void Later()
    {
        rateU.SetActive(false);
    }
    /// <summary>
    /// Sets rated to 1 so that rateUs never shows the prompt again, then opens the store page with
    /// Application.OpenURL.
    /// </summary>
    public void OnRate()
    {
        rateU.SetActive(false);
        PlayerPrefs.SetInt("rated", 1);
        Application.OpenURL("https://play.google.com/store/apps/details?id=com.example.game");
    }
}
