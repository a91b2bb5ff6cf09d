/*
 * Coroutine steps for VirtualPet written as explicit state machines on the Boo.Lang generator base
 * classes. Each generator stores its owner and arguments and hands out a fresh enumerator from
 * GetEnumerator; each enumerator's MoveNext switches on _state, runs the code up to the next wait
 * and returns Yield with the state to resume in and a WaitForSeconds, or calls YieldDefault(1) and
 * returns false when done. State 1 means finished, and the unlisted starting state takes the
 * default branch. The enumerators read and write the pet's fields through Owner, closing and
 * reopening the same gate flags the pet's own coroutines use.
 */
using System.Collections.Generic;

public partial class VirtualPet : UnityEngine.MonoBehaviour
{
    internal sealed partial class ControllerHitGenerator : Boo.Lang.GenericGenerator<UnityEngine.WaitForSeconds>
    {
        internal sealed partial class ControllerHitEnumerator : Boo.Lang.GenericGeneratorEnumerator<UnityEngine.WaitForSeconds>, System.Collections.IEnumerator
        {
            /// <summary>
            /// Gated by one_on_controller_Hit: a hit is handled only while the gate is open, and
            /// the gate stays closed for wait_collision seconds afterwards, so contacts in that
            /// time are ignored, not queued.
            /// </summary>
            public override bool MoveNext()
            {
                switch (_state)
                {
                    case 1:
                        return false;
                    // Resumed after the wait: reopens the gate, then falls through to finish the
                    // run.
                    case 2:
                        Owner.one_on_controller_Hit = true;
                        break;
                    default:
                        if (Owner.one_on_controller_Hit)
                        {
                            HandleHit();
                            // The wait length is read from wait_collision at the moment of the
                            // hit.
                            return Yield(2, new UnityEngine.WaitForSeconds(Owner.wait_collision));
                        }
                        break;
                }
                // Marks the run finished; a later MoveNext lands in case 1 and returns false
                // again.
                YieldDefault(1);
                return false;
            }

