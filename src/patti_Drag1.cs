/*
 * Drag-and-return behaviour for sprites. Pressing lifts the object to the top of the sort order,
 * dragging makes it follow the pointer, and releasing snaps it back to the local position and sort
 * order captured in Start. Name checks add per-item effects, such as opening the oven door for
 * "pizza" or switching hint arrows for "patti". Triggers such as the stoves act on the object
 * while it is over them, and listeners can hook the down, move and up events.
 */
using System;
using UnityEngine;

/// <summary>
/// Mouse events need a collider, so Unity adds a BoxCollider along with this component.
/// </summary>
[RequireComponent(typeof(BoxCollider))]
public class patti_Drag1 : MonoBehaviour
{
	private void Start()
	{
		// Local start position is the return point used on release.
		this.position = this.gameObject.transform.localPosition;
		this.sortingOrder = this.gameObject.GetComponent<SpriteRenderer>().sortingOrder;
		// Turns off multi-touch for the whole app, so a single finger drives the mouse events.
		Input.multiTouchEnabled = false;
	}

	private void OnMouseDown()
	{
		// The offset between the object and the pointer's world point stops the object from
		// jumping to centre under the pointer when the drag starts.
		this.offset = this.gameObject.transform.position - Camera.main.ScreenToWorldPoint(new Vector3(Input.mousePosition.x, Input.mousePosition.y, this.screenPoint.z));
		GameObject.Find("click2").GetComponent<AudioSource>().Play();
		// 400 lifts it above the scene while held; children set to 401 or 399 below stay just
		// above or below it.
		this.gameObject.GetComponent<SpriteRenderer>().sortingOrder = 400;
		if (this.gameObject.transform.name == "pizza")
		{
			GameObject.Find("oven-open-door").GetComponent<SpriteRenderer>().color = new Color(1f, 1f, 1f, 1f);
			GameObject.Find("oven-door").GetComponent<SpriteRenderer>().color = new Color(1f, 1f, 1f, 0f);
		}
		if (this.gameObject.transform.name == "colddrink1")
		{
			GameObject.Find("colddrink1").transform.GetChild(0).GetComponent<SpriteRenderer>().sortingOrder = 401;
		}
		else if (this.gameObject.transform.name == "kabab2")
		{
			GameObject.Find("kabab2").transform.GetChild(0).GetComponent<SpriteRenderer>().sortingOrder = 399;
		}
		else if (this.gameObject.transform.name == "kabab3")
		{
			GameObject.Find("kabab3").transform.GetChild(0).GetComponent<SpriteRenderer>().sortingOrder = 399;
		}
		else if (this.gameObject.transform.name == "kabab4")
		{
			GameObject.Find("kabab4").transform.GetChild(0).GetComponent<SpriteRenderer>().sortingOrder = 399;
		}
		if (this.gameObject.transform.name == "roti1")
		{
			GameObject.Find("roti1").transform.GetChild(0).GetComponent<SpriteRenderer>().sortingOrder = 399;
		}
		if (this.gameObject.transform.name == "roti")
		{
			if (PlayerPrefs.GetInt("ArrowRoti1") == 0)
			{
				GameObject.Find("ArrowRoti").GetComponent<SpriteRenderer>().color = new Color(1f, 1f, 1f, 1f);
			}
			if (PlayerPrefs.GetInt("ArrowRoti2") == 0)
			{
				GameObject.Find("ArrowRoti").GetComponent<SpriteRenderer>().color = new Color(1f, 1f, 1f, 1f);
			}
		}
		// While the patty hint is still pending, holding the patty shows ArrowPatti2 instead of
		// ArrowPatti1; release swaps them back.
		if (this.gameObject.transform.name == "patti" && PlayerPrefs.GetInt("ArrowBurger11") == 0)
		{
			GameObject.Find("ArrowPatti2").GetComponent<SpriteRenderer>().color = new Color(1f, 1f, 1f, 1f);
			GameObject.Find("ArrowPatti1").GetComponent<SpriteRenderer>().color = new Color(1f, 1f, 1f, 0f);
		}
		Action actionDownEvent = this.ActionDownEvent;
		if (actionDownEvent != null)
		{
			actionDownEvent.Invoke();
		}
	}

