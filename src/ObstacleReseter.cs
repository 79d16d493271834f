using UnityEngine;

/// <summary>
/// Keeps an inactive copy taken on enable, so the obstacle can be replaced by a fresh copy in its
/// starting state.
/// </summary>
public class ObstacleReseter : MonoBehaviour {

    GameObject clone;

    // Use this for initialization
    void Start () {

    }

    // Update is called once per frame
    void Update()
    {
        Debug.Log(transform.position);
        Debug.Log(clone.transform.position);

        if (Input.GetKeyDown(KeyCode.Space))
        {
            resetObj();
        }
    }

    /// <summary>
    /// Instantiates a copy of the stored clone, which is then activated, and destroys this one. The
    /// new copy takes its own snapshot when it is enabled.
    /// </summary>
    public void resetObj()
    {
        clone.SetActive(true);

        Instantiate(clone);

        DestroyObject(this.gameObject);
    }

    void OnEnable()
    {
        clone = Instantiate(this.gameObject) as GameObject;

        clone.SetActive(false);
    }
}
