/*
 * Destroys objects tagged Surfer or Surfer2 when they touch this object through a trigger
 * collider, first playing the clip for that tag once at 0.8 volume.
 */
using UnityEngine;
using UnityEngine.Audio;
using UnityEngine.SceneManagement;

public class Killer : MonoBehaviour
{
    //assign a for a sfx clip
    public AudioClip chomp;
    public AudioClip wdie;
    public AudioClip mdie;
	
    void OnTriggerEnter(Collider other)
     {
        if(other.gameObject.tag == "Surfer")
        {
            GetComponent<AudioSource>().PlayOneShot(wdie, 0.8F);
            // Play also starts the AudioSource's own assigned clip, which sounds over the one-shot
            // clip.
            GetComponent<AudioSource>().Play();
            Destroy(other.gameObject);
        }

        if(other.gameObject.tag == "Surfer2")
        {

            GetComponent<AudioSource>().PlayOneShot(mdie, 0.8F);///play the 2nd sound clip
            GetComponent<AudioSource>().Play();
            Destroy(other.gameObject);
        }

    }
}
