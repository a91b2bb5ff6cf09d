/*
 * Keeps the pet's on-screen stats, spoken lines, rewards and menus in step with what happens in
 * the scene. Update starts QQuit and IdleCycle on every frame. Several coroutines here can be
 * started again before an earlier run has ended. So five of them begin with a flag
 * (one_say_buy_me, one_say_what_feel, time_play, one_play_sound, one_on_controller_Hit) that is
 * cleared on entry and restored after a wait, which turns repeated starts into no-ops.
 * OnControllerColliderHit maps the tag of whatever the pet touches to stat and money changes,
 * saved through hack_save, and to the menu_* flags. The *_on and *_off helpers show or hide named
 * scene parts by toggling their renderers.
 */
using UnityEngine;
using System.Collections;

public partial class VirtualPet : MonoBehaviour
{
    /// <summary>
    /// Writes each stat as text and scales four bar textures to it. Bar height is percent * stat /
    /// 100 in integer arithmetic, where percent is the full bar height. On a 1280×720 screen,
    /// (1280+720)*2 = 4000, /3 = 1333, *7 = 9331, /100 = 93, so food 50 gives a bar 93*50/100 = 46
    /// pixels high.
    /// </summary>
    public virtual void GUI_Refresh()
    {
        // Every refresh looks up each text object by name with GameObject.Find, so these names
        // must match active scene objects.
        GameObject.Find("GUI_Food").GetComponent<GUIText>().text = string.Empty + food;
        GameObject.Find("GUI_Health").GetComponent<GUIText>().text = string.Empty + health;
        GameObject.Find("GUI_Play").GetComponent<GUIText>().text = string.Empty + play;
        GameObject.Find("GUI_Energy").GetComponent<GUIText>().text = string.Empty + energy;
        GameObject.Find("GUI_Money").GetComponent<GUIText>().text = string.Empty + money;
        GameObject.Find("GUI_Level").GetComponent<GUIText>().text = string.Empty + level;
        // The "00" format pads to at least two digits: 7 shows as "07" and 123 as "123".
        GameObject.Find("GUI_Day").GetComponent<GUIText>().text = string.Empty + durationInstall.Days.ToString("00");
        GameObject.Find("Goal_scores").GetComponent<TextMesh>().text = string.Empty + goal_scores;
        GUI_Health2.GetComponent<GUIText>().text = string.Empty + health;
        // Evaluated left to right with integer truncation at every step, so reordering the /3, *7
        // and /100 changes the bar sizes.
        int percent = (Screen.width + Screen.height) * 2 / 3 * 7 / 100;

        // Rect is a struct, so pixelInset is copied, changed and assigned back; changing the copy
        // alone would leave the texture untouched.
        Rect foodInset = GUI_Food.GetComponent<GUITexture>().pixelInset;
        foodInset.height = percent * food / 100;
        GUI_Food.GetComponent<GUITexture>().pixelInset = foodInset;

        Rect healthInset = GUI_Health.GetComponent<GUITexture>().pixelInset;
        healthInset.height = percent * health / 100;
        GUI_Health.GetComponent<GUITexture>().pixelInset = healthInset;

        Rect energyInset = GUI_Energy.GetComponent<GUITexture>().pixelInset;
        energyInset.height = percent * energy / 100;
        GUI_Energy.GetComponent<GUITexture>().pixelInset = energyInset;

        // The play bar is drawn by the GUI_Pou texture.
        Rect playInset = GUI_Pou.GetComponent<GUITexture>().pixelInset;
        playInset.height = percent * play / 100;
        GUI_Pou.GetComponent<GUITexture>().pixelInset = playInset;
    }

    /// <summary>
    /// Plays five clips two seconds apart, then keeps one_say_buy_me at 1 for another 7 s. Starts
    /// during those 15 s do nothing.
    /// </summary>
    public virtual IEnumerator say_buy_me()
    {
        if (one_say_buy_me == 0)
        {
            one_say_buy_me = 1;
            StartCoroutine(say_to_me("ineed.wav"));
            yield return new WaitForSeconds(2);
            StartCoroutine(say_to_me("youare.wav"));
            yield return new WaitForSeconds(2);
            StartCoroutine(say_to_me("poor.wav"));
            yield return new WaitForSeconds(2);
            StartCoroutine(say_to_me("ineed.wav"));
            yield return new WaitForSeconds(2);
            StartCoroutine(say_to_me("ineed.wav"));
            yield return new WaitForSeconds(7);
            one_say_buy_me = 0;
        }
    }

