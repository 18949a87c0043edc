/*
 * Drives Form1, the main window, through the Ui helper. Each test runs inside Ui.Run, opens the
 * form with Ui.OpenForm1, finds controls by their designer names with Ui.Get, then clicks menu
 * elements, presses page buttons or calls handlers by name with Ui.Invoke. The checks look at the
 * selected page, which forms are disposed, the clipboard and the run's Messages, whose exact order
 * is asserted after Ui.Run returns. The settings tests save, dispose the form and reload
 * Settings.Default before opening a second Form1, so that form can only show stored values.
 */
using System;
using System.IO;
using System.Linq;
using System.Windows.Forms;
using DevExpress.XtraBars.Navigation;
using DevExpress.XtraEditors;
using DevExpress.XtraPdfViewer;
using WeeklyPlan.Properties;
using Xunit;

namespace WeeklyPlan.Tests
{
    public class MainWindowTests
    {
        [Fact]
        public void SideMenuOpensEachPageAndExitQuits()
        {
            Ui.Run(ui =>
            {
                var form = Ui.OpenForm1();
                var frame = Ui.Get<NavigationFrame>(form, "navigationFrame1");
                Assert.Same(Ui.Get<NavigationPage>(form, "navigationPage1"), frame.SelectedPage);
                // Each pair is an accordion element number and the page it must select; menu order
                // differs from page order, so element 3 opens page 9 and element 4 opens page 1.
                foreach (var (element, page) in new[] { (2, 2), (3, 9), (4, 1), (5, 4), (6, 7), (7, 8) })
                {
                    Ui.Get<AccordionControlElement>(form, "accordionControlElement" + element).PerformClick();
                    Assert.Same(Ui.Get<NavigationPage>(form, "navigationPage" + page), frame.SelectedPage);
                    // Visible is asserted as well as the selection because the frame shows only
                    // the selected page and hides the others.
                    Assert.True(frame.SelectedPage.Visible);
                }

                // Element 8 ends the program: after its click the main form must already be
                // disposed.
                Ui.Get<AccordionControlElement>(form, "accordionControlElement8").PerformClick();
                Assert.True(form.IsDisposed);
            });
        }

        [Fact]
        public void ClosingTheMainWindowQuitsTheProgram()
        {
            Ui.Run(ui =>
            {
                // A second open form, like a hidden splash screen, must be disposed when Form1
                // closes, so closing the main window has to end the whole program.
                var hiddenSplash = new Form();
                hiddenSplash.Show();
                Ui.OpenForm1().Close();
                Assert.True(hiddenSplash.IsDisposed);
            });
        }

        [Fact]
        public void SavedSettingsComeBackOnTheNextStart()
        {
            var ui = Ui.Run(run =>
            {
                var form = Ui.OpenForm1();
                // Each field gets a different value, so a swap between two fields on reload would
                // fail the comparison below.
                Ui.Get<TextEdit>(form, "textEdit1").Text = "إدارة تعليم الرياض";
                Ui.Get<TextEdit>(form, "textEdit2").Text = "مدرسة النور";
                Ui.Get<ComboBoxEdit>(form, "comboBoxYear").SelectedItem = "1447 هـ";
                Ui.Get<ComboBoxEdit>(form, "comboBoxTerm").SelectedItem = "الفصل الدراسي الثاني";
                Ui.Get<TextEdit>(form, "textEdit3").Text = "الوكيل :";
                Ui.Get<TextEdit>(form, "textEdit4").Text = "سعد";
                Ui.Get<TextEdit>(form, "textEdit5").Text = "المدير :";
                Ui.Get<TextEdit>(form, "textEdit6").Text = "خالد";
                // simpleButton2 on navigationPage1 saves; disposing the form and reloading
                // Settings.Default leave the next Form1 only what was saved.
                Ui.Press(form, "navigationPage1", "simpleButton2");
                form.Dispose();
                Settings.Default.Reload();

                var next = Ui.OpenForm1();
                Assert.Equal(new object[] { "إدارة تعليم الرياض", "مدرسة النور", "1447 هـ", "الفصل الدراسي الثاني", "الوكيل :", "سعد", "المدير :", "خالد" },
                    new object[] { Ui.Get<TextEdit>(next, "textEdit1").Text, Ui.Get<TextEdit>(next, "textEdit2").Text, Ui.Get<ComboBoxEdit>(next, "comboBoxYear").SelectedItem,
                        Ui.Get<ComboBoxEdit>(next, "comboBoxTerm").SelectedItem, Ui.Get<TextEdit>(next, "textEdit3").Text, Ui.Get<TextEdit>(next, "textEdit4").Text,
                        Ui.Get<TextEdit>(next, "textEdit5").Text, Ui.Get<TextEdit>(next, "textEdit6").Text });
            });
            // Exactly one message for the whole run, the save confirmation; opening either form
            // must show none.
            Assert.Equal(new[] { "تم حفظ البيانات بنجاح!" }, ui.Messages);
        }

