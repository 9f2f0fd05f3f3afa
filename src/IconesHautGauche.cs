using UnityEngine;


/// <summary>
/// Holds references to two buttons and acts on neither; Start and Update are empty.
/// </summary>
public class IconesHautGauche : MonoBehaviour
{
    public GameObject btn01, btn02;
    // Start is called before the first frame update
    void Start()
    {
        
    }
    // Update is called once per frame
    void Update()
    {
        
    }
}
