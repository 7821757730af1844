/*
 * Shows a long list in a ScrollRect while keeping at most enough row objects alive to cover the
 * view plus one spare. ReloadData reads the row count and row size from dataSource, sizes the
 * content and builds the first cells. Each onValueChanged event then compares the edge cell's
 * world corners with the viewport's, pools the cell that left the view under its cellIdentifier,
 * and asks the data source for the row entering at the other end. _cells holds the live window in
 * index order, from _topCellIndex to _bottomCellIndex - 1. Deletes and scripted scrolls animate
 * with DOTween.
 */
using System;
using System.Collections;
using System.Collections.Generic;
using System.Linq;
using DG.Tweening;
using UnityEngine;
using UnityEngine.Events;
using UnityEngine.UI;

public class RecycleList : ScrollRect
{
    /// <summary>
    /// Added to the number of rows that fit the view. For example, a 500-unit view with 100-unit
    /// rows gives ceil(5) + 1 = 6 live cells.
    /// </summary>
    protected const int EXTRA_ROW = 1;
    /// <summary>
    /// Supplies the row count, the row size and each row's cell. ReloadData throws when it is null.
    /// </summary>
    public IRecycleListDataSource dataSource;
    /// <summary>
    /// Cleared the first time OnEndOfScrollView fires, or when CheckLoadMore trips. InitParameters
    /// sets it back to true, so the end callback fires once per reload unless the field is reset
    /// from outside.
    /// </summary>
    public bool _canLoadMore = true;
    /// <summary>
    /// Gap before the first row and between rows. It counts in both the cell positions and the
    /// content size.
    /// </summary>
    public float m_cellMargin;
    protected Vector3 _containerPosition;

    /// <summary>
    /// Data index of the first live cell in _cells.
    /// </summary>
    protected int _topCellIndex;
    /// <summary>
    /// Exclusive end: one past the data index of the last live cell.
    /// </summary>
    protected int _bottomCellIndex;
    protected int _numberOfCellToFitScreen;
    /// <summary>
    /// Starts as the full row count and is then capped at _numberOfCellToFitScreen. It is the
    /// number of cells built at init.
    /// </summary>
    protected int _numberOfRealCellDisplaying;
    /// <summary>
    /// Row height for a vertical list and row width for a horizontal one.
    /// </summary>
    protected float _cellHeight;
    protected int _topPage = 0;
    protected int _bottomPage = 0;

    /// <summary>
    /// Thresholds for CheckLoadMore. _previous, _bottom and _itemPerPage start at the full row
    /// count, and _top starts at 0.
    /// </summary>
    protected int _previous;
    protected int _bottom;
    protected int _top;
    protected int _itemPerPage;

    /// <summary>
    /// Duration in seconds of each tween started by DeleteAtIndex.
    /// </summary>
    public float _timeAnimateDeleteInsert;
    public bool m_dynamicCellSize;

    /// <summary>
    /// Set from comparing normalized positions. For horizontal lists it is true when x decreases,
    /// and CheckScroll inverts it for that axis.
    /// </summary>
    protected bool _isViewGoingDownOrRight = true;

    protected bool canTrigger;

    /// <summary>
    /// Pool of released cells, one FIFO queue per cellIdentifier. Pooled cells are not hidden here;
    /// they stay where they were until reused and repositioned.
    /// </summary>
    protected Dictionary<string, Queue<RecycleItem>> _availableCells = new Dictionary<string, Queue<RecycleItem>>();
    /// <summary>
    /// Scratch arrays for GetWorldCorners, in Unity's order: bottom-left, top-left, top-right,
    /// bottom-right.
    /// </summary>
    protected Vector3[] _viewCorners = new Vector3[4];
    protected Vector3[] _cellCorners = new Vector3[4];

    /// <summary>
    /// Last handled normalized position, and the one being handled. InitScrollView resets both to
    /// (1,1).
    /// </summary>
    protected Vector2 _scrollPosBefore = Vector2.one;
    protected Vector2 _srollPosCurrent = Vector2.one;

    /// <summary>
    /// Invoked when the scroll reaches the end (y &lt;= 0 vertically, x &gt;= 1 horizontally) while
    /// _canLoadMore is true.
    /// </summary>
    public Action OnEndOfScrollView;

