// Stand-in for Unity's UI and the namespaces the scripts only import (UnityEngine.UI,
// UnityEngine.SceneManagement, UnityEngine.Audio, UnityEngine.EventSystems): state only.
namespace UnityEngine.UI
{
    public class InputField : Behaviour
    {
        public string text = "";
    }

    public class Text : Behaviour
    {
        public string text = "";
    }
}

// Only imported by the scripts; one type each so that the namespace exists.
namespace UnityEngine.SceneManagement { public static class SceneManager { } }
namespace UnityEngine.Audio { public class AudioMixer : Object { } }
namespace UnityEngine.EventSystems { public class EventSystem : Behaviour { } }