        [Fact]
        public void HelpPageShowsTheReadMe()
        {
            Ui.Run(ui =>
            {
                var form = Ui.OpenForm1();
                // Element 3 opens navigationPage9; its simpleButton12 must switch to
                // navigationPage3 and show a document in pdfViewer1 as one page image taller than
                // 300 pixels.
                Ui.Get<AccordionControlElement>(form, "accordionControlElement3").PerformClick();
                Ui.Press(form, "navigationPage9", "simpleButton12");
                Assert.Same(Ui.Get<NavigationPage>(form, "navigationPage3"), Ui.Get<NavigationFrame>(form, "navigationFrame1").SelectedPage);
                var page = Assert.IsType<PictureBox>(Assert.Single(Ui.Get<PdfViewer>(form, "pdfViewer1").Controls.Cast<Control>()));
                Assert.True(page.Image.Height > 300);
            });
        }

        [Fact]
        public void FormLinksAreCopiedAndTheOwnLinkIsKept()
        {
            // The own link ends in a fresh Guid, so a value stored by an earlier run cannot pass
            // the check after the reload.
            string copied = null, restored = null, ownLink = "https://forms.example/" + Guid.NewGuid();
            var ui = Ui.Run(run =>
            {
                var form = Ui.OpenForm1();
                Ui.Press(form, "navigationPage8", "simpleButton9");
                copied = Clipboard.GetText();
                var own = Ui.Get<TextEdit>(form, "textEdit14");
                // Copying while the box is empty must only warn; the link is then typed, saved
                // with simpleButton10 and copied again with simpleButton11.
                own.Text = "";
                Ui.Press(form, "navigationPage8", "simpleButton11");
                own.Text = ownLink;
                Ui.Press(form, "navigationPage8", "simpleButton10");
                Ui.Press(form, "navigationPage8", "simpleButton11");
                Assert.Equal(ownLink, Clipboard.GetText());
                form.Dispose();
                Settings.Default.Reload();
                restored = Ui.Get<TextEdit>(Ui.OpenForm1(), "textEdit14").Text;
            });
            Assert.Equal("https://www.schoolplanner.example/weekly-plan-form", copied);
            Assert.Equal(ownLink, restored);
            // In order: the fixed link copied, the empty-box warning, the save confirmation, then
            // the own link copied.
            Assert.Equal(new[] { "تم نسخ الرابط", "مربع النص فارغ.", "تم الحفظ بنجاح", "تم نسخ الرابط" }, ui.Messages);
        }

        [Fact(Skip = "Mono 6.8's shell execute finds xdg-open but returns before starting it (w32process-unix.c)")]
        public void StoreLinkGoesToTheBrowser()
        {
            Ui.WithCommand("xdg-open", folder =>
            {
                // The test expects the xdg-open that Ui.WithCommand supplies in folder to write
                // the opened address into this log, and waits with Ui.Until until the log has
                // content.
                string log = Path.Combine(folder, "xdg-open.log");
                Ui.Run(ui =>
                {
                    Ui.Invoke(Ui.OpenForm1(), "hyperlinkLabelControl1_HyperlinkClick");
                    Ui.Until(() => File.Exists(log) && File.ReadAllText(log).Length > 0);
                });
                Assert.Equal("https://www.schoolplanner.example", File.ReadAllText(log).Trim());
            });
        }
    }
}
