using System;
using System.Globalization;
using System.IO;
using System.IO.Ports;
using System.Text;

namespace TAP_in_Utility
{
    /// <summary>
    /// USB マウントアダプター(シリアルポート)との通信
    /// </summary>
    public static class UsbSerialControl
    {
        /// <summary>
        /// 探索で見つかったアダプターのポート名
        /// </summary>
        private static string portName;

        /// <summary>
        /// アダプターの COM ポートを探索
        /// </summary>
        /// <returns>見つかった:true 見つからない:false</returns>
        public static bool searchAdapter()
        {
            foreach (string name in SerialPort.GetPortNames())
            {
                string answer = sendCommand(name, "VER");
                if (answer != null && answer.StartsWith("OK"))
                {
                    portName = name;
                    return true;
                }
            }
            return false;
        }

        /// <summary>
        /// レンズ基本情報を取得
        /// </summary>
        /// <returns>レンズ基本情報(byte配列)、応答がない時は null</returns>
        public static byte[] getLensInfo()
        {
            return getBlock("INF");
        }

        /// <summary>
        /// レンズ調整値を取得
        /// </summary>
        /// <returns>レンズ調整値(byte配列)、応答がない時は null</returns>
        public static byte[] getAdjustData()
        {
            return getBlock("GET");
        }

        /// <summary>
        /// レンズ調整値を設定
        /// </summary>
        /// <param name="data">レンズ調整値(byte配列)</param>
        /// <returns>成功:true 失敗:false</returns>
        public static bool setAdjustData(byte[] data)
        {
            StringBuilder command = new StringBuilder("SET ");
            foreach (byte b in data)
            {
                command.Append(b.ToString("X2"));
            }
            return sendCommand(portName, command.ToString()) == "OK";
        }

        /// <summary>
        /// "OK &lt;16進数&gt;" の応答をbyte配列に変換
        /// </summary>
        private static byte[] getBlock(string command)
        {
            string answer = sendCommand(portName, command);
            if (answer == null || !answer.StartsWith("OK ")) return null;
            string hex = answer.Substring(3).Trim();
            if (hex.Length % 2 != 0) return null;
            byte[] data = new byte[hex.Length / 2];
            for (int i = 0; i < data.Length; i++)
            {
                if (!byte.TryParse(hex.Substring(i * 2, 2), NumberStyles.AllowHexSpecifier, CultureInfo.InvariantCulture, out data[i])) return null;
            }
            return data;
        }

        /// <summary>
        /// ポートを開いて1行送信し、1行の応答を受信して閉じる
        /// </summary>
        /// <returns>応答(CR なし)、開けない・応答がない時は null</returns>
        private static string sendCommand(string name, string command)
        {
            try
            {
                using (SerialPort port = new SerialPort(name, 9600, Parity.None, 8, StopBits.One))
                {
                    port.NewLine = "\r";
                    port.ReadTimeout = 1000;
                    port.WriteTimeout = 1000;
                    port.Open();
                    port.DiscardInBuffer();
                    port.WriteLine(command);
                    return port.ReadLine();
                }
            }
            catch (Exception e) when (e is IOException || e is TimeoutException || e is UnauthorizedAccessException || e is InvalidOperationException || e is ArgumentException)
            {
                return null;
            }
        }
    }
}