    /// <summary>
    /// Runs only when durationInstall.Days exceeds 9999. It then repeats three rounds: wait 60 s,
    /// say "youare.wav" and "poor.wav", and set menu_buy_me to 1 for 20 s. A run lasts 3 × 84 = 252
    /// s. No flag guards it, so overlapping starts run side by side.
    /// </summary>
    public virtual IEnumerator buy_me()
    {
        if (durationInstall.Days > 9999)
        {
            yield return new WaitForSeconds(60);
            StartCoroutine(say_to_me("youare.wav"));
            yield return new WaitForSeconds(2);
            StartCoroutine(say_to_me("poor.wav"));
            yield return new WaitForSeconds(2);
            menu_buy_me = 1;
            yield return new WaitForSeconds(20);
            menu_buy_me = 0;
            yield return new WaitForSeconds(60);
            StartCoroutine(say_to_me("youare.wav"));
            yield return new WaitForSeconds(2);
            StartCoroutine(say_to_me("poor.wav"));
            yield return new WaitForSeconds(2);
            menu_buy_me = 1;
            yield return new WaitForSeconds(20);
            menu_buy_me = 0;
            yield return new WaitForSeconds(60);
            StartCoroutine(say_to_me("youare.wav"));
            yield return new WaitForSeconds(2);
            StartCoroutine(say_to_me("poor.wav"));
            yield return new WaitForSeconds(2);
            menu_buy_me = 1;
            yield return new WaitForSeconds(20);
            menu_buy_me = 0;
        }
    }

    /// <summary>
    /// Needs both can_speak and one_say_what_feel, but clears only one_say_what_feel, so the speech
    /// dialogue can still start meanwhile. For each stat under its limit it says "im.wav" and then
    /// the matching word, taking 3 s per complaint. The order is food, play, money, energy, health.
    /// </summary>
    public virtual IEnumerator say_what_feel()
    {
        if (can_speak == true && one_say_what_feel == true)
        {
            one_say_what_feel = false;
            if (food < 50)
            {
                StartCoroutine(say_to_me("im.wav"));
                yield return new WaitForSeconds(1);
                StartCoroutine(say_to_me("hungry.wav"));
                yield return new WaitForSeconds(2);
            }

            if (play < 50)
            {
                StartCoroutine(say_to_me("im.wav"));
                yield return new WaitForSeconds(1);
                StartCoroutine(say_to_me("boring.wav"));
                yield return new WaitForSeconds(2);
            }

            // Money has its own limit of 450; the other stats use 50.
            if (money < 450)
            {
                StartCoroutine(say_to_me("im.wav"));
                yield return new WaitForSeconds(1);
                StartCoroutine(say_to_me("poor.wav"));
                yield return new WaitForSeconds(2);
            }

            if (energy < 50)
            {
                StartCoroutine(say_to_me("im.wav"));
                yield return new WaitForSeconds(1);
                StartCoroutine(say_to_me("sleepy.wav"));
                yield return new WaitForSeconds(2);
            }

            if (health < 50)
            {
                StartCoroutine(say_to_me("im.wav"));
                yield return new WaitForSeconds(1);
                StartCoroutine(say_to_me("sick.wav"));
                yield return new WaitForSeconds(2);
                // Only the health complaint starts shitting, after its two clips.
                StartCoroutine(shitting());
            }
            // Integer Random.Range excludes the upper bound, so the gate reopens after 40 to 49
            // whole seconds.
            yield return new WaitForSeconds(Random.Range(40, 50));
            one_say_what_feel = true;
        }
    }

