/*
 * Compares a remote version string with CurrentVersion. If the remote one is newer and the user
 * agrees, it downloads a ZIP, extracts an MSI into the working directory, starts msiexec on it and
 * exits the application. A single WebClient does both the version fetch and the file download, and
 * the handlers attached before either request show progress in labelStatus and run the install
 * once the download completes. The ZIP name in the completion handler must match the file name
 * given to the download.
 */
using System;
using System.Configuration;
using System.Windows.Forms;
using System.Net;
using System.Threading.Tasks;
using System.Diagnostics;
using System.IO;
using System.IO.Compression;
using DevExpress.XtraEditors;

namespace WeeklyPlan
{
    public class UpdateManager
    {
        public string CurrentVersion { get; set; } = "1.1.1";

        private LabelControl labelStatus;

        public UpdateManager(LabelControl labelStatus)
        {
            this.labelStatus = labelStatus;
        }

        public async Task CheckForUpdatesAsync()
        {
            using WebClient webClient = new WebClient();

            webClient.DownloadProgressChanged += (s, ev) =>
            {
                labelStatus.Text = $"الآن يتم تنزيل التحديث... {ev.ProgressPercentage}%";
            };

            webClient.DownloadFileCompleted += (s, ev) =>
            {
                // A failed download shows an error and returns, so no install is attempted.
                if (ev.Error != null)
                {
                    XtraMessageBox.Show("حدث خطأ أثناء التنزيل!", "خطأ", MessageBoxButtons.OK, MessageBoxIcon.Error);
                    return;
                }

                labelStatus.Text = "تم الانتهاء من تنزيل التحديث.";

                // تثبيت التحديث
                try
                {
                    // إذا كان الملف MSI موجود مسبقاً، نحذفه

                    if (File.Exists(".\\WeeklyPlan.msi"))
                    {
                        // ExtractToDirectory throws if a file it would write already exists, so an
                        // older MSI is removed first. Relative paths resolve against the current
                        // working directory.
                        File.Delete(".\\WeeklyPlan.msi");
                    }

                    // استخراج الملف الجديد من ملف الـ ZIP مباشرة في مجلد البرنامج
                    string zipFilePath = ".\\WeeklyPlan.zip";
                    string extractPath = ".\\";

                    // استخراج الملفات من ZIP
                    ZipFile.ExtractToDirectory(zipFilePath, extractPath);

                    // بعد استخراج الملف .MSI الجديد، سنبدأ في تثبيته
                    ProcessStartInfo psi = new ProcessStartInfo
                    {
                        FileName = "msiexec",
                        Arguments = $"/i WeeklyPlan.msi"
                    };

                    // بدء العملية
                    Process process = new Process { StartInfo = psi };
                    // Start returns without waiting for the installer, so the exit below happens
                    // while msiexec is still running.
                    process.Start();

                    // إغلاق البرنامج بعد بدء تثبيت التحديث
                    Application.Exit();
                }
                catch (Exception ex)
                {
                    XtraMessageBox.Show("حدث خطأ أثناء التثبيت: " + ex.Message, "خطأ", MessageBoxButtons.OK, MessageBoxIcon.Error);
                }
            };

            try
            {
                // جلب النسخة الجديدة من ملف النسخة
                string latestVersion = await webClient.DownloadStringTaskAsync(ConfigurationManager.AppSettings["VersionUrl"]);

                // مقارنة النسخة الحالية مع النسخة الجديدة
                Version currentVersion = new Version(CurrentVersion);
                // Trim removes surrounding whitespace such as a trailing newline in the version
                // file. Text that is not a valid version throws and is shown by the catch below.
                Version newVersion = new Version(latestVersion.Trim());

                // Versions compare part by part: a server value of 1.2 beats 1.1.1 because its
                // minor part 2 exceeds 1, while an equal 1.1.1 offers nothing.
                if (newVersion > currentVersion)
                {
                    // عرض رسالة للمستخدم بالتحديث
                    var result = XtraMessageBox.Show($"تحديث جديد متاح! هل تريد تثبيت التحديث الجديد", "خطة التعلم الأسبوعية", MessageBoxButtons.YesNo, MessageBoxIcon.Question);

                    if (result == DialogResult.Yes)
                    {
                        labelStatus.Text = "تم العثور على تحديث...";

                        // تنزيل التحديث مباشرة باستخدام رابط GitHub
                        await webClient.DownloadFileTaskAsync(new Uri(ConfigurationManager.AppSettings["UpdateZipUrl"]), "WeeklyPlan.zip");
                    }
                }
            }
            catch (Exception ex)
            {
                XtraMessageBox.Show("حدث خطأ: " + ex.Message, "خطأ", MessageBoxButtons.OK, MessageBoxIcon.Error);
            }
        }
    }
}