            private void HandleHit()
            {
                // Closes the gate first, so another hit enumerator started before the wait ends
                // finds it closed.
                Owner.one_on_controller_Hit = false;
                // Tags are compared by exact string equality; each need_level tag only sets the
                // message, and any other tag leaves the previous message in place.
                if (Hit.gameObject.tag == "need_level_1")
                    Owner.message = Owner.I_NEED + " LEVEL 1";
                if (Hit.gameObject.tag == "need_level_2")
                    Owner.message = Owner.I_NEED + " LEVEL 2";
                if (Hit.gameObject.tag == "need_level_3")
                    Owner.message = Owner.I_NEED + " LEVEL 3";
                if (Hit.gameObject.tag == "need_level_5")
                    Owner.message = Owner.I_NEED + " LEVEL 5";
                if (Hit.gameObject.tag == "need_level_8")
                    Owner.message = Owner.I_NEED + " LEVEL 8";
                // The two-way flags here and below follow the current contact: each is set for its
                // own tag and cleared by any other, so only the menu of the last touched object
                // stays open.
                if (Hit.gameObject.tag == "need_full")
                    Owner.menu_buy_me = 1;
                else
                    Owner.menu_buy_me = 0;
                if (Hit.gameObject.tag == "secret")
                    Owner.menu_secret = "menu";
                else
                    Owner.menu_secret = "null";
                // Pickups are destroyed on contact so each is collected once; this one gives 7
                // play and 11 money.
                if (Hit.gameObject.tag == "dynia")
                {
                    UnityEngine.Object.Destroy(Hit.gameObject);
                    Owner.play = Owner.play + 7;
                    Owner.money = Owner.money + 11;
                    Owner.StartCoroutine(Owner.say_to_me("wow.wav"));
                    Owner.hack_save();
                }
                if (Hit.gameObject.tag == "money")
                {
                    // Adds 7 money and 5 play with the coin sound and counts the find in
                    // find_coin.
                    UnityEngine.Object.Destroy(Hit.collider.gameObject);
                    Owner.find_coin = Owner.find_coin + 1;
                    Owner.money = Owner.money + 7;
                    Owner.StartCoroutine(Owner.play_sound(Owner.gold));
                    Owner.play = Owner.play + 5;
                    Owner.StartCoroutine(Owner.say_to_me("money.wav"));
                    Owner.hack_save();
                }
                // Worth 25 money and 10 play.
                if (Hit.gameObject.tag == "perla")
                {
                    UnityEngine.Object.Destroy(Hit.gameObject);
                    Owner.StartCoroutine(Owner.say_to_me("wow.wav"));
                    Owner.money = Owner.money + 25;
                    Owner.play = Owner.play + 10;
                    Owner.hack_save();
                }
                if (Hit.gameObject.tag == "magic_box")
                {
                    // Rewards need internet equal to 1; otherwise only the INTERNET_NEED message
                    // is shown and the box stays in place.
                    if (Owner.internet == 1)
                    {
                        // Only the day-of-month number is kept, so a claim on the 5th blocks any
                        // later hit whose TimeNow.Day is also 5.
                        if (Owner.TimeNow.Day == Owner.wczoraj_magic_box)
                            Owner.message = Owner.ONLY_ONCE_DAY;
                        else
                        {
                            Owner.wczoraj_magic_box = Owner.TimeNow.Day;
                            // The claimed day is stored in PlayerPrefs under wczoraj_magic_box as
                            // well as in the field, and the box is destroyed only once a claim
                            // succeeds.
                            UnityEngine.PlayerPrefs.SetInt("wczoraj_magic_box", Owner.TimeNow.Day);
                            UnityEngine.Object.Destroy(Hit.gameObject);
                            // Integer Range(1, 7) yields 1 to 6, one value for each reward branch
                            // below.
                            RewardKind = UnityEngine.Random.Range(1, 7);
                            if (RewardKind == 1)
                            {
                                // Adds 20 to 99 money, shown as "+N" followed by the MONEY text.
                                MoneyReward = UnityEngine.Random.Range(20, 100);
                                Owner.money = Owner.money + MoneyReward;
                                Owner.hack_save();
                                Owner.message = "+" + MoneyReward + " " + Owner.MONEY;
                                Owner.StartCoroutine(Owner.say_to_me("money.wav"));
                            }
                            if (RewardKind == 2)
                            {
                                // Adds 1 or 2 pizzas to the fridge.
                                PizzaReward = UnityEngine.Random.Range(1, 3);
                                Owner.fridge_pizza = Owner.fridge_pizza + PizzaReward;
                                Owner.hack_save();
                                Owner.StartCoroutine(Owner.say_to_me("wow.wav"));
                                Owner.message = "+" + PizzaReward + " pizza";
                            }
                            if (RewardKind == 3)
                            {
                                // Adds 3 to 5 eggs.
                                EggReward = UnityEngine.Random.Range(3, 6);
                                Owner.fridge_egg = Owner.fridge_egg + EggReward;
                                Owner.hack_save();
                                Owner.StartCoroutine(Owner.say_to_me("wow.wav"));
                                Owner.message = "+" + EggReward + " " + Owner.EGG;
                            }
                            if (RewardKind == 4)
                            {
                                // Adds 2 or 3 sandwiches.
                                SandwichReward = UnityEngine.Random.Range(2, 4);
                                Owner.fridge_sandwich = Owner.fridge_sandwich + SandwichReward;
                                Owner.hack_save();
                                Owner.StartCoroutine(Owner.say_to_me("wow.wav"));
                                Owner.message = "+" + SandwichReward + " " + Owner.SANDWICH;
                            }
                            if (RewardKind == 5)
                            {
                                // Adds 2 or 3 burgers.
                                BurgerReward = UnityEngine.Random.Range(2, 4);
                                Owner.fridge_burger = Owner.fridge_burger + BurgerReward;
                                Owner.hack_save();
                                Owner.StartCoroutine(Owner.say_to_me("wow.wav"));
                                Owner.message = "+" + BurgerReward + " " + Owner.BURGER;
                            }
                            if (RewardKind == 6)
                            {
                                // Range(1, 2) on ints excludes 2, so this branch always adds
                                // exactly 1 chocolate.
                                ChocolateReward = UnityEngine.Random.Range(1, 2);
                                Owner.fridge_chocolate = Owner.fridge_chocolate + ChocolateReward;
                                Owner.hack_save();
                                Owner.StartCoroutine(Owner.say_to_me("wow.wav"));
                                Owner.message = "+" + ChocolateReward + " " + Owner.CHOCOLATE;
                            }
                        }
                    }
                    else
                        Owner.message = Owner.INTERNET_NEED;
                }
                // Gives 12 money and 1 health with the coin sound.
                if (Hit.gameObject.tag == "kapusta")
                {
                    UnityEngine.Object.Destroy(Hit.gameObject);
                    Owner.money = Owner.money + 12;
                    Owner.StartCoroutine(Owner.play_sound(Owner.gold));
                    Owner.health = Owner.health + 1;
                    Owner.hack_save();
                }
                // Gives 6 money and 8 play and counts the find in krecik_found.
                if (Hit.gameObject.tag == "krecik")
                {
                    UnityEngine.Object.Destroy(Hit.gameObject);
                    Owner.krecik_found = Owner.krecik_found + 1;
                    Owner.money = Owner.money + 6;
                    Owner.play = Owner.play + 8;
                    Owner.hack_save();
                    Owner.StartCoroutine(Owner.say_to_me("stupid.wav"));
                }
                // Needs money above 1 but charges nothing: with money 1 the item is left in place;
                // with money 2 it is eaten for 1 food.
                if (Owner.money > 1 && Hit.gameObject.tag == "Food")
                {
                    UnityEngine.Object.Destroy(Hit.gameObject);
                    Owner.food = Owner.food + 1;
                    Owner.hack_save();
                }
                // The item is not destroyed, so it can be bought again on each later hit; money
                // must exceed 40, so money 40 buys nothing and money 45 leaves 5 after adding 20
                // food.
                if (Owner.money > 40 && Hit.gameObject.tag == "Food2")
                {
                    Owner.food = Owner.food + 20;
                    Owner.money = Owner.money - 40;
                    Owner.StartCoroutine(Owner.play_sound(Owner.cash_register));
                    Owner.hack_save();
                }
                if (Hit.gameObject.tag == "Play")
                {
                    UnityEngine.Object.Destroy(Hit.gameObject);
                    Owner.play = Owner.play + 1;
                    Owner.hack_save();
                }
                // Starts speak, which only talks when its own can_speak and one_speak flags allow.
                if (Hit.gameObject.tag == "say")
                    Owner.StartCoroutine(Owner.speak());
                // Each shop flag keeps its item's buy menu open only while that item is the last
                // thing touched.
                if (Hit.gameObject.tag == "egg")
                    Owner.menu_shop_egg = true;
                else
                    Owner.menu_shop_egg = false;
                if (Hit.gameObject.tag == "health10")
                    Owner.menu_shop_health10 = true;
                else
                    Owner.menu_shop_health10 = false;
                if (Hit.gameObject.tag == "health25")
                    Owner.menu_shop_health25 = true;
                else
                    Owner.menu_shop_health25 = false;
                if (Hit.gameObject.tag == "health50")
                    Owner.menu_shop_health50 = true;
                else
                    Owner.menu_shop_health50 = false;
                if (Hit.gameObject.tag == "burger")
                    Owner.menu_shop_burger = true;
                else
                    Owner.menu_shop_burger = false;
                if (Hit.gameObject.tag == "sandwich")
                    Owner.menu_shop_sandwich = true;
                else
                    Owner.menu_shop_sandwich = false;
                if (Hit.gameObject.tag == "pizza")
                    Owner.menu_shop_pizza = true;
                else
                    Owner.menu_shop_pizza = false;
                if (Hit.gameObject.tag == "chocolate")
                    Owner.menu_shop_chocolate = true;
                else
                    Owner.menu_shop_chocolate = false;
                // Touching a hat stand shows that hat as a preview; any other contact hides it
                // again unless I_have_czapka differs from 0.
                if (Hit.gameObject.tag == "czapka")
                {
                    Owner.menu_shop_czapka = true;
                    Owner.czapka_on();
                }
                else
                {
                    Owner.menu_shop_czapka = false;
                    if (Owner.I_have_czapka == 0)
                        Owner.czapka_off();
                }
                if (Hit.gameObject.tag == "czapka2")
                {
                    Owner.menu_shop_czapka2 = true;
                    Owner.czapka2_on();
                }
                else
                {
                    Owner.menu_shop_czapka2 = false;
                    if (Owner.I_have_czapka2 == 0)
                        Owner.czapka2_off();
                }
                if (Hit.gameObject.tag == "czapka3")
                {
                    Owner.menu_shop_czapka3 = true;
                    Owner.czapka3_on();
                }
                else
                {
                    Owner.menu_shop_czapka3 = false;
                    if (Owner.I_have_czapka3 == 0)
                        Owner.czapka3_off();
                }
                if (Hit.gameObject.tag == "czapka4")
                {
                    Owner.menu_shop_czapka4 = true;
                    Owner.czapka4_on();
                }
                else
                {
                    Owner.menu_shop_czapka4 = false;
                    if (Owner.I_have_czapka4 == 0)
                        Owner.czapka4_off();
                }
                if (Hit.gameObject.tag == "czapka5")
                {
                    Owner.menu_shop_czapka5 = true;
                    Owner.czapka5_on();
                }
                else
                {
                    Owner.menu_shop_czapka5 = false;
                    if (Owner.I_have_czapka5 == 0)
                        Owner.czapka5_off();
                }
                if (Hit.gameObject.tag == "czapka6")
                {
                    Owner.menu_shop_czapka6 = true;
                    Owner.czapka6_on();
                }
                else
                {
                    Owner.menu_shop_czapka6 = false;
                    if (Owner.I_have_czapka6 == 0)
                        Owner.czapka6_off();
                }
                if (Hit.gameObject.tag == "czapka7")
                {
                    Owner.menu_shop_czapka7 = true;
                    Owner.czapka7_on();
                }
                else
                {
                    Owner.menu_shop_czapka7 = false;
                    if (Owner.I_have_czapka7 == 0)
                        Owner.czapka7_off();
                }
                if (Hit.gameObject.tag == "czapka8")
                {
                    Owner.menu_shop_czapka8 = true;
                    Owner.czapka8_on();
                }
                else
                {
                    Owner.menu_shop_czapka8 = false;
                    if (Owner.I_have_czapka8 == 0)
                        Owner.czapka8_off();
                }
                if (Hit.gameObject.tag == "czapka9")
                {
                    Owner.menu_shop_czapka9 = true;
                    Owner.czapka9_on();
                }
                else
                {
                    Owner.menu_shop_czapka9 = false;
                    if (Owner.I_have_czapka9 == 0)
                        Owner.czapka9_off();
                }
                if (Hit.gameObject.tag == "czapka10")
                {
                    Owner.menu_shop_czapka10 = true;
                    Owner.czapka10_on();
                }
                else
                {
                    Owner.menu_shop_czapka10 = false;
                    if (Owner.I_have_czapka10 == 0)
                        Owner.czapka10_off();
                }
                // The okular, okulary, okularyR, rzesy and wasik items follow the same preview
                // rule as the hats.
                if (Hit.gameObject.tag == "okular")
                {
                    Owner.menu_shop_okular = true;
                    Owner.okular_on();
                }
                else
                {
                    Owner.menu_shop_okular = false;
                    if (Owner.I_have_okular == 0)
                        Owner.okular_off();
                }
                if (Hit.gameObject.tag == "okulary")
                {
                    Owner.menu_shop_okulary = true;
                    Owner.okulary_on();
                }
                else
                {
                    Owner.menu_shop_okulary = false;
                    if (Owner.I_have_okulary == 0)
                        Owner.okulary_off();
                }
                if (Hit.gameObject.tag == "okularyR")
                {
                    Owner.menu_shop_okularyR = true;
                    Owner.okularyR_on();
                }
                else
                {
                    Owner.menu_shop_okularyR = false;
                    if (Owner.I_have_okularyR == 0)
                        Owner.okularyR_off();
                }
                if (Hit.gameObject.tag == "rzesy")
                {
                    Owner.menu_shop_rzesy = true;
                    Owner.rzesy_on();
                }
                else
                {
                    Owner.menu_shop_rzesy = false;
                    if (Owner.I_have_rzesy == 0)
                        Owner.rzesy_off();
                }
                if (Hit.gameObject.tag == "wasik")
                {
                    Owner.menu_shop_wasik = true;
                    Owner.wasik_on();
                }
                else
                {
                    Owner.menu_shop_wasik = false;
                    if (Owner.I_have_wasik == 0)
                        Owner.wasik_off();
                }
                // Runs on every hit whatever the tag: when distance_ball is below 1.35 the pet
                // kicks if energy is above 20, and says no otherwise.
                if (!(Owner.distance_ball >= 1.35f))
                {
                    if (Owner.energy > 20)
                    {
                        // The force is the unnormalised offset from pet to ball times ball_kick,
                        // so a ball 1.2 units away is pushed twice as hard as one 0.6 away; the
                        // sound and play_add starts do nothing while their gates are closed.
                        Owner.ball.GetComponent<UnityEngine.Rigidbody>().AddForce((Owner.ball.transform.position - Owner.PetTransform.transform.position) * Owner.ball_kick);
                        Owner.StartCoroutine(Owner.OneSound(Owner.basket_sound, 1f, 1f));
                        Owner.StartCoroutine(Owner.play_add(3, 1));
                    }
                    else
                        Owner.StartCoroutine(Owner.SayNo());
                }
                // On the lezak the pet rests only when energy or play is below 100; with both at
                // 100 it refuses and sleep_now is cleared.
                if (Hit.gameObject.tag == "lezak")
                {
                    if (Owner.energy == 100 && Owner.play == 100)
                    {
                        Owner.StartCoroutine(Owner.SayNo());
                        Owner.sleep_now = false;
                    }
                    else
                    {
                        Owner.StartCoroutine(Owner.energy_add(1, 6));
                        Owner.StartCoroutine(Owner.play_add(1, 7));
                        // Both eyes keep their x and z and get y 0.088487, and Zzz is shown while
                        // resting.
                        LeftEyeScaleY = 0.088487f;
                        LeftEyeScale = Owner.leftEye.transform.localScale;
                        LeftEyeScale.y = LeftEyeScaleY;
                        Owner.leftEye.transform.localScale = LeftEyeScale;
                        RightEyeScaleY = 0.088487f;
                        RightEyeScale = Owner.rightEye.transform.localScale;
                        RightEyeScale.y = RightEyeScaleY;
                        Owner.rightEye.transform.localScale = RightEyeScale;
                        Owner.Zzz.GetComponent<UnityEngine.Renderer>().enabled = true;
                    }
                }
                else
                    Owner.sleep_now = false;
                // Order matters: the lezak branch above clears sleep_now for every other tag, so
                // this later bed branch is what leaves sleep_now true after a bed hit.
                if (Hit.gameObject.tag == "bed")
                {
                    if (Owner.energy == 100)
                        Owner.StartCoroutine(Owner.SayNo());
                    else
                    {
                        // Bed sleep starts energy_add(1, 5) and sets puniam to 1; at full energy
                        // the pet refuses instead.
                        Owner.StartCoroutine(Owner.energy_add(1, 5));
                        Owner.puniam = 1;
                        Owner.Zzz.GetComponent<UnityEngine.Renderer>().enabled = true;
                        Owner.sleep_now = true;
                    }
                }
                else if (Hit.gameObject.tag != "lezak")
                {
                    // Any contact other than the bed or the lezak hides Zzz and clears sleep_now
                    // and puniam.
                    Owner.Zzz.GetComponent<UnityEngine.Renderer>().enabled = false;
                    Owner.sleep_now = false;
                    Owner.puniam = 0;
                }
                // The pool starts play_add(1, 3) and vibrations and shows the bubbles; any other
                // contact hides them.
                if (Hit.gameObject.tag == "basen")
                {
                    Owner.StartCoroutine(Owner.play_add(1, 3));
                    Owner.SoapBubbles.GetComponent<UnityEngine.Renderer>().enabled = true;
                    Owner.StartCoroutine(Owner.vibrations());
                }
                else
                    Owner.SoapBubbles.GetComponent<UnityEngine.Renderer>().enabled = false;
                if (Hit.gameObject.tag == "shit")
                    Owner.menu_shit = true;
                else
                    Owner.menu_shit = false;
                if (Hit.gameObject.tag == "fridge")
                    Owner.menu_fridge = true;
                else
                    Owner.menu_fridge = false;
                if (Hit.gameObject.tag == "tv")
                    Owner.menu_tv = true;
                else
                    Owner.menu_tv = false;
                if (Hit.gameObject.tag == "red_button")
                    Owner.menu_red_button = true;
                else
                    Owner.menu_red_button = false;
                if (Hit.gameObject.tag == "potaty_vs_shit")
                    Owner.menu_potaty_vs_shit = true;
                else
                    Owner.menu_potaty_vs_shit = false;
                if (Hit.gameObject.tag == "flappy")
                    Owner.menu_flappy = true;
                else
                    Owner.menu_flappy = false;
                // The pc tag drives menu_game rather than a flag of its own name.
                if (Hit.gameObject.tag == "pc")
                    Owner.menu_game = true;
                else
                    Owner.menu_game = false;
                if (Hit.gameObject.tag == "szafa")
                    Owner.menu_szafa = true;
                else
                    Owner.menu_szafa = false;
                if (Hit.gameObject.tag == "health")
                    Owner.menu_health = true;
                else
                    Owner.menu_health = false;
                if (Hit.gameObject.tag == "shop")
                    Owner.menu_shop = true;
                else
                    Owner.menu_shop = false;
                // Opening school also clears menu_name; other tags only clear menu_school.
                if (Hit.gameObject.tag == "school")
                { Owner.menu_school = true; Owner.menu_name = false; }
                else
                    Owner.menu_school = false;
                if (Hit.gameObject.tag == "hifi")
                    Owner.menu_hifi = true;
                else
                    Owner.menu_hifi = false;
                if (Hit.gameObject.tag == "matma")
                    Owner.menu_matma = true;
                else
                    Owner.menu_matma = false;
                if (Hit.gameObject.tag == "wlacznik")
                    Owner.menu_wlacznik = true;
                else
                    Owner.menu_wlacznik = false;
            }
        }
    }
    /// <summary>
    /// Runs the same steps as Fart: the starting state closes oneSayFart and waits 30 to 119
    /// seconds, state 2 starts one_shit and reopens the gate.
    /// </summary>
    [System.Serializable]
    internal sealed class RandomFartGenerator : Boo.Lang.GenericGenerator<UnityEngine.WaitForSeconds>
    {

