/*
 * The first Awake of each type stores itself and survives scene loads. Later instances destroy
 * only their own component.
 */
using UnityEngine;
public class UnitySingleton<T> : MonoBehaviour where T:Component
{
    public static T Instance;
    protected virtual void Awake()
    {
        if (Instance)
        {
            DestroyImmediate(this);
        }
        else
        {
            DontDestroyOnLoad(this);
            Instance = this as T;
        }
    }
}
