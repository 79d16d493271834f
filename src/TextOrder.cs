using UnityEngine;

public class TextOrder : MonoBehaviour {

	/// <summary>
	/// Higher values draw above lower ones within the same sorting layer.
	/// </summary>
	public int order = 1;

	// Use this for initialization
	void Start () {
		// Set once at start; changing order later does not reapply it.
		this.GetComponent<MeshRenderer>().sortingOrder = order;
	}
	
	// Update is called once per frame
	void Update () {
	
	}
}
