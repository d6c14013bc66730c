/*
 * Each frame, reads the speed from the RCCCarControllerV2 on the object named Horse_Ride, then
 * plays this object's idle, walk or run animation and enables only the matching walking or running
 * sound.
 */
using UnityEngine;

public class Horse_Walking : MonoBehaviour
{
    public AudioClip[] myaudioclip;
    float speed;
    int clips;
    void Start()
    {
        
    }

    void Update()
    {
        // Both objects are looked up by name every frame, so renaming Horse_Ride or removing its
        // controller breaks this line.
        speed = GameObject.Find("Horse_Ride").GetComponent<RCCCarControllerV2>().speed;
        // Speeds from 0.5 to 1, and exactly 15, match no branch, so the last state stays; at 0.8 a
        // walking horse keeps walking.
        if (speed < 0.5)
        {
            GameObject.Find("SoundWalking").GetComponent<AudioSource>().enabled = false;
            GameObject.Find("SoundRuniing").GetComponent<AudioSource>().enabled = false;
            gameObject.GetComponent<Animation>().Play("Horse_Idle");
            gameObject.GetComponent<Animation>().Stop("Horse_Run");
            gameObject.GetComponent<Animation>().Stop("Horse_Walk");
        }
        else if (speed > 1 && speed < 15)
        {
            GameObject.Find("SoundWalking").GetComponent<AudioSource>().enabled = true;
            GameObject.Find("SoundRuniing").GetComponent<AudioSource>().enabled = false;
            gameObject.GetComponent<Animation>().Stop("Horse_Idle");
            gameObject.GetComponent<Animation>().Stop("Horse_Run");
            gameObject.GetComponent<Animation>().Play("Horse_Walk");
        }
        else if (speed > 15)
        {
            GameObject.Find("SoundWalking").GetComponent<AudioSource>().enabled = false;
            GameObject.Find("SoundRuniing").GetComponent<AudioSource>().enabled = true;
            gameObject.GetComponent<Animation>().Stop("Horse_Idle");
            gameObject.GetComponent<Animation>().Play("Horse_Run");
            gameObject.GetComponent<Animation>().Stop("Horse_Walk");
        }         
    }
}
