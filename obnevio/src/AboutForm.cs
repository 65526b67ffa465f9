/*
 * An about dialog. When the form loads, the registration labels are filled from application
 * settings, and the trial end date is shown only when the settings say the copy is not registered.
 * Otherwise the expiry label keeps its "n/a" placeholder. Two toolbar buttons open web pages
 * through the shell, and a third closes the dialog.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;
using briderex;

namespace obnevio
{
	public class AboutForm : Form
	{
		private IContainer components;

		private Panel panel1;

		private PictureBox pictureBox3;

		private PictureBox pictureBox2;

		private Label label1;

		private Label label2;

		private Label label3;

		private Label AboutVersionLabel;

		private Label RegisteredToLabel;

		private Label RegistrationKeyLabel;

		private Label label4;

		private Label ExpirationLabel;

		private kToolStrip kToolStrip1;

		private ToolStripLabel toolStripLabel1;

		private kToolStripButton productPageToolStripButton;

		private kToolStripButton supportPageToolStripButton;

		private ToolStripSeparator toolStripSeparator1;

		private kToolStripButton cancelToolStripButton;

		protected override void Dispose(bool disposing)
		{
			if (disposing && components != null)
			{
				components.Dispose();
			}
			base.Dispose(disposing);
		}

		private void InitializeComponent()
		{
			ComponentResourceManager resources = new ComponentResourceManager(typeof(AboutForm));
			panel1 = new Panel();
			pictureBox3 = new PictureBox();
			pictureBox2 = new PictureBox();
			label1 = new Label();
			label2 = new Label();
			label3 = new Label();
			AboutVersionLabel = new Label();
			RegisteredToLabel = new Label();
			RegistrationKeyLabel = new Label();
			label4 = new Label();
			ExpirationLabel = new Label();
			kToolStrip1 = new kToolStrip();
			toolStripLabel1 = new ToolStripLabel();
			productPageToolStripButton = new kToolStripButton();
			supportPageToolStripButton = new kToolStripButton();
			toolStripSeparator1 = new ToolStripSeparator();
			cancelToolStripButton = new kToolStripButton();
			panel1.SuspendLayout();
			((ISupportInitialize)pictureBox3).BeginInit();
			((ISupportInitialize)pictureBox2).BeginInit();
			kToolStrip1.SuspendLayout();
			SuspendLayout();
			panel1.BackColor = Color.White;
			panel1.Controls.Add(pictureBox3);
			panel1.Controls.Add(pictureBox2);
			panel1.Dock = DockStyle.Top;
			panel1.Location = new Point(0, 44);
			panel1.Name = "panel1";
			panel1.Size = new Size(370, 100);
			panel1.TabIndex = 1;
			pictureBox3.Image = (Image)resources.GetObject("pictureBox3.Image");
			pictureBox3.Location = new Point(6, 48);
			pictureBox3.Name = "pictureBox3";
			pictureBox3.Size = new Size(350, 43);
			pictureBox3.SizeMode = PictureBoxSizeMode.AutoSize;
			pictureBox3.TabIndex = 6;
			pictureBox3.TabStop = false;
			pictureBox2.Image = (Image)resources.GetObject("pictureBox2.Image");
			pictureBox2.Location = new Point(6, 3);
			pictureBox2.Name = "pictureBox2";
			pictureBox2.Size = new Size(125, 43);
			pictureBox2.SizeMode = PictureBoxSizeMode.AutoSize;
			pictureBox2.TabIndex = 5;
			pictureBox2.TabStop = false;
			label1.AutoSize = true;
			label1.Font = new Font("Tahoma", 8.25f, FontStyle.Bold, GraphicsUnit.Point, 0);
			label1.Location = new Point(60, 157);
			label1.Name = "label1";
			label1.Size = new Size(49, 13);
			label1.TabIndex = 2;
			label1.Text = "Version";
			label2.AutoSize = true;
			label2.Font = new Font("Tahoma", 8.25f, FontStyle.Bold, GraphicsUnit.Point, 0);
			label2.Location = new Point(25, 179);
			label2.Name = "label2";
			label2.Size = new Size(84, 13);
			label2.TabIndex = 3;
			label2.Text = "Registered to";
			label3.AutoSize = true;
			label3.Font = new Font("Tahoma", 8.25f, FontStyle.Bold, GraphicsUnit.Point, 0);
			label3.Location = new Point(8, 201);
			label3.Name = "label3";
			label3.Size = new Size(101, 13);
			label3.TabIndex = 4;
			label3.Text = "Registration key";
			AboutVersionLabel.AutoSize = true;
			AboutVersionLabel.Font = new Font("Tahoma", 8.25f, FontStyle.Regular, GraphicsUnit.Point, 0);
			AboutVersionLabel.Location = new Point(114, 157);
			AboutVersionLabel.Name = "AboutVersionLabel";
			AboutVersionLabel.Size = new Size(33, 13);
			AboutVersionLabel.TabIndex = 5;
			AboutVersionLabel.Text = "1.0.0";
			RegisteredToLabel.AutoSize = true;
			RegisteredToLabel.Font = new Font("Tahoma", 8.25f, FontStyle.Regular, GraphicsUnit.Point, 0);
			RegisteredToLabel.Location = new Point(114, 179);
			RegisteredToLabel.Name = "RegisteredToLabel";
			RegisteredToLabel.Size = new Size(23, 13);
			RegisteredToLabel.TabIndex = 6;
			RegisteredToLabel.Text = "n/a";
			RegistrationKeyLabel.AutoSize = true;
			RegistrationKeyLabel.Font = new Font("Tahoma", 8.25f, FontStyle.Regular, GraphicsUnit.Point, 0);
			RegistrationKeyLabel.Location = new Point(114, 201);
			RegistrationKeyLabel.Name = "RegistrationKeyLabel";
			RegistrationKeyLabel.Size = new Size(23, 13);
			RegistrationKeyLabel.TabIndex = 7;
			RegistrationKeyLabel.Text = "n/a";
			label4.AutoSize = true;
			label4.Font = new Font("Tahoma", 8.25f, FontStyle.Bold, GraphicsUnit.Point, 0);
			label4.Location = new Point(61, 223);
			label4.Name = "label4";
			label4.Size = new Size(48, 13);
			label4.TabIndex = 8;
			label4.Text = "Expires";
			ExpirationLabel.AutoSize = true;
			ExpirationLabel.Font = new Font("Tahoma", 8.25f, FontStyle.Regular, GraphicsUnit.Point, 0);
			ExpirationLabel.Location = new Point(114, 223);
			ExpirationLabel.Name = "ExpirationLabel";
			ExpirationLabel.Size = new Size(23, 13);
			ExpirationLabel.TabIndex = 9;
			ExpirationLabel.Text = "n/a";
			kToolStrip1.BackColor = Color.Black;
			kToolStrip1.Font = new Font("Tahoma", 8.25f, FontStyle.Regular, GraphicsUnit.Point, 0);
			kToolStrip1.GripStyle = ToolStripGripStyle.Hidden;
			kToolStrip1.Items.AddRange(new ToolStripItem[5]
			{
				toolStripLabel1,
				productPageToolStripButton,
				supportPageToolStripButton,
				toolStripSeparator1,
				cancelToolStripButton
			});
			kToolStrip1.Location = new Point(0, 0);
			kToolStrip1.Name = "kToolStrip1";
			kToolStrip1.RenderMode = ToolStripRenderMode.System;
			kToolStrip1.Size = new Size(370, 44);
			kToolStrip1.TabIndex = 23;
			kToolStrip1.Text = "kToolStrip1";
			toolStripLabel1.BackColor = Color.Transparent;
			toolStripLabel1.Font = new Font("Tahoma", 8.25f, FontStyle.Bold, GraphicsUnit.Point, 0);
			toolStripLabel1.ForeColor = Color.White;
			toolStripLabel1.Name = "toolStripLabel1";
			toolStripLabel1.Size = new Size(41, 41);
			toolStripLabel1.Text = "About";
			productPageToolStripButton.ArrowRightImage = null;
			productPageToolStripButton.BackColor = Color.Transparent;
			productPageToolStripButton.BorderColorInner = Color.FromArgb(130, 148, 174);
			productPageToolStripButton.BorderColorOuter = Color.Black;
			productPageToolStripButton.ControlText = "Product Page";
			productPageToolStripButton.GradientLowerColorEnd = Color.FromArgb(76, 116, 163);
			productPageToolStripButton.GradientLowerColorEndLight = Color.Transparent;
			productPageToolStripButton.GradientLowerColorEndPressed = Color.Transparent;
			productPageToolStripButton.GradientLowerColorStart = Color.FromArgb(20, 30, 47);
			productPageToolStripButton.GradientLowerColorStartLight = Color.Transparent;
			productPageToolStripButton.GradientLowerColorStartPressed = Color.Transparent;
			productPageToolStripButton.GradientUpperColorEnd = Color.FromArgb(55, 67, 88);
			productPageToolStripButton.GradientUpperColorEndLight = Color.Transparent;
			productPageToolStripButton.GradientUpperColorEndPressed = Color.Transparent;
			productPageToolStripButton.GradientUpperColorStart = Color.FromArgb(147, 152, 170);
			productPageToolStripButton.GradientUpperColorStartLight = Color.Transparent;
			productPageToolStripButton.GradientUpperColorStartPressed = Color.Transparent;
			productPageToolStripButton.Icon = (Image)resources.GetObject("productPageToolStripButton.Icon");
			productPageToolStripButton.Name = "productPageToolStripButton";
			productPageToolStripButton.NormalForeColor = Color.White;
			productPageToolStripButton.OnClickForeColor = Color.Empty;
			productPageToolStripButton.OnHoverColor = true;
			productPageToolStripButton.OnHoverForeColor = Color.White;
			productPageToolStripButton.Padding = new Padding(10);
			productPageToolStripButton.Size = new Size(112, 41);
			productPageToolStripButton.Text = "New Ope";
			productPageToolStripButton.TextImageRelation = kButton.TextImageRelationOptions.ImageBeforeText;
			productPageToolStripButton.Click += productPageToolStripButton_Click;
			supportPageToolStripButton.ArrowRightImage = null;
			supportPageToolStripButton.BackColor = Color.Transparent;
			supportPageToolStripButton.BorderColorInner = Color.FromArgb(130, 148, 174);
			supportPageToolStripButton.BorderColorOuter = Color.Black;
			supportPageToolStripButton.ControlText = "Support Page";
			supportPageToolStripButton.GradientLowerColorEnd = Color.FromArgb(76, 116, 163);
			supportPageToolStripButton.GradientLowerColorEndLight = Color.Transparent;
			supportPageToolStripButton.GradientLowerColorEndPressed = Color.Transparent;
			supportPageToolStripButton.GradientLowerColorStart = Color.FromArgb(20, 30, 47);
			supportPageToolStripButton.GradientLowerColorStartLight = Color.Transparent;
			supportPageToolStripButton.GradientLowerColorStartPressed = Color.Transparent;
			supportPageToolStripButton.GradientUpperColorEnd = Color.FromArgb(55, 67, 88);
			supportPageToolStripButton.GradientUpperColorEndLight = Color.Transparent;
			supportPageToolStripButton.GradientUpperColorEndPressed = Color.Transparent;
			supportPageToolStripButton.GradientUpperColorStart = Color.FromArgb(147, 152, 170);
			supportPageToolStripButton.GradientUpperColorStartLight = Color.Transparent;
			supportPageToolStripButton.GradientUpperColorStartPressed = Color.Transparent;
			supportPageToolStripButton.Icon = (Image)resources.GetObject("supportPageToolStripButton.Icon");
			supportPageToolStripButton.Name = "supportPageToolStripButton";
			supportPageToolStripButton.NormalForeColor = Color.White;
			supportPageToolStripButton.OnClickForeColor = Color.Empty;
			supportPageToolStripButton.OnHoverColor = true;
			supportPageToolStripButton.OnHoverForeColor = Color.White;
			supportPageToolStripButton.Padding = new Padding(10);
			supportPageToolStripButton.Size = new Size(113, 41);
			supportPageToolStripButton.Text = "New Ope";
			supportPageToolStripButton.TextImageRelation = kButton.TextImageRelationOptions.ImageBeforeText;
			supportPageToolStripButton.Click += supportPageToolStripButton_Click;
			toolStripSeparator1.Name = "toolStripSeparator1";
			toolStripSeparator1.Size = new Size(6, 44);
			cancelToolStripButton.ArrowRightImage = null;
			cancelToolStripButton.BackColor = Color.Transparent;
			cancelToolStripButton.BorderColorInner = Color.FromArgb(130, 148, 174);
			cancelToolStripButton.BorderColorOuter = Color.Black;
			cancelToolStripButton.ControlText = "Close";
			cancelToolStripButton.GradientLowerColorEnd = Color.FromArgb(76, 116, 163);
			cancelToolStripButton.GradientLowerColorEndLight = Color.Transparent;
			cancelToolStripButton.GradientLowerColorEndPressed = Color.Transparent;
			cancelToolStripButton.GradientLowerColorStart = Color.FromArgb(20, 30, 47);
			cancelToolStripButton.GradientLowerColorStartLight = Color.Transparent;
			cancelToolStripButton.GradientLowerColorStartPressed = Color.Transparent;
			cancelToolStripButton.GradientUpperColorEnd = Color.FromArgb(55, 67, 88);
			cancelToolStripButton.GradientUpperColorEndLight = Color.Transparent;
			cancelToolStripButton.GradientUpperColorEndPressed = Color.Transparent;
			cancelToolStripButton.GradientUpperColorStart = Color.FromArgb(147, 152, 170);
			cancelToolStripButton.GradientUpperColorStartLight = Color.Transparent;
			cancelToolStripButton.GradientUpperColorStartPressed = Color.Transparent;
			cancelToolStripButton.Icon = (Image)resources.GetObject("cancelToolStripButton.Icon");
			cancelToolStripButton.Name = "cancelToolStripButton";
			cancelToolStripButton.NormalForeColor = Color.White;
			cancelToolStripButton.OnClickForeColor = Color.Empty;
			cancelToolStripButton.OnHoverColor = true;
			cancelToolStripButton.OnHoverForeColor = Color.White;
			cancelToolStripButton.Padding = new Padding(10);
			cancelToolStripButton.Size = new Size(74, 41);
			cancelToolStripButton.Text = "New Account";
			cancelToolStripButton.TextImageRelation = kButton.TextImageRelationOptions.ImageBeforeText;
			cancelToolStripButton.Click += cancelToolStripButton_Click;
			base.AutoScaleDimensions = new SizeF(6f, 13f);
			base.AutoScaleMode = AutoScaleMode.Font;
			base.ClientSize = new Size(370, 253);
			base.Controls.Add(ExpirationLabel);
			base.Controls.Add(label4);
			base.Controls.Add(RegistrationKeyLabel);
			base.Controls.Add(RegisteredToLabel);
			base.Controls.Add(AboutVersionLabel);
			base.Controls.Add(label3);
			base.Controls.Add(label2);
			base.Controls.Add(label1);
			base.Controls.Add(panel1);
			base.Controls.Add(kToolStrip1);
			base.FormBorderStyle = FormBorderStyle.FixedSingle;
			base.Icon = (Icon)resources.GetObject("$this.Icon");
			base.MaximizeBox = false;
			base.MinimizeBox = false;
			base.Name = "AboutForm";
			base.Text = "About kHomeAccounting";
			base.Load += AboutForm_Load;
			panel1.ResumeLayout(false);
			panel1.PerformLayout();
			((ISupportInitialize)pictureBox3).EndInit();
			((ISupportInitialize)pictureBox2).EndInit();
			kToolStrip1.ResumeLayout(false);
			kToolStrip1.PerformLayout();
			ResumeLayout(false);
			PerformLayout();
		}

		public AboutForm()
		{
			// InitializeComponent must run first so the label fields exist before the Load handler
			// writes to them.
			InitializeComponent();
		}

		private void cancelToolStripButton_Click(object sender, EventArgs e)
		{
			Close();
		}

		private void AboutForm_Load(object sender, EventArgs e)
		{
			RegisteredToLabel.Text = Properties.Settings.Default.RegisteredTo;
			RegistrationKeyLabel.Text = Properties.Settings.Default.RegistrationKey;
			// A registered copy skips this step, so ExpirationLabel keeps the "n/a" text set in
			// InitializeComponent.
			if (!Properties.Settings.Default.IsRegistered)
			{
				// The "D" format uses the current culture's long date pattern rather than a fixed
				// layout.
				ExpirationLabel.Text = Properties.Settings.Default.TrialEnd.ToString("D");
			}
		}

		private void productPageToolStripButton_Click(object sender, EventArgs e)
		{
			string url = "http://www.homesoft.example/products/khomeaccounting.html";
			// Process.Start with a URL passes it to the system's default handler, typically a
			// browser.
			System.Diagnostics.Process.Start(url);
		}

		private void supportPageToolStripButton_Click(object sender, EventArgs e)
		{
			string url = "http://www.homesoft.example/support.html";
			System.Diagnostics.Process.Start(url);
		}
	}
}
