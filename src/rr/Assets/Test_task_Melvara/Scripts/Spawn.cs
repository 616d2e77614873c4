using UnityEngine;
using UnityEngine.SceneManagement;

public class Spawn : MonoBehaviour
{

    Vector2[] coords = new Vector2[10];
    public GameObject butterfly;
    public Sprite[] numbers;
    // Start is called before the first frame update
    void Start()
    {
        //random coordinates for butterflies
        for (int i = 0; i < coords.Length; i++)
        {
            float x = Random.Range(-7, 8);
            float y = Random.Range(-3, 4);
            // Keeps x odd within -7..7 and y at -3, 0 or 3, which leaves 24 cells for ten
            // butterflies.
            while (x % 2 == 0 || y % 3 != 0 || IsTaken(x, y))
            {
                x = Random.Range(-7, 8);
                y = Random.Range(-3, 4);
            }
            coords[i] = new Vector2(x, y);
        }
        //spawn with numbers
        PlayerPrefs.SetInt("LastClicked", 0);
        for (int i = 0; i < numbers.Length; i++)
        {
            butterfly.transform.Find("Number").gameObject.GetComponent<SpriteRenderer>().sprite = numbers[i]; //get access to children
            // Instantiate appends "(Clone)", so each copy's name still starts with the digit that
            // Butterfly reads.
            butterfly.name = i.ToString(); // name is equal number
            Instantiate(butterfly, coords[i], Quaternion.identity);
        }
    }

    bool IsTaken(float xx, float yy) //Is position have an object
    {
        for (int i = 0; i < numbers.Length; i++)
        {
            if (coords[i] == new Vector2(xx, yy))
            {
                return true;
            }

        }
        return false;
    }
}
