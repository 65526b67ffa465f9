/*
 * Dialog that edits one stored operation. The two-argument constructor loads the Operation by id,
 * and Load copies its fields into the controls. Save checks both amounts again, writes the fields
 * back and calls Operation.Update. It then has the owning AccountForm refresh its filters and
 * operation list before closing. The validators set or clear text on the ErrorProvider, and Save
 * stops while either amount box still has error text.
 */
using System;
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;
using System.Globalization;

namespace obnevio
{
	/// <summary>
	/// Summary description for EditOperationForm.
	/// </summary>
	public class EditOperationForm : System.Windows.Forms.Form
	{
		private System.ComponentModel.IContainer components;
		private System.Windows.Forms.ErrorProvider EditOperationErrorProvider;
		private briderex.kToolStrip kToolStrip1;
		private System.Windows.Forms.ToolStripLabel toolStripLabel1;
		private briderex.kToolStripButton saveToolStripButton;
		private System.Windows.Forms.ToolStripSeparator toolStripSeparator1;
		private briderex.kToolStripButton cancelToolStripButton;
		private briderex.CollapsiblePanel collapsiblePanel1;
		private System.Windows.Forms.Label label2;
		private System.Windows.Forms.Label label1;
		private System.Windows.Forms.Label label3;
		private System.Windows.Forms.DateTimePicker DatePicker;
		private System.Windows.Forms.Label label4;
		private System.Windows.Forms.TextBox DescriptionBox;
		private System.Windows.Forms.TextBox ReceivedBox;
		private System.Windows.Forms.TextBox SpentBox;
		/// <summary>
		/// Set only by the two-argument constructor. With the parameterless one it stays null, and
		/// the Load handler's field reads throw.
		/// </summary>
		private Operation oper;
		/// <summary>
		/// Owning form, refreshed after a successful save.
		/// </summary>
		private AccountForm f;
		protected override void Dispose( bool disposing )
		{
			if( disposing )
			{
				if(components != null)
				{
					components.Dispose();
				}
			}
			base.Dispose( disposing );
		}

