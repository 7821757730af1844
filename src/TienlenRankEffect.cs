/*
 * Shows a rank badge animation: each call resets the position and scale, restarts the animator
 * state for the rank and, for ranks 1 to 4, sets the three sprites to that rank's images. The last
 * applied rank is cached, so sprite names and pixel-perfect sizing are redone only when it
 * changes. Win and Lose only pick an animator state and keep the sprites from the last ranked
 * call.
 */
using UnityEngine;

public class TienlenRankEffect : RecycleMono
{
	public UISprite _rankImage;
	public UISprite _rankImage2;
	public UISprite _rankEffectImage;
	public Animator _animator;
	/// <summary>
	/// Last rank whose sprites were applied; Win and Lose never update it.
	/// </summary>
	TienlenRank _rank;
	
	public void Show(TienlenRank rank)
	{
		gameObject.SetActive(true);
		this.SetLocalPosition(0, 0);
		this.SetLocalScale(1, 1, 1);
		PlayAnimator(rank);
		
		if(_rank != rank)
		{
			switch(rank)
			{
				case TienlenRank.Rank1: _rankImage.spriteName = _rankImage2.spriteName = "Tienlen_Ranking_1"; break;
				case TienlenRank.Rank2: _rankImage.spriteName = _rankImage2.spriteName = "Tienlen_Ranking_2"; break;
				case TienlenRank.Rank3: _rankImage.spriteName = _rankImage2.spriteName = "Tienlen_Ranking_3"; break;
				case TienlenRank.Rank4: _rankImage.spriteName = _rankImage2.spriteName = "Tienlen_Ranking_4"; break;
				default: return;
			}
			
			// The effect sprite name is the rank sprite name with an "_Effect" suffix.
			_rankEffectImage.spriteName = string.Format("{0}_Effect", _rankImage.spriteName);
			
			_rankImage.MakePixelPerfect();
			_rankImage2.MakePixelPerfect();
			_rankEffectImage.MakePixelPerfect();
			_rank = rank;
		}
	}
	private void PlayAnimator(TienlenRank rank)
	{
		// Rebind resets the animator before each Play. Ranks without a case below play no state.
		_animator.Rebind();
		switch(rank)
		{
			case TienlenRank.Rank1:
			case TienlenRank.Rank2:
			case TienlenRank.Rank3:
			case TienlenRank.Rank4:
				_animator.Play("Tienlen_Ranking");
				break;
			
			case TienlenRank.Win:
				_animator.Play("TienlenProfileWin");
				break;
			
			case TienlenRank.Lose:
				_animator.Play("TienlenProfileLose");
				break;
		}
	}
}
