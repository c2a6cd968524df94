// Stand-in for Unity's asset types and asset bundles. A bundle is a folder: its files are text assets,
// and its manifest.txt lists the blank binary assets it holds, one "name type" a line, type being
// audio, texture or prefab. An unknown name gives null.
using System;
using System.Collections.Generic;
using System.IO;

namespace UnityEngine
{
    public class TextAsset : Object
    {
        private readonly string m_Text;

        public TextAsset(string text)
        {
            m_Text = text;
        }

        public string text
        {
            get { return m_Text; }
        }

        /// <summary>
        /// Unity gives the file's raw bytes here, while this stub re-encodes the text as UTF-8. The
        /// bundle reads its files with File.ReadAllText, so bytes that are not valid UTF-8 text do
        /// not come back unchanged.
        /// </summary>
        public byte[] bytes
        {
            get { return System.Text.Encoding.UTF8.GetBytes(m_Text); }
        }
    }

    public class Texture : Object
    {
        public int width { get; protected set; }
        public int height { get; protected set; }
    }

    public class Texture2D : Texture
    {
        public Texture2D(int width, int height)
        {
            this.width = width;
            this.height = height;
        }

        /// <summary>Keeps the size that a PNG header gives; the pixels are not decoded.</summary>
        public bool LoadImage(byte[] data)
        {
            if (data == null || data.Length < 24)
            {
                return false;
            }
            width = (data[16] << 24) | (data[17] << 16) | (data[18] << 8) | data[19];
            height = (data[20] << 24) | (data[21] << 16) | (data[22] << 8) | data[23];
            return true;
        }
    }

    public class Sprite : Object
    {
        public Texture2D texture { get; private set; }
        public Rect rect { get; private set; }

        public static Sprite Create(Texture2D texture, Rect rect, Vector2 pivot)
        {
            return new Sprite { texture = texture, rect = rect, name = texture == null ? null : texture.name };
        }
    }

    public class AudioClip : Object
    {
        public float length { get; private set; }

        public static AudioClip Create(string name, int lengthSamples, int channels, int frequency, bool stream)
        {
            return new AudioClip { name = name, length = (float)lengthSamples / frequency };
        }
    }

    public class AsyncOperation : YieldInstruction
    {
        public bool isDone { get; internal set; }

        public event Action<AsyncOperation> completed;

        internal void Complete()
        {
            isDone = true;
            completed?.Invoke(this);
        }
    }

    public class AssetBundle : Object
    {
        /// <summary>Placeholder sounds last one second.</summary>
        private const int BLANK_AUDIO_FREQUENCY = 44100;

        private readonly string m_Folder;
        private readonly Dictionary<string, string> m_Manifest = new Dictionary<string, string>(StringComparer.OrdinalIgnoreCase);
        private readonly Dictionary<string, Object> m_Loaded = new Dictionary<string, Object>(StringComparer.OrdinalIgnoreCase);

        private AssetBundle(string folder)
        {
            m_Folder = folder;
            name = Path.GetFileName(folder.TrimEnd('/', '\\'));
            string manifest = Path.Combine(folder, "manifest.txt");
            if (File.Exists(manifest))
            {
                foreach (string line in File.ReadAllLines(manifest))
                {
                    string[] parts = line.Split(new[] { ' ', '\t' }, StringSplitOptions.RemoveEmptyEntries);
                    if (parts.Length >= 2)
                    {
                        m_Manifest[parts[0]] = parts[1];
                    }
                }
            }
        }

        public static AssetBundle LoadFromFile(string path)
        {
            if (!Directory.Exists(path))
            {
                Debug.LogError("Unable to open archive file: " + path);
                return null;
            }
            return new AssetBundle(path);
        }

