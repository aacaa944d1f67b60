using UnityEngine;

/// <summary>
/// The level timer: it saves its assigned seconds under "Time" and counts timeLeft down on scaled
/// time, so GameController can work out the time used as "Time" less timeLeft.
/// </summary>
public class CountDown : MonoBehaviour
{
    public static float timeLeft;
    public int assignedTime = 300;

    void Start()
    {
        PlayerPrefs.SetInt("Time", assignedTime);
        timeLeft = assignedTime;
    }

    void Update()
    {
        // Time.deltaTime is 0 while the game is paused, so the clock stops with it.
        timeLeft -= Time.deltaTime;
        if (timeLeft < 0)
            timeLeft = 0;
    }
}
