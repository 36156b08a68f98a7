/*
 * Builds a belt and two boxes. It calls Start once on each through SendMessage, then runs ten
 * Update frames with deltaTime fixed at 0.1. It prints the belt's first five children and both
 * boxes' rotations, and the Readme part only echoes the fields set on it.
 */
using System;
using UnityEngine;

GameObject belt = new GameObject("Belt"), box = new GameObject("Box"), boxNew = new GameObject("BoxNew");
AsteroidBeltSpawner spawner = belt.AddComponent<AsteroidBeltSpawner>();
spawner.asteroidPrefab = new GameObject("Asteroid");
spawner.count = 5;
box.AddComponent<BoxRotation>();
boxNew.AddComponent<BoxRotationNew>();

GameObject[] scene = { belt, box, boxNew };
foreach (GameObject obj in scene)
    obj.SendMessage("Start");
Time.deltaTime = 0.1f;
for (int frame = 0; frame < 10; frame++)
    foreach (GameObject obj in scene)
        obj.SendMessage("Update");

// GetChild throws when the index is past the child list, so this loop needs the belt to hold at
// least five children, matching count = 5.
for (int i = 0; i < 5; i++)
    Console.WriteLine($"Asteroid {belt.transform.GetChild(i).localPosition} scale {belt.transform.GetChild(i).localScale}");
Console.WriteLine($"Box {box.transform.localRotation.eulerAngles}, BoxNew {boxNew.transform.localRotation.eulerAngles}");

Readme readme = new Readme { title = "Belt", sections = new[] { new Readme.Section
    { heading = "Spawner", text = "Set a prefab.", linkText = "Docs", url = "https://example.com" } } };
foreach (Readme.Section s in readme.sections)
    Console.WriteLine($"{readme.title}: {s.heading}, {s.text} {s.linkText} ({s.url})");
