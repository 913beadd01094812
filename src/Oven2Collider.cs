/*
 * Handles a pizza being dropped onto the oven, but only while GameManager.PizzaDrag is true. It
 * clears that flag and shows the oven light with a closed door. It then copies the pizza as
 * "pizza1" at the oven, returns the dragged original to a fixed spot, hides the first-time arrow
 * hint, and calls Burger2.After_Pizza_Drag1.
 */
using UnityEngine;

public class Oven2Collider : MonoBehaviour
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
		if (other.tag == "pizza" && GameManager.Instance.PizzaDrag == true)
		{
			Debug.Log("Collide Pizza and Oven 1 ");


			// Clearing the flag first stops a second trigger contact from repeating the sequence
			// until the flag is set true again.
			GameManager.Instance.PizzaDrag = false;
			other.GetComponent<SpriteRenderer>().sortingOrder = 32;

			GameObject.Find("oven-light").GetComponent<SpriteRenderer>().color = new Color(1, 1, 1, 1);
			GameObject.Find("oven-open-door").GetComponent<SpriteRenderer>().color = new Color(1, 1, 1, 0);
			GameObject.Find("oven-door").GetComponent<SpriteRenderer>().color = new Color(1, 1, 1, 1);

			Destroy(other.GetComponent<patti_Drag1>());
			// The collider is disabled before Instantiate, so the "pizza1" copy starts with its
			// collider disabled too.
			GameObject.Find("pizza").GetComponent<BoxCollider>().enabled = false;

			Temp = Instantiate(GameObject.Find("pizza"), new Vector3(gameObject.transform.localPosition.x, gameObject.transform.localPosition.y, 0), Quaternion.identity);
			Temp.name = "pizza1";
			Temp.tag = "pizza1";


			Destroy(Temp.GetComponent<patti_Drag1>());
			Debug.Log(" Instantiate Pizza is = " + Temp.name);

			other.transform.localPosition = new Vector3(3.37f, -1.48f, 0);

			// PlayerPrefs.GetInt returns 0 for a missing key, so the hint is hidden once and then
			// stays hidden across sessions.
			if (PlayerPrefs.GetInt("ArrowPizza2") == 0)
			{
				PlayerPrefs.SetInt("ArrowPizza2", 1);
				GameObject.Find("ArrowPizza1").GetComponent<Animator>().enabled = false;
				GameObject.Find("ArrowPizza1").GetComponent<SpriteRenderer>().color = new Color(1, 1, 1, 0);
			}

			GameObject.Find("Burgers").GetComponent<Burger2>().After_Pizza_Drag1();
		}

	}
	// Update is called once per frame
	void Update()
	{

	}
}
