/*
 * Blinks an LED object forever, toggling it every ledSpeed seconds. Node TWO starts lit and node
 * ONE starts dark, so paired nodes alternate.
 */
using System.Collections;
using System.Collections.Generic;
using UnityEngine;

public class NodeLedAnim : MonoBehaviour
{
    enum LEDNODE
    {
        ONE = 0,
        TWO = 1
    }

    public GameObject ledOn;

    [SerializeField] private float ledSpeed = 0.3f;

    [SerializeField] private LEDNODE nodeIndex;

	void Start () {
		StartCoroutine(AnimationLed());
	}
	
    IEnumerator AnimationLed()
    {
        int index = 0;

        // The loop never exits; it stops only when this object is deactivated or destroyed.
        while (true)
        {
            if(nodeIndex == LEDNODE.TWO)
            {
                ledOn.gameObject.SetActive(index % 2 == 0);
            }
            else
            {
                ledOn.gameObject.SetActive(index % 2 != 0);
            }
            yield return new WaitForSeconds(ledSpeed);
            index++;
        }
    }
	
}
