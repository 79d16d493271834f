/*
 * Starts the level's attack phase as soon as the object is enabled. It raises the audio pitch,
 * shakes the camera and moves both rollers and both rectangles into place. It also switches on the
 * Roller components and the shooters, then plays the animation. The rectangle moves take 2 s, and
 * ViseIE waits that same 2 s before it calls the Level41_Vise instance. Enabling the object again
 * repeats the whole sequence.
 */
using UnityEngine;
using System.Collections;
using DG.Tweening;

public class Level41_Echo : MonoBehaviour
	
	{
        public Animation animus;

		public GameObject Roller1;
		public GameObject Roller2;
		
		public Roller r1;
		public Roller r2;
		
		public GameObject Rect1;
		public GameObject Rect2;
        public Level41_Vise vise;

        public ObstacleShooter[] shooters;

        public AudioSource[] audios;


        /// <summary>
        /// OnEnable, not Start, triggers the sequence, so it begins each time the object becomes
        /// active.
        /// </summary>
        void OnEnable()
        {
            foreach (AudioSource a in audios)
            {
                // Each pitch tween waits 2 s and then eases to 1 over 1 s.
                a.DOPitch(1f, 1f).SetDelay(2f);
            }
            Echo();
        }

		
		void Echo()
        {

            iTween.ShakePosition(Camera.main.gameObject, iTween.Hash("x", 0.1f,
                                                                         "y", 0.1f,
                                                                        "time", 1f,
                                                                        "easetype", iTween.EaseType.easeOutExpo
                                                                        ));
            // Moves the rollers in local space to (0, ±1.4), mirrored about the local x axis.
            iTween.MoveTo(Roller1, iTween.Hash("time", 2, "easetype", iTween.EaseType.easeInOutExpo, "islocal", true, "x", 0, "y", 1.4));
			iTween.MoveTo(Roller2, iTween.Hash("time", 2,  "easetype", iTween.EaseType.easeInOutExpo, "islocal", true, "x", 0, "y", -1.4));
			
			
			// The Roller components are turned on here, so they stay inactive until this sequence
			// runs.
			r1.enabled = true;
			r2.enabled = true;

            // Every shooter is set to shoot, and shootPlayer is set as well.
            foreach (ObstacleShooter o in shooters)
            {
                o.shootPlayer = true;
                o.shoot = true;
            }
			
			
            animus.Play();
            // The rectangles go to (4.5, ±0.594) and straighten to z 0 at the same time; the
            // rotation finishes in half the time of the move.
            iTween.MoveTo(Rect1, iTween.Hash("time", 2, "easetype", iTween.EaseType.easeInOutExpo, "islocal", true, "x", 4.5f, "y", 0.594f));
			iTween.MoveTo(Rect2, iTween.Hash("time", 2,  "easetype", iTween.EaseType.easeInOutExpo, "islocal", true, "x", 4.5f, "y", -0.594f));
			
			iTween.RotateTo(Rect1, iTween.Hash("time", 1, "easetype", iTween.EaseType.linear, "islocal", true, "z", 0));
			iTween.RotateTo(Rect2, iTween.Hash("time", 1, "easetype", iTween.EaseType.linear, "islocal", true, "z", 0));

            // The 2 s wait in ViseIE matches the rectangle moves, so the vise starts only once
            // they have arrived.
            StartCoroutine(ViseIE());
        }

        IEnumerator ViseIE()
        {
            yield return new WaitForSeconds(2f);

            vise._Start();
        }

		
	}
