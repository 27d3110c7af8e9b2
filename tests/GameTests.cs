using System.IO;
using System.Linq;
using UnityEngine;
using Xunit;

public class GameTests
{
    public GameTests()
    {
        // Each test starts from no saved preferences, as on a first start.
        File.Delete(PlayerPrefs.file);
        Application.levelToLoad = null;
        Application.quitRequested = false;
        Input.held.Clear();
    }

    // One frame as the host runs it: Update, the pass that gets the click, then the repaint pass
    // that the tests read.
    private static void Frame(dynamic scene, Drawn clicked = null)
    {
        scene.Update();
        GUI.NewPass(clicked == null ? null : (clicked.rect.x + clicked.rect.width / 2, clicked.rect.y + clicked.rect.height / 2));
        scene.OnGUI();
        GUI.NewPass(null);
        scene.OnGUI();
    }

    [Fact]
    public void MainMenuOnFirstStartShowsBestScoreZero()
    {
        var menu = new main();
        menu.Start();
        Frame(menu);
        Assert.Equal(0, PlayerPrefs.GetInt("HighScore"));
        Assert.True(PlayerPrefs.HasKey("HighScore"));
        Assert.Equal(new[] { "Best Score : 0" }, GUI.labels.Select(label => label.text));
        Assert.Equal(new[] { "Start", "Quit" }, GUI.buttons.Select(button => button.text));
    }
}
