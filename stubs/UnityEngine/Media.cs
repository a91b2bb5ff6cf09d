// Stand-in for the Unity engine: audio, microphone and WWW. No sound is made: what plays is
// printed, a clip plays for its length, and while it plays its samples go frame by frame to
// OnAudioFilterRead of the scripts on that object as stereo interleaved data, as Unity's mix does.
// WWW fetches http(s) through HttpClient (through the http_proxy setting when it is set) and reads
// file:// URLs from disk.
using System;
using System.Collections.Generic;
using System.IO;
using System.Linq;
using System.Net;
using System.Net.Http;
using System.Threading.Tasks;

namespace UnityEngine
{
    public class AudioClip : Object
    {
        internal float[] data = new float[0];
        public int channels { get; private set; } = 1;
        public int frequency { get; private set; } = 44100;
        public int samples => data.Length / channels;
        public float length => samples / (float)frequency;

        public static AudioClip Create(string name, int lengthSamples, int channels, int frequency, bool stream) =>
            new AudioClip { name = name, channels = channels, frequency = frequency, data = new float[lengthSamples * channels] };

        /// <summary>Reads a PCM WAV file (8 or 16 bits, any channels); null when the bytes are not one.</summary>
        internal static AudioClip FromWav(byte[] wav, string name)
        {
            if (wav == null || wav.Length < 12 || System.Text.Encoding.ASCII.GetString(wav, 0, 4) != "RIFF") return null;
            int channels = 1, rate = 44100, bits = 16, pos = 12;
            while (pos + 8 <= wav.Length)
            {
                string id = System.Text.Encoding.ASCII.GetString(wav, pos, 4);
                int size = BitConverter.ToInt32(wav, pos + 4);
                int body = pos + 8;
                if (id == "fmt ")
                {
                    channels = BitConverter.ToInt16(wav, body + 2);
                    rate = BitConverter.ToInt32(wav, body + 4);
                    bits = BitConverter.ToInt16(wav, body + 14);
                }
                else if (id == "data")
                {
                    size = Math.Min(size, wav.Length - body);
                    int width = bits / 8, count = size / width;
                    var samples = new float[count - count % channels];
                    for (int i = 0; i < samples.Length; i++)
                        samples[i] = bits == 16 ? BitConverter.ToInt16(wav, body + 2 * i) / 32768f : (wav[body + i] - 128) / 128f;
                    return new AudioClip { name = name, channels = channels, frequency = rate, data = samples };
                }
                pos = body + size + (size & 1);
            }
            return null;
        }
    }

    public class AudioSource : Behaviour
    {
        const int OutputRate = 44100;
        sealed class Voice { public AudioClip clip; public double frame; public bool oneShot; }
        readonly List<Voice> voices = new List<Voice>();
        public AudioClip clip;
        /// <summary>
        /// volume is never applied to the mix in this stub, nor is volumeScale in PlayOneShot, so
        /// the filters get unscaled samples, while Unity scales each voice by them.
        /// </summary>
        public float volume = 1f;
        public float pitch = 1f;
        public bool isPlaying => voices.Count > 0;

        public void Play()
        {
            voices.RemoveAll(v => !v.oneShot);
            Host.Log($"Play {gameObject.name}: {clip?.name} ({clip?.length:0.00} s)");
            if (clip != null) voices.Add(new Voice { clip = clip });
        }

        public void Stop()
        {
            if (voices.Count > 0) Host.Log($"Stop {gameObject.name}");
            voices.Clear();
        }

        public void PlayOneShot(AudioClip clip) => PlayOneShot(clip, 1f);
        public void PlayOneShot(AudioClip clip, float volumeScale)
        {
            Host.Log($"PlayOneShot {gameObject.name}: {clip?.name} ({clip?.length:0.00} s)");
            if (clip != null) voices.Add(new Voice { clip = clip, oneShot = true });
        }

