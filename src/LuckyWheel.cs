using System.Collections.Generic;
using UnityEngine;

public class LuckyWheel : MonoBehaviour
{
    public Transform wheelTransform;   // Lucky Wheel
    public AudioSource spinSound;     // spin sound
    public AudioSource winSound;      // win sound
    public GameObject highlightEffect; // Effect when choosen
    public GameObject jackpotEffect;   // Special effect for jackpot
    public GameObject rewardPopup;    // Popup for reward
    public float maxSpeed = 500f;    // Fast max speed
    public float deceleration = 50f;  //Speed decrement
    public int maxSpinsPerDay = 5;    // Number of spins per day

    /// <summary>
    /// Ten segments, 36 degrees apart. Index i pairs with rewards[i], so both lists must keep the
    /// same length and order.
    /// </summary>
    private List<int> segmentAngles = new List<int>{0, 36, 72, 108, 144, 180, 216, 252, 288, 324};
    private List<string> rewards = new List<string> { "100 Coins", "200 Coins", "500 Coins", "1000 Coins", "1 Extra Spin", "Mystery Box", "Gift Card", "Jackpot", "Special Item", "Discount Card" };
    private int spinsRemaining;
    private bool isSpinning;
    private float currentSpeed;
    private int chosenSegment;

    void Start()
    {
        // The counter is set only here, when the component starts.
        spinsRemaining = maxSpinsPerDay;
    }

    public void SpinWheel()
    {
        // Calls are rejected while a spin is running or when no spins remain.
        if (isSpinning || spinsRemaining <= 0)
        {
            Debug.Log("No spins left today!");
            return;
        }

        spinsRemaining--;
        // Integer Range excludes the upper bound, so this gives 0 to 9.
        chosenSegment = Random.Range(0, segmentAngles.Count);
        StartCoroutine(SpinRoutine());
    }

    System.Collections.IEnumerator SpinRoutine()
    {
        isSpinning = true;
        currentSpeed = maxSpeed;
        spinSound.Play(); // Play spin sound

        // Integer Range(3, 5) gives 3 or 4 full turns. For example, segment 2 with 3 turns is 1080
        // + 72 = 1152 degrees.
        float targetAngle = 360 * Random.Range(3, 5) + segmentAngles[chosenSegment];
        float startRotation = wheelTransform.eulerAngles.z;
        float currentRotation = 0;

        while (currentRotation < targetAngle)
        {
            // Speed falls with the square root of the angle left (a steady deceleration), from
            // maxSpeed to zero at the target, so the wheel reaches it.
            float speed = maxSpeed * Mathf.Sqrt(1 - currentRotation / targetAngle);
            currentRotation += speed * Time.deltaTime;
            wheelTransform.Rotate(0, 0, -speed * Time.deltaTime);
            yield return null;
        }

        // Snaps to the segment's exact angle after the eased spin.
        wheelTransform.eulerAngles = new Vector3(0, 0, segmentAngles[chosenSegment]);
        winSound.Play(); // Play win sound

        // Light up effect
        Instantiate(highlightEffect, wheelTransform.position, Quaternion.identity);

        string reward = rewards[chosenSegment];
        ShowRewardPopup(reward);

        if (reward == "Jackpot")
        {
            Instantiate(jackpotEffect, wheelTransform.position, Quaternion.identity);
        }

        // Cleared last, so SpinWheel keeps rejecting calls until the effects and popup are out.
        isSpinning = false;
    }

    void ShowRewardPopup(string reward)
    {
        GameObject popup = Instantiate(rewardPopup, wheelTransform.position, Quaternion.identity);
        popup.GetComponentInChildren<UnityEngine.UI.Text>().text = "You Won: " + reward;
    }
}
