/*
 * Drives a weapon shop screen whose whole state lives in PlayerPrefs: currency balances under
 * "silver", "gold" and "energy", ownership flags such as "knife2" to "sniper5" that read 1 once a
 * tier is owned, and the equipped tier of each of four weapon kinds under "1stOne" to "4thOne".
 * Start, and then Update on every frame, read these keys and set each buy, upgrade, rate, equip
 * and equipped object active or inactive to match. The keys are therefore the source of truth, and
 * a direct SetActive elsewhere lasts only until the next frame. A purchase takes two steps: a Buy
 * or package method checks the balance, stages a code under "Weapon" or "Package" and opens the
 * confirm panel, then OnYesPer spends it or OnNoPer clears it. Equip methods move the equipped
 * marker between tiers, Upgrade methods store a code under "Rifle" and switch panels, and
 * OnCollectPackage grants what a paid bundle contains.
 */
using UnityEngine;
using admob;
using System.Collections;
using UnityEngine.UI;

/// <summary>
/// Every public method is a parameterless void, the shape a Unity UI button can call. Each one
/// plays its sound through the AudioSource on cam, so cam must hold that component before any
/// handler runs.
/// </summary>
public class WeaponController : MonoBehaviour
{

    /// <summary>
    /// Panels switched by the handlers: OnBackBuy hides weaponBuyPanel and shows main1 and mainS,
    /// the Upgrade methods open RupgradePanel, and OnBackUpgrade hides weaponUpgrade. The currency
    /// methods and failed balance checks open goldPanel, silverPanel and energyPanel. OnYesPer
    /// shows fresher, elite and packageDis, BigBuy hides them, and OnCollectPackage and BigBuy
    /// toggle particles. Start replaces cam, so any value given to it in the inspector is not kept.
    /// </summary>
    public GameObject main1, weaponUpgrade, RupgradePanel, weaponBuyPanel, packageDis, cam, fresher, elite, particles, mainS, goldPanel, silverPanel, energyPanel;
    /// <summary>
    /// Parallel per-kind arrays indexed by tier. The Buy, Upgrade and Rate arrays cover only the
    /// purchasable tiers 2 to 5, at index tier minus 2, so each needs at least 4 elements. The
    /// Equip and Equiped arrays cover tiers 1 to 5, at index tier minus 1, and each needs at least
    /// 5. For example, rifle tier 4 uses rifleBuy[2] but rifleEquip[3].
    /// </summary>
    public GameObject[] knifeBuy, pistolBuy, rifleBuy, sniperBuy, knifeUpgrade, pistolUpgrade, rifleUpgrade, sniperUpgrade, knifeEquip, pistolEquip, rifleEquip, sniperEquip, knifeEquiped, pistolEquiped, rifleEquiped, sniperEquiped, knifeRate, pistolRate, rifleRate, sniperRate;

