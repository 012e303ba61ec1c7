/*
 * On any key press this frame, shakes every configured object's position with iTween, using the
 * same amount on all three axes and the same duration.
 */
using UnityEngine;

public class ShakeObjectsByITween : MonoBehaviour {

	[SerializeField]
	private GameObject[] shakeObjects;

	[SerializeField]
	private float shakeAmount;

	[SerializeField]
	private float shakeDuration;

	private void Update() {

		if(Input.anyKeyDown) {

			Shake(shakeObjects);

		}
	}


	private void Shake(GameObject[] shakeObjects) {

		foreach(GameObject shakeObject in shakeObjects) {
			// Vector3.one * shakeAmount gives an equal range per axis: shakeAmount 0.5 yields
			// (0.5, 0.5, 0.5).
			iTween.ShakePosition(shakeObject, Vector3.one * shakeAmount, shakeDuration);
		}
		
	}

}
