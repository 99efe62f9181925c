using UnityEngine;

public class escape : MonoBehaviour {

    // Update is called once per frame
    void Update () {
        // GetKeyDown is true only in the frame the key goes down, so Quit is called once per
        // press.
        if(Input.GetKeyDown(KeyCode.Escape))
        {Application.Quit();}
    }
}
