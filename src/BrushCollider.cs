/*
 * Fades a mud sprite each time this brush trigger enters it and plays a scrub sound meanwhile.
 * Once the mud is fully transparent, the next entry disables the mud's box collider. It reacts
 * only on an object named BrushCollider and only to colliders tagged Mud.
 */
using UnityEngine;

public class BrushCollider : MonoBehaviour
{


    // Use this for initialization
    void Start()
    {

    }

    private void OnTriggerExit(Collider other)
    {
        if (gameObject.name == "BrushCollider" && other.tag == "Mud")
        {
            GameObject.Find("ScrubSound").GetComponent<AudioSource>().Stop();
        }
    }

    void OnTriggerEnter(Collider other)
    {
        if (gameObject.name == "BrushCollider" && other.tag == "Mud")
        {
            Debug.Log("Collide With Brush");
            if (other.GetComponent<tk2dSprite>().color.a > 0)
            {
                if (!GameObject.Find("ScrubSound").GetComponent<AudioSource>().isPlaying)
                {
                    GameObject.Find("ScrubSound").GetComponent<AudioSource>().Play();
                }
                // Resets RGB to white and lowers alpha by 0.07: from 1, the 15th entry leaves
                // about -0.05.
                other.GetComponent<tk2dSprite>().color = new Color(1, 1, 1, other.GetComponent<tk2dSprite>().color.a - 0.07f);
            }
            else
            {
                other.GetComponent<BoxCollider>().enabled = false;
                GameObject.Find("ScrubSound").GetComponent<AudioSource>().Stop();
            }
        }
    }

    // Update is called once per frame
    void Update()
    {
    }
}
