using System.Collections.Generic;
using System.IO;
using System.Linq;
using UnityEngine;
using Xunit;

public class GameTests
{
    /// <summary>
    /// xUnit builds a new instance for each test, so this reset runs before every test; the screen
    /// width is put back because the font size theory changes it.
    /// </summary>
    public GameTests()
    {
        // Each test starts from no saved preferences, as on a first start.
        File.Delete(PlayerPrefs.file);
        Application.levelToLoad = null;
        Application.quitRequested = false;
        Input.held.Clear();
        Screen.width = 480;
    }

    // One frame as the host runs it: Update with the keys held for it, the pass that gets the
    // click, then the repaint pass that the tests read. Like the engine, an error in the click
    // pass ends that pass only.
    private static void Frame(dynamic scene, Drawn clicked = null)
    {
        scene.Update();
        // Keys are cleared after Update, so a key that a test adds before Frame counts for that
        // frame's Update only.
        Input.held.Clear();
        GUI.NewPass(clicked?.rect.center);
        // Only a ParseException from the evaluator is swallowed; any other exception from the
        // click pass fails the test.
        try
        {
            scene.OnGUI();
        }
        catch (DynamicExpresso.Exceptions.ParseException)
        {
        }
        // The repaint pass has no click, so it shows the state left by the click pass, and the
        // helpers read what it records.
        GUI.NewPass(null);
        scene.OnGUI();
    }

    private static void Click(dynamic scene, string text)
    {
        // First throws if no button with that text was drawn. A null text matches an image button,
        // which in a level is the last button, the one the pause tests use.
        Frame(scene, GUI.buttons.First(button => button.text == text));
    }

    private static void Tap(easy level, int value)
    {
        Click(level, value.ToString());
    }

    private static easy NewLevel()
    {
        var level = new easy();
        level.Start();
        Frame(level);
        return level;
    }

    private static List<int> Tiles()
    {
        // Only buttons whose text parses as an int count, in drawing order, so operators and the
        // image button drop out.
        return GUI.buttons.Where(button => int.TryParse(button.text, out _)).Select(button => int.Parse(button.text)).ToList();
    }

    // A value that two tiles of rows 1 to 3 share; 15 tiles of 1 to 9 always hold one.
    private static int Pair(List<int> tiles)
    {
        // Returns the first value in list order that appears twice: for 3,7,3,5 it returns 3.
        return tiles.First(value => tiles.Count(other => other == value) >= 2);
    }

    /// <summary>
    /// The labels are read by index: score, current, then expression, as LevelDealsTheBoard shows.
    /// </summary>
    private static string Score => GUI.labels[0].text;
    private static string Current => GUI.labels[1].text;
    private static string Expression => GUI.labels[2].text;

    // A right answer worth 2: a tile, "=", then a tile of the same value.
    private static void ScoreTwo(easy level)
    {
        // Take(15) keeps the single-digit tiles, so the pair's value is a whole answer that one
        // more tile can match.
        var value = Pair(Tiles().Take(15).ToList());
        Tap(level, value);
        Click(level, "=");
        Tap(level, value);
    }

    [Fact]
    public void MainMenuOnFirstStartShowsBestScoreZero()
    {
        var menu = new main();
        menu.Start();
        Frame(menu);
        // The first start already writes a best score of 0, so HasKey is true afterwards.
        Assert.Equal(0, PlayerPrefs.GetInt("HighScore"));
        Assert.True(PlayerPrefs.HasKey("HighScore"));
        Assert.Equal(new[] { "Best Score : 0" }, GUI.labels.Select(label => label.text));
        Assert.Equal(new[] { "Start", "Quit" }, GUI.buttons.Select(button => button.text));
    }

    [Theory]
    [InlineData("Start", null, "easy", false)]
    [InlineData("Quit", null, null, true)]
    [InlineData(null, KeyCode.Escape, null, true)]
    [InlineData(null, KeyCode.Menu, "main", false)]
    public void MainMenuStartsQuitsAndAnswersTheKeys(string button, KeyCode? key, string level, bool quit)
    {
        var menu = new main();
        menu.Start();
        Frame(menu);
        // The key is held for the same frame as the click, so its Update sees it: Escape quits and
        // Menu loads "main".
        if (key != null)
            Input.held.Add(key.Value);
        if (button != null)
            Click(menu, button);
        else
            Frame(menu);
        Assert.Equal(level, Application.levelToLoad);
        Assert.Equal(quit, Application.quitRequested);
    }

