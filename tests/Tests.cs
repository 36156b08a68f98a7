/*
 * Drives components through SendMessage and checks three things: where the asteroid belt places
 * its children, how seeding and child clearing behave across repeated Start calls, and what
 * rotation each box applies for a given deltaTime.
 */
using System;
using System.IO;
using UnityEngine;
using Xunit;

public class Tests
{
    [Fact]
    public void SpawnerPlacesASeededBelt()
    {
        AsteroidBeltSpawner spawner = new GameObject("Belt").AddComponent<AsteroidBeltSpawner>();
        Transform belt = spawner.transform;
        StringWriter log = new();
        // Debug.LogError writes to Console.Error here, so redirecting it lets the missing-prefab
        // message be asserted.
        Console.SetError(log);
        belt.gameObject.SendMessage("Start");
        Assert.Contains("asteroidPrefab", log.ToString());

        spawner.asteroidPrefab = new GameObject("Asteroid");
        belt.gameObject.SendMessage("Start");
        for (int i = 0; i < 200; i++)
        {
            Vector3 p = belt.GetChild(i).localPosition;
            // Distance is measured in the horizontal plane with y dropped, and the 0.01 margin
            // absorbs float rounding at the 290 to 350 edges.
            Assert.InRange(new Vector3(p.x, 0f, p.z).magnitude, 289.99f, 350.01f);
            Assert.InRange(p.y, -3f, 3f);
            Assert.InRange(belt.GetChild(i).localScale.x, 1f, 4f);
        }

        Vector3 first = belt.GetChild(0).localPosition;
        belt.gameObject.SendMessage("Start");
        // A repeated Start with the default settings must give the same first position, so the
        // sequence is seeded identically each run.
        Assert.Equal(first, belt.GetChild(0).localPosition);
        spawner.clearChildrenOnStart = false;
        spawner.randomSeedEachPlay = true;
        belt.gameObject.SendMessage("Start");
        // With clearing off, the first 200 stay and 200 more are appended. Index 200 is the first
        // new child, which must differ under a fresh seed.
        Assert.Equal(400, belt.childCount);
        Assert.NotEqual(first, belt.GetChild(200).localPosition);
    }

    [Fact]
    public void BoxRotationTurnsAroundANewAxis()
    {
        BoxRotation box = new GameObject("Box").AddComponent<BoxRotation>();
        box.gameObject.SendMessage("Start");
        Time.deltaTime = 0.5f;
        box.gameObject.SendMessage("Update");
        Assert.NotEqual(new Vector3(0f, 1f, 0f), box.RotationAxis);
        Assert.Equal(box.RotationAxis * 5f, box.transform.localRotation.eulerAngles);
    }

    [Fact]
    public void BoxRotationNewTurnsAtOneSpeedWhateverTheAxis()
    {
        BoxRotationNew box = new GameObject("BoxNew").AddComponent<BoxRotationNew>();
        box.RotationAxis = new Vector3(0f, 3f, 4f);
        Time.deltaTime = 0.5f;
        box.gameObject.SendMessage("Update");
        // The axis (0,3,4) has length 5, and the result is compared to 4 decimal places.
        Assert.Equal(5f, box.transform.localRotation.eulerAngles.magnitude, 4);
    }
}
