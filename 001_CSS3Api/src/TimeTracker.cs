/*
 * Accumulates frame time and, past one hour, logs a message, starts a silent re-authentication
 * coroutine on the scene's login window, and restarts the count.
 */
using UnityEngine;

public class TimeTracker : MonoBehaviour 
{
    private DrawLoginWindow login;

    private float loginTime; //In seconds
	
	void Start () 
    {
        login = FindObjectOfType(typeof(DrawLoginWindow)) as DrawLoginWindow;

	}
	
	void Update () 
    {
        loginTime += Time.deltaTime;


        //3600 is one hour
        if (loginTime > 3600)
        {
            LogManager.AddLogItem("It's been an hour; time to re-authenticate", "TimeTracker/Update");
            StartCoroutine(login.AuthenticateSilently());
            // Resetting to zero instead of subtracting 3600 drops any time past the hour.
            loginTime = 0;
        }

	}
}
