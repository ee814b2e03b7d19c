/*
 * Starts the program as a single instance: a named mutex stops a second copy, and the adapter's
 * COM port is searched before any window opens. Only when the port is found does the main form
 * run, with a domain-wide handler for uncaught exceptions. The mutex is released after the form's
 * message loop ends or after the adapter error dialog closes.
 */
using System;
using System.Windows.Forms;
using System.Threading;

namespace TAP_in_Utility
{
    static class Program
    {
        /// <summary>
        /// アプリケーションのメイン エントリ ポイントです。
        /// </summary>
        [STAThread]
        static void Main()
        {
            Application.EnableVisualStyles();
            Application.SetCompatibleTextRenderingDefault(false);
            try
            {
                // 二重起動防止
                bool createdNew;
                // Asking for initial ownership under the product name makes this the first
                // instance only when createdNew comes back true. A second launch exits quietly
                // with no message.
                Mutex mutex = new Mutex(true, Application.ProductName, out createdNew);
                if (createdNew == false)
                {
                    mutex.Close();
                    return;
                }
                // 初回起動時にアダプタの COM ポートを探索し、見つからない時はエラーを表示する
                if (UsbSerialControl.searchAdapter())
                {
                    // 実行エラー
                    Thread.GetDomain().UnhandledException += new UnhandledExceptionEventHandler(Application_UnhandledException);

                    // メイン処理開始
                    Application.Run(new MainView());
                }
                else
                {
                    // アダプタのCOMポートが見つからない時はエラー表示して終了する
                    MessageBox.Show(Properties.Resources.dialogAdapterConnectErrorMessage, Properties.Resources.dialogAdapterConnectErrorTitle, MessageBoxButtons.OK, MessageBoxIcon.Error);
                }
                // 二重起動防止解除
                mutex.ReleaseMutex();
                // Reached after Application.Run returns or the error dialog closes, so the name
                // stays held for the whole session.
                mutex.Close();
            }
            catch (Exception error)
            {
                MessageBox.Show(error.Message, "ERROR", MessageBoxButtons.OK, MessageBoxIcon.Error);
            }
        }

        /// <summary>
        /// 未処理の例外
        /// </summary>
        /// <param name="sender">Sender object</param>
        /// <param name="e">Exception arguments</param>
        public static void Application_UnhandledException(object sender, UnhandledExceptionEventArgs e)
        {
            // アプリケーションがDisposeされていた場合、
            // UnhandledExceptionが起こるらしいので、
            //まずはDisposeされていないか確認する
            if (e.ExceptionObject == null || e.ExceptionObject.GetType() != typeof(ObjectDisposedException))
            {
                // The type check is exact, so only ObjectDisposedException itself is ignored. Any
                // other exception is shown, and the application exits once the dialog is closed.
                MessageBox.Show(((Exception)e.ExceptionObject).Message, "ERROR", MessageBoxButtons.OK, MessageBoxIcon.Error);
                Application.Exit();
            }
        }
    }
}
