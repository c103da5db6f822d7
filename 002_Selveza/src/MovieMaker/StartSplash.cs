using System;
using System.Drawing;
using System.Windows.Forms;

namespace Selveza.MovieMaker
{
    /// <summary>
    /// The borderless window shown while MainWindow loads, with the text of the current step.
    /// </summary>
    internal class StartSplash : Form
    {
        private Label _lblStep = new Label();

        public StartSplash(bool privateUse)
        {
            FormBorderStyle = FormBorderStyle.None;
            StartPosition = FormStartPosition.CenterScreen;
            ShowInTaskbar = false;
            TopMost = true;
            Size = new Size(400, 250);
            BackgroundImage = privateUse ? Properties.Resources.splash_priv : Properties.Resources.splash;
            BackgroundImageLayout = ImageLayout.Stretch;

            _lblStep.Dock = DockStyle.Bottom;
            _lblStep.BackColor = Color.Transparent;
            Controls.Add(_lblStep);

            Show();
        }

        public void step(string text)
        {
            _lblStep.Text = text;
            Refresh();
        }
    }
}
