/*
 * Accepts one item on the first stove slot. When a patti or kabab enters while StoveCollider1 is
 * true, it plays the place and burning sounds, leaves a copy named patti1 or kabab1 on the stove,
 * closes the slot and calls the matching Burger4 method on Burgers. For a kabab it also records
 * the kind from the dropped sprite's name in GameManager, swaps the copy's sprite, and hides a
 * hint arrow the first time that kind is used.
 */
using UnityEngine;

public class Stove4Collider1 : MonoBehaviour
{
    Vector3 position;
    public GameObject Temp;
    // Use this for initialization
    void Start()
    {
        position = gameObject.transform.position;
    }

    void OnTriggerEnter(Collider other)
    {
        if (other.tag == "patti" && GameManager.Instance.StoveCollider1 == true)
        {
            Debug.Log("Collide Patti and Stove 1 ");
            GameObject.Find("StovePlace").GetComponent<AudioSource>().Play();
            // Both this collider and the shared flag are turned off, so later entries are ignored
            // and the kabab branch below cannot also run in this same call.
            gameObject.GetComponent<BoxCollider>().enabled = false;
            GameManager.Instance.StoveCollider1 = false;
            other.GetComponent<BoxCollider>().enabled = false;
            // The object named patti loses its collider before cloning, so the copy is made with
            // its collider disabled.
            GameObject.Find("patti").GetComponent<BoxCollider>().enabled = false;
            Temp = GameObject.Instantiate(GameObject.Find("patti"), new Vector3(gameObject.transform.localPosition.x - 0.2f, gameObject.transform.localPosition.y + 0.15f, 0), Quaternion.identity);
            Temp.name = ("patti1");
            Temp.tag = "patti1";
            Destroy(Temp.GetComponent<patti_Drag1>());
            Debug.Log(" Instantiate Patti is = " + Temp.name);
            // The copy has no parent, so this local position is its world position and replaces
            // the offset given to Instantiate.
            Temp.transform.localPosition = new Vector3(0.11f, -1.85f, 0);
            Temp.GetComponent<SpriteRenderer>().sortingOrder = 36;
            // The dragged original gets its collider back so it can trigger colliders again.
            other.GetComponent<BoxCollider>().enabled = true;
            other.GetComponent<BoxCollider>().enabled = true;
            GameObject.Find("BurningSound").GetComponent<AudioSource>().Play();

            GameObject.Find("Burgers").GetComponent<Burger4>().After_Patti_Drag1();
        }

        if (other.tag == "kabab" && GameManager.Instance.StoveCollider1 == true)
        {
            Debug.Log("Collide Kabab and Stove 1 ");

            GameObject.Find("StovePlace").GetComponent<AudioSource>().Play();
            gameObject.GetComponent<BoxCollider>().enabled = false;
            GameManager.Instance.StoveCollider1 = false;
            other.GetComponent<BoxCollider>().enabled = false;
            other.GetComponent<BoxCollider>().enabled = false;
            Temp = GameObject.Instantiate(GameObject.Find("kabab"), new Vector3(0.13f, -1.81f, 0), Quaternion.identity);
            Temp.name = ("kabab1");
            Temp.tag = "kabab1";
            Destroy(Temp.GetComponent<patti_Drag1>());
            Debug.Log(" Instantiate Kabab is = " + Temp.name);
            Temp.GetComponent<SpriteRenderer>().sortingOrder = 36;
            // Unlike the patti branch, the dragged kabab is sent back to a fixed spot while the
            // copy stays on the stove.
            other.transform.localPosition = new Vector3(-0.95f, -2.4f, 0);
            other.GetComponent<BoxCollider>().enabled = true;
            GameObject.Find("BurningSound").GetComponent<AudioSource>().Play();

            if (other.GetComponent<SpriteRenderer>().sprite.name == "fish-1")
            {
                GameManager.Instance.KababFish = true;
                GameManager.Instance.KababVeg = false;

                Debug.Log("get horha");

                // GetInt returns 0 for a missing key, so the arrow is hidden and the key set to 1
                // only the first time; later fish placements skip this.
                if (PlayerPrefs.GetInt("ArrowFish4") == 0)
                {
                    PlayerPrefs.SetInt("ArrowFish4", 1);
                    GameObject.Find("ArrowFish4").GetComponent<Animator>().enabled = false;
                    GameObject.Find("ArrowFish4").GetComponent<SpriteRenderer>().color = new Color(1, 1, 1, 0);
                }
                // Resources.Load reads the sprite from a Resources folder at this path, and Find
                // locates the copy by the name set above.
                GameObject.Find("kabab1").GetComponent<SpriteRenderer>().sprite = Resources.Load<Sprite>("Restaurent1/fish1s");

            }
            else if (other.GetComponent<SpriteRenderer>().sprite.name == "kabaab1")
            {
                GameManager.Instance.KababFish = false;
                GameManager.Instance.KababVeg = true;
                GameObject.Find("kabab1").GetComponent<SpriteRenderer>().sprite = Resources.Load<Sprite>("Restaurent1/kabaab1s");
                if (PlayerPrefs.GetInt("ArrowVeg4") == 0)
                {
                    PlayerPrefs.SetInt("ArrowVeg4", 1);
                    GameObject.Find("ArrowVeg4").GetComponent<Animator>().enabled = false;
                    GameObject.Find("ArrowVeg4").GetComponent<SpriteRenderer>().color = new Color(1, 1, 1, 0);
                }
            }
            else if (other.GetComponent<SpriteRenderer>().sprite.name == "kebab-2")
            {
                GameManager.Instance.KababFish = false;
                GameManager.Instance.KababVeg = false;
                GameObject.Find("kabab1").GetComponent<SpriteRenderer>().sprite = Resources.Load<Sprite>("Restaurent1/kebab-4");
                if (PlayerPrefs.GetInt("ArrowKbab4") == 0)
                {
                    PlayerPrefs.SetInt("ArrowKbab4", 1);
                    GameObject.Find("ArrowKbab4").GetComponent<Animator>().enabled = false;
                    GameObject.Find("ArrowKbab4").GetComponent<SpriteRenderer>().color = new Color(1, 1, 1, 0);
                }
            }
            GameObject.Find("Burgers").GetComponent<Burger4>().After_Kabab_Drag1();
        }
    }

    // Update is called once per frame
    void Update()
    {
    }
}
