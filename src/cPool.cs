using UnityEngine;

/// <summary>
/// Holds the coins and prizes spawned onto the tables under one object kept from scene to scene.
/// </summary>
public static class cPool
{
    private static GameObject root;

    /// <summary>
    /// Makes the pool's object at launch, empty.
    /// </summary>
    public static void Initialize()
    {
        if (root != null)
        {
            Object.Destroy(root);
        }
        root = new GameObject("Pool");
        Object.DontDestroyOnLoad(root);
    }

    /// <summary>
    /// An active copy of the template, held by the pool.
    /// </summary>
    public static GameObject Spawn(GameObject template)
    {
        GameObject copy = Object.Instantiate(template);
        copy.transform.parent = root == null ? null : root.transform;
        copy.SetActive(true);
        return copy;
    }
}
