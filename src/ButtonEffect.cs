using UnityEngine;
using PaperPlaneTools;


public class ButtonEffect : MonoBehaviour {

	// Use this for initialization
	void Start () {
	// Tilts 5° first, so the ping-pong swings between that tilt and z -2.
	this.gameObject.transform.Rotate(new Vector3(0,0,5));
		iTween.RotateTo(this.gameObject,iTween.Hash("z",-2f,"loopType",iTween.LoopType.pingPong,"speed",45f,"easeType",iTween.EaseType.easeOutSine));
	}
    
	// Update is called once per frame
	void Update () {
	
	}
}