    /// <summary>
    /// clickSound plays on every ordinary button press; bonusSound plays on a confirmed weapon
    /// purchase and whenever OnCollectPackage is called.
    /// </summary>
    public AudioClip clickSound, bonusSound;
    /// <summary>
    /// Balance labels, written from PlayerPrefs in Start and again on every frame in Update.
    /// </summary>
    public Text cash, gold, energy;
    /// <summary>
    /// knifeP, pistolP, rifleP, sniperP and packagesP are switched by the five tab methods so that
    /// only the one for the chosen tab stays active.
    /// </summary>
    public GameObject knife, knifeP;
    public GameObject pistol, pistolP;
    public GameObject rifle, rifleP;
    public GameObject sniper, sniperP;
    public GameObject packages, packagesP;
    /// <summary>
    /// permissionPanel is the confirm prompt that every Buy and package method opens and that
    /// OnYesPer and OnNoPer close. Knifes, Pistols, Rifles, Snipers and Packages are the category
    /// containers the tab methods switch alongside the P objects.
    /// </summary>
    public GameObject permissionPanel, Knifes, Pistols, Rifles, Snipers, Packages;
    /// <summary>
    /// Equipped tier of knife, pistol, rifle and sniper, copied from "1stOne" to "4thOne" in Start
    /// and again every frame. Values set in the inspector or by other code are overwritten within a
    /// frame. A value of 0 means the key was never set, and then no tier of that kind shows as
    /// equipped.
    /// </summary>
    public int first, second, third, fourth;
    /// <summary>
    /// Scratch value used only inside the Equip methods, to remember which tier to unmark before
    /// the new one is marked.
    /// </summary>
    int previousTier;
    /// <summary>
    /// Builds the first screen from PlayerPrefs before the first frame. It runs the same per-tier
    /// logic as Update, so the two bodies must be changed together. Only Start sets cam, which
    /// every handler needs.
    /// </summary>
    void Start()
    {
        // FindGameObjectWithTag returns null when no object carries the MainCamera tag; every
        // handler would then fail at cam.GetComponent.
        cam = GameObject.FindGameObjectWithTag("MainCamera");
        // These first label texts hold only until Update runs, since Update writes all three
        // labels again from PlayerPrefs on every frame.
        cash.text = PlayerPrefs.GetInt("gold").ToString();
        gold.text = PlayerPrefs.GetInt("silver").ToString();
        energy.text = PlayerPrefs.GetInt("energy").ToString();

        // PlayerPrefs.GetInt returns 0 for a missing key, so a new player starts with all four
        // equipped tiers at 0.
        first = PlayerPrefs.GetInt("1stOne");
        second = PlayerPrefs.GetInt("2ndOne");
        third = PlayerPrefs.GetInt("3rdOne");
        fourth = PlayerPrefs.GetInt("4thOne");

        // Tier 1 of each kind has no buy step and its equip pair is always visible. Index 0 shows
        // the equipped marker when the stored tier is 1, and the equip button otherwise, which
        // includes a stored 0.
        if (first == 1)
        {
            knifeEquiped[0].SetActive(true);
            knifeEquip[0].SetActive(false);
        }
        else
        {
            knifeEquiped[0].SetActive(false);
            knifeEquip[0].SetActive(true);
        }

        if (second == 1)
        {
            pistolEquiped[0].SetActive(true);
            pistolEquip[0].SetActive(false);
        }
        else
        {
            pistolEquiped[0].SetActive(false);
            pistolEquip[0].SetActive(true);
        }

        if (third == 1)
        {
            rifleEquiped[0].SetActive(true);
            rifleEquip[0].SetActive(false);
        }
        else
        {
            rifleEquiped[0].SetActive(false);
            rifleEquip[0].SetActive(true);
        }

        if (fourth == 1)
        {
            sniperEquiped[0].SetActive(true);
            sniperEquip[0].SetActive(false);
        }
        else
        {
            sniperEquiped[0].SetActive(false);
            sniperEquip[0].SetActive(true);
        }

        // Tiers 2 to 5 all follow one pattern. When the ownership flag is exactly 1, the buy
        // button and the Rate object at index tier minus 2 are hidden and the upgrade button is
        // shown. The equip pair at index tier minus 1 then shows equipped or equip, depending on
        // the stored tier.
        if (PlayerPrefs.GetInt("knife2") == 1)
        {
            knifeBuy[0].SetActive(false);
            knifeUpgrade[0].SetActive(true);
            knifeRate[0].SetActive(false);

            // Example: with "1stOne" at 2, knifeEquiped[1] is shown and knifeEquip[1] hidden,
            // while the tier-1 check above took its else branch and shows its equip button.
            // Exactly one knife marker is lit.
            if (first == 2)
            {
                knifeEquiped[1].SetActive(true);
                knifeEquip[1].SetActive(false);
            }
            else
            {
                knifeEquiped[1].SetActive(false);
                knifeEquip[1].SetActive(true);
            }
        }
        else
        {
            // An unowned tier shows its buy button and Rate object and hides both of its equip
            // objects. Nothing marks it as equipped, even if the stored tier names it.
            knifeBuy[0].SetActive(true);
            knifeUpgrade[0].SetActive(false);
            knifeRate[0].SetActive(true);

            knifeEquip[1].SetActive(false);
            knifeEquiped[1].SetActive(false);
        }
        // Same pattern for knife tier 3, read from the "knife3" flag; the Debug.Log writes to the
        // console whenever this branch runs.
        if (PlayerPrefs.GetInt("knife3") == 1)
        {
            Debug.Log("Knife3 start");
            knifeBuy[1].SetActive(false);
            knifeUpgrade[1].SetActive(true);
            knifeRate[1].SetActive(false);

            if (first == 3)
            {
                knifeEquiped[2].SetActive(true);
                knifeEquip[2].SetActive(false);
            }
            else
            {
                knifeEquiped[2].SetActive(false);
                knifeEquip[2].SetActive(true);
            }
        }
        else
        {
            // Unowned tier 3: the buy side at index 1 is visible and the equip pair at index 2 is
            // hidden.
            knifeBuy[1].SetActive(true);
            knifeUpgrade[1].SetActive(false);
            knifeRate[1].SetActive(true);

            knifeEquiped[2].SetActive(false);
            knifeEquip[2].SetActive(false);
        }
        // Knife tier 4 uses buy index 2 and equip index 3.
        if (PlayerPrefs.GetInt("knife4") == 1)
        {
            knifeBuy[2].SetActive(false);
            knifeUpgrade[2].SetActive(true);
            knifeRate[2].SetActive(false);

            if (first == 4)
            {
                knifeEquiped[3].SetActive(true);
                knifeEquip[3].SetActive(false);
            }
            else
            {
                knifeEquiped[3].SetActive(false);
                knifeEquip[3].SetActive(true);
            }
        }
        else
        {
            knifeBuy[2].SetActive(true);
            knifeUpgrade[2].SetActive(false);
            knifeRate[2].SetActive(true);

            knifeEquiped[3].SetActive(false);
            knifeEquip[3].SetActive(false);
        }
        // Knife tier 5 is the last array slot on both sides: buy index 3 and equip index 4.
        if (PlayerPrefs.GetInt("knife5") == 1)
        {
            knifeBuy[3].SetActive(false);
            knifeUpgrade[3].SetActive(true);
            knifeRate[3].SetActive(false);

            if (first == 5)
            {
                knifeEquiped[4].SetActive(true);
                knifeEquip[4].SetActive(false);
            }
            else
            {
                knifeEquiped[4].SetActive(false);
                knifeEquip[4].SetActive(true);
            }
        }
        else
        {
            knifeBuy[3].SetActive(true);
            knifeUpgrade[3].SetActive(false);
            knifeRate[3].SetActive(true);

            knifeEquiped[4].SetActive(false);
            knifeEquip[4].SetActive(false);
        }
        // Pistol tiers read "pistol2" to "pistol5" and compare against second, with the same index
        // offsets as the knife blocks.
        if (PlayerPrefs.GetInt("pistol2") == 1)
        {
            pistolBuy[0].SetActive(false);
            pistolUpgrade[0].SetActive(true);
            pistolRate[0].SetActive(false);

            if (second == 2)
            {
                pistolEquiped[1].SetActive(true);
                pistolEquip[1].SetActive(false);
            }
            else
            {
                pistolEquiped[1].SetActive(false);
                pistolEquip[1].SetActive(true);
            }

        }
        else
        {
            pistolBuy[0].SetActive(true);
            pistolUpgrade[0].SetActive(false);
            pistolRate[0].SetActive(true);

            pistolEquip[1].SetActive(false);
            pistolEquiped[1].SetActive(false);
        }
        if (PlayerPrefs.GetInt("pistol3") == 1)
        {
            pistolBuy[1].SetActive(false);
            pistolUpgrade[1].SetActive(true);
            pistolRate[1].SetActive(false);

            if (second == 3)
            {
                pistolEquiped[2].SetActive(true);
                pistolEquip[2].SetActive(false);
            }
            else
            {
                pistolEquiped[2].SetActive(false);
                pistolEquip[2].SetActive(true);
            }
        }
        else
        {
            pistolBuy[1].SetActive(true);
            pistolUpgrade[1].SetActive(false);
            pistolRate[1].SetActive(true);

            pistolEquip[2].SetActive(false);
            pistolEquiped[2].SetActive(false);
        }
        if (PlayerPrefs.GetInt("pistol4") == 1)
        {
            pistolBuy[2].SetActive(false);
            pistolUpgrade[2].SetActive(true);
            pistolRate[2].SetActive(false);

            if (second == 4)
            {
                pistolEquiped[3].SetActive(true);
                pistolEquip[3].SetActive(false);
            }
            else
            {
                pistolEquiped[3].SetActive(false);
                pistolEquip[3].SetActive(true);
            }
        }
        else
        {
            pistolBuy[2].SetActive(true);
            pistolUpgrade[2].SetActive(false);
            pistolRate[2].SetActive(true);

            pistolEquip[3].SetActive(false);
            pistolEquiped[3].SetActive(false);
        }
        if (PlayerPrefs.GetInt("pistol5") == 1)
        {
            pistolBuy[3].SetActive(false);
            pistolUpgrade[3].SetActive(true);
            pistolRate[3].SetActive(false);

            if (second == 5)
            {
                pistolEquiped[4].SetActive(true);
                pistolEquip[4].SetActive(false);
            }
            else
            {
                pistolEquiped[4].SetActive(false);
                pistolEquip[4].SetActive(true);
            }
        }
        else
        {
            pistolBuy[3].SetActive(true);
            pistolUpgrade[3].SetActive(false);
            pistolRate[3].SetActive(true);

            pistolEquip[4].SetActive(false);
            pistolEquiped[4].SetActive(false);
        }
        // Rifle tiers read "rifle2" to "rifle5" and compare against third.
        if (PlayerPrefs.GetInt("rifle2") == 1)
        {
            rifleBuy[0].SetActive(false);
            rifleUpgrade[0].SetActive(true);
            rifleRate[0].SetActive(false);

            if (third == 2)
            {
                rifleEquiped[1].SetActive(true);
                rifleEquip[1].SetActive(false);
            }
            else
            {
                rifleEquiped[1].SetActive(false);
                rifleEquip[1].SetActive(true);
            }
        }
        else
        {
            rifleBuy[0].SetActive(true);
            rifleUpgrade[0].SetActive(false);
            rifleRate[0].SetActive(true);

            rifleEquip[1].SetActive(false);
            rifleEquiped[1].SetActive(false);
        }
        if (PlayerPrefs.GetInt("rifle3") == 1)
        {
            rifleBuy[1].SetActive(false);
            rifleUpgrade[1].SetActive(true);
            rifleRate[1].SetActive(false);

            if (third == 3)
            {
                rifleEquiped[2].SetActive(true);
                rifleEquip[2].SetActive(false);
            }
            else
            {
                rifleEquiped[2].SetActive(false);
                rifleEquip[2].SetActive(true);
            }
        }
        else
        {
            rifleBuy[1].SetActive(true);
            rifleUpgrade[1].SetActive(false);
            rifleRate[1].SetActive(true);

            rifleEquiped[2].SetActive(false);
            rifleEquip[2].SetActive(false);
        }
        if (PlayerPrefs.GetInt("rifle4") == 1)
        {
            rifleBuy[2].SetActive(false);
            rifleUpgrade[2].SetActive(true);
            rifleRate[2].SetActive(false);

            if (third == 4)
            {
                rifleEquiped[3].SetActive(true);
                rifleEquip[3].SetActive(false);
            }
            else
            {
                rifleEquiped[3].SetActive(false);
                rifleEquip[3].SetActive(true);
            }
        }
        else
        {
            rifleBuy[2].SetActive(true);
            rifleUpgrade[2].SetActive(false);
            rifleRate[2].SetActive(true);

            rifleEquiped[3].SetActive(false);
            rifleEquip[3].SetActive(false);
        }
        if (PlayerPrefs.GetInt("rifle5") == 1)
        {
            rifleBuy[3].SetActive(false);
            rifleUpgrade[3].SetActive(true);
            rifleRate[3].SetActive(false);

            if (third == 5)
            {
                rifleEquiped[4].SetActive(true);
                rifleEquip[4].SetActive(false);
            }
            else
            {
                rifleEquiped[4].SetActive(false);
                rifleEquip[4].SetActive(true);
            }
        }
        else
        {
            rifleBuy[3].SetActive(true);
            rifleUpgrade[3].SetActive(false);
            rifleRate[3].SetActive(true);

            rifleEquiped[4].SetActive(false);
            rifleEquip[4].SetActive(false);
        }
        // Sniper tiers read "sniper2" to "sniper5" and compare against fourth.
        if (PlayerPrefs.GetInt("sniper2") == 1)
        {
            sniperBuy[0].SetActive(false);
            sniperUpgrade[0].SetActive(true);
            sniperRate[0].SetActive(false);

            if (fourth == 2)
            {
                sniperEquiped[1].SetActive(true);
                sniperEquip[1].SetActive(false);
            }
            else
            {
                sniperEquiped[1].SetActive(false);
                sniperEquip[1].SetActive(true);
            }
        }
        else
        {
            sniperBuy[0].SetActive(true);
            sniperUpgrade[0].SetActive(false);
            sniperRate[0].SetActive(true);

            sniperEquiped[1].SetActive(false);
            sniperEquip[1].SetActive(false);
        }
        if (PlayerPrefs.GetInt("sniper3") == 1)
        {
            sniperBuy[1].SetActive(false);
            sniperUpgrade[1].SetActive(true);
            sniperRate[1].SetActive(false);

            if (fourth == 3)
            {
                sniperEquiped[2].SetActive(true);
                sniperEquip[2].SetActive(false);
            }
            else
            {
                sniperEquiped[2].SetActive(false);
                sniperEquip[2].SetActive(true);
            }
        }
        else
        {
            sniperBuy[1].SetActive(true);
            sniperUpgrade[1].SetActive(false);
            sniperRate[1].SetActive(true);

            sniperEquiped[2].SetActive(false);
            sniperEquip[2].SetActive(false);
        }
        if (PlayerPrefs.GetInt("sniper4") == 1)
        {
            sniperBuy[2].SetActive(false);
            sniperUpgrade[2].SetActive(true);
            sniperRate[2].SetActive(false);

            if (fourth == 4)
            {
                sniperEquiped[3].SetActive(true);
                sniperEquip[3].SetActive(false);
            }
            else
            {
                sniperEquiped[3].SetActive(false);
                sniperEquip[3].SetActive(true);
            }
        }
        else
        {
            sniperBuy[2].SetActive(true);
            sniperUpgrade[2].SetActive(false);
            sniperRate[2].SetActive(true);

            sniperEquiped[3].SetActive(false);
            sniperEquip[3].SetActive(false);
        }
        if (PlayerPrefs.GetInt("sniper5") == 1)
        {
            sniperBuy[3].SetActive(false);
            sniperUpgrade[3].SetActive(true);
            sniperRate[3].SetActive(false);

            if (fourth == 5)
            {
                sniperEquiped[4].SetActive(true);
                sniperEquip[4].SetActive(false);
            }
            else
            {
                sniperEquiped[4].SetActive(false);
                sniperEquip[4].SetActive(true);
            }
        }
        else
        {
            sniperBuy[3].SetActive(true);
            sniperUpgrade[3].SetActive(false);
            sniperRate[3].SetActive(true);

            sniperEquiped[4].SetActive(false);
            sniperEquip[4].SetActive(false);
        }
    }
    /// <summary>
    /// Runs every frame and repeats all of Start except finding the camera. Any change to the
    /// PlayerPrefs keys, whether made by a handler here or by OnCollectPackage, shows on screen
    /// within one frame. For the same reason, the SetActive calls in OnYesPer and the tab methods
    /// only need to be right until the next frame.
    /// </summary>
    public void Update()
    {
        // From here on, cash shows the "silver" key and gold shows the "gold" key, the balances
        // that OnYesPer charges.
        cash.text = PlayerPrefs.GetInt("silver").ToString();
        gold.text = PlayerPrefs.GetInt("gold").ToString();
        energy.text = PlayerPrefs.GetInt("energy").ToString();

        // Reread each frame, so that the Equip methods, which write these keys, are reflected here
        // even if their own SetActive calls were skipped.
        first = PlayerPrefs.GetInt("1stOne");
        second = PlayerPrefs.GetInt("2ndOne");
        third = PlayerPrefs.GetInt("3rdOne");
        fourth = PlayerPrefs.GetInt("4thOne");

        // Tier-1 equip pairs, with the same rule as in Start: a stored 1 lights the equipped
        // marker and any other value shows the equip button.
        if (first == 1)
        {
            knifeEquiped[0].SetActive(true);
            knifeEquip[0].SetActive(false);
        }
        else
        {
            knifeEquiped[0].SetActive(false);
            knifeEquip[0].SetActive(true);
        }

        if (second == 1)
        {
            pistolEquiped[0].SetActive(true);
            pistolEquip[0].SetActive(false);
        }
        else
        {
            pistolEquiped[0].SetActive(false);
            pistolEquip[0].SetActive(true);
        }

        if (third == 1)
        {
            rifleEquiped[0].SetActive(true);
            rifleEquip[0].SetActive(false);
        }
        else
        {
            rifleEquiped[0].SetActive(false);
            rifleEquip[0].SetActive(true);
        }

        if (fourth == 1)
        {
            sniperEquiped[0].SetActive(true);
            sniperEquip[0].SetActive(false);
        }
        else
        {
            sniperEquiped[0].SetActive(false);
            sniperEquip[0].SetActive(true);
        }

        // The owned and unowned tier blocks from here down match Start block for block. A flag of
        // 0, or any value other than 1, counts as unowned.
        if (PlayerPrefs.GetInt("knife2") == 1)
        {
            knifeBuy[0].SetActive(false);
            knifeUpgrade[0].SetActive(true);
            knifeRate[0].SetActive(false);

            if (first == 2)
            {
                knifeEquiped[1].SetActive(true);
                knifeEquip[1].SetActive(false);
            }
            else
            {
                knifeEquiped[1].SetActive(false);
                knifeEquip[1].SetActive(true);
            }
        }
        else
        {
            knifeBuy[0].SetActive(true);
            knifeUpgrade[0].SetActive(false);
            knifeRate[0].SetActive(true);

            knifeEquip[1].SetActive(false);
            knifeEquiped[1].SetActive(false);
        }
        if (PlayerPrefs.GetInt("knife3") == 1)
        {
            // This log prints on every frame while "knife3" is 1, because Update runs once per
            // frame.
            Debug.Log("Knife3 update");
            knifeBuy[1].SetActive(false);
            knifeUpgrade[1].SetActive(true);
            knifeRate[1].SetActive(false);

            if (first == 3)
            {
                knifeEquiped[2].SetActive(true);
                knifeEquip[2].SetActive(false);
            }
            else
            {
                knifeEquiped[2].SetActive(false);
                knifeEquip[2].SetActive(true);
            }
        }
        else
        {
            knifeBuy[1].SetActive(true);
            knifeUpgrade[1].SetActive(false);
            knifeRate[1].SetActive(true);

            knifeEquiped[2].SetActive(false);
            knifeEquip[2].SetActive(false);
        }
        if (PlayerPrefs.GetInt("knife4") == 1)
        {
            knifeBuy[2].SetActive(false);
            knifeUpgrade[2].SetActive(true);
            knifeRate[2].SetActive(false);

            if (first == 4)
            {
                knifeEquiped[3].SetActive(true);
                knifeEquip[3].SetActive(false);
            }
            else
            {
                knifeEquiped[3].SetActive(false);
                knifeEquip[3].SetActive(true);
            }
        }
        else
        {
            knifeBuy[2].SetActive(true);
            knifeUpgrade[2].SetActive(false);
            knifeRate[2].SetActive(true);

            knifeEquiped[3].SetActive(false);
            knifeEquip[3].SetActive(false);
        }
        if (PlayerPrefs.GetInt("knife5") == 1)
        {
            knifeBuy[3].SetActive(false);
            knifeUpgrade[3].SetActive(true);
            knifeRate[3].SetActive(false);

            if (first == 5)
            {
                knifeEquiped[4].SetActive(true);
                knifeEquip[4].SetActive(false);
            }
            else
            {
                knifeEquiped[4].SetActive(false);
                knifeEquip[4].SetActive(true);
            }
        }
        else
        {
            knifeBuy[3].SetActive(true);
            knifeUpgrade[3].SetActive(false);
            knifeRate[3].SetActive(true);

            knifeEquiped[4].SetActive(false);
            knifeEquip[4].SetActive(false);
        }
        // Pistol blocks, with the same offsets: the flag for tier t sets buy index t minus 2 and
        // equip index t minus 1.
        if (PlayerPrefs.GetInt("pistol2") == 1)
        {
            pistolBuy[0].SetActive(false);
            pistolUpgrade[0].SetActive(true);
            pistolRate[0].SetActive(false);

            if (second == 2)
            {
                pistolEquiped[1].SetActive(true);
                pistolEquip[1].SetActive(false);
            }
            else
            {
                pistolEquiped[1].SetActive(false);
                pistolEquip[1].SetActive(true);
            }
        }
        else
        {
            pistolBuy[0].SetActive(true);
            pistolUpgrade[0].SetActive(false);
            pistolRate[0].SetActive(true);

            pistolEquip[1].SetActive(false);
            pistolEquiped[1].SetActive(false);
        }
        if (PlayerPrefs.GetInt("pistol3") == 1)
        {
            pistolBuy[1].SetActive(false);
            pistolUpgrade[1].SetActive(true);
            pistolRate[1].SetActive(false);

            if (second == 3)
            {
                pistolEquiped[2].SetActive(true);
                pistolEquip[2].SetActive(false);
            }
            else
            {
                pistolEquiped[2].SetActive(false);
                pistolEquip[2].SetActive(true);
            }
        }
        else
        {
            pistolBuy[1].SetActive(true);
            pistolUpgrade[1].SetActive(false);
            pistolRate[1].SetActive(true);

            pistolEquip[2].SetActive(false);
            pistolEquiped[2].SetActive(false);
        }
        if (PlayerPrefs.GetInt("pistol4") == 1)
        {
            pistolBuy[2].SetActive(false);
            pistolUpgrade[2].SetActive(true);
            pistolRate[2].SetActive(false);

            if (second == 4)
            {
                pistolEquiped[3].SetActive(true);
                pistolEquip[3].SetActive(false);
            }
            else
            {
                pistolEquiped[3].SetActive(false);
                pistolEquip[3].SetActive(true);
            }
        }
        else
        {
            pistolBuy[2].SetActive(true);
            pistolUpgrade[2].SetActive(false);
            pistolRate[2].SetActive(true);

            pistolEquip[3].SetActive(false);
            pistolEquiped[3].SetActive(false);
        }
        if (PlayerPrefs.GetInt("pistol5") == 1)
        {
            pistolBuy[3].SetActive(false);
            pistolUpgrade[3].SetActive(true);
            pistolRate[3].SetActive(false);

            if (second == 5)
            {
                pistolEquiped[4].SetActive(true);
                pistolEquip[4].SetActive(false);
            }
            else
            {
                pistolEquiped[4].SetActive(false);
                pistolEquip[4].SetActive(true);
            }
        }
        else
        {
            pistolBuy[3].SetActive(true);
            pistolUpgrade[3].SetActive(false);
            pistolRate[3].SetActive(true);

            pistolEquip[4].SetActive(false);
            pistolEquiped[4].SetActive(false);
        }
        // Rifle blocks, compared against third.
        if (PlayerPrefs.GetInt("rifle2") == 1)
        {
            rifleBuy[0].SetActive(false);
            rifleUpgrade[0].SetActive(true);
            rifleRate[0].SetActive(false);

            if (third == 2)
            {
                rifleEquiped[1].SetActive(true);
                rifleEquip[1].SetActive(false);
            }
            else
            {
                rifleEquiped[1].SetActive(false);
                rifleEquip[1].SetActive(true);
            }
        }
        else
        {
            rifleBuy[0].SetActive(true);
            rifleUpgrade[0].SetActive(false);
            rifleRate[0].SetActive(true);

            rifleEquip[1].SetActive(false);
            rifleEquiped[1].SetActive(false);
        }
        if (PlayerPrefs.GetInt("rifle3") == 1)
        {
            rifleBuy[1].SetActive(false);
            rifleUpgrade[1].SetActive(true);
            rifleRate[1].SetActive(false);

            if (third == 3)
            {
                rifleEquiped[2].SetActive(true);
                rifleEquip[2].SetActive(false);
            }
            else
            {
                rifleEquiped[2].SetActive(false);
                rifleEquip[2].SetActive(true);
            }
        }
        else
        {
            rifleBuy[1].SetActive(true);
            rifleUpgrade[1].SetActive(false);
            rifleRate[1].SetActive(true);

            rifleEquiped[2].SetActive(false);
            rifleEquip[2].SetActive(false);
        }
        if (PlayerPrefs.GetInt("rifle4") == 1)
        {
            rifleBuy[2].SetActive(false);
            rifleUpgrade[2].SetActive(true);
            rifleRate[2].SetActive(false);

            if (third == 4)
            {
                rifleEquiped[3].SetActive(true);
                rifleEquip[3].SetActive(false);
            }
            else
            {
                rifleEquiped[3].SetActive(false);
                rifleEquip[3].SetActive(true);
            }
        }
        else
        {
            rifleBuy[2].SetActive(true);
            rifleUpgrade[2].SetActive(false);
            rifleRate[2].SetActive(true);

            rifleEquiped[3].SetActive(false);
            rifleEquip[3].SetActive(false);
        }
        if (PlayerPrefs.GetInt("rifle5") == 1)
        {
            rifleBuy[3].SetActive(false);
            rifleUpgrade[3].SetActive(true);
            rifleRate[3].SetActive(false);

            if (third == 5)
            {
                rifleEquiped[4].SetActive(true);
                rifleEquip[4].SetActive(false);
            }
            else
            {
                rifleEquiped[4].SetActive(false);
                rifleEquip[4].SetActive(true);
            }
        }
        else
        {
            rifleBuy[3].SetActive(true);
            rifleUpgrade[3].SetActive(false);
            rifleRate[3].SetActive(true);

            rifleEquiped[4].SetActive(false);
            rifleEquip[4].SetActive(false);
        }
        // Sniper blocks, compared against fourth.
        if (PlayerPrefs.GetInt("sniper2") == 1)
        {
            sniperBuy[0].SetActive(false);
            sniperUpgrade[0].SetActive(true);
            sniperRate[0].SetActive(false);

            if (fourth == 2)
            {
                sniperEquiped[1].SetActive(true);
                sniperEquip[1].SetActive(false);
            }
            else
            {
                sniperEquiped[1].SetActive(false);
                sniperEquip[1].SetActive(true);
            }
        }
        else
        {
            sniperBuy[0].SetActive(true);
            sniperUpgrade[0].SetActive(false);
            sniperRate[0].SetActive(true);

            sniperEquiped[1].SetActive(false);
            sniperEquip[1].SetActive(false);
        }
        if (PlayerPrefs.GetInt("sniper3") == 1)
        {
            sniperBuy[1].SetActive(false);
            sniperUpgrade[1].SetActive(true);
            sniperRate[1].SetActive(false);

            if (fourth == 3)
            {
                sniperEquiped[2].SetActive(true);
                sniperEquip[2].SetActive(false);
            }
            else
            {
                sniperEquiped[2].SetActive(false);
                sniperEquip[2].SetActive(true);
            }
        }
        else
        {
            sniperBuy[1].SetActive(true);
            sniperUpgrade[1].SetActive(false);
            sniperRate[1].SetActive(true);

            sniperEquiped[2].SetActive(false);
            sniperEquip[2].SetActive(false);
        }
        if (PlayerPrefs.GetInt("sniper4") == 1)
        {
            sniperBuy[2].SetActive(false);
            sniperUpgrade[2].SetActive(true);
            sniperRate[2].SetActive(false);

            if (fourth == 4)
            {
                sniperEquiped[3].SetActive(true);
                sniperEquip[3].SetActive(false);
            }
            else
            {
                sniperEquiped[3].SetActive(false);
                sniperEquip[3].SetActive(true);
            }
        }
        else
        {
            sniperBuy[2].SetActive(true);
            sniperUpgrade[2].SetActive(false);
            sniperRate[2].SetActive(true);

            sniperEquiped[3].SetActive(false);
            sniperEquip[3].SetActive(false);
        }
        if (PlayerPrefs.GetInt("sniper5") == 1)
        {
            sniperBuy[3].SetActive(false);
            sniperUpgrade[3].SetActive(true);
            sniperRate[3].SetActive(false);

            if (fourth == 5)
            {
                sniperEquiped[4].SetActive(true);
                sniperEquip[4].SetActive(false);
            }
            else
            {
                sniperEquiped[4].SetActive(false);
                sniperEquip[4].SetActive(true);
            }
        }
        else
        {
            sniperBuy[3].SetActive(true);
            sniperUpgrade[3].SetActive(false);
            sniperRate[3].SetActive(true);

            sniperEquiped[4].SetActive(false);
            sniperEquip[4].SetActive(false);
        }
    }