	private void OnMouseDrag()
	{
		Vector3 position = new Vector3(Input.mousePosition.x, Input.mousePosition.y, this.screenPoint.z);
		Vector3 vector = Camera.main.ScreenToWorldPoint(position) + this.offset;
		this.gameObject.transform.position = new Vector3(vector.x, vector.y, 0f);
		if (this.gameObject.transform.name == "scroller")
		{
			// Clamp with equal bounds pins x at 3.66, and y stays within -13.1..4.02, so a pointer
			// giving y 6 leaves it at 4.02. Only the scroller raises ActionMoveEvent.
			this.gameObject.transform.position = new Vector3(Mathf.Clamp(vector.x, 3.66f, 3.66f), Mathf.Clamp(vector.y, -13.1f, 4.02f), 0f);
			Action actionMoveEvent = this.ActionMoveEvent;
			if (actionMoveEvent != null)
			{
				actionMoveEvent.Invoke();
			}
		}
	}

	private void OnMouseUp()
	{
		Cursor.visible = true;
		// Every release returns the object to its start, whether or not a stove accepted it.
		this.gameObject.transform.localPosition = this.position;
		this.gameObject.GetComponent<SpriteRenderer>().sortingOrder = this.sortingOrder;
		if (this.gameObject.transform.name == "pizza")
		{
			GameObject.Find("oven-open-door").GetComponent<SpriteRenderer>().color = new Color(1f, 1f, 1f, 0f);
			GameObject.Find("oven-door").GetComponent<SpriteRenderer>().color = new Color(1f, 1f, 1f, 1f);
		}
		if (this.gameObject.transform.name == "colddrink1")
		{
			GameObject.Find("colddrink1").transform.GetChild(0).GetComponent<SpriteRenderer>().sortingOrder = 45;
		}
		// These checks run for any dragged object and need kabab2, kabab3 and kabab4 in the scene,
		// because the Find results are used directly.
		if (GameObject.Find("kabab2").transform.childCount == 1)
		{
			Debug.Log("sortinnnnnnnnnnnnnnng");
			GameObject.Find("kabab2").transform.GetChild(0).GetComponent<SpriteRenderer>().sortingOrder = 36;
		}
		if (GameObject.Find("kabab3").transform.childCount == 1)
		{
			Debug.Log("sortinnnnnnnnnnnnnnng");
			GameObject.Find("plate2").GetComponent<SpriteRenderer>().sortingOrder = 36;
			// plate2 gets order 36 at once, while kabab3's child waits one second in Sortinnng.
			base.StartCoroutine(this.Sortinnng());
		}
		if (GameObject.Find("kabab4").transform.childCount == 1)
		{
			GameObject.Find("kabab4").transform.GetChild(0).GetComponent<SpriteRenderer>().sortingOrder = 36;
		}
		if (this.gameObject.transform.name == "roti1")
		{
			GameObject.Find("roti1").transform.GetChild(0).GetComponent<SpriteRenderer>().sortingOrder = 36;
		}
		if (this.gameObject.transform.name == "roti")
		{
			// Overrides the order just restored from Start with 34.
			this.gameObject.GetComponent<SpriteRenderer>().sortingOrder = 34;
			GameObject.Find("ArrowRoti").GetComponent<SpriteRenderer>().color = new Color(1f, 1f, 1f, 0f);
		}
		if (this.gameObject.transform.name == "patti" && PlayerPrefs.GetInt("ArrowBurger11") == 0)
		{
			GameObject.Find("ArrowPatti1").GetComponent<SpriteRenderer>().color = new Color(1f, 1f, 1f, 1f);
			GameObject.Find("ArrowPatti2").GetComponent<SpriteRenderer>().color = new Color(1f, 1f, 1f, 0f);
		}
		Action actionUpEvent = this.ActionUpEvent;
		if (actionUpEvent != null)
		{
			actionUpEvent.Invoke();
		}
	}

	private System.Collections.IEnumerator Sortinnng()
	{
		yield return new WaitForSeconds(1f);
		GameObject.Find("kabab3").transform.GetChild(0).GetComponent<SpriteRenderer>().sortingOrder = 36;
		yield break;
	}

	private void Update()
	{
	}

	private Vector3 offset;

	private Vector3 screenPoint;

	public Action ActionMoveEvent;

	public Action ActionUpEvent;

	public Action ActionDownEvent;

	private Vector3 position;

	private bool d1 = false;

	private int sortingOrder;

	private bool at = false;
}
