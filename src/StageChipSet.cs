/*
 * Displays a stack of pooled chips for one money amount, growing or shrinking the visible count
 * with staggered fades or instantly, and shows a shadow while any chip is visible. New chips take
 * their value, position and depth from the Data last passed to Set. Chips are created on demand,
 * kept in _chipList and reused; Hide only hides them. MoveFadeOut tweens the whole set to a
 * target, fading chips near the end and hiding on arrival.
 */
using System.Collections.Generic;
using System.Linq;
using Unity.Linq;
using UnityEngine;

public class StageChipSet : MonoBehaviour
{
    /// <summary>
    /// A chip's index is its stack position: chip i sits 5 × i units up at depth base + i.
    /// </summary>
    private List<ChipUI> _chipList = new List<ChipUI>();
    private ManagedTween _tweenSet = new ManagedTween();

    [System.Serializable]
    public struct Data
    {
        public long _money;
        public Vector2 _position;
        public int _baseDepth;
    }

    private Data _data;

    private const float FadeTime = 0.1f;
    private const float ChipSpaceY = 5f;
    public long Money => _data._money;
    private int _currShowCount = 0;

    public GameObject _shadow;

    private void Start()
    {
        Hide();
    }

    public void Set(Data data)
    {
        _data = data;
        gameObject.SetLocalPosition(_data._position);
    }

    /// <summary>
    /// Stops any running move, restores each chip's depth from its index, undoing the raise from
    /// MoveFadeOut, and returns the set to its position.
    /// </summary>
    public void Reset()
    {        
        _tweenSet.Stop();

        for (int i = 0; i < _chipList.Count; i++)
            _chipList[i].SetDepth(_data._baseDepth + i);

        gameObject.SetLocalPosition(_data._position);
        Hide();
    }

    private ChipUI GetChipUI(int index)
    {
        if (index < _chipList.Count)
            return _chipList[index];

        ChipUI chip = ChipManager._instance._objectPool.CreateObject<ChipUI>(transform);
        chip.Show(_data._money, _data._baseDepth + _chipList.Count);
        // Each new chip is jittered sideways by up to 2.5 units either way.
        chip.gameObject.SetLocalPosition(Random.Range(-ChipSpaceY * 0.5f, ChipSpaceY * 0.5f), ChipSpaceY * _chipList.Count);
        _chipList.Add(chip);
        return chip;
    }

    public void ShowChipSet(int showCount, bool isShowAnimation)
    {
        ChipUI chip;
        int index;
        float tempTime = 0;

        if (isShowAnimation)
        {
            index = 0;

            // Only newly revealed chips fade in, bottom first, each starting 0.1 s after the
            // previous.
            if (_currShowCount < showCount)
            {
                for (int i = _currShowCount; i < showCount; i++)
                {
                    chip = GetChipUI(i);
                    chip.FadeIn(FadeTime, index * FadeTime);
                    index++;
                }
            }
            else if (showCount < _currShowCount)
            {
                // Removed chips fade out top first; going from 5 to 2 fades chips 4, 3, 2 with
                // delays 0, 0.1, 0.2 and leaves tempTime at 0.3, when the last fade ends.
                for (int i = _currShowCount - 1; showCount <= i; i--)
                {
                    chip = GetChipUI(i);
                    chip.FadeOut(FadeTime, index * FadeTime);
                    index++;
                }

                tempTime = index * FadeTime;
            }
        }
        else
        {
            // Without animation every chip is set directly, including chips beyond the previous
            // count.
            for (int i = 0; i < showCount; i++)
            {
                chip = GetChipUI(i);
                chip.Show();
            }

            for (int i = showCount; i < _chipList.Count; i++)
            {
                chip = GetChipUI(i);
                chip.Hide();
            }
        }

        _currShowCount = showCount;
        // The shadow update waits tempTime, so after a shrink it changes only once the fades
        // finish; a count of zero hides it.
        Invoke(0 < showCount ? "ShowShadow" : "HideShadow", tempTime);
    }

    private void ShowShadow()
    {
        // Cancels any other pending shadow call so an older delayed one cannot override this.
        CancelInvoke();
        _shadow.SetActive(true);
    }

    private void HideShadow()
    {
        CancelInvoke();
        _shadow.SetActive(false);
    }

    public int GetCount()
    {
        return _chipList.Count;
    }

    public void MoveFadeOut(Vector3 targetPos, float moveTime)
    {
        // With a 1 s move, fading starts at 0.7 s and ends with the move at 1 s, when Hide runs.
        float fadeTime = moveTime * 0.3f;
        float delayTime = moveTime - fadeTime;
        _tweenSet.Position(gameObject, targetPos, moveTime, Hide);

        for (int i = 0; i < _chipList.Count; i++)
        {
            ChipUI chip = _chipList[i];
            // Each chip is lifted 600 above its own top depth for the move; Reset undoes this.
            chip.SetDepth(chip._maxDepth + 600);
            chip.FadeOut(fadeTime, delayTime);
        }
    }

    public void Hide()
    {
        _currShowCount = 0;

        for (int i = 0; i < _chipList.Count; i++)
            _chipList[i].Hide();

        _shadow.SetActive(false);
        HideShadow();
    }
}
