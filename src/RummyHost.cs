/*
 * Derives from Host without adding or overriding anything.
 */
using UnityEngine;
using UnityEngine.UI;
using Vexe.Runtime.Types;

public class RummyHost : Host
{

}
