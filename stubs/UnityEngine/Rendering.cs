// A plain stand-in of the Unity engine, not the engine itself.
namespace UnityEngine.Rendering
{
    // Nothing here is called; a namespace without a type would not reach the scripts' assembly.
    internal class Placeholder { }
}
