/*
 * Each frame, the arrow keys spin the rigidbody and switch the scene's surface effector between
 * boost and normal speed, and once DisableMovement is called all input is ignored until the scene
 * reloads.
 */
using UnityEngine;


public class Player_Controller : MonoBehaviour
{
    [SerializeField] float Torq = 1f;
    [SerializeField] float boostspeed = 100f;
    [SerializeField] float normalspeed = 40f;
    bool Canmove = true;
    Rigidbody2D body;
    SurfaceEffector2D surfaceeffector;
    // Start is called before the first frame update
    void Start()
    {
        body = GetComponent<Rigidbody2D> ();
        // Only the first SurfaceEffector2D found in the scene is controlled.
        surfaceeffector = FindObjectOfType<SurfaceEffector2D>();
    }

    // Update is called once per frame
    void Update()
    {
        if(Canmove)
        {

        
        Roatating();
        Boost();
        }
        
    }

public void DisableMovement()
        {
            Canmove = false;
        }
    void Boost()
        {
        if(Input.GetKey(KeyCode.UpArrow))
        {
            // The boosted speed stays after the key is released, and only Down Arrow sets it back;
            // with both keys held, the normal speed wins because it is set last.
            surfaceeffector.speed = boostspeed;
        }

         if(Input.GetKey(KeyCode.DownArrow))
        {
            surfaceeffector.speed = normalspeed;
        }
        }

   void Roatating()
    {
        // If both keys are held, Right wins, and positive torque turns the body counterclockwise.
        if(Input.GetKey(KeyCode.RightArrow))
        {
        body.AddTorque(Torq);   
        }
        else if(Input.GetKey(KeyCode.LeftArrow))
        {
        body.AddTorque(-Torq);
        }
    }
}
