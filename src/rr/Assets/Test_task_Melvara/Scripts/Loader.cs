/*
 * Exposes scene loading by build index and quitting as public methods.
 */
using UnityEngine;
using UnityEngine.SceneManagement;

public class Loader : MonoBehaviour
{
    public void SceneLoad(int sc)
    {
        SceneManager.LoadScene(sc);
    }
    public void Exit()
    {
        Application.Quit();
    }
   

}