        internal VirtualPet Owner;

        public RandomFartGenerator(VirtualPet owner)
        {
            Owner = owner;
        }

        /// <summary>
        /// Each call returns a new enumerator starting from the beginning, so enumerating the
        /// generator twice runs the steps twice.
        /// </summary>
        public override System.Collections.Generic.IEnumerator<UnityEngine.WaitForSeconds> GetEnumerator()
        {
            return new VirtualPet.RandomFartGenerator.RandomFartEnumerator(Owner);
        }
        [System.Serializable]
        internal sealed class RandomFartEnumerator : Boo.Lang.GenericGeneratorEnumerator<UnityEngine.WaitForSeconds>, System.Collections.IEnumerator
        {

            internal VirtualPet Owner;

            public RandomFartEnumerator(VirtualPet owner)
            {
                Owner = owner;
            }

            /// <summary>
            /// State 2 is reached only after the wait, so one_shit starts and the gate reopens in
            /// the same step.
            /// </summary>
            public override bool MoveNext()
            {
                switch (_state)
                {
                    case 1:
                        return false;
                    case 2:
                        Owner.StartCoroutine(Owner.one_shit());
                        Owner.oneSayFart = true;
                        break;
                    default:
                        // With the gate closed the run ends at once without any wait.
                        if (Owner.oneSayFart)
                        {
                            Owner.oneSayFart = false;
                            return Yield(2, new UnityEngine.WaitForSeconds(UnityEngine.Random.Range(30, 120)));
                        }
                        break;
                }
                YieldDefault(1);
                return false;
            }
        }
    }
    /// <summary>
    /// Same steps as one_shit: the voiced path goes from the start to state 2 then 3, the silent
    /// path straight to 4, and states 3 and 4 both take 3 food and save.
    /// </summary>
    [System.Serializable]
    internal sealed class FartSpawnGenerator : Boo.Lang.GenericGenerator<UnityEngine.WaitForSeconds>
    {

