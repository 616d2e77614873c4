/*
 * Counts in-order clicks on butterflies through the PlayerPrefs key LastClicked, showing each
 * one's Circle child and the Canvas Panel at 10.
 */
using UnityEngine;
using UnityEngine.SceneManagement;

public class Butterfly : MonoBehaviour
{
    GameObject circle;
    public GameObject canva;
    public GameObject panel;

    void Start()
    {
        canva = GameObject.Find("Canvas");
        panel = canva.transform.Find("Panel").gameObject;
    }

    private void OnMouseDown()
    {
        // The char code minus 47 is the leading digit plus one, so a name starting with 3 gives 4
        // and passes only while LastClicked is 3.
        if (System.Convert.ToInt32(gameObject.name[0]) - 47 - PlayerPrefs.GetInt("LastClicked") == 1)
        {
            circle = gameObject.transform.Find("Circle").gameObject;
            circle.SetActive(true);
            PlayerPrefs.SetInt("LastClicked", PlayerPrefs.GetInt("LastClicked") + 1);
        }
        if (PlayerPrefs.GetInt("LastClicked") == 10)
        {   
            panel.SetActive(true);
            
        }
    }
}
