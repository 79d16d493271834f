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
    /// Activates the child when this object is disabled. The parent assignment is kept as it
    /// stands.
    /// </summary>
    void OnDisable()
    {
        child.transform.parent = child.transform;
        child.SetActive(true);
    }

}