    [Fact]
    public void LevelDealsTheBoard()
    {
        NewLevel();
        var tiles = Tiles();
        // 15 tiles of 1 to 9, 10 of 10 to 98 and 4 of 100 to 998 make 29.
        Assert.Equal(29, tiles.Count);
        Assert.All(tiles.Take(15), value => Assert.InRange(value, 1, 9));
        Assert.All(tiles.Skip(15).Take(10), value => Assert.InRange(value, 10, 98));
        Assert.All(tiles.Skip(25), value => Assert.InRange(value, 100, 998));
        Assert.Equal(new[] { "()", "+", "-", "*", "/", "=", null }, GUI.buttons.Skip(29).Select(button => button.text));
        Assert.Equal(new[] { "Score:0", "Current:0", "" }, GUI.labels.Select(label => label.text));
    }

    [Fact]
    public void TilesAndOperatorsBuildTheExpression()
    {
        var level = NewLevel();
        var tiles = Tiles();
        var (first, second, third) = (tiles[0], tiles[1], tiles[2]);
        Tap(level, first);
        Assert.Equal(first.ToString(), Expression);
        // A tapped tile leaves the board.
        Assert.Equal(28, Tiles().Count);
        Assert.Equal("Current:2", Current);
        Tap(level, second);
        // A tile straight after a tile is refused.
        Assert.Equal(first.ToString(), Expression);
        Click(level, "+");
        Click(level, "-");
        Click(level, "=");
        // After an operator, a second operator and "=" are both refused.
        Assert.Equal(first + "+", Expression);
        Assert.Equal("Current:4", Current);
        Tap(level, second);
        Click(level, "*");
        Tap(level, third);
        Assert.Equal($"{first}+{second}*{third}", Expression);
        // Current goes 0, 2 after the first tile, 4 after "+", then 12 after "second*third".
        Assert.Equal("Current:12", Current);
    }

    [Fact]
    public void OperatorsAndEqualsAreRefusedOnAnEmptyExpression()
    {
        var level = NewLevel();
        // An operator on an empty expression is refused.
        Click(level, "/");
        Assert.Equal("", Expression);
        Assert.Equal("Current:0", Current);
        // "=" on an empty expression is refused, so the next tile starts an expression and the
        // score stays 0.
        Click(level, "=");
        var value = Tiles()[0];
        Tap(level, value);
        Assert.Equal(value.ToString(), Expression);
        Assert.Equal("Score:0", Score);
    }

    [Fact]
    public void BracketsWrapAnExpressionWorthMoreThanZero()
    {
        var level = NewLevel();
        // "()" is refused here on an empty expression, on a trailing operator and on a value of 0.
        // For a pair of 4 and another tile of 7, "4-4" stays as it is and "4-4+7" is wrapped.
        Click(level, "()");
        Assert.Equal("", Expression);
        var tiles = Tiles();
        var pair = Pair(tiles.Take(15).ToList());
        var other = tiles.First(value => value != pair);
        Tap(level, pair);
        Click(level, "-");
        Click(level, "()");
        Assert.Equal(pair + "-", Expression);
        Tap(level, pair);
        Click(level, "()");
        Assert.Equal($"{pair}-{pair}", Expression);
        Click(level, "+");
        Tap(level, other);
        Click(level, "()");
        Assert.Equal($"({pair}-{pair}+{other})", Expression);
    }

    [Fact]
    public void RightAnswerAddsCurrentToScore()
    {
        var level = NewLevel();
        var tiles = Tiles().Take(15).ToList();
        var pair = Pair(tiles);
        tiles.Remove(pair);
        tiles.Remove(pair);
        var answer = Pair(tiles);
        // The expression pair/pair*answer is worth answer, for example 3/3*5 = 5, so tapping a
        // tile of that value after "=" is right and adds Current, 18, to the score.
        Tap(level, pair);
        Click(level, "/");
        Tap(level, pair);
        Click(level, "*");
        Tap(level, answer);
        Assert.Equal("Current:18", Current);
        Click(level, "=");
        // An operator after "=" is refused, not taken as the answer.
        Click(level, "+");
        Tap(level, answer);
        Assert.Equal("Score:18", Score);
        Assert.Equal("Current:0", Current);
        Assert.Equal("", Expression);
    }

