// Stand-in for the Unity player: builds the scene, turns typed lines into clicks and button presses.
using System;
using System.Linq;
using UnityEngine;
using static UnityEngine.GameObject;

var loader = new Loader();
// Starts from an empty line, so the first pass clicks nothing, finds the scene empty and builds it
// before the first print.
for (var line = ""; line != null; line = Console.ReadLine())
{
    if (line == "exit") loader.Exit();
    else if (line.StartsWith("load ")) loader.SceneLoad(int.Parse(line[5..]));
    else scene.Skip(2).FirstOrDefault(b => Number(b) == line)?.SendMessage("OnMouseDown");
    if (scene.Count == 0) Build();
    // Prints each butterfly as number@x,y, with * when its Circle child is active, then Panel when
    // the Canvas panel is active.
    Console.WriteLine(string.Join(" ", scene.Skip(2).Select(b => $"{Number(b)}@{b.position.x},{b.position.y}"
        + (b.children[1].activeSelf ? "*" : ""))) + (scene[0].children[0].activeSelf ? " Panel" : ""));
}

static string Number(GameObject butterfly) => butterfly.children[0].GetComponent<SpriteRenderer>().sprite.name;

static void Build()
{
    var prefab = new GameObject("Butterfly", new Butterfly(), new GameObject("Number", new SpriteRenderer()), new GameObject("Circle") { activeSelf = false });
    scene.AddRange([new("Canvas", new GameObject("Panel") { activeSelf = false }),
        new("Spawn", new Spawn { butterfly = prefab, numbers = [.. Enumerable.Range(1, 10).Select(n => new Sprite($"{n}"))] })]);
    for (int i = 0; i < scene.Count; i++) scene[i].SendMessage("Start");
}
