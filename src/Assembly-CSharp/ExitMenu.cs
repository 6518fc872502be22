using UnityEngine;
using UnityEngine.Audio;
using UnityEngine.SceneManagement;

public class ExitMenu : MonoBehaviour
{

    void Update()
    {
	     // GetKeyDown fires only on the press frame, so holding Escape loads once.
	     if (Input.GetKeyDown(KeyCode.Escape))
            {
                Application.LoadLevel ("Menu"); 

            ///check if the ESC key is pressed
         }  
	}
}
