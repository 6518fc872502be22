using System;
using UnityEngine;
using UnityEngine.Audio;
using UnityEngine.SceneManagement;

public class SurfMaker4 : MonoBehaviour
{
    public GameObject KSS;
	// Use this for initialization
	void Start ()
	{
	    // First spawn after 1 second, then one every 4 seconds.
	    InvokeRepeating("SpawnSurf", 1, 4);
	}

	// Update is called once per frame
	void Update ()
	{
	}

    void SpawnSurf()
    {
       // Integer Range excludes max: x and z span -200..199, height is 1 or 2.
       Instantiate(KSS, new Vector3(UnityEngine.Random.Range(-200, 200), 
           UnityEngine.Random.Range(1, 3),UnityEngine.Random.Range(-200, 200)),  Quaternion.identity);
    }
}
