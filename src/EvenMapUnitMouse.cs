using UnityEngine;

public partial class EvenMapUnit {

	/// <summary>
	/// The mouse position in world units, on the map plane (z 0).
	/// </summary>
	void ConvertMousePos(out Vector3 vPos){
		vPos = Camera.main.ScreenToWorldPoint (Input.mousePosition);
		vPos.z = 0;
	}
}
