/*
 * Adds a start-button effect to the input manager. The effect is hidden on Awake and shown with
 * its sound once the button sends the start request.
 */
using UnityEngine;
using Evlerel.CYDAZO.ClientFramework;

public class TienlenInputManager : InputManager
{
    public ParticleSystem _gameStartBtnEffect;

    protected override void Awake()
    {
        base.Awake();
        ShowStartButtonEffect(false);
    }

    public override void OnBtnGameStart()
    {
		ShowGameStartButton(false);
        XitoNetworkManager.SendStartGame();
        ShowStartButtonEffect(true);
    }

    /// <summary>
    /// Either activates the object and plays the particles, or stops them and deactivates it.
    /// </summary>
    public virtual void ShowStartButtonEffect(bool isShow)
    {
        if (isShow == true)
        {
            SoundManager.PlaySound("e_start");
            _gameStartBtnEffect.Play();
        }
        else
        {
            _gameStartBtnEffect.Stop();
        }
        _gameStartBtnEffect.gameObject.SetActive(isShow);
    }
}