    /// <summary>
    /// Random.Range(1, 6) gives 1 to 5, and that value is also the number of one_shit starts. They
    /// are spaced 2 s apart, except in case 5, where the first two start together.
    /// </summary>
    public virtual IEnumerator shitting()
    {
        int random_shit = Random.Range(1, 6);
        if (random_shit == 1) StartCoroutine(one_shit());
        if (random_shit == 2)
        {
            StartCoroutine(one_shit());
            yield return new WaitForSeconds(2);
            StartCoroutine(one_shit());
            yield return new WaitForSeconds(2);
        }
        if (random_shit == 3)
        {
            StartCoroutine(one_shit());
            yield return new WaitForSeconds(2);
            StartCoroutine(one_shit());
            yield return new WaitForSeconds(2);
            StartCoroutine(one_shit());
        }
        if (random_shit == 4)
        {
            StartCoroutine(one_shit());
            yield return new WaitForSeconds(2);
            StartCoroutine(one_shit());
            yield return new WaitForSeconds(2);
            StartCoroutine(one_shit());
            yield return new WaitForSeconds(2);
            StartCoroutine(one_shit());
        }
        if (random_shit == 5)
        {
            StartCoroutine(one_shit());
            StartCoroutine(one_shit());
            yield return new WaitForSeconds(2);
            StartCoroutine(one_shit());
            yield return new WaitForSeconds(2);
            StartCoroutine(one_shit());
            yield return new WaitForSeconds(2);
            StartCoroutine(one_shit());
        }
    }

    /// <summary>
    /// Gated by one_play_sound so pickups close together do not stack. The clip plays through
    /// ball2's AudioSource at a volume scale of 0.5 divided by this object's source volume.
    /// </summary>
    public virtual IEnumerator play_sound(AudioClip play_sound_mp3)
    {
        if (one_play_sound == true)
        {
            one_play_sound = false;
            ball2.GetComponent<AudioSource>().clip = play_sound_mp3;
            ball2.GetComponent<AudioSource>().PlayOneShot(play_sound_mp3, 0.5f / GetComponent<AudioSource>().volume);
            // The cooldown takes its length from the clip on this object's own AudioSource, not
            // from play_sound_mp3.
            yield return new WaitForSeconds(GetComponent<AudioSource>().clip.length);
            one_play_sound = true;
        }
    }

    /// <summary>
    /// Sets health to 0 and stores it both through hack_save and directly in PlayerPrefs under
    /// "health". It writes the health text at once, without waiting for GUI_Refresh, then plays six
    /// clips over 13 s (2+2+2+3+2+2).
    /// </summary>
    public virtual IEnumerator dead_pou()
    {
        health = 0;
        hack_save();
        PlayerPrefs.SetInt("health", health);

        hack_save();

        GameObject.Find("GUI_Health").GetComponent<GUIText>().text = string.Empty + health;
        StartCoroutine(say_to_me("ofuck.wav"));
        yield return new WaitForSeconds(2);
        StartCoroutine(say_to_me("youare.wav"));
        yield return new WaitForSeconds(2);
        StartCoroutine(say_to_me("stupid.wav"));
        yield return new WaitForSeconds(2);
        yield return new WaitForSeconds(3);
        StartCoroutine(say_to_me("im.wav"));
        yield return new WaitForSeconds(2);
        StartCoroutine(say_to_me("sick.wav"));
        yield return new WaitForSeconds(2);
    }

    /// <summary>
    /// Has two independent parts. The first, gated by time_play, adds one to time_carre_pou per 60
    /// s wait. The second grants at most one level per day when health, play, food and energy are
    /// all above 90. With the gate open, the level check runs after the 60 s wait; otherwise it
    /// runs at once.
    /// </summary>
    public virtual IEnumerator Time_Play_Game()
    {
        if (time_play == 0)
        {
            time_play = 1;
            yield return new WaitForSeconds(60);
            time_carre_pou = time_carre_pou + 1;

            hack_save();

            time_play = 0;
        }

        // Only the day of the month is stored in wczoraj and compared. The empty branch covers a
        // day number on which a level was already granted.
        if (TimeNow.Day == wczoraj)
        {
        }
        else if (health > 90 && play > 90 && food > 90 && energy > 90)
        {
            wczoraj = TimeNow.Day;
            PlayerPrefs.SetInt("wczoraj", TimeNow.Day);
            // The level goes up by exactly one, and wczoraj is updated first, so later calls on
            // the same day number fall into the empty branch.
            level = level + 1;

            hack_save();
            message = "+1 LEVEL";
            // The 1/volume scale plays the bell at full strength whatever the source volume is.
            GetComponent<AudioSource>().PlayOneShot(bell, 1.0f / GetComponent<AudioSource>().volume);
            Destroy_Sciana();
        }
    }

    /// <summary>
    /// Starts both coroutines on every frame, so any limit on how often their work runs must come
    /// from inside those coroutines.
    /// </summary>
    public virtual void Update()
    {
        StartCoroutine(QQuit());
        StartCoroutine(IdleCycle());
    }