        internal VirtualPet Owner;

        public FartSpawnGenerator(VirtualPet owner)
        {
            Owner = owner;
        }

        public override System.Collections.Generic.IEnumerator<UnityEngine.WaitForSeconds> GetEnumerator()
        {
            return new VirtualPet.FartSpawnGenerator.FartSpawnEnumerator(Owner);
        }
        [System.Serializable]
        internal sealed class FartSpawnEnumerator : Boo.Lang.GenericGeneratorEnumerator<UnityEngine.WaitForSeconds>, System.Collections.IEnumerator
        {
            /// <summary>
            /// Scratch values for the lift, the new height and the whole position written back, one
            /// pair per path.
            /// </summary>
            internal float SpawnHeight;

            internal UnityEngine.Vector3 SpawnPosition;

            internal float SpawnHeightAlt;

            internal UnityEngine.Vector3 SpawnPositionAlt;

            internal VirtualPet Owner;

            public FartSpawnEnumerator(VirtualPet owner)
            {
                Owner = owner;
            }

            public override bool MoveNext()
            {
                switch (_state)
                {
                    case 1:
                        return false;
                    case 2:
                        Owner.StartCoroutine(Owner.say_to_me("ofuck.wav"));
                        // The second clip plays one second after the first, then two more seconds
                        // pass before food is taken.
                        return Yield(3, new UnityEngine.WaitForSeconds(2f));
                    case 3:
                    case 4:
                        Owner.food = Owner.food - 3;
                        Owner.hack_save();
                        break;
                    default:
                        // can_speak_now chooses the path; on either one the pet is lifted 0.9
                        // units and objectToSpawn appears at PlaceSpawn.
                        if (Owner.can_speak_now)
                        {
                            Owner.StartCoroutine(Owner.say_to_me("fart.wav"));
                            // The position is copied out, its y changed and the whole vector
                            // written back, since a Vector3 read from a transform is a copy.
                            SpawnHeight = Owner.PetTransform.transform.position.y + 0.9f;
                            SpawnPosition = Owner.PetTransform.transform.position;
                            SpawnPosition.y = SpawnHeight;
                            Owner.PetTransform.transform.position = SpawnPosition;
                            UnityEngine.Object.Instantiate<UnityEngine.Transform>(Owner.objectToSpawn, Owner.PlaceSpawn.transform.position, UnityEngine.Quaternion.identity);
                            return Yield(2, new UnityEngine.WaitForSeconds(1f));
                        }
                        SpawnHeightAlt = Owner.PetTransform.transform.position.y + 0.9f;
                        SpawnPositionAlt = Owner.PetTransform.transform.position;
                        SpawnPositionAlt.y = SpawnHeightAlt;
                        Owner.PetTransform.transform.position = SpawnPositionAlt;
                        UnityEngine.Object.Instantiate<UnityEngine.Transform>(Owner.objectToSpawn, Owner.PlaceSpawn.transform.position, UnityEngine.Quaternion.identity);
                        return Yield(4, new UnityEngine.WaitForSeconds(1f));
                }
                YieldDefault(1);
                return false;
            }
        }
    }
    /// <summary>
    /// Same steps as SayNo: plays no.wav and holds oneSayNo closed for 2 seconds.
    /// </summary>
    [System.Serializable]
    internal sealed class SayNoGenerator : Boo.Lang.GenericGenerator<UnityEngine.WaitForSeconds>
    {

