// Stand-ins for Unity's UI Text and SceneManager.
using System.Collections.Generic;

namespace UnityEngine.UI
{
    public class Text : MonoBehaviour
    {
        public string text;
        public Color color;
    }
}

namespace UnityEngine.SceneManagement
{
    public static class SceneManager
    {
        public static List<System.Action> scenes = [];
        /// <summary>
        /// Loads at once, unlike Unity's next-frame load.
        /// </summary>
        public static void LoadScene(int index)
        {
            GameObject.scene.Clear();
            scenes[index]();
        }
    }
}
