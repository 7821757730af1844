/*
 * Draws one frame around the cards listed in childs. It takes the centre of their positions and
 * the spread between them, adds one card size and padding, and hides the frame when there are no
 * cards. SetSpritePadding colours the frame by result.
 */
using System.Collections.Generic;
using UnityEngine;
using UnityEngine.UI;

/// <summary>
/// The frame drawn around the cards of the hand being shown, coloured by win or lose.
/// </summary>
public class MBBounderRect : MonoBehaviour
{
    public RectTransform bounder;
    public Image frame;
    public List<RectTransform> childs = new List<RectTransform>();
    public Vector2 padding = new Vector2(20f, 20f);
    public Vector2 cardSize = new Vector2(100f, 140f);

    /// <summary>
    /// Fits the frame around childs.
    /// </summary>
    public void SetPadding()
    {
        // With no cards the frame is hidden and the size is left unchanged.
        EnablePadding(0 < childs.Count);
        if (childs.Count == 0)
            return;
        Vector3 first = childs[0].position;
        float minX = first.x, maxX = first.x, minY = first.y, maxY = first.y;
        foreach (RectTransform child in childs)
        {
            minX = Mathf.Min(minX, child.position.x); maxX = Mathf.Max(maxX, child.position.x);
            minY = Mathf.Min(minY, child.position.y); maxY = Mathf.Max(maxY, child.position.y);
        }
        // The centre is the midpoint of the extreme card positions, and z is taken from the first
        // card.
        bounder.position = new Vector3((minX + maxX) * 0.5f, (minY + maxY) * 0.5f, first.z);
        // Width is the spread plus one card plus padding on each side. For example, cards at x 0
        // and 300 give 300 + 100 + 40 = 440.
        bounder.sizeDelta = new Vector2(maxX - minX, maxY - minY) + cardSize + padding * 2f;
    }

    public void SetSpritePadding(MBEndGameType endGameType)
    {
        switch (endGameType)
        {
            // WIN is yellow and LOSE is gray; every other result is white.
            case MBEndGameType.WIN: frame.color = Color.yellow; break;
            case MBEndGameType.LOSE: frame.color = Color.gray; break;
            default: frame.color = Color.white; break;
        }
    }

    public void EnablePadding(bool isEnable)
    {
        bounder.gameObject.SetActive(isEnable);
    }
}
