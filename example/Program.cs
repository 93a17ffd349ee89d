// The start: it does the engine's part, building the scene in code and running frames on typed commands.
using System;
using System.Collections.Generic;
using System.Reflection;
using UnityEngine;
using UnityEngine.SceneManagement;
using UnityEngine.UI;

// Holds the current scene's objects by name. Each Build overwrites all six entries with new
// GameObjects, so objects from the previous scene no longer get frames.
var objects = new Dictionary<string, GameObject>();

// Invokes the parameterless method named by method on every component whose own type declares it.
// DeclaredOnly skips inherited methods. Returns whether any component had it.
bool Call(GameObject gameObject, string method, BindingFlags access)
{
    var called = false;
    foreach (var component in gameObject.components)
        if (component.GetType().GetMethod(method, access | BindingFlags.Instance | BindingFlags.DeclaredOnly, Type.EmptyTypes) is MethodInfo found)
        {
            found.Invoke(component, null);
            called = true;
        }
    return called;
}

void Frame(string message) // Start or Update, on every script of every active object
{
    foreach (var gameObject in objects.Values)
        if (gameObject.activeSelf)
            Call(gameObject, message, BindingFlags.Public | BindingFlags.NonPublic);
}

void Build(string scene)
{
    SceneManager.active = scene;
    // Clearing toLoad stops the frame loop from rebuilding again after this load.
    SceneManager.toLoad = null;
    foreach (var name in new[] { "ball", "block", "camera", "slider", "menu", "play" })
        objects[name] = new GameObject();
    objects["block"].AddComponent<Rigidbody>();
    var block = objects["block"].AddComponent<力测试>();
    block.ball = objects["ball"];
    block.m_slider = objects["slider"].AddComponent<Slider>();
    // The listener is added here, so a slider command calls SliderValueChange at once rather than
    // on the next frame.
    block.m_slider.onValueChanged.AddListener(objects["slider"].AddComponent<SliderDemo>().SliderValueChange);
    objects["camera"].AddComponent<摄像机>().ball = objects["ball"];
    objects["menu"].AddComponent<主界面脚本>();
    objects["play"].AddComponent<游玩界面脚本>();
    // Start runs once, after every reference has been wired.
    Frame("Start");
}

Build("游戏");
string line;
while ((line = Console.ReadLine()) != null)
{
    var words = line.Split(' ', StringSplitOptions.RemoveEmptyEntries);
    try
    {
        // float.Parse throws FormatException on a bad number, which the catch below reports. For
        // example, "ball 1 2 3" puts the ball at (1, 2, 3).
        if (words.Length == 4 && words[0] == "ball")
            objects["ball"].transform.position = new Vector3(float.Parse(words[1]), float.Parse(words[2]), float.Parse(words[3]));
        else if (words.Length == 2 && words[0] == "slider")
            objects["slider"].GetComponent<Slider>().value = float.Parse(words[1]);
        else if (line == "space")
            Input.down.Add(KeyCode.Space);
        else if (line == "frame")
        {
            Frame("Update");
            var body = objects["block"].GetComponent<Rigidbody>();
            Console.WriteLine($"block {body.transform.position} force {body.force} camera {objects["camera"].transform.position} menu {objects["menu"].activeSelf} play {objects["play"].activeSelf}");
            // Force and pressed keys are cleared after the report, so each frame prints and sees
            // only its own input.
            body.force = default;
            Input.down.Clear();
            // A scene load requested during Update takes effect only here, after the frame's line
            // is printed.
            if (SceneManager.toLoad != null)
            {
                Build(SceneManager.toLoad);
                Console.WriteLine(SceneManager.active + " loaded");
            }
        }
        else if (words.Length != 2 || !objects.TryGetValue(words[0], out var target) || !Call(target, words[1], BindingFlags.Public))
            throw new FormatException();
    }
    catch (FormatException)
    {
        Console.WriteLine("unknown command: " + line);
    }
}
