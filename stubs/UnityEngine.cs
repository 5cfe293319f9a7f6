// Plain stand-in for Unity: what src/ calls, with a clock and coroutines run at once.
using System.Collections;
using System.Collections.Generic;
using System.Linq;

namespace UnityEngine;

public static class Time
{
    public static float time;
}

public record WaitForSeconds(float seconds);

public class AnimationState
{
    public float speed, normalizedTime, length;
}

public class Animation : Dictionary<string, AnimationState>
{
    public string playing;

    public void Play(string name) => playing = name;
}

public class GameObject : List<object>
{
    public bool activeSelf = true;

    public void SetActive(bool value) => activeSelf = value;
}

public class MonoBehaviour
{
    public GameObject gameObject = new GameObject();

    public T GetComponent<T>() => gameObject.OfType<T>().First();

    /// <summary>
    /// Runs the coroutine to the end at once, adding waits to Time.time; Unity resumes it across
    /// frames.
    /// </summary>
    public void StartCoroutine(string methodName)
    {
        var routine = (IEnumerator)GetType().GetMethod(methodName).Invoke(this, null);
        while (routine.MoveNext())
        {
            if (routine.Current is WaitForSeconds wait)
                Time.time += wait.seconds;
        }
    }
}
