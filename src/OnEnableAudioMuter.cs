/*
 * On each enable, sets this AudioSource's mute to GameManager's soundMuted if a GameManager
 * exists.
 */
using UnityEngine;

public class OnEnableAudioMuter : MonoBehaviour {

    void OnEnable()
    {
        if (GameManager.Instance != null)
        {
            GetComponent<AudioSource>().mute = GameManager.Instance.soundMuted;
        }
    }
}
