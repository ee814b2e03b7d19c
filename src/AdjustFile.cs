/*
 * Reads and writes a text file of name=value lines holding lens adjustment values. ReadAdjustFile
 * checks the file in stages: line syntax and names, then the value count for each name, integer
 * parsing, the model against BasicInfo.lensModel, and value ranges. Only when every stage passes
 * does it copy the numbers into its own properties. WriteAdjustFile does not use those properties;
 * it writes the model from BasicInfo and the current values from LensAdjust, in the same form the
 * reader accepts.
 */
using System;
using System.Collections.Generic;
using System.Globalization;
using System.IO;

namespace TAP_in_Utility
{
    /// <summary>
    /// 調整値ファイル(.toq)の読み込みと保存
    /// </summary>
    public static class AdjustFile
    {
        /// <summary>
        /// 読み込み失敗の理由
        /// </summary>
        public enum ReadError { None, Format, Model, Value }

        /// <summary>
        /// These hold the values of the last file that passed every check. Each switch array has
        /// two entries, index 0 for switch 1 and index 1 for switch 2.
        /// </summary>
        public static int[] pintoAdjust { get; private set; }
        public static int sensitivity { get; private set; }
        public static int[] focusLimitSwitchNear { get; private set; }
        public static int[] focusLimitSwitchFar { get; private set; }
        public static int[] focusLimitSwitchMode { get; private set; }
        public static int VCMode { get; private set; }

        /// <summary>
        /// 各項目の名前と値の個数
        /// </summary>
        private static readonly Dictionary<string, int> counts = new Dictionary<string, int>
        {
            { "model", 1 }, { "sensitivity", 1 }, { "VCMode", 1 },
            { "focusLimitSwitchNear", 2 }, { "focusLimitSwitchFar", 2 }, { "focusLimitSwitchMode", 2 },
            { "pintoAdjust", MainView.pintoAdjustNumber },
        };

        /// <summary>
        /// 調整値ファイルを読み込む。失敗した時は何も変更しない
        /// </summary>
        /// <param name="fileName">ファイル名</param>
        /// <returns>成功:None 失敗:その理由</returns>
        public static ReadError ReadAdjustFile(string fileName)
        {
            // 書式
            Dictionary<string, string[]> items = new Dictionary<string, string[]>();
            foreach (string line in File.ReadAllLines(fileName))
            {
                if (line.Trim().Length == 0) continue;
                // Splitting into at most two parts keeps any further '=' inside the value, so
                // "sensitivity=1=2" gets past the count check and then fails parsing as Value.
                string[] pair = line.Split(new char[] { '=' }, 2);
                string name = pair[0].Trim();
                // A line with no '=', or with a name that is not in counts, fails as Format. A
                // repeated name is not an error: the later line replaces the earlier one.
                if (pair.Length != 2 || !counts.ContainsKey(name)) return ReadError.Format;
                items[name] = pair[1].Split(',');
            }
            foreach (KeyValuePair<string, int> count in counts)
            {
                // Every name must be present with exactly its count of comma-separated values, so
                // pintoAdjust needs 24 and focusLimitSwitchNear needs 2. An empty value such as
                // "VCMode=" yields one empty entry, which passes here and then fails parsing.
                if (!items.ContainsKey(count.Key) || items[count.Key].Length != count.Value) return ReadError.Format;
            }

            // 数値
            Dictionary<string, int[]> values = new Dictionary<string, int[]>();
            foreach (KeyValuePair<string, string[]> item in items)
            {
                values[item.Key] = new int[item.Value.Length];
                for (int i = 0; i < item.Value.Length; i++)
                {
                    // NumberStyles.Integer allows surrounding spaces and a leading sign, so " -5"
                    // parses; the invariant culture matches what WriteAdjustFile emits.
                    if (!int.TryParse(item.Value[i], NumberStyles.Integer, CultureInfo.InvariantCulture, out values[item.Key][i])) return ReadError.Value;
                }
            }

            // 機種
            if (values["model"][0] != BasicInfo.lensModel) return ReadError.Model;

            // 範囲(位置 0～分割数-1、ピント調整値 -128～127、その他 0～255)
            foreach (KeyValuePair<string, int[]> item in values)
            {
                if (item.Key == "model") continue;
                int min = 0, max = 255;
                if (item.Key == "pintoAdjust") { min = -128; max = 127; }
                // Switch positions are bounded by the lens's partition count; with
                // lensFlimitSwPartition 8 the allowed range is 0 to 7.
                if (item.Key == "focusLimitSwitchNear" || item.Key == "focusLimitSwitchFar") max = BasicInfo.lensFlimitSwPartition - 1;
                foreach (int value in item.Value)
                {
                    if (value < min || value > max) return ReadError.Value;
                }
            }

            pintoAdjust = values["pintoAdjust"];
            sensitivity = values["sensitivity"][0];
            focusLimitSwitchNear = values["focusLimitSwitchNear"];
            focusLimitSwitchFar = values["focusLimitSwitchFar"];
            focusLimitSwitchMode = values["focusLimitSwitchMode"];
            VCMode = values["VCMode"][0];
            return ReadError.None;
        }

        /// <summary>
        /// 表示中の調整値とレンズの機種を調整値ファイルに保存
        /// </summary>
        /// <param name="fileName">ファイル名</param>
        /// <returns>成功:true 失敗:false</returns>
        public static bool WriteAdjustFile(string fileName)
        {
            string[] lines =
            {
                "model=" + BasicInfo.lensModel.ToString(CultureInfo.InvariantCulture),
                "sensitivity=" + LensAdjust.sensitivity.ToString(CultureInfo.InvariantCulture),
                "VCMode=" + LensAdjust.VCMode.ToString(CultureInfo.InvariantCulture),
                "focusLimitSwitchNear=" + join(LensAdjust.focusLimitSwitchNear),
                "focusLimitSwitchFar=" + join(LensAdjust.focusLimitSwitchFar),
                "focusLimitSwitchMode=" + join(LensAdjust.focusLimitSwitchMode),
                "pintoAdjust=" + join(LensAdjust.pintoAdjust),
            };
            try
            {
                // WriteAllLines creates or overwrites the file. Only I/O and access errors become
                // false; other exceptions reach the caller.
                File.WriteAllLines(fileName, lines);
                return true;
            }
            catch (Exception e) when (e is IOException || e is UnauthorizedAccessException)
            {
                return false;
            }
        }

        private static string join(int[] values)
        {
            // Formatting with the invariant culture lets ReadAdjustFile read the list back, e.g.
            // {-3, 0, 12} becomes "-3,0,12".
            return string.Join(",", Array.ConvertAll(values, value => value.ToString(CultureInfo.InvariantCulture)));
        }
    }
}
