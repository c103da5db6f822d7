// Stand-in for the third-party Zzzz.RangeBar control, which can't be had: a horizontal bar
// over TotalMinimum..TotalMaximum whose two marks select RangeMinimum..RangeMaximum. Only the
// members that MovieMaker uses are here.
using System;
using System.Drawing;
using System.Windows.Forms;

namespace Zzzz
{
    public class RangeBar : UserControl
    {
        public enum RangeBarOrientation { Horizontal, Vertical }
        public enum TopBottomOrientation { Top, Bottom, Both }
        public enum ActiveMarkType { None, Left, Right }

        public class RangeChangeEventArgs : EventArgs
        {
            public ActiveMarkType MarkType;
            public int Value;

            public RangeChangeEventArgs(ActiveMarkType markType, int value)
            {
                MarkType = markType;
                Value = value;
            }
        }

        public delegate void RangeChangeEventHandler(object sender, RangeChangeEventArgs e);
        public event RangeChangeEventHandler RangeChanging;
        public event RangeChangeEventHandler RangeChanged;

        private const int MARK_WIDTH = 8;
        private int _totalMinimum = 0, _totalMaximum = 10, _rangeMinimum = 0, _rangeMaximum = 10;
        private ActiveMarkType _activeMark = ActiveMarkType.None;

        public int BarHeight { get; set; } = 8;
        public int MarkHeight { get; set; } = 16;
        public int TickHeight { get; set; } = 3;
        public int DivisionNum { get; set; } = 10;
        public Color InnerColor { get; set; } = Color.SteelBlue;
        public RangeBarOrientation Orientation { get; set; }
        public TopBottomOrientation ScaleOrientation { get; set; }

        public RangeBar()
        {
            DoubleBuffered = true;
        }

        public int TotalMinimum
        {
            get { return _totalMinimum; }
            set { _totalMinimum = value; fClampRange(); }
        }

        public int TotalMaximum
        {
            get { return _totalMaximum; }
            set { _totalMaximum = value; fClampRange(); }
        }

        public int RangeMinimum
        {
            get { return _rangeMinimum; }
            set { _rangeMinimum = value; fClampRange(); }
        }

        public int RangeMaximum
        {
            get { return _rangeMaximum; }
            set { _rangeMaximum = value; fClampRange(); }
        }

        /// <summary>
        /// Keeps the range inside the total range; raises nothing.
        /// </summary>
        private void fClampRange()
        {
            _rangeMaximum = Math.Max(Math.Min(_rangeMaximum, _totalMaximum), _totalMinimum);
            _rangeMinimum = Math.Max(Math.Min(_rangeMinimum, _rangeMaximum), _totalMinimum);
            Invalidate();
        }

        private int fPosition(int value)
        {
            int span = Math.Max(_totalMaximum - _totalMinimum, 1);
            return MARK_WIDTH / 2 + (value - _totalMinimum) * (Width - MARK_WIDTH) / span;
        }

        private int fValue(int x)
        {
            int span = _totalMaximum - _totalMinimum;
            int width = Math.Max(Width - MARK_WIDTH, 1);
            return _totalMinimum + (int)Math.Round((double)(x - MARK_WIDTH / 2) * span / width);
        }

        protected override void OnPaint(PaintEventArgs e)
        {
            base.OnPaint(e);
            Graphics g = e.Graphics;
            int left = fPosition(_totalMinimum), right = fPosition(_totalMaximum);
            int barTop = (MarkHeight - BarHeight) / 2;
            g.FillRectangle(Brushes.White, left, barTop, right - left, BarHeight);
            using (Brush inner = new SolidBrush(InnerColor))
            {
                g.FillRectangle(inner, fPosition(_rangeMinimum), barTop, fPosition(_rangeMaximum) - fPosition(_rangeMinimum), BarHeight);
            }
            g.DrawRectangle(Pens.Gray, left, barTop, right - left, BarHeight);
            for (int i = 0; i <= DivisionNum; i++)
            {
                int x = left + (right - left) * i / Math.Max(DivisionNum, 1);
                g.DrawLine(Pens.Gray, x, MarkHeight + 1, x, MarkHeight + 1 + TickHeight);
            }
            foreach (int value in new int[] { _rangeMinimum, _rangeMaximum })
            {
                int x = fPosition(value);
                g.FillRectangle(Enabled ? Brushes.DimGray : Brushes.LightGray, x - MARK_WIDTH / 2, 0, MARK_WIDTH, MarkHeight);
            }
        }

        protected override void OnMouseDown(MouseEventArgs e)
        {
            base.OnMouseDown(e);
            if (Math.Abs(e.X - fPosition(_rangeMaximum)) <= MARK_WIDTH)
                _activeMark = ActiveMarkType.Right;
            if (Math.Abs(e.X - fPosition(_rangeMinimum)) <= MARK_WIDTH && (_activeMark == ActiveMarkType.None || e.X < fPosition(_rangeMinimum)))
                _activeMark = ActiveMarkType.Left;
        }

        protected override void OnMouseMove(MouseEventArgs e)
        {
            base.OnMouseMove(e);
            if (_activeMark == ActiveMarkType.None)
                return;
            int value = fValue(e.X);
            if (_activeMark == ActiveMarkType.Left)
            {
                value = Math.Max(Math.Min(value, _rangeMaximum), _totalMinimum);
                if (value == _rangeMinimum)
                    return;
                _rangeMinimum = value;
            }
            else
            {
                value = Math.Min(Math.Max(value, _rangeMinimum), _totalMaximum);
                if (value == _rangeMaximum)
                    return;
                _rangeMaximum = value;
            }
            Invalidate();
            if (RangeChanging != null)
                RangeChanging(this, new RangeChangeEventArgs(_activeMark, value));
        }

        protected override void OnMouseUp(MouseEventArgs e)
        {
            base.OnMouseUp(e);
            if (_activeMark == ActiveMarkType.None)
                return;
            ActiveMarkType mark = _activeMark;
            _activeMark = ActiveMarkType.None;
            if (RangeChanged != null)
                RangeChanged(this, new RangeChangeEventArgs(mark, mark == ActiveMarkType.Left ? _rangeMinimum : _rangeMaximum));
        }
    }
}
