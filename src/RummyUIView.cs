/*
 * Declares a view subclass of BaseView that adds no members of its own.
 */
using UnityEngine;
using UnityEngine.UI;

public class RummyUIView : BaseView
{
}