    /// <summary>
    /// Opens silverPanel. Unless "ADSUNLOCK" is exactly 1, it first requests an AdMob banner; any
    /// other value, including the default 0, shows the banner.
    /// </summary>
    public void OnCashBuy()
    {
        if (PlayerPrefs.GetInt("ADSUNLOCK") != 1)
        {
            // The banner is requested at the bottom centre, with a zero offset and the tag
            // "defaultBanner".
            Admob.Instance().showBannerRelative(AdSize.Banner, AdPosition.BOTTOM_CENTER, 0, "defaultBanner");
        }
        cam.GetComponent<AudioSource>().PlayOneShot(clickSound);
        silverPanel.SetActive(true);
    }

    /// <summary>
    /// Same ad rule as OnCashBuy, then opens energyPanel.
    /// </summary>
    public void OnEnergy()
    {
        if (PlayerPrefs.GetInt("ADSUNLOCK") != 1)
        {
            Admob.Instance().showBannerRelative(AdSize.Banner, AdPosition.BOTTOM_CENTER, 0, "defaultBanner");
        }
        cam.GetComponent<AudioSource>().PlayOneShot(clickSound);
        energyPanel.SetActive(true);
    }

    /// <summary>
    /// Same ad rule, then opens goldPanel. The Buy methods also open goldPanel when gold is short,
    /// but they request no banner.
    /// </summary>
    public void OnGoldBuy()
    {
        if (PlayerPrefs.GetInt("ADSUNLOCK") != 1)
        {
            Admob.Instance().showBannerRelative(AdSize.Banner, AdPosition.BOTTOM_CENTER, 0, "defaultBanner");
        }
        cam.GetComponent<AudioSource>().PlayOneShot(clickSound);
        goldPanel.SetActive(true);
    }

