namespace SpLightTexConverterFormsApp.Utility
{
    partial class Uc_ColorPicker
    {
        /// <summary>
        /// 必要なデザイナー変数です。
        /// </summary>
        private System.ComponentModel.IContainer components = null;

        /// <summary>
        /// 使用中のリソースをすべてクリーンアップします。
        /// </summary>
        /// <param name="disposing">マネージド リソースを破棄する場合は true を指定し、その他の場合は false を指定します。</param>
        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        #region コンポーネント デザイナーで生成されたコード

        private void InitializeComponent()
        {
            this.flowLayoutPanel1 = new System.Windows.Forms.FlowLayoutPanel();
            this.buttonColor = new System.Windows.Forms.Button();
            this.pictureBoxColor = new System.Windows.Forms.PictureBox();
            this.labelColor = new System.Windows.Forms.Label();
            this.colorDialogPicker = new System.Windows.Forms.ColorDialog();
            this.flowLayoutPanel1.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.pictureBoxColor)).BeginInit();
            this.SuspendLayout();
            // 
            // flowLayoutPanel1
            // 
            this.flowLayoutPanel1.Controls.Add(this.buttonColor);
            this.flowLayoutPanel1.Controls.Add(this.pictureBoxColor);
            this.flowLayoutPanel1.Controls.Add(this.labelColor);
            this.flowLayoutPanel1.Dock = System.Windows.Forms.DockStyle.Fill;
            this.flowLayoutPanel1.Location = new System.Drawing.Point(0, 0);
            this.flowLayoutPanel1.Name = "flowLayoutPanel1";
            this.flowLayoutPanel1.Size = new System.Drawing.Size(289, 28);
            this.flowLayoutPanel1.TabIndex = 19;
            this.flowLayoutPanel1.WrapContents = false;
            // 
            // buttonColor
            // 
            this.buttonColor.Location = new System.Drawing.Point(3, 3);
            this.buttonColor.Name = "buttonColor";
            this.buttonColor.Size = new System.Drawing.Size(28, 23);
            this.buttonColor.TabIndex = 5;
            this.buttonColor.Tag = "";
            this.buttonColor.Text = "...";
            this.buttonColor.UseVisualStyleBackColor = true;
            this.buttonColor.Click += new System.EventHandler(this.buttonColor_Click);
            // 
            // pictureBoxColor
            // 
            this.pictureBoxColor.BackColor = System.Drawing.Color.Teal;
            this.pictureBoxColor.Location = new System.Drawing.Point(37, 3);
            this.pictureBoxColor.Name = "pictureBoxColor";
            this.pictureBoxColor.Size = new System.Drawing.Size(23, 23);
            this.pictureBoxColor.TabIndex = 4;
            this.pictureBoxColor.TabStop = false;
            this.pictureBoxColor.Tag = "";
            // 
            // labelColor
            // 
            this.labelColor.Cursor = System.Windows.Forms.Cursors.Hand;
            this.labelColor.Location = new System.Drawing.Point(66, 3);
            this.labelColor.Margin = new System.Windows.Forms.Padding(3);
            this.labelColor.Name = "labelColor";
            this.labelColor.Padding = new System.Windows.Forms.Padding(0, 6, 0, 6);
            this.labelColor.Size = new System.Drawing.Size(83, 23);
            this.labelColor.TabIndex = 6;
            this.labelColor.Text = "128, 128, 128";
            this.labelColor.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.labelColor.DoubleClick += new System.EventHandler(this.labelColor_DoubleClick);
            // 
            // Uc_ColorPicker
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 12F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.Controls.Add(this.flowLayoutPanel1);
            this.MinimumSize = new System.Drawing.Size(164, 28);
            this.Name = "Uc_ColorPicker";
            this.Size = new System.Drawing.Size(289, 28);
            this.flowLayoutPanel1.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.pictureBoxColor)).EndInit();
            this.ResumeLayout(false);

        }

        #endregion

        private System.Windows.Forms.FlowLayoutPanel flowLayoutPanel1;
        private System.Windows.Forms.Button buttonColor;
        private System.Windows.Forms.PictureBox pictureBoxColor;
        private System.Windows.Forms.Label labelColor;
        private System.Windows.Forms.ColorDialog colorDialogPicker;
    }
}
