using UnityEngine;

/// <summary>
/// Every method of this component is empty, so attaching it changes nothing at runtime.
/// </summary>
public class CommingSoon : MonoBehaviour
{
    // Start is called before the first frame update
    void Start()
    {
    }

    // Update is called once per frame
    void Update()
    {
        
    }

    public void showCommingSoon()
    {
    }
}
