// Stand-in for the 2D Toolkit plug-in (tk2d): plain components with only the members the game's
// scripts use. Nothing is drawn.
using UnityEngine;

public class tk2dTextMesh : Behaviour
{
	public string text = "";
}

public class tk2dClippedSprite : Behaviour
{
	public Rect ClipRect = new Rect(0, 0, 1, 1);
}

public class tk2dCamera : Behaviour
{
	public float ZoomFactor = 1;
}

public class tk2dSprite : Behaviour
{
	public Color color = new Color(1, 1, 1, 1);
}

/// <summary>A click sends the method named by TouchDown to targetObject.</summary>
public class tk2dButton : Behaviour
{
	public GameObject targetObject;
	public string TouchDown;
}
