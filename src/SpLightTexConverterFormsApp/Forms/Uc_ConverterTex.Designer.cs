namespace SpLightTexConverterFormsApp
{
    partial class Uc_ConverterTex
    {
        /// <summary> 
        /// 必要なデザイナー変数です。
        /// </summary>
        private System.ComponentModel.IContainer components = null;

        /// <summary> 
        /// 使用中のリソースをすべてクリーンアップします。
        /// </summary>
        /// <param name="disposing">マネージド リソースを破棄する場合は true、破棄しない場合は false です。</param>
        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        #region Windows フォーム デザイナーで生成されたコード

        /// <summary> 
        /// デザイナー サポートに必要なメソッドです。このメソッドの内容を 
        /// コード エディターで変更しないでください。
        /// </summary>
        private void InitializeComponent()
        {
            this.tableLayoutPanelConVertical = new System.Windows.Forms.TableLayoutPanel();
            this.tableLayoutPanelConHorizontal = new System.Windows.Forms.TableLayoutPanel();
            this.panel4 = new System.Windows.Forms.Panel();
            this.groupBoxImage = new System.Windows.Forms.GroupBox();
            this.flowLayoutPanel3 = new System.Windows.Forms.FlowLayoutPanel();
            this.label1 = new System.Windows.Forms.Label();
            this.textBoxTexOutputName = new System.Windows.Forms.TextBox();
            this.buttonInitOutputName = new System.Windows.Forms.Button();
            this.groupBoxSerial = new System.Windows.Forms.GroupBox();
            this.flowLayoutPanel2 = new System.Windows.Forms.FlowLayoutPanel();
            this.checkBoxUseDigits = new System.Windows.Forms.CheckBox();
            this.labelDigitsNum = new System.Windows.Forms.Label();
            this.numericUpDownDigits = new System.Windows.Forms.NumericUpDown();
            this.labelStartIndex = new System.Windows.Forms.Label();
            this.numericUpDownStartIndex = new System.Windows.Forms.NumericUpDown();
            this.groupBoxSelectRGBA = new System.Windows.Forms.GroupBox();
            this.flowLayoutPanel1 = new System.Windows.Forms.FlowLayoutPanel();
            this.radioButtonRGB = new System.Windows.Forms.RadioButton();
            this.radioButtonRGBA = new System.Windows.Forms.RadioButton();
            this.listViewTexImages = new System.Windows.Forms.ListView();
            this.columnHeaderId = new System.Windows.Forms.ColumnHeader();
            this.columnHeaderValid = new System.Windows.Forms.ColumnHeader();
            this.columnHeaderBase = new System.Windows.Forms.ColumnHeader();
            this.columnHeaderColorId = new System.Windows.Forms.ColumnHeader();
            this.columnHeaderDimmer = new System.Windows.Forms.ColumnHeader();
            this.columnHeaderBacklight = new System.Windows.Forms.ColumnHeader();
            this.columnHeaderAlpha = new System.Windows.Forms.ColumnHeader();
            this.flowLayoutPanelButtonsAll = new System.Windows.Forms.FlowLayoutPanel();
            this.groupBoxComButtonList = new System.Windows.Forms.GroupBox();
            this.flowLayoutPanelButtonsList = new System.Windows.Forms.FlowLayoutPanel();
            this.buttonTexListAdd = new System.Windows.Forms.Button();
            this.buttonTexListRemove = new System.Windows.Forms.Button();
            this.buttonTexListClear = new System.Windows.Forms.Button();
            this.groupBoxComButtonExe = new System.Windows.Forms.GroupBox();
            this.flowLayoutPanelButtonsExe = new System.Windows.Forms.FlowLayoutPanel();
            this.buttonTexExecute = new System.Windows.Forms.Button();
            this.openFileDialogImage = new System.Windows.Forms.OpenFileDialog();
            this.tableLayoutPanelConVertical.SuspendLayout();
            this.tableLayoutPanelConHorizontal.SuspendLayout();
            this.panel4.SuspendLayout();
            this.groupBoxImage.SuspendLayout();
            this.flowLayoutPanel3.SuspendLayout();
            this.groupBoxSerial.SuspendLayout();
            this.flowLayoutPanel2.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.numericUpDownDigits)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.numericUpDownStartIndex)).BeginInit();
            this.groupBoxSelectRGBA.SuspendLayout();
            this.flowLayoutPanel1.SuspendLayout();
            this.flowLayoutPanelButtonsAll.SuspendLayout();
            this.groupBoxComButtonList.SuspendLayout();
            this.flowLayoutPanelButtonsList.SuspendLayout();
            this.groupBoxComButtonExe.SuspendLayout();
            this.flowLayoutPanelButtonsExe.SuspendLayout();
            this.SuspendLayout();
            // 
            // tableLayoutPanelConVertical
            // 
            this.tableLayoutPanelConVertical.AutoSizeMode = System.Windows.Forms.AutoSizeMode.GrowAndShrink;
            this.tableLayoutPanelConVertical.ColumnCount = 1;
            this.tableLayoutPanelConVertical.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle());
            this.tableLayoutPanelConVertical.Controls.Add(this.tableLayoutPanelConHorizontal, 0, 0);
            this.tableLayoutPanelConVertical.Controls.Add(this.flowLayoutPanelButtonsAll, 0, 1);
            this.tableLayoutPanelConVertical.Dock = System.Windows.Forms.DockStyle.Fill;
            this.tableLayoutPanelConVertical.Location = new System.Drawing.Point(0, 0);
            this.tableLayoutPanelConVertical.Name = "tableLayoutPanelConVertical";
            this.tableLayoutPanelConVertical.RowCount = 2;
            this.tableLayoutPanelConVertical.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Percent, 100F));
            this.tableLayoutPanelConVertical.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 64F));
            this.tableLayoutPanelConVertical.Size = new System.Drawing.Size(848, 487);
            this.tableLayoutPanelConVertical.TabIndex = 5;
            // 
            // tableLayoutPanelConHorizontal
            // 
            this.tableLayoutPanelConHorizontal.AutoSizeMode = System.Windows.Forms.AutoSizeMode.GrowAndShrink;
            this.tableLayoutPanelConHorizontal.ColumnCount = 2;
            this.tableLayoutPanelConHorizontal.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 100F));
            this.tableLayoutPanelConHorizontal.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Absolute, 240F));
            this.tableLayoutPanelConHorizontal.Controls.Add(this.panel4, 1, 0);
            this.tableLayoutPanelConHorizontal.Controls.Add(this.listViewTexImages, 0, 0);
            this.tableLayoutPanelConHorizontal.Dock = System.Windows.Forms.DockStyle.Fill;
            this.tableLayoutPanelConHorizontal.Location = new System.Drawing.Point(3, 3);
            this.tableLayoutPanelConHorizontal.Name = "tableLayoutPanelConHorizontal";
            this.tableLayoutPanelConHorizontal.RowCount = 1;
            this.tableLayoutPanelConHorizontal.RowStyles.Add(new System.Windows.Forms.RowStyle());
            this.tableLayoutPanelConHorizontal.Size = new System.Drawing.Size(842, 417);
            this.tableLayoutPanelConHorizontal.TabIndex = 2;
            // 
            // panel4
            // 
            this.panel4.AutoScroll = true;
            this.panel4.Controls.Add(this.groupBoxImage);
            this.panel4.Controls.Add(this.groupBoxSelectRGBA);
            this.panel4.Dock = System.Windows.Forms.DockStyle.Fill;
            this.panel4.Location = new System.Drawing.Point(605, 3);
            this.panel4.Name = "panel4";
            this.panel4.Padding = new System.Windows.Forms.Padding(3);
            this.panel4.Size = new System.Drawing.Size(234, 411);
            this.panel4.TabIndex = 6;
            // 
            // groupBoxImage
            // 
            this.groupBoxImage.Controls.Add(this.flowLayoutPanel3);
            this.groupBoxImage.Dock = System.Windows.Forms.DockStyle.Top;
            this.groupBoxImage.Location = new System.Drawing.Point(3, 69);
            this.groupBoxImage.Name = "groupBoxImage";
            this.groupBoxImage.Padding = new System.Windows.Forms.Padding(6);
            this.groupBoxImage.Size = new System.Drawing.Size(228, 237);
            this.groupBoxImage.TabIndex = 3;
            this.groupBoxImage.TabStop = false;
            this.groupBoxImage.Text = "画像命名";
            // 
            // flowLayoutPanel3
            // 
            this.flowLayoutPanel3.Controls.Add(this.label1);
            this.flowLayoutPanel3.Controls.Add(this.textBoxTexOutputName);
            this.flowLayoutPanel3.Controls.Add(this.buttonInitOutputName);
            this.flowLayoutPanel3.Controls.Add(this.groupBoxSerial);
            this.flowLayoutPanel3.Dock = System.Windows.Forms.DockStyle.Fill;
            this.flowLayoutPanel3.FlowDirection = System.Windows.Forms.FlowDirection.TopDown;
            this.flowLayoutPanel3.Location = new System.Drawing.Point(6, 18);
            this.flowLayoutPanel3.Name = "flowLayoutPanel3";
            this.flowLayoutPanel3.Padding = new System.Windows.Forms.Padding(3);
            this.flowLayoutPanel3.Size = new System.Drawing.Size(216, 213);
            this.flowLayoutPanel3.TabIndex = 0;
            // 
            // label1
            // 
            this.label1.AutoSize = true;
            this.label1.Location = new System.Drawing.Point(6, 3);
            this.label1.Name = "label1";
            this.label1.Size = new System.Drawing.Size(65, 12);
            this.label1.TabIndex = 1;
            this.label1.Text = "出力画像名";
            // 
            // textBoxTexOutputName
            // 
            this.textBoxTexOutputName.Location = new System.Drawing.Point(6, 18);
            this.textBoxTexOutputName.Name = "textBoxTexOutputName";
            this.textBoxTexOutputName.Size = new System.Drawing.Size(204, 19);
            this.textBoxTexOutputName.TabIndex = 0;
            this.textBoxTexOutputName.Text = "(BaseName)_Integrated";
            // 
            // buttonInitOutputName
            // 
            this.buttonInitOutputName.Location = new System.Drawing.Point(6, 43);
            this.buttonInitOutputName.Name = "buttonInitOutputName";
            this.buttonInitOutputName.Size = new System.Drawing.Size(75, 23);
            this.buttonInitOutputName.TabIndex = 3;
            this.buttonInitOutputName.Text = "初期化";
            this.buttonInitOutputName.UseVisualStyleBackColor = true;
            this.buttonInitOutputName.Click += new System.EventHandler(this.buttonInitOutputName_Click);
            // 
            // groupBoxSerial
            // 
            this.groupBoxSerial.Controls.Add(this.flowLayoutPanel2);
            this.groupBoxSerial.Location = new System.Drawing.Point(6, 72);
            this.groupBoxSerial.Name = "groupBoxSerial";
            this.groupBoxSerial.Size = new System.Drawing.Size(207, 124);
            this.groupBoxSerial.TabIndex = 2;
            this.groupBoxSerial.TabStop = false;
            this.groupBoxSerial.Text = "連番";
            // 
            // flowLayoutPanel2
            // 
            this.flowLayoutPanel2.Controls.Add(this.checkBoxUseDigits);
            this.flowLayoutPanel2.Controls.Add(this.labelDigitsNum);
            this.flowLayoutPanel2.Controls.Add(this.numericUpDownDigits);
            this.flowLayoutPanel2.Controls.Add(this.labelStartIndex);
            this.flowLayoutPanel2.Controls.Add(this.numericUpDownStartIndex);
            this.flowLayoutPanel2.Dock = System.Windows.Forms.DockStyle.Fill;
            this.flowLayoutPanel2.FlowDirection = System.Windows.Forms.FlowDirection.TopDown;
            this.flowLayoutPanel2.Location = new System.Drawing.Point(3, 15);
            this.flowLayoutPanel2.Name = "flowLayoutPanel2";
            this.flowLayoutPanel2.Padding = new System.Windows.Forms.Padding(3);
            this.flowLayoutPanel2.Size = new System.Drawing.Size(201, 106);
            this.flowLayoutPanel2.TabIndex = 0;
            // 
            // checkBoxUseDigits
            // 
            this.checkBoxUseDigits.AutoSize = true;
            this.checkBoxUseDigits.Location = new System.Drawing.Point(6, 6);
            this.checkBoxUseDigits.Name = "checkBoxUseDigits";
            this.checkBoxUseDigits.Size = new System.Drawing.Size(133, 16);
            this.checkBoxUseDigits.TabIndex = 6;
            this.checkBoxUseDigits.Text = "末尾に連番を追加する";
            this.checkBoxUseDigits.UseVisualStyleBackColor = true;
            this.checkBoxUseDigits.CheckStateChanged += new System.EventHandler(this.checkBoxUseDigits_CheckStateChanged);
            // 
            // labelDigitsNum
            // 
            this.labelDigitsNum.AutoSize = true;
            this.labelDigitsNum.Location = new System.Drawing.Point(6, 25);
            this.labelDigitsNum.Name = "labelDigitsNum";
            this.labelDigitsNum.Size = new System.Drawing.Size(29, 12);
            this.labelDigitsNum.TabIndex = 2;
            this.labelDigitsNum.Text = "桁数";
            // 
            // numericUpDownDigits
            // 
            this.numericUpDownDigits.Enabled = false;
            this.numericUpDownDigits.Location = new System.Drawing.Point(6, 40);
            this.numericUpDownDigits.Maximum = new decimal(new int[] {
            8,
            0,
            0,
            0});
            this.numericUpDownDigits.Name = "numericUpDownDigits";
            this.numericUpDownDigits.Size = new System.Drawing.Size(120, 19);
            this.numericUpDownDigits.TabIndex = 3;
            this.numericUpDownDigits.Value = new decimal(new int[] {
            4,
            0,
            0,
            0});
            // 
            // labelStartIndex
            // 
            this.labelStartIndex.AutoSize = true;
            this.labelStartIndex.Location = new System.Drawing.Point(6, 62);
            this.labelStartIndex.Name = "labelStartIndex";
            this.labelStartIndex.Size = new System.Drawing.Size(53, 12);
            this.labelStartIndex.TabIndex = 4;
            this.labelStartIndex.Text = "開始番号";
            // 
            // numericUpDownStartIndex
            // 
            this.numericUpDownStartIndex.Enabled = false;
            this.numericUpDownStartIndex.Location = new System.Drawing.Point(6, 77);
            this.numericUpDownStartIndex.Maximum = new decimal(new int[] {
            9999999,
            0,
            0,
            0});
            this.numericUpDownStartIndex.Name = "numericUpDownStartIndex";
            this.numericUpDownStartIndex.Size = new System.Drawing.Size(120, 19);
            this.numericUpDownStartIndex.TabIndex = 5;
            // 
            // groupBoxSelectRGBA
            // 
            this.groupBoxSelectRGBA.Controls.Add(this.flowLayoutPanel1);
            this.groupBoxSelectRGBA.Dock = System.Windows.Forms.DockStyle.Top;
            this.groupBoxSelectRGBA.Location = new System.Drawing.Point(3, 3);
            this.groupBoxSelectRGBA.Name = "groupBoxSelectRGBA";
            this.groupBoxSelectRGBA.Size = new System.Drawing.Size(228, 66);
            this.groupBoxSelectRGBA.TabIndex = 1;
            this.groupBoxSelectRGBA.TabStop = false;
            this.groupBoxSelectRGBA.Text = "統合画像のチャンネル数";
            // 
            // flowLayoutPanel1
            // 
            this.flowLayoutPanel1.Controls.Add(this.radioButtonRGB);
            this.flowLayoutPanel1.Controls.Add(this.radioButtonRGBA);
            this.flowLayoutPanel1.Dock = System.Windows.Forms.DockStyle.Fill;
            this.flowLayoutPanel1.FlowDirection = System.Windows.Forms.FlowDirection.TopDown;
            this.flowLayoutPanel1.Location = new System.Drawing.Point(3, 15);
            this.flowLayoutPanel1.Name = "flowLayoutPanel1";
            this.flowLayoutPanel1.Size = new System.Drawing.Size(222, 48);
            this.flowLayoutPanel1.TabIndex = 2;
            // 
            // radioButtonRGB
            // 
            this.radioButtonRGB.AutoSize = true;
            this.radioButtonRGB.Checked = true;
            this.radioButtonRGB.Location = new System.Drawing.Point(3, 3);
            this.radioButtonRGB.Name = "radioButtonRGB";
            this.radioButtonRGB.Size = new System.Drawing.Size(47, 16);
            this.radioButtonRGB.TabIndex = 0;
            this.radioButtonRGB.TabStop = true;
            this.radioButtonRGB.Text = "RGB";
            this.radioButtonRGB.UseVisualStyleBackColor = true;
            this.radioButtonRGB.CheckedChanged += new System.EventHandler(this.radioButtonRGB_CheckedChanged);
            // 
            // radioButtonRGBA
            // 
            this.radioButtonRGBA.AutoSize = true;
            this.radioButtonRGBA.Location = new System.Drawing.Point(3, 25);
            this.radioButtonRGBA.Name = "radioButtonRGBA";
            this.radioButtonRGBA.Size = new System.Drawing.Size(55, 16);
            this.radioButtonRGBA.TabIndex = 1;
            this.radioButtonRGBA.Text = "RGBA";
            this.radioButtonRGBA.UseVisualStyleBackColor = true;
            this.radioButtonRGBA.CheckedChanged += new System.EventHandler(this.radioButtonRGB_CheckedChanged);
            // 
            // listViewTexImages
            // 
            this.listViewTexImages.AllowDrop = true;
            this.listViewTexImages.Columns.AddRange(new System.Windows.Forms.ColumnHeader[] {
            this.columnHeaderId,
            this.columnHeaderValid,
            this.columnHeaderBase,
            this.columnHeaderColorId,
            this.columnHeaderDimmer,
            this.columnHeaderBacklight,
            this.columnHeaderAlpha});
            this.listViewTexImages.Dock = System.Windows.Forms.DockStyle.Fill;
            this.listViewTexImages.FullRowSelect = true;
            this.listViewTexImages.GridLines = true;
            this.listViewTexImages.HideSelection = false;
            this.listViewTexImages.Location = new System.Drawing.Point(3, 3);
            this.listViewTexImages.Name = "listViewTexImages";
            this.listViewTexImages.Size = new System.Drawing.Size(596, 411);
            this.listViewTexImages.TabIndex = 7;
            this.listViewTexImages.UseCompatibleStateImageBehavior = false;
            this.listViewTexImages.View = System.Windows.Forms.View.Details;
            this.listViewTexImages.ItemSelectionChanged += new System.Windows.Forms.ListViewItemSelectionChangedEventHandler(this.listViewTexImages_ItemSelectionChanged);
            this.listViewTexImages.DragDrop += new System.Windows.Forms.DragEventHandler(this.listViewTexImages_DragDrop);
            this.listViewTexImages.DragEnter += new System.Windows.Forms.DragEventHandler(this.listViewTexImages_DragEnter);
            // 
            // columnHeaderId
            // 
            this.columnHeaderId.Text = "ID";
            this.columnHeaderId.Width = 44;
            // 
            // columnHeaderValid
            // 
            this.columnHeaderValid.Text = "有効";
            this.columnHeaderValid.Width = 41;
            // 
            // columnHeaderBase
            // 
            this.columnHeaderBase.Text = "ベース名";
            this.columnHeaderBase.Width = 98;
            // 
            // columnHeaderColorId
            // 
            this.columnHeaderColorId.Text = "パレットインデックス";
            this.columnHeaderColorId.Width = 105;
            // 
            // columnHeaderDimmer
            // 
            this.columnHeaderDimmer.Text = "陰影";
            this.columnHeaderDimmer.Width = 100;
            // 
            // columnHeaderBacklight
            // 
            this.columnHeaderBacklight.Text = "逆光マスク";
            this.columnHeaderBacklight.Width = 103;
            // 
            // columnHeaderAlpha
            // 
            this.columnHeaderAlpha.Text = "アルファ";
            this.columnHeaderAlpha.Width = 91;
            // 
            // flowLayoutPanelButtonsAll
            // 
            this.flowLayoutPanelButtonsAll.BackColor = System.Drawing.SystemColors.Control;
            this.flowLayoutPanelButtonsAll.Controls.Add(this.groupBoxComButtonList);
            this.flowLayoutPanelButtonsAll.Controls.Add(this.groupBoxComButtonExe);
            this.flowLayoutPanelButtonsAll.Dock = System.Windows.Forms.DockStyle.Fill;
            this.flowLayoutPanelButtonsAll.Location = new System.Drawing.Point(3, 426);
            this.flowLayoutPanelButtonsAll.Name = "flowLayoutPanelButtonsAll";
            this.flowLayoutPanelButtonsAll.Size = new System.Drawing.Size(842, 58);
            this.flowLayoutPanelButtonsAll.TabIndex = 3;
            // 
            // groupBoxComButtonList
            // 
            this.groupBoxComButtonList.Controls.Add(this.flowLayoutPanelButtonsList);
            this.groupBoxComButtonList.Location = new System.Drawing.Point(3, 3);
            this.groupBoxComButtonList.Name = "groupBoxComButtonList";
            this.groupBoxComButtonList.Size = new System.Drawing.Size(290, 49);
            this.groupBoxComButtonList.TabIndex = 6;
            this.groupBoxComButtonList.TabStop = false;
            this.groupBoxComButtonList.Text = "リスト";
            // 
            // flowLayoutPanelButtonsList
            // 
            this.flowLayoutPanelButtonsList.Controls.Add(this.buttonTexListAdd);
            this.flowLayoutPanelButtonsList.Controls.Add(this.buttonTexListRemove);
            this.flowLayoutPanelButtonsList.Controls.Add(this.buttonTexListClear);
            this.flowLayoutPanelButtonsList.Dock = System.Windows.Forms.DockStyle.Fill;
            this.flowLayoutPanelButtonsList.Location = new System.Drawing.Point(3, 15);
            this.flowLayoutPanelButtonsList.Name = "flowLayoutPanelButtonsList";
            this.flowLayoutPanelButtonsList.Size = new System.Drawing.Size(284, 31);
            this.flowLayoutPanelButtonsList.TabIndex = 4;
            this.flowLayoutPanelButtonsList.WrapContents = false;
            // 
            // buttonTexListAdd
            // 
            this.buttonTexListAdd.Location = new System.Drawing.Point(6, 6);
            this.buttonTexListAdd.Margin = new System.Windows.Forms.Padding(6);
            this.buttonTexListAdd.Name = "buttonTexListAdd";
            this.buttonTexListAdd.Size = new System.Drawing.Size(75, 23);
            this.buttonTexListAdd.TabIndex = 2;
            this.buttonTexListAdd.Text = "画像追加";
            this.buttonTexListAdd.UseVisualStyleBackColor = true;
            this.buttonTexListAdd.Click += new System.EventHandler(this.buttonTexListAdd_Click);
            // 
            // buttonTexListRemove
            // 
            this.buttonTexListRemove.Enabled = false;
            this.buttonTexListRemove.Location = new System.Drawing.Point(93, 6);
            this.buttonTexListRemove.Margin = new System.Windows.Forms.Padding(6);
            this.buttonTexListRemove.Name = "buttonTexListRemove";
            this.buttonTexListRemove.Size = new System.Drawing.Size(75, 23);
            this.buttonTexListRemove.TabIndex = 3;
            this.buttonTexListRemove.Text = "画像除外";
            this.buttonTexListRemove.UseVisualStyleBackColor = true;
            this.buttonTexListRemove.Click += new System.EventHandler(this.buttonTexListRemove_Click);
            // 
            // buttonTexListClear
            // 
            this.buttonTexListClear.Location = new System.Drawing.Point(180, 6);
            this.buttonTexListClear.Margin = new System.Windows.Forms.Padding(6);
            this.buttonTexListClear.Name = "buttonTexListClear";
            this.buttonTexListClear.Size = new System.Drawing.Size(75, 23);
            this.buttonTexListClear.TabIndex = 1;
            this.buttonTexListClear.Text = "クリア";
            this.buttonTexListClear.UseVisualStyleBackColor = true;
            this.buttonTexListClear.Click += new System.EventHandler(this.buttonTexListClear_Click);
            // 
            // groupBoxComButtonExe
            // 
            this.groupBoxComButtonExe.Controls.Add(this.flowLayoutPanelButtonsExe);
            this.groupBoxComButtonExe.Location = new System.Drawing.Point(299, 3);
            this.groupBoxComButtonExe.Name = "groupBoxComButtonExe";
            this.groupBoxComButtonExe.Size = new System.Drawing.Size(103, 49);
            this.groupBoxComButtonExe.TabIndex = 5;
            this.groupBoxComButtonExe.TabStop = false;
            this.groupBoxComButtonExe.Text = "統合";
            // 
            // flowLayoutPanelButtonsExe
            // 
            this.flowLayoutPanelButtonsExe.Controls.Add(this.buttonTexExecute);
            this.flowLayoutPanelButtonsExe.Dock = System.Windows.Forms.DockStyle.Fill;
            this.flowLayoutPanelButtonsExe.Location = new System.Drawing.Point(3, 15);
            this.flowLayoutPanelButtonsExe.Name = "flowLayoutPanelButtonsExe";
            this.flowLayoutPanelButtonsExe.Size = new System.Drawing.Size(97, 31);
            this.flowLayoutPanelButtonsExe.TabIndex = 1;
            this.flowLayoutPanelButtonsExe.WrapContents = false;
            // 
            // buttonTexExecute
            // 
            this.buttonTexExecute.Location = new System.Drawing.Point(6, 6);
            this.buttonTexExecute.Margin = new System.Windows.Forms.Padding(6);
            this.buttonTexExecute.Name = "buttonTexExecute";
            this.buttonTexExecute.Size = new System.Drawing.Size(75, 23);
            this.buttonTexExecute.TabIndex = 0;
            this.buttonTexExecute.Text = "統合実行";
            this.buttonTexExecute.UseVisualStyleBackColor = true;
            this.buttonTexExecute.Click += new System.EventHandler(this.buttonTexExecute_Click);
            // 
            // openFileDialogImage
            // 
            this.openFileDialogImage.FileName = "openFileDialogImage";
            this.openFileDialogImage.Filter = "Image Files (*.png)|*.png";
            this.openFileDialogImage.Multiselect = true;
            this.openFileDialogImage.Title = "ベース画像ファイル";
            // 
            // UC_ConverterTex
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 12F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.Controls.Add(this.tableLayoutPanelConVertical);
            this.Name = "UC_ConverterTex";
            this.Size = new System.Drawing.Size(848, 487);
            this.tableLayoutPanelConVertical.ResumeLayout(false);
            this.tableLayoutPanelConHorizontal.ResumeLayout(false);
            this.panel4.ResumeLayout(false);
            this.groupBoxImage.ResumeLayout(false);
            this.flowLayoutPanel3.ResumeLayout(false);
            this.flowLayoutPanel3.PerformLayout();
            this.groupBoxSerial.ResumeLayout(false);
            this.flowLayoutPanel2.ResumeLayout(false);
            this.flowLayoutPanel2.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.numericUpDownDigits)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.numericUpDownStartIndex)).EndInit();
            this.groupBoxSelectRGBA.ResumeLayout(false);
            this.flowLayoutPanel1.ResumeLayout(false);
            this.flowLayoutPanel1.PerformLayout();
            this.flowLayoutPanelButtonsAll.ResumeLayout(false);
            this.groupBoxComButtonList.ResumeLayout(false);
            this.flowLayoutPanelButtonsList.ResumeLayout(false);
            this.groupBoxComButtonExe.ResumeLayout(false);
            this.flowLayoutPanelButtonsExe.ResumeLayout(false);
            this.ResumeLayout(false);

        }

        #endregion

        private System.Windows.Forms.TableLayoutPanel tableLayoutPanelConVertical;
        private System.Windows.Forms.TableLayoutPanel tableLayoutPanelConHorizontal;
        private System.Windows.Forms.Panel panel4;
        private System.Windows.Forms.GroupBox groupBoxImage;
        private System.Windows.Forms.FlowLayoutPanel flowLayoutPanel3;
        private System.Windows.Forms.Label label1;
        private System.Windows.Forms.TextBox textBoxTexOutputName;
        private System.Windows.Forms.Button buttonInitOutputName;
        private System.Windows.Forms.GroupBox groupBoxSerial;
        private System.Windows.Forms.FlowLayoutPanel flowLayoutPanel2;
        private System.Windows.Forms.CheckBox checkBoxUseDigits;
        private System.Windows.Forms.Label labelDigitsNum;
        private System.Windows.Forms.NumericUpDown numericUpDownDigits;
        private System.Windows.Forms.Label labelStartIndex;
        private System.Windows.Forms.NumericUpDown numericUpDownStartIndex;
        private System.Windows.Forms.GroupBox groupBoxSelectRGBA;
        private System.Windows.Forms.FlowLayoutPanel flowLayoutPanel1;
        private System.Windows.Forms.RadioButton radioButtonRGB;
        private System.Windows.Forms.RadioButton radioButtonRGBA;
        private System.Windows.Forms.ListView listViewTexImages;
        private System.Windows.Forms.ColumnHeader columnHeaderId;
        private System.Windows.Forms.ColumnHeader columnHeaderValid;
        private System.Windows.Forms.ColumnHeader columnHeaderBase;
        private System.Windows.Forms.ColumnHeader columnHeaderColorId;
        private System.Windows.Forms.ColumnHeader columnHeaderDimmer;
        private System.Windows.Forms.ColumnHeader columnHeaderBacklight;
        private System.Windows.Forms.ColumnHeader columnHeaderAlpha;
        private System.Windows.Forms.FlowLayoutPanel flowLayoutPanelButtonsAll;
        private System.Windows.Forms.GroupBox groupBoxComButtonList;
        private System.Windows.Forms.FlowLayoutPanel flowLayoutPanelButtonsList;
        private System.Windows.Forms.Button buttonTexListAdd;
        private System.Windows.Forms.Button buttonTexListRemove;
        private System.Windows.Forms.Button buttonTexListClear;
        private System.Windows.Forms.GroupBox groupBoxComButtonExe;
        private System.Windows.Forms.FlowLayoutPanel flowLayoutPanelButtonsExe;
        private System.Windows.Forms.Button buttonTexExecute;
        private System.Windows.Forms.OpenFileDialog openFileDialogImage;
    }
}
