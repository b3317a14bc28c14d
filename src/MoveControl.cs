/*
 * Lets the user drag an on-screen element with the left mouse button while laying out the stage.
 * Each element has at most one mover: a new MoveControl for the same element replaces the old
 * one's mouse hooks, so repeated selection does not multiply the movement.
 */
using System.Collections.Generic;
using System.Drawing;
using System.Windows.Forms;

namespace syrivan
{
    public class MoveControl
    {
        private static readonly Dictionary<Control, MoveControl> movers = new Dictionary<Control, MoveControl>();

        private readonly Control control;
        private readonly bool keepDefaultXY;
        private bool dragging;
        private Point mouseStart;
        private Cursor cursorBefore;

        /// <summary>
        /// 挂接控件的鼠标事件，左键拖动移动控件
        /// </summary>
        /// <param name="c">要拖动的控件</param>
        /// <param name="keepDefaultXY">是：保持默认位置，不可拖动</param>
        /// <param name="keepDefaultWH">是：保持默认宽高；拖动只改位置，宽高总不变</param>
        public MoveControl(Control c, bool keepDefaultXY, bool keepDefaultWH)
        {
            this.control = c;
            this.keepDefaultXY = keepDefaultXY;
            if (c == null)
                return;
            MoveControl old;
            if (movers.TryGetValue(c, out old))
                old.Unhook();
            movers[c] = this;
            c.MouseDown += control_MouseDown;
            c.MouseMove += control_MouseMove;
            c.MouseUp += control_MouseUp;
        }

        private void Unhook()
        {
            control.MouseDown -= control_MouseDown;
            control.MouseMove -= control_MouseMove;
            control.MouseUp -= control_MouseUp;
        }

        private void control_MouseDown(object sender, MouseEventArgs e)
        {
            if (e.Button != MouseButtons.Left || keepDefaultXY)
                return;
            dragging = true;
            mouseStart = e.Location;
            cursorBefore = control.Cursor;
            control.Cursor = Cursors.SizeAll;
        }

        private void control_MouseMove(object sender, MouseEventArgs e)
        {
            if (!dragging)
                return;
            // e.Location is relative to the control, which moves along with the mouse.
            control.Location = new Point(control.Left + e.X - mouseStart.X, control.Top + e.Y - mouseStart.Y);
        }

        private void control_MouseUp(object sender, MouseEventArgs e)
        {
            if (!dragging)
                return;
            dragging = false;
            control.Cursor = cursorBefore;
        }
    }
}
