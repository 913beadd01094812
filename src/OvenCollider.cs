/*
 * When an object tagged "pizza" enters this trigger while GameManager's PizzaDrag flag is set, the
 * oven is shown closed and lit. A copy of the pizza that cannot be dragged is left at the oven's
 * x/y, and the dragged original is moved back to a fixed spot. Burger.After_Pizza_Drag1 is called
 * last.
 */
using UnityEngine;

public class OvenCollider : MonoBehaviour {
    private Vector3 position;
    public GameObject Temp;
    // Use this for initialization
    private void Start() {
        position = this.gameObject.transform.position;
    }
    //Pizza collider with Dough in Oven in Restaurant 
    private void OnTriggerEnter(Collider other) {
        if (other.tag == "pizza" && GameManager.Instance.PizzaDrag) {
            Debug.Log("Collide Pizza and Oven 1 ");
            // Clearing the flag first means later trigger entries are ignored until something sets
            // PizzaDrag again.
            GameManager.Instance.PizzaDrag = false;
            other.GetComponent<SpriteRenderer>().sortingOrder = 32;
            GameObject.Find("oven-light").GetComponent<SpriteRenderer>().color = new Color(1, 1, 1, 1);
            GameObject.Find("oven-open-door").GetComponent<SpriteRenderer>().color = new Color(1, 1, 1, 0);
            GameObject.Find("oven-door").GetComponent<SpriteRenderer>().color = new Color(1, 1, 1, 1);
            Destroy(other.GetComponent<patti_Drag1>());
            GameObject.Find("pizza").GetComponent<BoxCollider>().enabled = false;
            // The collider on "pizza" is disabled before the copy is made, so the copy "pizza1"
            // starts with that collider disabled.
            Temp = Instantiate(GameObject.Find("pizza"), new Vector3(this.gameObject.transform.localPosition.x, this.gameObject.transform.localPosition.y, 0), Quaternion.identity);
            Temp.name = "pizza1";
            Temp.tag = "pizza1";
            Destroy(Temp.GetComponent<patti_Drag1>());
            Debug.Log(" Instantiate Pizza is = " + Temp.name);
            other.transform.localPosition = new Vector3(-3.3f, -0.8f, 0);
            // The PlayerPrefs value persists between runs, so this arrow is hidden only while its
            // key is 0, and the key is then set to 1.
            if (PlayerPrefs.GetInt("ArrowPizza1") == 0) {
                PlayerPrefs.SetInt("ArrowPizza1", 1);
                GameObject.Find("ArrowPizza1").GetComponent<Animator>().enabled = false;
                GameObject.Find("ArrowPizza1").GetComponent<SpriteRenderer>().color = new Color(1, 1, 1, 0);
            }
            GameObject.Find("Burgers").GetComponent<Burger>().After_Pizza_Drag1();
        }

    }
    private void Update() {
    }
}