    /// <summary>
    /// Unity runs this collision message as a coroutine. An accepted hit applies the effects for
    /// the touched tag and clears the other menu flags set here. It then ignores further hits for
    /// wait_collision seconds, so pickups and menus react only to the first contact in each window.
    /// </summary>
    public virtual IEnumerator OnControllerColliderHit(ControllerColliderHit hit)
    {
        if (one_on_controller_Hit == true)
        {
            one_on_controller_Hit = false;

            // The level tags only set message; nothing here compares level.
            if (hit.gameObject.tag == "need_level_1") message = I_NEED + " LEVEL 1";
            if (hit.gameObject.tag == "need_level_2") message = I_NEED + " LEVEL 2";
            if (hit.gameObject.tag == "need_level_3") message = I_NEED + " LEVEL 3";
            if (hit.gameObject.tag == "need_level_5") message = I_NEED + " LEVEL 5";
            if (hit.gameObject.tag == "need_level_8") message = I_NEED + " LEVEL 8";

            // This if/else pattern recurs below. A flag stays set only while the latest accepted
            // hit has the matching tag; a hit on any other collider clears it.
            if (hit.gameObject.tag == "need_full") menu_buy_me = 1;
            else menu_buy_me = 0;

            if (hit.gameObject.tag == "secret") menu_secret = "menu";
            else menu_secret = "null";

            // Pickup tags destroy the touched object, change stats and money, then save.
            if (hit.gameObject.tag == "dynia")
            {
                Destroy(hit.gameObject);
                play = play + 7;
                money = money + 11;
                StartCoroutine(say_to_me("wow.wav"));
                hack_save();
            }

            if (hit.gameObject.tag == "money")
            {
                Destroy(hit.collider.gameObject);
                find_coin = find_coin + 1;
                money = money + 7;
                StartCoroutine(play_sound(gold));
                play = play + 5;
                StartCoroutine(say_to_me("money.wav"));
                hack_save();
            }

            if (hit.gameObject.tag == "perla")
            {
                Destroy(hit.gameObject);
                StartCoroutine(say_to_me("wow.wav"));
                money = money + 25;
                play = play + 10;
                hack_save();
            }

            // Needs internet equal to 1 and a day number other than wczoraj_magic_box. The box is
            // destroyed only when a reward is given, so touching it again on the same day just
            // shows ONLY_ONCE_DAY.
            if (hit.gameObject.tag == "magic_box")
            {
                if (internet == 1)
                {
                    if (TimeNow.Day == wczoraj_magic_box)
                    {
                        message = ONLY_ONCE_DAY;
                    }
                    else
                    {
                        wczoraj_magic_box = TimeNow.Day;
                        PlayerPrefs.SetInt("wczoraj_magic_box", TimeNow.Day);

                        Destroy(hit.gameObject);
                        // Range(1, 7) picks one of six rewards, 1 to 6. The ranges below also
                        // exclude their upper bound: money 20 to 99, pizza 1 to 2, egg 3 to 5,
                        // sandwich 2 to 3, burger 2 to 3.
                        int random_magic_box = Random.Range(1, 7);
                        if (random_magic_box == 1)
                        {
                            int random_money = Random.Range(20, 100);
                            money = money + random_money;
                            hack_save();

                            message = "+" + random_money + " " + MONEY;
                            StartCoroutine(say_to_me("money.wav"));
                        }

                        if (random_magic_box == 2)
                        {
                            int random_pizza = Random.Range(1, 3);
                            fridge_pizza = fridge_pizza + random_pizza;
                            hack_save();

                            StartCoroutine(say_to_me("wow.wav"));
                            message = "+" + random_pizza + " pizza";
                        }

                        if (random_magic_box == 3)
                        {
                            int random_egg = Random.Range(3, 6);
                            fridge_egg = fridge_egg + random_egg;
                            hack_save();

                            StartCoroutine(say_to_me("wow.wav"));
                            message = "+" + random_egg + " " + EGG;
                        }

                        if (random_magic_box == 4)
                        {
                            int random_SANDWICH = Random.Range(2, 4);
                            fridge_sandwich = fridge_sandwich + random_SANDWICH;
                            hack_save();

                            StartCoroutine(say_to_me("wow.wav"));
                            message = "+" + random_SANDWICH + " " + SANDWICH;
                        }

                        if (random_magic_box == 5)
                        {
                            int random_burger = Random.Range(2, 4);
                            fridge_burger = fridge_burger + random_burger;
                            hack_save();

                            StartCoroutine(say_to_me("wow.wav"));

                            message = "+" + random_burger + " " + BURGER;
                        }

                        if (random_magic_box == 6)
                        {
                            // Range(1, 2) with integers can only return 1, so this adds exactly
                            // one chocolate.
                            int random_chocolate = Random.Range(1, 2);
                            fridge_chocolate = fridge_chocolate + random_chocolate;
                            hack_save();

                            StartCoroutine(say_to_me("wow.wav"));

                            message = "+" + random_chocolate + " " + CHOCOLATE;
                        }
                    }
                }
                else
                {
                    message = INTERNET_NEED;
                }
            }

            // Adds money and 1 health, with the gold sound instead of a spoken line.
            if (hit.gameObject.tag == "kapusta")
            {
                Destroy(hit.gameObject);
                money = money + 12;
                StartCoroutine(play_sound(gold));
                health = health + 1;
                hack_save();
            }

            if (hit.gameObject.tag == "krecik")
            {
                Destroy(hit.gameObject);
                krecik_found = krecik_found + 1;
                money = money + 6;
                play = play + 8;
                hack_save();
                StartCoroutine(say_to_me("stupid.wav"));
            }

            // Needs money above 1 but spends none; it adds 1 food and removes the item.
            if (money > 1 && hit.gameObject.tag == "Food")
            {
                Destroy(hit.gameObject);
                food = food + 1;
                hack_save();
            }

            // Costs 40 and gives 20 food. The test is money > 40, so 40 is refused and 41 leaves
            // 1. The object is not destroyed, so it can be bought again after each cooldown.
            if (money > 40 && hit.gameObject.tag == "Food2")
            {
                food = food + 20;
                money = money - 40;
                StartCoroutine(play_sound(cash_register));
                hack_save();
            }
            if (hit.gameObject.tag == "Play")
            {
                Destroy(hit.gameObject);
                play = play + 1;
                hack_save();
            }

            // The "say" tag starts speak.
            if (hit.gameObject.tag == "say")
                StartCoroutine(speak());

            // The shop flags for food and health items follow the set-or-clear pattern; the menu
            // code that reads them decides what a purchase does.
            if (hit.gameObject.tag == "egg") menu_shop_egg = true;
            else menu_shop_egg = false;

            if (hit.gameObject.tag == "health10") menu_shop_health10 = true;
            else menu_shop_health10 = false;

            if (hit.gameObject.tag == "health25") menu_shop_health25 = true;
            else menu_shop_health25 = false;

            if (hit.gameObject.tag == "health50") menu_shop_health50 = true;
            else menu_shop_health50 = false;

            if (hit.gameObject.tag == "burger") menu_shop_burger = true;
            else menu_shop_burger = false;

            if (hit.gameObject.tag == "sandwich") menu_shop_sandwich = true;
            else menu_shop_sandwich = false;

            if (hit.gameObject.tag == "pizza") menu_shop_pizza = true;
            else menu_shop_pizza = false;

            if (hit.gameObject.tag == "chocolate") menu_shop_chocolate = true;
            else menu_shop_chocolate = false;

            // Touching a hat tag shows that hat as a preview. Any other hit hides it again unless
            // I_have_czapka is nonzero, so owned hats stay visible. The same pattern follows for
            // every hat and for okular, okulary, okularyR, rzesy and wasik.
            if (hit.gameObject.tag == "czapka")
            {
                menu_shop_czapka = true;
                czapka_on();
            }
            else
            {
                menu_shop_czapka = false;
                if (I_have_czapka == 0)
                    czapka_off();
            }

            if (hit.gameObject.tag == "czapka2")
            {
                menu_shop_czapka2 = true;
                czapka2_on();
            }
            else
            {
                menu_shop_czapka2 = false;
                if (I_have_czapka2 == 0)
                    czapka2_off();
            }

            if (hit.gameObject.tag == "czapka3")
            {
                menu_shop_czapka3 = true;
                czapka3_on();
            }
            else
            {
                menu_shop_czapka3 = false;
                if (I_have_czapka3 == 0)
                    czapka3_off();
            }

            if (hit.gameObject.tag == "czapka4")
            {
                menu_shop_czapka4 = true;
                czapka4_on();
            }
            else
            {
                menu_shop_czapka4 = false;
                if (I_have_czapka4 == 0)
                    czapka4_off();
            }

            if (hit.gameObject.tag == "czapka5")
            {
                menu_shop_czapka5 = true;
                czapka5_on();
            }
            else
            {
                menu_shop_czapka5 = false;
                if (I_have_czapka5 == 0)
                    czapka5_off();
            }

            if (hit.gameObject.tag == "czapka6")
            {
                menu_shop_czapka6 = true;
                czapka6_on();
            }
            else
            {
                menu_shop_czapka6 = false;
                if (I_have_czapka6 == 0)
                    czapka6_off();
            }

            if (hit.gameObject.tag == "czapka7")
            {
                menu_shop_czapka7 = true;
                czapka7_on();
            }
            else
            {
                menu_shop_czapka7 = false;
                if (I_have_czapka7 == 0)
                    czapka7_off();
            }

            if (hit.gameObject.tag == "czapka8")
            {
                menu_shop_czapka8 = true;
                czapka8_on();
            }
            else
            {
                menu_shop_czapka8 = false;
                if (I_have_czapka8 == 0)
                    czapka8_off();
            }

            if (hit.gameObject.tag == "czapka9")
            {
                menu_shop_czapka9 = true;
                czapka9_on();
            }
            else
            {
                menu_shop_czapka9 = false;
                if (I_have_czapka9 == 0)
                    czapka9_off();
            }

            if (hit.gameObject.tag == "czapka10")
            {
                menu_shop_czapka10 = true;
                czapka10_on();
            }
            else
            {
                menu_shop_czapka10 = false;
                if (I_have_czapka10 == 0)
                    czapka10_off();
            }

            if (hit.gameObject.tag == "okular")
            {
                menu_shop_okular = true;
                okular_on();
            }
            else
            {
                menu_shop_okular = false;
                if (I_have_okular == 0)
                    okular_off();
            }

            if (hit.gameObject.tag == "okulary")
            {
                menu_shop_okulary = true;
                okulary_on();
            }
            else
            {
                menu_shop_okulary = false;
                if (I_have_okulary == 0)
                    okulary_off();
            }

            if (hit.gameObject.tag == "okularyR")
            {
                menu_shop_okularyR = true;
                okularyR_on();
            }
            else
            {
                menu_shop_okularyR = false;
                if (I_have_okularyR == 0)
                    okularyR_off();
            }

            if (hit.gameObject.tag == "rzesy")
            {
                menu_shop_rzesy = true;
                rzesy_on();
            }
            else
            {
                menu_shop_rzesy = false;
                if (I_have_rzesy == 0)
                    rzesy_off();
            }

            if (hit.gameObject.tag == "wasik")
            {
                menu_shop_wasik = true;
                wasik_on();
            }
            else
            {
                menu_shop_wasik = false;
                if (I_have_wasik == 0)
                    wasik_off();
            }

            // Uses the distance_ball measured by the idle routine, not this contact, so any
            // accepted hit kicks the ball while it is within 1.35 units.
            if (distance_ball < 1.35f)
            {
                if (energy > 20)
                {
                    // The force is the raw pet-to-ball offset times ball_kick, without
                    // normalizing. A ball 1.2 units away is pushed 1.2 times as hard as one 1 unit
                    // away.
                    ball.GetComponent<Rigidbody>().AddForce((ball.transform.position - PetTransform.transform.position) * ball_kick);
                    StartCoroutine(OneSound(basket_sound, 1f, 1f));
                    StartCoroutine(play_add(3, 1));
                }
                else
                {
                    // Below 21 energy the pet refuses instead of kicking.
                    StartCoroutine(SayNo());
                }
            }

            // A rest spot that is refused only when energy and play are both 100. Otherwise it
            // adds energy and play, flattens both eyes to a fixed y scale and shows Zzz.
            if (hit.gameObject.tag == "lezak")
            {
                if (energy == 100 && play == 100)
                {
                    StartCoroutine(SayNo());
                    sleep_now = false;
                }
                else
                {
                    StartCoroutine(energy_add(1, 6));
                    StartCoroutine(play_add(1, 7));
                    // Transform.localScale returns a copy, so the vector is changed and written
                    // back.
                    Vector3 leftEyeScale = leftEye.transform.localScale;
                    leftEyeScale.y = 0.088487f;
                    leftEye.transform.localScale = leftEyeScale;
                    Vector3 rightEyeScale = rightEye.transform.localScale;
                    rightEyeScale.y = 0.088487f;
                    rightEye.transform.localScale = rightEyeScale;
                    Zzz.GetComponent<Renderer>().enabled = true;
                }
            }
            else
            {
                // Every non-lezak hit clears sleep_now here. The bed block below runs later and
                // sets it again, so the order of these two blocks matters.
                sleep_now = false;
            }

            // Bed adds energy only below 100, and then sets puniam and sleep_now.
            if (hit.gameObject.tag == "bed")
            {
                if (energy == 100)
                {
                    StartCoroutine(SayNo());
                }
                else
                {
                    StartCoroutine(energy_add(1, 5));
                    puniam = 1;
                    Zzz.GetComponent<Renderer>().enabled = true;
                    sleep_now = true;
                }
            }
            else if (hit.gameObject.tag != "lezak")
            {
                // The else-if skips lezak, so the Zzz shown by the rest spot stays visible.
                Zzz.GetComponent<Renderer>().enabled = false;
                sleep_now = false;
                puniam = 0;
            }

            // The pool adds play and shows bubbles only while the latest accepted hit is the pool;
            // any other hit hides them.
            if (hit.gameObject.tag == "basen")
            {
                StartCoroutine(play_add(1, 3));
                SoapBubbles.GetComponent<Renderer>().enabled = true;
                StartCoroutine(vibrations());
            }
            else
            {
                SoapBubbles.GetComponent<Renderer>().enabled = false;
            }

            if (hit.gameObject.tag == "shit") menu_shit = true;
            else menu_shit = false;

            if (hit.gameObject.tag == "fridge") menu_fridge = true;
            else menu_fridge = false;

            if (hit.gameObject.tag == "tv") menu_tv = true;
            else menu_tv = false;

            if (hit.gameObject.tag == "red_button") menu_red_button = true;
            else menu_red_button = false;

            if (hit.gameObject.tag == "potaty_vs_shit") menu_potaty_vs_shit = true;
            else menu_potaty_vs_shit = false;

            if (hit.gameObject.tag == "flappy") menu_flappy = true;
            else menu_flappy = false;

            if (hit.gameObject.tag == "pc") menu_game = true;
            else menu_game = false;

            if (hit.gameObject.tag == "szafa") menu_szafa = true;
            else menu_szafa = false;

            if (hit.gameObject.tag == "health") menu_health = true;
            else menu_health = false;

            if (hit.gameObject.tag == "shop") menu_shop = true;
            else menu_shop = false;

            // Entering school also clears menu_name.
            if (hit.gameObject.tag == "school")
            {
                menu_school = true;
                menu_name = false;
            }
            else menu_school = false;

            if (hit.gameObject.tag == "hifi") menu_hifi = true;
            else menu_hifi = false;

            if (hit.gameObject.tag == "matma") menu_matma = true;
            else menu_matma = false;

            if (hit.gameObject.tag == "wlacznik") menu_wlacznik = true;
            else menu_wlacznik = false;

            // The gate reopens only after this wait, so accepted hits are at least wait_collision
            // seconds apart.
            yield return new WaitForSeconds(wait_collision);
            one_on_controller_Hit = true;
        }
    }

