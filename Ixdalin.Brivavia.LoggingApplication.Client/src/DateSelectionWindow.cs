/*
 * Modal dialog that asks for a start and an end time, each shown in the current culture's short
 * date and long time pattern. OK closes it with DialogResult.Yes and Cancel with
 * DialogResult.Cancel, and the caller reads the chosen period back through StartDate and EndDate.
 */
using System;
using System.Drawing;
using System.Globalization;
using System.Windows.Forms;

namespace Ixdalin.Brivavia.LoggingApplication.Client
{
	/// <summary>
	/// Asks for the period of which the historical events are shown. Closes with
	/// DialogResult.Yes when the period is to be shown.
	/// </summary>
	internal sealed class DateSelectionWindow : Form
	{
		#region Gui elements

		private Label			startDateDescription;
		private DateTimePicker	startDate;
		private Label			endDateDescription;
		private DateTimePicker	endDate;
		private Button			ok;
		private Button			cancel;

		#endregion

		#region Constructors

		public DateSelectionWindow()
		{
			InitializeComponent();

			// The period defaults to midnight today up to the moment the window is built.
			StartDate	= DateTime.Today;
			EndDate		= DateTime.Now;
		}

		private void InitializeComponent()
		{
			string dateTimeFormat = CultureInfo.CurrentCulture.DateTimeFormat.ShortDatePattern + " " + CultureInfo.CurrentCulture.DateTimeFormat.LongTimePattern;

			startDateDescription = new Label();
			startDate = new DateTimePicker();
			endDateDescription = new Label();
			endDate = new DateTimePicker();
			ok = new Button();
			cancel = new Button();
			SuspendLayout();

			startDateDescription.Location = new Point(12, 17);
			startDateDescription.Size = new Size(70, 16);
			startDateDescription.Text = "From:";

			startDate.Format = DateTimePickerFormat.Custom;
			startDate.CustomFormat = dateTimeFormat;
			startDate.Location = new Point(90, 14);
			startDate.Size = new Size(190, 20);
			startDate.TabIndex = 0;

			endDateDescription.Location = new Point(12, 47);
			endDateDescription.Size = new Size(70, 16);
			endDateDescription.Text = "To:";

			endDate.Format = DateTimePickerFormat.Custom;
			endDate.CustomFormat = dateTimeFormat;
			endDate.Location = new Point(90, 44);
			endDate.Size = new Size(190, 20);
			endDate.TabIndex = 1;

			ok.DialogResult = DialogResult.Yes;
			ok.Location = new Point(124, 80);
			ok.Size = new Size(75, 23);
			ok.TabIndex = 2;
			ok.Text = "OK";

			cancel.DialogResult = DialogResult.Cancel;
			cancel.Location = new Point(205, 80);
			cancel.Size = new Size(75, 23);
			cancel.TabIndex = 3;
			cancel.Text = "Cancel";

			AcceptButton = ok;
			CancelButton = cancel;
			ClientSize = new Size(292, 115);
			Controls.Add(startDateDescription);
			Controls.Add(startDate);
			Controls.Add(endDateDescription);
			Controls.Add(endDate);
			Controls.Add(ok);
			Controls.Add(cancel);
			FormBorderStyle = FormBorderStyle.FixedDialog;
			MaximizeBox = false;
			MinimizeBox = false;
			ShowInTaskbar = false;
			StartPosition = FormStartPosition.CenterParent;
			Text = "Historical Events";
			ResumeLayout(false);
		}

		#endregion

		#region Properties

		public DateTime StartDate
		{
			get
			{
				return startDate.Value;
			}
			set
			{
				startDate.Value = value;
			}
		}

		public DateTime EndDate
		{
			get
			{
				return endDate.Value;
			}
			set
			{
				endDate.Value = value;
			}
		}

		#endregion
	}
}
