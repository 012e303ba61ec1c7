// Stand-in for the 2D Toolkit button (tk2dButton), an engine plug-in: not the plug-in. A click on its
// object sends its message to its target, and only while the button is enabled.
using UnityEngine;

public class tk2dButton : MonoBehaviour {

	/// <summary>The object that gets the message, and the message's name.</summary>
	public GameObject target;
	public string message;

	/// <summary>A click on the button's object; a disabled button does nothing.</summary>
	public void Click () {
		if (enabled)
			target.SendMessage (message);
	}
}
