namespace TAP_in_Utility
{
    partial class MainView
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

        #region Windows フォーム デザイナーで生成されたコード

        /// <summary>
        /// デザイナー サポートに必要なメソッドです。このメソッドの内容を
        /// コード エディターで変更しないでください。
        /// </summary>
        private void InitializeComponent()
        {
            this.labelSensitivity = new System.Windows.Forms.Label();
            this.numericUpDownSensitivity = new System.Windows.Forms.NumericUpDown();
            this.labelVCMode = new System.Windows.Forms.Label();
            this.numericUpDownVCMode = new System.Windows.Forms.NumericUpDown();
            this.labelLimitSwitchNear1 = new System.Windows.Forms.Label();
            this.numericUpDownLimitSwitchNear1 = new System.Windows.Forms.NumericUpDown();
            this.labelLimitSwitchFar1 = new System.Windows.Forms.Label();
            this.numericUpDownLimitSwitchFar1 = new System.Windows.Forms.NumericUpDown();
            this.labelLimitSwitchMode1 = new System.Windows.Forms.Label();
            this.numericUpDownLimitSwitchMode1 = new System.Windows.Forms.NumericUpDown();
            this.labelLimitSwitchNear2 = new System.Windows.Forms.Label();
            this.numericUpDownLimitSwitchNear2 = new System.Windows.Forms.NumericUpDown();
            this.labelLimitSwitchFar2 = new System.Windows.Forms.Label();
            this.numericUpDownLimitSwitchFar2 = new System.Windows.Forms.NumericUpDown();
            this.labelLimitSwitchMode2 = new System.Windows.Forms.Label();
            this.numericUpDownLimitSwitchMode2 = new System.Windows.Forms.NumericUpDown();
            this.groupBoxPintoAdjust = new System.Windows.Forms.GroupBox();
            this.buttonSet = new System.Windows.Forms.Button();
            this.buttonDefault = new System.Windows.Forms.Button();
            this.buttonLoad = new System.Windows.Forms.Button();
            this.buttonSave = new System.Windows.Forms.Button();
            ((System.ComponentModel.ISupportInitialize)(this.numericUpDownSensitivity)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.numericUpDownVCMode)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.numericUpDownLimitSwitchNear1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.numericUpDownLimitSwitchFar1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.numericUpDownLimitSwitchMode1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.numericUpDownLimitSwitchNear2)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.numericUpDownLimitSwitchFar2)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.numericUpDownLimitSwitchMode2)).BeginInit();
            this.SuspendLayout();
            // 
            // labelSensitivity
            // 
            this.labelSensitivity.AutoSize = true;
            this.labelSensitivity.Location = new System.Drawing.Point(12, 16);
            this.labelSensitivity.Name = "labelSensitivity";
            this.labelSensitivity.TabIndex = 0;
            this.labelSensitivity.Text = "調整感度";
            // 
            // numericUpDownSensitivity
            // 
            this.numericUpDownSensitivity.Location = new System.Drawing.Point(280, 14);
            this.numericUpDownSensitivity.Maximum = new decimal(new int[] { 255, 0, 0, 0 });
            this.numericUpDownSensitivity.Name = "numericUpDownSensitivity";
            this.numericUpDownSensitivity.Size = new System.Drawing.Size(80, 19);
            this.numericUpDownSensitivity.TabIndex = 1;
            this.numericUpDownSensitivity.ValueChanged += new System.EventHandler(this.adjustValue_ValueChanged);
            // 
            // labelVCMode
            // 
            this.labelVCMode.AutoSize = true;
            this.labelVCMode.Location = new System.Drawing.Point(12, 44);
            this.labelVCMode.Name = "labelVCMode";
            this.labelVCMode.TabIndex = 2;
            this.labelVCMode.Text = "VCモード";
            // 
            // numericUpDownVCMode
            // 
            this.numericUpDownVCMode.Location = new System.Drawing.Point(280, 42);
            this.numericUpDownVCMode.Maximum = new decimal(new int[] { 255, 0, 0, 0 });
            this.numericUpDownVCMode.Name = "numericUpDownVCMode";
            this.numericUpDownVCMode.Size = new System.Drawing.Size(80, 19);
            this.numericUpDownVCMode.TabIndex = 3;
            this.numericUpDownVCMode.ValueChanged += new System.EventHandler(this.adjustValue_ValueChanged);
            // 
            // labelLimitSwitchNear1
            // 
            this.labelLimitSwitchNear1.AutoSize = true;
            this.labelLimitSwitchNear1.Location = new System.Drawing.Point(12, 72);
            this.labelLimitSwitchNear1.Name = "labelLimitSwitchNear1";
            this.labelLimitSwitchNear1.TabIndex = 4;
            this.labelLimitSwitchNear1.Text = "焦点リミットスイッチ1の位置(ニア側)";
            // 
            // numericUpDownLimitSwitchNear1
            // 
            this.numericUpDownLimitSwitchNear1.Location = new System.Drawing.Point(280, 70);
            this.numericUpDownLimitSwitchNear1.Maximum = new decimal(new int[] { 255, 0, 0, 0 });
            this.numericUpDownLimitSwitchNear1.Name = "numericUpDownLimitSwitchNear1";
            this.numericUpDownLimitSwitchNear1.Size = new System.Drawing.Size(80, 19);
            this.numericUpDownLimitSwitchNear1.TabIndex = 5;
            this.numericUpDownLimitSwitchNear1.ValueChanged += new System.EventHandler(this.adjustValue_ValueChanged);
            // 
            // labelLimitSwitchFar1
            // 
            this.labelLimitSwitchFar1.AutoSize = true;
            this.labelLimitSwitchFar1.Location = new System.Drawing.Point(12, 100);
            this.labelLimitSwitchFar1.Name = "labelLimitSwitchFar1";
            this.labelLimitSwitchFar1.TabIndex = 6;
            this.labelLimitSwitchFar1.Text = "焦点リミットスイッチ1の位置(フール側)";
            // 
            // numericUpDownLimitSwitchFar1
            // 
            this.numericUpDownLimitSwitchFar1.Location = new System.Drawing.Point(280, 98);
            this.numericUpDownLimitSwitchFar1.Maximum = new decimal(new int[] { 255, 0, 0, 0 });
            this.numericUpDownLimitSwitchFar1.Name = "numericUpDownLimitSwitchFar1";
            this.numericUpDownLimitSwitchFar1.Size = new System.Drawing.Size(80, 19);
            this.numericUpDownLimitSwitchFar1.TabIndex = 7;
            this.numericUpDownLimitSwitchFar1.ValueChanged += new System.EventHandler(this.adjustValue_ValueChanged);
            // 
            // labelLimitSwitchMode1
            // 
            this.labelLimitSwitchMode1.AutoSize = true;
            this.labelLimitSwitchMode1.Location = new System.Drawing.Point(12, 128);
            this.labelLimitSwitchMode1.Name = "labelLimitSwitchMode1";
            this.labelLimitSwitchMode1.TabIndex = 8;
            this.labelLimitSwitchMode1.Text = "焦点リミットスイッチ1の動作モード";
            // 
            // numericUpDownLimitSwitchMode1
            // 
            this.numericUpDownLimitSwitchMode1.Location = new System.Drawing.Point(280, 126);
            this.numericUpDownLimitSwitchMode1.Maximum = new decimal(new int[] { 255, 0, 0, 0 });
            this.numericUpDownLimitSwitchMode1.Name = "numericUpDownLimitSwitchMode1";
            this.numericUpDownLimitSwitchMode1.Size = new System.Drawing.Size(80, 19);
            this.numericUpDownLimitSwitchMode1.TabIndex = 9;
            this.numericUpDownLimitSwitchMode1.ValueChanged += new System.EventHandler(this.adjustValue_ValueChanged);
            // 
            // labelLimitSwitchNear2
            // 
            this.labelLimitSwitchNear2.AutoSize = true;
            this.labelLimitSwitchNear2.Location = new System.Drawing.Point(12, 156);
            this.labelLimitSwitchNear2.Name = "labelLimitSwitchNear2";
            this.labelLimitSwitchNear2.TabIndex = 10;
            this.labelLimitSwitchNear2.Text = "焦点リミットスイッチ2の位置(ニア側)";
            // 
            // numericUpDownLimitSwitchNear2
            // 
            this.numericUpDownLimitSwitchNear2.Location = new System.Drawing.Point(280, 154);
            this.numericUpDownLimitSwitchNear2.Maximum = new decimal(new int[] { 255, 0, 0, 0 });
            this.numericUpDownLimitSwitchNear2.Name = "numericUpDownLimitSwitchNear2";
            this.numericUpDownLimitSwitchNear2.Size = new System.Drawing.Size(80, 19);
            this.numericUpDownLimitSwitchNear2.TabIndex = 11;
            this.numericUpDownLimitSwitchNear2.ValueChanged += new System.EventHandler(this.adjustValue_ValueChanged);
            // 
            // labelLimitSwitchFar2
            // 
            this.labelLimitSwitchFar2.AutoSize = true;
            this.labelLimitSwitchFar2.Location = new System.Drawing.Point(12, 184);
            this.labelLimitSwitchFar2.Name = "labelLimitSwitchFar2";
            this.labelLimitSwitchFar2.TabIndex = 12;
            this.labelLimitSwitchFar2.Text = "焦点リミットスイッチ2の位置(フール側)";
            // 
            // numericUpDownLimitSwitchFar2
            // 
            this.numericUpDownLimitSwitchFar2.Location = new System.Drawing.Point(280, 182);
            this.numericUpDownLimitSwitchFar2.Maximum = new decimal(new int[] { 255, 0, 0, 0 });
            this.numericUpDownLimitSwitchFar2.Name = "numericUpDownLimitSwitchFar2";
            this.numericUpDownLimitSwitchFar2.Size = new System.Drawing.Size(80, 19);
            this.numericUpDownLimitSwitchFar2.TabIndex = 13;
            this.numericUpDownLimitSwitchFar2.ValueChanged += new System.EventHandler(this.adjustValue_ValueChanged);
            // 
            // labelLimitSwitchMode2
            // 
            this.labelLimitSwitchMode2.AutoSize = true;
            this.labelLimitSwitchMode2.Location = new System.Drawing.Point(12, 212);
            this.labelLimitSwitchMode2.Name = "labelLimitSwitchMode2";
            this.labelLimitSwitchMode2.TabIndex = 14;
            this.labelLimitSwitchMode2.Text = "焦点リミットスイッチ2の動作モード";
            // 
            // numericUpDownLimitSwitchMode2
            // 
            this.numericUpDownLimitSwitchMode2.Location = new System.Drawing.Point(280, 210);
            this.numericUpDownLimitSwitchMode2.Maximum = new decimal(new int[] { 255, 0, 0, 0 });
            this.numericUpDownLimitSwitchMode2.Name = "numericUpDownLimitSwitchMode2";
            this.numericUpDownLimitSwitchMode2.Size = new System.Drawing.Size(80, 19);
            this.numericUpDownLimitSwitchMode2.TabIndex = 15;
            this.numericUpDownLimitSwitchMode2.ValueChanged += new System.EventHandler(this.adjustValue_ValueChanged);
            // 
            // groupBoxPintoAdjust
            // 
            this.groupBoxPintoAdjust.Location = new System.Drawing.Point(12, 242);
            this.groupBoxPintoAdjust.Name = "groupBoxPintoAdjust";
            this.groupBoxPintoAdjust.Size = new System.Drawing.Size(576, 160);
            this.groupBoxPintoAdjust.TabIndex = 16;
            this.groupBoxPintoAdjust.TabStop = false;
            this.groupBoxPintoAdjust.Text = "ピント調整値";
            // 
            // buttonSet
            // 
            this.buttonSet.Location = new System.Drawing.Point(12, 414);
            this.buttonSet.Name = "buttonSet";
            this.buttonSet.Size = new System.Drawing.Size(130, 30);
            this.buttonSet.TabIndex = 17;
            this.buttonSet.Text = "反映";
            this.buttonSet.UseVisualStyleBackColor = true;
            this.buttonSet.Click += new System.EventHandler(this.buttonSet_Click);
            // 
            // buttonDefault
            // 
            this.buttonDefault.Location = new System.Drawing.Point(158, 414);
            this.buttonDefault.Name = "buttonDefault";
            this.buttonDefault.Size = new System.Drawing.Size(130, 30);
            this.buttonDefault.TabIndex = 18;
            this.buttonDefault.Text = "初期化";
            this.buttonDefault.UseVisualStyleBackColor = true;
            this.buttonDefault.Click += new System.EventHandler(this.buttonDefault_Click);
            // 
            // buttonLoad
            // 
            this.buttonLoad.Location = new System.Drawing.Point(304, 414);
            this.buttonLoad.Name = "buttonLoad";
            this.buttonLoad.Size = new System.Drawing.Size(130, 30);
            this.buttonLoad.TabIndex = 19;
            this.buttonLoad.Text = "読み込み";
            this.buttonLoad.UseVisualStyleBackColor = true;
            this.buttonLoad.Click += new System.EventHandler(this.buttonLoad_Click);
            // 
            // buttonSave
            // 
            this.buttonSave.Location = new System.Drawing.Point(450, 414);
            this.buttonSave.Name = "buttonSave";
            this.buttonSave.Size = new System.Drawing.Size(130, 30);
            this.buttonSave.TabIndex = 20;
            this.buttonSave.Text = "保存";
            this.buttonSave.UseVisualStyleBackColor = true;
            this.buttonSave.Click += new System.EventHandler(this.buttonSave_Click);
            // 
            // MainView
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 12F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(600, 456);
            this.Controls.Add(this.labelSensitivity);
            this.Controls.Add(this.numericUpDownSensitivity);
            this.Controls.Add(this.labelVCMode);
            this.Controls.Add(this.numericUpDownVCMode);
            this.Controls.Add(this.labelLimitSwitchNear1);
            this.Controls.Add(this.numericUpDownLimitSwitchNear1);
            this.Controls.Add(this.labelLimitSwitchFar1);
            this.Controls.Add(this.numericUpDownLimitSwitchFar1);
            this.Controls.Add(this.labelLimitSwitchMode1);
            this.Controls.Add(this.numericUpDownLimitSwitchMode1);
            this.Controls.Add(this.labelLimitSwitchNear2);
            this.Controls.Add(this.numericUpDownLimitSwitchNear2);
            this.Controls.Add(this.labelLimitSwitchFar2);
            this.Controls.Add(this.numericUpDownLimitSwitchFar2);
            this.Controls.Add(this.labelLimitSwitchMode2);
            this.Controls.Add(this.numericUpDownLimitSwitchMode2);
            this.Controls.Add(this.groupBoxPintoAdjust);
            this.Controls.Add(this.buttonSet);
            this.Controls.Add(this.buttonDefault);
            this.Controls.Add(this.buttonLoad);
            this.Controls.Add(this.buttonSave);
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedSingle;
            this.MaximizeBox = false;
            this.Name = "MainView";
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
            this.Text = "LensUtility";
            this.Load += new System.EventHandler(this.MainView_Load);
            ((System.ComponentModel.ISupportInitialize)(this.numericUpDownSensitivity)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.numericUpDownVCMode)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.numericUpDownLimitSwitchNear1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.numericUpDownLimitSwitchFar1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.numericUpDownLimitSwitchMode1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.numericUpDownLimitSwitchNear2)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.numericUpDownLimitSwitchFar2)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.numericUpDownLimitSwitchMode2)).EndInit();
            this.ResumeLayout(false);
            this.PerformLayout();

        }

        #endregion

        private System.Windows.Forms.Label labelSensitivity;
        private System.Windows.Forms.NumericUpDown numericUpDownSensitivity;
        private System.Windows.Forms.Label labelVCMode;
        private System.Windows.Forms.NumericUpDown numericUpDownVCMode;
        private System.Windows.Forms.Label labelLimitSwitchNear1;
        private System.Windows.Forms.NumericUpDown numericUpDownLimitSwitchNear1;
        private System.Windows.Forms.Label labelLimitSwitchFar1;
        private System.Windows.Forms.NumericUpDown numericUpDownLimitSwitchFar1;
        private System.Windows.Forms.Label labelLimitSwitchMode1;
        private System.Windows.Forms.NumericUpDown numericUpDownLimitSwitchMode1;
        private System.Windows.Forms.Label labelLimitSwitchNear2;
        private System.Windows.Forms.NumericUpDown numericUpDownLimitSwitchNear2;
        private System.Windows.Forms.Label labelLimitSwitchFar2;
        private System.Windows.Forms.NumericUpDown numericUpDownLimitSwitchFar2;
        private System.Windows.Forms.Label labelLimitSwitchMode2;
        private System.Windows.Forms.NumericUpDown numericUpDownLimitSwitchMode2;
        private System.Windows.Forms.GroupBox groupBoxPintoAdjust;
        private System.Windows.Forms.Button buttonSet;
        private System.Windows.Forms.Button buttonDefault;
        private System.Windows.Forms.Button buttonLoad;
        private System.Windows.Forms.Button buttonSave;
    }
}
