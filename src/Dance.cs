/*
 * Draws a row of eight square image buttons across the lower screen on every GUI pass. Clicking
 * one plays its named clip on the object's animation component. Positions and sizes are fractions
 * of the screen size, so the row scales with resolution.
 */
using UnityEngine;

public partial class Dance : MonoBehaviour {
    void OnGUI() 
    {
        // Each button is Screen.width/13 wide and high, using integer division. At 1300 by 700
        // pixels, this gives a 100-pixel square with its top at 500 and this first left edge near
        // 11.6.
        if (GUI.Button(new Rect((Screen.width/112.094f), Screen.height/1.4f, (Screen.width/13), Screen.width/13), btnTexture))
            animation.Play("Take 001");    
        if (GUI.Button(new Rect((Screen.width/7.5f), Screen.height/1.4f, (Screen.width/13), Screen.width/13), btnTexture1))
            animation.Play("altcurl");  
        if (GUI.Button(new Rect((Screen.width/3.8f), Screen.height/1.4f, (Screen.width/13), Screen.width/13), btnTexture2))
            animation.Play("hammer");    
        if (GUI.Button(new Rect((Screen.width/2.53f), Screen.height/1.4f, (Screen.width/13), Screen.width/13), btnTexture3))
            animation.Play("triext");  
        if (GUI.Button(new Rect((Screen.width/1.89f), Screen.height/1.4f, (Screen.width/13), Screen.width/13), btnTexture4))
            animation.Play("tri");    
        if (GUI.Button(new Rect((Screen.width/1.52f), Screen.height/1.4f, (Screen.width/13), Screen.width/13), btnTexture5))
            animation.Play("lyingtri");  
        if (GUI.Button(new Rect((Screen.width/1.27f), Screen.height/1.4f, (Screen.width/13), Screen.width/13), btnTexture6))
            animation.Play("forarmback");    
        if (GUI.Button(new Rect((Screen.width/1.092f), Screen.height/1.4f, (Screen.width/13), Screen.width/13), btnTexture7))
            animation.Play("forarmfrnt");                  
        }
    }
