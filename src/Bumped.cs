/*
 * Ends a run on any trigger contact: it plays a crash sound, freezes the player's controls, and
 * reloads scene 0 after a delay.
 */
using UnityEngine;
using UnityEngine.SceneManagement;
using UnityEngine.UI;


public class Bumped : MonoBehaviour
{

    [SerializeField] AudioClip crash;
    [SerializeField] float delay = 1f;
    bool bumped = false;

    void OnTriggerEnter2D(Collider2D other)
    {
        Debug.Log("MY HEADDDDD !");
        // The flag limits only the sound to the first contact, and later contacts still disable
        // movement and schedule another reload.
        if(!bumped)
        {
        GetComponent<AudioSource>().PlayOneShot(crash);
        }
        FindObjectOfType<Player_Controller>().DisableMovement();
        bumped = true;
        Invoke("ReloadScene", delay);
    }
    void ReloadScene()
        {
              SceneManager.LoadScene(0);
        }
}
