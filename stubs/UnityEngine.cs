// Stand-in for Unity's engine: only Application.persistentDataPath, which the caller sets (in Unity the engine does).
namespace UnityEngine
{
    public static class Application
    {
        public static string persistentDataPath { get; set; }
    }
}
