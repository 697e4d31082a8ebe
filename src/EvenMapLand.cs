/*
 * Logs a test message on mouse release, and subclasses may override this virtual handler.
 */
using UnityEngine;
using UnityEngine.UI;

public class EvenMapLand : MonoBehaviour {

	public virtual void OnMouseUp(){
		Debug.Log ("test");
	}
}
