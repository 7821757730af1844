using UnityEngine;

/// <summary>
/// Base of the script that hosts a local game.
/// </summary>
public class Host : MonoBehaviour
{
}
