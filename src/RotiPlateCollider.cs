/*
 * A plate trigger that accepts a dragged raw roti once per drag: it leaves a copy named and tagged
 * roti1 on the plate, sends the dragged piece back to a fixed spot and starts cooking through the
 * Burger component on Burgers.
 */
using UnityEngine;

public class RotiPlateCollider : MonoBehaviour {

	Vector3 position;

	// Use this for initialization
	void Start () {

		position = gameObject.transform.position;

	}

	public GameObject Temp;



	void OnTriggerEnter (Collider other)
	{
		if (other.tag == "roti" && (GameManager.Instance.RotiDrag  ) )
		{
			Debug.Log ("Collide Roti and Plate 1 ");
			GameManager.Instance.RotiDrag = false;

			Destroy (other.GetComponent<patti_Drag1> ());
			GameObject.Find ("roti").GetComponent<BoxCollider> ().enabled = false;
			// Destroy takes effect at frame end, so the clone still has the drag component and
			// must lose it too; its collider starts off because the source's was just disabled.
			Temp = Instantiate (GameObject.Find ("roti"), new Vector3 (gameObject.transform.localPosition.x,gameObject.transform.localPosition.y, 0f), Quaternion.identity);
			Temp.name = "roti1";
			Temp.tag = "roti1";
			Temp.GetComponent<SpriteRenderer> ().sortingOrder = 35;

			Destroy (Temp.GetComponent<patti_Drag1> ());

			Debug.Log (" Instantiate Roti is = " + Temp.name);


			other.transform.localPosition = new Vector3(-3.49f	,-1.42f,0f);


			GameObject.Find ("Burgers").GetComponent<Burger> ().After_Roti_Drag1 ();



		}
	}


	// Update is called once per frame
	void Update () {
	
	}
}
