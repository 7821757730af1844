/*
 * Shows the penalty tally when a game ends. ShowInit places the seed money box at the loser's seat
 * with a multiple of 1. Each ShowAddMultipleEffect multiplies the running multiple and loser money
 * with a counting animation, and ShowWinnerMoney flies the result to the winner's seat.
 * PenaltyData turns a server PenaltyInfo, a mission bonus or a card list into a type and a
 * multiplier. SetSeedMoney must run before ShowInit, and Hide resets every part, including on
 * Awake.
 */
using System.Collections;
using System.Collections.Generic;
using UnityEngine;
using Com.Evlerel.Cydazo.Protocol.Tienlen;
using System;

public class TienlenVSPenaltyManager : MonoBehaviour
{
    public class PenaltyData
    {
        public enum Type
        {
            None,
            Card,
            Spade3,
            AllCard,
            Card13,
            Jocbo,
            Mission,
            WhiteAsh,
            WhiteAsh13,
        }

        /// <summary>
        /// Server encoding of the 3 of spades, compared against the first card of a PenaltyInfo.
        /// </summary>
        static public int CardSpade3 = new CardData(CardShape.Spade, CardNumber.CARD_3).GetServerData();

        public Type             _type;
        public int              _multiple;
        public Vector3          _penaltyWorldPos;
        public List<CardData>   _cardList = new List<CardData>();

        /// <summary>
        /// A hand strength that ParseTienlenJocbo maps to nonzero is checked first. A hand strength
        /// of 3 whose first card is the 3 of spades comes next. Otherwise the card count decides:
        /// zero cards give type None with multiple 1, and 13 cards give Card13. Except for the
        /// zero-card case, the multiple is the server PenaltyScore.
        /// </summary>
        public PenaltyData(PenaltyInfo info)
        {
            _cardList = CardData.ConvertCardList(info.Cards);
            _multiple = info.PenaltyScore;

            if(PKUtil.ParseTienlenJocbo(info.Handstrength) != 0)
            {
                _type     = Type.Jocbo;
                return;
            }

            if (3 == info.Handstrength && CardSpade3 == info.Cards[0])
            {
                _type = Type.Spade3;
                return;
            }

            switch (info.Cards.Count)
            {
                case 0:
                    _type = Type.None;
                    _multiple = 1;
                    break;

                case 13:
                    _type = Type.Card13;
                    break;

                default:
                    _type = Type.Card;
                    break;
            }
        }

        /// <summary>
        /// Only mission penalties carry a world position, used as the start point of the multiplier
        /// effect; the other constructors leave it at zero.
        /// </summary>
        public PenaltyData(int multiple, Vector3 penaltyWorldPos)
        {
            _type = Type.Mission;
            _multiple = multiple;
            _penaltyWorldPos = penaltyWorldPos;
        }

        /// <summary>
        /// Each card's data is copied, and the multiple is always 1; the type defaults to AllCard.
        /// </summary>
        public PenaltyData(List<CardUI> cardList, Type type = Type.AllCard)
        {
            for (int i = 0; i < cardList.Count; ++i)
                _cardList.Add(cardList[i]._data);
            _type = type;
            _multiple = 1;
        }
    }

    int _multiple;
    long _seedMoney;
    long _loserMoney;

    public GameObject       _moneyParent;
    public UISprite         _seedMoneyBG;
    public WidgetLabelSet   _moneyIconSort;
    public UILabel          _lbSeedMoney;
    public UILabel          _lbMultiple;
    public UILabel          _lbLoserMoney;
    public RecycleMono.Manager _addMultiplePool;
    public RoomMoneyAnimation _winnerMoney;

    public Transform[]  _loseParent;
    public Transform[]  _winParent;
    public Transform[]  _13penaltyPos;
    public UISprite     _13penaltyEffect;
    public Transform[]  _3spadePos;
    public UILabel     _3spadeEffect;
    void Awake()
    {
        Hide();
    }

    public void SetSeedMoney(long seedMoney)
    {
        _seedMoney     = seedMoney;
    }

    public void ShowInit(PlayerUI losePlayer)
    {
        _multiple  = 1;
        // Loser money is shown as a negative value, so a seed of 1,000 starts at -1,000.
        _loserMoney = -1 * _seedMoney;

        _moneyParent.gameObject.SetActive(true);
        PKUtil.SetLocalPosition(_moneyParent, _loseParent[losePlayer._clientIndex].transform.localPosition);
        _lbSeedMoney.text   = PKUtil.ToMoneyString(_seedMoney);
        _moneyIconSort.SortPosition(_lbSeedMoney);

        // The background is sized to the distance from the box origin to the left edge of the
        // sorted widget, plus 10. A widget centered at x -80 with width 60 has its left edge at
        // -110, giving a width of 120.
        float sortPosition_x = _moneyIconSort._moveWidget.transform.localPosition.x - _moneyIconSort._moveWidget.width * 0.5f;
        _seedMoneyBG.width = Mathf.Abs((int)sortPosition_x) + 10;
        _lbMultiple.text    = PKUtil.ToCommaString(_multiple);
        _lbLoserMoney.text  = PKUtil.ToCommaString(_loserMoney);
    }

