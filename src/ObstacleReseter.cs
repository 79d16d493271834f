using UnityEngine;

/// <summary>
/// Keeps an inactive copy taken on enable, so the obstacle can be replaced by a fresh copy in its
/// starting state.
/// </summary>
public class ObstacleReseter : MonoBehaviour {

    GameObject clone;
    // Set while the snapshot is taken: the copy is enabled inside Instantiate and takes none.
    static bool copying;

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
    /// Activates the stored clone and destroys this one. The clone takes its own snapshot when it is
    /// enabled.
    /// </summary>
    public void resetObj()
    {
        clone.SetActive(true);

        DestroyObject(this.gameObject);
    }

    void OnEnable()
    {
        if (copying) return;
        copying = true;
        clone = Instantiate(this.gameObject) as GameObject;
        copying = false;

        clone.SetActive(false);
    }
}
