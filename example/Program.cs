// Plays the engine's part.
using System;
using System.Reflection;
using UnityEngine;

/// <summary>
/// Builds an enemy on one GameObject, drives its lifecycle methods by reflection and prints what
/// the stubs recorded. SpawnEnemy sends Awake to the enemy, then Start to the navigation. Main
/// moves the target, sends Update, calls Die twice and steps the coroutine once.
/// </summary>
public static class Program
{
    // Calls a script's Awake, Start or Update, as the engine does.
    public static void Send(MonoBehaviour script, string message)
    {
        // This finds only non-public instance methods; a missing name gives null, and Invoke then
        // throws.
        script.GetType().GetMethod(message, BindingFlags.Instance | BindingFlags.NonPublic).Invoke(script, null);
    }

    public static EnemyScript SpawnEnemy(Transform target)
    {
        var body = new GameObject();
        var navigation = new SampleNavigation { target = target };
        var enemy = new EnemyScript { deadSound = new AudioClip(), deadSound2 = new AudioClip(), deadSound3 = new AudioClip() };
        body.components.AddRange(new Component[] { new AudioSource(), new Rigidbody { isKinematic = true }, new Animator(), new NavMeshAgent(), new CapsuleCollider(), navigation, enemy });
        // GetComponent reads gameObject.components, so every back-link is set before Awake runs.
        body.components.ForEach(component => component.gameObject = body);
        Send(enemy, "Awake");
        Send(navigation, "Start");
        return enemy;
    }

    static void Main()
    {
        var player = new Transform();
        var enemy = SpawnEnemy(player);
        player.position.x = 5;
        Send(enemy.GetComponent<SampleNavigation>(), "Update");
        enemy.Die();
        enemy.Die();
        // Current still holds the value yielded when StartCoroutine first ran the routine.
        var wait = (WaitForSeconds)enemy.coroutine.Current;
        enemy.coroutine.MoveNext();
        Console.WriteLine($"destination x {enemy.GetComponent<NavMeshAgent>().destination.x}, sounds {enemy.GetComponent<AudioSource>().played.Count}, wait {wait.seconds} s, destroyed {enemy.gameObject.destroyed}");
    }
}
