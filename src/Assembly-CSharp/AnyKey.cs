/*
 * Loads the Waters scene as soon as any key or mouse button is held.
 */
using UnityEngine;
using UnityEngine.Audio;
using UnityEngine.SceneManagement;

public class AnyKey : MonoBehaviour
{
	
    void Update()
    {
        if (Input.anyKey)
        {
                Application.LoadLevel("Waters"); 
        }
 	}
}
