using UnityEngine;

public class Pixelto : MonoBehaviour {

	public int route = 0;
	public int route2 = 0;
	public GameObject a_Aura; //Animacion para el aura
	public GameObject a_Start; //Animacion para la linea(línea de direccion)
	public GameObject a_Switch; //animacion para cambiar de estado la niña
	public GameObject a_Ways; //animacion para abrir una nueva pista
	public GameObject a_Aura1; //animacion para el aura de las sombras
	public GameObject a_Start1;//animacion para la linea de las sombras
	public GameObject a_Switch1;//animacion para cambio de estado de las sombras
	public GameObject a_Ways1;//animacion para abrir nuevas pistas de las sombras
	
	private Animation animus1;
	private Animation animus2;
	private Animation animus3;
	private Animation animus4;
	
	private Animation animus11;
	private Animation animus21;
	private Animation animus31;
	private Animation animus41;


	private AudioSource audioS;
	private AudioClip firstSound;
	private AudioClip secondSound;



	/// <summary>
	/// True until the first player touch; the second and later touches open the paths.
	/// </summary>
	bool first = true; 

	void Start () {

		// Forces depth to 5.2 so the switch keeps a fixed draw position.
		base.transform.position = new Vector3 (base.transform.position.x, base.transform.position.y, 5.2f);

		audioS = base.GetComponent<AudioSource> ();
		firstSound =  Resources.Load ("Sounds/Switcher/H_switcher") as AudioClip;
		secondSound =  Resources.Load ("Sounds/Switcher/K_switcher") as AudioClip;
		audioS.clip = firstSound;

		// All eight animation objects must be assigned, or Start throws here.
		animus1 = this.a_Start.GetComponent<Animation> ();
		animus2 = this.a_Aura.GetComponent<Animation> ();
		animus3 = this.a_Switch.GetComponent<Animation> ();
		animus4 = this.a_Ways.GetComponent<Animation> ();

		animus11 = this.a_Start1.GetComponent<Animation> ();
		animus21 = this.a_Aura1.GetComponent<Animation> ();
		animus31 = this.a_Switch1.GetComponent<Animation> ();
		animus41 = this.a_Ways1.GetComponent<Animation> ();

		// Needs the final rotation, so it runs after the transform is set.
		setShadow ();
	}
		
	void Update () {
	
	}


    void OnTriggerEnter2D(Collider2D col)
    {
		if (col.name.Contains ("Player"))
		{
			if (first) 
			{
				audioS.Play ();
				a_Aura.SetActive (true);

				a_Aura1.SetActive (true);

				animus1.Play ();
				animus2.Play ();

				animus11.Play ();
				animus21.Play ();

				// Moves the trigger so the player exits and re-enters, allowing the second touch.
				this.GetComponent<BoxCollider2D>().offset = new Vector2 (0, 0.2f);
				first = false; 

			} 
			else 
			{
				// Every later touch repeats this branch, replaying the second sound and
				// animations.
				a_Start.SetActive (false);
				a_Aura.SetActive (false);
				a_Switch.SetActive (true);
				a_Ways.SetActive (true);

				a_Start1.SetActive (false);
				a_Aura1.SetActive (false);
				a_Switch1.SetActive (true);
				a_Ways1.SetActive (true);

				animus3.Play ();
				animus4.Play ();

				animus31.Play ();
				animus41.Play ();
				
				audioS.clip = secondSound;
				audioS.Play ();
			}
		}
    }

	private void setShadow(){

		Vector3 shadPos;
		int x = 1, y = 1;
		
		// Euler z is rounded to whole degrees, so only 0, 90, 180 or -90 degrees match; any other
		// angle keeps x = 1, y = 1.
		switch(Mathf.RoundToInt(base.transform.localEulerAngles.z)){
		case 90:
			x = -1;
			y = -1;
			break;
		case -180:
		case 180:
			x = -1;
			y = 1;
			break;
		case 0:
			x = 1;
			y = -1;
			break;
		case -90:
			x = 1;
			y = 1;
			break;
		}
		
		// Shadow sits 0.0268 units diagonally off the switch, e.g. 90 degrees gives (-0.0268,
		// -0.0268), and at local z 2 behind it.
		shadPos = new Vector3(0.0268f * x, 0.0268f * y, 2);

		a_Aura1.transform.localPosition = shadPos;
		
		a_Start1.transform.localPosition = shadPos;
		
		a_Switch1.transform.localPosition = shadPos;
		
		a_Ways1.transform.localPosition = shadPos;
	}

}
