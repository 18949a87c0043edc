using DevExpress.XtraEditors;
using DevExpress.XtraSplashScreen;
using System;
using System.Windows.Forms;

namespace WeeklyPlan
{
    public partial class SplashScreen1 : SplashScreen
    {
        // النسخة الحالية للبرنامج، يقارنها UpdateManager بالنسخة المنشورة
        public string currentVersion = "1.1.1";

        public SplashScreen1()
        {
            InitializeComponent();
        }

        /// <summary>
        /// Runs the start sequence once the splash is on screen: connection, updates, then the
        /// subscription of this device. Form1 opens only for a "success" status; otherwise the
        /// activation code is asked for until the server accepts one or the user gives none.
        /// </summary>
        private async void SplashScreen1_Shown(object sender, EventArgs e)
        {
            labelStatus.Text = "جاري التحقق من الاتصال بالإنترنت...";
            if (!await new InternetManager().IsInternetAvailable())
            {
                XtraMessageBox.Show("لا يوجد اتصال بالإنترنت، يرجى التحقق من الاتصال والمحاولة مرة أخرى.", "خطأ", MessageBoxButtons.OK, MessageBoxIcon.Error);
                Application.Exit();
                return;
            }

            labelStatus.Text = "جاري البحث عن تحديثات...";
            await new UpdateManager(labelStatus) { CurrentVersion = currentVersion }.CheckForUpdatesAsync();
            // The update's installer was started and the program is ending.
            if (IsDisposed)
            {
                return;
            }

            labelStatus.Text = "جاري التحقق من الاشتراك...";
            string serialNumber = DeviceInfoManager.GetHardDiskSerialNumber();
            var subscriptionManager = new SubscriptionManager();
            await subscriptionManager.CheckSubscriptionAsync(serialNumber);

            while (ApiResponse.Status != "success")
            {
                string code = XtraInputBox.Show(ApiResponse.Message + "\nأدخل كود التفعيل:", "تفعيل الاشتراك", Properties.Settings.Default.ActiveCode);
                if (string.IsNullOrEmpty(code))
                {
                    Application.Exit();
                    return;
                }

                await subscriptionManager.ActivateDeviceAsync(code, serialNumber);
                if (ApiResponse.Status == "success")
                {
                    Properties.Settings.Default.ActiveCode = code;
                    Properties.Settings.Default.Save();
                    await subscriptionManager.CheckSubscriptionAsync(serialNumber);
                    break;
                }
                XtraMessageBox.Show(ApiResponse.Message, "خطأ", MessageBoxButtons.OK, MessageBoxIcon.Error);
            }

            Hide();
            new Form1().Show();
        }
    }
}
