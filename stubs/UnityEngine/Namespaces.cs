// Stand-in for the Unity engine.
namespace UnityEngine.Audio { }
namespace UnityEngine.SceneManagement { }
