/*
 * Keeps one set of lens adjustment values in static state and converts it to and from a 35-byte
 * block. Limit switch positions are stored mirrored against BasicInfo.lensFlimitSwPartition, and
 * pinto values are stored one signed byte each from offset 11. The live values can come from a
 * byte block, from defaults or from AdjustFile, and ChgAdjustDataByte writes them back out.
 * SaveLensAdjust takes a snapshot into the save_ members, and AdjustComparison returns true only
 * while every live value still equals that snapshot.
 */
namespace TAP_in_Utility
{
    public static class LensAdjust
    {
        public static int[] pintoAdjust { get; set; }
        public static int sensitivity { get; set; }
        public static int[] focusLimitSwitchNear { get; set; }
        public static int[] focusLimitSwitchFar { get; set; }
        public static int[] focusLimitSwitchMode { get; set; }
        public static int VCMode { get; set; }

        public static int[] save_pintoAdjust { get; private set; }
        public static int save_sensitivity { get; private set; }
        public static int[] save_focusLimitSwitchNear { get; private set; }
        public static int[] save_focusLimitSwitchFar { get; private set; }
        public static int[] save_focusLimitSwitchMode { get; private set; }
        public static int save_VCMode { get; private set; }

        static LensAdjust()
        {
            // Arrays are sized once, on first use of the class; index 0 of each switch array is
            // switch 1 and index 1 is switch 2.
            pintoAdjust = new int[MainView.pintoAdjustNumber];
            focusLimitSwitchFar = new int[2];
            focusLimitSwitchNear = new int[2];
            focusLimitSwitchMode = new int[2];
            save_pintoAdjust = new int[MainView.pintoAdjustNumber];
            save_focusLimitSwitchFar = new int[2];
            save_focusLimitSwitchNear = new int[2];
            save_focusLimitSwitchMode = new int[2];
        }

        /// <summary>
        ///  レンズ調整値を取得(byte配列)
        /// </summary>
        /// <param name="data">レンズ調整値(byte配列)</param>
        /// <returns>成功:true 失敗:false</returns>
        public static bool SetAdjustDataByte(byte[] data)
        {
            // dataが調整値構造体の先頭を指していること
            if (data.Length != 35) return false;

            // レンズ調整値
            sensitivity = data[0];          // 調整感度
            // Bytes 2, 6 and 10 are not read here; ChgAdjustDataByte writes them as 0.
            VCMode = data[1];               // VCモード

            // The byte position is mirrored: if lensFlimitSwPartition were 21, byte 0 gives 20 and
            // byte 20 gives 0. ChgAdjustDataByte applies the same formula, so a round trip returns
            // the original byte.
            focusLimitSwitchNear[0]= BasicInfo.lensFlimitSwPartition - 1 - data[3];    // 焦点リミットスイッチ1の位置(ニア側) 00～14h
            focusLimitSwitchFar[0] = BasicInfo.lensFlimitSwPartition - 1 - data[4];     // 焦点リミットスイッチ1の位置(フール側) 00～14h
            focusLimitSwitchMode[0] = data[5];    // 焦点リミットスイッチ1の動作モード

            focusLimitSwitchNear[1] = BasicInfo.lensFlimitSwPartition - 1 - data[7]; // 焦点リミットスイッチ2の位置(ニア側) 00～14h
            focusLimitSwitchFar[1] = BasicInfo.lensFlimitSwPartition - 1 - data[8]; // 焦点リミットスイッチ2の位置(フール側) 00～14h
            focusLimitSwitchMode[1] = data[9];   // 焦点リミットスイッチ2の動作モード

            // pintoAdjust[]
            for (int i = 0; i < pintoAdjust.Length; i++)
            {
                // The unchecked sbyte cast makes bytes 0x80 to 0xFF negative, so 0xFF becomes -1
                // and 0x80 becomes -128, giving a range of -128 to 127.
                pintoAdjust[i] = unchecked((sbyte)data[i + 11]);
            }

            return true;
        }

        /// <summary>
        /// レンズ調整値の変換(byte配列)
        /// </summary>
        /// <returns>レンズ調整値:byte配列(35byte)</returns>
        public static byte[] ChgAdjustDataByte()
        {
            // The layout matches SetAdjustDataByte: header bytes 0 to 10, then the pinto values
            // from byte 11.
            byte[] data = new byte[35];

            // 調整感度
            data[0] = (byte)sensitivity;
            // VCモード
            data[1] = (byte)VCMode;
            data[2] = 0;

            // 焦点リミットスイッチ1の位置（ニア側）
            data[3] = (byte)(BasicInfo.lensFlimitSwPartition - 1 - focusLimitSwitchNear[0]);
            // 焦点リミットスイッチ1の位置（フール側）
            data[4] = (byte)(BasicInfo.lensFlimitSwPartition - 1 - focusLimitSwitchFar[0]);
            // 焦点リミットスイッチ1の動作モード
            data[5] = (byte)focusLimitSwitchMode[0];
            data[6] = 0;

            // 焦点リミットスイッチ2の位置（ニア側）
            data[7] = (byte)(BasicInfo.lensFlimitSwPartition - 1 - focusLimitSwitchNear[1]);
            // 焦点リミットスイッチ2の位置（フール側）
            data[8] = (byte)(BasicInfo.lensFlimitSwPartition - 1 - focusLimitSwitchFar[1]);
            // 焦点リミットスイッチ2の動作モード
            data[9] = (byte)focusLimitSwitchMode[1];
            data[10] = 0;

            // The byte cast keeps the low 8 bits, so -1 becomes 255, which SetAdjustDataByte reads
            // back as -1.
            for (int i = 0; i < pintoAdjust.Length; i++)
            {
                //レンズ調整値の中の変更した項目をセット
                data[11 + i] = (byte)pintoAdjust[i];
            }
            return data;
        }