    /// <summary>
    /// Shows the three parts of the first hat. Toggling Renderer.enabled instead of deactivating
    /// keeps the objects active, so GameObject.Find, which finds only active objects, can still
    /// locate them in the matching off call.
    /// </summary>
    public virtual void czapka_on()
    {
        GameObject.Find("Czapka1-1").GetComponent<Renderer>().enabled = true;
        GameObject.Find("Czapka1-2").GetComponent<Renderer>().enabled = true;
        GameObject.Find("Czapka1-3").GetComponent<Renderer>().enabled = true;
    }
    /// <summary>
    /// Hides the same three parts.
    /// </summary>
    public virtual void czapka_off()
    {
        GameObject.Find("Czapka1-1").GetComponent<Renderer>().enabled = false;
        GameObject.Find("Czapka1-2").GetComponent<Renderer>().enabled = false;
        GameObject.Find("Czapka1-3").GetComponent<Renderer>().enabled = false;
    }

    /// <summary>
    /// Hats 2 and 3 use the same three-part naming pattern.
    /// </summary>
    public virtual void czapka2_on()
    {
        GameObject.Find("Czapka2-1").GetComponent<Renderer>().enabled = true;
        GameObject.Find("Czapka2-2").GetComponent<Renderer>().enabled = true;
        GameObject.Find("Czapka2-3").GetComponent<Renderer>().enabled = true;
    }
    public virtual void czapka2_off()
    {
        GameObject.Find("Czapka2-1").GetComponent<Renderer>().enabled = false;
        GameObject.Find("Czapka2-2").GetComponent<Renderer>().enabled = false;
        GameObject.Find("Czapka2-3").GetComponent<Renderer>().enabled = false;
    }

