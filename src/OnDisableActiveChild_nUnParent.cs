using UnityEngine;

public class OnDisableActiveChild_nUnParent : MonoBehaviour {

    public GameObject child;


    // Use this for initialization
    void Start () {
	
	}
	
	// Update is called once per frame
	void Update () {
	
	}

    /// <summary>
    /// Unparents and activates the child when this object is disabled.
    /// </summary>
    void OnDisable()
    {
        child.transform.parent = null;
        child.SetActive(true);
    }

}
