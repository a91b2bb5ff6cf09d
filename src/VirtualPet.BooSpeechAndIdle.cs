public partial class VirtualPet : UnityEngine.MonoBehaviour
{
    internal sealed partial class SpeechGenerator : Boo.Lang.GenericGenerator<UnityEngine.WaitForSeconds>
    {
        public override System.Collections.Generic.IEnumerator<UnityEngine.WaitForSeconds> GetEnumerator()
        {
            return new SpeechEnumerator(Owner);
        }

        [System.Serializable]
        internal sealed class SpeechEnumerator : Boo.Lang.GenericGeneratorEnumerator<UnityEngine.WaitForSeconds>, System.Collections.IEnumerator
        {
            internal VirtualPet Pou2;

            public SpeechEnumerator(VirtualPet self_)
            {
                Pou2 = self_;
            }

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
                        Pou2.StartCoroutine(Pou2.say_to_me("hungry.wav"));
                        return Yield(3, new UnityEngine.WaitForSeconds(1f));
                    }

                    case 3:
                    {
                        Pou2.one_speak = true;
                        return SayStupid();
                    }

                    case 4:
                    {
                        Pou2.StartCoroutine(Pou2.say_to_me("stupid.wav"));
                        return Yield(5, new UnityEngine.WaitForSeconds(1f));
                    }

                    case 5:
                    {
                        Pou2.one_speak = true;
                        return SayBoring();
                    }

                    case 6:
                    {
                        Pou2.StartCoroutine(Pou2.say_to_me("boring.wav"));
                        return Yield(7, new UnityEngine.WaitForSeconds(1f));
                    }

                    case 7:
                    {
                        Pou2.one_speak = true;
                        return SaySick();
                    }

                    case 8:
                    {
                        Pou2.StartCoroutine(Pou2.say_to_me("sick.wav"));
                        return Yield(9, new UnityEngine.WaitForSeconds(1f));
                    }

                    case 9:
                    {
                        Pou2.one_speak = true;
                        return Finish();
                    }
                }

                if (!Pou2.can_speak)
                {
                    return Stop();
                }

                Pou2.can_speak = false;
                Pou2.speak_random = UnityEngine.Random.Range(1, 5);
                if (!Pou2.one_speak)
                {
                    return Stop();
                }

                Pou2.one_speak = false;
                if (Pou2.speak_random == 1)
                {
                    Pou2.StartCoroutine(Pou2.say_to_me("im.wav"));
                    return Yield(2, new UnityEngine.WaitForSeconds(1f));
                }

                return SayStupid();
            }

            private bool SayStupid()
            {
                if (Pou2.speak_random != 2)
                {
                    return SayBoring();
                }

                Pou2.StartCoroutine(Pou2.say_to_me("youare.wav"));
                return Yield(4, new UnityEngine.WaitForSeconds(1f));
            }

            private bool SayBoring()
            {
                if (Pou2.speak_random != 3)
                {
                    return SaySick();
                }

                Pou2.StartCoroutine(Pou2.say_to_me("im.wav"));
                return Yield(6, new UnityEngine.WaitForSeconds(1f));
            }

            private bool SaySick()
            {
                if (Pou2.speak_random != 4)
                {
                    return Finish();
                }

                Pou2.StartCoroutine(Pou2.say_to_me("im.wav"));
                return Yield(8, new UnityEngine.WaitForSeconds(1f));
            }

            private bool Finish()
            {
                Pou2.can_speak = true;
                return Stop();
            }

            private bool Stop()
            {
                YieldDefault(1);
                return false;
            }
        }
    }

    [System.Serializable]
    internal sealed class IdleGenerator : Boo.Lang.GenericGenerator<UnityEngine.WaitForSeconds>
    {
        internal VirtualPet Pou3;

        public IdleGenerator(VirtualPet self_)
        {
            Pou3 = self_;
        }

        public override System.Collections.Generic.IEnumerator<UnityEngine.WaitForSeconds> GetEnumerator()
        {
            return new IdleEnumerator(Pou3);
        }

        [System.Serializable]
        internal sealed class IdleEnumerator : Boo.Lang.GenericGeneratorEnumerator<UnityEngine.WaitForSeconds>, System.Collections.IEnumerator
        {
            internal VirtualPet Pou4;

            public IdleEnumerator(VirtualPet self_)
            {
                Pou4 = self_;
            }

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
                        Pou4.one_idle = true;
                        YieldDefault(1);
                        return false;
                    }
                }

                Pou4.StartCoroutine(Pou4.Time_Play_Game());
                if (!Pou4.one_idle)
                {
                    YieldDefault(1);
                    return false;
                }

                Pou4.one_idle = false;
                Pou4.wear_me();
                Pou4.Pou_fat_overclock();
                Pou4.menu_school2();
                Pou4.Check_ill();
                Pou4.StartCoroutine(Pou4.Blink());
                Pou4.Pou_prosto();
                Pou4.Camera_change();
                Pou4.Rec_Update();
                Pou4.StartCoroutine(Pou4.Fart());
                Pou4.StartCoroutine(Pou4.say_what_feel());
                Pou4.vibrations_real();
                Pou4.Next_Place();
                Pou4.Pou_position();
                Pou4.ball_position();
                Pou4.distance_ball = UnityEngine.Vector3.Distance(Pou4.ball.position, Pou4.PetTransform.position);
                return Yield(2, new UnityEngine.WaitForSeconds(Pou4.wait_collision));
            }
        }
    }

    [System.Serializable]
    internal sealed class TvScreenGenerator : Boo.Lang.GenericGenerator<UnityEngine.WaitForSeconds>
    {
        internal VirtualPet Pou5;

        public TvScreenGenerator(VirtualPet self_)
        {
            Pou5 = self_;
        }

        public override System.Collections.Generic.IEnumerator<UnityEngine.WaitForSeconds> GetEnumerator()
        {
            return new TvScreenEnumerator(Pou5);
        }

        [System.Serializable]
        internal sealed class TvScreenEnumerator : Boo.Lang.GenericGeneratorEnumerator<UnityEngine.WaitForSeconds>, System.Collections.IEnumerator
        {
            internal VirtualPet Pou6;

            public TvScreenEnumerator(VirtualPet self_)
            {
                Pou6 = self_;
            }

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
                        UnityEngine.GameObject.Find("TV-ekran").GetComponent<UnityEngine.Renderer>().material.mainTexture = Pou6.TvFrame2;
                        return Yield(3, new UnityEngine.WaitForSeconds(1f));
                    }

                    case 3:
                    {
                        UnityEngine.GameObject.Find("TV-ekran").GetComponent<UnityEngine.Renderer>().material.mainTexture = Pou6.TvFrame3;
                        return Yield(4, new UnityEngine.WaitForSeconds(1f));
                    }

                    case 4:
                    {
                        UnityEngine.GameObject.Find("TV-ekran").GetComponent<UnityEngine.Renderer>().material.mainTexture = Pou6.TvFrame4;
                        return Yield(5, new UnityEngine.WaitForSeconds(1f));
                    }

                    case 5:
                    {
                        Pou6.StartCoroutine(Pou6.play_add(1, 1));
                        Pou6.one_tv = true;
                        YieldDefault(1);
                        return false;
                    }
                }

                if (!Pou6.one_tv)
                {
                    YieldDefault(1);
                    return false;
                }

                Pou6.one_tv = false;
                Pou6.StartCoroutine(Pou6.say_to_me("im.wav"));
                UnityEngine.GameObject.Find("TV-ekran").GetComponent<UnityEngine.Renderer>().material.mainTexture = Pou6.TvFrame1;
                return Yield(2, new UnityEngine.WaitForSeconds(1f));
            }
        }
    }

    [System.Serializable]
    internal sealed partial class FileSoundGenerator : Boo.Lang.GenericGenerator<object>
    {
        internal string FileName;
        internal VirtualPet Pou7;

        public FileSoundGenerator(string @file, VirtualPet self_)
        {
            FileName = @file;
            Pou7 = self_;
        }

        public override System.Collections.Generic.IEnumerator<object> GetEnumerator()
        {
            return new FileSoundEnumerator(FileName, Pou7);
        }

        [System.Serializable]
        internal sealed partial class FileSoundEnumerator : Boo.Lang.GenericGeneratorEnumerator<object>, System.Collections.IEnumerator
        {
            internal string Path;
            internal UnityEngine.WWW Loader;
            internal int Frame;
            internal float Timer;
            internal UnityEngine.Vector3 Origin;
            internal float Distance;
            internal UnityEngine.Vector3 Target;
            internal string FileName;
            internal VirtualPet Pou8;

            public FileSoundEnumerator(string @file, VirtualPet self_)
            {
                FileName = @file;
                Pou8 = self_;
            }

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
                        Pou8.sound = Loader.GetAudioClip();
                        Pou8.GetComponent<UnityEngine.AudioSource>().pitch = 1f;
                        Pou8.GetComponent<UnityEngine.AudioSource>().PlayOneShot(Pou8.sound, 1f / Pou8.GetComponent<UnityEngine.AudioSource>().volume);
                        YieldDefault(1);
                        return false;
                    }
                }

                Path = "file://" + UnityEngine.Application.temporaryCachePath + "/" + FileName;
                Pou8.GetComponent<UnityEngine.AudioSource>().Stop();
                Loader = new UnityEngine.WWW(Path);
                return Yield(2, Loader);
            }
        }
    }
}
