/*
 * Closes this popup through Hide, both from its back button and when an escape signal is received.
 */
using DG.Tweening;
using Spine;
using Spine.Unity;
using UnityEngine;
using UnityEngine.UI;
using Event = Spine.Event;

public class PopupVQMM : SELRATRA.PopupBase, IEscapeSignalReceiver {
  private void Awake() {
  }

  private void Start() {
  }

  public void OnBtnBack() {
    Hide();
  }

  public void OnReceiveEscape() => this.OnBtnBack();
}
