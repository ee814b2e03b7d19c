using System.Windows.Forms;
using Xunit;

// The tests share LensAdjust's static state and the one adapter stand-in.
[assembly: CollectionBehavior(DisableTestParallelization = true)]

namespace TAP_in_Utility.Tests
{
    public class LensAdjustTests
    {
        /// <summary>
        /// A block with stored positions and negative corrections: model 0x0102, 21 positions.
        /// </summary>
        internal static byte[] Block()
        {
            Assert.True(BasicInfo.SetBasicInfoByte(new byte[] { 0x01, 0x02, 21, 0, 20, 5, 15, 0, 1 }));
            byte[] block = { 4, 1, 0, 0, 20, 1, 0, 7, 13, 0, 0 };
            System.Array.Resize(ref block, 35);
            for (int i = 0; i < MainView.pintoAdjustNumber; i++)
            {
                block[11 + i] = (byte)(i * 11 + 128);
            }
            return block;
        }

        [Fact]
        public void BlockReadsInAndWritesBackByteForByte()
        {
            byte[] block = Block();
            Assert.Equal(0x0102, BasicInfo.lensModel);
            Assert.False(BasicInfo.SetBasicInfoByte(new byte[8]));

            Assert.True(LensAdjust.SetAdjustDataByte(block));
            Assert.Equal(new[] { 20, 13 }, LensAdjust.focusLimitSwitchNear);
            Assert.Equal(new[] { 0, 7 }, LensAdjust.focusLimitSwitchFar);
            Assert.Equal(-128, LensAdjust.pintoAdjust[0]);
            Assert.Equal(-7, LensAdjust.pintoAdjust[11]);
            Assert.Equal(block, LensAdjust.ChgAdjustDataByte());

            Assert.False(LensAdjust.SetAdjustDataByte(new byte[34]));
        }
    }

    public class AdapterJobTests
    {
        private static void ReadLens()
        {
            Assert.True(UsbSerialControl.searchAdapter());
            Assert.True(BasicInfo.SetBasicInfoByte(UsbSerialControl.getLensInfo()));
            Assert.True(LensAdjust.SetAdjustDataByte(UsbSerialControl.getAdjustData()));
            LensAdjust.SaveLensAdjust();
        }

        [Fact]
        public void StartShowsTheLensValues()
        {
            Assert.True(UsbSerialControl.searchAdapter());
            LensAdjust.SetAdjustDataByte(new byte[35]);
            using (MainView view = new MainView())
            {
                view.Show();
                byte[] info = UsbSerialControl.getLensInfo();
                Assert.Equal(info[0] << 8 | info[1], BasicInfo.lensModel);
                Assert.Equal(info[2], BasicInfo.lensFlimitSwPartition);
                Assert.Equal(UsbSerialControl.getAdjustData(), LensAdjust.ChgAdjustDataByte());
                Assert.True(LensAdjust.AdjustComparison());

                NumericUpDown sensitivity = (NumericUpDown)view.Controls["numericUpDownSensitivity"];
                Assert.Equal(LensAdjust.sensitivity, (int)sensitivity.Value);
                sensitivity.Value = LensAdjust.sensitivity + 1;
                Assert.Equal((int)sensitivity.Value, LensAdjust.sensitivity);
                Assert.False(LensAdjust.AdjustComparison());
            }
        }

        [Fact]
        public void WriteSendsEditedValuesToTheLens()
        {
            ReadLens();
            LensAdjust.pintoAdjust[3] = -LensAdjust.pintoAdjust[3] - 1;
            Assert.False(LensAdjust.AdjustComparison());

            byte[] block = LensAdjust.ChgAdjustDataByte();
            Assert.True(UsbSerialControl.setAdjustData(block));
            Assert.Equal(block, UsbSerialControl.getAdjustData());
            LensAdjust.SaveLensAdjust();
            Assert.True(LensAdjust.AdjustComparison());

            Assert.False(UsbSerialControl.setAdjustData(new byte[34]));
        }

        [Fact]
        public void InitializeWritesTheLensDefaults()
        {
            ReadLens();
            LensAdjust.SetLensAdjustDefault();
            Assert.True(UsbSerialControl.setAdjustData(LensAdjust.ChgAdjustDataByte()));

            Assert.True(LensAdjust.SetAdjustDataByte(UsbSerialControl.getAdjustData()));
            int[] init = BasicInfo.lensFlimitSwInit;
            Assert.Equal(new[] { init[0], init[2] }, LensAdjust.focusLimitSwitchNear);
            Assert.Equal(new[] { init[1], init[3] }, LensAdjust.focusLimitSwitchFar);
            Assert.Equal(BasicInfo.lensFlimitSwMode, LensAdjust.focusLimitSwitchMode);
            Assert.Equal(new int[MainView.pintoAdjustNumber], LensAdjust.pintoAdjust);
            Assert.Equal(2, LensAdjust.sensitivity);
        }
    }
}
