namespace FlowerOfLifeGenerator.Forms
{
	partial class PointMapDialog
	{
		/// <summary>
		/// Required designer variable.
		/// </summary>
		private System.ComponentModel.IContainer components = null;

		/// <summary>
		/// Clean up any resources being used.
		/// </summary>
		/// <param name="disposing">true if managed resources should be disposed; otherwise, false.</param>
		protected override void Dispose(bool disposing)
		{
			if (disposing && (components != null))
			{
				components.Dispose();
			}

			base.Dispose(disposing);
		}

		#region Windows Form Designer generated code

		/// <summary>
		/// Required method for Designer support - do not modify
		/// the contents of this method with the code editor.
		/// </summary>
		private void InitializeComponent()
		{
			this.textPoints = new System.Windows.Forms.TextBox();
			this.labelDecimals = new System.Windows.Forms.Label();
			this.numericDecimals = new System.Windows.Forms.NumericUpDown();
			this.labelFormat = new System.Windows.Forms.Label();
			this.textFormat = new System.Windows.Forms.TextBox();
			this.labelError = new System.Windows.Forms.Label();
			this.buttonClose = new System.Windows.Forms.Button();
			((System.ComponentModel.ISupportInitialize)(this.numericDecimals)).BeginInit();
			this.SuspendLayout();
			// 
			// textPoints
			// 
			this.textPoints.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom) 
            | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
			this.textPoints.Location = new System.Drawing.Point(12, 12);
			this.textPoints.Multiline = true;
			this.textPoints.Name = "textPoints";
			this.textPoints.ReadOnly = true;
			this.textPoints.ScrollBars = System.Windows.Forms.ScrollBars.Both;
			this.textPoints.Size = new System.Drawing.Size(360, 250);
			this.textPoints.TabIndex = 0;
			this.textPoints.WordWrap = false;
			// 
			// labelDecimals
			// 
			this.labelDecimals.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left)));
			this.labelDecimals.AutoSize = true;
			this.labelDecimals.Location = new System.Drawing.Point(12, 275);
			this.labelDecimals.Name = "labelDecimals";
			this.labelDecimals.Size = new System.Drawing.Size(88, 15);
			this.labelDecimals.TabIndex = 1;
			this.labelDecimals.Text = "Decimal places:";
			// 
			// numericDecimals
			// 
			this.numericDecimals.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left)));
			this.numericDecimals.Location = new System.Drawing.Point(110, 272);
			this.numericDecimals.Maximum = new decimal(new int[] {
            15,
            0,
            0,
            0});
			this.numericDecimals.Name = "numericDecimals";
			this.numericDecimals.Size = new System.Drawing.Size(60, 23);
			this.numericDecimals.TabIndex = 2;
			this.numericDecimals.ValueChanged += new System.EventHandler(this.numericDecimals_ValueChanged);
			// 
			// labelFormat
			// 
			this.labelFormat.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left)));
			this.labelFormat.AutoSize = true;
			this.labelFormat.Location = new System.Drawing.Point(12, 304);
			this.labelFormat.Name = "labelFormat";
			this.labelFormat.Size = new System.Drawing.Size(152, 15);
			this.labelFormat.TabIndex = 3;
			this.labelFormat.Text = "Format ({0} = x, {1} = y):";
			// 
			// textFormat
			// 
			this.textFormat.AcceptsReturn = true;
			this.textFormat.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
			this.textFormat.Location = new System.Drawing.Point(12, 322);
			this.textFormat.Multiline = true;
			this.textFormat.Name = "textFormat";
			this.textFormat.Size = new System.Drawing.Size(360, 44);
			this.textFormat.TabIndex = 4;
			this.textFormat.TextChanged += new System.EventHandler(this.textFormat_TextChanged);
			// 
			// labelError
			// 
			this.labelError.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
			this.labelError.ForeColor = System.Drawing.Color.Firebrick;
			this.labelError.Location = new System.Drawing.Point(12, 372);
			this.labelError.Name = "labelError";
			this.labelError.Size = new System.Drawing.Size(279, 30);
			this.labelError.TabIndex = 5;
			// 
			// buttonClose
			// 
			this.buttonClose.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right)));
			this.buttonClose.DialogResult = System.Windows.Forms.DialogResult.Cancel;
			this.buttonClose.Location = new System.Drawing.Point(297, 376);
			this.buttonClose.Name = "buttonClose";
			this.buttonClose.Size = new System.Drawing.Size(75, 23);
			this.buttonClose.TabIndex = 6;
			this.buttonClose.Text = "Close";
			this.buttonClose.UseVisualStyleBackColor = true;
			// 
			// PointMapDialog
			// 
			this.AutoScaleDimensions = new System.Drawing.SizeF(7F, 15F);
			this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
			this.CancelButton = this.buttonClose;
			this.ClientSize = new System.Drawing.Size(384, 411);
			this.Controls.Add(this.buttonClose);
			this.Controls.Add(this.labelError);
			this.Controls.Add(this.textFormat);
			this.Controls.Add(this.labelFormat);
			this.Controls.Add(this.numericDecimals);
			this.Controls.Add(this.labelDecimals);
			this.Controls.Add(this.textPoints);
			this.Font = new System.Drawing.Font("Segoe UI", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
			this.MaximizeBox = false;
			this.MinimizeBox = false;
			this.Name = "PointMapDialog";
			this.ShowIcon = false;
			this.ShowInTaskbar = false;
			this.StartPosition = System.Windows.Forms.FormStartPosition.CenterParent;
			this.Text = "Point Map";
			((System.ComponentModel.ISupportInitialize)(this.numericDecimals)).EndInit();
			this.ResumeLayout(false);
			this.PerformLayout();
		}

		#endregion

		private System.Windows.Forms.TextBox textPoints;
		private System.Windows.Forms.Label labelDecimals;
		private System.Windows.Forms.NumericUpDown numericDecimals;
		private System.Windows.Forms.Label labelFormat;
		private System.Windows.Forms.TextBox textFormat;
		private System.Windows.Forms.Label labelError;
		private System.Windows.Forms.Button buttonClose;
	}
}