    public List<RecycleItem> _cells = new System.Collections.Generic.List<RecycleItem>();

    /// <summary>
    /// Starts as an empty delegate, so InitScrollView can call it without a null check.
    /// </summary>
    public Action onSetupCompleted = delegate { };

    protected virtual void Awake()
    {
        this._containerPosition = content.localPosition;
        // InitScrollView adds this listener again only when _cells is null.
        onValueChanged.AddListener(OnScrollViewValueChanged);
    }
    /// <summary>
    /// While true, scroll events are ignored and further deletes are rejected.
    /// </summary>
    protected bool _isDeleteAnimating;
    /// <summary>
    /// Assigned from the ScrollRect viewport in Start. Its world corners are the bounds that
    /// CheckScroll tests cells against.
    /// </summary>
    public RectTransform view;

    public virtual void Start()
    {
        this.view = viewport;
        view.gameObject.SetActive(false);
        view.gameObject.SetActive(true);
        view.GetWorldCorners(_viewCorners);

    }

    public bool shouldRecycle = true;
    /// <summary>
    /// While true, OnScrollViewValueChanged returns at once and no cells are recycled.
    /// </summary>
    public bool isShiftingPage;

    public void ReloadData()
    {
        // Unity's overloaded equality makes this true for a destroyed component, so a reload on a
        // destroyed list does nothing.
        if (this == null)
        {
            return;
        }
        if (dataSource != null)
        {
            InitScrollView();
            // After 0.1 s, replays the stored position through the scroll handler, so CheckScroll
            // runs once against the freshly built cells.
            DOVirtual.DelayedCall(0.1f, delegate
            {
                OnScrollViewValueChanged(_scrollPosBefore);
            });
        }
        else
        {
            throw new ArgumentException("Data source cannot be null", "IRecycleListDataSource");
        }
    }

    /// <summary>
    /// Not driven by scrolling in this class. Moving forward, once _bottomCellIndex reaches _bottom
    /// it clears _canLoadMore and arms canTrigger. Once _topCellIndex passes _previous, the
    /// thresholds shift: _top takes _previous and _previous takes _bottom. Moving back, going above
    /// _top clears _canLoadMore, and an armed canTrigger with _bottomCellIndex below _previous
    /// moves _bottom to _previous. For example, with 20 rows, scrolling forward until
    /// _bottomCellIndex is 20 clears _canLoadMore.
    /// </summary>
    protected virtual void CheckLoadMore(bool loadNext)
    {

        if (!_canLoadMore)
        {
            return;
        }
        if (loadNext)
        {
            if (_canLoadMore && _bottomCellIndex >= _bottom)
            {
                this._canLoadMore = false;
                canTrigger = true;
            }
            if (_topCellIndex > _previous)
            {
                _top = _previous;
                _previous = _bottom;
                canTrigger = false;
            }
        }
        else
        {
            if (_canLoadMore && _topCellIndex < _top)
            {
                this._canLoadMore = false;
            }
            if (_bottomCellIndex < _previous && canTrigger)
            {
                this.canTrigger = false;
                _bottom = _previous;
            }
        }
    }

    public virtual void OnScrollViewValueChanged(Vector2 vector)
    {
        if (_isDeleteAnimating)
        {
            return;
        }
        if (isShiftingPage)
        {
            return;
        }
        _srollPosCurrent = vector;
        // Skips recycling when every row already has a live cell. For example, 6 cells fit and
        // there are only 5 rows.
        if (_cells == null || _cells.Count == 0 || _numberOfCellToFitScreen > dataSource.NumberOfRow(this))
        {
            return;
        }

        // ScrollRect's vertical normalized position is 1 at the top and 0 at the bottom, so a
        // falling y means moving toward later rows.
        if (vertical)
            _isViewGoingDownOrRight = (this._srollPosCurrent.y < this._scrollPosBefore.y);
        else
            _isViewGoingDownOrRight = (this._srollPosCurrent.x < this._scrollPosBefore.x);
        // The stored position is updated only after CheckScroll, so the next event compares
        // against this one.
        CheckScroll(_isViewGoingDownOrRight);
        this._scrollPosBefore = this._srollPosCurrent;


        // Because _canLoadMore is cleared here, repeated events at the end invoke
        // OnEndOfScrollView only once.
        if (vertical)
        {
            if (vector.y <= 0 && _canLoadMore)
            {
                OnEndOfScrollView?.Invoke();
                _canLoadMore = false;
            }
        }
        else
        {
            if (vector.x >= 1 && _canLoadMore)
            {
                OnEndOfScrollView?.Invoke();
                _canLoadMore = false;
            }
        }
    }

