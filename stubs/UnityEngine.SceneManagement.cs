// Stand-in for Unity's scene loading (UnityEngine.SceneManagement). The game's scenes are not in this
// project: a load is reported, and the objects of the loaded scene are unloaded, as Unity unloads them.
// The host builds the main menu's objects in code after loading it.
namespace UnityEngine.SceneManagement
{
    public static class SceneManager
    {
        public static void LoadScene(string sceneName)
        {
            Debug.Log("LoadScene " + sceneName);
            GameObject.loaded.Clear();
        }
    }
}