    /// <summary>
    /// Leaves the shop: hides weaponBuyPanel and shows main1 and mainS. No PlayerPrefs key changes.
    /// </summary>
    public void OnBackBuy()
    {
        cam.GetComponent<AudioSource>().PlayOneShot(clickSound);
        weaponBuyPanel.SetActive(false);
        main1.SetActive(true);
        mainS.SetActive(true);
    }

    /// <summary>
    /// Switches to the knife tab, leaving only knifeP and Knifes active among the tab objects. The
    /// loop below only moves owned tiers to their upgrade state and leaves unowned ones alone;
    /// Update covers those on the next frame.
    /// </summary>
    public void OnKnife()
    {
        cam.GetComponent<AudioSource>().PlayOneShot(clickSound);
        knifeP.SetActive(true);
        pistolP.SetActive(false);
        rifleP.SetActive(false);
        sniperP.SetActive(false);
        packagesP.SetActive(false);

        // Index tier minus 2, as in Start: "knife2" drives slot 0 of knifeBuy and knifeUpgrade.
        if (PlayerPrefs.GetInt("knife2") == 1)
        {
            knifeBuy[0].SetActive(false);
            knifeUpgrade[0].SetActive(true);
        }

        if (PlayerPrefs.GetInt("knife3") == 1)
        {
            Debug.Log("knife3 OnKnife");
            knifeBuy[1].SetActive(false);
            knifeUpgrade[1].SetActive(true);
        }

        if (PlayerPrefs.GetInt("knife4") == 1)
        {
            knifeBuy[2].SetActive(false);
            knifeUpgrade[2].SetActive(true);
        }

        if (PlayerPrefs.GetInt("knife5") == 1)
        {
            knifeBuy[3].SetActive(false);
            knifeUpgrade[3].SetActive(true);
        }

        // Only the Knifes container stays active, so the other kinds' buttons are hidden while
        // this tab is shown.
        Knifes.SetActive(true);
        Pistols.SetActive(false);
        Rifles.SetActive(false);
        Snipers.SetActive(false);
        Packages.SetActive(false);
    }

    /// <summary>
    /// Pistol tab, with the same steps as OnKnife using the pistol flags and pistolP and Pistols.
    /// </summary>
    public void OnPistol()
    {
        cam.GetComponent<AudioSource>().PlayOneShot(clickSound);
        knifeP.SetActive(false);
        pistolP.SetActive(true);
        rifleP.SetActive(false);
        sniperP.SetActive(false);
        packagesP.SetActive(false);

        if (PlayerPrefs.GetInt("pistol2") == 1)
        {
            pistolBuy[0].SetActive(false);
            pistolUpgrade[0].SetActive(true);
        }

        if (PlayerPrefs.GetInt("pistol3") == 1)
        {
            pistolBuy[1].SetActive(false);
            pistolUpgrade[1].SetActive(true);
        }

        if (PlayerPrefs.GetInt("pistol4") == 1)
        {
            pistolBuy[2].SetActive(false);
            pistolUpgrade[2].SetActive(true);
        }

        if (PlayerPrefs.GetInt("pistol5") == 1)
        {
            pistolBuy[3].SetActive(false);
            pistolUpgrade[3].SetActive(true);
        }

        Knifes.SetActive(false);
        Pistols.SetActive(true);
        Rifles.SetActive(false);
        Snipers.SetActive(false);
        Packages.SetActive(false);
    }

    /// <summary>
    /// Rifle tab, with the same steps using the rifle flags and rifleP and Rifles.
    /// </summary>
    public void OnRifle()
    {
        cam.GetComponent<AudioSource>().PlayOneShot(clickSound);
        knifeP.SetActive(false);
        pistolP.SetActive(false);
        rifleP.SetActive(true);
        sniperP.SetActive(false);
        packagesP.SetActive(false);

        if (PlayerPrefs.GetInt("rifle2") == 1)
        {
            rifleBuy[0].SetActive(false);
            rifleUpgrade[0].SetActive(true);
        }

        if (PlayerPrefs.GetInt("rifle3") == 1)
        {
            rifleBuy[1].SetActive(false);
            rifleUpgrade[1].SetActive(true);
        }

        if (PlayerPrefs.GetInt("rifle4") == 1)
        {
            rifleBuy[2].SetActive(false);
            rifleUpgrade[2].SetActive(true);
        }

        if (PlayerPrefs.GetInt("rifle5") == 1)
        {
            rifleBuy[3].SetActive(false);
            rifleUpgrade[3].SetActive(true);
        }

        Knifes.SetActive(false);
        Pistols.SetActive(false);
        Rifles.SetActive(true);
        Snipers.SetActive(false);
        Packages.SetActive(false);
    }

