/*
 * Waits shootDelay seconds after each enable, then uses iTween to move the object linearly 15
 * units up over 3 seconds. If its trigger touches an object named "Wall", it spawns an explosion
 * that grows to scale 3, plays both sounds, fires both Explosion components and destroys itself.
 */
using UnityEngine;
using System.Collections;
using DG.Tweening;
using SVGImporter;

public class Level41_SpecialShooter : MonoBehaviour {
	public SVGRenderer arrowRend;
	public Transform arrowT;
	public float shootDelay;

	public GameObject Explosion;
	public AudioSource Sound1;
	public AudioSource Sound2;
	public Explosion explode1;
	public Explosion explode2;

	// Use this for initialization
	void Start () {
	
	}
	
	// Update is called once per frame
	void Update () {
		
	}

	void OnEnable(){
		StartCoroutine(ShootIE());
	}

	void AppearComplete(){
		
	}
	
	private void colorUpdate(float a){
		arrowRend.color = new Color(0f, 0f, 0f, a);
	}

	private IEnumerator ShootIE(){
		yield return new WaitForSeconds(shootDelay);
		// MoveBy is relative, so an object starting at y = 2 ends at y = 17.
		iTween.MoveBy(gameObject,
		              iTween.Hash("time", 3, "delay", 0, "y", 15, "easetype", iTween.EaseType.linear, "oncomplete", "Arrived"));
	}
	
	void OnTriggerEnter2D(Collider2D col){
		if(col.gameObject.name == "Wall"){
			GameObject e = Instantiate(Explosion);
			e.transform.position = transform.position;
			iTween.ScaleTo(e, iTween.Hash("time", 0.5f, "x", 3, "y", 3, "easetype", iTween.EaseType.easeInExpo));
			// The explosion becomes a sibling, not a child, so the Destroy below leaves it in
			// place.
			e.transform.parent = transform.parent;
			
			Sound1.Play();
			Sound2.Play();
			explode1.Explode();
			explode2.Explode();

			
			// Destroy takes effect at the end of the frame, after the sounds and explosions above
			// have started.
			Destroy(gameObject);
		}
	}
}
