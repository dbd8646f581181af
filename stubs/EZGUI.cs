// Stand-in for the EZ GUI plug-in: UIButton3D and PackedSprite with only the members the scripts use.
using UnityEngine;

// When its object is tapped and controlIsEnabled is true, calls methodToInvoke on scriptWithMethodToInvoke.
public class UIButton3D : MonoBehaviour
{
	public bool controlIsEnabled = true;
	public MonoBehaviour scriptWithMethodToInvoke;
	public string methodToInvoke;

	void OnMouseDown ()
	{
		if (controlIsEnabled)
			scriptWithMethodToInvoke.SendMessage (methodToInvoke);
	}
}

// playingAnim is the animation shown; -1 is the still frame.
public class PackedSprite : MonoBehaviour
{
	public int playingAnim = -1;

	public void PlayAnim (int index)
	{
		playingAnim = index;
	}

	public void RevertToStatic ()
	{
		playingAnim = -1;
	}
}