    public virtual void czapka3_on()
    {
        GameObject.Find("Czapka3-1").GetComponent<Renderer>().enabled = true;
        GameObject.Find("Czapka3-2").GetComponent<Renderer>().enabled = true;
        GameObject.Find("Czapka3-3").GetComponent<Renderer>().enabled = true;
    }
    public virtual void czapka3_off()
    {
        GameObject.Find("Czapka3-1").GetComponent<Renderer>().enabled = false;
        GameObject.Find("Czapka3-2").GetComponent<Renderer>().enabled = false;
        GameObject.Find("Czapka3-3").GetComponent<Renderer>().enabled = false;
    }

    /// <summary>
    /// Hats 4 to 9 have two parts each, against three for hats 1 to 3.
    /// </summary>
    public virtual void czapka4_on()
    {
        GameObject.Find("Czapka4-1").GetComponent<Renderer>().enabled = true;
        GameObject.Find("Czapka4-2").GetComponent<Renderer>().enabled = true;
    }
    public virtual void czapka4_off()
    {
        GameObject.Find("Czapka4-1").GetComponent<Renderer>().enabled = false;
        GameObject.Find("Czapka4-2").GetComponent<Renderer>().enabled = false;
    }

    public virtual void czapka5_on()
    {
        GameObject.Find("Czapka5-1").GetComponent<Renderer>().enabled = true;
        GameObject.Find("Czapka5-2").GetComponent<Renderer>().enabled = true;
    }
    public virtual void czapka5_off()
    {
        GameObject.Find("Czapka5-1").GetComponent<Renderer>().enabled = false;
        GameObject.Find("Czapka5-2").GetComponent<Renderer>().enabled = false;
    }

