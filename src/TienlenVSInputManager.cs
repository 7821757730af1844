/*
 * Ties the start button to mascots. Showing the button plays the StartButton mascot, and hiding or
 * pressing it hides that mascot. The click effect plays the StartButtonClick mascot only when
 * asked to show; a false value does nothing.
 */
using UnityEngine;

public class TienlenVSInputManager : TienlenInputManager
{
    // Step #6 게임 시작 대기 - Log #6-1 ///// Start
    public override void ShowGameStartButton(bool isShow)
    {
        base.ShowGameStartButton(isShow);
        if (isShow)
        {
            MascotManager.Play(MascotManager.Type.StartButton);
        }
        else
        {
            MascotManager.Hide(MascotManager.Type.StartButton);

        }
    }
    // Step #6 게임 시작 대기 - Log #6-2 ///// End
    public override void OnBtnGameStart()
    {
        base.OnBtnGameStart();

        MascotManager.Hide(MascotManager.Type.StartButton);
    }
    public override void ShowStartButtonEffect(bool isShow)
    {
        if(isShow)
            MascotManager._instance.GetMascot(MascotManager.Type.StartButtonClick).ShowAnimation(2.0f);
    }
}
