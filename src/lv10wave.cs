/*
 * Keeps this object a fixed vertical distance from lead, on the side it started, and drags two
 * sets of line objects behind it. Each frame the object moves first, then each line's height is
 * clamped into a band whose depth grows with its index, on the side away from lead.
 */
using UnityEngine;

public class lv10wave : MonoBehaviour {

	public GameObject[] leftLines;
	public GameObject[] rightLines;
	public float delta;
	public GameObject lead;
	public float distance;
	bool down;
	// Use this for initialization
	void Start () {
		// Starting level with lead gives down false, so the object settles below it.
		if(lead.transform.position.y<transform.position.y){
			down = true;
		}else{
			down = false;
		}
	}
	
	// Update is called once per frame
	void Update () {
		if(down){
			// Adding the gap sets y to lead.y + distance exactly, e.g. lead 2, distance 3 gives 5.
			transform.position+=new Vector3(0,(lead.transform.position.y-transform.position.y)+distance,0);
			wingsUp();
		}else{
			transform.position+=new Vector3(0,(lead.transform.position.y-transform.position.y)-distance,0);
			wingsDown();
		}
	}
	void wingsUp(){
		// rightLines is indexed with leftLines.Length, so it needs at least as many entries. Line
		// i is clamped to y..y+delta*(i+1); delta 0.5, i 1 gives y..y+1, and lines inside keep
		// their height.
		for (int i=0; i<leftLines.Length; i++) {
			if(leftLines[i].transform.position.y<=transform.position.y){
				leftLines[i].transform.position+=new Vector3(0,(transform.position.y-leftLines[i].transform.position.y),0);
			}else if(leftLines[i].transform.position.y>=transform.position.y+delta*(i+1)){
				leftLines[i].transform.position+=new Vector3(0,(transform.position.y-leftLines[i].transform.position.y)+delta*(i+1),0);
			}
			if(rightLines[i].transform.position.y<=transform.position.y){
				rightLines[i].transform.position+=new Vector3(0,(transform.position.y-rightLines[i].transform.position.y),0);
			}else if(rightLines[i].transform.position.y>=transform.position.y+delta*(i+1)){
				rightLines[i].transform.position+=new Vector3(0,(transform.position.y-rightLines[i].transform.position.y)+delta*(i+1),0);
			}
		}
	}
	void wingsDown(){
		for (int i=0; i<leftLines.Length; i++) {
			if(leftLines[i].transform.position.y>=transform.position.y){
				leftLines[i].transform.position+=new Vector3(0,(transform.position.y-leftLines[i].transform.position.y),0);
			}else if(leftLines[i].transform.position.y<=transform.position.y-delta*(i+1)){
				leftLines[i].transform.position+=new Vector3(0,(transform.position.y-leftLines[i].transform.position.y)-delta*(i+1),0);
			}
			if(rightLines[i].transform.position.y>=transform.position.y){
				rightLines[i].transform.position+=new Vector3(0,(transform.position.y-rightLines[i].transform.position.y),0);
			}else if(rightLines[i].transform.position.y<=transform.position.y-delta*(i+1)){
				rightLines[i].transform.position+=new Vector3(0,(transform.position.y-rightLines[i].transform.position.y)-delta*(i+1),0);
			}
		}
	}
}
