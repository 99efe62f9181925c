// A plain stand-in for the Unity engine: only the members that src/ calls, and what the player in
// example/ needs to put a frame's input in and read its result out. It draws nothing.
namespace UnityEngine {
    public class MonoBehaviour {
        public Animation animation;
        public GUIText guiText;
    }

    public class Texture { }

    public struct Vector2 {
        public float x, y;
        public Vector2(float x, float y) { this.x = x; this.y = y; }
    }

    public struct Rect {
        public float x, y, width, height;
        public Rect(float x, float y, float width, float height) {
            this.x = x; this.y = y; this.width = width; this.height = height;
        }
    }

    public struct Color {
        public float r, g, b, a;
        public static readonly Color yellow = new Color { r = 1, g = 0.92f, b = 0.016f, a = 1 };
    }

    public class Material {
        public Color color;
    }

    public class GUIText {
        public bool enabled;
        public string text;
        public Vector2 pixelOffset;
        public Material material = new Material();
    }

    public class Animation {
        string[] clips;
        public string playing;
        public Animation(params string[] clips) { this.clips = clips; }
        public bool Play(string name) {
            if (System.Array.IndexOf(clips, name) < 0) return false;
            playing = name;
            return true;
        }
    }

    public static class Screen {
        public static int width, height;
    }

    public enum KeyCode { Escape }

    public static class Input {
        // This frame's click, in GUI pixels from the top left, and its key.
        public static Vector2? click;
        public static KeyCode? key;
        public static bool GetKeyDown(KeyCode key) { return Input.key == key; }
    }

    public static class GUI {
        public static bool Button(Rect position, string text) { return Button(position, (Texture)null); }
        public static bool Button(Rect position, Texture image) {
            return Input.click is Vector2 c && c.x >= position.x && c.x < position.x + position.width
                && c.y >= position.y && c.y < position.y + position.height;
        }
    }

    public static class Application {
        public static bool quitting;
        public static string openedURL;
        public static void Quit() { quitting = true; }
        public static void OpenURL(string url) { openedURL = url; }
    }
}
