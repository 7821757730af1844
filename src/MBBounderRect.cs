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
        EnablePadding(0 < childs.Count);
        if (childs.Count == 0)
            return;
        Vector3 min = childs[0].position, max = childs[0].position;
        foreach (RectTransform child in childs)
        {
            min = Vector3.Min(min, child.position);
            max = Vector3.Max(max, child.position);
        }
        bounder.position = (min + max) * 0.5f;
        bounder.sizeDelta = new Vector2(max.x - min.x, max.y - min.y) + cardSize + padding * 2f;
    }

    public void SetSpritePadding(MBEndGameType endGameType)
    {
        switch (endGameType)
        {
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
