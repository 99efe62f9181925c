using UnityEngine;

public partial class text : MonoBehaviour {
	public text () {
        // An even start means the first click makes counter odd, so the text shows.
        counter = 0;
	}

    void OnGUI()
    {
        if (GUI.Button(new Rect((Screen.width / 112.094f),
                                Screen.height / 25,
                       (Screen.width / 20), Screen.width / 20), "?"))
        {
            guiText.enabled = true;
            guiText.pixelOffset = new Vector2((Screen.width / -2.05f), Screen.height / 3);
            guiText.text = "INSTRUCTIONS:\n1- 4 Sets Of Each Exercise. \n2- Keep Repetitions From 8 To 10 In Each Set.\n" +
                           "3- 45 Seconds Rest In Between Sets.\n4- Focus On Your Form.\n5- Keep Your Back Straight. "; 
            guiText.material.color = Color.yellow; 
            counter++;
        }
        // This runs every OnGUI call, so the text stays disabled whenever counter is even:
        // before any click and after every second one.
        if (counter % 2 == 0)
        {
            guiText.enabled = false;
        }
    }
}
