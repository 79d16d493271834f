/*
 * Squashes two child parts while the player stays in the trigger. Each stay call lowers their Y
 * scale, raises their X scale, moves one part up and the other down, and enlarges this object.
 * When scaleY is no longer above minY, the renderer is hidden, a sound plays and done is set,
 * which ends the squashing. Run then slides both parts apart by an amount taken from their current
 * Y scale. If done was not yet set, Run also starts a coroutine that, 0.25 s later, may grant an
 * achievement and activates the shaker.
 */
using UnityEngine;
using System.Collections;

public class Level15_UpAndScale_StayTrigger : MonoBehaviour {

	public GameObject child1;
	public GameObject child2;

	public float speedX;
	public float speedY;
	public float trigScale;

	/// <summary>
	/// Running squash state, starting at 0.7 by 1.4; it is never reset, so the squash happens only
	/// once.
	/// </summary>
	private float scaleY = 0.7f;
	private float scaleX = 1.4f;

	public float upY = 0.6f;
	public float minY = 0.2f;

	private CircleCollider2D trig;
	private GameObject player;
	private bool ended = false;
	private bool done = false;
	private AudioSource audioS;
	public GameObject shaker;
	public bool level15; //important for achievements

	// Use this for initialization
	void Start () {
		trig = GetComponent<CircleCollider2D>();
		player = GameObject.FindGameObjectWithTag("Player");
		audioS = GetComponent<AudioSource>();
	}
	
	// Update is called once per frame
	void Update () {
	
	}

	IEnumerator SadEndIE() {
		yield return new WaitForSeconds(0.25f);
		if( level15 ) {
			AchievementManager.setLv15Achievement();
		}
		shaker.SetActive(true);
	}

	void OnTriggerStay2D (Collider2D col) {
		if ( !done && col.name.Contains("Player")) {
			// Example: with speedY 1, scaleY falls from 0.7 to a minY of 0.2 after about 0.5 s of
			// contact in total.
			if (scaleY > minY) {
				scaleY -= Time.deltaTime * speedY;
				scaleX += Time.deltaTime * speedX;
				child1.transform.localScale = new Vector3(scaleX, scaleY, 1f);
				child2.transform.localScale = new Vector3(scaleX, scaleY, 1f);
				child1.transform.localPosition += new Vector3(0f, Time.deltaTime * speedY, 0f);
				child2.transform.localPosition -= new Vector3(0f, Time.deltaTime * speedY, 0f);
				// Growing this transform also enlarges the circle trigger on it.
				this.transform.localScale += new Vector3(Time.deltaTime*trigScale, Time.deltaTime*trigScale, 0f);
				
			} else {
				this.GetComponent<SVGImporter.SVGRenderer>().enabled = false;
				done = true;
				audioS.Play();
			}
		}
	}

	public void Run() {
		if (!done) {
			// The target y is the current Y scale divided by 1.09375; for example, a Y scale of
			// 0.7 gives 0.64, and child2 gets the negated value.
			iTween.MoveTo(child1, iTween.Hash("y", child1.transform.localScale.y / 1.09375f, "time", 0.25f, "easetype", iTween.EaseType.linear, "islocal", true));
			iTween.MoveTo(child2, iTween.Hash("y", -child2.transform.localScale.y / 1.09375f, "time", 0.25f, "easetype", iTween.EaseType.linear, "islocal", true));
			StartCoroutine(SadEndIE());
			ended = true;

		} else {
			// Once done, the Y scale is at or below minY; for example, 0.2 / 0.6 gives about 0.33.
			// No achievement coroutine is started on this path.
			iTween.MoveTo(child1, iTween.Hash("y", child1.transform.localScale.y / 0.6f, "time", 0.25f, "easetype", iTween.EaseType.linear, "islocal", true));
			iTween.MoveTo(child2, iTween.Hash("y", -child2.transform.localScale.y / 0.6f, "time", 0.25f, "easetype", iTween.EaseType.linear, "islocal", true));
			ended = true;
		}
	}

}
