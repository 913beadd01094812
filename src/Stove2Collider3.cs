/*
 * This is the third stove slot. It works like the other two but places its copy 0.821 to the left
 * of the slot and names it patti13 or kabab13. A hit counts only if the object is tagged patti or
 * kabab and GameManager.Instance.StoveCollider3 is true. The flag is then cleared and this
 * trigger's collider disabled, so the slot takes one item. The copy loses its patti_Drag1
 * component, while the entering object is moved back to a fixed spot with its collider re-enabled.
 * Kebab hits also set KababFish and KababVeg from the sprite name before Burger2 is told.
 */
using UnityEngine;

public class Stove2Collider3 : MonoBehaviour
{
    private UnityEngine.Vector3 position;
    public GameObject Temp;

    // Start is called before the first frame update
    void Start()
    {

        position = this.gameObject.transform.position;
    }

    private void OnTriggerEnter(Collider other)
    {

        if (other.tag == "patti" && GameManager.Instance.StoveCollider3 == true)
        {
            Debug.Log("Collide Patti and Stove 3 ");
            GameObject.Find("StovePlace").GetComponent<AudioSource>().Play();
            this.gameObject.GetComponent<BoxCollider>().enabled = false;

            GameManager.Instance.StoveCollider3 = false;



            other.GetComponent<BoxCollider>().enabled = false;

            // The copy is made from the scene object found by name, not from other. That object's
            // collider was just disabled, so the clone starts with its collider disabled too.
            GameObject.Find("patti").GetComponent<BoxCollider>().enabled = false;


            // For example, a slot at local x 2.0 gives the copy x 1.179, at the slot's y and z 0.
            Temp = Instantiate(GameObject.Find("patti"), new UnityEngine.Vector3(this.gameObject.transform.localPosition.x - 0.821f, this.gameObject.transform.localPosition.y, 0), UnityEngine.Quaternion.identity);
            Temp.name = "patti13";
            Temp.tag = "patti1";
            Destroy(Temp.GetComponent<patti_Drag1>());
            Debug.Log(" Instantiate Patti is = " + Temp.name);
            Temp.GetComponent<SpriteRenderer>().sortingOrder = 36;
            // This is the same return point the other slots use for patti, so all three send it to
            // one place.
            other.transform.localPosition = new Vector3(-2.07f, -0.64f, 0f);
            other.GetComponent<BoxCollider>().enabled = true;
            GameObject.Find("BurningSound").GetComponent<AudioSource>().Play();
            GameObject.Find("Burgers").GetComponent<Burger2>().After_Patti_Drag3();

        }
        if (other.tag == "kabab" && GameManager.Instance.StoveCollider3 == true)
        {
            Debug.Log("Collide Kabab and Stove 3 ");
            GameObject.Find("StovePlace").GetComponent<AudioSource>().Play();
            this.gameObject.GetComponent<BoxCollider>().enabled = false;

            GameManager.Instance.StoveCollider3 = false;



            other.GetComponent<BoxCollider>().enabled = false;

            other.GetComponent<BoxCollider>().enabled = false;


            Temp = Instantiate(GameObject.Find("kabab"), new UnityEngine.Vector3(this.gameObject.transform.localPosition.x - 0.821f, this.gameObject.transform.localPosition.y, 0), UnityEngine.Quaternion.identity);
            Temp.name = "kabab13";
            Temp.tag = "kabab1";
            Destroy(Temp.GetComponent<patti_Drag1>());
            Debug.Log(" Instantiate Kabab is = " + Temp.name);
            Temp.GetComponent<SpriteRenderer>().sortingOrder = 36;
            other.transform.localPosition = new Vector3(-0.95f, -2.4f, 0f);
            other.GetComponent<BoxCollider>().enabled = true;

            GameObject.Find("BurningSound").GetComponent<AudioSource>().Play();

            // If none of the three names match, the flags and kabab13's sprite stay unchanged.
            if (other.GetComponent<SpriteRenderer>().sprite.name == "fish-1")
            {
                GameManager.Instance.KababFish = true;
                GameManager.Instance.KababVeg = false;
                Debug.Log("get horha");

                GameObject.Find("kabab13").GetComponent<SpriteRenderer>().sprite = Resources.Load<Sprite>("Restaurent1/fish1s");
            }
            else if (other.GetComponent<SpriteRenderer>().sprite.name == "kabaab1")
            {
                GameManager.Instance.KababFish = false;
                GameManager.Instance.KababVeg = true;

                GameObject.Find("kabab13").GetComponent<SpriteRenderer>().sprite = Resources.Load<Sprite>("Restaurent1/kabaab1s");
            }
            else if (other.GetComponent<SpriteRenderer>().sprite.name == "kebab-2")
            {

                GameManager.Instance.KababVeg = false;
                GameManager.Instance.KababFish = false;
                GameObject.Find("kabab13").GetComponent<SpriteRenderer>().sprite = Resources.Load<Sprite>("Restaurent1/kebab-4");
            }


            // After_Kabab_Drag3 runs last, after the flags and the sprite are set.
            GameObject.Find("Burgers").GetComponent<Burger2>().After_Kabab_Drag3();


        }

        
    }

    // Update is called once per frame
    void Update()
    {


    }



}
