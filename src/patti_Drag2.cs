/*
 * Drag-and-return behaviour for the copies the stoves create, such as "patti1", "patti12",
 * "kabab1" and "kabab12". It works like patti_Drag1 but records its start in world space, and on
 * press it sets GameManager flags naming the picked item. Release snaps the object back to that
 * world start and restores its sort order.
 */
using System;
using UnityEngine;

[RequireComponent(typeof(BoxCollider))]
public class patti_Drag2 : MonoBehaviour
{
	private void Start()
	{
		this.position = this.gameObject.transform.position;
		this.sortingOrder = this.gameObject.GetComponent<SpriteRenderer>().sortingOrder;
		Input.multiTouchEnabled = false;
	}

	private void OnMouseDown()
	{
		this.offset = this.gameObject.transform.position - Camera.main.ScreenToWorldPoint(new Vector3(Input.mousePosition.x, Input.mousePosition.y, this.screenPoint.z));
		GameObject.Find("click2").GetComponent<AudioSource>().Play();
		// PattiPicked is set for any pressed object; the name chain then sets at most one more
		// flag, and this class never clears any of them.
		GameManager.Instance.PattiPicked = true;
		if (this.gameObject.transform.name == "patti1")
		{
			GameManager.Instance.PattiPicked1 = true;
		}
		else if (this.gameObject.transform.name == "patti12")
		{
			GameManager.Instance.PattiPicked12 = true;
		}
		else if (this.gameObject.transform.name == "patti13")
		{
			GameManager.Instance.PattiPicked13 = true;
		}
		else if (this.gameObject.transform.name == "kabab1")
		{
			GameManager.Instance.KababPicked1 = true;
		}
		else if (this.gameObject.transform.name == "kabab12")
		{
			GameManager.Instance.KababPicked12 = true;
		}
		else if (this.gameObject.transform.name == "kabab13")
		{
			GameManager.Instance.KababPicked13 = true;
		}
		else if (this.gameObject.transform.name == "roti1")
		{
			GameManager.Instance.RotiPicked = true;
		}
		else if (this.gameObject.transform.name == "pizza1")
		{
			// Picking up "pizza1" closes the oven door and releasing opens it, the reverse of what
			// patti_Drag1 does for "pizza".
			GameManager.Instance.PizzaPicked = true;
			GameObject.Find("oven-open-door").GetComponent<SpriteRenderer>().color = new Color(1f, 1f, 1f, 0f);
			GameObject.Find("oven-door").GetComponent<SpriteRenderer>().color = new Color(1f, 1f, 1f, 1f);
		}
		this.gameObject.GetComponent<SpriteRenderer>().sortingOrder = 400;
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
			// Same scroller clamp as patti_Drag1: x fixed at 3.66, y held within -13.1..4.02.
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
		// World-space return: the object goes back to where it stood at Start even if its parent
		// has moved since.
		this.gameObject.transform.position = this.position;
		this.gameObject.GetComponent<SpriteRenderer>().sortingOrder = this.sortingOrder;
		if (this.gameObject.transform.name == "pizza1")
		{
			GameObject.Find("oven-open-door").GetComponent<SpriteRenderer>().color = new Color(1f, 1f, 1f, 1f);
			GameObject.Find("oven-door").GetComponent<SpriteRenderer>().color = new Color(1f, 1f, 1f, 0f);
		}
		Action actionUpEvent = this.ActionUpEvent;
		if (actionUpEvent != null)
		{
			actionUpEvent.Invoke();
		}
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
