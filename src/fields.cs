/*
 * Declares button texture fields for the workout and url scripts and a counter for text; the
 * scenes Player builds leave every texture null.
 */
using UnityEngine;

public partial class Dance {
    public Texture btnTexture, btnTexture1, btnTexture2, btnTexture3, btnTexture4, btnTexture5, btnTexture6, btnTexture7;
}

public partial class buttons {
    public Texture btnTexture, btnTexture1, btnTexture2, btnTexture5, btnTexture7;
}

public partial class url {
    public Texture btnTexture;
}

public partial class text {
    int counter;
}