        internal VirtualPet Owner;

        public SayNoGenerator(VirtualPet owner)
        {
            Owner = owner;
        }

        public override System.Collections.Generic.IEnumerator<UnityEngine.WaitForSeconds> GetEnumerator()
        {
            return new VirtualPet.SayNoGenerator.SayNoEnumerator(Owner);
        }
        [System.Serializable]
        internal sealed class SayNoEnumerator : Boo.Lang.GenericGeneratorEnumerator<UnityEngine.WaitForSeconds>, System.Collections.IEnumerator
        {

            internal VirtualPet Owner;

            public SayNoEnumerator(VirtualPet owner)
            {
                Owner = owner;
            }

            /// <summary>
            /// The starting state closes oneSayNo and starts the clip, state 2 reopens it two
            /// seconds later; a start while closed finishes at once.
            /// </summary>
            public override bool MoveNext()
            {
                switch (_state)
                {
                    case 1:
                        return false;
                    case 2:
                        Owner.oneSayNo = true;
                        break;
                    default:
                        if (Owner.oneSayNo)
                        {
                            Owner.oneSayNo = false;
                            Owner.StartCoroutine(Owner.say_to_me("no.wav"));
                            return Yield(2, new UnityEngine.WaitForSeconds(2f));
                        }
                        break;
                }
                YieldDefault(1);
                return false;
            }
        }
    }
    /// <summary>
    /// Same steps as SayPoor: the starting state plays the first clip, state 2 the second one
    /// second later, state 3 reopens the gate after two more seconds.
    /// </summary>
    [System.Serializable]
    internal sealed class SayPoorGenerator : Boo.Lang.GenericGenerator<UnityEngine.WaitForSeconds>
    {

