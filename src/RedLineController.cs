/*
 * Fades a line in as the player nears a fixed point, then flashes it red and moves a mask away.
 * While increase holds, Update turns the player's distance from the Pixelin object into alpha each
 * frame. startDecresase disables the MaskController and starts tweens that flash the blur and tint
 * the line. Disappear fades both out, and onComplete then clears increase, after which Update only
 * drives lineDecrease.
 */
using UnityEngine;

public class RedLineController : MonoBehaviour {

	public float delta=18;
	public float maxAlpha=1;

	public GameObject player;
	public Vector3 distantus;
	float distance;
	float range;
	public float time;
	public float delay;
	bool increase=true;
	float x;
	public float deltaDistance;

	public GameObject Mask;
	public Vector3 MaskSpeed;
	public float MaskDelay;
	public MaskController maskController;



	float r, g, b;
	SVGImporter.SVGRenderer sprite;
	public SpriteRenderer blur;


	public Color color;

	bool updLineColor = true;

	public bool affect = true;



	void Start () {
		sprite = GetComponent<SVGImporter.SVGRenderer> ();
		x = transform.localScale.x;
		r = sprite.color.r;
		g = sprite.color.g;
		b = sprite.color.b;
		distantus = FindObjectOfType<Pixelin> ().gameObject.transform.position;
	}
		

	void Update () {
		if (increase) {
			if (updLineColor == true) {
				distance = Vector2.Distance (distantus, player.transform.position)- deltaDistance;
			}
				// With maxAlpha 1 and delta 18, a distance of 9 gives alpha 0.5, and any distance
				// of 18 or more gives 0 or below.
				color = new Color (r, g, b, maxAlpha - distance * maxAlpha / delta);
			if(affect==true)
				sprite.color = color;

		}
		else{
			lineDecrease ();
		}
	}

	void lineDecrease(){

		// After MaskDelay runs out, the mask moves by MaskSpeed per second and speeds up 1% per
		// frame. It stops for good once any component leaves the range -10 to 10, which from an x
		// speed of 5 takes about 70 frames.
		if (MaskDelay > 0)
			MaskDelay -= Time.deltaTime;
		else {
			if (MaskSpeed.x < 10 && MaskSpeed.x > -10 && MaskSpeed.y < 10 && MaskSpeed.y > -10) {
				Mask.transform.position += Time.deltaTime * MaskSpeed;
				MaskSpeed *= 1.01f;
			}
		}
	}

	public void startDecresase(){
		if (maskController != null)
			maskController.enabled = false;
		Appear ();

	}




	void Appear(){
		updLineColor = false;
		iTween.ValueTo (gameObject,iTween.Hash("time",0.5f, "delay",delay,"easetype",iTween.EaseType.linear,"from",0,"to",1,"onupdate","onUpdate","oncomplete","Disappear"));

		iTween.ValueTo (gameObject,iTween.Hash("time",0.5f, "delay",delay,"easetype",iTween.EaseType.linear,"from",sprite.color,"to",new Color (1, 0.8f,0.8f,sprite.color.a),"onupdate","colorUpdate","oncomplete","Disappear"));
	}

	void Disappear(){
		iTween.ValueTo (gameObject,iTween.Hash("time",1f, "delay",0,"easetype",iTween.EaseType.linear,"from",1,"to",0,"onupdate","onUpdate2","oncomplete","onComplete"));
	}

	void colorUpdate(Color clr){
		sprite.color = clr;
	}


	void onUpdate(float a){
		blur.color = new Color (1, 0, 0, a);
	}

	void onUpdate2(float a){
		blur.color = new Color (1, 0, 0, a);
		sprite.color = new Color (r, 0.8f, 0.8f, a);
	}

	void onComplete(){
		increase = false;
	}
}
