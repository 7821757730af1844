/*
 * Tracks whether this face's trigger touches a collider tagged Ground: it is set while staying and
 * cleared on exit, and OnGround reports it.
 */
using UnityEngine;

public class DiceSide : MonoBehaviour
{
    public bool isGrounded;

    public int numberDiceSide;

    private void OnTriggerStay(Collider other)
    {
        if (other.tag == "Ground")
        {
            isGrounded = true;
        }
    }

    private void OnTriggerExit(Collider other)
    {
        if (other.tag == "Ground")
        {
            isGrounded = false;
        }
    }

    public bool OnGround()
    {
        return isGrounded;
    }
}