        internal VirtualPet Owner;

        public SayPoorGenerator(VirtualPet owner)
        {
            Owner = owner;
        }

        public override System.Collections.Generic.IEnumerator<UnityEngine.WaitForSeconds> GetEnumerator()
        {
            return new VirtualPet.SayPoorGenerator.SayPoorEnumerator(Owner);
        }
        [System.Serializable]
        internal sealed class SayPoorEnumerator : Boo.Lang.GenericGeneratorEnumerator<UnityEngine.WaitForSeconds>, System.Collections.IEnumerator
        {

            internal VirtualPet Owner;

            public SayPoorEnumerator(VirtualPet owner)
            {
                Owner = owner;
            }

            public override bool MoveNext()
            {
                switch (_state)
                {
                    case 1:
                        return false;
                    case 2:
                        Owner.StartCoroutine(Owner.say_to_me("poor.wav"));
                        return Yield(3, new UnityEngine.WaitForSeconds(2f));
                    case 3:
                        Owner.oneSayPoor = true;
                        break;
                    default:
                        if (Owner.oneSayPoor)
                        {
                            Owner.oneSayPoor = false;
                            Owner.StartCoroutine(Owner.say_to_me("im.wav"));
                            return Yield(2, new UnityEngine.WaitForSeconds(1f));
                        }
                        break;
                }
                YieldDefault(1);
                return false;
            }
        }
    }
    /// <summary>
    /// Same steps as play_add; the constructor's arguments are copied into each new enumerator.
    /// </summary>
    [System.Serializable]
    internal sealed class PlayPointGenerator : Boo.Lang.GenericGenerator<UnityEngine.WaitForSeconds>
    {

        internal int PlayPoint;

        internal int PlayTimeDelay;

        internal VirtualPet Owner;

