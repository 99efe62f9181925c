/*
 * Drives Player with one input line per frame, then checks the workout's playing clip, the opened
 * URL, the quit flag and the help text. Each test builds a fresh scene, but Input and Application
 * are static, so a frame's click, key and URL reach every script in that scene.
 */
using UnityEngine;
using Xunit;

// One class: the stand-in's state is static, so these run one at a time.
public class JobTests {
    /// <summary>
    /// Each row clicks at y 560 on the 1280x720 screen. x moves left to right along the bottom
    /// buttons, and the expected clips follow the order in which Player.Scene lists them.
    /// </summary>
    [Theory]
    [InlineData("Dance", 60, "Take 001")]
    [InlineData("Dance", 220, "altcurl")]
    [InlineData("Dance", 386, "hammer")]
    [InlineData("Dance", 555, "triext")]
    [InlineData("Dance", 726, "tri")]
    [InlineData("Dance", 891, "lyingtri")]
    [InlineData("Dance", 1057, "forarmback")]
    [InlineData("Dance", 1221, "forarmfrnt")]
    [InlineData("buttons", 60, "Animation")]
    [InlineData("buttons", 354, "front")]
    [InlineData("buttons", 618, "side")]
    [InlineData("buttons", 914, "back")]
    [InlineData("buttons", 1221, "shrugs")]
    public void BottomButtonPlaysItsClip(string name, int x, string clip) {
        MonoBehaviour[] scene = Player.Scene(name);
        Player.Frame(scene, "click " + x + " 560");
        Assert.Equal(clip, scene[0].animation.playing);
    }

    [Fact]
    public void ClickBetweenButtonsPlaysNothing() {
        MonoBehaviour[] scene = Player.Scene("Dance");
        // x 140 lies right of the first bottom button at 60 and left of the second at 220, and the
        // test expects it to hit neither.
        Player.Frame(scene, "click 140 560");
        Assert.Null(scene[0].animation.playing);
    }

    [Fact]
    public void StoreButtonOpensTheStorePage() {
        Player.Frame(Player.Scene("Dance"), "click 1220 70");
        Assert.Equal("https://play.google.com/store/search?q=obvivan", Application.openedURL);
    }

    [Fact]
    public void EscapeQuitsAndAPlainFrameDoesNot() {
        MonoBehaviour[] scene = Player.Scene("Dance");
        // "Space" fails to parse because KeyCode holds only Escape. "0" parses as Escape but fails
        // Frame's name check, so neither frame quits.
        Player.Frame(scene, "key Space");
        Player.Frame(scene, "key 0");
        Assert.False(Application.quitting);
        Player.Frame(scene, "key Escape");
        Assert.True(Application.quitting);
    }

    [Fact]
    public void HelpShowsOnTheFirstClickAndHidesOnTheNext() {
        MonoBehaviour[] scene = Player.Scene("buttons");
        GUIText help = scene[1].guiText;
        // Clicking the same spot three times shows the help, hides it, then shows it again.
        Player.Frame(scene, "click 43 60");
        Assert.True(help.enabled);
        Assert.StartsWith("INSTRUCTIONS:\n1- 4 Sets Of Each Exercise.", help.text);
        Assert.Equal(Color.yellow, help.material.color);
        // 720 / 3 is integer division, giving 240. 1280 / -2.05f is about -624.39.
        Assert.Equal(new Vector2(1280 / -2.05f, 720 / 3), help.pixelOffset);
        Player.Frame(scene, "click 43 60");
        Assert.False(help.enabled);
        Player.Frame(scene, "click 43 60");
        Assert.True(help.enabled);
    }
}
