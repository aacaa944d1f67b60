using UnityEngine;
using UnityEngine.UI;
using System.Collections;
using System.Collections.Generic;

public class VideoTime : MonoBehaviour
{

    public Text Statictext;

    float minutes;
    float seconds;
    public float timeLeft = 300;
    public bool stop = true;
    bool once = true;
    // The PlayerPrefs key this timer allows again after its wait: VideoAllow, or StaticAllow on a
    // second timer for the interstitial rewards.
    public string allowKey = "VideoAllow";

    public void Start()
    {
        stop = true;
        PlayerPrefs.SetInt(allowKey, 1);
    }

    public void startTimer(float from)
    {
        stop = false;
        timeLeft = from;
        StartCoroutine(updateCoroutine());
    }

    void Update()
    {

        // Another script sets the key to 0 after a video; once stops the timer restarting every
        // frame.
        if (PlayerPrefs.GetInt(allowKey) == 0 && once)
        {
            stop = false;
            once = false;
            startTimer(300);
        }

        // When stopped, videos are allowed again and the next 0 will start a new countdown.
        if (stop)
        {
            PlayerPrefs.SetInt(allowKey, 1);
            once = true;
            return;
        }

        if (!stop)
        {
            timeLeft -= Time.deltaTime;
            minutes = Mathf.Floor(timeLeft / 60);
            // This leaves fractional seconds, which the {1:00} format rounds, so 59.6 would show
            // as 60; the clamp below avoids that.
            seconds = timeLeft % 60;

            if (seconds > 59)
                seconds = 59;
            // Minutes go below zero only after timeLeft goes negative, which marks the end of the
            // wait.
            if (minutes < 0)
            {
                stop = true;
                minutes = 0;
                seconds = 0;
            }
        }
    }

    IEnumerator updateCoroutine()
    {
        while (!stop)
        {
            Statictext.text = string.Format("{0:0}:{1:00}", minutes, seconds);
            // The label refreshes five times a second, not every frame.
            yield return new WaitForSeconds(.2f);
        }
    }
}
