/*
 * Gives the object a plus-shaped 2D collider once at start, centred on its local origin, with
 * sizeX as the thickness of each bar and sizeY as its full length.
 */
using UnityEngine;

public class CrossCollidder : MonoBehaviour {

	public float sizeX=0.1f;
	public float sizeY=0.5f;

	// Use this for initialization
	void Start () {


		// The twelve corners run around the outline in order; with the defaults the first is
		// (-0.05, -0.25), at the foot of the vertical bar.
		Vector2[] arrVtx = new Vector2 [12];
		arrVtx [0] = new Vector2 (-sizeX / 2, -sizeY / 2);
		arrVtx [1] = new Vector2(-sizeX/2,-sizeX/2);
		arrVtx [2] = new Vector2(-sizeY/2,-sizeX/2);
		arrVtx [3] = new Vector2(-sizeY/2,sizeX/2);
		arrVtx [4] = new Vector2(-sizeX/2,sizeX/2);
		arrVtx [5] = new Vector2(-sizeX/2,sizeY/2);
		arrVtx [6] = new Vector2(sizeX/2,sizeY/2);
		arrVtx [7] = new Vector2(sizeX/2,sizeX/2);
		arrVtx [8] = new Vector2(sizeY/2,sizeX/2);
		arrVtx [9] = new Vector2(sizeY/2,-sizeX/2);
		arrVtx [10] = new Vector2(sizeX/2,-sizeX/2);
		arrVtx [11] = new Vector2(sizeX/2,-sizeY/2);

		gameObject.AddComponent<PolygonCollider2D> ();
		GetComponent<PolygonCollider2D> ().SetPath (0, arrVtx);}
	
	// Update is called once per frame
	void Update () {
	
	}
}