        /// <summary>
        /// レンズ調整値のデフォルト値をセット
        /// </summary>
        public static void SetLensAdjustDefault()
        {
            // ピント調整値
            for (int i = 0; i < pintoAdjust.Length; i++)
            {
                pintoAdjust[i] = 0;
            }

            // lensFlimitSwInit is read in the order switch 1 near, switch 1 far, switch 2 near,
            // switch 2 far.
            focusLimitSwitchNear[0] = BasicInfo.lensFlimitSwInit[0];
            focusLimitSwitchFar[0] = BasicInfo.lensFlimitSwInit[1];
            focusLimitSwitchNear[1] = BasicInfo.lensFlimitSwInit[2];
            focusLimitSwitchFar[1] = BasicInfo.lensFlimitSwInit[3];

            for (int i = 0; i < 2; i++)
            {
                // Only the live fields are reset, so AdjustComparison reports a change until
                // SaveLensAdjust is called, unless the snapshot already held these values.
                focusLimitSwitchMode[i] = BasicInfo.lensFlimitSwMode[i];
            }

            // 調整感度
            sensitivity = 2;
            // VCモード
            VCMode = 2;
        }

        /// <summary>
        /// レンズ調整値の比較
        /// </summary>
        public static bool AdjustComparison()
        {
            //ピント調整値
            for (int i = 0; i < MainView.pintoAdjustNumber; i++)
            {
                // The first differing value ends the check with false. A true result means no live
                // value has changed since the last SaveLensAdjust.
                if (save_pintoAdjust[i] != pintoAdjust[i]) return false;
            }

            if (save_focusLimitSwitchNear[0] != focusLimitSwitchNear[0]) return false;
            if (save_focusLimitSwitchFar[0] != focusLimitSwitchFar[0]) return false;
            if (save_focusLimitSwitchNear[1] != focusLimitSwitchNear[1]) return false;
            if (save_focusLimitSwitchFar[1] != focusLimitSwitchFar[1]) return false;
            if (save_focusLimitSwitchMode[0] != focusLimitSwitchMode[0]) return false;
            if (save_focusLimitSwitchMode[1] != focusLimitSwitchMode[1]) return false;

            if (save_sensitivity != sensitivity) return false;
            if (save_VCMode != VCMode) return false;

            return true;
        }

        /// <summary>
        /// Copies each element into the snapshot arrays rather than sharing the arrays, so later
        /// edits to the live arrays do not alter the snapshot.
        /// </summary>
        public static void SaveLensAdjust()
        {
            for (int i = 0; i < MainView.pintoAdjustNumber; i++)
            {
                save_pintoAdjust[i] = pintoAdjust[i];
            }
            save_focusLimitSwitchNear[0] = focusLimitSwitchNear[0];
            save_focusLimitSwitchFar[0] = focusLimitSwitchFar[0];
            save_focusLimitSwitchNear[1] = focusLimitSwitchNear[1];
            save_focusLimitSwitchFar[1] = focusLimitSwitchFar[1];
            save_focusLimitSwitchMode[0] = focusLimitSwitchMode[0];
            save_focusLimitSwitchMode[1] = focusLimitSwitchMode[1];
            save_sensitivity = sensitivity;
            save_VCMode = VCMode;
        }

        /// <summary>
        /// 調整値ファイルの調整値を読み込み結果を反映
        /// </summary>
        public static void setLensAdjustFile()
        {
            // ピント調整値
            for (int i = 0; i < MainView.pintoAdjustNumber; i++)
            {
                // Values are copied as they are, with no mirroring, unlike the byte path. The
                // snapshot is left untouched, so AdjustComparison can report differences
                // afterward.
                pintoAdjust[i] = AdjustFile.pintoAdjust[i];
            }

            // 調整感度
            sensitivity = AdjustFile.sensitivity;

            // リミットスイッチ
            for (int i = 0; i < 2; i++)
            {
                focusLimitSwitchNear[i] = AdjustFile.focusLimitSwitchNear[i];
                focusLimitSwitchFar[i] = AdjustFile.focusLimitSwitchFar[i];
                focusLimitSwitchMode[i] = AdjustFile.focusLimitSwitchMode[i];
            }

            // VCモード
            VCMode = AdjustFile.VCMode;
        }
    }
}
