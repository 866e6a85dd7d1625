/*
 * When an object tagged Player enters this trigger, it plays the finish particles and sound, then
 * reloads scene 0 after the configured delay.
 */
using UnityEngine;
using UnityEngine.SceneManagement;


public class Finished : MonoBehaviour
{
    [SerializeField] float delay;
    [SerializeField] ParticleSystem Particles;
    AudioSource finishng;
    // Start is called before the first frame update
    void Start()
    {
      finishng =   GetComponent<AudioSource>();
    }


    void OnTriggerEnter2D(Collider2D other)
    {
        if(other.tag == "Player")
        {
        Debug.Log("Finished");
        Particles.Play();
        finishng.Play();
        // Invoke finds the method by its name string, so renaming ReloadScene would stop the
        // reload.
        Invoke("ReloadScene", delay);
        }
    }
        void ReloadScene()
        {
              SceneManager.LoadScene(0);
        }
}
