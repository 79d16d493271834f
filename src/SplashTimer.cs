/*
 * Plays a three-step splash with iTween value tweens, then loads the language scene on first
 * launch or the menu otherwise. Start seeds default preferences, starts ads and runs the first
 * tween. After that, each tween's oncomplete names the next step: Appear1, Appear2,
 * FirstDisappear, Appear3, Disappear3, ToMenu. Callbacks are found by their string names, so
 * renaming a step method silently breaks the chain.
 */
using SVGImporter;
using UnityEngine;

public class SplashTimer : MonoBehaviour
{
	public float fadeInDelay = 0;

	public float fadeTime = 1.0f;
	public float endDelay = 5;

	private int num = 1;
	private int stage = 1;
	private bool fadeOut = true;

	public SpriteRenderer splash1;
	public SpriteRenderer splash2;

	public SpriteRenderer splash3_1;
	public SVGRenderer splash3_2;

	public TextMesh text;
	public GameObject Disc;

	public float inTime;
	public float outTime;

	public iTween.EaseType es;

	private SplashSound sound;

	private bool firstRun = false;

	private void Start()
	{
		sound = FindObjectOfType<SplashSound>();

		// A missing difficulty key is stored as empty, so LevelLoader.diff is set on either
		// branch.
		if( !PlayerPrefs.HasKey( "diff" ) ) 
		{
			PlayerPrefs.SetString( "diff", string.Empty );
			LevelLoader.diff = string.Empty;
		}
		else LevelLoader.diff = PlayerPrefs.GetString( "diff" );

		// Level 0 is marked won under each of the three key prefixes on every launch.
		PlayerPrefs.SetInt( "elevel" + 0 + "_won", 1 );
		PlayerPrefs.SetInt( "level" + 0 + "_won", 1 );
		PlayerPrefs.SetInt( "hlevel" + 0 + "_won", 1 );

		if( !PlayerPrefs.HasKey( "graph" ) ) 
		{
			PlayerPrefs.SetInt( "graph", 1 );
		}

		splash1.color = Color.white;
		splash2.color = Color.clear;
		splash3_1.color = Color.clear;
		splash3_2.color = Color.clear;

		Appear1();

		// A missing lng key marks a first launch, which turns ads on and later sends ToMenu to the
		// language scene.
		if( !PlayerPrefs.HasKey( "lng" ) ) 
		{
			firstRun = true;

			PlayerPrefs.SetInt( "ads", 1 );
		}

		FindObjectOfType<MyAdsManager>()._Start();

		// llvl is written only once: the first level from 1 not marked won, where a missing key
		// reads as 0. For example, if levels 1 to 3 are won, llvl becomes 4.
		if( !PlayerPrefs.HasKey( "llvl" ) )
		{
			for( int i = 1; i < LevelLoader.levels + 2; i++ )
			{
				if( PlayerPrefs.GetInt( "level" + i + "_won" ) != 1 )
				{
					PlayerPrefs.SetInt( "llvl", i );
					break;
				}
			}
		}
	}

	private void Appear1()
	{
		iTween.ValueTo (gameObject, iTween.Hash ( 
			"time", outTime,
			"easetype", es, 
			"from", 0f,
			"to", 1f, 
			"onupdate", "ColorUpdate1",
			"oncomplete", "Appear2"
		));
	}

	private void Disappear1()
	{
		iTween.ValueTo (gameObject, iTween.Hash ( 
			"time", inTime,
			"easetype", es, 
			"from", 1f,
			"to", 0f, 
			"delay", fadeInDelay,
			"onupdate", "ColorUpdate1"
		));
	}

	private void Appear2()
	{
		iTween.ValueTo (gameObject, iTween.Hash ( 
			"time", outTime,
			"easetype", es, 
			"from", 0f,
			"to", 1f, 
			"onupdate", "ColorUpdate2",
			"oncomplete", "FirstDisappear"
		));
	}

	private void Disappear2()
	{
		iTween.ValueTo (gameObject, iTween.Hash ( 
			"time", inTime,
			"easetype", es, 
			"from", 1f,
			"to", 0f, 
			"delay", fadeInDelay,
			"onupdate", "ColorUpdate2",
			"oncomplete", "Appear3"
		));
	}

	private void Appear3()
	{
		// Turns Disc by -7 degrees about z over 2 seconds while the third splash fades in.
		iTween.RotateAdd( Disc, iTween.Hash( "time", 2, "z", -7f, "easetype", iTween.EaseType.linear ) );

		iTween.ValueTo (gameObject, iTween.Hash ( 
			"time", outTime,
			"easetype", es, 
			"from", 0f,
			"to", 1f, 
			"onupdate", "ColorUpdate3",
			"oncomplete", "Disappear3"
		));

		sound.Fade();
	}

	private void Disappear3()
	{
		iTween.ValueTo (gameObject, iTween.Hash ( 
			"time", inTime,
			"easetype", es, 
			"from", 1f,
			"to", 0f, 
			"delay", fadeInDelay,
			"onupdate", "ColorUpdate3",
			"oncomplete", "ToMenu"
		));
	}

	/// <summary>
	/// Both fade-outs run at the same time. Only Disappear2 has an oncomplete, so it alone moves on
	/// to Appear3.
	/// </summary>
	private void FirstDisappear()
	{
		Disappear1();
		Disappear2 ();
	}

	/// <summary>
	/// ColorUpdate1 drives splash2, while ColorUpdate2 below drives splash1.
	/// </summary>
	private void ColorUpdate1( float a )
	{
		splash2.color = new Color (1, 1, 1, a);
	}

	private void ColorUpdate2( float a )
	{
		splash1.color = new Color (1, 1, 1, a);
	}

	private void ColorUpdate3( float a )
	{
		splash3_1.color = new Color (1, 1, 1, a);
		splash3_2.color = new Color( 1, 1, 1, a );
		text.color = new Color (1, 1, 1, a);
	}

	private void ToMenu()
	{
		if( firstRun )
		{
			Application.LoadLevel( "languages" );
		}
		else
		{
			Application.LoadLevel( "menu" );
		}
	}
}
