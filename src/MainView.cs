/*
 * Shows a window of numeric fields for the lens adjustment values and moves those values between
 * the fields, LensAdjust, the lens (through UsbSerialControl) and adjustment files. On load it
 * reads the lens information into BasicInfo and the adjustment data into LensAdjust, and closes
 * the window if either step fails. Edits flow from the fields into LensAdjust through one shared
 * handler, and showAdjustData flows values back the other way. The showing flag keeps these two
 * paths from feeding each other. Each refresh enables the set button when
 * LensAdjust.AdjustComparison() returns false.
 */
using System;
using System.Windows.Forms;
using TAP_in_Utility.Properties;

namespace TAP_in_Utility
{
    /// <summary>
    /// レンズ調整値の表示・編集画面
    /// </summary>
    public partial class MainView : Form
    {
        /// <summary>
        /// ピント調整値の数(調整値構造体のオフセット 11～34)
        /// </summary>
        public const int pintoAdjustNumber = 24;

        /// <summary>
        /// ピント調整値の入力欄
        /// </summary>
        private NumericUpDown[] numericUpDownPintoAdjust = new NumericUpDown[pintoAdjustNumber];

        /// <summary>
        /// 調整値を表示中は入力欄の変更を LensAdjust に戻さない
        /// </summary>
        private bool showing;

        public MainView()
        {
            InitializeComponent();

            // ピント調整値の入力欄(8列×3行)
            for (int i = 0; i < pintoAdjustNumber; i++)
            {
                Label label = new Label();
                label.AutoSize = true;
                // The position comes from the index: i = 10 gives column 10 % 8 = 2 and row 10 / 8
                // = 1, so the label sits at (150, 65) and its field 16 pixels lower at (150, 81).
                label.Location = new System.Drawing.Point(10 + 70 * (i % 8), 20 + 45 * (i / 8));
                label.Text = (i + 1).ToString();
                NumericUpDown numericUpDown = new NumericUpDown();
                numericUpDown.Location = new System.Drawing.Point(10 + 70 * (i % 8), 36 + 45 * (i / 8));
                numericUpDown.Size = new System.Drawing.Size(60, 19);
                // The range -128 to 127 matches the one ReadAdjustFile accepts for pintoAdjust.
                numericUpDown.Minimum = -128;
                numericUpDown.Maximum = 127;
                // Every field shares one handler, which copies all fields at once rather than only
                // the one that changed.
                numericUpDown.ValueChanged += new EventHandler(adjustValue_ValueChanged);
                groupBoxPintoAdjust.Controls.Add(label);
                groupBoxPintoAdjust.Controls.Add(numericUpDown);
                numericUpDownPintoAdjust[i] = numericUpDown;
            }
        }

        /// <summary>
        /// レンズ基本情報と調整値を読み込んで表示する。失敗した時はエラーを表示して閉じる
        /// </summary>
        private void MainView_Load(object sender, EventArgs e)
        {
            // The order matters: BasicInfo must be filled before the switch maxima are set below
            // and before any file's model is checked against it.
            byte[] info = UsbSerialControl.getLensInfo();
            if (info == null)
            {
                closeWithError(Resources.dialogLensConnectErrorMessage, Resources.dialogLensConnectErrorTitle);
                return;
            }
            if (!BasicInfo.SetBasicInfoByte(info))
            {
                closeWithError(Resources.dialogLensModelInfoErrorMessage, Resources.dialogLensModelInfoErrorTitle);
                return;
            }
            byte[] data = UsbSerialControl.getAdjustData();
            // A null reply and data that LensAdjust.SetAdjustDataByte rejects lead to the same
            // message.
            if (data == null || !LensAdjust.SetAdjustDataByte(data))
            {
                closeWithError(Resources.dialogGetAdjustDataErrorMessage, Resources.dialogGetAdjustDataErrorTitle);
                return;
            }
            // The same call follows each successful write to the lens in the set and default
            // handlers.
            LensAdjust.SaveLensAdjust();

            // リミットスイッチの位置は 0～分割数-1
            NumericUpDown[] positions = { numericUpDownLimitSwitchNear1, numericUpDownLimitSwitchFar1, numericUpDownLimitSwitchNear2, numericUpDownLimitSwitchFar2 };
            foreach (NumericUpDown position in positions)
            {
                // The maxima are set before showAdjustData because NumericUpDown.Value throws when
                // assigned outside Minimum to Maximum; with a partition count of 8, positions 0 to
                // 7 can be shown.
                position.Maximum = BasicInfo.lensFlimitSwPartition - 1;
            }
            showAdjustData();
        }