    /// <summary>
    /// Loops rather than doing a single step, so a fast fling that skips several rows recycles all
    /// of them in one event. Each Handle call refreshes _cellCorners from the new edge cell, which
    /// is what lets the while conditions end.
    /// </summary>
    protected virtual void CheckScroll(bool isViewGoingDownOrRight)
    {
        if (vertical)
        {
            view.GetWorldCorners(_viewCorners);
            if (isViewGoingDownOrRight == true)
            {
                _cells[0].rTransform.GetWorldCorners(_cellCorners);
                // True when the first cell's bottom edge is above the viewport's top edge, meaning
                // the cell is fully out of view above.
                while (_cellCorners[0].y > _viewCorners[1].y)
                {
                    if (_bottomCellIndex < dataSource.NumberOfRow(this))
                    {
                        HandleViewScrollDownOrRight();
                    }
                    else
                    {
                        // Stops at the end of the data, leaving the last rows where they are.
                        return;
                    }
                }
            }
            else
            {
                _cells[_cells.Count - 1].rTransform.GetWorldCorners(_cellCorners);
                // True when the last cell's top edge is below the viewport's bottom edge.
                while (_cellCorners[1].y < _viewCorners[0].y)
                {
                    if (_topCellIndex > 0)
                        HandleViewScrollUpOrLeft();
                    else
                        return;
                }
            }
        }
        else
        {
            view.GetWorldCorners(_viewCorners);
            // The flag is inverted here: false means x grew, moving toward later columns.
            if (isViewGoingDownOrRight != true)
            {
                _cells[0].rTransform.GetWorldCorners(_cellCorners);
                // The first cell's right edge is left of the viewport's left edge.
                while (_cellCorners[2].x < _viewCorners[1].x)
                {
                    if (_bottomCellIndex < dataSource.NumberOfRow(this))
                    {
                        HandleViewScrollDownOrRight();
                    }
                    else
                    {
                        return;
                    }
                }
            }
            else
            {
                this._cells[this._cells.Count - 1].rTransform.GetWorldCorners(this._cellCorners);
                // The last cell's left edge is right of the viewport's right edge.
                while (_cellCorners[1].x > _viewCorners[2].x)
                {
                    if (_topCellIndex > 0)
                        HandleViewScrollUpOrLeft();
                    else
                        return;
                }
            }

        }
    }

    /// <summary>
    /// Window 0..5 (_topCellIndex 0, _bottomCellIndex 6) becomes 1..6: row 0 is pooled and row 6 is
    /// appended. Pooling first lets a GetReuseCell call inside CellForRowAtIndex hand back the cell
    /// just released.
    /// </summary>
    protected virtual void HandleViewScrollDownOrRight()
    {
        EnqueueAvailableCell(_cells[0]);
        _cells.RemoveAt(0);
        AddCellToList(_bottomCellIndex, true);
        _bottomCellIndex++;
        _bottomPage = _bottomCellIndex / _itemPerPage;
        _topCellIndex++;
        _topPage = _topCellIndex / _itemPerPage;
        this._cells[0].rTransform.GetWorldCorners(_cellCorners);
    }

    /// <summary>
    /// Window 1..6 (_topCellIndex 1, _bottomCellIndex 7) becomes 0..5: row 6 is pooled, then row 0
    /// is inserted at the front.
    /// </summary>
    protected virtual void HandleViewScrollUpOrLeft()
    {
        EnqueueAvailableCell(this._cells.Last());
        this._cells.RemoveAt(this._cells.Count - 1);
        this._topCellIndex--;
        _topPage = _topCellIndex / _itemPerPage;
        _bottomCellIndex--;
        _bottomPage = (_bottomCellIndex - 1) / _itemPerPage;
        this.AddCellToList(this._topCellIndex, false);
        this._cells[this._cells.Count - 1].rTransform.GetWorldCorners(this._cellCorners);
    }

