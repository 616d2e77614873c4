// Stand-in for Unity's scene loading.
namespace UnityEngine.SceneManagement;

public static class SceneManager
{
    /// <summary>
    /// Ignores index, unlike Unity.
    /// </summary>
    public static void LoadScene(int index) => GameObject.scene.Clear();
}