        private void closeWithError(string message, string title)
        {
            MessageBox.Show(message, title, MessageBoxButtons.OK, MessageBoxIcon.Error);
            // BeginInvoke posts Close to the message loop, so the form closes after the Load
            // handler has returned rather than from inside it.
            BeginInvoke(new MethodInvoker(Close));
        }

        /// <summary>
        /// LensAdjust の調整値を表示
        /// </summary>
        private void showAdjustData()
        {
            // Each Value assignment can raise ValueChanged. Without the flag, the handler would
            // copy fields not yet updated back into LensAdjust: for example, after sensitivity is
            // shown, the old VCMode field would overwrite LensAdjust.VCMode.
            showing = true;
            numericUpDownSensitivity.Value = LensAdjust.sensitivity;
            numericUpDownVCMode.Value = LensAdjust.VCMode;
            numericUpDownLimitSwitchNear1.Value = LensAdjust.focusLimitSwitchNear[0];
            numericUpDownLimitSwitchFar1.Value = LensAdjust.focusLimitSwitchFar[0];
            numericUpDownLimitSwitchMode1.Value = LensAdjust.focusLimitSwitchMode[0];
            numericUpDownLimitSwitchNear2.Value = LensAdjust.focusLimitSwitchNear[1];
            numericUpDownLimitSwitchFar2.Value = LensAdjust.focusLimitSwitchFar[1];
            numericUpDownLimitSwitchMode2.Value = LensAdjust.focusLimitSwitchMode[1];
            for (int i = 0; i < pintoAdjustNumber; i++)
            {
                numericUpDownPintoAdjust[i].Value = LensAdjust.pintoAdjust[i];
            }
            showing = false;
            // The set button state is recomputed here because the handler was skipped while the
            // fields were filled.
            buttonSet.Enabled = !LensAdjust.AdjustComparison();
        }

        /// <summary>
        /// 入力欄の変更を LensAdjust に反映
        /// </summary>
        private void adjustValue_ValueChanged(object sender, EventArgs e)
        {
            // Changes raised while showAdjustData is filling the fields are ignored.
            if (showing) return;
            // All fields are copied back on any change, so after a user edit LensAdjust matches
            // the whole screen.
            LensAdjust.sensitivity = (int)numericUpDownSensitivity.Value;
            LensAdjust.VCMode = (int)numericUpDownVCMode.Value;
            LensAdjust.focusLimitSwitchNear[0] = (int)numericUpDownLimitSwitchNear1.Value;
            LensAdjust.focusLimitSwitchFar[0] = (int)numericUpDownLimitSwitchFar1.Value;
            LensAdjust.focusLimitSwitchMode[0] = (int)numericUpDownLimitSwitchMode1.Value;
            LensAdjust.focusLimitSwitchNear[1] = (int)numericUpDownLimitSwitchNear2.Value;
            LensAdjust.focusLimitSwitchFar[1] = (int)numericUpDownLimitSwitchFar2.Value;
            LensAdjust.focusLimitSwitchMode[1] = (int)numericUpDownLimitSwitchMode2.Value;
            for (int i = 0; i < pintoAdjustNumber; i++)
            {
                LensAdjust.pintoAdjust[i] = (int)numericUpDownPintoAdjust[i].Value;
            }
            buttonSet.Enabled = !LensAdjust.AdjustComparison();
        }

        /// <summary>
        /// 反映:入力された調整値をレンズに書き込む
        /// </summary>
        private void buttonSet_Click(object sender, EventArgs e)
        {
            // Nothing is written unless the user confirms with OK.
            if (MessageBox.Show(Resources.dialogSetAdjustDataMessage, Resources.dialogSetAdjustDataTitle, MessageBoxButtons.OKCancel, MessageBoxIcon.Question) != DialogResult.OK) return;
            // LensAdjust's values are serialized with ChgAdjustDataByte and the bytes are sent to
            // the lens.
            if (UsbSerialControl.setAdjustData(LensAdjust.ChgAdjustDataByte()))
            {
                LensAdjust.SaveLensAdjust();
                buttonSet.Enabled = !LensAdjust.AdjustComparison();
                MessageBox.Show(Resources.dialogSetAdjustDataCompleteMessage, Resources.dialogSetAdjustDataCompleteTitle, MessageBoxButtons.OK, MessageBoxIcon.Information);
            }
            else
            {
                MessageBox.Show(Resources.dialogSetAdjustDataErrorMessage, Resources.dialogSetAdjustDataErrorTitle, MessageBoxButtons.OK, MessageBoxIcon.Error);
            }
        }

