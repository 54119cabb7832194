// A plain stand-in of the Unity engine, not the engine itself.
namespace UnityEngine.UI
{
    public class Slider
    {
        public float value;
    }
}
