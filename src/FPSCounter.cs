/*
 * Plays a clip at the main camera on start; then, each frame, it counts frames, shows the number
 * of live AI objects in the attached GUIText every half second of real time, and loads the next
 * level, wrapping to the first, once none remain.
 */
using UnityEngine;

[RequireComponent(typeof(GUIText))]
public class FPSCounter : MonoBehaviour
{

    private int fpsAccumulator = 0;
    private float fpsNextPeriod = 0;
    private int currentFps;
    private float fpsMeasurePeriod = 0.5f;

    private string display = "{0} FPS";
    public float timer;
    public float timerDelay;

    public AudioClip clip;

    void Start()
    {
        // Real time is not affected by Time.timeScale, so the half-second period holds even when
        // the game is slowed.
        fpsNextPeriod = Time.realtimeSinceStartup + fpsMeasurePeriod;

        AudioSource.PlayClipAtPoint(clip, Camera.main.transform.position);

        timer = 0f;
        timerDelay = 4f;
    }

    void Update()
    {
        fpsAccumulator++;

        if (Time.realtimeSinceStartup > fpsNextPeriod)
        {
            currentFps = (int) (fpsAccumulator / fpsMeasurePeriod);
            fpsAccumulator = 0;
            // Adding the period instead of restarting from now keeps the periods evenly spaced
            // when a frame runs past the boundary.
            fpsNextPeriod += fpsMeasurePeriod;
            guiText.text = "Active Enemies To Eliminate : "+ FindObjectsOfType<AI>().Length;
        }

        if (FindObjectsOfType<AI>().Length == 0)
        {
            Time.timeScale = 1;

            //loads level below this one it if it is the last level return to first level
            int level = Application.loadedLevel >= Application.levelCount - 1 ? 0 : Application.loadedLevel + 1;
            Application.LoadLevel(level);
        }
    } 
}