    public virtual void czapka6_on()
    {
        GameObject.Find("Czapka6-1").GetComponent<Renderer>().enabled = true;
        GameObject.Find("Czapka6-2").GetComponent<Renderer>().enabled = true;
    }
    public virtual void czapka6_off()
    {
        GameObject.Find("Czapka6-1").GetComponent<Renderer>().enabled = false;
        GameObject.Find("Czapka6-2").GetComponent<Renderer>().enabled = false;
    }

    public virtual void czapka7_on()
    {
        GameObject.Find("Czapka7-1").GetComponent<Renderer>().enabled = true;
        GameObject.Find("Czapka7-2").GetComponent<Renderer>().enabled = true;
    }
    public virtual void czapka7_off()
    {
        GameObject.Find("Czapka7-1").GetComponent<Renderer>().enabled = false;
        GameObject.Find("Czapka7-2").GetComponent<Renderer>().enabled = false;
    }

    public virtual void czapka8_on()
    {
        GameObject.Find("Czapka8-1").GetComponent<Renderer>().enabled = true;
        GameObject.Find("Czapka8-2").GetComponent<Renderer>().enabled = true;
    }
    public virtual void czapka8_off()
    {
        GameObject.Find("Czapka8-1").GetComponent<Renderer>().enabled = false;
        GameObject.Find("Czapka8-2").GetComponent<Renderer>().enabled = false;
    }

    /// <summary>
    /// The last pair shown here; the name pattern "CzapkaN-k" must match the scene objects exactly.
    /// </summary>
    public virtual void czapka9_on()
    {
        GameObject.Find("Czapka9-1").GetComponent<Renderer>().enabled = true;
        GameObject.Find("Czapka9-2").GetComponent<Renderer>().enabled = true;
    }
    public virtual void czapka9_off()
    {
        GameObject.Find("Czapka9-1").GetComponent<Renderer>().enabled = false;
        GameObject.Find("Czapka9-2").GetComponent<Renderer>().enabled = false;
    }
}
