using UnityEngine;

public class ChildsEventActivate : MonoBehaviour {
	
	public GameObject[] childs;
	
	// Use this for initialization
	void Start () {
		
	}
	
	// Update is called once per frame
	void Update () {
		
	}
	
	
	/// <summary>
	/// Activates every object in childs, for wiring to an event such as a button or animation
	/// event.
	/// </summary>
	public void activateChilds(){
		foreach(GameObject a in childs){
			a.SetActive(true);
		}
	}
}
