/*
 * Decodes the nine-byte lens information block into static properties. Bytes 0 and 1 form the
 * model high byte first (0x12, 0x34 gives 0x1234), and byte 2 is the switch partition count. Bytes
 * 3 to 6 are the initial switch positions and bytes 7 and 8 the initial switch modes. AdjustFile
 * and MainView read lensModel and lensFlimitSwPartition from here.
 */
namespace TAP_in_Utility
{
    /// <summary>
    /// レンズから読み出した基本情報
    /// </summary>
    public static class BasicInfo
    {
        public static int lensModel { get; private set; }
        public static int lensFlimitSwPartition { get; private set; }
        public static int[] lensFlimitSwInit { get; private set; }
        public static int[] lensFlimitSwMode { get; private set; }

        static BasicInfo()
        {
            lensFlimitSwInit = new int[4];
            lensFlimitSwMode = new int[2];
        }

        /// <summary>
        ///  レンズ基本情報を取得(byte配列)
        /// </summary>
        /// <param name="data">レンズ基本情報(byte配列)</param>
        /// <returns>成功:true 失敗:false</returns>
        public static bool SetBasicInfoByte(byte[] data)
        {
            // Any other length returns false before any property is touched.
            if (data.Length != 9) return false;

            // 機種(上位、下位)
            lensModel = (data[0] << 8) | data[1];
            // 焦点リミットスイッチの分割数
            lensFlimitSwPartition = data[2];
            // 焦点リミットスイッチの初期位置(スイッチ1ニア側、フール側、スイッチ2ニア側、フール側)
            for (int i = 0; i < 4; i++)
            {
                lensFlimitSwInit[i] = data[3 + i];
            }
            // 焦点リミットスイッチの初期動作モード
            for (int i = 0; i < 2; i++)
            {
                lensFlimitSwMode[i] = data[7 + i];
            }
            return true;
        }
    }
}
