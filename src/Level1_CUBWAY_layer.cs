/*
 * After the player passes x 17.8 and delay runs out, tracking switches to "LevelEnd(Clone)". Once
 * that object is less than 11 units left of this one, this object moves 18.5 units toward the
 * camera on Z, goes to the "LevelEnd" sorting layer and removes this component.
 */
using UnityEngine;

public class Level1_CUBWAY_layer : MonoBehaviour {

	private GameObject obj;
	private bool done = false;
	SVGImporter.SVGRenderer sprite;
	public float delay = 3f;

	// Use this for initialization
	void Start () {
		obj = GameObject.FindGameObjectWithTag("Player");
		sprite = GetComponent<SVGImporter.SVGRenderer>();
	}
	
	// Update is called once per frame
	void Update () {
		if ( obj != null ) {
			if (!done) {
				if (obj.transform.position.x > 17.8) {
					if (delay > 0f) {
						delay -= Time.deltaTime;
					}
					if (delay < 0f) {
						// If no object has that name, obj becomes null and Update stops doing
						// anything.
						obj = GameObject.Find("LevelEnd(Clone)");
						done = true;
					}
				}
			} else {
				if (obj.transform.position.x + 11f > transform.position.x) {
					this.transform.position += new Vector3(0, 0, -18.5f);
					sprite.sortingLayerName = "LevelEnd";
					Destroy(this);
				}
			}
		}
	}
}