    /// <summary>
    /// Sniper tab, with the same steps using the sniper flags and snipersP and Snipers.
    /// </summary>
    public void OnSniper()
    {
        cam.GetComponent<AudioSource>().PlayOneShot(clickSound);
        knifeP.SetActive(false);
        pistolP.SetActive(false);
        rifleP.SetActive(false);
        sniperP.SetActive(true);
        packagesP.SetActive(false);

        if (PlayerPrefs.GetInt("sniper2") == 1)
        {
            sniperBuy[0].SetActive(false);
            sniperUpgrade[0].SetActive(true);
        }

        if (PlayerPrefs.GetInt("sniper3") == 1)
        {
            sniperBuy[1].SetActive(false);
            sniperUpgrade[1].SetActive(true);
        }

        if (PlayerPrefs.GetInt("sniper4") == 1)
        {
            sniperBuy[2].SetActive(false);
            sniperUpgrade[2].SetActive(true);
        }

        if (PlayerPrefs.GetInt("sniper5") == 1)
        {
            sniperBuy[3].SetActive(false);
            sniperUpgrade[3].SetActive(true);
        }

        Knifes.SetActive(false);
        Pistols.SetActive(false);
        Rifles.SetActive(false);
        Snipers.SetActive(true);
        Packages.SetActive(false);
    }

    /// <summary>
    /// The packages tab has no ownership flags to apply; it only switches the P objects and
    /// containers so that packagesP and Packages are the active ones.
    /// </summary>
    public void OnPackages()
    {
        cam.GetComponent<AudioSource>().PlayOneShot(clickSound);
        knifeP.SetActive(false);
        pistolP.SetActive(false);
        rifleP.SetActive(false);
        sniperP.SetActive(false);
        packagesP.SetActive(true);

        Knifes.SetActive(false);
        Pistols.SetActive(false);
        Rifles.SetActive(false);
        Snipers.SetActive(false);
        Packages.SetActive(true);
    }

    //Knife..........................
    public void Knife1Upgrade()
    {
        // Each Upgrade method stores a code under "Rifle", then opens RupgradePanel and hides
        // weaponBuyPanel. This class writes that key but never reads it back.
        cam.GetComponent<AudioSource>().PlayOneShot(clickSound);

        // Codes are 5 times the kind index plus the tier: knife 1 to 5, pistol 6 to 10, rifle 11
        // to 15 and sniper 16 to 20. For example, Rifle3Upgrade gives 5*2+3 = 13. These differ
        // from the "Weapon" codes the Buy methods stage.
        PlayerPrefs.SetInt("Rifle", 1);
        RupgradePanel.SetActive(true);
        weaponBuyPanel.SetActive(false);
    }

    public void Knife2Upgrade()
    {
        // Knife tier 2 gives code 2. No ownership flag is checked, here or in any other Upgrade
        // method.
        cam.GetComponent<AudioSource>().PlayOneShot(clickSound);
        PlayerPrefs.SetInt("Rifle", 2);
        RupgradePanel.SetActive(true);
        weaponBuyPanel.SetActive(false);
    }

    public void Knife3Upgrade()
    {
        cam.GetComponent<AudioSource>().PlayOneShot(clickSound);
        PlayerPrefs.SetInt("Rifle", 3);
        RupgradePanel.SetActive(true);
        weaponBuyPanel.SetActive(false);
    }

    public void Knife4Upgrade()
    {
        cam.GetComponent<AudioSource>().PlayOneShot(clickSound);
        PlayerPrefs.SetInt("Rifle", 4);
        RupgradePanel.SetActive(true);
        weaponBuyPanel.SetActive(false);
    }

    public void Knife5Upgrade()
    {
        cam.GetComponent<AudioSource>().PlayOneShot(clickSound);
        PlayerPrefs.SetInt("Rifle", 5);
        RupgradePanel.SetActive(true);
        weaponBuyPanel.SetActive(false);
    }

    //Pistol..........................
    public void Pistol1Upgrade()
    {
        // Pistol codes start at 6: Pistol1Upgrade is 5*1+1.
        cam.GetComponent<AudioSource>().PlayOneShot(clickSound);
        PlayerPrefs.SetInt("Rifle", 6);
        RupgradePanel.SetActive(true);
        weaponBuyPanel.SetActive(false);
    }

    public void Pistol2Upgrade()
    {
        cam.GetComponent<AudioSource>().PlayOneShot(clickSound);
        PlayerPrefs.SetInt("Rifle", 7);
        RupgradePanel.SetActive(true);
        weaponBuyPanel.SetActive(false);
    }

    public void Pistol3Upgrade()
    {
        cam.GetComponent<AudioSource>().PlayOneShot(clickSound);
        PlayerPrefs.SetInt("Rifle", 8);
        RupgradePanel.SetActive(true);
        weaponBuyPanel.SetActive(false);
    }

    public void Pistol4Upgrade()
    {
        cam.GetComponent<AudioSource>().PlayOneShot(clickSound);
        PlayerPrefs.SetInt("Rifle", 9);
        RupgradePanel.SetActive(true);
        weaponBuyPanel.SetActive(false);
    }

    public void Pistol5Upgrade()
    {
        cam.GetComponent<AudioSource>().PlayOneShot(clickSound);
        PlayerPrefs.SetInt("Rifle", 10);
        RupgradePanel.SetActive(true);
        weaponBuyPanel.SetActive(false);
    }

    //Rifle..........................
    public void Rifle1Upgrade()
    {
        // Rifle codes start at 11: Rifle1Upgrade is 5*2+1.
        cam.GetComponent<AudioSource>().PlayOneShot(clickSound);
        PlayerPrefs.SetInt("Rifle", 11);
        RupgradePanel.SetActive(true);
        weaponBuyPanel.SetActive(false);
    }

    public void Rifle2Upgrade()
    {
        cam.GetComponent<AudioSource>().PlayOneShot(clickSound);
        PlayerPrefs.SetInt("Rifle", 12);
        RupgradePanel.SetActive(true);
        weaponBuyPanel.SetActive(false);
    }

    public void Rifle3Upgrade()
    {
        cam.GetComponent<AudioSource>().PlayOneShot(clickSound);
        PlayerPrefs.SetInt("Rifle", 13);
        RupgradePanel.SetActive(true);
        weaponBuyPanel.SetActive(false);
    }

    public void Rifle4Upgrade()
    {
        cam.GetComponent<AudioSource>().PlayOneShot(clickSound);
        PlayerPrefs.SetInt("Rifle", 14);
        RupgradePanel.SetActive(true);
        weaponBuyPanel.SetActive(false);
    }

    public void Rifle5Upgrade()
    {
        cam.GetComponent<AudioSource>().PlayOneShot(clickSound);
        PlayerPrefs.SetInt("Rifle", 15);
        RupgradePanel.SetActive(true);
        weaponBuyPanel.SetActive(false);
    }

    //Sniper..........................
    public void Sniper1Upgrade()
    {
        // Sniper codes start at 16 and end at 20 with Sniper5Upgrade.
        cam.GetComponent<AudioSource>().PlayOneShot(clickSound);
        PlayerPrefs.SetInt("Rifle", 16);
        RupgradePanel.SetActive(true);
        weaponBuyPanel.SetActive(false);
    }

    public void Sniper2Upgrade()
    {
        cam.GetComponent<AudioSource>().PlayOneShot(clickSound);
        PlayerPrefs.SetInt("Rifle", 17);
        RupgradePanel.SetActive(true);
        weaponBuyPanel.SetActive(false);
    }

    public void Sniper3Upgrade()
    {
        cam.GetComponent<AudioSource>().PlayOneShot(clickSound);
        PlayerPrefs.SetInt("Rifle", 18);
        RupgradePanel.SetActive(true);
        weaponBuyPanel.SetActive(false);
    }

    public void Sniper4Upgrade()
    {
        cam.GetComponent<AudioSource>().PlayOneShot(clickSound);
        PlayerPrefs.SetInt("Rifle", 19);
        RupgradePanel.SetActive(true);
        weaponBuyPanel.SetActive(false);
    }

    public void Sniper5Upgrade()
    {
        cam.GetComponent<AudioSource>().PlayOneShot(clickSound);
        PlayerPrefs.SetInt("Rifle", 20);
        RupgradePanel.SetActive(true);
        weaponBuyPanel.SetActive(false);
    }

    /// <summary>
    /// Closing the prompt clears the Weapon and Package keys, so the next confirm charges only what
    /// it stages itself.
    /// </summary>
    public void OnNoPer()
    {
        // Neither balance is touched on this path, so backing out after a Buy or package method
        // costs nothing.
        permissionPanel.SetActive(false);
        PlayerPrefs.SetInt("Weapon", 0);
        PlayerPrefs.SetInt("Package", 0);
    }

