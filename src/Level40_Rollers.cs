/*
 * On the first contact with a collider named PlayerBody, destroys two assigned components and
 * turns R1 and R2 to a z rotation of 0 over 0.5 s. The gone flag means later contacts do nothing.
 */
using UnityEngine;

public class Level40_Rollers : MonoBehaviour
    {

        bool gone;

        public GameObject R1;
		public GameObject R2;

        public Component c1;
        public Component c2;

        /// <summary>
        /// Only the collider's name is checked, so any other object named PlayerBody also sets this
        /// off.
        /// </summary>
        void OnTriggerEnter2D(Collider2D col)
        {
            if (!gone)
                if (col.name == "PlayerBody")
                {
                    Go();
                    gone = true;
                }
        }

        void Go()
        {
            // c1 and c2 can be any component type, and they are destroyed before the rotation
            // starts.
            Destroy(c1);
            Destroy(c2);

            iTween.RotateTo(R1, iTween.Hash("time", 0.5f,
                                                      "easetype", iTween.EaseType.linear,
                                                      "z", 0
                                                                        ));
            iTween.RotateTo(R2, iTween.Hash("time", 0.5f,
                                                      "easetype", iTween.EaseType.linear,
                                                      "z", 0
                                                                        ));
         }
    }
