namespace SpLightTexConverterFormsApp.Main
{
    partial class Uc_ConverterPalette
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

        /// <summary> 
        /// デザイナー サポートに必要なメソッドです。このメソッドの内容を 
        /// コード エディターで変更しないでください。
        /// </summary>
        private void InitializeComponent()
        {
            tableLayoutPanel1 = new System.Windows.Forms.TableLayoutPanel();
            tableLayoutPanel2 = new System.Windows.Forms.TableLayoutPanel();
            panel1 = new System.Windows.Forms.Panel();
            groupBox1 = new System.Windows.Forms.GroupBox();
            flowLayoutPanel1 = new System.Windows.Forms.FlowLayoutPanel();
            checkBoxPalette = new System.Windows.Forms.CheckBox();
            checkBoxDimmer = new System.Windows.Forms.CheckBox();
            label1 = new System.Windows.Forms.Label();
            checkBoxMakePalette = new System.Windows.Forms.CheckBox();
            listViewPaletteImages = new System.Windows.Forms.ListView();
            columnHeaderPaletteId = new System.Windows.Forms.ColumnHeader();
            columnHeaderPaletteMode = new System.Windows.Forms.ColumnHeader();
            columnHeaderPaletteFile = new System.Windows.Forms.ColumnHeader();
            flowLayoutPanel7 = new System.Windows.Forms.FlowLayoutPanel();
            groupBox4 = new System.Windows.Forms.GroupBox();
            flowLayoutPanel8 = new System.Windows.Forms.FlowLayoutPanel();
            buttonPaletteListAdd = new System.Windows.Forms.Button();
            buttonPaletteListRemove = new System.Windows.Forms.Button();
            buttonPaletteListClear = new System.Windows.Forms.Button();
            groupBox5 = new System.Windows.Forms.GroupBox();
            flowLayoutPanel9 = new System.Windows.Forms.FlowLayoutPanel();
            buttonPaletteExecute = new System.Windows.Forms.Button();
            openFileDialogImage = new System.Windows.Forms.OpenFileDialog();
            colorDialogSelecter = new System.Windows.Forms.ColorDialog();
            tableLayoutPanel1.SuspendLayout();
            tableLayoutPanel2.SuspendLayout();
            panel1.SuspendLayout();
            groupBox1.SuspendLayout();
            flowLayoutPanel1.SuspendLayout();
            flowLayoutPanel7.SuspendLayout();
            groupBox4.SuspendLayout();
            flowLayoutPanel8.SuspendLayout();
            groupBox5.SuspendLayout();
            flowLayoutPanel9.SuspendLayout();
            SuspendLayout();
            // 
            // tableLayoutPanel1
            // 
            tableLayoutPanel1.AutoSizeMode = System.Windows.Forms.AutoSizeMode.GrowAndShrink;
            tableLayoutPanel1.ColumnCount = 1;
            tableLayoutPanel1.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle());
            tableLayoutPanel1.Controls.Add(tableLayoutPanel2, 0, 0);
            tableLayoutPanel1.Controls.Add(flowLayoutPanel7, 0, 1);
            tableLayoutPanel1.Dock = System.Windows.Forms.DockStyle.Fill;
            tableLayoutPanel1.Location = new System.Drawing.Point(0, 0);
            tableLayoutPanel1.Name = "tableLayoutPanel1";
            tableLayoutPanel1.RowCount = 2;
            tableLayoutPanel1.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Percent, 100F));
            tableLayoutPanel1.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 64F));
            tableLayoutPanel1.Size = new System.Drawing.Size(848, 487);
            tableLayoutPanel1.TabIndex = 6;
            // 
            // tableLayoutPanel2
            // 
            tableLayoutPanel2.AutoSizeMode = System.Windows.Forms.AutoSizeMode.GrowAndShrink;
            tableLayoutPanel2.ColumnCount = 2;
            tableLayoutPanel2.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 100F));
            tableLayoutPanel2.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Absolute, 240F));
            tableLayoutPanel2.Controls.Add(panel1, 1, 0);
            tableLayoutPanel2.Controls.Add(listViewPaletteImages, 0, 0);
            tableLayoutPanel2.Dock = System.Windows.Forms.DockStyle.Fill;
            tableLayoutPanel2.Location = new System.Drawing.Point(3, 3);
            tableLayoutPanel2.Name = "tableLayoutPanel2";
            tableLayoutPanel2.RowCount = 1;
            tableLayoutPanel2.RowStyles.Add(new System.Windows.Forms.RowStyle());
            tableLayoutPanel2.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 417F));
            tableLayoutPanel2.Size = new System.Drawing.Size(842, 417);
            tableLayoutPanel2.TabIndex = 2;
            // 
            // panel1
            // 
            panel1.AutoScroll = true;
            panel1.Controls.Add(groupBox1);
            panel1.Dock = System.Windows.Forms.DockStyle.Fill;
            panel1.Location = new System.Drawing.Point(605, 3);
            panel1.Name = "panel1";
            panel1.Size = new System.Drawing.Size(234, 411);
            panel1.TabIndex = 13;
            // 
            // groupBox1
            // 
            groupBox1.Controls.Add(flowLayoutPanel1);
            groupBox1.Dock = System.Windows.Forms.DockStyle.Top;
            groupBox1.Location = new System.Drawing.Point(0, 0);
            groupBox1.Name = "groupBox1";
            groupBox1.Padding = new System.Windows.Forms.Padding(6);
            groupBox1.Size = new System.Drawing.Size(234, 134);
            groupBox1.TabIndex = 12;
            groupBox1.TabStop = false;
            groupBox1.Text = "変換する対象";
            // 
            // flowLayoutPanel1
            // 
            flowLayoutPanel1.Controls.Add(checkBoxPalette);
            flowLayoutPanel1.Controls.Add(checkBoxDimmer);
            flowLayoutPanel1.Controls.Add(label1);
            flowLayoutPanel1.Controls.Add(checkBoxMakePalette);
            flowLayoutPanel1.Dock = System.Windows.Forms.DockStyle.Fill;
            flowLayoutPanel1.FlowDirection = System.Windows.Forms.FlowDirection.TopDown;
            flowLayoutPanel1.Location = new System.Drawing.Point(6, 18);
            flowLayoutPanel1.Name = "flowLayoutPanel1";
            flowLayoutPanel1.Size = new System.Drawing.Size(222, 110);
            flowLayoutPanel1.TabIndex = 5;
            // 
            // checkBoxPalette
            // 
            checkBoxPalette.AutoSize = true;
            checkBoxPalette.Checked = true;
            checkBoxPalette.CheckState = System.Windows.Forms.CheckState.Checked;
            checkBoxPalette.Location = new System.Drawing.Point(3, 3);
            checkBoxPalette.Name = "checkBoxPalette";
            checkBoxPalette.Size = new System.Drawing.Size(62, 16);
            checkBoxPalette.TabIndex = 1;
            checkBoxPalette.Text = "カラーID";
            checkBoxPalette.UseVisualStyleBackColor = true;
            // 
            // checkBoxDimmer
            // 
            checkBoxDimmer.AutoSize = true;
            checkBoxDimmer.Checked = true;
            checkBoxDimmer.CheckState = System.Windows.Forms.CheckState.Checked;
            checkBoxDimmer.Location = new System.Drawing.Point(3, 25);
            checkBoxDimmer.Name = "checkBoxDimmer";
            checkBoxDimmer.Size = new System.Drawing.Size(48, 16);
            checkBoxDimmer.TabIndex = 2;
            checkBoxDimmer.Text = "陰影";
            checkBoxDimmer.UseVisualStyleBackColor = true;
            // 
            // label1
            // 
            label1.AutoSize = true;
            label1.Location = new System.Drawing.Point(3, 44);
            label1.Name = "label1";
            label1.Size = new System.Drawing.Size(143, 12);
            label1.TabIndex = 4;
            label1.Text = "-----------------------";
            // 
            // checkBoxMakePalette
            // 
            checkBoxMakePalette.AutoSize = true;
            checkBoxMakePalette.Enabled = false;
            checkBoxMakePalette.Location = new System.Drawing.Point(3, 59);
            checkBoxMakePalette.Name = "checkBoxMakePalette";
            checkBoxMakePalette.Size = new System.Drawing.Size(82, 16);
            checkBoxMakePalette.TabIndex = 3;
            checkBoxMakePalette.Text = "パレット抽出";
            checkBoxMakePalette.UseVisualStyleBackColor = true;
            // 
            // listViewPaletteImages
            // 
            listViewPaletteImages.AllowDrop = true;
            listViewPaletteImages.Columns.AddRange(new System.Windows.Forms.ColumnHeader[] { columnHeaderPaletteId, columnHeaderPaletteMode, columnHeaderPaletteFile });
            listViewPaletteImages.Dock = System.Windows.Forms.DockStyle.Fill;
            listViewPaletteImages.FullRowSelect = true;
            listViewPaletteImages.GridLines = true;
            listViewPaletteImages.HideSelection = false;
            listViewPaletteImages.Location = new System.Drawing.Point(3, 3);
            listViewPaletteImages.Name = "listViewPaletteImages";
            listViewPaletteImages.Size = new System.Drawing.Size(596, 411);
            listViewPaletteImages.TabIndex = 7;
            listViewPaletteImages.UseCompatibleStateImageBehavior = false;
            listViewPaletteImages.View = System.Windows.Forms.View.Details;
            listViewPaletteImages.SelectedIndexChanged += listViewPaletteImages_SelectedIndexChanged;
            listViewPaletteImages.DragDrop += listViewPaletteImages_DragDrop;
            listViewPaletteImages.DragEnter += listViewPaletteImages_DragEnter;
            // 
            // columnHeaderPaletteId
            // 
            columnHeaderPaletteId.Text = "ID";
            columnHeaderPaletteId.Width = 44;
            // 
            // columnHeaderPaletteMode
            // 
            columnHeaderPaletteMode.Text = "モード";
            columnHeaderPaletteMode.Width = 78;
            // 
            // columnHeaderPaletteFile
            // 
            columnHeaderPaletteFile.Text = "ファイル名";
            columnHeaderPaletteFile.Width = 222;
            // 
            // flowLayoutPanel7
            // 
            flowLayoutPanel7.BackColor = System.Drawing.SystemColors.Control;
            flowLayoutPanel7.Controls.Add(groupBox4);
            flowLayoutPanel7.Controls.Add(groupBox5);
            flowLayoutPanel7.Dock = System.Windows.Forms.DockStyle.Fill;
            flowLayoutPanel7.Location = new System.Drawing.Point(3, 426);
            flowLayoutPanel7.Name = "flowLayoutPanel7";
            flowLayoutPanel7.Size = new System.Drawing.Size(842, 58);
            flowLayoutPanel7.TabIndex = 3;
            // 
            // groupBox4
            // 
            groupBox4.Controls.Add(flowLayoutPanel8);
            groupBox4.Location = new System.Drawing.Point(3, 3);
            groupBox4.Name = "groupBox4";
            groupBox4.Size = new System.Drawing.Size(290, 49);
            groupBox4.TabIndex = 6;
            groupBox4.TabStop = false;
            groupBox4.Text = "リスト";
            // 
            // flowLayoutPanel8
            // 
            flowLayoutPanel8.Controls.Add(buttonPaletteListAdd);
            flowLayoutPanel8.Controls.Add(buttonPaletteListRemove);
            flowLayoutPanel8.Controls.Add(buttonPaletteListClear);
            flowLayoutPanel8.Dock = System.Windows.Forms.DockStyle.Fill;
            flowLayoutPanel8.Location = new System.Drawing.Point(3, 15);
            flowLayoutPanel8.Name = "flowLayoutPanel8";
            flowLayoutPanel8.Size = new System.Drawing.Size(284, 31);
            flowLayoutPanel8.TabIndex = 4;
            flowLayoutPanel8.WrapContents = false;
            // 
            // buttonPaletteListAdd
            // 
            buttonPaletteListAdd.Location = new System.Drawing.Point(6, 6);
            buttonPaletteListAdd.Margin = new System.Windows.Forms.Padding(6);
            buttonPaletteListAdd.Name = "buttonPaletteListAdd";
            buttonPaletteListAdd.Size = new System.Drawing.Size(75, 23);
            buttonPaletteListAdd.TabIndex = 2;
            buttonPaletteListAdd.Text = "画像追加";
            buttonPaletteListAdd.UseVisualStyleBackColor = true;
            buttonPaletteListAdd.Click += buttonPaletteListAdd_Click;
            // 
            // buttonPaletteListRemove
            // 
            buttonPaletteListRemove.Enabled = false;
            buttonPaletteListRemove.Location = new System.Drawing.Point(93, 6);
            buttonPaletteListRemove.Margin = new System.Windows.Forms.Padding(6);
            buttonPaletteListRemove.Name = "buttonPaletteListRemove";
            buttonPaletteListRemove.Size = new System.Drawing.Size(75, 23);
            buttonPaletteListRemove.TabIndex = 3;
            buttonPaletteListRemove.Text = "画像除外";
            buttonPaletteListRemove.UseVisualStyleBackColor = true;
            buttonPaletteListRemove.Click += buttonPaletteListRemove_Click;
            // 
            // buttonPaletteListClear
            // 
            buttonPaletteListClear.Location = new System.Drawing.Point(180, 6);
            buttonPaletteListClear.Margin = new System.Windows.Forms.Padding(6);
            buttonPaletteListClear.Name = "buttonPaletteListClear";
            buttonPaletteListClear.Size = new System.Drawing.Size(75, 23);
            buttonPaletteListClear.TabIndex = 1;
            buttonPaletteListClear.Text = "クリア";
            buttonPaletteListClear.UseVisualStyleBackColor = true;
            buttonPaletteListClear.Click += buttonPaletteListClear_Click;
            // 
            // groupBox5
            // 
            groupBox5.Controls.Add(flowLayoutPanel9);
            groupBox5.Location = new System.Drawing.Point(299, 3);
            groupBox5.Name = "groupBox5";
            groupBox5.Size = new System.Drawing.Size(128, 49);
            groupBox5.TabIndex = 5;
            groupBox5.TabStop = false;
            groupBox5.Text = "変換";
            // 
            // flowLayoutPanel9
            // 
            flowLayoutPanel9.Controls.Add(buttonPaletteExecute);
            flowLayoutPanel9.Dock = System.Windows.Forms.DockStyle.Fill;
            flowLayoutPanel9.Location = new System.Drawing.Point(3, 15);
            flowLayoutPanel9.Name = "flowLayoutPanel9";
            flowLayoutPanel9.Size = new System.Drawing.Size(122, 31);
            flowLayoutPanel9.TabIndex = 1;
            flowLayoutPanel9.WrapContents = false;
            // 
            // buttonPaletteExecute
            // 
            buttonPaletteExecute.Location = new System.Drawing.Point(6, 6);
            buttonPaletteExecute.Margin = new System.Windows.Forms.Padding(6);
            buttonPaletteExecute.Name = "buttonPaletteExecute";
            buttonPaletteExecute.Size = new System.Drawing.Size(83, 23);
            buttonPaletteExecute.TabIndex = 0;
            buttonPaletteExecute.Text = "実行";
            buttonPaletteExecute.UseVisualStyleBackColor = true;
            buttonPaletteExecute.Click += buttonPaletteExecute_Click;
            // 
            // openFileDialogImage
            // 
            openFileDialogImage.FileName = "openFileDialogImage";
            openFileDialogImage.Filter = "Image Files (*.png)|*.png";
            openFileDialogImage.Multiselect = true;
            openFileDialogImage.Title = "ベース画像ファイル";
            // 
            // Uc_ConverterPalette
            // 
            AutoScaleDimensions = new System.Drawing.SizeF(6F, 12F);
            AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            Controls.Add(tableLayoutPanel1);
            Name = "Uc_ConverterPalette";
            Size = new System.Drawing.Size(848, 487);
            tableLayoutPanel1.ResumeLayout(false);
            tableLayoutPanel2.ResumeLayout(false);
            panel1.ResumeLayout(false);
            groupBox1.ResumeLayout(false);
            flowLayoutPanel1.ResumeLayout(false);
            flowLayoutPanel1.PerformLayout();
            flowLayoutPanel7.ResumeLayout(false);
            groupBox4.ResumeLayout(false);
            flowLayoutPanel8.ResumeLayout(false);
            groupBox5.ResumeLayout(false);
            flowLayoutPanel9.ResumeLayout(false);
            ResumeLayout(false);
        }
        private System.Windows.Forms.TableLayoutPanel tableLayoutPanel1;
        private System.Windows.Forms.Panel panel1;
        #endregion
        private System.Windows.Forms.TableLayoutPanel tableLayoutPanel2;
        private System.Windows.Forms.GroupBox groupBox1;
        private System.Windows.Forms.FlowLayoutPanel flowLayoutPanel1;
        private System.Windows.Forms.ListView listViewPaletteImages;
        private System.Windows.Forms.ColumnHeader columnHeaderPaletteId;
        private System.Windows.Forms.ColumnHeader columnHeaderPaletteMode;
        private System.Windows.Forms.ColumnHeader columnHeaderPaletteFile;

        private System.Windows.Forms.FlowLayoutPanel flowLayoutPanel7;

        private System.Windows.Forms.GroupBox groupBox4;
        private System.Windows.Forms.FlowLayoutPanel flowLayoutPanel8;
        private System.Windows.Forms.Button buttonPaletteListAdd;
        private System.Windows.Forms.Button buttonPaletteListRemove;
        private System.Windows.Forms.Button buttonPaletteListClear;

        private System.Windows.Forms.GroupBox groupBox5;
        private System.Windows.Forms.FlowLayoutPanel flowLayoutPanel9;
        private System.Windows.Forms.Button buttonPaletteExecute;
        private System.Windows.Forms.OpenFileDialog openFileDialogImage;
        private System.Windows.Forms.ColorDialog colorDialogSelecter;

        private System.Windows.Forms.CheckBox checkBoxPalette;
        private System.Windows.Forms.CheckBox checkBoxDimmer;
        private System.Windows.Forms.CheckBox checkBoxMakePalette;
        private System.Windows.Forms.Label label1;
    }
}
