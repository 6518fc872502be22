/*
 * xUnit tests that drive the game's behaviours through the stub engine. Because the scene list and
 * Time.time are static, the constructor's level load empties the scene before each test, and the
 * helper Press steps one frame with a key held and reports the loaded level.
 */
#:package xunit.v3@3.2.2
#:project ../src/Assembly-CSharp
using UnityEngine;
using Xunit;
using static Xunit.Assert;

public class Tests
{
    public Tests() => Application.LoadLevel("Waters");

    static string Press(KeyCode? key)
    {
        Time.Frame(key);
        return Application.loadedLevelName;
    }

    [Fact]
    public void AnyKeyLoadsWaters()
    {
        Application.LoadLevel("Menu");
        new GameObject("Menu", new AnyKey());
        Equal("Menu", Press(null));
        Equal("Waters", Press(KeyCode.Space));
    }

    [Fact]
    public void OnlyEscapeLoadsMenu()
    {
        new GameObject("Camera", new ExitMenu());
        Equal("Waters", Press(KeyCode.Space));
        Equal("Menu", Press(KeyCode.Escape));
    }

    [Fact]
    public void SharkTakesSurfers()
    {
        var killer = new Killer { wdie = new(), mdie = new() };
        var source = new AudioSource();
        new GameObject("Shark", killer, source);
        foreach (var tag in new[] { "Surfer", "Surfer2", "Boat" })
            killer.SendMessage("OnTriggerEnter", new Collider { gameObject = new(tag) { tag = tag } });
        // The two surfer objects are expected to be destroyed, while the Boat object stays.
        Equal(["Shark", "Boat"], GameObject.scene.Select(o => o.name));
        // The null entries match this source's unset clip.
        Equal([killer.wdie, null, killer.mdie, null], source.played);
    }

    [Fact]
    public void LookFacesSpawnWoman()
    {
        var woman = new GameObject("SpawnWoman");
        var camera = new GameObject("Camera", new Look());
        Time.Frame();
        woman.transform.position = new(4, 5, 6);
        Time.Frame();
        Equal(new(4, 5, 6), camera.transform.facing);
    }

    [Fact]
    public void SurfMakersSpawnSurfers()
    {
        var prefab = new GameObject("TWW");
        new GameObject("Surf", new SurfMaker { TWW = prefab }, new SurfMaker2 { TWW = prefab }, new SurfMaker3 { KSS = prefab }, new SurfMaker4 { KSS = prefab });
        // There are two objects at first and none are spawned on frame one, then four more appear
        // on frame two and four more on frame six.
        foreach (var count in new[] { 2, 6, 6, 6, 6, 10 })
        {
            Time.Frame();
            Equal(count, GameObject.scene.Count);
        }
        // Skipping the prefab and the Surf object leaves only spawned surfers, each expected at
        // height 1 or 2.
        All(GameObject.scene.Skip(2), o => True(o.transform.position.y is 1 or 2));
    }
}
