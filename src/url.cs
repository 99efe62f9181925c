/*
 * Draws one square image button near the top right that opens a store search page when clicked.
 */
using UnityEngine;

public partial class url : MonoBehaviour {
    void OnGUI()
    {
        if (GUI.Button(new Rect((Screen.width / 1.09f),
                                Screen.height / 25,
                         (Screen.width / 13), Screen.width / 13), btnTexture))
            Application.OpenURL("https://play.google.com/store/search?q=obvivan");
    }
}