    /// <summary>
    /// Returns null when nothing is pooled for the identifier; CreateCell then has to make one. The
    /// cell is not repositioned here, because AddCellToList places it afterwards.
    /// </summary>
    public RecycleItem GetReuseCell(string cellIdentifier = "defaultCellIdentifier")
    {
        RecycleItem item = null;
        item = this.DequeueAvailableCell(cellIdentifier);
        return item;
    }

    /// <summary>
    /// Instantiates under content and copies the prefab's cross-axis offsets, so the cell stretches
    /// across the list like the prefab. It keeps its own offsets along the scroll axis. The cell is
    /// activated even if the prefab is inactive.
    /// </summary>
    public RecycleItem CreateCell(RecycleItem prefab)
    {
        var cell = Instantiate(prefab);
        cell.InitTransform();
        cell.rTransform.SetParent(content);
        cell.rTransform.localScale = Vector3.one;
        cell.rTransform.localPosition = prefab.rTransform.localPosition;
        if (vertical)
        {
            cell.rTransform.offsetMax = new Vector2(prefab.rTransform.offsetMax.x, cell.rTransform.offsetMax.y);
            cell.rTransform.offsetMin = new Vector2(prefab.rTransform.offsetMin.x, cell.rTransform.offsetMin.y);
        }
        else
        {
            cell.rTransform.offsetMax = new Vector2(cell.rTransform.offsetMax.x, prefab.rTransform.offsetMax.y);
            cell.rTransform.offsetMin = new Vector2(cell.rTransform.offsetMin.x, prefab.rTransform.offsetMin.y);
        }
        cell.gameObject.SetActive(true);
        return cell;
    }


    /// <summary>
    /// FIFO per identifier. Returns null both for an unknown identifier and for an empty queue.
    /// </summary>
    protected RecycleItem DequeueAvailableCell(string cellIdentifier = "defaultCellIdentifier")
    {
        if (this._availableCells.ContainsKey(cellIdentifier))
        {
            if (this._availableCells[cellIdentifier].Count > 0)
            {
                return this._availableCells[cellIdentifier].Dequeue();
            }
            else
            {
                return null;
            }
        }
        else
        {
            return null;
        }
    }

    /// <summary>
    /// Creates the queue for an identifier on first use.
    /// </summary>
    protected void EnqueueAvailableCell(RecycleItem item)
    {
        if (this._availableCells.ContainsKey(item.cellIdentifier))
        {
            this._availableCells[item.cellIdentifier].Enqueue(item);
        }
        else
        {
            var q = new System.Collections.Generic.Queue<RecycleItem>();
            q.Enqueue(item);
            this._availableCells.Add(item.cellIdentifier, q);
        }
    }

    /// <summary>
    /// A null cell from the data source adds nothing to _cells, and null is returned. Forward steps
    /// append and backward steps insert at the front, which keeps _cells in index order.
    /// </summary>
    protected virtual RecycleItem AddCellToList(int index, bool isViewGoingDownOrRight)
    {
        var cell = dataSource.CellForRowAtIndex(this, index);
        if (cell == null)
        {
            return null;
        }
        cell.rTransform.localScale = Vector3.one;
        this.SetPositionForCell(cell.rTransform, index);
        if (isViewGoingDownOrRight)
        {
            _cells.Add(cell);
        }
        else
        {
            _cells.Insert(0, cell);
        }
        return cell;
    }

    /// <summary>
    /// Destroys the live cells' game objects and forgets the pool.
    /// </summary>
    public virtual void ClearList()
    {
        for (int i = 0; i < _cells.Count; i++)
        {
            Destroy(_cells[i].gameObject);
        }

        this._cells.Clear();
        if (this._availableCells != null)
        {
            this._availableCells.Clear();
        }
    }