        /// <summary>
        /// 初期化:デフォルト値をレンズに書き込む
        /// </summary>
        private void buttonDefault_Click(object sender, EventArgs e)
        {
            if (MessageBox.Show(Resources.dialogSetDefaultDataMessage, Resources.dialogSetDefaultDataTitle, MessageBoxButtons.OKCancel, MessageBoxIcon.Question) != DialogResult.OK) return;
            // SetLensAdjustDefault changes LensAdjust before the write, so its values are shown
            // even when the write fails; only a successful write is followed by SaveLensAdjust.
            LensAdjust.SetLensAdjustDefault();
            bool result = UsbSerialControl.setAdjustData(LensAdjust.ChgAdjustDataByte());
            if (result) LensAdjust.SaveLensAdjust();
            showAdjustData();
            if (result)
            {
                MessageBox.Show(Resources.dialogSetDefaultDataCompleteMessage, Resources.dialogSetDefaultDataCompleteTitle, MessageBoxButtons.OK, MessageBoxIcon.Information);
            }
            else
            {
                MessageBox.Show(Resources.dialogSetDefaultDataErrorMessage, Resources.dialogSetDefaultDataErrorTitle, MessageBoxButtons.OK, MessageBoxIcon.Error);
            }
        }

        /// <summary>
        /// 読み込み:調整値ファイルの値を表示する(レンズへは反映で書き込む)
        /// </summary>
        private void buttonLoad_Click(object sender, EventArgs e)
        {
            using (OpenFileDialog dialog = new OpenFileDialog())
            {
                dialog.Filter = Resources.dialogAdjustFileReadFilter;
                dialog.Title = Resources.dialogAdjustFileReadTitle;
                if (dialog.ShowDialog(this) != DialogResult.OK) return;

                // The file is read into AdjustFile first. LensAdjust.setLensAdjustFile is called
                // only on success, and nothing is sent to the lens until the set button is used.
                AdjustFile.ReadError error = AdjustFile.ReadAdjustFile(dialog.FileName);
                if (error == AdjustFile.ReadError.None)
                {
                    LensAdjust.setLensAdjustFile();
                    showAdjustData();
                    return;
                }
                // Format is the fallback reason, and Model or Value replaces it, so the message
                // names one of the three failure kinds.
                string reason = Resources.dialogLoadAdjustDataErrorReasonFormat;
                if (error == AdjustFile.ReadError.Model) reason = Resources.dialogLoadAdjustDataErrorReasonModel;
                if (error == AdjustFile.ReadError.Value) reason = Resources.dialogLoadAdjustDataErrorReasonValue;
                MessageBox.Show(Resources.dialogLoadAdjustDataErrorMessage + Environment.NewLine + reason, Resources.dialogLoadAdjustDataErrorTitle, MessageBoxButtons.OK, MessageBoxIcon.Error);
            }
        }

        /// <summary>
        /// 保存:表示中の調整値を調整値ファイルに書き込む
        /// </summary>
        private void buttonSave_Click(object sender, EventArgs e)
        {
            using (SaveFileDialog dialog = new SaveFileDialog())
            {
                // The load filter is reused, so saved files match the filter offered when loading.
                dialog.Filter = Resources.dialogAdjustFileReadFilter;
                dialog.Title = Resources.dialogAdjustFileWriteTitle;
                if (dialog.ShowDialog(this) != DialogResult.OK) return;

                // False here covers only the I/O and access errors caught in WriteAdjustFile.
                if (!AdjustFile.WriteAdjustFile(dialog.FileName))
                {
                    MessageBox.Show(Resources.dialogSaveAdjustDataErrorMessage, Resources.dialogSaveAdjustDataErrorTitle, MessageBoxButtons.OK, MessageBoxIcon.Error);
                }
            }
        }
    }
}
