/*
 * Shows a message in a modal, fixed 300x200 window with read-only wrapped text above a centred Ok
 * button; Show blocks until the dialog closes, then disposes it.
 */
using System;
using System.Windows.Forms;
using System.Drawing;


namespace ZalveRen.Utils
{
	public class DebugBox
	{
		public static void Show( string message, string title )
		{
			DebugForm form = new DebugForm( message, title );

			form.ShowDialog();
			// A form closed after ShowDialog is hidden, not disposed, so it is released here.
			form.Dispose();
		}

		internal class DebugForm : Form
		{
			private TextBox txtMessage = new TextBox();
			private Button cmdOk = new Button();
			public DebugForm( string message, string title )
			{
				Text = title;

				txtMessage.Text = message;

				fInit();
			}

			private void fInit()
			{
				Size size = new Size( 300, 200 );

				// Equal minimum and maximum sizes stop resizing.
				MinimumSize = size;
				MaximumSize = size;
				Size = size;
				ControlBox = false;

				int width;
				int height;

				// Read after Size is set, so layout uses the inner area without borders and title
				// bar.
				width = ClientSize.Width;
				height = ClientSize.Height;

				Controls.Add( cmdOk );
				cmdOk.Size = new Size( 50, 21 );
				cmdOk.Left = (width - cmdOk.Width)/2;
				cmdOk.Top = height - cmdOk.Height - 10;
				cmdOk.Click += new EventHandler( cmdOk_Click );
				cmdOk.Text = "Ok";

				Controls.Add( txtMessage );
				txtMessage.AcceptsReturn = true;
				txtMessage.BorderStyle = BorderStyle.None;
				txtMessage.WordWrap = true;
				txtMessage.Multiline = true;
				txtMessage.ReadOnly = true;
				// Leaves 10-pixel margins at the sides, at the top, and between the box and the
				// button.
				txtMessage.Size = new Size( width -20, height - 30 - cmdOk.Height );
				txtMessage.Left = 10;
				txtMessage.Top = 10;
			}

			private void cmdOk_Click(object sender, EventArgs e)
			{
				Close();
			}
		}
	}
}