    /// <summary>
    /// InitParameters runs first, because it decides how many cells the loop below builds. Any
    /// running scroll tween is killed, so its completion callback does not fire on the new data.
    /// </summary>
    protected virtual void InitScrollView()
    {
        InitParameters();
        this.moveAction.Kill();
        this._scrollPosBefore = this._srollPosCurrent = Vector2.one;

        if (this._cells == null)
        {
            this._cells = new System.Collections.Generic.List<RecycleItem>();

            this._availableCells = new Dictionary<string, Queue<RecycleItem>>();

            this._containerPosition = this.gameObject.GetComponent<RectTransform>().localPosition;

            onValueChanged.AddListener(OnScrollViewValueChanged);

            view.GetWorldCorners(_viewCorners);
        }
        else
        {
            ClearList();
        }

        // Builds rows 0 to _numberOfRealCellDisplaying - 1 at their final positions, which matches
        // _topCellIndex 0 and _bottomCellIndex set by InitParameters.
        for (int i = 0; i < _numberOfRealCellDisplaying; i++)
        {
            this.AddCellToList(i, true);
        }
        onSetupCompleted();
    }

    /// <summary>
    /// Example: 20 rows of height 100 with margin 10 give a content size of 20 * 110 + 10 = 2210. A
    /// 500-high list gives ceil(500 / 100) + 1 = 6, so 6 cells are built and _bottomCellIndex is 6.
    /// The fit count ignores the margin and uses this object's own rect, not the viewport's.
    /// </summary>
    protected virtual void InitParameters()
    {
        if (vertical)
            _cellHeight = dataSource.HeightForRow(this);
        else
            _cellHeight = dataSource.WidthForRow(this);

        _numberOfRealCellDisplaying = dataSource.NumberOfRow(this);
        // These read the full row count before the cap below, so the thresholds and page size
        // refer to all rows rather than the live cells.
        this._previous = _numberOfRealCellDisplaying;
        this._itemPerPage = _numberOfRealCellDisplaying;
        this._bottom = _numberOfRealCellDisplaying;
        SetContainerSize(_numberOfRealCellDisplaying * (_cellHeight + m_cellMargin) + m_cellMargin);
        if (vertical)
        {
            _numberOfCellToFitScreen = Mathf.CeilToInt(this.gameObject.GetComponent<RectTransform>().rect.height / (_cellHeight)) + EXTRA_ROW;
        }
        else
        {
            _numberOfCellToFitScreen = Mathf.CeilToInt(this.gameObject.GetComponent<RectTransform>().rect.width / (_cellHeight)) + EXTRA_ROW;
        }

        if (_numberOfRealCellDisplaying > _numberOfCellToFitScreen)
        {
            _numberOfRealCellDisplaying = _numberOfCellToFitScreen;
        }
        this._top = 0;
        this._topPage = 0;
        this._bottomPage = 0;
        _topCellIndex = 0;
        _bottomCellIndex = _numberOfRealCellDisplaying;
        this._canLoadMore = true;
    }

    /// <summary>
    /// Uses the cell's own rect size rather than _cellHeight. For index 2, size 100 and margin 10:
    /// vertical y = -2 * 110 - 10 = -230, horizontal x = 10 + 2 * 110 = 230.
    /// </summary>
    protected virtual void SetPositionForCell(RectTransform cell, int index)
    {
        if (vertical)
            cell.localPosition = new Vector3(0, -index * (cell.rect.height + m_cellMargin) - m_cellMargin);
        else
            cell.localPosition = new Vector3(m_cellMargin + index * (cell.rect.width + m_cellMargin), 0);
    }

    /// <summary>
    /// Sets the content's length along the scroll axis only.
    /// </summary>
    protected virtual void SetContainerSize(float size)
    {
        if (vertical)
            content.SetHeight(size);
        else
            content.SetWidth(size);
    }

    /// <summary>
    /// Stops inertia and tweens content over 1 s to centre row index. Vertical: height 100, list
    /// 500, index 10 gives 1000 - (250 - 50) = 800; horizontal gives -800. The moving content
    /// raises onValueChanged, so cells are recycled along the way. The callback runs only when the
    /// tween completes, or at once if content is already at the target.
    /// </summary>
    public virtual void ScrollToIndex(int index, System.Action onFinishCallBack)
    {
        velocity = Vector2.zero;
        var offset = Vector2.zero;

        if (vertical)
        {
            offset.y = _cellHeight * index - (GetComponent<RectTransform>().GetHeight() / 2 - _cellHeight / 2);
        }
        else
        {
            offset.x = -_cellHeight * index + (GetComponent<RectTransform>().GetWidth() / 2 - _cellHeight / 2);
        }

        if (content.anchoredPosition == offset)
        {
            if (onFinishCallBack != null)
            {
                onFinishCallBack();
            }
            return;
        }

        moveAction = content.DOAnchorPos(offset, 1f)
            .SetEase(Ease.InOutQuart)
            .OnComplete(() =>
            {
                if (index > this._topCellIndex && index < this._bottomCellIndex)
                {
                    moveAction.Kill();
                }
                if (onFinishCallBack != null)
                {
                    onFinishCallBack();
                }
            });
    }

