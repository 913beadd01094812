using UnityEngine;
using DG.Tweening;
using UnityEngine.UI;

/// <summary>
/// Oven drop target: a dragged "pizza" entering it starts baking, and a clone is left behind in the
/// oven.
/// </summary>
public class OvenCollider4 : MonoBehaviour {



	private Vector3 position;
	public GameObject Temp;	

    //  Start is called before the first frame update
	void Start() 
	{
		position=gameObject.transform.position;

	}

    //  Call When some Other agent Colliders with Current Game Object
	void OnTriggerEnter(Collider other)
	{
		//  Check if Colliders is the Box Collider  having Tag  Pizza and a Pizza is Draging or not.
		if(other.tag=="pizza" && GameManager.Instance.PizzaDrag)
		{
			Debug.Log("Collide Pizza and Oven 1 ");
			// Clearing the drag flag first means a second trigger from the same pizza does nothing
			// until another drag sets PizzaDrag again.
			GameManager.Instance.PizzaDrag=false;
			// Do some Rendering Changes

			other.GetComponent<SpriteRenderer>().sortingOrder=32;
		    GameObject.Find("oven-light").GetComponent<SpriteRenderer>().color=new Color(1, 1, 1, 1);
		    GameObject.Find("oven-open-door").GetComponent<SpriteRenderer>().color=new Color(1, 1, 1, 0);
		    GameObject.Find("oven-door").GetComponent<SpriteRenderer>().color=new Color(1, 1, 1, 1);
	

			Destroy(other.GetComponent<patti_Drag1>());

			// The collider is disabled before cloning, so the clone starts with its BoxCollider
			// disabled as well.
			GameObject.Find("pizza").GetComponent<BoxCollider>().enabled=false;
			
            //  Create a Temperory Game Object of Pizza Cloned  compleletly with same transform as of  Original Pizza
			
			Temp =Instantiate(GameObject.Find("pizza"), new Vector3(gameObject.transform.localPosition.x, gameObject.transform.localPosition.y,0), Quaternion.identity);
			
			// Renaming it with a Name "Pizza1"
			Temp.name="pizza1";
			// The new tag keeps the clone out of the "pizza" check above, so it cannot start a
			// second bake.
			Temp.tag="pizza1";
			

			// It's Drag function Destroyed because user can't Drag a  Pizza for second Pizza Machine.
			Destroy(Temp.GetComponent<patti_Drag1>());

            //  Log Name of Temp Game object for Tracing
            Debug.Log(" Instantiate Pizza is = "+ Temp.name);

            //  Set the Pizza Position according to  Machine of current oven.
			other.transform.localPosition=new Vector3(-3.90f, 0.60f);

			// Arrow Check 
			if(PlayerPrefs.GetInt("ArrowPizza4")==0)
			{
				// The flag is stored before the arrow is hidden, so the tutorial arrow appears
				// only until the first pizza goes in, even after a restart.
				PlayerPrefs.SetInt("ArrowPizza4",1);
				GameObject.Find("ArrowPizza4").GetComponent<Animator>().enabled=false;
				GameObject.Find("ArrowPizza4").GetComponent<SpriteRenderer>().color=new Color(1, 1, 1,0);
			}

            //  Calling the Function with the code of Triggerring OvenAnimation and Putting Timer on Pizza for Burning.
            GameObject.Find("Burgers").GetComponent<Burger4>().After_Pizza_Drag1();		
		}	
	}

    // Update is called once per frame
    
    void Update()
	{
		
	}
}
