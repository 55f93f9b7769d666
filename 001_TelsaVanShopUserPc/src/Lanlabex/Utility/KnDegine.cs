using System.Windows.Forms;

namespace Lanlabex.Utility
{
  /// <summary>
  /// UI 디지인 객체
  /// </summary>
  class KnDegine
  {
    /// <summary>
    /// 창크기가 고정된 Dialog 스타일
    /// </summary>
    public static void SetFormFixedDlgStyle(Form desForm, Form owner = null)
    {
      // A null owner leaves any existing Owner unchanged.
      if (owner != null)
        desForm.Owner = owner;
      /** 최대/최소화 버튼을 사용할 수 있는지에 대한 여부 */
      desForm.MaximizeBox = false;
      desForm.MinimizeBox = false;

      //부드럽지 않은 글꼴처리 
      desForm.AutoScaleMode = AutoScaleMode.None;

      // FixedSingle stops the user resizing the window, which matters because AutoScaleMode.None
      // also stops layout scaling.
      desForm.FormBorderStyle = FormBorderStyle.FixedSingle; //Form의 경계 형태를 고정된 단일선 형태로 바꿔준다.   

      // 부모 센터로 
      desForm.StartPosition = FormStartPosition.CenterParent;
    }


    public static void SetFormNoneDlgStyle(Form desForm, Form owner = null)
    {
      if (owner != null)
        desForm.Owner = owner;
      /** 최대/최소화 버튼을 사용할 수 있는지에 대한 여부 */
      desForm.MaximizeBox = false;
      desForm.MinimizeBox = false;

      //부드럽지 않은 글꼴처리 
      desForm.AutoScaleMode = AutoScaleMode.None;
      // With no border and no caption bar, the form cannot be moved or closed with the mouse
      // unless it provides its own controls.
      desForm.FormBorderStyle = FormBorderStyle.None;

      // 부모 센터로 
      desForm.StartPosition = FormStartPosition.CenterParent;
    }

    /// <summary>
    /// 창크기가 고정된 Popup 스타일
    /// </summary>
    public static void SetFormFixedPopupStyle(Form desForm, Form owner = null)
    {
      if (owner != null)
        desForm.Owner = owner;
      /** 최대/최소화 버튼을 사용할 수 있는지에 대한 여부 */
      desForm.MaximizeBox = false;
      desForm.MinimizeBox = false;

      //부드럽지 않은 글꼴처리 
      desForm.AutoScaleMode = AutoScaleMode.None;

      desForm.FormBorderStyle = FormBorderStyle.FixedSingle;  //Form의 경계 형태를 고정된 단일선 형태로 바꿔준다.   

      // CenterParent applies to ShowDialog; a form opened with Show ignores it even when Owner is
      // set.
      desForm.StartPosition = FormStartPosition.CenterParent;

    }
  }
}
