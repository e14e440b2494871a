// Stands in for the Unity engine: what src/ calls, and what the host reads.
using System.Collections;
using System.Collections.Generic;
using System.Linq;

namespace UnityEngine;

public struct Vector3
{
    public float x, y, z;
}

public class GameObject
{
    public List<Component> components = new();
    public bool destroyed;
}

public class Component
{
    public GameObject gameObject;
    public bool enabled = true;

    public T GetComponent<T>() => gameObject.components.OfType<T>().FirstOrDefault();
}

public class MonoBehaviour : Component
{
    public IEnumerator coroutine;

    // Runs to the first yield, as the engine does.
    public void StartCoroutine(IEnumerator routine)
    {
        coroutine = routine;
        // Unity later resumes it; this stub never does, so callers call MoveNext.
        routine.MoveNext();
    }

    /// <summary>
    /// Unity removes the object after the frame; here only a flag is set.
    /// </summary>
    public static void Destroy(GameObject target) => target.destroyed = true;
}

public class WaitForSeconds(float seconds)
{
    public float seconds = seconds;
}

public static class Random
{
    public static int Range(int min, int max) => System.Random.Shared.Next(min, max);
}

public class Transform : Component
{
    public Vector3 position;
}

public class Rigidbody : Component
{
    public bool isKinematic;
    public bool detectCollisions = true;
}

public class Animator : Component
{
}

public class CapsuleCollider : Component
{
}

public class AudioClip
{
}

public class AudioSource : Component
{
    public List<AudioClip> played = new();

    public void PlayOneShot(AudioClip clip, float volume) => played.Add(clip);
}

public class NavMeshAgent : Component
{
    public Vector3 destination;

    public void SetDestination(Vector3 target) => destination = target;
}
