// Stands in for the Unity engine's scenes: each is code that builds its objects.
namespace UnityEngine.UI
{
}

namespace UnityEngine.SceneManagement
{
    public static class SceneManager
    {
        public static List<Action> scenes = new();

        public static void LoadScene(int sceneBuildIndex)
        {
            Console.WriteLine("scene " + sceneBuildIndex);
            GameObject.scene.Clear();
            scenes[sceneBuildIndex]();
            foreach (GameObject o in GameObject.scene)
            {
                o.SendMessage("Start");
            }
        }
    }
}
