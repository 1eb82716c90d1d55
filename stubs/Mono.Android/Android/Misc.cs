// Stand-in for the smaller parts of Mono.Android the code calls: text input types, attribute
// sets, colours and drawables, the audio track (it writes what it plays to a WAV file under the
// app's data folder), framework resource ids and permission names.
using AndroidDevice;

namespace Android
{
    public static class Resource
    {
        public static class Id
        {
            public const int Content = 16908290;
            public const int Cut = 16908320;
            public const int Copy = 16908321;
        }
    }

    public static class Manifest
    {
        public static class Permission
        {
            public const string AccessCoarseLocation = "android.permission.ACCESS_COARSE_LOCATION";
            public const string AccessFineLocation = "android.permission.ACCESS_FINE_LOCATION";
            public const string AnswerPhoneCalls = "android.permission.ANSWER_PHONE_CALLS";
            public const string BodySensors = "android.permission.BODY_SENSORS";
            public const string BroadcastSms = "android.permission.BROADCAST_SMS";
            public const string CallPhone = "android.permission.CALL_PHONE";
            public const string Camera = "android.permission.CAMERA";
            public const string CaptureAudioOutput = "android.permission.CAPTURE_AUDIO_OUTPUT";
            public const string GetAccounts = "android.permission.GET_ACCOUNTS";
            public const string MediaContentControl = "android.permission.MEDIA_CONTENT_CONTROL";
            public const string ReadCalendar = "android.permission.READ_CALENDAR";
            public const string ReadContacts = "android.permission.READ_CONTACTS";
            public const string ReadExternalStorage = "android.permission.READ_EXTERNAL_STORAGE";
            public const string ReadPhoneNumbers = "android.permission.READ_PHONE_NUMBERS";
            public const string ReadSms = "android.permission.READ_SMS";
            public const string ReceiveSms = "android.permission.RECEIVE_SMS";
            public const string RecordAudio = "android.permission.RECORD_AUDIO";
            public const string SendSms = "android.permission.SEND_SMS";
            public const string WriteCalendar = "android.permission.WRITE_CALENDAR";
            public const string WriteContacts = "android.permission.WRITE_CONTACTS";
            public const string WriteExternalStorage = "android.permission.WRITE_EXTERNAL_STORAGE";
        }
    }
}

namespace Android.Text
{
    [Flags]
    public enum InputTypes
    {
        ClassText = 1,
        MaskClass = 15,
        TextVariationVisiblePassword = 144,
        MaskVariation = 4080,
        TextFlagMultiLine = 131072,
        TextFlagNoSuggestions = 524288,
        MaskFlags = 16773120,
    }

    public interface ISpanned : Java.Lang.ICharSequence
    {
        string SubSequence(int start, int end);
    }

    public interface IInputFilter
    {
        Java.Lang.ICharSequence FilterFormatted(Java.Lang.ICharSequence source, int start, int end, ISpanned dest, int dstart, int dend);
    }

    public sealed class SpannableStringBuilder : Java.Lang.Object { }

    public class TextChangedEventArgs : EventArgs { }
}

namespace Android.Util
{
    public interface IAttributeSet : Android.Runtime.IJavaObject { }
}

namespace Android.InputMethodServices
{
    // Named by a using directive of the console code; nothing of it is called.
    public class InputMethodService : Android.Content.ContextWrapper
    {
        public InputMethodService() : base(null) { }
    }
}

namespace Android.Locations
{
    // Named by a using directive of a page; nothing of it is called.
    public class Location : Java.Lang.Object { }
}

namespace Android.Graphics
{
    public readonly struct Color
    {
        public Color(int r, int g, int b, int a)
        {
            R = (byte)r;
            G = (byte)g;
            B = (byte)b;
            A = (byte)a;
        }

        public byte R { get; }
        public byte G { get; }
        public byte B { get; }
        public byte A { get; }

        public static Color DarkGray => new Color(0x44, 0x44, 0x44, 0xFF);
        public static Color LightGray => new Color(0xCC, 0xCC, 0xCC, 0xFF);
    }
}

namespace Android.Graphics.Drawables
{
    public class Drawable : Java.Lang.Object
    {
        /// <summary>
        /// Any existing file gives an empty drawable with nothing decoded, whereas Android returns
        /// null for a file it cannot decode as an image.
        /// </summary>
        public static Drawable CreateFromPath(string pathName) => File.Exists(pathName) ? new Drawable() : null;
    }
}

namespace Android.Media
{
    public enum Stream
    {
        Music = 3,
    }

    public enum ChannelOut
    {
        Mono = 4,
    }

    public enum Encoding
    {
        Pcm16bit = 2,
    }

    public enum AudioTrackMode
    {
        Static = 0,
    }

    // Plays 16-bit mono PCM by writing it as a WAV file under the app's data folder.
    public class AudioTrack : Java.Lang.Object
    {
        static int played;
        readonly int sampleRate;
        readonly MemoryStream buffer = new();

        /// <summary>
        /// Only the sample rate is kept. The stream type, channel, encoding, buffer size and mode
        /// are ignored, so Play always writes 16-bit mono, whereas Android sets up the track from
        /// all of them.
        /// </summary>
        public AudioTrack(Stream streamType, int sampleRateInHz, ChannelOut channelConfig, Encoding audioFormat, int bufferSizeInBytes, AudioTrackMode mode)
        {
            sampleRate = sampleRateInHz;
        }

        public int Write(byte[] audioData, int offsetInBytes, int sizeInBytes)
        {
            buffer.Write(audioData, offsetInBytes, sizeInBytes);
            return sizeInBytes;
        }

        /// <summary>
        /// Instead of sounding, each call saves the whole buffer to a new numbered file
        /// (track1.wav, track2.wav and so on).
        /// </summary>
        public void Play()
        {
            var folder = Path.Combine(Device.Current.DataDir, "audio");
            Directory.CreateDirectory(folder);
            var path = Path.Combine(folder, "track" + Interlocked.Increment(ref played) + ".wav");
            var data = buffer.ToArray();
            using var w = new BinaryWriter(File.Create(path));
            w.Write("RIFF"u8);
            w.Write(36 + data.Length);
            w.Write("WAVEfmt "u8);
            w.Write(16);
            w.Write((short)1);
            w.Write((short)1);
            w.Write(sampleRate);
            w.Write(sampleRate * 2);
            w.Write((short)2);
            w.Write((short)16);
            w.Write("data"u8);
            w.Write(data.Length);
            w.Write(data);
            Device.Current.Notice("playing " + path);
        }

        /// <summary>
        /// Does nothing here, unlike Android, where it stops playback.
        /// </summary>
        public void Stop() { }

        public void Release() => buffer.SetLength(0);
    }
}
