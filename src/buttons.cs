/*
 * Draws five square image buttons in a row near the bottom of the screen, and plays a named
 * animation clip when one is clicked.
 */
using UnityEngine;

public partial class buttons : MonoBehaviour {
    void OnGUI() 
    {
        if (GUI.Button(new Rect((Screen.width/112.094f), Screen.height/1.4f, (Screen.width/13), Screen.width/13), btnTexture))
            animation.Play("Animation");    
        if (GUI.Button(new Rect((Screen.width/4.2f), Screen.height/1.4f, (Screen.width/13), Screen.width/13), btnTexture2))
            animation.Play("front");    
        if (GUI.Button(new Rect((Screen.width/2.25f), Screen.height/1.4f, (Screen.width/13), Screen.width/13), btnTexture1))
            animation.Play("side");    
        if (GUI.Button(new Rect((Screen.width/1.48f), Screen.height/1.4f, (Screen.width/13), Screen.width/13), btnTexture5))
            animation.Play("back");    
        // Left edge 1/1.092 is about 0.916 of the width, and the button adds about 0.077 more, so
        // it ends near 0.993, just inside the right edge.
        if (GUI.Button(new Rect((Screen.width/1.092f), Screen.height/1.4f, (Screen.width/13), Screen.width/13), btnTexture7))
            animation.Play("shrugs");                               
    }
}
