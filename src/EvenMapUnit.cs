/*
 * Pans and pinch-zooms the map from input on a tile. A one-pointer drag moves the map origin and
 * the four loaded tiles and keeps the origin within vertical limits. A two-finger pinch changes
 * the shared MAP scale. The pan path calls MAP.MapRefresh on every drag step, while the pinch path
 * calls it only when the second finger lifts.
 */
using UnityEngine;
using UnityEngine.UI;

public partial class EvenMapUnit : MonoBehaviour {

	public MAP MAP;
	public GameObject go_Map;
	public Vector3 vMouseDownPos, vMousePos;
	/// <summary>
	/// The finger distance from the previous pinch step, reset whenever a second finger touches
	/// down.
	/// </summary>
	public float lastDis;
	public Text Tst;
	public float scaleDump = 0.1f;

	public void OnMouseDown(){

		ConvertMousePos (out vMouseDownPos);

	}
	public void OnMouseDrag(){
		
		if (Input.touchCount > 1) {
			Touch touch0 = Input.GetTouch (0);
			Touch touch1 = Input.GetTouch (1);

			if (touch1.phase == TouchPhase.Began) {
				
				lastDis = Vector2.Distance (touch0.position, touch1.position);
			}else if(touch0.phase == TouchPhase.Moved && touch1.phase == TouchPhase.Moved){
				
				float dis = Vector2.Distance (touch0.position, touch1.position);

				// Each move event that changes the finger distance changes scale by a fixed step of
				// iScaleVar * scaleDump, whatever the pinch speed, then clamps it.
				if (dis-lastDis>0) {

					MAP.iScale=MAP.iScale+MAP.iScaleVar*(scaleDump);
				} else if (dis-lastDis<0) {
					
					MAP.iScale=MAP.iScale-MAP.iScaleVar*(scaleDump);
				}

				MAP.iScale=Mathf.Clamp(MAP.iScale ,MAP.iScaleMin,MAP.iScaleMax);
				transform.parent.transform.localScale = new Vector3 (MAP.iScale, MAP.iScale, 1);
				MAP.textScale.text = "x"+ MAP.iScale;
				lastDis = dis;

			} else if (touch1.phase == TouchPhase.Ended) {

				MAP.MapRefresh ();

			} 
		} else {
			
			ConvertMousePos (out vMousePos);
			Vector3 vMapGox = vMouseDownPos - vMousePos;

			// The delta is converted from world to map units by 100 / iScale, so at iScale 2 a
			// drag of 1 world unit moves the origin 50 map units.
			MAP.fMapX=MAP.fMapX+vMapGox.x*100/MAP.iScale;
			MAP.fMapY=MAP.fMapY+vMapGox.y*100/MAP.iScale;

			for (int i = 0; i < 4; i++) {
				
				// A slot value of 999 marks an empty slot, and that slot is not moved.
				if (MAP.iMapUnit[i] !=999) {

					MAP.go_mapUnit [i].transform.position = MAP.go_mapUnit [i].transform.position - vMapGox;
				}
			}
			if (MAP.GOR.iMapMode!=0) {
				MAP.GOR.sp_rangeRader.transform.position=MAP.GOR.sp_rangeRader.transform.position-vMapGox;
			}

			// The origin is held between 501 and 11787 vertically, and each loaded tile's y is
			// reset to ±((1024 · iScale) − 501) / 100 to match.
			if (MAP.fMapY < 500) {

				MAP.fMapY = 501;
				for (int i = 0; i < 4; i++) {

					if (MAP.iMapUnit[i] !=999) {

						MAP.go_mapUnit [i].transform.position = new Vector3 (MAP.go_mapUnit [i].transform.position.x, ((1024*MAP.iScale)-501) / 100, 0);
					}
				}

			} else if (MAP.fMapY > 11788) {

				MAP.fMapY = 11787;
				for (int i = 0; i < 4; i++) {

					if (MAP.iMapUnit[i] !=999) {
						
						MAP.go_mapUnit [i].transform.position = new Vector3 (MAP.go_mapUnit [i].transform.position.x, -((1024*MAP.iScale)-501)/ 100, 0);
					}
				}

			}
			MAP.MapRefresh ();

		}


	}

}