    /// <summary>
    /// Confirms whatever the last Buy or package method staged. Precondition: the balance was
    /// checked when the code was staged, and here it is subtracted without reading it first. The
    /// amount in each case must stay equal to the threshold in the matching Buy method. Weapon
    /// codes are 4 times the kind index plus tier minus 1, over tiers 2 to 5. Codes 1 to 4 are
    /// knife, 5 to 8 pistol, 9 to 12 rifle and 13 to 16 sniper; even codes charge gold and odd
    /// codes silver.
    /// </summary>
    public void OnYesPer()
    {
        // Read once into a local so that the bundle switch below can still tell whether a weapon
        // was bought after "Weapon" is reset to 0.
        int weapon = PlayerPrefs.GetInt("Weapon");
        // A code outside 1 to 16, including the 0 left by OnNoPer or by an earlier confirm,
        // matches no case and buys nothing.
        switch (weapon)
        {
            // Code 1 is knife tier 2 for 100 silver. The equip button for the new tier is shown
            // outright; Update then picks equip or equipped from "1stOne" on the next frame.
            case 1:
                PlayerPrefs.SetInt("silver", PlayerPrefs.GetInt("silver") - 100);
                cam.GetComponent<AudioSource>().PlayOneShot(bonusSound);
                knifeBuy[0].SetActive(false);
                knifeUpgrade[0].SetActive(true);
                knifeEquip[1].SetActive(true);
                knifeRate[0].SetActive(false);
                // The ownership flag is what Update and the tab methods read on later frames, so
                // the purchase lasts once it is written.
                PlayerPrefs.SetInt("knife2", 1);
                break;

            // Code 2 is knife tier 3 for 100 gold.
            case 2:
                PlayerPrefs.SetInt("gold", PlayerPrefs.GetInt("gold") - 100);
                cam.GetComponent<AudioSource>().PlayOneShot(bonusSound);
                knifeBuy[1].SetActive(false);
                knifeUpgrade[1].SetActive(true);
                knifeEquip[2].SetActive(true);
                knifeRate[1].SetActive(false);
                PlayerPrefs.SetInt("knife3", 1);
                break;

            // Code 3 is knife tier 4 for 120 silver.
            case 3:
                PlayerPrefs.SetInt("silver", PlayerPrefs.GetInt("silver") - 120);
                cam.GetComponent<AudioSource>().PlayOneShot(bonusSound);
                knifeBuy[2].SetActive(false);
                knifeUpgrade[2].SetActive(true);
                knifeEquip[3].SetActive(true);
                knifeRate[2].SetActive(false);
                PlayerPrefs.SetInt("knife4", 1);
                break;

            // Code 4 is knife tier 5 for 100 gold.
            case 4:
                PlayerPrefs.SetInt("gold", PlayerPrefs.GetInt("gold") - 100);
                cam.GetComponent<AudioSource>().PlayOneShot(bonusSound);
                knifeBuy[3].SetActive(false);
                knifeUpgrade[3].SetActive(true);
                knifeEquip[4].SetActive(true);
                knifeRate[3].SetActive(false);
                PlayerPrefs.SetInt("knife5", 1);
                break;

            // Code 5 is pistol tier 2 for 110 silver.
            case 5:
                PlayerPrefs.SetInt("silver", PlayerPrefs.GetInt("silver") - 110);
                cam.GetComponent<AudioSource>().PlayOneShot(bonusSound);
                pistolBuy[0].SetActive(false);
                pistolUpgrade[0].SetActive(true);
                pistolEquip[1].SetActive(true);
                pistolRate[0].SetActive(false);
                PlayerPrefs.SetInt("pistol2", 1);
                break;

            // Code 6 is pistol tier 3 for 90 gold.
            case 6:
                PlayerPrefs.SetInt("gold", PlayerPrefs.GetInt("gold") - 90);
                cam.GetComponent<AudioSource>().PlayOneShot(bonusSound);
                pistolBuy[1].SetActive(false);
                pistolUpgrade[1].SetActive(true);
                pistolEquip[2].SetActive(true);
                pistolRate[1].SetActive(false);
                PlayerPrefs.SetInt("pistol3", 1);
                break;

            // Code 7 is pistol tier 4 for 130 silver.
            case 7:
                PlayerPrefs.SetInt("silver", PlayerPrefs.GetInt("silver") - 130);
                cam.GetComponent<AudioSource>().PlayOneShot(bonusSound);
                pistolBuy[2].SetActive(false);
                pistolUpgrade[2].SetActive(true);
                pistolEquip[3].SetActive(true);
                pistolRate[2].SetActive(false);
                PlayerPrefs.SetInt("pistol4", 1);
                break;

            // Code 8 is pistol tier 5 for 120 gold.
            case 8:
                PlayerPrefs.SetInt("gold", PlayerPrefs.GetInt("gold") - 120);
                cam.GetComponent<AudioSource>().PlayOneShot(bonusSound);
                pistolBuy[3].SetActive(false);
                pistolUpgrade[3].SetActive(true);
                pistolEquip[4].SetActive(true);
                pistolRate[3].SetActive(false);
                PlayerPrefs.SetInt("pistol5", 1);
                break;

            // Code 9 is rifle tier 2 for 120 silver.
            case 9:
                PlayerPrefs.SetInt("silver", PlayerPrefs.GetInt("silver") - 120);
                cam.GetComponent<AudioSource>().PlayOneShot(bonusSound);
                rifleBuy[0].SetActive(false);
                rifleUpgrade[0].SetActive(true);
                rifleEquip[1].SetActive(true);
                rifleRate[0].SetActive(false);
                PlayerPrefs.SetInt("rifle2", 1);
                break;

            // Code 10 is rifle tier 3 for 100 gold.
            case 10:
                PlayerPrefs.SetInt("gold", PlayerPrefs.GetInt("gold") - 100);
                cam.GetComponent<AudioSource>().PlayOneShot(bonusSound);
                rifleBuy[1].SetActive(false);
                rifleUpgrade[1].SetActive(true);
                rifleEquip[2].SetActive(true);
                rifleRate[1].SetActive(false);
                PlayerPrefs.SetInt("rifle3", 1);
                break;

            // Code 11 is rifle tier 4 for 140 silver.
            case 11:
                PlayerPrefs.SetInt("silver", PlayerPrefs.GetInt("silver") - 140);
                cam.GetComponent<AudioSource>().PlayOneShot(bonusSound);
                rifleBuy[2].SetActive(false);
                rifleUpgrade[2].SetActive(true);
                rifleEquip[3].SetActive(true);
                rifleRate[2].SetActive(false);
                PlayerPrefs.SetInt("rifle4", 1);
                break;

            // Code 12 is rifle tier 5 for 150 gold.
            case 12:
                PlayerPrefs.SetInt("gold", PlayerPrefs.GetInt("gold") - 150);
                cam.GetComponent<AudioSource>().PlayOneShot(bonusSound);
                rifleBuy[3].SetActive(false);
                rifleUpgrade[3].SetActive(true);
                rifleEquip[4].SetActive(true);
                rifleRate[3].SetActive(false);
                PlayerPrefs.SetInt("rifle5", 1);
                break;
            // Code 13 is sniper tier 2 for 150 silver.
            case 13:
                PlayerPrefs.SetInt("silver", PlayerPrefs.GetInt("silver") - 150);
                cam.GetComponent<AudioSource>().PlayOneShot(bonusSound);
                sniperBuy[0].SetActive(false);
                sniperUpgrade[0].SetActive(true);
                sniperEquip[1].SetActive(true);
                sniperRate[0].SetActive(false);
                PlayerPrefs.SetInt("sniper2", 1);
                break;
            // Code 14 is sniper tier 3 for 120 gold.
            case 14:
                PlayerPrefs.SetInt("gold", PlayerPrefs.GetInt("gold") - 120);
                cam.GetComponent<AudioSource>().PlayOneShot(bonusSound);
                sniperBuy[1].SetActive(false);
                sniperUpgrade[1].SetActive(true);
                sniperEquip[2].SetActive(true);
                sniperRate[1].SetActive(false);
                PlayerPrefs.SetInt("sniper3", 1);
                break;
            // Code 15 is sniper tier 4 for 180 silver.
            case 15:
                PlayerPrefs.SetInt("silver", PlayerPrefs.GetInt("silver") - 180);
                cam.GetComponent<AudioSource>().PlayOneShot(bonusSound);
                sniperBuy[2].SetActive(false);
                sniperUpgrade[2].SetActive(true);
                sniperEquip[3].SetActive(true);
                sniperRate[2].SetActive(false);
                PlayerPrefs.SetInt("sniper4", 1);
                break;
            // Code 16 is sniper tier 5 for 150 gold, the highest code.
            case 16:
                PlayerPrefs.SetInt("gold", PlayerPrefs.GetInt("gold") - 150);
                cam.GetComponent<AudioSource>().PlayOneShot(bonusSound);
                sniperBuy[3].SetActive(false);
                sniperUpgrade[3].SetActive(true);
                sniperEquip[4].SetActive(true);
                sniperRate[3].SetActive(false);
                PlayerPrefs.SetInt("sniper5", 1);
                break;
        }
        // The staged weapon is bought, so a later confirm charges only what it stages itself.
        PlayerPrefs.SetInt("Weapon", 0);
        // A confirm that buys a weapon charges no bundle, so a bundle paid earlier and not yet
        // collected is not charged again.
        switch (weapon != 0 ? 0 : PlayerPrefs.GetInt("Package"))
        {
            // Bundle 1 costs 100 gold, the threshold FresherPackage checked, and shows fresher
            // together with packageDis. "Package" stays at 1 so that OnCollectPackage can tell
            // which contents to grant.
            case 1:
                PlayerPrefs.SetInt("gold", PlayerPrefs.GetInt("gold") - 100);
                fresher.SetActive(true);
                packageDis.SetActive(true);
                break;
            // Bundle 2 costs 200 gold, matching LuxuryPackage, and shows elite instead of fresher.
            case 2:
                PlayerPrefs.SetInt("gold", PlayerPrefs.GetInt("gold") - 200);
                elite.SetActive(true);
                packageDis.SetActive(true);
                break;
        }
        // The prompt closes on every path, including when neither switch matched.
        permissionPanel.SetActive(false);
    }

    public void Knife2Buy()
    {
        // Each Buy method stages one purchase. If the balance covers the price, it opens the
        // confirm prompt and writes the code under "Weapon"; otherwise it opens the panel for the
        // missing currency. Nothing is charged until OnYesPer.
        cam.GetComponent<AudioSource>().PlayOneShot(clickSound);
        // Knife tier 2 needs 100 silver: a balance of 99 opens silverPanel, and 100 passes.
        if (PlayerPrefs.GetInt("silver") >= 100)
        {
            permissionPanel.SetActive(true);
            // Code 1 tells OnYesPer to charge 100 silver and set "knife2".
            PlayerPrefs.SetInt("Weapon", 1);
        }
        else
        {
            silverPanel.SetActive(true);
        }
    }

    public void Knife3Buy()
    {
        // Knife tier 3 is priced in gold: 100, staged as code 2.
        cam.GetComponent<AudioSource>().PlayOneShot(clickSound);
        if (PlayerPrefs.GetInt("gold") >= 100)
        {
            permissionPanel.SetActive(true);
            PlayerPrefs.SetInt("Weapon", 2);
        }
        else
        {
            goldPanel.SetActive(true);
        }
    }

    public void Knife4Buy()
    {
        // Knife tier 4: 120 silver, code 3.
        cam.GetComponent<AudioSource>().PlayOneShot(clickSound);
        if (PlayerPrefs.GetInt("silver") >= 120)
        {
            permissionPanel.SetActive(true);
            PlayerPrefs.SetInt("Weapon", 3);
        }
        else
        {
            silverPanel.SetActive(true);
        }
    }

