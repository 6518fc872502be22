/*
 * Runs the game from the console: each input line steps one frame, pressing a KeyCode named in any
 * case, and "bite" first makes the shark touch the first tagged object. When a level load empties
 * the scene, Build fills it for that level; each frame prints the level, played clips and objects.
 */
#:project ../src/Assembly-CSharp
using UnityEngine;

var tww = new GameObject("TWW") { tag = "Surfer" };
var kss = new GameObject("KSS") { tag = "Surfer2" };
Killer? shark = null;
// Loading clears the scene list, so the two surfer objects created above survive only as prefabs
// outside it.
Application.LoadLevel("Menu");
for (var line = ""; line != null; line = Console.ReadLine())
{
    if (line == "bite" && GameObject.scene.Find(o => o.tag != null) is { } surfer)
        shark?.SendMessage("OnTriggerEnter", new Collider { gameObject = surfer });
    Time.Frame(Enum.TryParse(line, true, out KeyCode key) ? key : null);
    if (GameObject.scene.Count == 0)
        Build();
    Console.WriteLine($"{Application.loadedLevelName}: {string.Join(" ", shark?.GetComponent<AudioSource>().played.Select(c => c.name) ?? [])}");
    foreach (var o in GameObject.scene)
        Console.WriteLine($"  {o.name} {o.transform.position} facing {o.transform.facing}");
}

void Build()
{
    shark = null;
    if (Application.loadedLevelName == "Menu")
    {
        new GameObject("Menu", new AnyKey());
        return;
    }
    shark = new Killer { wdie = new() { name = "wdie" }, mdie = new() { name = "mdie" } };
    new GameObject("SpawnWoman") { transform = { position = new(0, 1, 50) } };
    new GameObject("Camera", new Look(), new ExitMenu());
    new GameObject("Shark", shark, new AudioSource { clip = new() { name = "chomp" } });
    new GameObject("Surf", new SurfMaker { TWW = tww }, new SurfMaker2 { TWW = tww }, new SurfMaker3 { KSS = kss }, new SurfMaker4 { KSS = kss });
}