        public PlayPointGenerator(int play_point, int play_time_delay, VirtualPet owner)
        {
            PlayPoint = play_point;
            PlayTimeDelay = play_time_delay;
            Owner = owner;
        }

        public override System.Collections.Generic.IEnumerator<UnityEngine.WaitForSeconds> GetEnumerator()
        {
            return new VirtualPet.PlayPointGenerator.PlayPointEnumerator(PlayPoint, PlayTimeDelay, Owner);
        }
        [System.Serializable]
        internal sealed class PlayPointEnumerator : Boo.Lang.GenericGeneratorEnumerator<UnityEngine.WaitForSeconds>, System.Collections.IEnumerator
        {

            internal int PlayPoint;

            internal int PlayTimeDelay;

            internal VirtualPet Owner;

            public PlayPointEnumerator(int play_point, int play_time_delay, VirtualPet owner)
            {
                PlayPoint = play_point;
                PlayTimeDelay = play_time_delay;
                Owner = owner;
            }

            /// <summary>
            /// Each MoveNext runs one numbered state; the unlisted starting state takes the default
            /// branch.
            /// </summary>
            public override bool MoveNext()
            {
                switch (_state)
                {
                    case 1:
                        return false;
                    case 2:
                        Owner.hack_save();
                        Owner.play_one = true;
                        break;
                    default:
                        if (Owner.play_one)
                        {
                            Owner.play_one = false;
                            // Points are added before the wait and saved only after it, in state
                            // 2.
                            Owner.play = Owner.play + PlayPoint;
                            return Yield(2, new UnityEngine.WaitForSeconds(PlayTimeDelay));
                        }
                        break;
                }
                YieldDefault(1);
                return false;
            }
        }
    }
    /// <summary>
    /// Same steps as energy_add, with energy and energy_one in place of play and play_one.
    /// </summary>
    [System.Serializable]
    internal sealed class EnergyAddGenerator : Boo.Lang.GenericGenerator<UnityEngine.WaitForSeconds>
    {

        internal int EnergyPoint;

        internal int EnergyTimeDelay;

        internal VirtualPet Owner;

        public EnergyAddGenerator(int energy_point, int energy_time_delay, VirtualPet owner)
        {
            EnergyPoint = energy_point;
            EnergyTimeDelay = energy_time_delay;
            Owner = owner;
        }

        public override System.Collections.Generic.IEnumerator<UnityEngine.WaitForSeconds> GetEnumerator()
        {
            return new VirtualPet.EnergyAddGenerator.EnergyAddEnumerator(EnergyPoint, EnergyTimeDelay, Owner);
        }
        [System.Serializable]
        internal sealed class EnergyAddEnumerator : Boo.Lang.GenericGeneratorEnumerator<UnityEngine.WaitForSeconds>, System.Collections.IEnumerator
        {

            internal int EnergyPoint;

            internal int EnergyTimeDelay;

            internal VirtualPet Owner;

            public EnergyAddEnumerator(int energy_point, int energy_time_delay, VirtualPet owner)
            {
                EnergyPoint = energy_point;
                EnergyTimeDelay = energy_time_delay;
                Owner = owner;
            }

            /// <summary>
            /// With energy_one closed the run ends at once, so energy offered during another run's
            /// delay is not added.
            /// </summary>
            public override bool MoveNext()
            {
                switch (_state)
                {
                    case 1:
                        return false;
                    case 2:
                        Owner.hack_save();
                        Owner.energy_one = true;
                        break;
                    default:
                        if (Owner.energy_one)
                        {
                            Owner.energy_one = false;
                            Owner.energy = Owner.energy + EnergyPoint;
                            return Yield(2, new UnityEngine.WaitForSeconds(EnergyTimeDelay));
                        }
                        break;
                }
                YieldDefault(1);
                return false;
            }
        }
    }
    /// <summary>
    /// Same steps as learn_word split into states: the start records, state 2 plays back and starts
    /// writing, states 3 and 4 form the tongue loop.
    /// </summary>
    [System.Serializable]
    internal sealed class RecordSpeechGenerator : Boo.Lang.GenericGenerator<UnityEngine.WaitForSeconds>
    {

        internal string FileName;

        internal VirtualPet Owner;

        public RecordSpeechGenerator(string file, VirtualPet owner)
        {
            FileName = file;
            Owner = owner;
        }

        public override System.Collections.Generic.IEnumerator<UnityEngine.WaitForSeconds> GetEnumerator()
        {
            return new VirtualPet.RecordSpeechGenerator.RecordSpeechEnumerator(FileName, Owner);
        }
        [System.Serializable]
        internal sealed class RecordSpeechEnumerator : Boo.Lang.GenericGeneratorEnumerator<UnityEngine.WaitForSeconds>, System.Collections.IEnumerator
        {

            /// <summary>
            /// RecordSeconds and RecordVolume hold the starting branch's settings; the tongue
            /// fields carry the raised and resting scales between steps.
            /// </summary>
            internal float RecordSeconds;

            internal float RecordVolume;

            internal int SpeechStep;

            internal float TongueScaleY;

            internal UnityEngine.Vector3 TongueScale;

            internal float TongueRestScaleY;

            internal UnityEngine.Vector3 TongueRestScale;

            internal string FileName;

            internal VirtualPet Owner;