		private void InitializeComponent()
		{
			this.components = new System.ComponentModel.Container();
			System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(EditOperationForm));
			this.EditOperationErrorProvider = new System.Windows.Forms.ErrorProvider(this.components);
			this.kToolStrip1 = new briderex.kToolStrip();
			this.toolStripLabel1 = new System.Windows.Forms.ToolStripLabel();
			this.saveToolStripButton = new briderex.kToolStripButton();
			this.toolStripSeparator1 = new System.Windows.Forms.ToolStripSeparator();
			this.cancelToolStripButton = new briderex.kToolStripButton();
			this.collapsiblePanel1 = new briderex.CollapsiblePanel();
			this.label2 = new System.Windows.Forms.Label();
			this.label1 = new System.Windows.Forms.Label();
			this.label3 = new System.Windows.Forms.Label();
			this.DatePicker = new System.Windows.Forms.DateTimePicker();
			this.label4 = new System.Windows.Forms.Label();
			this.DescriptionBox = new System.Windows.Forms.TextBox();
			this.ReceivedBox = new System.Windows.Forms.TextBox();
			this.SpentBox = new System.Windows.Forms.TextBox();
			((System.ComponentModel.ISupportInitialize) (this.EditOperationErrorProvider)).BeginInit();
			this.kToolStrip1.SuspendLayout();
			this.collapsiblePanel1.SuspendLayout();
			this.SuspendLayout();
			// 
			// EditOperationErrorProvider
			// 
			this.EditOperationErrorProvider.BlinkStyle = System.Windows.Forms.ErrorBlinkStyle.NeverBlink;
			this.EditOperationErrorProvider.ContainerControl = this;
			// 
			// kToolStrip1
			// 
			this.kToolStrip1.BackColor = System.Drawing.Color.Black;
			this.kToolStrip1.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((System.Byte) (0)));
			this.kToolStrip1.GripStyle = System.Windows.Forms.ToolStripGripStyle.Hidden;
			this.kToolStrip1.Items.AddRange(new System.Windows.Forms.ToolStripItem[] {
																						 this.toolStripLabel1,
																						 this.saveToolStripButton,
																						 this.toolStripSeparator1,
																						 this.cancelToolStripButton});
			this.kToolStrip1.Location = new System.Drawing.Point(0, 0);
			this.kToolStrip1.Name = "kToolStrip1";
			this.kToolStrip1.RenderMode = System.Windows.Forms.ToolStripRenderMode.System;
			this.kToolStrip1.Size = new System.Drawing.Size(321, 44);
			this.kToolStrip1.TabIndex = 25;
			this.kToolStrip1.Text = "kToolStrip1";
			// 
			// toolStripLabel1
			// 
			this.toolStripLabel1.BackColor = System.Drawing.Color.Transparent;
			this.toolStripLabel1.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((System.Byte) (0)));
			this.toolStripLabel1.ForeColor = System.Drawing.Color.White;
			this.toolStripLabel1.Name = "toolStripLabel1";
			this.toolStripLabel1.Size = new System.Drawing.Size(87, 41);
			this.toolStripLabel1.Text = "Edit Operation";
			// 
			// saveToolStripButton
			// 
			this.saveToolStripButton.ArrowRightImage = null;
			this.saveToolStripButton.BackColor = System.Drawing.Color.Transparent;
			this.saveToolStripButton.BorderColorInner = System.Drawing.Color.FromArgb(((System.Byte) (130)), ((System.Byte) (148)), ((System.Byte) (174)));
			this.saveToolStripButton.BorderColorOuter = System.Drawing.Color.Black;
			this.saveToolStripButton.ControlText = "Save";
			this.saveToolStripButton.GradientLowerColorEnd = System.Drawing.Color.FromArgb(((System.Byte) (76)), ((System.Byte) (116)), ((System.Byte) (163)));
			this.saveToolStripButton.GradientLowerColorEndLight = System.Drawing.Color.Transparent;
			this.saveToolStripButton.GradientLowerColorEndPressed = System.Drawing.Color.Transparent;
			this.saveToolStripButton.GradientLowerColorStart = System.Drawing.Color.FromArgb(((System.Byte) (20)), ((System.Byte) (30)), ((System.Byte) (47)));
			this.saveToolStripButton.GradientLowerColorStartLight = System.Drawing.Color.Transparent;
			this.saveToolStripButton.GradientLowerColorStartPressed = System.Drawing.Color.Transparent;
			this.saveToolStripButton.GradientUpperColorEnd = System.Drawing.Color.FromArgb(((System.Byte) (55)), ((System.Byte) (67)), ((System.Byte) (88)));
			this.saveToolStripButton.GradientUpperColorEndLight = System.Drawing.Color.Transparent;
			this.saveToolStripButton.GradientUpperColorEndPressed = System.Drawing.Color.Transparent;
			this.saveToolStripButton.GradientUpperColorStart = System.Drawing.Color.FromArgb(((System.Byte) (147)), ((System.Byte) (152)), ((System.Byte) (170)));
			this.saveToolStripButton.GradientUpperColorStartLight = System.Drawing.Color.Transparent;
			this.saveToolStripButton.GradientUpperColorStartPressed = System.Drawing.Color.Transparent;
			this.saveToolStripButton.Icon = ((System.Drawing.Image) (resources.GetObject("saveToolStripButton.Icon")));
			this.saveToolStripButton.Name = "saveToolStripButton";
			this.saveToolStripButton.NormalForeColor = System.Drawing.Color.White;
			this.saveToolStripButton.OnClickForeColor = System.Drawing.Color.Empty;
			this.saveToolStripButton.OnHoverColor = true;
			this.saveToolStripButton.OnHoverForeColor = System.Drawing.Color.White;
			this.saveToolStripButton.Padding = new System.Windows.Forms.Padding(10);
			this.saveToolStripButton.Size = new System.Drawing.Size(72, 41);
			this.saveToolStripButton.Text = "New Ope";
			this.saveToolStripButton.TextImageRelation = briderex.kButton.TextImageRelationOptions.ImageAboveText;
			this.saveToolStripButton.Click += new System.EventHandler(this.SaveButton_Click);
			// 
			// toolStripSeparator1
			// 
			this.toolStripSeparator1.Name = "toolStripSeparator1";
			this.toolStripSeparator1.Size = new System.Drawing.Size(6, 44);
			// 
			// cancelToolStripButton
			// 
			this.cancelToolStripButton.ArrowRightImage = null;
			this.cancelToolStripButton.BackColor = System.Drawing.Color.Transparent;
			this.cancelToolStripButton.BorderColorInner = System.Drawing.Color.FromArgb(((System.Byte) (130)), ((System.Byte) (148)), ((System.Byte) (174)));
			this.cancelToolStripButton.BorderColorOuter = System.Drawing.Color.Black;
			this.cancelToolStripButton.ControlText = "Cancel";
			this.cancelToolStripButton.GradientLowerColorEnd = System.Drawing.Color.FromArgb(((System.Byte) (76)), ((System.Byte) (116)), ((System.Byte) (163)));
			this.cancelToolStripButton.GradientLowerColorEndLight = System.Drawing.Color.Transparent;
			this.cancelToolStripButton.GradientLowerColorEndPressed = System.Drawing.Color.Transparent;
			this.cancelToolStripButton.GradientLowerColorStart = System.Drawing.Color.FromArgb(((System.Byte) (20)), ((System.Byte) (30)), ((System.Byte) (47)));
			this.cancelToolStripButton.GradientLowerColorStartLight = System.Drawing.Color.Transparent;
			this.cancelToolStripButton.GradientLowerColorStartPressed = System.Drawing.Color.Transparent;
			this.cancelToolStripButton.GradientUpperColorEnd = System.Drawing.Color.FromArgb(((System.Byte) (55)), ((System.Byte) (67)), ((System.Byte) (88)));
			this.cancelToolStripButton.GradientUpperColorEndLight = System.Drawing.Color.Transparent;
			this.cancelToolStripButton.GradientUpperColorEndPressed = System.Drawing.Color.Transparent;
			this.cancelToolStripButton.GradientUpperColorStart = System.Drawing.Color.FromArgb(((System.Byte) (147)), ((System.Byte) (152)), ((System.Byte) (170)));
			this.cancelToolStripButton.GradientUpperColorStartLight = System.Drawing.Color.Transparent;
			this.cancelToolStripButton.GradientUpperColorStartPressed = System.Drawing.Color.Transparent;
			this.cancelToolStripButton.Icon = ((System.Drawing.Image) (resources.GetObject("cancelToolStripButton.Icon")));
			this.cancelToolStripButton.Name = "cancelToolStripButton";
			this.cancelToolStripButton.NormalForeColor = System.Drawing.Color.White;
			this.cancelToolStripButton.OnClickForeColor = System.Drawing.Color.Empty;
			this.cancelToolStripButton.OnHoverColor = true;
			this.cancelToolStripButton.OnHoverForeColor = System.Drawing.Color.White;
			this.cancelToolStripButton.Padding = new System.Windows.Forms.Padding(10);
			this.cancelToolStripButton.Size = new System.Drawing.Size(80, 41);
			this.cancelToolStripButton.Text = "New Account";
			this.cancelToolStripButton.TextImageRelation = briderex.kButton.TextImageRelationOptions.ImageAboveText;
			this.cancelToolStripButton.Click += new System.EventHandler(this.CancelButton_Click);
			// 
			// collapsiblePanel1
			// 
			this.collapsiblePanel1.ArrowRightImage = ((System.Drawing.Image) (resources.GetObject("collapsiblePanel1.ArrowRightImage")));
			this.collapsiblePanel1.Controls.Add(this.SpentBox);
			this.collapsiblePanel1.Controls.Add(this.ReceivedBox);
			this.collapsiblePanel1.Controls.Add(this.DescriptionBox);
			this.collapsiblePanel1.Controls.Add(this.label4);
			this.collapsiblePanel1.Controls.Add(this.DatePicker);
			this.collapsiblePanel1.Controls.Add(this.label3);
			this.collapsiblePanel1.Controls.Add(this.label1);
			this.collapsiblePanel1.Controls.Add(this.label2);
			this.collapsiblePanel1.Dock = System.Windows.Forms.DockStyle.Fill;
			this.collapsiblePanel1.ExpandedHeight = 139;
			this.collapsiblePanel1.Location = new System.Drawing.Point(0, 44);
			this.collapsiblePanel1.Name = "collapsiblePanel1";
			this.collapsiblePanel1.Size = new System.Drawing.Size(321, 139);
			this.collapsiblePanel1.TabIndex = 26;
			this.collapsiblePanel1.Title = "Operation Details";
			// 
			// label2
			// 
			this.label2.AutoSize = true;
			this.label2.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((System.Byte) (0)));
			this.label2.Location = new System.Drawing.Point(31, 57);
			this.label2.Name = "label2";
			this.label2.Size = new System.Drawing.Size(59, 13);
			this.label2.TabIndex = 7;
			this.label2.Text = "Received";
			// 
			// label1
			// 
			this.label1.AutoSize = true;
			this.label1.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((System.Byte) (0)));
			this.label1.Location = new System.Drawing.Point(19, 31);
			this.label1.Name = "label1";
			this.label1.Size = new System.Drawing.Size(71, 13);
			this.label1.TabIndex = 6;
			this.label1.Text = "Description";
			// 
			// label3
			// 
			this.label3.AutoSize = true;
			this.label3.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((System.Byte) (0)));
			this.label3.Location = new System.Drawing.Point(56, 109);
			this.label3.Name = "label3";
			this.label3.Size = new System.Drawing.Size(34, 13);
			this.label3.TabIndex = 8;
			this.label3.Text = "Date";
			// 
			// DatePicker
			// 
			this.DatePicker.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((System.Byte) (0)));
			this.DatePicker.Format = System.Windows.Forms.DateTimePickerFormat.Short;
			this.DatePicker.Location = new System.Drawing.Point(96, 106);
			this.DatePicker.Name = "DatePicker";
			this.DatePicker.Size = new System.Drawing.Size(100, 21);
			this.DatePicker.TabIndex = 3;
			// 
			// label4
			// 
			this.label4.AutoSize = true;
			this.label4.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((System.Byte) (0)));
			this.label4.Location = new System.Drawing.Point(50, 83);
			this.label4.Name = "label4";
			this.label4.Size = new System.Drawing.Size(40, 13);
			this.label4.TabIndex = 9;
			this.label4.Text = "Spent";
			// 
			// DescriptionBox
			// 
			this.DescriptionBox.Anchor = ((System.Windows.Forms.AnchorStyles) (((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) 
				| System.Windows.Forms.AnchorStyles.Right)));
			this.DescriptionBox.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((System.Byte) (0)));
			this.DescriptionBox.Location = new System.Drawing.Point(96, 28);
			this.DescriptionBox.Name = "DescriptionBox";
			this.DescriptionBox.Size = new System.Drawing.Size(204, 21);
			this.DescriptionBox.TabIndex = 0;
			// 
			// ReceivedBox
			// 
			this.ReceivedBox.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((System.Byte) (0)));
			this.ReceivedBox.Location = new System.Drawing.Point(96, 54);
			this.ReceivedBox.Name = "ReceivedBox";
			this.ReceivedBox.Size = new System.Drawing.Size(100, 21);
			this.ReceivedBox.TabIndex = 1;
			this.ReceivedBox.Text = "0";
			this.ReceivedBox.Validating += new System.ComponentModel.CancelEventHandler(this.ReceivedBox_Validating);
			// 
			// SpentBox
			// 
			this.SpentBox.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((System.Byte) (0)));
			this.SpentBox.Location = new System.Drawing.Point(96, 80);
			this.SpentBox.Name = "SpentBox";
			this.SpentBox.Size = new System.Drawing.Size(100, 21);
			this.SpentBox.TabIndex = 2;
			this.SpentBox.Text = "0";
			this.SpentBox.Validating += new System.ComponentModel.CancelEventHandler(this.SpentBox_Validating);
			// 
			// EditOperationForm
			// 
			this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
			this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
			this.BackColor = System.Drawing.Color.White;
			this.ClientSize = new System.Drawing.Size(321, 183);
			this.Controls.Add(this.collapsiblePanel1);
			this.Controls.Add(this.kToolStrip1);
			this.Icon = ((System.Drawing.Icon) (resources.GetObject("$this.Icon")));
			this.MaximizeBox = false;
			this.MinimizeBox = false;
			this.Name = "EditOperationForm";
			this.Text = "Edit Operation";
			this.Load += new System.EventHandler(this.EditOperationForm_Load);
			((System.ComponentModel.ISupportInitialize) (this.EditOperationErrorProvider)).EndInit();
			this.kToolStrip1.ResumeLayout(false);
			this.kToolStrip1.PerformLayout();
			this.collapsiblePanel1.ResumeLayout(false);
			this.collapsiblePanel1.PerformLayout();
			this.ResumeLayout(false);
			this.PerformLayout();
		}

		public EditOperationForm()
		{
			InitializeComponent();
		}
		
		public EditOperationForm(int Id, AccountForm f)
		{
			// Loaded before InitializeComponent, so the operation is ready by the time Load fills
			// the controls.
			oper = new Operation(Id);
			this.f = f;
			
			InitializeComponent();
		}
		
		private void EditOperationForm_Load(object sender, System.EventArgs e)
		{
			this.DescriptionBox.Text = oper.Description;
			// Formatted with the current culture, which is the same culture decimal.Parse uses
			// when Save reads the value back.
			this.ReceivedBox.Text = oper.Received.ToString();
			this.SpentBox.Text = oper.Spent.ToString();
			this.DatePicker.Value = oper.Date;
		}

		private void CancelButton_Click(object sender, System.EventArgs e)
		{
			this.Close();
		}

		private void SaveButton_Click(object sender, System.EventArgs e)
		{
			// Checks both boxes explicitly, so a box the user never left is still validated. The
			// CancelEventArgs are discarded, and only the error provider text decides what happens
			// next.
			ReceivedBox_Validating(this.ReceivedBox, new CancelEventArgs());
			SpentBox_Validating(this.SpentBox, new CancelEventArgs());
			// A cleared error is "", so the joined length is nonzero exactly when at least one box
			// has an error.
			if((this.EditOperationErrorProvider.GetError(this.ReceivedBox) + this.EditOperationErrorProvider.GetError(this.SpentBox)).Length != 0)
			{
				MessageBox.Show("Please fix all errors before continuing.");
				return;
			}
			// Preenche os campos
			oper.Description = this.DescriptionBox.Text;
			oper.Date = this.DatePicker.Value;
			// Typing "-12.50" stores 12.50. Which box holds the amount, not its sign, decides
			// whether it counts as received or spent.
			oper.Received = Math.Abs(decimal.Parse(this.ReceivedBox.Text, NumberStyles.Currency));
			oper.Spent = Math.Abs(decimal.Parse(this.SpentBox.Text, NumberStyles.Currency));
			oper.Update();
			// Refreshes the owning list so it shows the edited values.
			f.SetupFilters();
			f.UpdateOperationsListView();
			// Close the window
			this.Close();
		}

		/// <summary>
		/// NumberStyles.Currency follows the current culture and also accepts symbols, group
		/// separators, signs and parentheses. Under en-US, "$1,234.50" parses to 1234.50, while an
		/// empty box fails and sets the error.
		/// </summary>
		private void ReceivedBox_Validating(object sender, System.ComponentModel.CancelEventArgs e)
		{
			try
			{ 
				decimal.Parse(ReceivedBox.Text, NumberStyles.Currency);
				this.EditOperationErrorProvider.SetError(ReceivedBox, "");
			}
			catch(Exception)
			{
				this.EditOperationErrorProvider.SetError(ReceivedBox, "Received should contain only digits and the decimal separator.");
			}
		}

		/// <summary>
		/// Same check as for ReceivedBox, applied to the spent amount.
		/// </summary>
		private void SpentBox_Validating(object sender, System.ComponentModel.CancelEventArgs e)
		{
			try
			{ 
				decimal.Parse(SpentBox.Text, NumberStyles.Currency);
				this.EditOperationErrorProvider.SetError(SpentBox, "");
			}
			catch(Exception)
			{
				this.EditOperationErrorProvider.SetError(SpentBox, "Spent should contain only digits and the decimal separator.");
			}
		}
	}
}
