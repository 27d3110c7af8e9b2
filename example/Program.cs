// Console host: plays the engine's part for the game's scenes, one frame a line of input.
using System;
using UnityEngine;

if (args.Length == 2)
{
    Screen.width = int.Parse(args[0]);
    Screen.height = int.Parse(args[1]);
}
var scene = Load("main");
var line = "";
while (line != null)
{
    Input.held.Clear();
    if (line == "back")
        Input.held.Add(KeyCode.Escape);
    if (line == "menu")
        Input.held.Add(KeyCode.Menu);
    Send(scene, "Update");
    // A button's number clicks at the centre of that button as the last pass drew it.
    (float x, float y)? click = null;
    if (int.TryParse(line, out var number) && number >= 1 && number <= GUI.buttons.Count)
        click = GUI.buttons[number - 1].rect.center;
    GUI.NewPass(click);
    Send(scene, "OnGUI");
    if (Application.quitRequested)
        break;
    if (Application.levelToLoad != null)
        scene = Load(Application.levelToLoad);
    // The repaint pass, which is what the screen shows.
    GUI.NewPass(null);
    Send(scene, "OnGUI");
    Console.WriteLine($"--- font size {GUI.skin.label.fontSize}");
    foreach (var label in GUI.labels)
        Console.WriteLine(label.text);
    for (var i = 0; i < GUI.buttons.Count; i++)
    {
        if (i > 0 && GUI.buttons[i].rect.y != GUI.buttons[i - 1].rect.y)
            Console.WriteLine();
        Console.Write($"{i + 1}:{GUI.buttons[i].text ?? "[image]"}  ");
    }
    Console.WriteLine();
    line = Console.ReadLine()?.Trim();
}

// A scene is the component class named like it, made anew on every load.
static object Load(string name)
{
    Application.levelToLoad = null;
    var scene = Activator.CreateInstance(typeof(main).Assembly.GetType(name));
    Send(scene, "Start");
    return scene;
}

// Calls one of the scene's messages; like the engine, an error is logged and the game goes on.
static void Send(object scene, string message)
{
    try
    {
        scene.GetType().GetMethod(message).Invoke(scene, null);
    }
    catch (System.Reflection.TargetInvocationException error)
    {
        Console.WriteLine($"error: {error.InnerException.Message}");
    }
}