    public void Knife5Buy()
    {
        // Knife tier 5: 100 gold, code 4.
        cam.GetComponent<AudioSource>().PlayOneShot(clickSound);
        if (PlayerPrefs.GetInt("gold") >= 100)
        {
            permissionPanel.SetActive(true);
            PlayerPrefs.SetInt("Weapon", 4);
        }
        else
        {
            goldPanel.SetActive(true);
        }
    }

    public void Pistol2Buy()
    {
        // Pistol tier 2: 110 silver, code 5.
        cam.GetComponent<AudioSource>().PlayOneShot(clickSound);
        if (PlayerPrefs.GetInt("silver") >= 110)
        {
            permissionPanel.SetActive(true);
            PlayerPrefs.SetInt("Weapon", 5);
        }
        else
        {
            silverPanel.SetActive(true);
        }
    }

    public void Pistol3Buy()
    {
        // Pistol tier 3: 90 gold, code 6.
        cam.GetComponent<AudioSource>().PlayOneShot(clickSound);
        if (PlayerPrefs.GetInt("gold") >= 90)
        {
            permissionPanel.SetActive(true);
            PlayerPrefs.SetInt("Weapon", 6);
        }
        else
        {
            goldPanel.SetActive(true);
        }
    }

    public void Pistol4Buy()
    {
        // Pistol tier 4: 130 silver, code 7.
        cam.GetComponent<AudioSource>().PlayOneShot(clickSound);
        if (PlayerPrefs.GetInt("silver") >= 130)
        {
            permissionPanel.SetActive(true);
            PlayerPrefs.SetInt("Weapon", 7);
        }
        else
        {
            silverPanel.SetActive(true);
        }
    }

    public void Pistol5Buy()
    {
        // Pistol tier 5: 120 gold, code 8.
        cam.GetComponent<AudioSource>().PlayOneShot(clickSound);
        if (PlayerPrefs.GetInt("gold") >= 120)
        {
            permissionPanel.SetActive(true);
            PlayerPrefs.SetInt("Weapon", 8);
        }
        else
        {
            goldPanel.SetActive(true);
        }
    }

    public void Rifle2Buy()
    {
        // Rifle tier 2: 120 silver, code 9.
        cam.GetComponent<AudioSource>().PlayOneShot(clickSound);
        if (PlayerPrefs.GetInt("silver") >= 120)
        {
            permissionPanel.SetActive(true);
            PlayerPrefs.SetInt("Weapon", 9);
        }
        else
        {
            silverPanel.SetActive(true);
        }
    }

    public void Rifle3Buy()
    {
        // Rifle tier 3: 100 gold, code 10.
        cam.GetComponent<AudioSource>().PlayOneShot(clickSound);
        if (PlayerPrefs.GetInt("gold") >= 100)
        {
            permissionPanel.SetActive(true);
            PlayerPrefs.SetInt("Weapon", 10);
        }
        else
        {
            goldPanel.SetActive(true);
        }
    }

    public void Rifle4Buy()
    {
        // Rifle tier 4: 140 silver, code 11.
        cam.GetComponent<AudioSource>().PlayOneShot(clickSound);
        if (PlayerPrefs.GetInt("silver") >= 140)
        {
            permissionPanel.SetActive(true);
            PlayerPrefs.SetInt("Weapon", 11);
        }
        else
        {
            silverPanel.SetActive(true);
        }
    }

    public void Rifle5Buy()
    {
        // Rifle tier 5: 150 gold, code 12.
        cam.GetComponent<AudioSource>().PlayOneShot(clickSound);
        if (PlayerPrefs.GetInt("gold") >= 150)
        {
            permissionPanel.SetActive(true);
            PlayerPrefs.SetInt("Weapon", 12);
        }
        else
        {
            goldPanel.SetActive(true);
        }
    }

    public void Sniper2Buy()
    {
        // Sniper tier 2: 150 silver, code 13.
        cam.GetComponent<AudioSource>().PlayOneShot(clickSound);
        if (PlayerPrefs.GetInt("silver") >= 150)
        {
            permissionPanel.SetActive(true);
            PlayerPrefs.SetInt("Weapon", 13);
        }
        else
        {
            silverPanel.SetActive(true);
        }
    }

    public void Sniper3Buy()
    {
        // Sniper tier 3: 120 gold, code 14.
        cam.GetComponent<AudioSource>().PlayOneShot(clickSound);
        if (PlayerPrefs.GetInt("gold") >= 120)
        {
            permissionPanel.SetActive(true);
            PlayerPrefs.SetInt("Weapon", 14);
        }
        else
        {
            goldPanel.SetActive(true);
        }
    }

    public void Sniper4Buy()
    {
        // Sniper tier 4: 180 silver, code 15.
        cam.GetComponent<AudioSource>().PlayOneShot(clickSound);
        if (PlayerPrefs.GetInt("silver") >= 180)
        {
            permissionPanel.SetActive(true);
            PlayerPrefs.SetInt("Weapon", 15);
        }
        else
        {
            silverPanel.SetActive(true);
        }
    }

    public void Sniper5Buy()
    {
        // Sniper tier 5: 150 gold, code 16.
        cam.GetComponent<AudioSource>().PlayOneShot(clickSound);
        if (PlayerPrefs.GetInt("gold") >= 150)
        {
            permissionPanel.SetActive(true);
            PlayerPrefs.SetInt("Weapon", 16);
        }
        else
        {
            goldPanel.SetActive(true);
        }
    }

    //Select Weapon
    public void Knife1Equip()
    {
        // Moves the knife marker to tier 1. Each Equip method first saves the stored tier, then
        // writes the new one, unmarks the old tier and marks the new.
        cam.GetComponent<AudioSource>().PlayOneShot(clickSound);
        // Precondition: the stored value must already be 1 to 5. An unset key reads as 0, and
        // index previousTier minus 1 then becomes -1, which throws IndexOutOfRangeException.
        previousTier = PlayerPrefs.GetInt("1stOne");
        PlayerPrefs.SetInt("1stOne", 1);
        // The old tier is unmarked before the new one is marked. When both are the same, say tier
        // 1, index 0 is turned off here and back on two lines down, so these four lines must keep
        // their order.
        knifeEquiped[previousTier - 1].SetActive(false);
        knifeEquip[previousTier - 1].SetActive(true);
        knifeEquiped[0].SetActive(true);
        knifeEquip[0].SetActive(false);
    }

    public void Knife2Equip()
    {
        // Example: with "1stOne" at 4, knifeEquiped[3] hides and knifeEquip[3] shows, then index 1
        // becomes the equipped one. The same stored-value precondition as Knife1Equip applies.
        cam.GetComponent<AudioSource>().PlayOneShot(clickSound);
        previousTier = PlayerPrefs.GetInt("1stOne");
        PlayerPrefs.SetInt("1stOne", 2);
        knifeEquiped[previousTier - 1].SetActive(false);
        knifeEquip[previousTier - 1].SetActive(true);
        knifeEquiped[1].SetActive(true);
        knifeEquip[1].SetActive(false);
    }

    public void Knife3Equip()
    {
        // Knife tier 3 uses equip index 2.
        cam.GetComponent<AudioSource>().PlayOneShot(clickSound);
        previousTier = PlayerPrefs.GetInt("1stOne");
        PlayerPrefs.SetInt("1stOne", 3);
        knifeEquiped[previousTier - 1].SetActive(false);
        knifeEquip[previousTier - 1].SetActive(true);
        knifeEquiped[2].SetActive(true);
        knifeEquip[2].SetActive(false);
    }

    public void Knife4Equip()
    {
        // Knife tier 4 uses equip index 3.
        cam.GetComponent<AudioSource>().PlayOneShot(clickSound);
        previousTier = PlayerPrefs.GetInt("1stOne");
        PlayerPrefs.SetInt("1stOne", 4);
        knifeEquiped[previousTier - 1].SetActive(false);
        knifeEquip[previousTier - 1].SetActive(true);
        knifeEquiped[3].SetActive(true);
        knifeEquip[3].SetActive(false);
    }

    public void Knife5Equip()
    {
        // Knife tier 5 uses equip index 4, the last slot, so the arrays need five elements.
        cam.GetComponent<AudioSource>().PlayOneShot(clickSound);
        previousTier = PlayerPrefs.GetInt("1stOne");
        PlayerPrefs.SetInt("1stOne", 5);
        knifeEquiped[previousTier - 1].SetActive(false);
        knifeEquip[previousTier - 1].SetActive(true);
        knifeEquiped[4].SetActive(true);
        knifeEquip[4].SetActive(false);
    }

    public void Pistol1Equip()
    {
        // Pistol tier 1, through "2ndOne". The steps and the stored-value precondition are the
        // same as in Knife1Equip.
        cam.GetComponent<AudioSource>().PlayOneShot(clickSound);
        previousTier = PlayerPrefs.GetInt("2ndOne");
        PlayerPrefs.SetInt("2ndOne", 1);
        pistolEquiped[previousTier - 1].SetActive(false);
        pistolEquip[previousTier - 1].SetActive(true);
        pistolEquiped[0].SetActive(true);
        pistolEquip[0].SetActive(false);
    }

    public void Pistol2Equip()
    {
        // Example: with "2ndOne" at 3, pistol index 2 returns to its equip button and index 1 is
        // marked.
        cam.GetComponent<AudioSource>().PlayOneShot(clickSound);
        previousTier = PlayerPrefs.GetInt("2ndOne");
        PlayerPrefs.SetInt("2ndOne", 2);
        pistolEquiped[previousTier - 1].SetActive(false);
        pistolEquip[previousTier - 1].SetActive(true);
        pistolEquiped[1].SetActive(true);
        pistolEquip[1].SetActive(false);
    }

    public void Pistol3Equip()
    {
        cam.GetComponent<AudioSource>().PlayOneShot(clickSound);
        previousTier = PlayerPrefs.GetInt("2ndOne");
        PlayerPrefs.SetInt("2ndOne", 3);
        pistolEquiped[previousTier - 1].SetActive(false);
        pistolEquip[previousTier - 1].SetActive(true);
        pistolEquiped[2].SetActive(true);
        pistolEquip[2].SetActive(false);
    }

