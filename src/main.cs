/*
 * Runs the title screen. Start gives the HighScore preference a zero value if none exists, Update
 * handles the Android back and menu keys, and OnGUI redraws the Start and Quit buttons and the
 * best-score label on each GUI event, sizing fonts by screen width.
 */
using System;
using UnityEngine;




[Serializable]
public class main : MonoBehaviour
{
    public virtual void Start()
    {
        // Seeding only when the key is absent keeps a saved best score from being reset on each
        // launch.
        if (!global::UnityEngine.PlayerPrefs.HasKey("HighScore"))
        {
            global::UnityEngine.PlayerPrefs.SetInt("HighScore", 0);
        }
    }

    public virtual void Update()
    {
        // Escape is the Android back key. Menu reloads the scene once a press: GetKeyDown fires
        // only in the frame the key goes down, where GetKey would reload every frame it is held.
        if (((global::UnityEngine.Application.platform == global::UnityEngine.RuntimePlatform.Android)))
        {
            if (global::UnityEngine.Input.GetKey(global::UnityEngine.KeyCode.Escape))
            {
                global::UnityEngine.Application.Quit();
            }
            if (global::UnityEngine.Input.GetKeyDown(global::UnityEngine.KeyCode.Menu))
            {
                global::UnityEngine.Application.LoadLevel("main");
            }
        }
    }

    public virtual void OnGUI()
    {
        // Three non-overlapping width bands pick the font size: up to 480 pixels gets 25, 481 to
        // 720 gets 35, and wider gets 45. The styles on GUI.skin are changed in place, so later
        // controls drawn with them also use this size.
        if ((((global::UnityEngine.Screen.width <= 480))))
        {
            global::UnityEngine.GUI.skin.button.fontSize = 25;
            global::UnityEngine.GUI.skin.label.fontSize = 25;
        }
        if ((((((global::UnityEngine.Screen.width > 480)) && ((global::UnityEngine.Screen.width <= 720)))))
        )
        {
            global::UnityEngine.GUI.skin.button.fontSize = 35;
            global::UnityEngine.GUI.skin.label.fontSize = 35;
        }
        if ((((global::UnityEngine.Screen.width > 720))))
        {
            global::UnityEngine.GUI.skin.button.fontSize = 45;
            global::UnityEngine.GUI.skin.label.fontSize = 45;
        }
        // Each row is a sixth of the screen tall, with 20-pixel side margins. On a 1280-pixel-high
        // screen, integer division puts Start at y 213, Quit at 436 (213 * 2 + 10) and the label
        // at 852.
        if (global::UnityEngine.GUI.Button(new Rect(20, ((global::UnityEngine.Screen.height / 6)), ((global::UnityEngine.Screen.width - 40)), ((global::UnityEngine.Screen.height / 6))), "Start"))
        {
            global::UnityEngine.Application.LoadLevel("easy");
        }
        if (global::UnityEngine.GUI.Button(new Rect(20, ((((global::UnityEngine.Screen.height / 6))) * 2 + 10), ((global::UnityEngine.Screen.width - 40)), ((global::UnityEngine.Screen.height / 6))), "Quit"))
        {
            global::UnityEngine.Application.Quit();
        }
        global::UnityEngine.GUI.Label(new Rect(20, ((((global::UnityEngine.Screen.height / 6))) * 4), ((global::UnityEngine.Screen.width - 40)), ((global::UnityEngine.Screen.height / 6))), (("Best Score : ") + global::UnityEngine.PlayerPrefs.GetInt("HighScore")));
    }

    public virtual void Main()
    {
    }
}
