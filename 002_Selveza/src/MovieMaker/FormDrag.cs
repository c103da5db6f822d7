/*
 * Moves the form by dragging its surface: mouse-down records the grab point in client coordinates,
 * each move while pressed shifts the form by the cursor's offset from it, and mouse-up ends the
 * drag.
 */
using System;
using System.Windows.Forms;

namespace Selveza.MovieMaker
{
    internal class FormDrag
    {
        private Form _form;
        private int _x;
        private int _y;
        private bool _mouseDown;

        public FormDrag(Form form)
        {
            if (form == null)
            {
                throw new ArgumentNullException("Must pass a form instance.");
            }

            _form = form;
            _form.MouseMove += _form_MouseMove;
            _form.MouseDown += _form_MouseDown;
            _form.MouseUp += _form_MouseUp;
        }

        private void _form_MouseDown(object sender, MouseEventArgs e)
        {
            _mouseDown = true;
            _y = e.Y;
            _x = e.X;
        }

        private void _form_MouseMove(object sender, MouseEventArgs e)
        {
            if (_mouseDown)
            {
                // This keeps the grab point under the cursor: grabbed at Y=10 and moved to Y=15,
                // Top grows by 5.
                _form.Top -= _y - e.Y;
                _form.Left -= _x - e.X;
            }
        }

        private void _form_MouseUp(object sender, MouseEventArgs e)
        {
            _mouseDown = false;
        }
    }
}