    public void Pistol4Equip()
    {
        cam.GetComponent<AudioSource>().PlayOneShot(clickSound);
        previousTier = PlayerPrefs.GetInt("2ndOne");
        PlayerPrefs.SetInt("2ndOne", 4);
        pistolEquiped[previousTier - 1].SetActive(false);
        pistolEquip[previousTier - 1].SetActive(true);
        pistolEquiped[3].SetActive(true);
        pistolEquip[3].SetActive(false);
    }

    public void Pistol5Equip()
    {
        cam.GetComponent<AudioSource>().PlayOneShot(clickSound);
        previousTier = PlayerPrefs.GetInt("2ndOne");
        PlayerPrefs.SetInt("2ndOne", 5);
        pistolEquiped[previousTier - 1].SetActive(false);
        pistolEquip[previousTier - 1].SetActive(true);
        pistolEquiped[4].SetActive(true);
        pistolEquip[4].SetActive(false);
    }

    public void Rifle1Equip()
    {
        // Rifle tiers, through "3rdOne". Update also reads this key every frame, so the marker
        // shown here is confirmed on the next frame.
        cam.GetComponent<AudioSource>().PlayOneShot(clickSound);
        previousTier = PlayerPrefs.GetInt("3rdOne");
        PlayerPrefs.SetInt("3rdOne", 1);
        rifleEquiped[previousTier - 1].SetActive(false);
        rifleEquip[previousTier - 1].SetActive(true);
        rifleEquiped[0].SetActive(true);
        rifleEquip[0].SetActive(false);
    }

    public void Rifle2Equip()
    {
        cam.GetComponent<AudioSource>().PlayOneShot(clickSound);
        previousTier = PlayerPrefs.GetInt("3rdOne");
        PlayerPrefs.SetInt("3rdOne", 2);
        rifleEquiped[previousTier - 1].SetActive(false);
        rifleEquip[previousTier - 1].SetActive(true);
        rifleEquiped[1].SetActive(true);
        rifleEquip[1].SetActive(false);
    }

    public void Rifle3Equip()
    {
        cam.GetComponent<AudioSource>().PlayOneShot(clickSound);
        previousTier = PlayerPrefs.GetInt("3rdOne");
        PlayerPrefs.SetInt("3rdOne", 3);
        rifleEquiped[previousTier - 1].SetActive(false);
        rifleEquip[previousTier - 1].SetActive(true);
        rifleEquiped[2].SetActive(true);
        rifleEquip[2].SetActive(false);
    }

    public void Rifle4Equip()
    {
        cam.GetComponent<AudioSource>().PlayOneShot(clickSound);
        previousTier = PlayerPrefs.GetInt("3rdOne");
        PlayerPrefs.SetInt("3rdOne", 4);
        rifleEquiped[previousTier - 1].SetActive(false);
        rifleEquip[previousTier - 1].SetActive(true);
        rifleEquiped[3].SetActive(true);
        rifleEquip[3].SetActive(false);
    }

    public void Rifle5Equip()
    {
        cam.GetComponent<AudioSource>().PlayOneShot(clickSound);
        previousTier = PlayerPrefs.GetInt("3rdOne");
        PlayerPrefs.SetInt("3rdOne", 5);
        rifleEquiped[previousTier - 1].SetActive(false);
        rifleEquip[previousTier - 1].SetActive(true);
        rifleEquiped[4].SetActive(true);
        rifleEquip[4].SetActive(false);
    }

    public void Sniper1Equip()
    {
        // Sniper tiers, through "4thOne", with the same order of steps as the other kinds.
        cam.GetComponent<AudioSource>().PlayOneShot(clickSound);
        previousTier = PlayerPrefs.GetInt("4thOne");
        PlayerPrefs.SetInt("4thOne", 1);
        sniperEquiped[previousTier - 1].SetActive(false);
        sniperEquip[previousTier - 1].SetActive(true);
        sniperEquiped[0].SetActive(true);
        sniperEquip[0].SetActive(false);
    }

    public void Sniper2Equip()
    {
        cam.GetComponent<AudioSource>().PlayOneShot(clickSound);
        previousTier = PlayerPrefs.GetInt("4thOne");
        PlayerPrefs.SetInt("4thOne", 2);
        sniperEquiped[previousTier - 1].SetActive(false);
        sniperEquip[previousTier - 1].SetActive(true);
        sniperEquiped[1].SetActive(true);
        sniperEquip[1].SetActive(false);
    }

    public void Sniper3Equip()
    {
        cam.GetComponent<AudioSource>().PlayOneShot(clickSound);
        previousTier = PlayerPrefs.GetInt("4thOne");
        PlayerPrefs.SetInt("4thOne", 3);
        sniperEquiped[previousTier - 1].SetActive(false);
        sniperEquip[previousTier - 1].SetActive(true);
        sniperEquiped[2].SetActive(true);
        sniperEquip[2].SetActive(false);
    }

    public void Sniper4Equip()
    {
        cam.GetComponent<AudioSource>().PlayOneShot(clickSound);
        previousTier = PlayerPrefs.GetInt("4thOne");
        PlayerPrefs.SetInt("4thOne", 4);
        sniperEquiped[previousTier - 1].SetActive(false);
        sniperEquip[previousTier - 1].SetActive(true);
        sniperEquiped[3].SetActive(true);
        sniperEquip[3].SetActive(false);
    }

    public void Sniper5Equip()
    {
        cam.GetComponent<AudioSource>().PlayOneShot(clickSound);
        previousTier = PlayerPrefs.GetInt("4thOne");
        PlayerPrefs.SetInt("4thOne", 5);
        sniperEquiped[previousTier - 1].SetActive(false);
        sniperEquip[previousTier - 1].SetActive(true);
        sniperEquiped[4].SetActive(true);
        sniperEquip[4].SetActive(false);
    }

    public void OnCollectPackage()
    {
        // Grants the contents of the staged bundle. The bonus sound plays first, even when
        // "Package" is 0 and no case matches. No button is switched here; the new ownership flags
        // reach the screen through Update on the next frame.
        cam.GetComponent<AudioSource>().PlayOneShot(bonusSound);
        switch (PlayerPrefs.GetInt("Package"))
        {
            case 1:
                // Resetting the key first means a second call finds 0 and grants nothing more.
                PlayerPrefs.SetInt("Package", 0);
                // Counts are added to the existing stock, and a missing key reads as 0: collecting
                // bundle 1 from nothing gives 50, 50 and 30.
                PlayerPrefs.SetInt("gernade", PlayerPrefs.GetInt("gernade") + 50);
                PlayerPrefs.SetInt("health", PlayerPrefs.GetInt("health") + 50);
                PlayerPrefs.SetInt("injection", PlayerPrefs.GetInt("injection") + 30);
                // Bundle 1 marks tier 2 of all four kinds as owned. Setting a flag that is already
                // 1 changes nothing.
                PlayerPrefs.SetInt("rifle2", 1);
                PlayerPrefs.SetInt("knife2", 1);
                PlayerPrefs.SetInt("pistol2", 1);
                PlayerPrefs.SetInt("sniper2", 1);
                particles.SetActive(true);
                // The coroutine hides the bundle display and the particles after 1.5 seconds.
                StartCoroutine(BigBuy());
                break;

            case 2:
                PlayerPrefs.SetInt("Package", 0);
                // Bundle 2 doubles the stock amounts, to 100, 100 and 60.
                PlayerPrefs.SetInt("gernade", PlayerPrefs.GetInt("gernade") + 100);
                PlayerPrefs.SetInt("health", PlayerPrefs.GetInt("health") + 100);
                PlayerPrefs.SetInt("injection", PlayerPrefs.GetInt("injection") + 60);
                // Bundle 2 marks rifle, knife and pistol tier 4 and sniper tier 3. Lower tiers
                // keep whatever flags they already had.
                PlayerPrefs.SetInt("rifle4", 1);
                PlayerPrefs.SetInt("knife4", 1);
                PlayerPrefs.SetInt("pistol4", 1);
                PlayerPrefs.SetInt("sniper3", 1);
                particles.SetActive(true);
                StartCoroutine(BigBuy());
                break;
        }

    }

    public void FresherPackage()
    {
        // Stages bundle 1 when the player has at least 100 gold, the amount OnYesPer later
        // charges. Below that threshold it opens goldPanel and stages nothing.
        cam.GetComponent<AudioSource>().PlayOneShot(clickSound);
        if (PlayerPrefs.GetInt("gold") >= 100)
        {
            PlayerPrefs.SetInt("Package", 1);
            permissionPanel.SetActive(true);
        }
        else
        {
            goldPanel.SetActive(true);
        }
    }

    /// <summary>
    /// Hides fresher, elite, packageDis and particles together after a delay, whichever bundle was
    /// shown.
    /// </summary>
    IEnumerator BigBuy()
    {
        // WaitForSeconds uses scaled time, so with Time.timeScale at 0 the objects stay visible.
        // The coroutine also stops if this GameObject is deactivated before the delay ends.
        yield return new WaitForSeconds(1.5f);
        fresher.SetActive(false);
        elite.SetActive(false);
        packageDis.SetActive(false);
        particles.SetActive(false);
    }
    public void LuxuryPackage()
    {
        // Stages bundle 2 when the player has at least 200 gold, matching the charge in OnYesPer.
        cam.GetComponent<AudioSource>().PlayOneShot(clickSound);
        if (PlayerPrefs.GetInt("gold") >= 200)
        {
            PlayerPrefs.SetInt("Package", 2);
            permissionPanel.SetActive(true);
        }
        else
        {
            goldPanel.SetActive(true);
        }
    }

    public void OnBackUpgrade()
    {
        // Returns from the upgrade view to the shop: it reactivates weaponBuyPanel, which the
        // Upgrade methods hid, and hides weaponUpgrade.
        cam.GetComponent<AudioSource>().PlayOneShot(clickSound);
        weaponBuyPanel.SetActive(true);
        weaponUpgrade.SetActive(false);
    }
}
