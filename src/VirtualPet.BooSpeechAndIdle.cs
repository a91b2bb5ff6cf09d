public partial class VirtualPet : UnityEngine.MonoBehaviour
{
    internal sealed partial class SpeechGenerator : Boo.Lang.GenericGenerator<UnityEngine.WaitForSeconds>
    {
        /// <summary>
        /// Each enumeration gets a fresh SpeechEnumerator bound to the same owner, so progress
        /// through a dialogue is held per enumerator and not on the generator.
        /// </summary>
        public override System.Collections.Generic.IEnumerator<UnityEngine.WaitForSeconds> GetEnumerator()
        {
            return new SpeechEnumerator(Owner);
        }

        [System.Serializable]
        internal sealed class SpeechEnumerator : Boo.Lang.GenericGeneratorEnumerator<UnityEngine.WaitForSeconds>, System.Collections.IEnumerator
        {
            /// <summary>
            /// The pet whose flags (can_speak, one_speak, speak_random) this enumerator reads and
            /// writes, and whose StartCoroutine runs each clip.
            /// </summary>
            internal VirtualPet Owner;

            public SpeechEnumerator(VirtualPet owner)
            {
                Owner = owner;
            }

            /// <summary>
            /// Resumes the dialogue from _state. The first call has no matching case, so it picks a
            /// line and plays its first clip. Later calls play the second clip or wind up. Trace
            /// for speak_random 2: the first call falls through to SayStupid, plays "youare.wav"
            /// and sets state 4. After 1 s, state 4 plays "stupid.wav" and moves to 5. After
            /// another second, state 5 reopens one_speak and chains down to Finish, which reopens
            /// can_speak.
            /// </summary>
            public override bool MoveNext()
            {
                switch (_state)
                {
                    // State 1 is the finished state set by Stop and YieldDefault(1); any further
                    // MoveNext returns false.
                    case 1:
                    {
                        return false;
                    }

                    case 2:
                    {
                        Owner.StartCoroutine(Owner.say_to_me("hungry.wav"));
                        return Yield(3, new UnityEngine.WaitForSeconds(1f));
                    }

                    // From here the chain SayStupid, SayBoring, SaySick, Finish is entered again.
                    // With speak_random unchanged, none of the later tests match, so the chain
                    // ends in Finish.
                    case 3:
                    {
                        Owner.one_speak = true;
                        return SayStupid();
                    }

                    case 4:
                    {
                        Owner.StartCoroutine(Owner.say_to_me("stupid.wav"));
                        return Yield(5, new UnityEngine.WaitForSeconds(1f));
                    }

                    case 5:
                    {
                        Owner.one_speak = true;
                        return SayBoring();
                    }

                    case 6:
                    {
                        Owner.StartCoroutine(Owner.say_to_me("boring.wav"));
                        return Yield(7, new UnityEngine.WaitForSeconds(1f));
                    }

                    case 7:
                    {
                        Owner.one_speak = true;
                        return SaySick();
                    }

                    case 8:
                    {
                        Owner.StartCoroutine(Owner.say_to_me("sick.wav"));
                        return Yield(9, new UnityEngine.WaitForSeconds(1f));
                    }

                    case 9:
                    {
                        Owner.one_speak = true;
                        return Finish();
                    }
                }

                // Another speech holds can_speak, so this call ends without touching any flag.
                if (!Owner.can_speak)
                {
                    return Stop();
                }

                // can_speak is cleared before any wait, so say_what_feel and other speech that
                // test it do not start while this line plays.
                Owner.can_speak = false;
                // Integer Random.Range excludes the upper bound, so speak_random is 1, 2, 3 or 4,
                // one value per line.
                Owner.speak_random = UnityEngine.Random.Range(1, 5);
                // one_speak is a second gate; if it is already down, the enumerator stops here.
                if (!Owner.one_speak)
                {
                    return Stop();
                }

                Owner.one_speak = false;
                if (Owner.speak_random == 1)
                {
                    Owner.StartCoroutine(Owner.say_to_me("im.wav"));
                    return Yield(2, new UnityEngine.WaitForSeconds(1f));
                }

                // Values 2 to 4 fall through the chain of Say* helpers. Each helper tests one
                // value and passes the rest on.
                return SayStupid();
            }

            /// <summary>
            /// Handles speak_random 2 by playing "youare.wav" and resuming in state 4; any other
            /// value goes on to SayBoring.
            /// </summary>
            private bool SayStupid()
            {
                if (Owner.speak_random != 2)
                {
                    return SayBoring();
                }

                Owner.StartCoroutine(Owner.say_to_me("youare.wav"));
                return Yield(4, new UnityEngine.WaitForSeconds(1f));
            }

            /// <summary>
            /// Handles speak_random 3 ("im.wav", then "boring.wav" in state 6); other values go on
            /// to SaySick.
            /// </summary>
            private bool SayBoring()
            {
                if (Owner.speak_random != 3)
                {
                    return SaySick();
                }

                Owner.StartCoroutine(Owner.say_to_me("im.wav"));
                return Yield(6, new UnityEngine.WaitForSeconds(1f));
            }

            /// <summary>
            /// Handles speak_random 4 ("im.wav", then "sick.wav" in state 8); any remaining value
            /// reaches Finish.
            /// </summary>
            private bool SaySick()
            {
                if (Owner.speak_random != 4)
                {
                    return Finish();
                }

                Owner.StartCoroutine(Owner.say_to_me("im.wav"));
                return Yield(8, new UnityEngine.WaitForSeconds(1f));
            }

            /// <summary>
            /// Reopens can_speak so the next speech or say_what_feel can run, then ends the
            /// enumerator.
            /// </summary>
            private bool Finish()
            {
                Owner.can_speak = true;
                return Stop();
            }

            /// <summary>
            /// YieldDefault(1) moves to state 1, whose case returns false, so the enumerator stays
            /// finished on later calls.
            /// </summary>
            private bool Stop()
            {
                YieldDefault(1);
                return false;
            }
        }
    }

    /// <summary>
    /// Bundles the pet's recurring per-tick routines behind the one_idle gate and a wait of
    /// wait_collision seconds.
    /// </summary>
    [System.Serializable]
    internal sealed class IdleGenerator : Boo.Lang.GenericGenerator<UnityEngine.WaitForSeconds>
    {
        internal VirtualPet Owner;

        public IdleGenerator(VirtualPet owner)
        {
            Owner = owner;
        }

        public override System.Collections.Generic.IEnumerator<UnityEngine.WaitForSeconds> GetEnumerator()
        {
            return new IdleEnumerator(Owner);
        }

        [System.Serializable]
        internal sealed class IdleEnumerator : Boo.Lang.GenericGeneratorEnumerator<UnityEngine.WaitForSeconds>, System.Collections.IEnumerator
        {
            internal VirtualPet Owner;

            public IdleEnumerator(VirtualPet owner)
            {
                Owner = owner;
            }

            /// <summary>
            /// Every first call starts Time_Play_Game. If one_idle is open, the call also closes
            /// it, runs the pet's routines in a fixed sequence, refreshes distance_ball and waits
            /// wait_collision seconds. The resume in state 2 then reopens one_idle. Calls that find
            /// the gate closed only start Time_Play_Game.
            /// </summary>
            public override bool MoveNext()
            {
                switch (_state)
                {
                    case 1:
                    {
                        return false;
                    }

                    case 2:
                    {
                        Owner.one_idle = true;
                        YieldDefault(1);
                        return false;
                    }
                }

                // Started before the gate test, so it runs on every call; Time_Play_Game has its
                // own time_play gate.
                Owner.StartCoroutine(Owner.Time_Play_Game());
                if (!Owner.one_idle)
                {
                    YieldDefault(1);
                    return false;
                }

                Owner.one_idle = false;
                Owner.wear_me();
                Owner.Pou_fat_overclock();
                Owner.menu_school2();
                Owner.Check_ill();
                Owner.StartCoroutine(Owner.Blink());
                Owner.Pou_prosto();
                Owner.Camera_change();
                Owner.Rec_Update();
                Owner.StartCoroutine(Owner.Fart());
                Owner.StartCoroutine(Owner.say_what_feel());
                Owner.vibrations_real();
                Owner.Next_Place();
                Owner.Pou_position();
                Owner.ball_position();
                // OnControllerColliderHit reads distance_ball to decide on a ball kick. It is
                // measured here, after Pou_position and ball_position have run.
                Owner.distance_ball = UnityEngine.Vector3.Distance(Owner.ball.position, Owner.PetTransform.position);
                // The wait uses the same wait_collision value that OnControllerColliderHit uses
                // for its own cooldown.
                return Yield(2, new UnityEngine.WaitForSeconds(Owner.wait_collision));
            }
        }
    }

    /// <summary>
    /// Plays a four-frame clip on the object named "TV-ekran", one frame per second, gated by
    /// one_tv.
    /// </summary>
    [System.Serializable]
    internal sealed class TvScreenGenerator : Boo.Lang.GenericGenerator<UnityEngine.WaitForSeconds>
    {
        internal VirtualPet Owner;

        public TvScreenGenerator(VirtualPet owner)
        {
            Owner = owner;
        }

        public override System.Collections.Generic.IEnumerator<UnityEngine.WaitForSeconds> GetEnumerator()
        {
            return new TvScreenEnumerator(Owner);
        }

        [System.Serializable]
        internal sealed class TvScreenEnumerator : Boo.Lang.GenericGeneratorEnumerator<UnityEngine.WaitForSeconds>, System.Collections.IEnumerator
        {
            internal VirtualPet Owner;

            public TvScreenEnumerator(VirtualPet owner)
            {
                Owner = owner;
            }

            /// <summary>
            /// The first call checks one_tv, says "im.wav" and shows TvFrame1. States 2 to 4 swap
            /// in frames 2 to 4 a second apart. State 5 starts play_add(1, 1) and reopens one_tv,
            /// so a whole run takes about 4 s.
            /// </summary>
            public override bool MoveNext()
            {
                switch (_state)
                {
                    case 1:
                    {
                        return false;
                    }

                    // The screen object is looked up by name at every frame change, so each step
                    // depends on an active object named "TV-ekran" being present in the scene.
                    case 2:
                    {
                        UnityEngine.GameObject.Find("TV-ekran").GetComponent<UnityEngine.Renderer>().material.mainTexture = Owner.TvFrame2;
                        return Yield(3, new UnityEngine.WaitForSeconds(1f));
                    }

                    case 3:
                    {
                        UnityEngine.GameObject.Find("TV-ekran").GetComponent<UnityEngine.Renderer>().material.mainTexture = Owner.TvFrame3;
                        return Yield(4, new UnityEngine.WaitForSeconds(1f));
                    }

                    case 4:
                    {
                        UnityEngine.GameObject.Find("TV-ekran").GetComponent<UnityEngine.Renderer>().material.mainTexture = Owner.TvFrame4;
                        return Yield(5, new UnityEngine.WaitForSeconds(1f));
                    }

                    case 5:
                    {
                        Owner.StartCoroutine(Owner.play_add(1, 1));
                        Owner.one_tv = true;
                        YieldDefault(1);
                        return false;
                    }
                }

                // While another run holds one_tv, a new enumerator ends at once.
                if (!Owner.one_tv)
                {
                    YieldDefault(1);
                    return false;
                }

                Owner.one_tv = false;
                Owner.StartCoroutine(Owner.say_to_me("im.wav"));
                UnityEngine.GameObject.Find("TV-ekran").GetComponent<UnityEngine.Renderer>().material.mainTexture = Owner.TvFrame1;
                return Yield(2, new UnityEngine.WaitForSeconds(1f));
            }
        }
    }

    [System.Serializable]
    internal sealed partial class FileSoundGenerator : Boo.Lang.GenericGenerator<object>
    {
        internal string FileName;
        internal VirtualPet Owner;

        public FileSoundGenerator(string @file, VirtualPet owner)
        {
            FileName = @file;
            Owner = owner;
        }

        public override System.Collections.Generic.IEnumerator<object> GetEnumerator()
        {
            return new FileSoundEnumerator(FileName, Owner);
        }

        [System.Serializable]
        internal sealed partial class FileSoundEnumerator : Boo.Lang.GenericGeneratorEnumerator<object>, System.Collections.IEnumerator
        {
            internal string Path;
            /// <summary>
            /// The request must outlive the yield so that state 2 can read the clip from it.
            /// </summary>
            internal UnityEngine.WWW Loader;
            internal string FileName;
            internal VirtualPet Owner;

            public FileSoundEnumerator(string @file, VirtualPet owner)
            {
                FileName = @file;
                Owner = owner;
            }

            /// <summary>
            /// Works in two steps. The first call stops the current audio, starts loading the file
            /// from the temporary cache and yields the WWW request, so Unity resumes the coroutine
            /// once loading ends. The second call turns the download into a clip and plays it.
            /// </summary>
            public override bool MoveNext()
            {
                switch (_state)
                {
                    case 1:
                    {
                        return false;
                    }

                    case 2:
                    {
                        Owner.sound = Loader.GetAudioClip();
                        Owner.GetComponent<UnityEngine.AudioSource>().pitch = 1f;
                        // PlayOneShot multiplies volumeScale by the source volume, so 1/volume
                        // cancels it out. With volume 0.5 the scale is 2, and 2 × 0.5 gives 1.
                        Owner.GetComponent<UnityEngine.AudioSource>().PlayOneShot(Owner.sound, 1f / Owner.GetComponent<UnityEngine.AudioSource>().volume);
                        YieldDefault(1);
                        return false;
                    }
                }

                Path = "file://" + UnityEngine.Application.temporaryCachePath + "/" + FileName;
                // Stopping the source silences its current clip before the new one is requested.
                Owner.GetComponent<UnityEngine.AudioSource>().Stop();
                Loader = new UnityEngine.WWW(Path);
                return Yield(2, Loader);
            }
        }
    }
}
