using UnityEngine;

/// <summary>
/// The Mau Binh start countdown object of the scene (MBGameManager keeps the reference).
/// </summary>
public class CountDownAnimation : MonoBehaviour
{
}
