// Stand-in for the Unity engine: only the members that Niveles calls.
using System.Collections.Generic;
namespace UnityEngine
{
    public class MonoBehaviour
    {
    }
    public enum KeyCode
    {
        E
    }
    public static class Input
    {
        // The keys held down during the current frame; the start sets them each frame.
        public static HashSet<KeyCode> Held = new HashSet<KeyCode>();
        public static bool GetKey(KeyCode key)
        {
            return Held.Contains(key);
        }
    }
    public static class Mathf
    {
        public static int RoundToInt(float f)
        {
            return (int)System.Math.Round(f);
        }
    }
}
namespace UnityEngine.UI
{
    public class Text
    {
        public string text;
    }
}
