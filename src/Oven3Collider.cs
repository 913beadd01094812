/*
 * Turns a dragged pizza into an oven load. When an object tagged "pizza" enters this trigger while
 * GameManager's PizzaDrag flag is set, the oven is shown lit with its door closed, and a copy
 * named "pizza1" that cannot be dragged is left at the oven. The original goes back to a fixed
 * spot, a first-time arrow hint is retired through PlayerPrefs, and control passes to
 * Burger3.After_Pizza_Drag1.
 */
using UnityEngine;

public class Oven3Collider : MonoBehaviour
{
    Vector3 position;
    public GameObject Temp;

    void Start()
    {
        position = gameObject.transform.position;
    }


    private void OnTriggerEnter(Collider other)
    {

        if (other.tag == "pizza" && GameManager.Instance.PizzaDrag)
        {


            Debug.Log("Collide Pizza and Oven 1 ");
            // Clearing the flag right away makes any later trigger entry do nothing until other
            // code sets PizzaDrag again.
            GameManager.Instance.PizzaDrag = false;
            other.GetComponent<SpriteRenderer>().sortingOrder = 32; 
            GameObject.Find("oven-light").GetComponent<SpriteRenderer>().color = new Color(1f, 1f, 1f, 1f);
            GameObject.Find("oven-open-door").GetComponent<SpriteRenderer>().color = new Color(1f, 1f, 1f, 0f);
            GameObject.Find("oven-door").GetComponent<SpriteRenderer>().color = new Color(1f, 1f, 1f, 1f);
            Destroy(other.GetComponent<patti_Drag1>());
            // The collider is switched off before cloning, so the clone also starts with its
            // collider disabled.
            GameObject.Find("pizza").GetComponent<BoxCollider>().enabled = false;
            Temp = Instantiate(GameObject.Find("pizza"), new Vector3(transform.localPosition.x, transform.localPosition.y, 0), Quaternion.identity);
            Temp.name = "pizza1";
            Temp.tag = "pizza1";
            Destroy(Temp.GetComponent<patti_Drag1>());
            Debug.Log(" Instantiate Pizza is = " + Temp.name);


            if (PlayerPrefs.GetInt("ArrowPizza3") == 0)
            {
                PlayerPrefs.SetInt("ArrowPizza3", 1);
                GameObject.Find("ArrowPizza3").GetComponent<Animator>().enabled = false;
                GameObject.Find("ArrowPizza3").GetComponent<SpriteRenderer>().color = new Color(1f, 1f, 1f, 0f);
            }
            other.transform.localPosition = new Vector3(3.08f, -1.84f, 0);
            GameObject.Find("Burgers").GetComponent<Burger3>().After_Pizza_Drag1();
        }


    }
    // Update is called once per frame
    void Update()
    {


    }
}
