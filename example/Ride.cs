// Does the engine's part: builds scene 0, then runs a frame per line read.
// A line holds keys (UpArrow, DownArrow, LeftArrow, RightArrow) and contacts: snow, air, head, finish.
using System.Reflection;
using UnityEngine;
using UnityEngine.SceneManagement;

public static class Ride
{
    /// <summary>
    /// Build fills these fields, and the read loop in Main sends its messages to rider and finish;
    /// slope is only handed over as the other object in the rider's contacts.
    /// </summary>
    static GameObject slope, rider, finish;

    /// <summary>
    /// Set is for private instance fields only. A name that does not match one makes GetField
    /// return null, so SetValue throws a NullReferenceException.
    /// </summary>
    static void Set(object script, string field, object value)
    {
        script.GetType().GetField(field, BindingFlags.Instance | BindingFlags.NonPublic).SetValue(script, value);
    }

    /// <summary>
    /// LoadScene runs Build and only then sends Start to each object, so every field written here
    /// is in place before any Start runs.
    /// </summary>
    static void Build()
    {
        slope = new GameObject("Slope") { tag = "Snow" };
        slope.AddComponent<SurfaceEffector2D>();
        rider = new GameObject("Rider") { tag = "Player" };
        rider.AddComponent<Rigidbody2D>();
        rider.AddComponent<AudioSource>();
        rider.AddComponent<Player_Controller>();
        Set(rider.AddComponent<Bumped>(), "crash", new AudioClip());
        Set(rider.AddComponent<Dust_Trail>(), "dust_trail", rider.AddComponent<ParticleSystem>());
        finish = new GameObject("Finish");
        finish.AddComponent<AudioSource>();
        Finished finished = finish.AddComponent<Finished>();
        Set(finished, "Particles", finish.AddComponent<ParticleSystem>());
        Set(finished, "delay", 1f);
    }

    static void Main()
    {
        SceneManager.scenes.Add(Build);
        SceneManager.LoadScene(0);
        // Every line is handled before its frame. Time.Frame(0.5f) then sends Update and runs due
        // Invoke calls. A call invoked with a delay of 1 comes due on the second frame after it.
        for (string line; (line = Console.ReadLine()) != null; Time.Frame(0.5f))
        {
            // A key counts as held only for the line that names it.
            Input.held.Clear();
            foreach (string word in line.Split(' '))
            {
                // Matching is case-sensitive. An empty word, as between two spaces, fails here,
                // matches no other case and is skipped.
                if (Enum.TryParse(word, out KeyCode key))
                {
                    Input.held.Add(key);
                }
                else if (word == "snow" || word == "air")
                {
                    string message = word == "snow" ? "OnCollisionEnter2D" : "OnCollisionExit2D";
                    rider.SendMessage(message, new Collision2D { gameObject = slope });
                }
                else if (word == "head")
                {
                    rider.SendMessage("OnTriggerEnter2D", new Collider2D { gameObject = slope });
                }
                else if (word == "finish")
                {
                    // Here the rider is the other object, so the collider's tag reads "Player".
                    finish.SendMessage("OnTriggerEnter2D", new Collider2D { gameObject = rider });
                }
            }
        }
    }
}
