using System.Drawing;
using System.Windows.Forms;
using System.Collections.Generic;

namespace Lanlabex.Utility
{
    public static class FormHelper
    {
        /// <summary>
        /// 컨트롤의 MouseMove 이벤트에 등록하여 폼을 움직일 수 있도록 조작합니다.
        /// </summary>
        /// <param name="form"></param>
        /// <param name="triggerControls">움직임을 트리거할 컨트롤 배열</param>
        /// <param name="movingCursorOrNull">움직임을 조작중일 때 보여줄 커서(기본값 NoMove2D)</param>
        public static void SetMovingForm(this Form form, Control[] triggerControls, Cursor movingCursorOrNull = null)
        {
            var movingCursor = movingCursorOrNull == null
                ? Cursors.NoMove2D
                : movingCursorOrNull;
            // These locals are captured by the handlers of every trigger control, so a single drag
            // state is shared across the whole form.
            var mouseDown = false;
            var lastMousePoint = new Point();
            var oldCursors = new Dictionary<Control, Cursor>();

            foreach (var c in triggerControls)
            {
                // 트리거될 컨트롤의 MouseDown, MouseMove, MouseUp 이벤트에
                // 폼을 옮기고 마우스 커서를 바꾸는 이벤트를 등록합니다
                c.MouseDown += (s, e) =>
                {
                    // 드래깅 시작, 마우스 커서 변경
                    var ctrl = s as Control;
                    mouseDown = true;
                    // The control's own cursor is saved on each press, so MouseUp can restore it
                    // after the moving cursor replaced it.
                    if (!oldCursors.ContainsKey(c))
                        oldCursors.Add(c, ctrl.Cursor);
                    else
                        oldCursors[c] = ctrl.Cursor;

                    ctrl.Cursor = movingCursor;
                    // Screen coordinates are used instead of e.Location, because the control moves
                    // with the form and its client coordinates would shift under the mouse.
                    lastMousePoint = Control.MousePosition;
                };
                c.MouseMove += (s, e) =>
                {
                    if (!mouseDown) return;

                    // 드래그 중일 때,
                    // 마우스의 전체 좌표에서 이전 좌표를 빼서 현재 마우스 좌표 차분을 구하고
                    // 폼의 좌표값에 차분을 적용
                    var p = Control.MousePosition;
                    var dx = p.X - lastMousePoint.X;
                    var dy = p.Y - lastMousePoint.Y;
                    form.Location = new Point(form.Location.X + dx, form.Location.Y + dy);
                    // Saved on every move so the deltas add up. For example, the mouse going from
                    // (100,100) to (105,98) moves the form 5 right and 2 up.
                    lastMousePoint = p;
                };
                c.MouseUp += (s, e) =>
                {
                    // 드래그 끝, 마우스 커서 원복
                    var ctrl = s as Control;
                    mouseDown = false;

                    if (null == ctrl)
                    {
                        ctrl.Cursor = Cursors.Default;
                        return;
                    }

                    // Puts back the cursor saved at MouseDown, or the default cursor if none was
                    // saved for this control.
                    if (oldCursors.ContainsKey(ctrl))
                        ctrl.Cursor = oldCursors[ctrl];
                    else
                        ctrl.Cursor = Cursors.Default;
                };
            }
        }
    }
}
