// Stand-in for the Unity engine's value types, assets and components that the game's scripts
// touch: vectors, colours, sprites (art is a name only), particles, the Animator with its
// animation events, the camera.
using System;
using System.Collections.Generic;

namespace UnityEngine
{
    public struct Vector3
    {
        public float x, y, z;
        public Vector3(float x, float y, float z) { this.x = x; this.y = y; this.z = z; }
        public Vector3(float x, float y) : this(x, y, 0f) { }
        public static Vector3 zero { get { return new Vector3(0f, 0f, 0f); } }
        public static Vector3 one { get { return new Vector3(1f, 1f, 1f); } }
        public static Vector3 Lerp(Vector3 a, Vector3 b, float t)
        {
            return new Vector3(a.x + (b.x - a.x) * t, a.y + (b.y - a.y) * t, a.z + (b.z - a.z) * t);
        }
        public static Vector3 operator +(Vector3 a, Vector3 b) { return new Vector3(a.x + b.x, a.y + b.y, a.z + b.z); }
        public override string ToString() { return "(" + x + ", " + y + ", " + z + ")"; }
    }

    public struct Vector2
    {
        public float x, y;
        public Vector2(float x, float y) { this.x = x; this.y = y; }
        public static implicit operator Vector3(Vector2 v) { return new Vector3(v.x, v.y, 0f); }
    }

    public struct Quaternion
    {
        public float eulerX, eulerY, eulerZ;
        public static Quaternion Euler(float x, float y, float z) { return new Quaternion { eulerX = x, eulerY = y, eulerZ = z }; }
    }

    public struct Color
    {
        public float r, g, b, a;
        public Color(float r, float g, float b) : this(r, g, b, 1f) { }
        public Color(float r, float g, float b, float a) { this.r = r; this.g = g; this.b = b; this.a = a; }
        public static Color white { get { return new Color(1f, 1f, 1f); } }
    }

    public struct Rect
    {
        public float x, y, width, height;
        public Rect(float x, float y, float width, float height) { this.x = x; this.y = y; this.width = width; this.height = height; }
    }

    public enum TextureFormat { RGB24, RGBA32 }

    public class Texture2D : Object
    {
        public readonly int width, height;
        public Texture2D(int width, int height, TextureFormat format = TextureFormat.RGBA32, bool mipmap = false)
        {
            this.width = width;
            this.height = height;
        }
        public void ReadPixels(Rect source, int destX, int destY) { }
        public void Apply() { }
    }

    /// <summary>Art is a blank placeholder: a sprite is its name and a blank texture.</summary>
    public class Sprite : Object
    {
        readonly Texture2D m_Texture = new Texture2D(1, 1);
        public Sprite(string name) { this.name = name; }
        public Texture2D texture { get { return m_Texture; } }
    }

    public class TextAsset : Object
    {
        public readonly string text;
        public TextAsset(string text) { this.text = text; }
    }

    public class Camera : Behaviour { }

    /// <summary>Nothing is drawn: a particle plays for its duration (looping ones until stopped)
    /// and, like Unity's stop action Destroy, may remove its object when done.</summary>
    public class ParticleSystem : MonoBehaviour
    {
        public float duration = 1f;
        public bool loop;
        public bool destroyWhenDone;
        [NonSerialized] public bool isPlaying;
        [NonSerialized] float time;

        void OnEnable() { Play(); }

        public void Play() { isPlaying = true; time = 0f; }
        public void Stop() { isPlaying = false; }

        void Update()
        {
            if (!isPlaying || loop) return;
            time += Time.deltaTime;
            if (time < duration) return;
            isPlaying = false;
            if (destroyWhenDone) Destroy(gameObject);
        }
    }

    /// <summary>An animation event: at <c>time</c> seconds after the clip starts,
    /// <c>functionName</c> is sent to the Animator's GameObject.</summary>
    [Serializable]
    public class AnimationEvent
    {
        public float time;
        public string functionName;
    }

    public class Animator : Behaviour
    {
        public List<AnimationEvent> events = new List<AnimationEvent>();
        [NonSerialized] float playTime = -1f;
        [NonSerialized] int nextEvent;

        public void Play(int stateNameHash) { playTime = 0f; nextEvent = 0; }
        public void Stop() { playTime = -1f; }

        void OnEnable() { Play(0); }

        void Update()
        {
            if (playTime < 0f) return;
            playTime += Time.deltaTime;
            while (playTime >= 0f && nextEvent < events.Count && events[nextEvent].time <= playTime + 0.0001f)
                gameObject.SendMessage(events[nextEvent++].functionName);
        }
    }
}
