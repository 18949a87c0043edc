/*
 * Starts the program from its splash screen and checks what the start-up path shows and asks the
 * local TestServer. That path runs a connection check, then an update check that may download and
 * run an installer, then the subscription check and activation prompt. Each test sets the server's
 * replies and scripted answers, then compares the messages shown with the requests received. Two
 * more tests call SubscriptionManager directly. They read the static ApiResponse fields it fills,
 * and set those fields before opening Form1 to check what the main window shows.
 */
using System;
using System.IO;
using System.Linq;
using System.Windows.Forms;
using DevExpress.XtraEditors;
using Xunit;

namespace WeeklyPlan.Tests
{
    public class StartTests
    {
        /// <summary>
        /// The server's default check refusal becomes the first line, with the code request added
        /// below it.
        /// </summary>
        private const string Prompt = "الجهاز غير مشترك\nأدخل كود التفعيل:";
        private const string UpdateQuestion = "تحديث جديد متاح! هل تريد تثبيت التحديث الجديد";

        /// <summary>Shows the splash as Program.Main does and waits until the program ends.</summary>
        private static Ui Start(TestServer server, params string[] answers) =>
            Ui.Run(ui =>
            {
                var splash = new SplashScreen1();
                splash.Show();
                // The splash being disposed marks the end of the start-up path, whichever branch
                // was taken.
                Ui.Until(() => splash.IsDisposed);
            }, answers);

        [Fact]
        public void StartShowsTheRefusalInTheActivationPromptAndCancelEnds()
        {
            using (var server = new TestServer())
            {
                var ui = Start(server);
                Assert.Equal(new[] { Prompt }, ui.Messages);
                // With the default version no update is offered, so the path goes connection,
                // version, then subscription check with this machine's serial.
                Assert.Equal(new[] { "/ ", "/Version ", "/check serial_number=" + DeviceInfoManager.GetHardDiskSerialNumber() }, server.Requests);
            }
        }

        [Fact]
        public void WithoutAConnectionTheProgramSaysSoAndEnds()
        {
            using (var server = new TestServer { ConnectionStatus = 503 })
            {
                var ui = Start(server);
                // A failing connection check ends start-up before the version is asked for.
                Assert.Equal(new[] { "لا يوجد اتصال بالإنترنت، يرجى التحقق من الاتصال والمحاولة مرة أخرى." }, ui.Messages);
                Assert.Equal(new[] { "/ " }, server.Requests);
            }
        }

        [Fact]
        public void ARefusedCodeIsShownAndAskedForAgain()
        {
            using (var server = new TestServer())
            {
                // The answers in order: the code typed into the prompt, the dismissal of the
                // refusal, then an empty entry that ends the loop.
                var ui = Start(server, "CODE-7", "OK", "");
                // The activation refusal is shown alone, then the prompt returns with that refusal
                // as its first line.
                Assert.Equal(new[] { Prompt, "كود التفعيل غير صحيح", "كود التفعيل غير صحيح\nأدخل كود التفعيل:" }, ui.Messages);
                Assert.Contains("/activate code=CODE-7&serialNumber=" + DeviceInfoManager.GetHardDiskSerialNumber(), server.Requests);
            }
        }

        [Fact]
        public void ANewerVersionIsDownloadedAndItsInstallerStarted()
        {
            Ui.WithCommand("msiexec", folder =>
            {
                string directory = Environment.CurrentDirectory;
                // The download and the installer land in the current directory, so it is pointed
                // at the scratch folder and restored in finally for the other tests.
                Environment.CurrentDirectory = folder;
                try
                {
                    using (var server = new TestServer { Version = "1.2.0" })
                    {
                        var ui = Start(server, "Yes");
                        Assert.Equal(new[] { UpdateQuestion }, ui.Messages);
                        // Accepting an update skips the subscription check entirely.
                        Assert.DoesNotContain(server.Requests, request => request.StartsWith("/check"));
                    }
                }
                finally
                {
                    Environment.CurrentDirectory = directory;
                }
                Assert.Equal("installer", File.ReadAllText(Path.Combine(folder, "WeeklyPlan.msi")));
                // The installer runs apart from the test, so the test waits for its log before
                // reading the arguments.
                Ui.Until(() => File.Exists(Path.Combine(folder, "msiexec.log")));
                Assert.Equal("/i WeeklyPlan.msi", File.ReadAllText(Path.Combine(folder, "msiexec.log")).Trim());
            });
        }

        [Fact]
        public void DecliningOrFailingUpdatesGoOnToTheLicenceCheck()
        {
            using (var server = new TestServer { Version = "1.2.0" })
            {
                // Declining the update continues to the licence prompt.
                Assert.Equal(new[] { UpdateQuestion, Prompt }, Start(server, "No").Messages);
                // A null version makes the server answer 404, which is shown as an error before
                // the prompt.
                server.Version = null;
                var ui = Start(server);
                Assert.StartsWith("حدث خطأ: ", ui.Messages[0]);
                Assert.Equal(new[] { Prompt }, ui.Messages.Skip(1));
                // A failed update leaves no archive in the current directory.
                Assert.False(File.Exists("WeeklyPlan.zip"));
            }
        }

        [Fact]
        public void SubscriptionServerErrorsBecomeErrorStatus()
        {
            using (var server = new TestServer { SubscriptionStatus = 500 })
            {
                new SubscriptionManager().CheckSubscriptionAsync("X1").GetAwaiter().GetResult();
                // A 500 from the server becomes an "error" status with a connection message.
                Assert.Equal("error", ApiResponse.Status);
                Assert.StartsWith("حدث خطأ في الاتصال بالخادم: ", ApiResponse.Message);

                server.SubscriptionStatus = 200;
                // A reply that is not JSON becomes an "error" status with a processing message.
                server.ActivateReply = "<html>not json</html>";
                new SubscriptionManager().ActivateDeviceAsync("C", "X1").GetAwaiter().GetResult();
                Assert.Equal("error", ApiResponse.Status);
                Assert.StartsWith("حدث خطأ أثناء معالجة الرد من الخادم: ", ApiResponse.Message);
            }
        }

        [Fact]
        public void MainWindowShowsSubscriptionDeviceAndVersion()
        {
            // Form1 reads these static fields when it opens, so they are set before OpenForm1.
            ApiResponse.ActivationCode = "CODE-9";
            ApiResponse.ActivationDuration = "365";
            ApiResponse.StartDate = "2026-09-01";
            ApiResponse.EndDate = "2027-09-01";
            Ui.Run(ui =>
            {
                var form = Ui.OpenForm1();
                Assert.Equal("اشتراك مفعل وسينتهي الاشتراك بتاريخ : 2027-09-01", Ui.Get<LabelControl>(form, "labelControl5").Text);
                // Code, device serial, program version, start, duration with a day suffix, and
                // end, in that order of boxes.
                Assert.Equal(new[] { "CODE-9", DeviceInfoManager.GetHardDiskSerialNumber(), "1.1.1", "2026-09-01", "365 يوم", "2027-09-01" },
                    new[] { "textEdit8", "textEdit9", "textEdit10", "textEdit11", "textEdit12", "textEdit81" }.Select(name => Ui.Get<TextEdit>(form, name).Text));
            });
        }
    }
}
