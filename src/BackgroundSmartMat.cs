using UnityEngine;

public class BackgroundSmartMat : MonoBehaviour {
	
	public SpriteRenderer[] backs;
	public Material matt;
	// Use this for initialization
	void Start () {
		// Needs at least four entries whenever backs is not empty, or indexing past the end
		// throws.
		if(MenuManager.graphics == 0 && backs.Length > 0){
			backs[0].sharedMaterial = matt;
			backs[1].sharedMaterial = matt;
			backs[2].sharedMaterial = matt;
			backs[3].sharedMaterial = matt;
		}
	}
	
	// Update is called once per frame
	void Update () {
		
	}
}