        public Object LoadAsset(string name)
        {
            if (m_Loaded.TryGetValue(name, out Object loaded))
            {
                return loaded;
            }
            Object asset = null;
            if (m_Manifest.TryGetValue(name, out string type))
            {
                switch (type)
                {
                    case "audio":
                        asset = AudioClip.Create(name, BLANK_AUDIO_FREQUENCY, 1, BLANK_AUDIO_FREQUENCY, false);
                        break;
                    case "texture":
                        asset = new Texture2D(1, 1);
                        break;
                    case "prefab":
                        asset = StandIn.BuildAsset(() => new GameObject(name));
                        break;
                }
            }
            else
            {
                string file = FindTextFile(name);
                if (file != null)
                {
                    asset = new TextAsset(File.ReadAllText(file));
                }
            }
            if (asset != null)
            {
                asset.name = name;
                m_Loaded[name] = asset;
            }
            return asset;
        }

        public T LoadAsset<T>(string name) where T : Object
        {
            return LoadAsset(name) as T;
        }

        public Object LoadAsset(string name, Type type)
        {
            Object asset = LoadAsset(name);
            return type.IsInstanceOfType(asset) ? asset : null;
        }

        /// <summary>
        /// The argument is ignored and only the cache of loaded assets is cleared, so the bundle
        /// stays usable and later loads make new objects. Unity unloads the bundle itself, so it
        /// can load nothing more, and with true it also destroys the objects it loaded.
        /// </summary>
        public void Unload(bool unloadAllLoadedObjects)
        {
            m_Loaded.Clear();
        }

        private string FindTextFile(string name)
        {
            string exact = Path.Combine(m_Folder, name);
            if (File.Exists(exact))
            {
                return exact;
            }
            foreach (string file in Directory.GetFiles(m_Folder))
            {
                if (string.Equals(Path.GetFileNameWithoutExtension(file), name, StringComparison.OrdinalIgnoreCase)
                    && Path.GetFileName(file) != "manifest.txt")
                {
                    return file;
                }
            }
            return null;
        }
    }

    public class AudioSource : Behaviour
    {
        [SerializeField] private AudioClip m_Clip;
        [SerializeField] private bool m_Loop;
        [SerializeField] private float m_Volume = 1;
        [NonSerialized] private bool m_Playing;
        [NonSerialized] private float m_StartTime;

        public AudioClip clip
        {
            get { return m_Clip; }
            set { m_Clip = value; }
        }

        public bool loop
        {
            get { return m_Loop; }
            set { m_Loop = value; }
        }

        public float volume
        {
            get { return m_Volume; }
            set { m_Volume = value; }
        }

        /// <summary>True from Play until Stop, or until the clip's length has passed on the frame clock.</summary>
        public bool isPlaying
        {
            get { return m_Playing && m_Clip != null && (m_Loop || Time.time - m_StartTime < m_Clip.length); }
        }

        public void Play()
        {
            m_Playing = true;
            m_StartTime = Time.time;
        }

        public void Stop()
        {
            m_Playing = false;
        }
    }

    /// <summary>A draw the graphics stand-in recorded: what was drawn, where, and how.</summary>
    public sealed class DrawRecord
    {
        public string texture;
        public Rect screenRect;
        public Rect sourceRect;
        public Color color;

        public override string ToString()
        {
            return texture + " at " + screenRect + " from " + sourceRect + " " + color;
        }
    }

    /// <summary>Nothing is rendered: each draw is recorded into the frame's list (StandIn.Draws).</summary>
    public static class Graphics
    {
        public static void DrawTexture(Rect screenRect, Texture texture)
        {
            DrawTexture(screenRect, texture, new Rect(0, 0, 1, 1), 0, 0, 0, 0, Color.white);
        }

        /// <summary>
        /// The four border arguments are not recorded, so the nine-slice borders that Unity draws
        /// with leave no trace in the DrawRecord.
        /// </summary>
        public static void DrawTexture(Rect screenRect, Texture texture, Rect sourceRect, int leftBorder, int rightBorder, int topBorder, int bottomBorder, Color color)
        {
            StandIn.Draws.Add(new DrawRecord
            {
                texture = texture == null ? null : texture.name,
                screenRect = screenRect,
                sourceRect = sourceRect,
                color = color
            });
        }
    }
}
