using UnityEngine;

public class Listener : MonoBehaviour
{
    Metronome m;

    void Start()
    {
        m = (Metronome)FindObjectOfType(typeof(Metronome));
        //eventhandler for event called Tick
        m.Tick += new Metronome.TickHandler(HandleMTick);
    }

    private void HandleMTick(int count)
    {
        if ((count % 2) == 0)
            Debug.Log("Tock");
        else
            Debug.Log("Tick");
    }
}

public class Metronome : MonoBehaviour
{
    //a delegate to specify what type of eventhandler this delegate is for
    public delegate void TickHandler(int count);

    //specify a public event that people can hook into
    public event TickHandler Tick;

    float chrono = 0;

    int tickCount = 0;

    void Update()
    {
        chrono += Time.deltaTime;

        //A second passed
        if (chrono >= 1)
        {
            chrono -= 1;
            tickCount++;

            //prevent nulls incase Tick is never added too
            if (Tick != null)
                Tick(tickCount);
        }
    }
}