            public RecordSpeechEnumerator(string file, VirtualPet owner)
            {
                FileName = file;
                Owner = owner;
            }

            /// <summary>
            /// Case 2 runs after the recording wait and resets SpeechStep before the loop test
            /// below.
            /// </summary>
            public override bool MoveNext()
            {
                switch (_state)
                {
                    case 1:
                        return false;
                    case 2:
                        Owner.say_word = 1;
                        Owner.menu_school = true;
                        Owner.GetComponent<UnityEngine.AudioSource>().pitch = 1f;
                        Owner.GetComponent<UnityEngine.AudioSource>().Play();
                        Owner.StartWriting(Owner.pstrFilename);
                        Owner.pbooOutput = true;
                        UnityEngine.GameObject.Find("Tablica-say").GetComponent<UnityEngine.Renderer>().enabled = false;
                        SpeechStep = 0;
                        break;
                    case 3:
                        TongueRestScaleY = 0.10487f;
                        TongueRestScale = UnityEngine.GameObject.Find("Jezyk").transform.localScale;
                        TongueRestScale.y = TongueRestScaleY;
                        UnityEngine.GameObject.Find("Jezyk").transform.localScale = TongueRestScale;
                        return Yield(4, new UnityEngine.WaitForSeconds(0.1f));
                    case 4:
                        SpeechStep++;
                        break;
                    default:
                        // The path is set before the gate check, so a refused run still changes
                        // pstrFilename.
                        Owner.pstrFilename = UnityEngine.Application.temporaryCachePath + "/" + FileName;
                        if (!Owner.MicEnabled)
                        {
                            YieldDefault(1);
                            return false;
                        }
                        Owner.MicEnabled = false;
                        RecordSeconds = 2.5f;
                        RecordVolume = 1f;
                        UnityEngine.GameObject.Find("Tablica-say").GetComponent<UnityEngine.Renderer>().enabled = true;
                        // (int)RecordSeconds is 2, so the clip holds 2 seconds while the wait
                        // lasts 2.5.
                        Owner.GetComponent<UnityEngine.AudioSource>().clip = UnityEngine.Microphone.Start(null, false, (int)RecordSeconds, Owner.pintOutputRate);
                        Owner.say_word = -1;
                        Owner.menu_school = false;
                        return Yield(2, new UnityEngine.WaitForSeconds(RecordSeconds));
                }
                // Reached from state 2 with SpeechStep 0 and from state 4 after each increment:
                // the tongue goes up here, state 3 lowers it and state 4 counts, so eight cycles
                // of 0.2 seconds run.
                if (SpeechStep < 8)
                {
                    TongueScaleY = 0.1906909f;
                    TongueScale = UnityEngine.GameObject.Find("Jezyk").transform.localScale;
                    TongueScale.y = TongueScaleY;
                    UnityEngine.GameObject.Find("Jezyk").transform.localScale = TongueScale;
                    return Yield(3, new UnityEngine.WaitForSeconds(0.1f));
                }
                // Reached once SpeechStep is 8; reopening MicEnabled lets the next recording
                // start.
                Owner.MicEnabled = true;
                YieldDefault(1);
                return false;
            }
        }
    }
    [System.Serializable]
    internal sealed partial class ControllerHitGenerator : Boo.Lang.GenericGenerator<UnityEngine.WaitForSeconds>
    {

        /// <summary>
        /// The contact being handled; every enumerator made from this generator reads the same Hit.
        /// </summary>
        internal UnityEngine.ControllerColliderHit Hit;

        internal VirtualPet Owner;

        public ControllerHitGenerator(UnityEngine.ControllerColliderHit hit, VirtualPet owner)
        {
            Hit = hit;
            Owner = owner;
        }

        public override System.Collections.Generic.IEnumerator<UnityEngine.WaitForSeconds> GetEnumerator()
        {
            // Hands the stored Hit and Owner to a new enumerator, which starts in its default
            // state.
            return new VirtualPet.ControllerHitGenerator.ControllerHitEnumerator(Hit, Owner);
        }
        [System.Serializable]
        internal sealed partial class ControllerHitEnumerator : Boo.Lang.GenericGeneratorEnumerator<UnityEngine.WaitForSeconds>, System.Collections.IEnumerator
        {

            /// <summary>
            /// Scratch storage for the magic box roll and its amount, kept on the enumerator
            /// between steps.
            /// </summary>
            internal int RewardKind, MoneyReward, PizzaReward, SandwichReward, EggReward, BurgerReward, ChocolateReward;

            /// <summary>
            /// Eye scale working values used only by the lezak case.
            /// </summary>
            internal float LeftEyeScaleY, RightEyeScaleY;

            internal UnityEngine.Vector3 LeftEyeScale, RightEyeScale;

            internal UnityEngine.ControllerColliderHit Hit;

            internal VirtualPet Owner;

            public ControllerHitEnumerator(UnityEngine.ControllerColliderHit hit, VirtualPet owner)
            {
                Hit = hit;
                Owner = owner;
            }
        }
    }
    [System.Serializable]
    internal sealed partial class SpeechGenerator : Boo.Lang.GenericGenerator<UnityEngine.WaitForSeconds>
    {

        /// <summary>
        /// Holds only the owner; no arguments are captured.
        /// </summary>
        internal VirtualPet Owner;

        public SpeechGenerator(VirtualPet owner)
        {
            Owner = owner;
        }
    }
}