        internal override object CloneFor(GameObject owner)
        {
            var copy = (AudioSource)base.CloneFor(owner);
            copy.voices.Clear();
            return copy;
        }

        /// <summary>Mixes dt seconds of every voice to stereo and hands them to the object's audio filters.</summary>
        internal void Tick(float dt)
        {
            if (voices.Count == 0) return;
            int frames = (int)Math.Round(dt * OutputRate);
            var mix = new float[frames * 2];
            foreach (var v in voices.ToList())
            {
                var c = v.clip;
                double step = c.frequency / (double)OutputRate * pitch;
                for (int i = 0; i < frames && (int)v.frame < c.samples; i++, v.frame += step)
                {
                    int f = (int)v.frame * c.channels;
                    mix[2 * i] += c.data[f];
                    mix[2 * i + 1] += c.data[c.channels > 1 ? f + 1 : f];
                }
                if ((int)v.frame >= c.samples) voices.Remove(v);
            }
            foreach (var mb in gameObject.components.OfType<MonoBehaviour>().ToList())
                Host.Send(mb, "OnAudioFilterRead", mix, 2);
        }
    }

    public static class Microphone
    {
        /// <summary>A clip of the asked length, with the samples of the WAV named by the setting microphone_wav (else silence).</summary>
        public static AudioClip Start(string deviceName, bool loop, int lengthSec, int frequency)
        {
            // deviceName and loop are ignored and the clip is filled once, at the start, while
            // Unity records into the clip as time passes and, with loop, wraps around to its
            // start.
            var clip = AudioClip.Create("Microphone", lengthSec * frequency, 1, frequency, false);
            var path = Host.Setting("microphone_wav", "");
            var wav = path != "" && File.Exists(path) ? AudioClip.FromWav(File.ReadAllBytes(path), path) : null;
            if (wav != null)
                for (int i = 0; i < clip.data.Length && i < wav.samples; i++) clip.data[i] = wav.data[i * wav.channels];
            Host.Log($"Microphone recording {lengthSec} s{(wav != null ? " from " + path : "")}");
            return clip;
        }
    }

    public class WWW
    {
        readonly Task<(byte[] body, string error)> request;
        public string url { get; }
        public WWW(string url)
        {
            this.url = url;
            request = Fetch(url);
        }

        static async Task<(byte[], string)> Fetch(string url)
        {
            try
            {
                if (url == null) return (null, "URL is null");
                if (url.StartsWith("file://"))
                {
                    var path = Uri.UnescapeDataString(url.Substring("file://".Length));
                    return File.Exists(path) ? (File.ReadAllBytes(path), null) : (null, "Couldn't open file " + path);
                }
                if (!url.StartsWith("http://") && !url.StartsWith("https://")) return (null, "Unsupported URL " + url);
                var proxy = Host.Setting("http_proxy", "");
                var handler = new HttpClientHandler { UseProxy = proxy != "", Proxy = proxy != "" ? new WebProxy(proxy) : null };
                using var client = new HttpClient(handler) { Timeout = TimeSpan.FromSeconds(10) };
                using var response = await client.GetAsync(url).ConfigureAwait(false);
                var body = await response.Content.ReadAsByteArrayAsync().ConfigureAwait(false);
                return response.IsSuccessStatusCode ? (body, null) : (body, $"{(int)response.StatusCode} {response.ReasonPhrase}");
            }
            catch (Exception ex) { return (null, ex.InnerException?.Message ?? ex.Message); }
        }

        internal void Wait() => request.Wait();
        public bool isDone => request.IsCompleted;
        public string error { get { Wait(); return request.Result.error; } }
        public byte[] bytes { get { Wait(); return request.Result.body ?? new byte[0]; } }
        public string text => System.Text.Encoding.UTF8.GetString(bytes);
        public AudioClip GetAudioClip() => AudioClip.FromWav(bytes, url) ?? AudioClip.Create(url, 0, 1, 44100, false);
        public static string EscapeURL(string s) => WebUtility.UrlEncode(s ?? "");
    }
}