    protected Tween moveAction;

    /// <summary>
    /// Same target as the overload above, but it always tweens, even when content is already there,
    /// and has no callback.
    /// </summary>
    public virtual void ScrollToIndex(int index)
    {
        velocity = Vector2.zero;
        var offset = Vector2.zero;

        if (vertical)
        {
            offset.y = _cellHeight * index - (GetComponent<RectTransform>().GetHeight() / 2 - _cellHeight / 2);
        }
        else
        {
            offset.x = -_cellHeight * index + (GetComponent<RectTransform>().GetWidth() / 2 - _cellHeight / 2);
        }

        moveAction = content.DOAnchorPos(offset, 1f)
                .SetEase(Ease.InOutQuart)
                .OnComplete(() =>
                {
                    if (index > _topCellIndex && index < _bottomCellIndex)
                    {
                        moveAction.Kill();
                    }
                });
    }

    /// <summary>
    /// index is a position in _cells, not a data index. _topCellIndex, _bottomCellIndex and the
    /// content size are left unchanged.
    /// </summary>
    public void DeleteAtIndex(int index)
    {
        if (_isDeleteAnimating == true)
            return;

        _isDeleteAnimating = true;
        // Throws ArgumentOutOfRangeException when index is outside _cells.
        var item = _cells[index];
        Vector3 itemPosition = item.transform.localPosition;
        EnqueueAvailableCell(item);
        _cells.Remove(item);
        // The cell that takes the removed slot moves to the removed cell's old position. Its tween
        // is not counted below.
        if (index < _cells.Count)
            this._cells[index].transform.DOLocalMove(itemPosition, this._timeAnimateDeleteInsert).SetEase(Ease.InOutQuart);
        // After the removal, no loop tweens start when index is the last or second-to-last slot.
        // The flag is cleared here so it cannot stay stuck.
        if (index >= _cells.Count - 1)
            _isDeleteAnimating = false;
        int counter = 0;
        // Every remaining row from the end back to index + 1 tweens into the position of the row
        // before it.
        for (int i = _cells.Count - 1; i > index; i--)
        {
            // The target is read when the tween is created, before the previous cell has moved, so
            // each cell slides exactly one slot.
            this._cells[i].transform.DOLocalMove(_cells[i - 1].transform.localPosition, this._timeAnimateDeleteInsert).SetEase(Ease.InOutQuart).OnComplete(() => {
                counter++;
                // With 6 cells and index 2 deleted, 5 remain. Loop tweens run for i = 4 and 3, so
                // the flag clears when counter reaches 5 - 3 = 2.
                if (counter >= _cells.Count - (index + 1))
                {
                    _isDeleteAnimating = false;
                }
            });
        }
    }

    IEnumerator StopMovementWhileRemove()
    {
        yield return null;
        this.enabled = false;
        while (_isDeleteAnimating)
        {
            yield return null;
        }
        this.enabled = true;
    }

    /// <summary>
    /// Refreshes row size, thresholds and content size without rebuilding cells or resetting
    /// indices. Unlike InitParameters, it does not cap _numberOfRealCellDisplaying, which is left
    /// at the full row count.
    /// </summary>
    public void ReInitScrollView()
    {
        if (vertical)
            _cellHeight = dataSource.HeightForRow(this);
        else
            _cellHeight = dataSource.WidthForRow(this);

        _numberOfRealCellDisplaying = dataSource.NumberOfRow(this);
        this._previous = _numberOfRealCellDisplaying;
        this._itemPerPage = _numberOfRealCellDisplaying;
        this._bottom = _numberOfRealCellDisplaying;
        SetContainerSize(_numberOfRealCellDisplaying * (_cellHeight + m_cellMargin) + m_cellMargin);
    }
}
