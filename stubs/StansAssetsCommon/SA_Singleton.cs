// Stand-in for Stan's Assets common runtime (SA_Singleton<T>): not the plugin.
using System;
using System.Collections.Generic;
using UnityEngine;

/// <summary>
/// The plugin managers' singleton base: Instance finds the manager or creates it on a kept GameObject named after
/// the type. The plugin answers its requests on a later frame, as the native side does; Later queues an answer
/// and Update raises the queued answers of the previous frames.
/// </summary>
public abstract class SA_Singleton<T> : MonoBehaviour where T : MonoBehaviour
{
    private static T instance;
    private readonly List<Action> pendingAnswers = new List<Action>();

    public static T Instance
    {
        get
        {
            if (instance == null)
            {
                instance = FindObjectOfType<T>();
            }
            if (instance == null)
            {
                GameObject holder = new GameObject(typeof(T).Name);
                DontDestroyOnLoad(holder);
                instance = holder.AddComponent<T>();
            }
            return instance;
        }
    }

    /// <summary>Raises an answer on the next frame, after the caller's request has returned.</summary>
    protected void Later(Action answer)
    {
        pendingAnswers.Add(answer);
    }

    protected virtual void Update()
    {
        if (pendingAnswers.Count == 0)
        {
            return;
        }
        Action[] answers = pendingAnswers.ToArray();
        pendingAnswers.Clear();
        foreach (Action answer in answers)
        {
            answer();
        }
    }
}