    [Fact]
    public void WrongAnswerTakesOneHundredAndShowsValueAndTile()
    {
        var level = NewLevel();
        var tiles = Tiles();
        // A whole division: the evaluator keeps int / int an int.
        var (dividend, divisor) = tiles.Skip(15).SelectMany(a => tiles.Take(15).Select(b => (a, b))).First(pair => pair.a % pair.b != 0);
        var wrong = tiles.Skip(25).First(value => value != dividend && value != dividend / divisor);
        Tap(level, dividend);
        Click(level, "/");
        Tap(level, divisor);
        Click(level, "=");
        Tap(level, wrong);
        Assert.Equal("Score:-100", Score);
        // The feedback shows the expression's value and the tapped tile, for example "| 3 ? 412
        // |".
        Assert.Equal($"| {dividend / divisor} ? {wrong} |", Expression);
        // "=" on the feedback is refused, so the next tile starts an expression.
        Click(level, "=");
        Click(level, "+");
        Assert.Equal("", Expression);
        Assert.Equal("Current:0", Current);
        var next = Tiles()[0];
        Tap(level, next);
        Assert.Equal(next.ToString(), Expression);
        Assert.Equal("Current:2", Current);
    }

    [Fact]
    public void PauseMenuResumesTheSameBoardAndKeepsTheBestScore()
    {
        var level = NewLevel();
        ScoreTwo(level);
        var board = GUI.buttons.Select(button => button.text).ToList();
        // The image button opens the pause menu, and resuming brings back the same board and
        // stores the score of 2.
        Click(level, null);
        Assert.Equal(new[] { "Menu", "Exit", "Restart", "Ressume/Save High Score" }, GUI.buttons.Select(button => button.text));
        Click(level, "Ressume/Save High Score");
        Assert.Equal(board, GUI.buttons.Select(button => button.text));
        Assert.Equal("Score:2", Score);
        Assert.Equal(2, PlayerPrefs.GetInt("HighScore"));
        // A lower score leaves the stored one in place.
        Tap(level, Tiles()[0]);
        Click(level, "=");
        Tap(level, Tiles().Last());
        Input.held.Add(KeyCode.Escape);
        Frame(level);
        Click(level, "Ressume/Save High Score");
        Assert.Equal("Score:-98", Score);
        Assert.Equal(2, PlayerPrefs.GetInt("HighScore"));
    }

    [Theory]
    [InlineData("Menu", "main", false)]
    [InlineData("Restart", "easy", false)]
    [InlineData("Exit", null, true)]
    public void PauseMenuStoresTheScoreAndLeaves(string button, string loaded, bool quit)
    {
        var level = NewLevel();
        ScoreTwo(level);
        // Escape during a level opens the same pause menu as the image button.
        Input.held.Add(KeyCode.Escape);
        Frame(level);
        Click(level, button);
        Assert.Equal(2, PlayerPrefs.GetInt("HighScore"));
        Assert.Equal(loaded, Application.levelToLoad);
        Assert.Equal(quit, Application.quitRequested);
    }

    [Fact]
    public void MainMenuShowsTheScoreStoredFromTheLevel()
    {
        var level = NewLevel();
        ScoreTwo(level);
        Click(level, null);
        Click(level, "Menu");
        // A new menu reads the best score that the level stored.
        var menu = new main();
        menu.Start();
        Frame(menu);
        Assert.Equal("Best Score : 2", GUI.labels[0].text);
    }

    [Theory]
    [InlineData(480, 25)]
    [InlineData(720, 35)]
    [InlineData(1080, 45)]
    public void FontSizeStepsWithScreenWidth(int width, int size)
    {
        Screen.width = width;
        // The menu is framed without Start, so its font size comes from that frame's Update and
        // OnGUI. With a width of 720 it is 35.
        Frame(new main());
        Assert.Equal((size, size), (GUI.skin.button.fontSize, GUI.skin.label.fontSize));
        // The sizes are zeroed so that the level's own setting is what the next assertion sees.
        GUI.skin.button.fontSize = GUI.skin.label.fontSize = 0;
        NewLevel();
        Assert.Equal((size, size), (GUI.skin.button.fontSize, GUI.skin.label.fontSize));
    }
}
