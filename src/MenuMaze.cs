using UnityEngine;

/// <summary>
/// Empty menu script with no behaviour.
/// </summary>
public class MenuMaze : MonoBehaviour
{
    // Update is called once per frame
    void Update()
    {

    }

    // Start is called before the first frame update
    void Start()
    {

    }
}
