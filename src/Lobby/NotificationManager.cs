/*
 * Slides the notification banner sideways with a DOTween tween when the object starts. Start fills
 * both message slots with the same welcome text and stores a position 1100 units to the right of
 * the banner. moveText then moves the banner to x = -130 over 5 seconds.
 */
using UnityEngine;
using DG.Tweening;

namespace Lobby
{
    public class NotificationManager : MonoBehaviour
    {  public GameObject Notification;
        public UILabel NotificationText;
        Vector3 OriginalPosition;
        Vector2[] border;
        bool isNew;
        string[] NotificationString;
        // Start is called before the first frame update
        void Start()
        {
            NotificationString = new string[2];
            NotificationString[0] = NotificationString[1] = "Chào mừng đến với game BẮN CÁ!!! ";

            OriginalPosition = Notification.transform.position;
            OriginalPosition.x += 1100;
            setText();
            moveText();
        }
        void setText()
        {

        }
        void moveText()
        {
            Notification.transform.DOMoveX(-130, 5);
        }
    }
}
