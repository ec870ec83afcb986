// Stand-in for the engine's built-in parts the game touches: camera, audio, particles, colliders, textures,
// lightmaps, the clipboard editor and inspector attributes. Nothing is drawn or heard; state is kept.
using System;

namespace UnityEngine
{
    public class Camera : Behaviour
    {
        public float fieldOfView = 60f;

        /// <summary>No projection: the point keeps its x and y.</summary>
        public Vector3 WorldToScreenPoint(Vector3 position)
        {
            return position;
        }
    }

    public class AudioListener : Behaviour
    {
    }

    public class AudioClip : Object
    {
    }

    public class AudioSource : Behaviour
    {
        public AudioClip clip;
        public float volume = 1f;
        public bool playOnAwake = true;

        public bool isPlaying { get; private set; }

        public void Play()
        {
            isPlaying = true;
        }

        public void Stop()
        {
            isPlaying = false;
        }
    }

    public class Texture : Object
    {
    }

    public class Texture2D : Texture
    {
    }

    public class Material : Object
    {
    }

    public class ParticleSystem : Component
    {
        public bool enableEmission = true;

        public void Play() { }
        public void Simulate(float t) { }
    }

    public class Collider : Component
    {
        public bool enabled = true;
    }

    public class BoxCollider : Collider
    {
        public Vector3 center = Vector3.zero;
        public Vector3 size = Vector3.one;
    }

    public sealed class LightmapData
    {
        public Texture2D lightmapFar;
    }

    public static class LightmapSettings
    {
        private static LightmapData[] maps = new LightmapData[0];

        /// <summary>A copy, as in Unity: an edited array takes effect when assigned back.</summary>
        public static LightmapData[] lightmaps
        {
            get { return (LightmapData[])maps.Clone(); }
            set { maps = (LightmapData[])value.Clone(); }
        }
    }

    public class GUIContent
    {
        public string text;

        public GUIContent()
        {
        }

        public GUIContent(string text)
        {
            this.text = text;
        }
    }

    /// <summary>The engine's text editor, used by the game only to copy text to the clipboard.</summary>
    public class TextEditor
    {
        public GUIContent content = new GUIContent();

        public void OnFocus()
        {
        }

        public void Copy()
        {
            Engine.Clipboard = content.text;
        }
    }

    public enum FontStyle
    {
        Normal,
        Italic
    }

    [AttributeUsage(AttributeTargets.Field)]
    public sealed class HideInInspector : Attribute
    {
    }
}