    public IEnumerator ShowAddMultipleEffect(PenaltyData data)
    {
        TienlenVSResultMultiple effect = _addMultiplePool.GetFreeObject<TienlenVSResultMultiple>(transform);
        // The flying effect finishes before counting starts; its Show returns the time to wait.
        yield return new WaitForSeconds(effect.Show(data._multiple, data._penaltyWorldPos, _lbMultiple.transform.position));

        int     startMultiple = _multiple;
        long    startMoney    = _loserMoney;

        // Multipliers compound: a current multiple of 2 times a penalty of 3 gives 6, and with a
        // seed of 1,000 the target money is -6,000.
        int     targetMultiple = _multiple * data._multiple;
        long    targetMoney    = -targetMultiple * _seedMoney;

        SoundManager.PlaySound("growth");
        // Ten steps of 0.05 s move both labels by integer division. Going from 2 to 6 shows
        // 2,2,2,3,3,4,4,4,5,5, and the loop never reaches the target, so the final values are
        // written after it.
        for (var i = 0; i < 10; ++i)
        {
            _lbMultiple.text   = (startMultiple + (targetMultiple - startMultiple) * i / 10).ToString();
            _lbLoserMoney.text = PKUtil.ToCommaString(startMoney + (targetMoney - startMoney) * i / 10);
            yield return new WaitForSeconds(0.05f);
        }
        // The fields change only after the count-up ends, so stopping the coroutine midway leaves
        // the old multiple and money.
        _multiple   = targetMultiple;
        _loserMoney = targetMoney;

        _lbMultiple.text = _multiple.ToString();
        _lbLoserMoney.text = PKUtil.ToCommaString(_loserMoney);
    }

    public IEnumerator ShowWinnerMoney(PlayerUI winPlayer, long money)
    {
        // The world position is set before reparenting, so the money starts on the loser money
        // label. It then moves to the winner anchor's local zero over 0.5 s, scaling up to 3 and
        // back to 1 before its own Animation runs; the total wait is 1.5 s.
        _winnerMoney.transform.position = _lbLoserMoney.transform.position;
        _winnerMoney.transform.parent   = _winParent[winPlayer._clientIndex];

        _winnerMoney.Show(money);
        PKUtil.SetLocalScale(_winnerMoney, 1, 1);
        float moveTime = 0.5f;
        PKUtil.Position(_winnerMoney.gameObject, Vector2.zero, moveTime);
        PKUtil.Scale(_winnerMoney.gameObject, new Vector2(3, 3), moveTime * 0.5f, ()=> PKUtil.Scale(_winnerMoney.gameObject, Vector2.one, moveTime * 0.5f, _winnerMoney.Animation));

        yield return new WaitForSeconds(moveTime + 1.0f);
    }

    public IEnumerator Show13PenaltyEffect(PlayerUI player)
    {
        _13penaltyEffect.gameObject.SetActive(true);

        // Assigning transform.parent keeps the world position, so the local position is reset to
        // zero afterward to snap onto the seat anchor. The effect shrinks from 3 to 1 in 0.1 s and
        // stays visible after the 0.3 s wait.
        _13penaltyEffect.transform.parent = _13penaltyPos[player._clientIndex];

        PKUtil.SetLocalPosition(_13penaltyEffect, 0, 0);
        _13penaltyEffect.alpha  = 1.0f;
        PKUtil.SetLocalScale(_13penaltyEffect, 3, 3);
        PKUtil.Scale(_13penaltyEffect.gameObject, Vector2.one, 0.1f);

        yield return new WaitForSeconds(0.3f);
    }

    public IEnumerator Show3SpadeEffect(PlayerUI player)
    {
        _3spadeEffect.gameObject.SetActive(true);

        _3spadeEffect.transform.parent = _3spadePos[player._clientIndex];

        PKUtil.SetLocalPosition(_3spadeEffect, 0, 0);
        _3spadeEffect.alpha = 1.0f;

        PKUtil.SetLocalScale(_3spadeEffect, 3, 3);
        PKUtil.Scale(_3spadeEffect.gameObject, Vector2.one, 0.1f);

        // The label stays for 1 s and then starts a 0.2 s fade; the coroutine ends without waiting
        // for the fade.
        yield return new WaitForSeconds(1.0f);

        PKUtil.Alpha(_3spadeEffect.gameObject, 0, 0.2f);
    }

    public void Hide()
    {
        // StopAllCoroutines halts only coroutines started on this component; after that, pooled
        // multiplier effects and the winner money are released and the panel objects are switched
        // off.
        StopAllCoroutines();
        _addMultiplePool.AllEndUse();
        _moneyParent.gameObject.SetActive(false);

        _winnerMoney.EndUse();
        _13penaltyEffect.gameObject.SetActive(false);
        _3spadeEffect.gameObject.SetActive(false);
    }
}
