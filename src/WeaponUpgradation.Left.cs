/*
 * Moves the weapon-shop selection one place to the left and redraws the shop for the newly
 * selected weapon. The selection is an index kept in the PlayerPrefs key "Rifle". OnLeft reads it,
 * lowers it by one and writes it back, then a switch over 1 to 20 sets the name label, the two
 * arrow objects, which of the 20 entries in weapons is active, the equip toggle and the stat bars.
 * Case n shows weapons[n-1] and reads its own purchase key, equip-slot key and upgrade keys.
 * Indices 1–5 read knife keys and fill only the damage bar, while 6–10 (pistol), 11–15 (rifle) and
 * 16–20 (sniper) fill four bars.
 */
using UnityEngine;
using UnityEngine.UI;

public partial class WeaponUpgradation : MonoBehaviour {

    /// <summary>
    /// All input comes from PlayerPrefs. GetInt returns 0 for a key that was never written, so a
    /// weapon with no stored purchase flag is treated like one whose flag is 0. Any such weapon
    /// takes the purchase branch, and an unset stat draws an empty bar.
    /// </summary>
    public void OnLeft()
    {
        // As in OnRight, the purchase and fully-upgraded panels are hidden and the upgrade button
        // shown before the switch. The case below then sets what applies to the new weapon, so
        // nothing carries over from the one shown before.
        buyWeapon.SetActive(false);

        // The click plays before any state changes, so it sounds even when the new index matches
        // no case. The AudioSource is fetched from cam with GetComponent on every call rather than
        // kept in a field.
        cam.GetComponent<AudioSource>().PlayOneShot(clickSound);

        // These two lines are the default for an owned weapon that is not maxed: the upgrade
        // button is on and the fully-upgraded panel is off. An owned case overrides them only when
        // its stat check passes. An unowned case replaces them with the purchase panel.
        buyUpgrade.SetActive(true);
        fullyUpgraded.SetActive(false);
        // The selected index is held only in PlayerPrefs and not in a field, so it must be read
        // here before the decrement. Each press starts from whatever value was last saved.
        gunNumber = PlayerPrefs.GetInt("Rifle");
        // Stepping left lowers the index by one, e.g. 7 becomes 6. From 1 it becomes 0, and from 0
        // it becomes -1. Such values match no case below, so only the panel resets above take
        // effect and the label, arrows and model stay as they were.
        gunNumber = gunNumber - 1;
        // The new index is saved before the switch runs, so it persists even when no case handles
        // it. The next OnLeft then starts from that stored value; for example, a stored -1 becomes
        // -2.
        PlayerPrefs.SetInt("Rifle", gunNumber);

        // Case n uses model weapons[n-1]: case 1 shows element 0 and case 20 shows element 19.
        // Each owned branch checks its equip slot and stats, and each unowned branch shows only
        // the purchase panel and the model.
        switch(gunNumber)
        {
            // First knife entry. The left arrow is hidden here because 1 is the lowest index any
            // case handles, while the right arrow stays active.
            case 1:
                // The label is set before the ownership check, so the name shows whether or not
                // the weapon is owned.
                GunName.text = "UTX-70";
                left.SetActive(false);
                right.SetActive(true);
                // Only a stored value of exactly 1 in knife1 counts as owned. The default 0, or
                // any other number, sends control to the purchase branch below.
                if (PlayerPrefs.GetInt("knife1") == 1)
                {
                    // Over the 20 iterations, only element 0 is switched on and the other 19 are
                    // switched off, which hides whatever model the previous weapon showed. The
                    // loop indexes weapons[0] through weapons[19], so weapons needs at least 20
                    // entries.
                    for (int i = 0; i < 20; i++)
                    {
                        if (i == 0)
                            weapons[i].SetActive(true);
                        else
                            weapons[i].SetActive(false);
                    }
                    // 1stOne stores which knife (1 to 5) is equipped. A value of 1 means this
                    // knife, so the equipped badge is shown and the equip button hidden. Any other
                    // value offers the equip button instead.
                    if (PlayerPrefs.GetInt("1stOne") == 1)
                    {
                        equiped.SetActive(true);
                        equip.SetActive(false);
                    }
                    else
                    {
                        equiped.SetActive(false);
                        equip.SetActive(true);
                    }
                    // Knives have a single stat. Only K1D being exactly 10 swaps the upgrade
                    // button for the fully-upgraded panel. Below 10, the defaults set before the
                    // switch stay in place, so the upgrade button shows.
                    if (PlayerPrefs.GetInt("K1D") == 10)
                    {
                        buyUpgrade.SetActive(false);
                        buyWeapon.SetActive(false);
                        fullyUpgraded.SetActive(true);
                    }
                    // The fill is the stored level times 0.1: K1D of 4 gives 0.4, and 10 gives
                    // 1.0. Only damageBar is written, so bulletsBar, accuracyBar and rangeBar keep
                    // whatever values the previously shown weapon gave them.
                    damageBar.fillAmount = PlayerPrefs.GetInt("K1D") * 0.1f;
                }
                else
                {
                    // In the unowned branch, both equip controls and both upgrade panels are
                    // hidden, leaving only the purchase panel visible. No bar is written here, so
                    // all four keep the previous weapon's fills.
                    equip.SetActive(false);
                    equiped.SetActive(false);
                    buyUpgrade.SetActive(false);
                    fullyUpgraded.SetActive(false);
                    buyWeapon.SetActive(true);
                    // The model is still shown for a weapon that is not owned. The loop is the
                    // same one as in the owned branch, again enabling only element 0.
                    for (int i = 0; i < 20; i++)
                    {
                        if (i == 0)
                            weapons[i].SetActive(true);
                        else
                            weapons[i].SetActive(false);
                    }
                }
                break;

            // Knives 2 to 4 are interior entries, so both arrows are active.
            case 2:
                GunName.text = "Nemesis";
                left.SetActive(true);
                right.SetActive(true);
                // This case follows case 1 with knife2, equip value 2 and K2D, and its model is
                // element 1 of weapons.
                if (PlayerPrefs.GetInt("knife2") == 1)
                {
                    for (int i = 0; i < 20; i++)
                    {
                        if (i == 1)
                            weapons[i].SetActive(true);
                        else
                            weapons[i].SetActive(false);
                    }
                    // 1stOne equal to 2 marks this knife as equipped. If 1stOne still holds 1, the
                    // equip button is offered here instead, while the other knife keeps its badge.
                    if (PlayerPrefs.GetInt("1stOne") == 2)
                    {
                        equiped.SetActive(true);
                        equip.SetActive(false);
                    }
                    else
                    {
                        equiped.SetActive(false);
                        equip.SetActive(true);
                    }
                    // This needs K2D at exactly 10. A K2D of 7 leaves the upgrade button showing
                    // and the bar at 0.7.
                    if (PlayerPrefs.GetInt("K2D") == 10)
                    {
                        buyUpgrade.SetActive(false);
                        buyWeapon.SetActive(false);
                        fullyUpgraded.SetActive(true);
                    }
                    // Only the damage bar is refreshed here, just as for the other knives.
                    damageBar.fillAmount = PlayerPrefs.GetInt("K2D") * 0.1f;
                }
                else
                {
                    // Unowned knife2: only the purchase panel shows, and the bar fills are left
                    // untouched.
                    equip.SetActive(false);
                    equiped.SetActive(false);
                    buyUpgrade.SetActive(false);
                    fullyUpgraded.SetActive(false);
                    buyWeapon.SetActive(true);
                    for (int i = 0; i < 20; i++)
                    {
                        if (i == 1)
                            weapons[i].SetActive(true);
                        else
                            weapons[i].SetActive(false);
                    }
                }
                break;

            case 3:
                // The label string is assigned exactly as written, including its lowercase.
                GunName.text = "scarab";
                left.SetActive(true);
                right.SetActive(true);
                // knife3 gates the owned branch, and the model is element 2.
                if (PlayerPrefs.GetInt("knife3") == 1)
                {
                    for (int i = 0; i < 20; i++)
                    {
                        if (i == 2)
                            weapons[i].SetActive(true);
                        else
                            weapons[i].SetActive(false);
                    }
                    // Equipped only when 1stOne holds 3.
                    if (PlayerPrefs.GetInt("1stOne") == 3)
                    {
                        equiped.SetActive(true);
                        equip.SetActive(false);
                    }
                    else
                    {
                        equiped.SetActive(false);
                        equip.SetActive(true);
                    }
                    // K3D at 10 switches to the fully-upgraded panel. K3D at 9 gives a 0.9 fill
                    // with the upgrade button still visible.
                    if (PlayerPrefs.GetInt("K3D") == 10)
                    {
                        buyUpgrade.SetActive(false);
                        buyWeapon.SetActive(false);
                        fullyUpgraded.SetActive(true);
                    }
                    // The fill is K3D times 0.1. The other three bars are not written.
                    damageBar.fillAmount = PlayerPrefs.GetInt("K3D") * 0.1f;
                }
                else
                {
                    // Purchase view for knife3, with the model loop below still enabling element
                    // 2.
                    equip.SetActive(false);
                    equiped.SetActive(false);
                    buyUpgrade.SetActive(false);
                    fullyUpgraded.SetActive(false);
                    buyWeapon.SetActive(true);
                    for (int i = 0; i < 20; i++)
                    {
                        if (i == 2)
                            weapons[i].SetActive(true);
                        else
                            weapons[i].SetActive(false);
                    }
                }
                break;

            case 4:
                // Knife 4 of 5 is still interior, so both arrows are active.
                GunName.text = "Halo";
                left.SetActive(true);
                right.SetActive(true);
                // knife4 gates the owned branch, and the model is element 3.
                if (PlayerPrefs.GetInt("knife4") == 1)
                {
                    for (int i = 0; i < 20; i++)
                    {
                        if (i == 3)
                            weapons[i].SetActive(true);
                        else
                            weapons[i].SetActive(false);
                    }
                    // 1stOne equal to 4 shows the equipped badge for this knife.
                    if (PlayerPrefs.GetInt("1stOne") == 4)
                    {
                        equiped.SetActive(true);
                        equip.SetActive(false);
                    }
                    else
                    {
                        equiped.SetActive(false);
                        equip.SetActive(true);
                    }
                    // Exactly 10 in K4D is required to show the fully-upgraded panel.
                    if (PlayerPrefs.GetInt("K4D") == 10)
                    {
                        buyUpgrade.SetActive(false);
                        buyWeapon.SetActive(false);
                        fullyUpgraded.SetActive(true);
                    }
                    // For example, K4D of 3 gives a fill of 0.3.
                    damageBar.fillAmount = PlayerPrefs.GetInt("K4D") * 0.1f;
                }
                else
                {
                    // Unowned knife4: the purchase panel and model are shown, and the bars are not
                    // refreshed.
                    equip.SetActive(false);
                    equiped.SetActive(false);
                    buyUpgrade.SetActive(false);
                    fullyUpgraded.SetActive(false);
                    buyWeapon.SetActive(true);
                    for (int i = 0; i < 20; i++)
                    {
                        if (i == 3)
                            weapons[i].SetActive(true);
                        else
                            weapons[i].SetActive(false);
                    }
                }
                break;

            // Last knife entry. Here the right arrow is hidden and the left is shown, mirroring
            // case 1, so the arrows bound the knife range at both 1 and 5.
            case 5:
                GunName.text = "katana";
                left.SetActive(true);
                right.SetActive(false);
                // knife5 gates the owned branch, and the model is element 4.
                if (PlayerPrefs.GetInt("knife5") == 1)
                {
                    for (int i = 0; i < 20; i++)
                    {
                        if (i == 4)
                            weapons[i].SetActive(true);
                        else
                            weapons[i].SetActive(false);
                    }
                    // 1stOne equal to 5 marks this knife as equipped. Across cases 1 to 5, each
                    // value of 1stOne matches exactly one knife.
                    if (PlayerPrefs.GetInt("1stOne") == 5)
                    {
                        equiped.SetActive(true);
                        equip.SetActive(false);
                    }
                    else
                    {
                        equiped.SetActive(false);
                        equip.SetActive(true);
                    }
                    // K5D of 10 hides both buy panels and shows the fully-upgraded one.
                    if (PlayerPrefs.GetInt("K5D") == 10)
                    {
                        buyUpgrade.SetActive(false);
                        buyWeapon.SetActive(false);
                        fullyUpgraded.SetActive(true);
                    }
                    // This is the last knife that writes only damageBar. From case 6 onward, owned
                    // weapons fill all four bars.
                    damageBar.fillAmount = PlayerPrefs.GetInt("K5D") * 0.1f;
                }
                else
                {
                    // Purchase view for knife5.
                    equip.SetActive(false);
                    equiped.SetActive(false);
                    buyUpgrade.SetActive(false);
                    fullyUpgraded.SetActive(false);
                    buyWeapon.SetActive(true);
                    for (int i = 0; i < 20; i++)
                    {
                        if (i == 4)
                            weapons[i].SetActive(true);
                        else
                            weapons[i].SetActive(false);
                    }
                }
                break;

            // First pistol entry. The left arrow is hidden here as at case 1. Across the switch,
            // the left arrow is hidden at 1, 6, 11 and 16 and the right arrow at 5, 10, 15 and 20,
            // so each group of five has its own end stops.
            case 6:
                GunName.text = "alfa combat";
                left.SetActive(false);
                right.SetActive(true);
                // pistol1 gates the owned branch, and the model is element 5.
                if (PlayerPrefs.GetInt("pistol1") == 1)
                {
                    for (int i = 0; i < 20; i++)
                    {
                        if (i == 5)
                            weapons[i].SetActive(true);
                        else
                            weapons[i].SetActive(false);
                    }
                    // 2ndOne is the pistol equip slot. It is compared with 1 to 5 the same way
                    // 1stOne is for knives, so equipping a pistol does not change which knife
                    // shows as equipped.
                    if (PlayerPrefs.GetInt("2ndOne") == 1)
                    {
                        equiped.SetActive(true);
                        equip.SetActive(false);
                    }
                    else
                    {
                        equiped.SetActive(false);
                        equip.SetActive(true);
                    }
                    // Pistols, rifles and snipers have four stats: D, Bu, Ac and R. The
                    // fully-upgraded panel shows only when all four are at 10.
                    if (PlayerPrefs.GetInt("P1D") == 10 && PlayerPrefs.GetInt("P1Bu") == 10 && PlayerPrefs.GetInt("P1Ac") == 10 && PlayerPrefs.GetInt("P1R") == 10)
                    {
                        // These lines run only when all four P1 stats are exactly 10, so one stat
                        // at 9 keeps the upgrade button visible.
                        buyUpgrade.SetActive(false);
                        buyWeapon.SetActive(false);
                        fullyUpgraded.SetActive(true);
                    }
                    // Each bar is its key times 0.1. For example, P1D 10, P1Bu 6, P1Ac 10 and P1R
                    // 10 give fills of 1.0, 0.6, 1.0 and 1.0, and because P1Bu is under 10 the
                    // upgrade button stays.
                    damageBar.fillAmount = PlayerPrefs.GetInt("P1D") * 0.1f;
                    bulletsBar.fillAmount = PlayerPrefs.GetInt("P1Bu") * 0.1f;
                    accuracyBar.fillAmount = PlayerPrefs.GetInt("P1Ac") * 0.1f;
                    rangeBar.fillAmount = PlayerPrefs.GetInt("P1R") * 0.1f;
                }
                else
                {
                    // Unowned pistol1: purchase panel only. None of the four bars is updated, so
                    // they keep the previous weapon's values.
                    equip.SetActive(false);
                    equiped.SetActive(false);
                    buyUpgrade.SetActive(false);
                    fullyUpgraded.SetActive(false);
                    buyWeapon.SetActive(true);
                    for (int i = 0; i < 20; i++)
                    {
                        if (i == 5)
                            weapons[i].SetActive(true);
                        else
                            weapons[i].SetActive(false);
                    }
                }
                break;

            case 7:
                // Pistols 2 to 4 are interior entries, so both arrows are active.
                GunName.text = "amt hard";
                left.SetActive(true);
                right.SetActive(true);
                // pistol2 gates the owned branch, and the model is element 6.
                if (PlayerPrefs.GetInt("pistol2") == 1)
                {
                    for (int i = 0; i < 20; i++)
                    {
                        if (i == 6)
                            weapons[i].SetActive(true);
                        else
                            weapons[i].SetActive(false);
                    }
                    // 2ndOne equal to 2 means this pistol is equipped.
                    if (PlayerPrefs.GetInt("2ndOne") == 2)
                    {
                        equiped.SetActive(true);
                        equip.SetActive(false);
                    }
                    else
                    {
                        equiped.SetActive(false);
                        equip.SetActive(true);
                    }
                    // All four P2 keys at 10 show the fully-upgraded panel.
                    if (PlayerPrefs.GetInt("P2D") == 10 && PlayerPrefs.GetInt("P2Bu") == 10 && PlayerPrefs.GetInt("P2Ac") == 10 && PlayerPrefs.GetInt("P2R") == 10)
                    {
                        buyUpgrade.SetActive(false);
                        buyWeapon.SetActive(false);
                        fullyUpgraded.SetActive(true);
                    }
                    // The four bars come from the four P2 keys. For example, P2D 5 gives a damage
                    // fill of 0.5.
                    damageBar.fillAmount = PlayerPrefs.GetInt("P2D") * 0.1f;
                    bulletsBar.fillAmount = PlayerPrefs.GetInt("P2Bu") * 0.1f;
                    accuracyBar.fillAmount = PlayerPrefs.GetInt("P2Ac") * 0.1f;
                    rangeBar.fillAmount = PlayerPrefs.GetInt("P2R") * 0.1f;
                }
                else
                {
                    // Purchase view for pistol2, with no bar updates.
                    equip.SetActive(false);
                    equiped.SetActive(false);
                    buyUpgrade.SetActive(false);
                    fullyUpgraded.SetActive(false);
                    buyWeapon.SetActive(true);
                    for (int i = 0; i < 20; i++)
                    {
                        if (i == 6)
                            weapons[i].SetActive(true);
                        else
                            weapons[i].SetActive(false);
                    }
                }
                break;

            case 8:
                GunName.text = "astra a-60";
                left.SetActive(true);
                right.SetActive(true);
                // pistol3 gates the owned branch, and the model is element 7.
                if (PlayerPrefs.GetInt("pistol3") == 1)
                {
                    for (int i = 0; i < 20; i++)
                    {
                        if (i == 7)
                            weapons[i].SetActive(true);
                        else
                            weapons[i].SetActive(false);
                    }
                    // Equipped only when 2ndOne holds 3.
                    if (PlayerPrefs.GetInt("2ndOne") == 3)
                    {
                        equiped.SetActive(true);
                        equip.SetActive(false);
                    }
                    else
                    {
                        equiped.SetActive(false);
                        equip.SetActive(true);
                    }
                    // All four P3 keys must equal 10. Because && short-circuits, reading stops at
                    // the first stat that is not 10, and the rest are not queried.
                    if (PlayerPrefs.GetInt("P3D") == 10 && PlayerPrefs.GetInt("P3Bu") == 10 && PlayerPrefs.GetInt("P3Ac") == 10 && PlayerPrefs.GetInt("P3R") == 10)
                    {
                        buyUpgrade.SetActive(false);
                        buyWeapon.SetActive(false);
                        fullyUpgraded.SetActive(true);
                    }
                    // For example, P3D 2, P3Bu 4, P3Ac 6 and P3R 8 fill the bars to 0.2, 0.4, 0.6
                    // and 0.8.
                    damageBar.fillAmount = PlayerPrefs.GetInt("P3D") * 0.1f;
                    bulletsBar.fillAmount = PlayerPrefs.GetInt("P3Bu") * 0.1f;
                    accuracyBar.fillAmount = PlayerPrefs.GetInt("P3Ac") * 0.1f;
                    rangeBar.fillAmount = PlayerPrefs.GetInt("P3R") * 0.1f;
                }
                else
                {
                    // Unowned pistol3 shows only the purchase panel.
                    equip.SetActive(false);
                    equiped.SetActive(false);
                    buyUpgrade.SetActive(false);
                    fullyUpgraded.SetActive(false);
                    buyWeapon.SetActive(true);
                    for (int i = 0; i < 20; i++)
                    {
                        if (i == 7)
                            weapons[i].SetActive(true);
                        else
                            weapons[i].SetActive(false);
                    }
                }
                break;

            case 9:
                GunName.text = "beholla pistol";
                left.SetActive(true);
                right.SetActive(true);
                // pistol4 gates the owned branch, and the model is element 8.
                if (PlayerPrefs.GetInt("pistol4") == 1)
                {
                    for (int i = 0; i < 20; i++)
                    {
                        if (i == 8)
                            weapons[i].SetActive(true);
                        else
                            weapons[i].SetActive(false);
                    }
                    // 2ndOne equal to 4 shows the equipped badge.
                    if (PlayerPrefs.GetInt("2ndOne") == 4)
                    {
                        equiped.SetActive(true);
                        equip.SetActive(false);
                    }
                    else
                    {
                        equiped.SetActive(false);
                        equip.SetActive(true);
                    }
                    // This uses the same four-way check at 10 as the other pistols, here on the P4
                    // keys.
                    if (PlayerPrefs.GetInt("P4D") == 10 && PlayerPrefs.GetInt("P4Bu") == 10 && PlayerPrefs.GetInt("P4Ac") == 10 && PlayerPrefs.GetInt("P4R") == 10)
                    {
                        buyUpgrade.SetActive(false);
                        buyWeapon.SetActive(false);
                        fullyUpgraded.SetActive(true);
                    }
                    damageBar.fillAmount = PlayerPrefs.GetInt("P4D") * 0.1f;
                    bulletsBar.fillAmount = PlayerPrefs.GetInt("P4Bu") * 0.1f;
                    accuracyBar.fillAmount = PlayerPrefs.GetInt("P4Ac") * 0.1f;
                    rangeBar.fillAmount = PlayerPrefs.GetInt("P4R") * 0.1f;
                }
                else
                {
                    // Purchase view for pistol4.
                    equip.SetActive(false);
                    equiped.SetActive(false);
                    buyUpgrade.SetActive(false);
                    fullyUpgraded.SetActive(false);
                    buyWeapon.SetActive(true);
                    for (int i = 0; i < 20; i++)
                    {
                        if (i == 8)
                            weapons[i].SetActive(true);
                        else
                            weapons[i].SetActive(false);
                    }
                }
                break;

            // Last pistol entry: the right arrow is hidden, which closes the pistol range at 10.
            case 10:
                GunName.text = "sif P-239";
                left.SetActive(true);
                right.SetActive(false);
                // pistol5 gates the owned branch, and the model is element 9.
                if (PlayerPrefs.GetInt("pistol5") == 1)
                {
                    for (int i = 0; i < 20; i++)
                    {
                        if (i == 9)
                            weapons[i].SetActive(true);
                        else
                            weapons[i].SetActive(false);
                    }
                    // Equipped only when 2ndOne holds 5.
                    if (PlayerPrefs.GetInt("2ndOne") == 5)
                    {
                        equiped.SetActive(true);
                        equip.SetActive(false);
                    }
                    else
                    {
                        equiped.SetActive(false);
                        equip.SetActive(true);
                    }
                    // The fully-upgraded panel needs P5D, P5Bu, P5Ac and P5R all at 10.
                    if (PlayerPrefs.GetInt("P5D") == 10 && PlayerPrefs.GetInt("P5Bu") == 10 && PlayerPrefs.GetInt("P5Ac") == 10 && PlayerPrefs.GetInt("P5R") == 10)
                    {
                        buyUpgrade.SetActive(false);
                        buyWeapon.SetActive(false);
                        fullyUpgraded.SetActive(true);
                    }
                    damageBar.fillAmount = PlayerPrefs.GetInt("P5D") * 0.1f;
                    bulletsBar.fillAmount = PlayerPrefs.GetInt("P5Bu") * 0.1f;
                    accuracyBar.fillAmount = PlayerPrefs.GetInt("P5Ac") * 0.1f;
                    rangeBar.fillAmount = PlayerPrefs.GetInt("P5R") * 0.1f;
                }
                else
                {
                    // Unowned pistol5: purchase panel only, with no bar updates.
                    equip.SetActive(false);
                    equiped.SetActive(false);
                    buyUpgrade.SetActive(false);
                    fullyUpgraded.SetActive(false);
                    buyWeapon.SetActive(true);
                    for (int i = 0; i < 20; i++)
                    {
                        if (i == 9)
                            weapons[i].SetActive(true);
                        else
                            weapons[i].SetActive(false);
                    }
                }
                break;

            // First rifle entry. The left arrow is hidden, as at 1, 6 and 16.
            case 11:
                GunName.text = "mp5";
                left.SetActive(false);
                // This case has no purchase-key test, so the bare block below always runs. Element
                // 10 is shown, and the equip and upgrade state are worked out as for an owned
                // weapon. buyWeapon stays off from the reset before the switch.
                right.SetActive(true);
                {
                    for (int i = 0; i < 20; i++)
                    {
                        if (i == 10)
                            weapons[i].SetActive(true);
                        else
                            weapons[i].SetActive(false);
                    }
                    // 3rdOne is the rifle equip slot. A value of 1 marks this entry as equipped.
                    if (PlayerPrefs.GetInt("3rdOne") == 1)
                    {
                        equiped.SetActive(true);
                        equip.SetActive(false);
                    }
                    else
                    {
                        equiped.SetActive(false);
                        equip.SetActive(true);
                    }
                    // All four R1 stats at 10 show the fully-upgraded panel.
                    if (PlayerPrefs.GetInt("R1D") == 10 && PlayerPrefs.GetInt("R1Bu") == 10 && PlayerPrefs.GetInt("R1Ac") == 10 && PlayerPrefs.GetInt("R1R") == 10)
                    {
                        buyUpgrade.SetActive(false);
                        buyWeapon.SetActive(false);
                        fullyUpgraded.SetActive(true);
                    }
                    // The four bars are filled from the R1 keys. For example, R1Ac 7 gives an
                    // accuracy fill of 0.7.
                    damageBar.fillAmount = PlayerPrefs.GetInt("R1D") * 0.1f;
                    bulletsBar.fillAmount = PlayerPrefs.GetInt("R1Bu") * 0.1f;
                    accuracyBar.fillAmount = PlayerPrefs.GetInt("R1Ac") * 0.1f;
                    rangeBar.fillAmount = PlayerPrefs.GetInt("R1R") * 0.1f;
                }
                break;

            case 12:
                // Rifles 2 to 4 are interior entries, so both arrows are active.
                GunName.text = "ak-47";
                left.SetActive(true);
                right.SetActive(true);         
                // rifle2 gates the owned branch, and the model is element 11.
                if (PlayerPrefs.GetInt("rifle2") == 1)
                {
                    for (int i = 0; i < 20; i++)
                    {
                        if (i == 11)
                            weapons[i].SetActive(true);
                        else
                            weapons[i].SetActive(false);
                    }
                    // 3rdOne equal to 2 means this rifle is equipped.
                    if (PlayerPrefs.GetInt("3rdOne") == 2)
                    {
                        equiped.SetActive(true);
                        equip.SetActive(false);
                    }
                    else
                    {
                        equiped.SetActive(false);
                        equip.SetActive(true);
                    }
                    // All four R2 keys must be exactly 10 to show the fully-upgraded panel.
                    if (PlayerPrefs.GetInt("R2D") == 10 && PlayerPrefs.GetInt("R2Bu") == 10 && PlayerPrefs.GetInt("R2Ac") == 10 && PlayerPrefs.GetInt("R2R") == 10)
                    {
                        buyUpgrade.SetActive(false);
                        buyWeapon.SetActive(false);
                        fullyUpgraded.SetActive(true);
                    }
                    // For example, R2D 10, R2Bu 10, R2Ac 10 and R2R 9 fill to 1.0, 1.0, 1.0 and
                    // 0.9, and the upgrade button remains.
                    damageBar.fillAmount = PlayerPrefs.GetInt("R2D") * 0.1f;
                    bulletsBar.fillAmount = PlayerPrefs.GetInt("R2Bu") * 0.1f;
                    accuracyBar.fillAmount = PlayerPrefs.GetInt("R2Ac") * 0.1f;
                    rangeBar.fillAmount = PlayerPrefs.GetInt("R2R") * 0.1f;
                }
                else
                {
                    // Unowned rifle2 shows only the purchase panel.
                    equip.SetActive(false);
                    equiped.SetActive(false);
                    buyUpgrade.SetActive(false);
                    fullyUpgraded.SetActive(false);
                    buyWeapon.SetActive(true);
                    for (int i = 0; i < 20; i++)
                    {
                        if (i == 11)
                            weapons[i].SetActive(true);
                        else
                            weapons[i].SetActive(false);
                    }
                }
                break;

            case 13:
                GunName.text = "M-4";
                left.SetActive(true);
                right.SetActive(true);
                // rifle3 gates the owned branch, and the model is element 12.
                if (PlayerPrefs.GetInt("rifle3") == 1)
                {
                    for (int i = 0; i < 20; i++)
                    {
                        if (i == 12)
                            weapons[i].SetActive(true);
                        else
                            weapons[i].SetActive(false);
                    }
                    // Equipped only when 3rdOne holds 3.
                    if (PlayerPrefs.GetInt("3rdOne") == 3)
                    {
                        equiped.SetActive(true);
                        equip.SetActive(false);
                    }
                    else
                    {
                        equiped.SetActive(false);
                        equip.SetActive(true);
                    }
                    // This is the four-stat check at 10 on the R3 keys.
                    if (PlayerPrefs.GetInt("R3D") == 10 && PlayerPrefs.GetInt("R3Bu") == 10 && PlayerPrefs.GetInt("R3Ac") == 10 && PlayerPrefs.GetInt("R3R") == 10)
                    {
                        buyUpgrade.SetActive(false);
                        buyWeapon.SetActive(false);
                        fullyUpgraded.SetActive(true);
                    }
                    damageBar.fillAmount = PlayerPrefs.GetInt("R3D") * 0.1f;
                    bulletsBar.fillAmount = PlayerPrefs.GetInt("R3Bu") * 0.1f;
                    accuracyBar.fillAmount = PlayerPrefs.GetInt("R3Ac") * 0.1f;
                    rangeBar.fillAmount = PlayerPrefs.GetInt("R3R") * 0.1f;
                }
                else
                {
                    // Purchase view for rifle3, with no bar updates.
                    equip.SetActive(false);
                    equiped.SetActive(false);
                    buyUpgrade.SetActive(false);
                    fullyUpgraded.SetActive(false);
                    buyWeapon.SetActive(true);
                    for (int i = 0; i < 20; i++)
                    {
                        if (i == 12)
                            weapons[i].SetActive(true);
                        else
                            weapons[i].SetActive(false);
                    }
                }
                break;

            case 14:
                // This entry is labelled as a shotgun but reads the rifle keys: rifle4, 3rdOne,
                // and R4D, R4Bu, R4Ac and R4R.
                GunName.text = "shotgun-16";
                left.SetActive(true);
                right.SetActive(true);
                // rifle4 gates the owned branch, and the model is element 13.
                if (PlayerPrefs.GetInt("rifle4") == 1)
                {
                    for (int i = 0; i < 20; i++)
                    {
                        if (i == 13)
                            weapons[i].SetActive(true);
                        else
                            weapons[i].SetActive(false);
                    }
                    // 3rdOne equal to 4 marks this entry as equipped.
                    if (PlayerPrefs.GetInt("3rdOne") == 4)
                    {
                        equiped.SetActive(true);
                        equip.SetActive(false);
                    }
                    else
                    {
                        equiped.SetActive(false);
                        equip.SetActive(true);
                    }
                    // All four R4 stats must reach 10 before the upgrade button gives way.
                    if (PlayerPrefs.GetInt("R4D") == 10 && PlayerPrefs.GetInt("R4Bu") == 10 && PlayerPrefs.GetInt("R4Ac") == 10 && PlayerPrefs.GetInt("R4R") == 10)
                    {
                        buyUpgrade.SetActive(false);
                        buyWeapon.SetActive(false);
                        fullyUpgraded.SetActive(true);
                    }
                    damageBar.fillAmount = PlayerPrefs.GetInt("R4D") * 0.1f;
                    bulletsBar.fillAmount = PlayerPrefs.GetInt("R4Bu") * 0.1f;
                    accuracyBar.fillAmount = PlayerPrefs.GetInt("R4Ac") * 0.1f;
                    rangeBar.fillAmount = PlayerPrefs.GetInt("R4R") * 0.1f;
                }
                else
                {
                    // Unowned rifle4: purchase panel and model only.
                    equip.SetActive(false);
                    equiped.SetActive(false);
                    buyUpgrade.SetActive(false);
                    fullyUpgraded.SetActive(false);
                    buyWeapon.SetActive(true);
                    for (int i = 0; i < 20; i++)
                    {
                        if (i == 13)
                            weapons[i].SetActive(true);
                        else
                            weapons[i].SetActive(false);
                    }
                }
                break;

            // Last rifle entry: the right arrow is hidden, which closes the rifle range at 15.
            case 15:
                GunName.text = "machine gun";
                left.SetActive(true);
                right.SetActive(false);
                // rifle5 gates the owned branch, and the model is element 14.
                if (PlayerPrefs.GetInt("rifle5") == 1)
                {
                    for (int i = 0; i < 20; i++)
                    {
                        if (i == 14)
                            weapons[i].SetActive(true);
                        else
                            weapons[i].SetActive(false);
                    }
                    // Equipped only when 3rdOne holds 5.
                    if (PlayerPrefs.GetInt("3rdOne") == 5)
                    {
                        equiped.SetActive(true);
                        equip.SetActive(false);
                    }
                    else
                    {
                        equiped.SetActive(false);
                        equip.SetActive(true);
                    }
                    // This is the four-stat check at 10 on the R5 keys.
                    if (PlayerPrefs.GetInt("R5D") == 10 && PlayerPrefs.GetInt("R5Bu") == 10 && PlayerPrefs.GetInt("R5Ac") == 10 && PlayerPrefs.GetInt("R5R") == 10)
                    {
                        buyUpgrade.SetActive(false);
                        buyWeapon.SetActive(false);
                        fullyUpgraded.SetActive(true);
                    }
                    damageBar.fillAmount = PlayerPrefs.GetInt("R5D") * 0.1f;
                    bulletsBar.fillAmount = PlayerPrefs.GetInt("R5Bu") * 0.1f;
                    accuracyBar.fillAmount = PlayerPrefs.GetInt("R5Ac") * 0.1f;
                    rangeBar.fillAmount = PlayerPrefs.GetInt("R5R") * 0.1f;
                }
                else
                {
                    // Purchase view for rifle5, with bars left as they were.
                    equip.SetActive(false);
                    equiped.SetActive(false);
                    buyUpgrade.SetActive(false);
                    fullyUpgraded.SetActive(false);
                    buyWeapon.SetActive(true);
                    for (int i = 0; i < 20; i++)
                    {
                        if (i == 14)
                            weapons[i].SetActive(true);
                        else
                            weapons[i].SetActive(false);
                    }
                }
                
                break;

            // First sniper entry. The left arrow is hidden here, the last of the four group
            // starts.
            case 16:
                GunName.text = "As-50";
                left.SetActive(false);
                right.SetActive(true);
                // sniper1 gates the owned branch, and the model is element 15.
                if (PlayerPrefs.GetInt("sniper1") == 1)
                {
                    for (int i = 0; i < 20; i++)
                    {
                        if (i == 15)
                            weapons[i].SetActive(true);
                        else
                            weapons[i].SetActive(false);
                    }
                    // 4thOne is the sniper equip slot. A value of 1 marks this sniper as equipped.
                    if (PlayerPrefs.GetInt("4thOne") == 1)
                    {
                        equiped.SetActive(true);
                        equip.SetActive(false);
                    }
                    else
                    {
                        equiped.SetActive(false);
                        equip.SetActive(true);
                    }
                    // All four S1 stats at 10 show the fully-upgraded panel.
                    if (PlayerPrefs.GetInt("S1D") == 10 && PlayerPrefs.GetInt("S1Bu") == 10 && PlayerPrefs.GetInt("S1Ac") == 10 && PlayerPrefs.GetInt("S1R") == 10)
                    {
                        buyUpgrade.SetActive(false);
                        buyWeapon.SetActive(false);
                        fullyUpgraded.SetActive(true);
                    }
                    // For example, S1D 8, S1Bu 10, S1Ac 5 and S1R 10 fill to 0.8, 1.0, 0.5 and
                    // 1.0.
                    damageBar.fillAmount = PlayerPrefs.GetInt("S1D") * 0.1f;
                    bulletsBar.fillAmount = PlayerPrefs.GetInt("S1Bu") * 0.1f;
                    accuracyBar.fillAmount = PlayerPrefs.GetInt("S1Ac") * 0.1f;
                    rangeBar.fillAmount = PlayerPrefs.GetInt("S1R") * 0.1f;
                }
                else
                {
                    // Unowned sniper1 shows only the purchase panel.
                    equip.SetActive(false);
                    equiped.SetActive(false);
                    buyUpgrade.SetActive(false);
                    fullyUpgraded.SetActive(false);
                    buyWeapon.SetActive(true);
                    for (int i = 0; i < 20; i++)
                    {
                        if (i == 15)
                            weapons[i].SetActive(true);
                        else
                            weapons[i].SetActive(false);
                    }
                }
                break;

            case 17:
                // Snipers 2 to 4 are interior entries, so both arrows are active.
                GunName.text = "Ms-elite";
                left.SetActive(true);
                right.SetActive(true);
                // sniper2 gates the owned branch, and the model is element 16.
                if (PlayerPrefs.GetInt("sniper2") == 1)
                {
                    for (int i = 0; i < 20; i++)
                    {
                        if (i == 16)
                            weapons[i].SetActive(true);
                        else
                            weapons[i].SetActive(false);
                    }
                    // 4thOne equal to 2 means this sniper is equipped.
                    if (PlayerPrefs.GetInt("4thOne") == 2)
                    {
                        equiped.SetActive(true);
                        equip.SetActive(false);
                    }
                    else
                    {
                        equiped.SetActive(false);
                        equip.SetActive(true);
                    }
                    // This is the four-stat check at 10 on the S2 keys.
                    if (PlayerPrefs.GetInt("S2D") == 10 && PlayerPrefs.GetInt("S2Bu") == 10 && PlayerPrefs.GetInt("S2Ac") == 10 && PlayerPrefs.GetInt("S2R") == 10)
                    {
                        buyUpgrade.SetActive(false);
                        buyWeapon.SetActive(false);
                        fullyUpgraded.SetActive(true);
                    }
                    damageBar.fillAmount = PlayerPrefs.GetInt("S2D") * 0.1f;
                    bulletsBar.fillAmount = PlayerPrefs.GetInt("S2Bu") * 0.1f;
                    accuracyBar.fillAmount = PlayerPrefs.GetInt("S2Ac") * 0.1f;
                    rangeBar.fillAmount = PlayerPrefs.GetInt("S2R") * 0.1f;
                }
                else
                {
                    // Purchase view for sniper2.
                    equip.SetActive(false);
                    equiped.SetActive(false);
                    buyUpgrade.SetActive(false);
                    fullyUpgraded.SetActive(false);
                    buyWeapon.SetActive(true);
                    for (int i = 0; i < 20; i++)
                    {
                        if (i == 16)
                            weapons[i].SetActive(true);
                        else
                            weapons[i].SetActive(false);
                    }
                }
                break;

            case 18:
                GunName.text = "Dragunov-80";
                left.SetActive(true);
                right.SetActive(true);
                // sniper3 gates the owned branch, and the model is element 17.
                if (PlayerPrefs.GetInt("sniper3") == 1)
                {
                    for (int i = 0; i < 20; i++)
                    {
                        if (i == 17)
                            weapons[i].SetActive(true);
                        else
                            weapons[i].SetActive(false);
                    }
                    // Equipped only when 4thOne holds 3.
                    if (PlayerPrefs.GetInt("4thOne") == 3)
                    {
                        equiped.SetActive(true);
                        equip.SetActive(false);
                    }
                    else
                    {
                        equiped.SetActive(false);
                        equip.SetActive(true);
                    }
                    // All four S3 keys must be exactly 10.
                    if (PlayerPrefs.GetInt("S3D") == 10 && PlayerPrefs.GetInt("S3Bu") == 10 && PlayerPrefs.GetInt("S3Ac") == 10 && PlayerPrefs.GetInt("S3R") == 10)
                    {
                        buyUpgrade.SetActive(false);
                        buyWeapon.SetActive(false);
                        fullyUpgraded.SetActive(true);
                    }
                    damageBar.fillAmount = PlayerPrefs.GetInt("S3D") * 0.1f;
                    bulletsBar.fillAmount = PlayerPrefs.GetInt("S3Bu") * 0.1f;
                    accuracyBar.fillAmount = PlayerPrefs.GetInt("S3Ac") * 0.1f;
                    rangeBar.fillAmount = PlayerPrefs.GetInt("S3R") * 0.1f;
                }
                else
                {
                    // Unowned sniper3: purchase panel only, with no bar updates.
                    equip.SetActive(false);
                    equiped.SetActive(false);
                    buyUpgrade.SetActive(false);
                    fullyUpgraded.SetActive(false);
                    buyWeapon.SetActive(true);
                    for (int i = 0; i < 20; i++)
                    {
                        if (i == 17)
                            weapons[i].SetActive(true);
                        else
                            weapons[i].SetActive(false);
                    }
                }
                break;

            case 19:
                GunName.text = "sniper 32-A";
                left.SetActive(true);
                right.SetActive(true);
                // sniper4 gates the owned branch, and the model is element 18.
                if (PlayerPrefs.GetInt("sniper4") == 1)
                {
                    for (int i = 0; i < 20; i++)
                    {
                        if (i == 18)
                            weapons[i].SetActive(true);
                        else
                            weapons[i].SetActive(false);
                    }
                    // 4thOne equal to 4 shows the equipped badge.
                    if (PlayerPrefs.GetInt("4thOne") == 4)
                    {
                        equiped.SetActive(true);
                        equip.SetActive(false);
                    }
                    else
                    {
                        equiped.SetActive(false);
                        equip.SetActive(true);
                    }
                    // This is the four-stat check at 10 on the S4 keys.
                    if (PlayerPrefs.GetInt("S4D") == 10 && PlayerPrefs.GetInt("S4Bu") == 10 && PlayerPrefs.GetInt("S4Ac") == 10 && PlayerPrefs.GetInt("S4R") == 10)
                    {
                        buyUpgrade.SetActive(false);
                        buyWeapon.SetActive(false);
                        fullyUpgraded.SetActive(true);
                    }
                    damageBar.fillAmount = PlayerPrefs.GetInt("S4D") * 0.1f;
                    bulletsBar.fillAmount = PlayerPrefs.GetInt("S4Bu") * 0.1f;
                    accuracyBar.fillAmount = PlayerPrefs.GetInt("S4Ac") * 0.1f;
                    rangeBar.fillAmount = PlayerPrefs.GetInt("S4R") * 0.1f;
                }
                else
                {
                    // Purchase view for sniper4.
                    equip.SetActive(false);
                    equiped.SetActive(false);
                    buyUpgrade.SetActive(false);
                    fullyUpgraded.SetActive(false);
                    buyWeapon.SetActive(true);
                    for (int i = 0; i < 20; i++)
                    {
                        if (i == 18)
                            weapons[i].SetActive(true);
                        else
                            weapons[i].SetActive(false);
                    }
                }
                break;

            // Index 20 is the highest any case handles. The right arrow is hidden, closing the
            // sniper range.
            case 20:
                GunName.text = "msr-elite";
                left.SetActive(true);
                right.SetActive(false);
                // sniper5 gates the owned branch, and the model is element 19, the last element
                // the 20-step loop touches.
                if (PlayerPrefs.GetInt("sniper5") == 1)
                {
                    for (int i = 0; i < 20; i++)
                    {
                        if (i == 19)
                            weapons[i].SetActive(true);
                        else
                            weapons[i].SetActive(false);
                    }
                    // Equipped only when 4thOne holds 5.
                    if (PlayerPrefs.GetInt("4thOne") == 5)
                    {
                        equiped.SetActive(true);
                        equip.SetActive(false);
                    }
                    else
                    {
                        equiped.SetActive(false);
                        equip.SetActive(true);
                    }
                    // The fully-upgraded panel needs S5D, S5Bu, S5Ac and S5R all at 10.
                    if (PlayerPrefs.GetInt("S5D") == 10 && PlayerPrefs.GetInt("S5Bu") == 10 && PlayerPrefs.GetInt("S5Ac") == 10 && PlayerPrefs.GetInt("S5R") == 10)
                    {
                        buyUpgrade.SetActive(false);
                        buyWeapon.SetActive(false);
                        fullyUpgraded.SetActive(true);
                    }
                    damageBar.fillAmount = PlayerPrefs.GetInt("S5D") * 0.1f;
                    bulletsBar.fillAmount = PlayerPrefs.GetInt("S5Bu") * 0.1f;
                    accuracyBar.fillAmount = PlayerPrefs.GetInt("S5Ac") * 0.1f;
                    rangeBar.fillAmount = PlayerPrefs.GetInt("S5R") * 0.1f;
                }
                else
                {
                    // Unowned sniper5: purchase panel and model only.
                    equip.SetActive(false);
                    equiped.SetActive(false);
                    buyUpgrade.SetActive(false);
                    fullyUpgraded.SetActive(false);
                    buyWeapon.SetActive(true);
                    for (int i = 0; i < 20; i++)
                    {
                        if (i == 19)
                            weapons[i].SetActive(true);
                        else
                            weapons[i].SetActive(false);
                    }
                }
                // There is no default case, so a stored index above 20 also falls through with
                // only the resets made before the switch.
                break;
        }
    }
}
