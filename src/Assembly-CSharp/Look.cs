using UnityEngine;
using UnityEngine.Audio;
using UnityEngine.SceneManagement;

public class Look : MonoBehaviour
{
    public Transform target;

   void Start()
   {

       // Replaces any Inspector-set target; throws if no SpawnWoman object exists.
       target = GameObject.Find("SpawnWoman").transform;
   }

    // Update is called once per frame
    void Update()
    {
        transform.LookAt(target);
	}
}
