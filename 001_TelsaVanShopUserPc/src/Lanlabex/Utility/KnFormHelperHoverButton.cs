/*
 * Swaps a WinForms button's image as the mouse enters, hovers, presses and leaves, using bitmaps
 * supplied at construction. The constructor stores them and subscribes a handler only for each
 * non-null bitmap, so a missing image leaves that event unhandled.
 */
using System;
using System.Drawing;
using System.Windows.Forms;

namespace Lanlabex.Utility
{
  // 마우스 오버에 따른 버튼 이미지 변환 클래스
  public class KnFormHelperHoverButton
  {
    // Member Variables for KnFormHelperHoverButton
    private Button _button;
    private Bitmap _imgNormal;
    private Bitmap _imgHover;
    private Bitmap _imgDown;

    // Constructor for KnFormHelperHoverButton.
    public KnFormHelperHoverButton(Button button, Bitmap imgNormal, Bitmap imgHover, Bitmap imgDown)
    {
      // A null button returns early, leaving every field null and no handlers attached.
      if (button == null)
        return;

      _button = button;
      _imgNormal = imgNormal;
      _imgHover = imgHover;
      _imgDown = imgDown;

      if (imgNormal != null)
        _button.MouseLeave += new EventHandler(this.BtnEvent_MouseLeave);

      if (imgHover != null)
      {
        _button.MouseEnter += new EventHandler(this.BtnEvent_MouseEnter);
        _button.MouseHover += new EventHandler(this.BtnEvent_MouseHover);
      }

      // Nothing handles MouseUp; after a press the down image stays until another handled event,
      // such as MouseLeave, replaces it.
      if (imgDown != null)
        _button.MouseDown += new MouseEventHandler(this.BtnEvent_MouseDown);


    }

    private void BtnEvent_MouseLeave(object sender, EventArgs e)
    {
      if (_imgNormal != null)
        _button.Image = _imgNormal;
    }

    private void BtnEvent_MouseHover(object sender, EventArgs e)
    {
      if (_imgHover != null)
        _button.Image = _imgHover;
    }

    private void BtnEvent_MouseEnter(object sender, EventArgs e)
    {
      if (_imgHover != null)
        _button.Image = _imgHover;
    }

    private void BtnEvent_MouseDown(object sender, MouseEventArgs e)
    {
      if (_imgDown != null)
        _button.Image = _imgDown;
    }
  }
}
