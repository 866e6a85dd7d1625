/*
 * Plays the dust particles only while this body touches a collider tagged Snow, starting them on
 * contact and stopping them on separation.
 */
using UnityEngine;

public class Dust_Trail : MonoBehaviour
{
    [SerializeField] ParticleSystem dust_trail;
    void OnCollisionEnter2D(Collision2D other)
    {
        if(other.gameObject.tag == "Snow")
        {
            dust_trail.Play();
        }   
    }
     void OnCollisionExit2D(Collision2D other)
    {
        if (other.gameObject.tag == "Snow")
        {
            dust_trail.Stop();
        }   
    }   

}
