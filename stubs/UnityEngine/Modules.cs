/*
 * Stand-in for the Unity engine (not Unity's code): rendering, text, camera, colliders, sound,
 * resources, time, input and logging, with only the members that the scene's scripts call. Nothing
 * is drawn or played; sizes, positions and states are kept so that the scripts work on them.
 */
using System;
using System.Collections.Generic;
using System.IO;

namespace UnityEngine
{
    public enum FontStyle { Normal, Bold, Italic, BoldAndItalic }

    public class Texture2D : Object
    {
        public int width, height;
        public Texture2D(int width, int height) { this.width = width; this.height = height; }
    }

    public class Sprite : Object
    {
        public Texture2D texture;
        public Rect rect;
        public Vector2 pivot;
        public float pixelsPerUnit = 100f;
        public Bounds bounds
        {
            get { return new Bounds(Vector3.zero, new Vector3(rect.width / pixelsPerUnit, rect.height / pixelsPerUnit, 0f)); }
        }
        public static Sprite Create(Texture2D texture, Rect rect, Vector2 pivot)
        {
            return new Sprite { texture = texture, rect = rect, pivot = pivot, name = texture.name };
        }
    }

    public class AudioClip : Object { }

    public class AudioSource : Behaviour
    {
        public AudioClip clip;
        public bool isPlaying { get; private set; }
        /// <summary>There is no sound device here: the clip is only marked as playing.</summary>
        public void Play() { isPlaying = clip != null; }
    }

    public class Renderer : Component
    {
        public bool enabled = true;
        public virtual Bounds bounds { get { return StubPlayer.WorldBox(transform, Vector3.zero, Vector3.zero); } }
    }

    public class SpriteRenderer : Renderer
    {
        public Sprite sprite;
        public Color color = Color.white;
        public override Bounds bounds
        {
            get { return StubPlayer.WorldBox(transform, Vector3.zero, sprite == null ? Vector3.zero : sprite.bounds.size); }
        }
    }

    /// <summary>Its bounds follow the TextMesh on the same object: one glyph is half as wide as the line is high.</summary>
    public class MeshRenderer : Renderer
    {
        public override Bounds bounds
        {
            get
            {
                TextMesh tm = GetComponent<TextMesh>();
                if (tm == null) return StubPlayer.WorldBox(transform, Vector3.zero, Vector3.one);
                float lineHeight = tm.characterSize * (tm.fontSize > 0 ? tm.fontSize : 13) * 0.1f;
                int length = tm.text == null ? 0 : tm.text.Length;
                return StubPlayer.WorldBox(transform, Vector3.zero, new Vector3(length * lineHeight * 0.5f, lineHeight, 0f));
            }
        }
    }

    public class TextMesh : Component
    {
        public string text = string.Empty;
        public float characterSize = 1f;
        public int fontSize;
        public FontStyle fontStyle;
        public Color color = Color.white;
    }

    public static class Screen
    {
        public static int width = 1024, height = 768;
    }

    public class Camera : Behaviour
    {
        internal static readonly List<Camera> all = new List<Camera>();
        public float orthographicSize = 5f;
        /// <summary>Layers whose colliders get mouse events; -1 is every layer.</summary>
        public int eventMask = -1;

        internal override void OnAdded() { all.Add(this); }

        /// <summary>The first enabled, active camera tagged "MainCamera".</summary>
        public static Camera main
        {
            get
            {
                all.RemoveAll(c => c.destroyed);
                foreach (Camera c in all)
                    if (c.enabled && c.gameObject.activeInHierarchy && c.gameObject.tag == "MainCamera") return c;
                return null;
            }
        }

        float UnitsPerPixel { get { return 2f * orthographicSize / Screen.height; } }

        public Vector3 ScreenToWorldPoint(Vector3 p)
        {
            Vector3 c = transform.position;
            return new Vector3(c.x + (p.x - Screen.width / 2f) * UnitsPerPixel, c.y + (p.y - Screen.height / 2f) * UnitsPerPixel, c.z + p.z);
        }

        public Vector3 WorldToScreenPoint(Vector3 w)
        {
            Vector3 c = transform.position;
            return new Vector3((w.x - c.x) / UnitsPerPixel + Screen.width / 2f, (w.y - c.y) / UnitsPerPixel + Screen.height / 2f, w.z - c.z);
        }
    }

    public class Collider2D : Behaviour
    {
        public bool isTrigger;
        internal virtual Bounds WorldBounds { get { return StubPlayer.WorldBox(transform, Vector3.zero, Vector3.one); } }
    }

    /// <summary>Sized to the sprite of its object when added, else one unit square.</summary>
    public class BoxCollider2D : Collider2D
    {
        public Vector2 size = new Vector2(1f, 1f);
        public Vector2 offset;

        internal override void OnAdded()
        {
            StubPlayer.colliders.Add(this);
            SpriteRenderer sr = GetComponent<SpriteRenderer>();
            if (sr != null && sr.sprite != null) size = new Vector2(sr.sprite.bounds.size.x, sr.sprite.bounds.size.y);
        }

        internal override Bounds WorldBounds
        {
            get { return StubPlayer.WorldBox(transform, new Vector3(offset.x, offset.y, 0f), new Vector3(size.x, size.y, 0f)); }
        }
    }

    /// <summary>Every asset is a blank placeholder of its type: sprites are 100 by 100 pixels.</summary>
    public static class Resources
    {
        static readonly Dictionary<string, Object> loaded = new Dictionary<string, Object>();

        public static T Load<T>(string path) where T : Object { return Load(path, typeof(T)) as T; }
        public static Object Load(string path, Type type)
        {
            string key = type.Name + ":" + path;
            Object asset;
            if (!loaded.TryGetValue(key, out asset))
            {
                string name = Path.GetFileName(path);
                if (type == typeof(Sprite))
                    asset = Sprite.Create(new Texture2D(100, 100) { name = name }, new Rect(0, 0, 100, 100), new Vector2(0.5f, 0.5f));
                else if (type == typeof(AudioClip))
                    asset = new AudioClip { name = name };
                else
                    return null;
                loaded[key] = asset;
            }
            return asset;
        }
    }

    public static class Time
    {
        public static float time { get; internal set; }
        public static float deltaTime { get; internal set; }
    }

    public static class Input
    {
        public static Vector3 mousePosition { get; internal set; }
    }

    public static class GUIUtility
    {
        /// <summary>No IMGUI control runs here, so no control ever holds the mouse.</summary>
        public static int hotControl;
    }

    public static class Debug
    {
        public static void Log(object message) { Console.Error.WriteLine(message); }
    }

    public static class Application
    {
        /// <summary>UNITY_PERSISTENT_DATA_PATH when set, else a folder in the user's local data.</summary>
        public static string persistentDataPath
        {
            get
            {
                string path = Environment.GetEnvironmentVariable("UNITY_PERSISTENT_DATA_PATH");
                return string.IsNullOrEmpty(path)
                    ? Path.Combine(Environment.GetFolderPath(Environment.SpecialFolder.LocalApplicationData), "sc01")
                    : path;
            }
        }
        public static string streamingAssetsPath { get { return Path.Combine(AppContext.BaseDirectory, "StreamingAssets"); } }
    }
}

namespace UnityEngine.UI
{
    /// <summary>The scene's scripts name this namespace but call nothing in it.</summary>
    internal static class NamespaceMarker { }
}
